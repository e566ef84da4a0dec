/*
 * Reads the update description file from the common configuration folder and compares its version
 * with the installed version stored in the registry. The result is exposed through properties that
 * raise PropertyChanged for data binding. Check is the one method that fills every property; until
 * it runs, the string properties hold empty strings and Exists and Newer are false.
 */
namespace MIVEVO.GUI.BusinessTasks
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using Microsoft.Win32;
    using MIVEVO.Config;
    using MIVEVO.Helper;

    /// <summary>
    /// Each property setter stores the value and then raises PropertyChanged with the property's
    /// name, so bound controls refresh whenever Check assigns a result.
    /// </summary>
    internal class UpdateInfoFile : System.ComponentModel.INotifyPropertyChanged
    {
        #region Felder
        private string currentVersion;
        private string newVersion;
        private bool newer;
        private string msiPackage;
        private string description;
        private string regKey;
        private bool exists;
        #endregion

        #region E
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

        #region Eigenschaften
        public string CurrentVersion
        {
            get
            {
                return currentVersion;
            }
            set
            {
                currentVersion = value;
                OnPropertyChanged("CurrentVersion");
            }
        }

        public string NewVersion
        {
            get
            {
                return newVersion;
            }
            set
            {
                newVersion = value;
                OnPropertyChanged("NewVersion");
            }
        }

        /// <summary>
        /// Derived from newer, so it has no field of its own and is refreshed through the Newer
        /// setter.
        /// </summary>
        public bool IsUpToDate
        {
            get
            {
                return !(newer);
            }
        }

        public bool Newer
        {
            get
            {
                return newer;
            }
            set
            {
                newer = value;
                // IsUpToDate is announced here because its value changes whenever Newer does.
                OnPropertyChanged("IsUpToDate");
                OnPropertyChanged("Newer");
            }
        }

        public string MSIPackage
        {
            get
            {
                return msiPackage;
            }
            set
            {
                msiPackage = value;
                OnPropertyChanged("MSIPackage");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        public string RegKey
        {
            get
            {
                return regKey;
            }
            set
            {
                regKey = value;
                OnPropertyChanged("RegKey");
            }
        }

        public bool Exists
        {
            get
            {
                return exists;
            }
            set
            {
                exists = value;
                OnPropertyChanged("Exists");
            }
        }

        /// <summary>
        /// Rebuilt on every access from the common configuration folder and the fixed name
        /// update.txt.
        /// </summary>
        public static string UpdateInfoFilename
        {
            get
            {
                return MIVEVO.Helper.Environment.CommonConfigFolder("update.txt");
            }
        }
        #endregion

        #region Konstruktor
        public UpdateInfoFile()
        {
            this.currentVersion = string.Empty;
            this.newVersion = string.Empty;
            this.msiPackage = string.Empty;
            this.description = string.Empty;
            this.regKey = string.Empty;
        }
        #endregion

		#region M
        /// <summary>
        /// Fills all properties from the update file. It throws when the installed version is
        /// missing or the file's first line is empty, and int.Parse throws when a version holds
        /// characters other than digits and dots.
        /// </summary>
        public void Check()
        {
            if (!System.IO.File.Exists(UpdateInfoFilename))
            {
                // A missing file is not an error: both flags are cleared so callers see no update
                // and no file.
                Exists = false;
                Newer = false;
                return;
            }
            // The file layout is fixed: line one is the new version, line two the registry key
            // path, line three the MSI file name, and everything after that is the description.
            using (System.IO.StreamReader s = System.IO.File.OpenText(UpdateInfoFilename))
            {
                NewVersion = s.ReadLine();
                RegKey = s.ReadLine();
                MSIPackage = s.ReadLine();
                Description = s.ReadToEnd();
            }
            // This must come after reading the file because the key path comes from its second
            // line; a missing value falls back to an empty string and is rejected below.
            CurrentVersion = (string)Registry.GetValue(RegKey, "Version", string.Empty);
            Logger.Log.Debug(@"Current: {0}
Reg: {1}
File: {2}", CurrentVersion, RegKey, UpdateInfoFilename);
            if (string.IsNullOrEmpty(CurrentVersion))
            {
                throw new Exception("Program not installed properly");
            }
            if (NewVersion == string.Empty)
            {
                throw new Exception(string.Format("Could not interpret Updateinfo: '{0}'", UpdateInfoFilename));
            }
            // Versions compare as integers after the dots are removed, e.g. 1.2.4 gives 124 and
            // 1.2.3 gives 123, so Newer becomes true.
            Newer = int.Parse(NewVersion.Replace(".", "")) > int.Parse(CurrentVersion.Replace(".", ""));
            Exists = true;
        }

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string e)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(e));
            }
        }
		#endregion
    }
}
