using System;

namespace MIVEVO.GUI
{
	class LicenseException : MIVEVO.TranslatableException
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LicenseException()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LicenseException(String ID, params Object[] args)
			: base(ID, args)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LicenseException(System.Exception e, String msg, params Object[] args)
			: base(e, msg, args)
		{
		}
	}
}
