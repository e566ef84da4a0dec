namespace MIVEVO.Interfaces {
	//the minimum set of constant properties of any device
	public class IDeviceConstants {
		/// <summary>
		/// Text for device properties whose value is not known.
		/// </summary>
		public const string Unknown = @"unknown";
	}
}
