/*
 * Reads a custom XML configuration section into a list of plug-in descriptions, each with a name,
 * an assembly and name/value property settings, and can create and initialize a plug-in object
 * from one description. Create walks the section's child elements, skips comments, and collects
 * each plug-in with its property children into the PlugIns list. CreateInstance builds the item's
 * Type with its parameterless constructor and assigns each configured property by reflection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace MIVEVO.GUI.BusinessTasks
{
	public class PlugInPropertyItem
	{
		public String Name { get; set; }
		public String Value { get; set; }
	}

	public class PlugInConfigItem
	{
		public String Name { get; set; }
		public String Assembly { get; set; }
		public Type Type { get; set; }

		public List<PlugInPropertyItem> myProperties = new List<PlugInPropertyItem>();

		public List<PlugInPropertyItem> Properties
		{
			get { return myProperties; }
		}

		/// <summary>
		/// Type is not filled in by Create, so it must be assigned before this call.
		/// </summary>
		public Object CreateInstance()
		{
			var newInstance = System.Activator.CreateInstance(this.Type);
			
			// Initialize an instance of a plugin

			foreach (var xWrapper in Properties)
			{
				System.Reflection.PropertyInfo property = Type.GetProperty(xWrapper.Name);
				if (property == null)
				{
					throw new Exception( String.Format( "Invalid Property configuration {0} missing property {1}", this.Name, xWrapper.Name) );
				}

				// The string value is converted to the property's type, so a Value of "42" becomes
				// the int 42 for an int property.
				property.SetValue( newInstance, Convert.ChangeType( xWrapper.Value, property.PropertyType ), null );
			}

			return newInstance;
		}
	}

	public class PlugInConfigSection: IConfigurationSectionHandler
	{
		public Object Create(Object parent, Object configContext, XmlNode section)
		{
			var newconfig = new PlugInConfigSection();
			foreach( XmlNode xPlugIn in section.ChildNodes)
			{
				if (xPlugIn.NodeType == XmlNodeType.Comment)
					continue;

				var plugIn = new PlugInConfigItem();
				// A missing Name or Assembly attribute makes the indexer return null, and reading
				// Value then throws.
				plugIn.Name = xPlugIn.Attributes["Name"].Value;
				plugIn.Assembly = xPlugIn.Attributes["Assembly"].Value;

				foreach (XmlNode xProperty in xPlugIn.ChildNodes)
				{
					if (xProperty.NodeType == XmlNodeType.Comment)
						continue;
						
					var xNewProperty = new PlugInPropertyItem();
					xNewProperty.Name = xProperty.Attributes["Name"].Value;
					xNewProperty.Value = xProperty.Attributes["Value"].Value;
					plugIn.myProperties.Add( xNewProperty );
				}

				newconfig.myPlugIns.Add( plugIn );
			}

			return newconfig;
		}

		public List<PlugInConfigItem> myPlugIns = new List<PlugInConfigItem>();
		public List<PlugInConfigItem> PlugIns
		{
			get { return myPlugIns; }
		}

	}

}
