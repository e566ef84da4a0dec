namespace MIVEVO.Firmware;

using System.Configuration;

/// <summary>
/// Represents a device type element in the firmware depot manager configuration.
/// Each element maps a device type to its firmware ID, version pattern, and date pattern.
/// </summary>
public class DeviceTypeElement : ConfigurationElement
{
    /// <summary>
    /// Gets or sets the firmware ID used to retrieve firmware information from the firmware depot.
    /// </summary>
    [ConfigurationProperty("FirmwareID", IsRequired = true, IsKey = true)]
    public string FirmwareID { get => (string)this["FirmwareID"]; set => this["FirmwareID"] = value; }

    /// <summary>
    /// Gets or sets the device type name that this element configures.
    /// </summary>
    [ConfigurationProperty("DeviceType", IsRequired = true)]
    public string DeviceType { get => (string)this["DeviceType"]; set => this["DeviceType"] = value; }

    /// <summary>
    /// Gets or sets the version pattern string used to extract version numbers from firmware update descriptions.
    /// The first captured group must match the version number.
    /// </summary>
    [ConfigurationProperty("VersionPattern", IsRequired = true)]
    public string VersionPattern { get => (string)this["VersionPattern"]; set => this["VersionPattern"] = value; }

    /// <summary>
    /// Gets or sets the date pattern string used to extract dates from firmware update descriptions.
    /// The first captured group must match the date. Use standard C# date format specifiers.
    /// </summary>
    [ConfigurationProperty("DatePattern", IsRequired = true)]
    public string DatePattern { get => (string)this["DatePattern"]; set => this["DatePattern"] = value; }
}

/// <summary>
/// Collection of device type elements in the firmware depot manager configuration section.
/// </summary>
public class DeviceTypeElementCollection : ConfigurationElementCollection
{
    /// <summary>
    /// Creates a new <see cref="DeviceTypeElement"/> instance.
    /// </summary>
    protected override ConfigurationElement CreateNewElement() => new DeviceTypeElement();

    /// <summary>
    /// Gets the key for a device type element. The key is the <see cref="DeviceTypeElement.DeviceType"/> property.
    /// </summary>
    protected override object GetElementKey(ConfigurationElement element) => ((DeviceTypeElement)element).DeviceType!;
}

/// <summary>
/// Firmware depot manager configuration section. Contains a collection of device type elements
/// that map device types to their firmware repository IDs and update description patterns.
/// </summary>
/// <remarks>
/// This section should be added to the application configuration file under the &lt;configSections>
/// element, and the corresponding section data under the &lt;configuration> element:
/// <code>
///     &lt;configSections>
///         &lt;section name="firmwareDepotManager" type="MIVEVO.Firmware.FirmwareDepotManagerConfigurationSection, MIVEVO.Firmware"/>
///     &lt;/configSections>
///     &lt;firmwareDepotManager>
///         &lt;DeviceTypes>
///             &lt;add FirmwareID="xmpb_s2" DeviceType="XMP-BBB-200" VersionPattern="Version: \((\d{4})\)" DatePattern="yyyy'-'MM'-'dd"/>
///         &lt;/DeviceTypes>
///     &lt;/firmwareDepotManager>
/// </code>
/// </remarks>
public class FirmwareDepotManagerConfigurationSection : ConfigurationSection
{
    /// <summary>
    /// Gets the collection of device type elements.
    /// </summary>
    [ConfigurationProperty("DeviceTypes")]
    public DeviceTypeElementCollection DeviceTypes => (DeviceTypeElementCollection)this["DeviceTypes"];
}
