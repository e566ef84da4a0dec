/*
 * Exposes the DeviceManagers element of a configuration section as a typed collection of device
 * manager entries.
 */
using System.Configuration;

namespace MIVEVO.GUI.BusinessTasks
{
		public class DeviceManagerConfigurationSection : ConfigurationSection
		{
				[ConfigurationProperty("DeviceManagers")]
				public DeviceManagerElementCollection DeviceManager
				{
						get {return (DeviceManagerElementCollection)this["DeviceManagers"];}
				}
		}
}
