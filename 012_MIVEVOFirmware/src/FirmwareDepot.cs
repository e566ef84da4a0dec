/*
 * Builds a list of the *.wrp files in the firmware folder and matches each file to a device type
 * from the firmwareDepotManager configuration section. RefreshContent does the whole scan, and the
 * constructor, AddFile and DeleteFile each call it after changing the folder. A FirmwareInfo reads
 * its file once, in its constructor, and records why the file does not fit in Status. GetFirmware
 * and GetFirmwareInfo only pick from entries whose Status is empty.
 */
namespace MIVEVO.Firmware;

using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MIVEVO.Interfaces;

/// <summary>
/// The firmware files (*.wrp) of the firmware folder. A file belongs to the device type whose
/// FirmwareID (firmwareDepotManager section) its name starts with; its version and date are read
/// from the update description it carries, with that type's VersionPattern and DatePattern.
/// The depot is valid when it holds firmware and every file fits a type.
/// </summary>
public class FirmwareDepot : IFirmwareDepot, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>Raised with PropertyChanged: Mono's data binding follows a property through its Changed event only.</summary>
    public event EventHandler isValidChanged;

    public BindingList<FirmwareInfo> Content { get; } = new BindingList<FirmwareInfo>();

    public string FirmwareFolder => MIVEVO.Helper.Environment.FirmwareFolder;

    public bool isValid { get; private set; }

    public FirmwareDepot()
    {
        RefreshContent();
    }

    public void RefreshContent()
    {
        // The "as" cast yields null when the section is missing or has another type. Then types is
        // empty, so every file gets "fits no device type" and isValid ends up false.
        var section = ConfigurationManager.GetSection("firmwareDepotManager") as FirmwareDepotManagerConfigurationSection;
        var types = section == null ? new DeviceTypeElement[0] : section.DeviceTypes.Cast<DeviceTypeElement>().ToArray();
        Content.Clear();
        // Files are sorted by path, and Find takes the first fitting entry. So when two files fit
        // the same device type, the one that sorts first is the one served.
        foreach (var file in Directory.GetFiles(FirmwareFolder, "*.wrp").OrderBy(f => f))
        {
            // Types are tried in configuration order and the first whose FirmwareID is a
            // case-insensitive prefix of the bare file name wins. For example, "abc" matches
            // "ABC_v2.wrp", and a null result makes the entry unfit.
            Content.Add(new FirmwareInfo(file, types.FirstOrDefault(t => Path.GetFileName(file).StartsWith(t.FirmwareID, StringComparison.OrdinalIgnoreCase))));
        }
        // An empty folder gives false, because there is then no firmware to serve.
        isValid = Content.Count > 0 && Content.All(f => f.Status == "");
        // Both events fire on every refresh, even when isValid keeps its value.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("isValid"));
        isValidChanged?.Invoke(this, EventArgs.Empty);
    }

    public void AddFile(string Filename)
    {
        // Only the extension is checked; the content is judged later by the rescan.
        if (!Filename.EndsWith(".wrp", StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("Only firmware files (*.wrp) can be added");
        }
        // A file of the same name in the folder is overwritten.
        File.Copy(Filename, Path.Combine(FirmwareFolder, Path.GetFileName(Filename)), true);
        RefreshContent();
    }

    public void DeleteFile(string Filename)
    {
        // The path is used as given, not joined to FirmwareFolder, so a bare file name resolves
        // against the current directory.
        File.Delete(Filename);
        RefreshContent();
    }

    /// <summary>
    /// Returns null when no fitting file exists for the type; otherwise the first in sorted order.
    /// </summary>
    private FirmwareInfo Find(string DeviceType) => Content.FirstOrDefault(f => f.Status == "" && f.DeviceType == DeviceType);

    public byte[] GetFirmware(string DeviceType)
    {
        var info = Find(DeviceType);
        // The whole file is read again on each call.
        return info == null ? null : File.ReadAllBytes(info.FullFileName);
    }

    public IFirmwareInfo GetFirmwareInfo(string DeviceType) => Find(DeviceType);

    /// <summary>One firmware file; Status is empty when it fits a device type.</summary>
    public class FirmwareInfo : IFirmwareInfo
    {
        public string DeviceType { get; private set; } = "";
        public string VersionString { get; private set; } = "";
        public DateTime CreateTime { get; private set; }
        public string FullFileName { get; private set; }
        public DateTime FileTime { get; private set; }
        /// <summary>
        /// Empty means the file fits; otherwise the text names the first check that failed.
        /// </summary>
        public string Status { get; internal set; } = "";
        public string FileName => Path.GetFileName(FullFileName);

        public FirmwareInfo(string Filename, DeviceTypeElement Type)
        {
            FullFileName = Filename;
            // FileTime is read before any check, so unfit entries have it too.
            FileTime = File.GetLastWriteTime(Filename);
            if (Type == null)
            {
                Status = "fits no device type";
                return;
            }
            DeviceType = Type.DeviceType;
            // Code page 28591 (ISO-8859-1) maps each byte to one character, so any binary content
            // decodes without loss of position.
            string description = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Filename));
            var version = Regex.Match(description, Type.VersionPattern);
            // Groups.Count below 2 means the pattern has no capture group to take the version
            // from.
            if (!version.Success || version.Groups.Count < 2)
            {
                Status = "no version found";
                return;
            }
            VersionString = version.Groups[1].Value;
            // The date pattern's length is found by formatting a sample date whose numeric fields
            // all need two digits. For example, "yyyy-MM-dd" gives 10, and that width is then used
            // to test each slice.
            int length = new DateTime(2000, 12, 31, 23, 59, 59).ToString(Type.DatePattern, CultureInfo.InvariantCulture).Length;
            // Every start offset is tried and the first slice that parses wins. Text shorter than
            // the width runs no iteration and ends in "no date found".
            for (int i = 0; i + length <= description.Length; i++)
            {
                // Exact parsing with DateTimeStyles.None means the slice must match the pattern
                // character for character, with no extra spaces.
                if (DateTime.TryParseExact(description.Substring(i, length), Type.DatePattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                {
                    CreateTime = date;
                    return;
                }
            }
            Status = "no date found";
        }

        public override string ToString() => FileName;
    }
}
