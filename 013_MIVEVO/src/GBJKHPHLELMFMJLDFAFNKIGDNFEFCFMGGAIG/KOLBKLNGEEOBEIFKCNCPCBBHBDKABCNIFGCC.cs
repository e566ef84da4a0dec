/*
 * Turns command notifications from the application model into actions on the devices currently
 * selected in its device list. The constructor subscribes to the model's PropertyChanged event,
 * and HandleViewChanges treats the changed property's name as a command that picks a handler. Most
 * handlers return at once on an empty selection and log. Then, for each selected device whose
 * Manager implements IDeviceConfigManager, they queue the matching configuration operation on a
 * shared SmartThreadPool, and other devices are skipped without notice. Firmware update, parameter
 * edit and SNMP clean-up instead run on the thread that raised the notification.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG
{
    /// <summary>
    /// Diese Klasse bindet die aus dem View ausgelösten Commands an die entsprechenden Funktionen des Modules. 
    /// </summary>
    partial class KOLBKLNGEEOBEIFKCNCPCBBHBDKABCNIFGCC
    {
        private MIVEVO.Logger myLogger = null;
        private MIVEVO.GUI.Model.ApplicationModel myModel;
        /// <summary>
        /// Created in the constructor with an idle timeout of 60000 ms. Nothing here waits for
        /// queued items, so a handler returns before its device operations finish.
        /// </summary>
        private Amib.Threading.SmartThreadPool _oSmartThreadPool = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterSaveFromDepotToDevice()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;

            string caption = MIVEVO.StringPool.FormatRegion("GUI", "ConfigUpload:SaveFromDepotToDevice",
                myModel.DeviceList.Selection.Count);

            if (MessageBox.Show(
                caption,
                MIVEVO.StringPool.GetString("GUI", "ConfigUpload:SaveFromDepotToDeviceTitel"),
                 MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The logged count is the whole selection, including devices that are later skipped
            // because they lack a config manager.
            myLogger.Info("Parameter:DepotToDevice", myModel.DeviceList.Selection.Count);
            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                if (cm != null)
                {
                    _oSmartThreadPool.QueueWorkItem(new Action<MIVEVO.Interfaces.IConfigDepot>(cm.SaveConfigFromDepotToDevice), myModel.ConfigDepot);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DeviceListSelectedFirmwareUpdate()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;

            if (!myModel.FirmwareDepot.isValid)
            {
                myModel.ApplicationShowFirmwareDepot = true;
                myLogger.Info("Firmware:DepotInvalid");
                return;
            }

            MIVEVO.GUI.FirmwareUpload firmwareUpdater = new MIVEVO.GUI.FirmwareUpload(Application.OpenForms.OfType<MIVEVO.GUI.MainForm>().First());
            firmwareUpdater.ShowDialog();

            // this call is blocking because it's intentional
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterSave()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            int i = 0;
            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                if( device.Manager != null && device.Manager.TheConfig != null && device.Manager.TheConfig.isDirty)
                {
                    MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                    if (cm != null)
                    {
                        _oSmartThreadPool.QueueWorkItem(new Amib.Threading.Action(cm.UploadConfig));
                        i++;
                    }
                }
            }

            myLogger.Info("Parameter:Save", i);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedSNMPCleanUp()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;

            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                if (cm != null)
                {
                    foreach (string column in device.Manager.GetSNMPColumns().Values)
                    {
                        ((MIVEVO.PropertyBag)device)[column] = "";
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterCompare()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            myLogger.Info("Parameter:CompareDeviceWithDepot", myModel.DeviceList.Selection.Count);
            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                if (cm != null)
                {
                    _oSmartThreadPool.QueueWorkItem(new Action<MIVEVO.Interfaces.IConfigDepot>(cm.CompareConfigFromDeviceWithDepot), myModel.ConfigDepot);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterEdit()
        {
            if (myModel.DeviceList.Selection.Count != 1) return;

            MIVEVO.Interfaces.IDeviceConfigManager cm = myModel.DeviceList.Selection[0].Manager as MIVEVO.Interfaces.IDeviceConfigManager;
            if (cm != null)
            {
                myLogger.Info("Parameter:Edit", myModel.DeviceList.Selection[0].IP.ToString());

                // On the window's thread (the menu's wait cursor covers the download): the edit dialog needs its message loop.
                cm.ShowConfigPage();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterLoad()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            myLogger.Info("Parameter:Load", myModel.DeviceList.Selection.Count);
            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                if (cm != null)
                {
                    _oSmartThreadPool.QueueWorkItem(new Amib.Threading.Action(cm.DownloadConfig));
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public KOLBKLNGEEOBEIFKCNCPCBBHBDKABCNIFGCC(MIVEVO.GUI.Model.ApplicationModel model_)
        {
            myLogger = MIVEVO.Logger.GUILogger;

            _oSmartThreadPool = new Amib.Threading.SmartThreadPool(60000);

            myModel = model_;

            // handle differentiated View events
            myModel.PropertyChanged += new
                      System.ComponentModel.PropertyChangedEventHandler(
                       HandleViewChanges);

            _oSmartThreadPool.MaxThreads = (int)MIVEVO.GUI.Properties.Settings.Default.ThreadCountAsyncTasks;
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return myModel; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void HandleViewChanges(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // call the proper handler
            switch (e.PropertyName)
            {
                case "DeviceListSelectedSetIP":
                    DeviceListSelectedSetIP();
                    break;

                case "DeviceListSelecteSetBulkIP":
                    DeviceListSelecteSetBulkIP();
                    break;

                case "DeviceListSelectedFirmwareUpdate":
                    DeviceListSelectedFirmwareUpdate();
                    break;

                case "DeviceListSelectedReset":
                    DeviceListSelectedReset();
                    break;

                case "DeviceListSelectedParameterLoad":
                    DeviceListSelectedParameterLoad();
                    break;
                case "DeviceListSelectedParameterSave":
                    DeviceListSelectedParameterSave();
                    break;
                case "DeviceListSelectedParameterSaveFromDepotToDevice":
                    DeviceListSelectedParameterSaveFromDepotToDevice();
                    break;
                case "DeviceListSelectedParameterCompare":
                    DeviceListSelectedParameterCompare();
                    break;
                case "DeviceListSelectedParameterSaveFromDeviceToDepot":
                    DeviceListSelectedParameterSaveFromDeviceToDepot();
                    break;
                case "DeviceListSelectedParameterEdit":
                    DeviceListSelectedParameterEdit();
                    break;
                case "DeviceListSelectedSNMPCleanUp":
                    DeviceListSelectedSNMPCleanUp();
                    break;
                default:
                    break;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DeviceListSelectedParameterSaveFromDeviceToDepot()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;

            myLogger.Info("Parameter:DeviceToDepot", myModel.DeviceList.Selection.Count);

            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                MIVEVO.Interfaces.IDeviceConfigManager cm = device.Manager as MIVEVO.Interfaces.IDeviceConfigManager;
                if (cm != null)
                {
                    _oSmartThreadPool.QueueWorkItem(new Action<MIVEVO.Interfaces.IConfigDepot>(cm.SaveConfigFromDeviceToDepot), myModel.ConfigDepot);
                }
            }
        }
    }
}
