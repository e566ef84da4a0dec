namespace MIVEVO
{
	static class Patcher
	{
		static PatcherClient client;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void patch()
		{
			if (client == null)
			{
				client = new PatcherClient();
				client.patch();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Close()
		{
			if (client != null)
			{
				client.Close();
				client = null;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Confirm(string ticket)
		{
			if (client != null)
			{
				client.confirm(ticket);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SystemExit()
		{
			if (client != null)
			{
				client.SystemExit();
			}
		}
	}
}
