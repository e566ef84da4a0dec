/*
 * Keeps a bindable list of filter settings and persists it as XML. Save serializes the whole list
 * to the named file, overwriting it. Load reads that format back and replaces the current items.
 * When the file does not exist, Load leaves the list untouched.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace MIVEVO.GUI.BusinessObjects
{
    public class UserFiterSettingsBindingList : BindingList<UserFilterSetting>
    {
        public void Save(String FileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserFiterSettingsBindingList));
            using (TextWriter writer = new StreamWriter(FileName)) {
                serializer.Serialize(writer, this);
                writer.Close();
            }
        }
        public void Load(String FileName)
        {
            BindingList<UserFilterSetting> result;
            if (File.Exists(FileName)) {
                XmlSerializer serializer = new XmlSerializer(typeof(UserFiterSettingsBindingList));
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTD processing ignored and no resolver, the reader does not fetch external
                // entities or documents referenced in the file.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (TextReader reader = new StreamReader(FileName))
                using (XmlReader xmlReader = XmlReader.Create(reader, settings)) {
                    result = (UserFiterSettingsBindingList)serializer.Deserialize(xmlReader);
                    reader.Close();
                }

                // The clear happens only after Deserialize returns, so an exception while reading
                // leaves the existing items in place. Re-adding through Add raises ListChanged for
                // each item.
                Clear();
                if (result != null) {
                    foreach (UserFilterSetting y in result) {
                        Add(y);
                    }
                }
            }
        }
    }
}
