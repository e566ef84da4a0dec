/*
 * Static helpers that supply the application's branding strings and the file system paths it uses.
 * The branding comes from an ApplicationConfig read from ApplicationConfig.xml beside the running
 * assembly, or from built-in defaults when that file is absent. Shared data paths start at the
 * common application data folder, followed by Manufacturer and ProductName from that config, so
 * the config decides where every data subfolder lives. Per-user paths are built the same way under
 * the personal documents folder, and all paths are joined with backslashes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Xml.Serialization;
using System.Security.Cryptography;


namespace MIVEVO.Helper
{
	public class Environment
	{
		public Environment ()
		{
		}

		public static string Manufacturer {
			get { return AppConfig.Manufacturer; }
		}

		public static string ApplicationTitle {
			get { return AppConfig.AppTitle; }
		}	
		
		public static  string ProductName {
			get { return AppConfig.ProductName; }
		}	
		
		public static string Slogan {
			get { return AppConfig.Slogan; }
		}		

		public static string UpdateURL{
			get { return AppConfig.UpdateURL; }
		}	
		public static Image Logo
		{
			// Read through a file stream, which also takes the "\\" paths under Mono (Image.FromFile does not).
			get { return Image.FromStream(new MemoryStream(File.ReadAllBytes(CommonConfigFolder("logo.png")))); }
		}
			


		
		/// <summary>
		/// Cache for the deserialized config; it stays null while ApplicationConfig.xml is missing.
		/// </summary>
		private static ApplicationConfig myAppConfig;
		public static ApplicationConfig AppConfig
		{
			get
			{
				if (myAppConfig != null) return myAppConfig;
				var filename = BinaryFile("ApplicationConfig.xml");
				// When the file is absent, every access returns a fresh default object and nothing
				// is cached, so a file added later is still picked up.
				if (!File.Exists(filename))
				{
					return new ApplicationConfig()
					{
						Manufacturer = "MIVEVO GmbH",
						AppTitle = "Group Management",
						ProductName = "ISIMan",
						Slogan = "Communication by light",
						UpdateURL = "http://www.vendor.example/service/software.html"
					};
				} else
				{
					var xmlSerializer = new XmlSerializer(typeof (ApplicationConfig));
					using (TextReader reader = new StreamReader(filename))
					{
						// If the file is malformed, the deserialization error reaches the caller
						// and the cache stays empty.
						myAppConfig = (ApplicationConfig) xmlSerializer.Deserialize(reader);

						reader.Close();
					}

				    return myAppConfig;
				}
				
			}
		}

	    /// <summary>
	    /// Returns the shared data folder, or a path inside it when Filename is not null. Only the
	    /// base folder is checked: a missing base throws FileNotFoundException, and the file itself
	    /// is never checked. With Manufacturer M and ProductName P, "logo.png" gives
	    /// &lt;CommonApplicationData&gt;\M\P\logo.png.
	    /// </summary>
	    public static  string CommonConfigFolder(string Filename)
	    {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + string.Format("\\{0}\\{1}", Manufacturer, ProductName);
            if (!Directory.Exists(path))
            {
                throw new FileNotFoundException("Application data could not be found. Please reinstall application.", path);
            }

            if (Filename != null)
                path += "\\" + Filename;

            return path;
		}

        public static string BinaryFolder
        {
            get {
                // Directory of the assembly that holds this class.
                return  new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName;
            } 
           
        }

        public static string BinaryFile(string Filename)
        {
            string path = BinaryFolder;
			
            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

        /// <summary>
        /// These subfolder properties only append a name and do not check that the subfolder
        /// exists.
        /// </summary>
        public static string VideoFolder
        {
            get { return CommonConfigFolder("videos"); }
        }

        public static string NewsFolder
        {
            get { return CommonConfigFolder("news"); }
        }

        public static string DocFolder
        {
            get { return CommonConfigFolder("doc"); }
        }

        public static string FirmwareFolder
        {
            get { return CommonConfigFolder("Firmware"); }
        }

        public static string MIBFolder
        {
            get { return CommonConfigFolder("MIB"); }
        }

        public static string DeviceConfigFolder
        {
            get { return CommonConfigFolder("DeviceConfig"); }
        }

        public static string ConfigFolder
        {
            get { return CommonConfigFolder("Config"); }
        }

        public static string DocFile(string Filename)
        {
            string path = DocFolder;

            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

        public static string VideoFile(string Filename)
        {
            string path = VideoFolder;

            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

        public static string NewsFile(string Filename)
        {
            string path = NewsFolder;

            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

        /// <summary>
        /// Unlike the other subfolders, the log folder itself must exist, or FileNotFoundException
        /// is thrown.
        /// </summary>
        public static string CommonLogFolder(string Filename)
        {
            string path = CommonConfigFolder("log\\");
            if (!Directory.Exists(path))
            {
                throw new FileNotFoundException("Application data could not be found. Please reinstall application.", path);
            }

            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

        public static string DeviceLogFolder(MIVEVO.Interfaces.IDevice device)
        {
            // Each device gets its own subfolder under log\DeviceLog, named by the string form of
            // its MAC.
            string path = CommonLogFolder(string.Format("DeviceLog\\{0}\\", device.MAC.ToString()));
            return path;
        }

        /// <summary>
        /// Unlike the shared folders, this per-user folder is created when missing instead of
        /// throwing, so callers can write to it at once.
        /// </summary>
        public static string UserDocuments(string Filename = null)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            path += string.Format("\\My {0}\\{1}", Manufacturer, ProductName);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (Filename != null)
                path += "\\" + Filename;

            return path;
        }

	    /// <summary>
	    /// Gives six hex characters taken from a hash of the processor ID. A hash of 0x1F prints as
	    /// "00001F"; a hash of -1 prints as "FFFFFFFF" and is cut to "FFFFFF". IDs shorter than six
	    /// characters, and machines that report no ProcessorID, get fixed strings instead.
	    /// </summary>
	    public static string CPU_ID {
			get {
				// Without WMI (Mono on Linux) the machine's own id stands in for the processor ID.
				if (System.Environment.OSVersion.Platform == PlatformID.Unix && File.Exists("/etc/machine-id"))
					return File.ReadAllText("/etc/machine-id").Trim().GetHashCode().ToString("X6").Substring(0,6);
				var mc = new ManagementClass("Win32_Processor"); 
			    var moc = mc.GetInstances(); 
				// Only the first processor with a non-null ProcessorID is used.
				foreach (ManagementObject mo in moc) 
				{ 
					if (mo["ProcessorID"] != null) 
						{ 
						var p_data = mo["ProcessorID"].ToString();
						if (p_data.Length < 6) return "87ABAD";
						return p_data.GetHashCode().ToString("X6").Substring(0,6); // processor ID.
					} 
				}

			    return "FEDEAD";
			}
		}
	}


}
