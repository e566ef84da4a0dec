/*
 * Acts as a shared notification hub for the GUI: every setter reports itself through the one
 * PropertyChanged event, and listeners react according to the property name they receive. Stateful
 * properties keep a backing field and mostly notify only when the value changes. The many
 * write-only boolean properties hold nothing and raise their event only when set to true, so they
 * act as commands. A few properties store silently, and two notify on every assignment. Listeners
 * must be attached before a command is set, because a command leaves no trace that could be read
 * later.
 */
using BSE.Windows.Forms;

using MIVEVO.Controls;
using MIVEVO.Device;
using MIVEVO.ValidationRules;
using MIVEVO.GUI.Update;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIVEVO.GUI.BusinessObjects;

namespace MIVEVO.GUI.Model
{
    /// <summary>
    /// Listeners tell events apart only by the string in PropertyChangedEventArgs, so each setter's
    /// literal is the contract with its subscribers.
    /// </summary>
    class ApplicationModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the null check makes this do nothing. Otherwise handlers run
        /// synchronously on the setter's thread, so every handler has finished before the setter
        /// returns.
        /// </summary>
        public void OnPropertyChanged( string propertyName )
        {
            if( null != PropertyChanged )
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
        string helpItem;
        public string HelpItem
        {
            get
            {
                return helpItem;
            }
            set
            {
                // String inequality compares text, so assigning an equal string to HelpItem raises
                // no event.
                if(helpItem!=value)
                {
                    helpItem = value;
                    // This literal must match what subscribers test for; renaming the property
                    // without changing the string would leave listeners unaware of the change.
                    OnPropertyChanged( "HelpItem" );
                }
            }
        }
        /// <summary>
        /// Write-only command: setting false does nothing at all. Setting true twice in a row
        /// raises "HelpIndex" twice, because no value is stored to compare against.
        /// </summary>
        public bool HelpIndex
        {
            set
            {
                if( value )
                    OnPropertyChanged( "HelpIndex" );
            }
        }
        public bool HelpContent
        {
            set
            {
                if( value )
                    OnPropertyChanged( "HelpContent" );
            }
        }
        public bool HelpAbout
        {
            set
            {
                if( value )
                    OnPropertyChanged( "HelpAbout" );
            }
        }
        Dictionary<string, System.Type> deviceManager;
        /// <summary>
        /// Assignment replaces the dictionary without any event, and the constructor already
        /// supplies an empty one. Code that needs to react must therefore reread the property
        /// rather than wait for a notification.
        /// </summary>
        public Dictionary<string, System.Type> DeviceManager
        {
            get
            {
                return deviceManager;
            }
            set
            {
                deviceManager = value;
            }
        }
        public bool ApplicationOptionSettings
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationOptionSettings" );
            }
        }
        public bool ApplicationCloseCommand
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationCloseCommand" );
            }
        }
        /// <summary>
        /// Command flag; the name is spelled as it is here, and subscribers must compare against
        /// exactly "ApplicationCloseing".
        /// </summary>
        public bool ApplicationCloseing
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationCloseing" );
            }
        }
        bool applicationCancelCloseing;
        /// <summary>
        /// Unlike the command flags, this value persists and can be read back until it is set to
        /// false again. Setting true while it is already true raises nothing.
        /// </summary>
        public bool ApplicationCancelCloseing
        {
            get
            {
                return applicationCancelCloseing;
            }
            set
            {
                if( applicationCancelCloseing != value )
                {
                    applicationCancelCloseing = value;
                    OnPropertyChanged( "ApplicationCancelCloseing" );
                }
            }
        }
        public bool ApplicationClosed
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationClosed" );
            }
        }
        public bool ApplicationStarted
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationStarted" );
            }
        }
        public bool ApplicationShowLicenseDialog
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationShowLicenseDialog" );
            }
        }
        /// <summary>
        /// Created once in the constructor and exposed without a setter, so the same list instance
        /// lives as long as the model does.
        /// </summary>
        UserFiterSettingsBindingList userFilterSettings;
        public UserFiterSettingsBindingList UserFilterSettings
        {
            get
            {
                return userFilterSettings;
            }
        }

        System.Windows.Forms.BindingSource userFilterSettingsBindingSource;
        /// <summary>
        /// The BindingSource is built lazily on the first get and bound to UserFilterSettings;
        /// every later get returns that same instance. Controls bound through it therefore share
        /// one current position, and because the list is never replaced the binding stays valid.
        /// </summary>
        public System.Windows.Forms.BindingSource UserFiterSettingsBindingListBindingSource
        {
            get
            {
                if( userFilterSettingsBindingSource == null )
                {
                    userFilterSettingsBindingSource = new BindingSource();
                    userFilterSettingsBindingSource.DataSource = UserFilterSettings;
                }
                return userFilterSettingsBindingSource;
            }
        }
        /// <summary>
        /// Public delegate field with no notification; it stays null until someone assigns it, so
        /// invokers must check for null first.
        /// </summary>
        public System.Action<UserFilterSetting> BackupFilterAction;
        string progressPlugin;
        public string ProgressPlugin
        {
            get
            {
                return progressPlugin;
            }
            set
            {
                if( progressPlugin != value )
                {
                    progressPlugin = value;
                    OnPropertyChanged( "ProgressPlugin" );
                }
            }
        }
        AbstractDeviceBindingList deviceList;
        /// <summary>
        /// Only replacing the whole list goes through this setter; adding or removing devices
        /// inside the list does not raise "DeviceList" here.
        /// </summary>
        public AbstractDeviceBindingList DeviceList
        {
            get
            {
                return deviceList;
            }
            set
            {
                if( deviceList != value )
                {
                    deviceList = value;
                    OnPropertyChanged( "DeviceList" );
                }
            }
        }
        string deviceListFileName;
        /// <summary>
        /// Starts as "unknown.xmdl" from the constructor, so it is never null unless a caller
        /// assigns null.
        /// </summary>
        public string DeviceListFileName
        {
            get
            {
                return deviceListFileName;
            }
            set
            {
                if( deviceListFileName != value )
                {
                    deviceListFileName = value;
                    OnPropertyChanged( "DeviceListFileName" );
                }
            }
        }
        bool deviceListDirty;
        /// <summary>
        /// Raises only on a real transition. For example, false to true raises the event, but true
        /// to true raises nothing.
        /// </summary>
        public bool DeviceListDirty
        {
            get
            {
                return deviceListDirty;
            }
            set
            {
                if( deviceListDirty != value )
                {
                    deviceListDirty = value;
                    OnPropertyChanged( "DeviceListDirty" );
                }
            }
        }
        /// <summary>
        /// Command flag, like the other DeviceList* commands below: only true raises the named
        /// event, and nothing is stored.
        /// </summary>
        public bool DeviceListClear
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListClear" );
            }
        }
        public bool DeviceListDiscover
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListDiscover" );
            }
        }
        public bool DeviceListAddManually
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListAddManually" );
            }
        }
        public bool DeviceListSelectedSNMPCleanUp
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedSNMPCleanUp" );
            }
        }

        /// <summary>
        /// UpdateStart and UpdateEnd are separate commands; nothing here enforces that an end
        /// follows a start.
        /// </summary>
        public bool UpdateStart
        {
            set
            {
                if( value )
                    OnPropertyChanged( "UpdateStart" );
            }
        }
        public bool UpdateEnd
        {
            set
            {
                if( value )
                    OnPropertyChanged( "UpdateEnd" );
            }
        }
        public bool CheckForNewMSI
        {
            set
            {
                if( value )
                    OnPropertyChanged( "CheckForNewMSI" );
            }
        }
        MIVEVO.GUI.BusinessTasks.UpdateInfoFile updateInfoFile;
        /// <summary>
        /// Stored without notification, unlike most stateful properties, so setting it alone does
        /// not alert listeners.
        /// </summary>
        public MIVEVO.GUI.BusinessTasks.UpdateInfoFile UpdateInfoFile
        {
            get
            {
                return updateInfoFile;
            }
            set
            {
                updateInfoFile = value;
            }
        }
        public bool UpdateShowDialog
        {
            set
            {
                if( value )
                    OnPropertyChanged( "UpdateShowDialog" );
            }
        }
        bool updateRunAfterExit;
        /// <summary>
        /// No equality check: every assignment raises "UpdateRunAfterExit", including setting false
        /// or repeating the current value.
        /// </summary>
        public bool UpdateRunAfterExit
        {
            get
            {
                return updateRunAfterExit;
            }
            set
            {
                updateRunAfterExit = value;
                OnPropertyChanged( "UpdateRunAfterExit" );
            }
        }
        /// <summary>
        /// Command flag; setting false is ignored.
        /// </summary>
        public bool DeviceListSelectAll
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectAll" );
            }
        }

        public bool DeviceListSelectedSetIP
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedSetIP" );
            }
        }
        public bool DeviceListSelectedSetAccessParams
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedSetAccessParams" );
            }
        }
        public bool DeviceListSelectedReset
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedReset" );
            }
        }
        public bool DeviceListSelectedParameterLoad
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterLoad" );
            }
        }
        public bool DeviceListSelectedParameterSave
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterSave" );
            }
        }
        public bool DeviceListSelectedParameterCompare
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterCompare" );
            }
        }
        public bool DeviceListSelectedParameterEdit
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterEdit" );
            }
        }
        public bool DeviceListSelectedParameterSaveFromDepotToDevice
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterSaveFromDepotToDevice" );
            }
        }
        public bool DeviceListSelectedParameterSaveFromDeviceToDepot
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedParameterSaveFromDeviceToDepot" );
            }
        }
        /// <summary>
        /// Command flag for deleting the selected devices; the device actually removed is reported
        /// separately through DeviceListDeletedDevice.
        /// </summary>
        public bool DeviceListSelectedDelete
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedDelete" );
            }
        }
        AbstractDevice deviceListDeletedDevice;
        /// <summary>
        /// Notifies on every assignment, even null or the same device again. Each deletion can
        /// therefore be reported one by one, with handlers reading the getter while the event is
        /// raised.
        /// </summary>
        public AbstractDevice DeviceListDeletedDevice
        {
            get
            {
                return deviceListDeletedDevice;
            }
            set
            {
                deviceListDeletedDevice = value;
                OnPropertyChanged( "DeviceListDeletedDevice" );
            }
        }

        public bool DeviceListSelectedFirmwareUpdate
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedFirmwareUpdate" );
            }
        }
        public bool DeviceListSelectedStartBrowser
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelectedStartBrowser" );
            }
        }
        /// <summary>
        /// The missing letter in "Selecte" is part of the event string, and subscribers must use
        /// the same spelling.
        /// </summary>
        public bool DeviceListSelecteSetBulkIP
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelecteSetBulkIP" );
            }
        }
        /// <summary>
        /// Same spelling as the property name; only true raises the event.
        /// </summary>
        public bool DeviceListSelecteShowLogfiles
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSelecteShowLogfiles" );
            }
        }
        string deviceListFilter;
        /// <summary>
        /// Starts as an empty string, so an unset filter and a cleared filter both compare equal to
        /// "" and assigning "" again raises nothing.
        /// </summary>
        public string DeviceListFilter
        {
            get
            {
                return deviceListFilter;
            }
            set
            {
                if( deviceListFilter != value )
                {
                    deviceListFilter = value;
                    OnPropertyChanged( "DeviceListFilter" );
                }
            }
        }
        public bool DeviceListPrint
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListPrint" );
            }
        }
        public bool DeviceListSave
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSave" );
            }
        }
        public bool DeviceListSaveAs
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListSaveAs" );
            }
        }
        public bool DeviceListLoad
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListLoad" );
            }
        }
        public bool DeviceListExport
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListExport" );
            }
        }
        public bool DeviceListImport
        {
            set
            {
                if( value )
                    OnPropertyChanged( "DeviceListImport" );
            }
        }

        MIVEVO.Firmware.FirmwareDepot firmwareDepot;
        /// <summary>
        /// The setter uses the type's inequality operator. Assigning a different depot raises
        /// "FirmwareDepot", while changes inside the depot object raise nothing here.
        /// </summary>
        public MIVEVO.Firmware.FirmwareDepot FirmwareDepot
        {
            get
            {
                return firmwareDepot;
            }
            set
            {
                if( firmwareDepot != value )
                {
                    firmwareDepot = value;
                    OnPropertyChanged( "FirmwareDepot" );
                }
            }
        }
        /// <summary>
        /// Command flag; showing the depot is left to whichever listener handles this name.
        /// </summary>
        public bool ApplicationShowFirmwareDepot
        {
            set
            {
                if( value )
                    OnPropertyChanged( "ApplicationShowFirmwareDepot" );
            }
        }
        MIVEVO.Config.ConfigDepot configDepot;
        /// <summary>
        /// Same pattern as FirmwareDepot: only replacing the depot notifies.
        /// </summary>
        public MIVEVO.Config.ConfigDepot ConfigDepot
        {
            get
            {
                return configDepot;
            }
            set
            {
                if( configDepot != value )
                {
                    configDepot = value;
                    OnPropertyChanged( "ConfigDepot" );
                }
            }
        }
        /// <summary>
        /// No events are raised during construction, because fields are written directly rather
        /// than through the setters, and no listener could be attached yet anyway.
        /// </summary>
        public ApplicationModel()
        {
            // Initilize fields
            helpItem = "";
            // Gives DeviceManager an empty dictionary, so readers can use it before any
            // assignment.
            deviceManager = new Dictionary<string, System.Type>();

            // The only place the filter list is created; UserFiterSettingsBindingListBindingSource
            // depends on it being non-null.
            userFilterSettings = new UserFiterSettingsBindingList();

            progressPlugin = "";

            // Default name used until a device list is loaded or saved under another name.
            deviceListFileName = "unknown.xmdl";

            // An empty filter is the starting value.
            deviceListFilter = "";
        }
    }
}
