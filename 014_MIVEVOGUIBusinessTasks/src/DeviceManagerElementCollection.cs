/*
 * Builds DeviceManagerElement entries from child elements named DeviceManager and keys each one by
 * its DeviceType.
 */
using System;
using System.Configuration;

namespace MIVEVO.GUI.BusinessTasks
{
		[ConfigurationCollection(typeof(DeviceManagerElement), AddItemName="DeviceManager")]
		public class DeviceManagerElementCollection : ConfigurationElementCollection
		{
			protected override ConfigurationElement CreateNewElement()
			{
				return new DeviceManagerElement();
			}

			/// <summary>
			/// Only DeviceType forms the lookup key here, although Assembly is also marked as a key
			/// attribute.
			/// </summary>
			protected override Object GetElementKey(ConfigurationElement element)
			{
				return ((DeviceManagerElement)element).DeviceType;
			}
		}
}
