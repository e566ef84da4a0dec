namespace MIVEVO.Helper
{
	/// <summary>
	/// Branding of the program, read from ApplicationConfig.xml beside the binaries.
	/// </summary>
	public class ApplicationConfig
	{
		public string Manufacturer { get; set; }
		public string AppTitle { get; set; }
		public string ProductName { get; set; }
		public string Slogan { get; set; }
		public string UpdateURL { get; set; }
	}
}
