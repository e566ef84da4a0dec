using System;

namespace MIVEVO.ValidationRules
{
	/// <summary>
	/// This Base Class defines the abstract mehtod Check, to be overriden by the Inheritors
	/// 
	/// Also informs desendants that these are only valid for Fields and for Properties
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public abstract class RuleBaseAttribute : Attribute
	{
		/// <summary>
		/// When overriden, this method tests the given value
		/// </summary>
        /// <param name="dataObject">Data to be Checked</param>
		public abstract void Check(object dataObject);
		

		/// <summary>
		/// Every rule throws a ValidationException built from ErrorMessage and ErrorArgs when its
		/// check fails.
		/// </summary>
		public string ErrorMessage { get; set; }
		public object[] ErrorArgs { get; set; }
	}
}
