/*
 * Describes one device manager configuration entry whose required DeviceType and Assembly
 * attributes are read from and written to the base element's property bag as strings.
 */
using System.Configuration;

namespace MIVEVO.GUI.BusinessTasks
{
		public class DeviceManagerElement : ConfigurationElement
		{
			[ConfigurationProperty("DeviceType", IsRequired=true, IsKey=true)]
			public string DeviceType
			{
			get {return (string)this["DeviceType"];}
			set {this["DeviceType"] = value;}
			}
			[ConfigurationProperty("Assembly", IsRequired=true, IsKey=true)]
			public string Assembly
			{
			get {return (string)this["Assembly"];}
			set {this["Assembly"] = value;}
			}
		}
}
