/*
 * Manages a folder tree of device configuration files: each subfolder of ConfigFolder is a device
 * type holding *.config files plus a default.info whose first line names the active file. A
 * FileSystemWatcher on the whole tree and the explicit Delete and SetActiv calls all raise
 * onConfigDepotChanged. The event is posted to the SynchronizationContext captured at
 * construction, so handlers run there and not on the watcher's thread. GetConfigs and GetActiv
 * read default.info through GetActivFromConfiguration to mark or find the active file, and Rename
 * rewrites default.info when the renamed file was the active one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIVEVO.Interfaces;
using MIVEVO.Helper;
using System.ComponentModel;
using System.Threading;

namespace MIVEVO.Config
{
    public class ConfigDepot : IConfigDepot
    {
        FileSystemWatcher myFileSystemWatcher;
        /// <summary>
        /// Static, so each new ConfigDepot replaces the context used by every instance.
        /// </summary>
        static SynchronizationContext ThreadContext;

        public ConfigDepot()
        {
            // Taken on the constructing thread, such as a UI thread, so that later notifications
            // are marshalled back to it.
            ThreadContext = AsyncOperationManager.SynchronizationContext;

            myFileSystemWatcher = new FileSystemWatcher();
            // FileSystemWatcher.Path throws when the directory does not exist, so ConfigFolder
            // must exist before construction.
            myFileSystemWatcher.Path = this.ConfigFolder + "\\";

            myFileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.LastAccess;
            myFileSystemWatcher.IncludeSubdirectories = true;

            // All four watcher events go to the same notification and discard which file changed,
            // so subscribers must re-read the depot.
            myFileSystemWatcher.Changed += new FileSystemEventHandler(myFileSystemWatcher_Changed);
            myFileSystemWatcher.Created += new FileSystemEventHandler(myFileSystemWatcher_Changed);
            myFileSystemWatcher.Renamed += new RenamedEventHandler(myFileSystemWatcher_Renamed);
            myFileSystemWatcher.Deleted += new FileSystemEventHandler(myFileSystemWatcher_Changed);

            myFileSystemWatcher.EnableRaisingEvents = true;
            myFileSystemWatcher.Filter = "*.*";
        }

        private void myFileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            FireOnConfigDepotChanged();
        }

        private void myFileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            FireOnConfigDepotChanged();
        }


        private void FireOnConfigDepotChanged()
        {
            if (onConfigDepotChanged == null)
            {
                return;
            }
            // Post is asynchronous: the handler runs later on the captured context with this depot
            // as sender.
            ThreadContext.Post(v => onConfigDepotChanged(this, EventArgs.Empty), null);
        }

        public event EventHandler onConfigDepotChanged;

        /// <summary>
        /// Returns only the last path segment of each top-level folder, for example
        /// "...\Configs\Switch" gives "Switch".
        /// </summary>
        public string[] GetDeviceTypes()
        {
            string[] d = Directory.GetDirectories(ConfigFolder);
            List<string> ret = new List<string>();
            foreach (var item in d)
            {
                ret.Add(new DirectoryInfo(item).Name);
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Gets File name from default info
        /// </summary>
        private string GetActivFromConfiguration(string DeviceType)
        {
            string TypeFolder = ConfigFolder + "\\" + DeviceType;
            // The result is the first line of default.info, or "" when the file is missing;
            // ReadLine yields null for an empty file.
            FileInfo f = new FileInfo(TypeFolder + "\\default.info");
            string selected;
            if (f.Exists)
            {
                using (var r = f.OpenText())
                {
                    selected = r.ReadLine();
                }

            }
            else
            {
                return "";
            }
            return selected;
        }

        public IConfigInfo[] GetConfigs(string aDeviceType)
        {

            string TypeFolder = ConfigFolder + "\\" + aDeviceType;

            List<IConfigInfo> ret = new List<IConfigInfo>();
            string Selected = GetActivFromConfiguration(aDeviceType);

            // Only *.config files directly in the type folder are listed, and a missing folder
            // makes GetFiles throw.
            string[] dat = Directory.GetFiles(TypeFolder, "*.config");
            foreach (var item in dat)
            {
                ConfigInfo ci = new ConfigInfo()
                {
                    File = new FileInfo(item),
                    isActiv = false,
                    DeviceType = aDeviceType
                };
                

                // Ordinal, case-sensitive comparison of the bare file name against default.info's
                // text.
                if (ci.File.Name == Selected)
                {
                    ci.isActiv = true;
                }

                ret.Add(ci);
            }
            return ret.ToArray();
        }

        public void Rename(IConfigInfo Config, string NewName)
        {

            // Checked before trimming; any invalid file name character rejects the name.
            if (NewName.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            {
                throw new ArgumentException("Nicht gültig als Dateiname");
            }

            try
            {
                string NewFileName = NewName.Trim();
                // The extension test ignores case, so "Backup" becomes "Backup.config" while
                // "a.CONFIG" stays unchanged.
                if (!NewFileName.ToLower().EndsWith(".config"))
                {
                    NewFileName += ".config";
                }

                NewFileName = Config.File.Directory.FullName + "\\" + NewFileName;

                // MoveTo repoints Config.File to the new path, so SetActiv then writes the new
                // name into default.info.
                Config.File.MoveTo(NewFileName);
                if (Config.isActiv)
                {
                    SetActiv(Config);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Delete(IConfigInfo Config)
        {
            // default.info is left as it is, so deleting the active file makes GetActiv return
            // null for that type.
            Config.File.Delete();
            FireOnConfigDepotChanged();
        }

        public void SetActiv(IConfigInfo Config)
        {
            string NewDevice = Config.File.DirectoryName + "\\default.info";
            // CreateText overwrites an existing default.info, which leaves one active name per
            // folder.
            using (var s = File.CreateText(NewDevice))
            {

                s.WriteLine(Config.File.Name);

            }
            // The watcher may also report this write, so subscribers can get more than one
            // notification per change.
            FireOnConfigDepotChanged();
        }

        public IConfigInfo GetActiv(string DeviceType)
        {

            string TypeFolder = ConfigFolder + "\\" + DeviceType;

            string Selected = GetActivFromConfiguration(DeviceType);

            FileInfo cl = new FileInfo(TypeFolder + "\\" + Selected);
            // Null when default.info is missing or names a file that is no longer there.
            if (!cl.Exists)
            {
                return null;
            }
            // Only File and isActiv are filled here; DeviceType stays null.
            ConfigInfo ret = new ConfigInfo();
            ret.File = cl;
            ret.isActiv = true;

            return ret;
        }


        public string ConfigFolder
        {
            get
            {
                return MIVEVO.Helper.Environment.DeviceConfigFolder;
            }
        }


        public string GetDefaultConfigFileName(IDevice TheDevice)
        {
            string SubFolder = string.Format("{0}\\{1}", ConfigFolder, TheDevice.DeviceType);

            // Gives <ConfigFolder>\<DeviceType>\<MAC>.<yyyy-MM-dd-HH-mm-ss>.config using local
            // time.
            string Filename = string.Format("{0}\\{1}.{2:yyyy-MM-dd-HH-mm-ss}.config", SubFolder, TheDevice.MAC.ToString(), DateTime.Now);

            // Only the folder is created, and nothing happens if it already exists; the file
            // itself is left to the caller.
            Directory.CreateDirectory(SubFolder);
            return Filename;
        }
    }
}
