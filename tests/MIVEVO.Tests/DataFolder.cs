using System.IO;

namespace MIVEVO.Tests
{
	/// <summary>
	/// The program's data folder (CommonApplicationData\Manufacturer\Product), made if missing, as the
	/// installer would; tests work in sub-folders of their own.
	/// </summary>
	public static class DataFolder
	{
		public static string Root
		{
			get
			{
				string root = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
					Helper.Environment.Manufacturer, Helper.Environment.ProductName);
				foreach (var sub in new[] { "", "DeviceConfig", "Config", "Firmware", "log" })
				{
					Directory.CreateDirectory(Path.Combine(root, sub));
				}
				return root;
			}
		}
	}
}
