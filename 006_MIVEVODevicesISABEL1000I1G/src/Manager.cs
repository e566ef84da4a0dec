/*
 * Manages one networked device over its built-in web pages: it uploads and activates firmware,
 * warm-restarts the device, and moves its configuration between the device, depot files and
 * editing dialogs. It also sets the device's IP settings through a UDAP helper. Each public
 * operation fires onStart, then ends with exactly one onComplete carrying either null or the
 * caught exception, so callers learn results through events rather than return values or thrown
 * errors. The cached TheConfig is shared state: DownloadConfig fills it, UploadConfig sends it,
 * and every failure path sets it to null, which later callers check. Firmware and reset requests
 * first log in through HTTPAuthenticate on the same transfer object.
 */
using MIVEVO.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public class Manager : IDeviceManager, IDeviceWebBrowsable, IDeviceConfigManager
    {
        /// <summary>
        /// Stores the parent device. Every operation reads IP, Password and DeviceType from it at
        /// call time, so changes made to the device later are picked up.
        /// </summary>
        public Manager(IDevice myParent)
        {
            this.ThisDevice = myParent;
        }

        #region IDeviceManager

        #region Events

        /// <summary>
        /// The add and remove accessors update the backing delegate without a lock. Each pass
        /// combines or removes the handler from a snapshot, and CompareExchange stores the result
        /// only if no other thread changed the field meanwhile; otherwise the loop retries with the
        /// newer value.
        /// </summary>
        public event EventHandler<MIVEVO.GenericEventArgs<string>> onStart
        {
            add
            {
                EventHandler<MIVEVO.GenericEventArgs<string>> evOnStart;
                EventHandler<MIVEVO.GenericEventArgs<string>> evUseValue = OnStartEmpty;
                do
                {
                    evOnStart = evUseValue;
                    var evNewValue = (EventHandler<MIVEVO.GenericEventArgs<string>>)System.Delegate.Combine(evOnStart, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnStartEmpty, evNewValue, evOnStart);
                }
                while ((object)evUseValue != (object)evOnStart);
            }
            remove
            {
                EventHandler<MIVEVO.GenericEventArgs<string>> evOnStart;
                EventHandler<MIVEVO.GenericEventArgs<string>> evUseValue = OnStartEmpty;
                do
                {
                    evOnStart = evUseValue;
                    var evNewValue = (EventHandler<MIVEVO.GenericEventArgs<string>>)System.Delegate.Remove(evOnStart, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnStartEmpty, evNewValue, evOnStart);
                }
                while ((object)evUseValue != (object)evOnStart);
            }
        }

        /// <summary>
        /// Starts as a no-op delegate that callers outside the class cannot remove, so the field
        /// stays non-null and the class raises it directly without a null check.
        /// </summary>
        private EventHandler<MIVEVO.GenericEventArgs<string>> OnStartEmpty = delegate { };

        /// <summary>
        /// Backing delegate for onProgress, updated by the same lock-free accessor pattern as
        /// onStart.
        /// </summary>
        private EventHandler<MIVEVO.ProgressEventArgs> OnProgressEmpty = delegate { };
        public event EventHandler<MIVEVO.ProgressEventArgs> onProgress
        {
            add
            {
                EventHandler<MIVEVO.ProgressEventArgs> evOnProgress;
                EventHandler<MIVEVO.ProgressEventArgs> evUseValue = OnProgressEmpty;
                do
                {
                    evOnProgress = evUseValue;
                    var evNewValue = (EventHandler<MIVEVO.ProgressEventArgs>)System.Delegate.Combine(evOnProgress, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnProgressEmpty, evNewValue, evOnProgress);
                }
                while ((object)evUseValue != (object)evOnProgress);
            }
            remove
            {
                EventHandler<MIVEVO.ProgressEventArgs> evOnProgress;
                EventHandler<MIVEVO.ProgressEventArgs> evUseValue = OnProgressEmpty;
                do
                {
                    evOnProgress = evUseValue;
                    var evNewValue = (EventHandler<MIVEVO.ProgressEventArgs>)System.Delegate.Remove(evOnProgress, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnProgressEmpty, evNewValue, evOnProgress);
                }
                while ((object)evUseValue != (object)evOnProgress);
            }
        }

        /// <summary>
        /// Backing delegate for onComplete, which every operation raises once to report success
        /// (null error) or failure.
        /// </summary>
        private EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OnCompleteEmpty = delegate { };
        public event EventHandler<System.ComponentModel.AsyncCompletedEventArgs> onComplete
        {
            add
            {
                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> evOnComplete;
                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> evUseValue = OnCompleteEmpty;
                do
                {
                    evOnComplete = evUseValue;
                    var evNewValue = (EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(evOnComplete, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnCompleteEmpty, evNewValue, evOnComplete);
                }
                while ((object)evUseValue != (object)evOnComplete);
            }
            remove
            {
                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> evOnComplete;
                EventHandler<System.ComponentModel.AsyncCompletedEventArgs> evUseValue = OnCompleteEmpty;
                do
                {
                    evOnComplete = evUseValue;
                    var evNewValue = (EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(evOnComplete, value);
                    evUseValue = System.Threading.Interlocked.CompareExchange(ref OnCompleteEmpty, evNewValue, evOnComplete);
                }
                while ((object)evUseValue != (object)evOnComplete);
            }
        }

        #endregion Events

        /// <summary>
        /// Missing firmware is reported as a start event followed by a failed completion, rather
        /// than as an exception.
        /// </summary>
        public void UploadFirmware(IFirmwareDepot TheFirmwareDepot)
        {
            var firmware = TheFirmwareDepot.GetFirmware(ThisDevice.DeviceType);
            if (firmware == null)
            {
                var TheErr = new MIVEVO.TranslatableException("Upload:NoFirmware", ThisDevice.DeviceType);
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Firmware-Upload"));
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(TheErr, false, "Firmware-Upload"));
                return;
            }
            try
            {
                var info = TheFirmwareDepot.GetFirmwareInfo(ThisDevice.DeviceType);
                // Reads the depot info only after the null check, so the start event names the
                // firmware file.
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>(info.FileName + " upload"));

                var http = new MIVEVO.Network.HTTPTransfer(ThisDevice.IP);
                // Logs in before the upload; a rejected password throws, and the general catch
                // reports it through onComplete.
                HTTPAuthenticate(http, ThisDevice.Password);
                // Registers the progress callback that reads the device's own progress page while
                // the upload runs.
                http.onGetProgress += new Func<MIVEVO.Network.HTTPTransfer, int>(http_onGetProgress);
                // Builds the multipart field header. For DeviceType "X" the file is sent as
                // "X.wrp".
                var postpara = string.Format("name=\"userfile\";filename=\"{0}.wrp\"", ThisDevice.DeviceType);
                var retVal = http.Save("uploadexe", postpara, firmware, 300000);
                // Success is recognized only by this text in the device's reply; any other reply
                // fails with the reply text attached.
                if (!retVal.Contains("Software successfully loaded"))
                {
                    OnCompleteEmpty(this, new AsyncCompletedEventArgs(new MIVEVO.TranslatableException("Firmware upload faild. Wrong anwser {0}", retVal), false, ""));
                    return;
                }

                // Pauses five seconds before the device state is reset and the activation request
                // is sent.
                System.Threading.Thread.Sleep(5000);
                // Clears the version and marks the type as unknown before activation, so these
                // stay reset even if activation then fails.
                ThisDevice.Version = "";
                ThisDevice.DeviceType = "unknown";

                // Requests the software switch on the "misc" page; the device must answer with a
                // reboot message for the upload to count as done.
                var res = http.Load("misc", "submit=Apply&swup=Yes", 30000);
                string retVal2 = System.Text.Encoding.ASCII.GetString(res);
                if (!retVal2.Contains("Reboot Message"))
                {
                    OnCompleteEmpty(this, new AsyncCompletedEventArgs(new MIVEVO.TranslatableException("Firmware activation faild. Wrong anwser {0}", retVal2), false, ""));
                    return;
                }

                // Only the full-success path and the two catch blocks write to DeviceLogger; the
                // wrong-reply paths report through onComplete only.
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Firmware", true, info.FileName);

                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Firmware-Upload"));
                return;
            }
            catch (System.Threading.ThreadAbortException)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Firmware", false, "");
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Firmware-Upload"));
                return;
            }
            catch (Exception ex)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Firmware", false, "");
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Firmware-Upload"));
                return;
            }
        }

        /// <summary>
        /// Progress callback for the transfer. It fetches progress.htm from the device and raises
        /// onProgress with the parsed percentage. Any failure makes it return 100 without raising
        /// an event.
        /// </summary>
        int http_onGetProgress(MIVEVO.Network.HTTPTransfer arg)
        {
            int result = 0;
            try
            {
                using (var wc = new System.Net.WebClient())
                {
                    var response = string.Empty;
                    try
                    {
                        // Uses a separate WebClient, so this request is independent of the upload
                        // connection.
                        response = wc.DownloadString(String.Format("http://{0}/progress.htm", arg.IP));
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Could not load Progress.htm", ex);
                    }
                    // Extracts the number from a line such as "var pct = 42;", which gives 42.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("var pct = (\\d*);", System.Text.RegularExpressions.RegexOptions.Multiline);
                    var match = regex.Match(response);
                    // The pattern has one group, so the count is 2 even with no match; an
                    // unmatched page or "var pct = ;" leaves the group empty, TryParse fails, and
                    // the throw leads to the 100 fallback.
                    if ((match.Groups.Count != 2) || (!int.TryParse(match.Groups[1].Value, out result)))
                    {
                        throw new Exception("Could not load Progress.htm");
                    }
                }

                OnProgressEmpty(this, new MIVEVO.ProgressEventArgs("Update {0} %", result));
            }
            catch (Exception)
            {
                result = 100;
            }
            return result;
        }

        void onUploadProgress(object sender, MIVEVO.ProgressEventArgs e)
        {
            OnProgressEmpty(this, e);
        }

        #endregion IDeviceManager

        /// <summary>
        /// Backing field for TheConfig; read and written only through that property.
        /// </summary>
        private MIVEVO.Interfaces.IConfig myConfig;

        #region IDevice

        /// <summary>
        /// The device this manager acts on, supplying address, password, type and the loaded/dirty
        /// flags it updates.
        /// </summary>
        public MIVEVO.Interfaces.IDevice ThisDevice
        {
            get;
            set;
        }

        #endregion IDevice

        #region WebBrowse

        /// <summary>
        /// Logs the browse action and returns the device's index page over plain HTTP at its
        /// current IP.
        /// </summary>
        public Uri GetBrowserURI()
        {
            MIVEVO.DeviceLogger.Log(ThisDevice, "Open_Browser", true, "");
            return new Uri(String.Format("http://{0}/index.htm", ThisDevice.IP));
        }

        /// <summary>
        /// Maps SNMP object identifiers to column captions. The three OIDs are the MIB-II
        /// system-group scalars sysLocation, sysDescr and sysName.
        /// </summary>
        public Dictionary<string, string> GetSNMPColumns()
        {
            return new Dictionary<string, string>() { 
                { "1.3.6.1.2.1.1.6.0", "Location" }, 
                { "1.3.6.1.2.1.1.1.0", "SysDescr" }, 
                { "1.3.6.1.2.1.1.5.0", "Name" }};
        }

        /// <summary>
        /// Logs into the device's web interface by posting the password to the "pass" page; callers
        /// run it on a transfer before sending other requests on it.
        /// </summary>
        void HTTPAuthenticate(MIVEVO.Network.HTTPTransfer http, string Password)
        {
            var resByte = http.Load("pass",
                string.Format("password={0}&subbmit=Apply", Password), 15000);
            string retVal = System.Text.Encoding.ASCII.GetString(resByte);
            // Success is judged only by this confirmation text; any other reply raises
            // AuthenticationException.
            if (!retVal.Contains("Password Successfully Entered"))
            {
                throw new System.Security.Authentication.AuthenticationException("Invalid account information");
            }
        }

        #endregion WebBrowse

        #region ConfigManager

        #region ParameterManager

        #region CompareConfigFromDeviceWithDepot

        /// <summary>
        /// Compares the depot's active config for this device type with the device's config, both
        /// written into FileRepository objects and compared with Equals.
        /// </summary>
        public void CompareConfigFromDeviceWithDepot(MIVEVO.Interfaces.IConfigDepot TheDepot)
        {
            try
            {
                var FileName = TheDepot.GetDefaultConfigFileName(ThisDevice);
                // Throws when no active config exists for the type; the general catch turns this
                // into a failed completion.
                var MyInfo = TheDepot.GetActiv(ThisDevice.DeviceType);
                if (MyInfo == null)
                {
                    throw new MIVEVO.TranslatableException("Config:Upload:NoActiv", ThisDevice.DeviceType);
                }
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Config compare"));
                // Downloads only when nothing is cached, so a config already held in memory,
                // edited or not, is compared as it stands.
                if (TheConfig == null)
                {
                    DownloadConfig();
                }
                // DownloadConfig catches its own errors, reports them through onComplete and nulls
                // TheConfig, so returning here avoids a second completion. Listeners see nested
                // download start/complete events inside the compare.
                if (TheConfig == null)
                {
                    return;
                }
                //Load from File
                MIVEVO.Config.FileRepository Config1 = new MIVEVO.Config.FileRepository();
                Config1.Load(MyInfo.File.FullName);
                //Get from device
                MIVEVO.Config.FileRepository Config2 = new MIVEVO.Config.FileRepository();
                TheConfig.Save(Config2);

                // The result is reported as success either way; the UserState text tells equal
                // from different.
                if (Config1.Equals(Config2))
                {
                    OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Parameter:CompareEqual@Log"));
                }
                else
                {
                    OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Parameter:CompareNotEqual@Log"));
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Clears the cache so the next operation downloads again rather than using a
                // config of unknown state.
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Config compare"));
                return;
            }
            catch (Exception ex)
            {
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Config compare"));
                return;
            }
        }

        #endregion CompareConfigFromDeviceWithDepot

        #region Reset

        /// <summary>
        /// Warm-restarts the device: it logs in, posts warm=Yes to the "misc" page and checks the
        /// reply text.
        /// </summary>
        public void Reset()
        {
            try
            {
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Reset: initiated"));

                var http = new MIVEVO.Network.HTTPTransfer(ThisDevice.IP);
                HTTPAuthenticate(http, ThisDevice.Password);

                var res = http.Load("misc", "submit=Apply&warm=Yes", 15000);
                string retVal2 = System.Text.Encoding.ASCII.GetString(res);
                // Any reply without this text is reported as a failed completion carrying the
                // reply.
                if (!retVal2.Contains("System Reboot will take a couple"))
                {
                    OnCompleteEmpty(this, new AsyncCompletedEventArgs(new MIVEVO.TranslatableException("Firmware activation faild. Wrong anwser {0}", retVal2), false, ""));
                    return;
                }
                MIVEVO.DeviceLogger.Log(ThisDevice, "Reset_Device", true, "");
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Reset: completed"));
                return;
            }
            catch (System.Threading.ThreadAbortException)
            {
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Reset: canceled"));
                return;
            }
            catch (Exception ex)
            {
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Reset"));
                return;
            }
        }

        #endregion Reset

        #region AppConfig / RunConfig

        #region SaveConfigFromDeviceToDepot

        /// <summary>
        /// Always downloads fresh, unlike the compare, then writes the device's config to the
        /// depot's default file name for this device.
        /// </summary>
        public void SaveConfigFromDeviceToDepot(MIVEVO.Interfaces.IConfigDepot TheDepot)
        {
            try
            {
                var FileName = TheDepot.GetDefaultConfigFileName(ThisDevice);
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Config save"));
                DownloadConfig();
                // Download failure has already been reported and TheConfig nulled, so this returns
                // without a second completion.
                if (TheConfig == null)
                {
                    return;
                }
                //Get from device
                MIVEVO.Config.FileRepository Config1 = new MIVEVO.Config.FileRepository();
                TheConfig.Save(Config1);
                //Save to File
                Config1.Save(FileName);

                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Config save"));
            }
            catch (System.Threading.ThreadAbortException)
            {
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Config save"));
                return;
            }
            catch (Exception ex)
            {
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Config save"));
                return;
            }
        }

        #endregion SaveConfigFromDeviceToDepot

        #region SaveConfigFromDepotToDevice

        /// <summary>
        /// Loads the depot's active config for the device type into a new Config, replacing any
        /// cached one, and sends it to the device.
        /// </summary>
        public void SaveConfigFromDepotToDevice(MIVEVO.Interfaces.IConfigDepot TheDepot)
        {
            try
            {
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("upload activ Config"));
                var MyInfo = TheDepot.GetActiv(ThisDevice.DeviceType);
                if (MyInfo == null)
                {
                    throw new MIVEVO.TranslatableException("Config:Upload:NoActiv", ThisDevice.DeviceType);
                }

                MIVEVO.Config.FileRepository Config1 = new MIVEVO.Config.FileRepository();
                Config1.Load(MyInfo.File.FullName);

                TheConfig = new Config();
                // The new Config is assigned before Load, so its PropertyChanged handler is
                // attached and the isDirty changes below reach ThisDevice.ConfigDirty.
                TheConfig.Load(Config1);
                // Marked dirty so the check after UploadConfig can tell success, which clears the
                // flag, from failure, which leaves it set.
                TheConfig.isDirty = true;
                // UploadConfig fires its own start and complete events, nested inside this
                // operation's.
                UploadConfig();
                // UploadConfig reports its own failure through onComplete and leaves the config
                // dirty. The save then ends without a second completion.
                if (TheConfig.isDirty)
                {
                    return;
                }
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", true, MyInfo.File.FullName);
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "upload activ Config"));
                return;
            }
            catch (System.Threading.ThreadAbortException)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", false, "");
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "upload activ Config"));
                return;
            }
            catch (Exception ex)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", false, "");
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "upload activ Config"));
                return;
            }
        }

        #endregion SaveConfigFromDepotToDevice

        #endregion AppConfig / RunConfig

        #endregion ParameterManager

        #region Config

        /// <summary>
        /// Setting a config attaches myConfig_PropertyChanged so its isDirty flag is mirrored onto
        /// ThisDevice; setting null only clears the field.
        /// </summary>
        public MIVEVO.Interfaces.IConfig TheConfig
        {
            set
            {
                myConfig = value;
                if (myConfig != null)
                {
                    myConfig.PropertyChanged += myConfig_PropertyChanged;
                }
            }
            get
            {
                return myConfig;
            }
        }

        /// <summary>
        /// Copies the sender's isDirty onto the device whenever that property reports a change;
        /// other property changes are ignored.
        /// </summary>
        void myConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "isDirty")
            {
                ThisDevice.ConfigDirty = ((MIVEVO.Interfaces.IConfig)sender).isDirty;
            }
        }

        /// <summary>
        /// Converts TheConfig into an IsabelHTTPRepository and saves that to the device with its IP
        /// and password. Errors are logged and reported through onComplete, never thrown to the
        /// caller.
        /// </summary>
        public void UploadConfig()
        {
            try
            {
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Config upload"));

                // With no config loaded this throws, and the catch below reports it as a failed
                // upload.
                if (TheConfig == null)
                {
                    throw new MIVEVO.TranslatableException("Config:Upload:NoValidConfig");
                }
                var configparser = new MIVEVO.Config.IsabelHTTPRepository();
                TheConfig.Save(configparser);
                configparser.Save(ThisDevice.IP, ThisDevice.Password);
                // Cleared only after the device save returns, so a failed upload leaves the config
                // dirty; SaveConfigFromDepotToDevice relies on this.
                TheConfig.isDirty = false;
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", true, "");
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Config upload"));
            }
            catch (System.Threading.ThreadAbortException)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", false, "");
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Config upload"));
            }
            catch (Exception ex)
            {
                MIVEVO.DeviceLogger.Log(ThisDevice, "Upload_Config", false, ex.ToString());
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Config upload"));
            }
        }

        /// <summary>
        /// Reads the device's config over HTTP into TheConfig, reusing the existing Config object
        /// when one is cached.
        /// </summary>
        public void DownloadConfig()
        {
            try
            {
                OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("Config download"));
                var cp = new MIVEVO.Config.IsabelHTTPRepository();
                cp.Load(ThisDevice.IP, ThisDevice.Password);
                if (TheConfig == null)
                {
                    TheConfig = new Config();
                }

                // Loads before setting ConfigLoaded, so the flag is set only after a complete
                // read.
                TheConfig.Load(cp);
                ThisDevice.ConfigLoaded = true;
                // Cleared after loading, so a freshly downloaded config counts as matching the
                // device.
                TheConfig.isDirty = false;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(null, false, "Config download"));
            }
            catch (System.Threading.ThreadAbortException)
            {
                // A null TheConfig is the failure signal that callers check after calling this
                // method.
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(new Exception("canceled"), false, "Config download"));
                return;
            }
            catch (Exception ex)
            {
                TheConfig = null;
                OnCompleteEmpty(this, new AsyncCompletedEventArgs(ex, false, "Config download"));
                return;
            }
        }

        /// <summary>
        /// Edits a config file offline: the local TheConfig shadows the property, so neither the
        /// device nor the cached config is touched.
        /// </summary>
        public void ShowConfigPage(string FileName)
        {
            MIVEVO.Interfaces.IConfig TheConfig = new MIVEVO.Devices.ISABEL1000I1G.Config();
            MIVEVO.Config.FileRepository cp = new MIVEVO.Config.FileRepository();
            cp.Load(FileName);
            TheConfig.Load(cp);
            var TheConfigView = new MIVEVO.Devices.ISABEL1000I1G.ConfigView.TheView(TheConfig);
            var ConfigPage = new MIVEVO.Devices.ISABEL1000I1G.ConfigPage();
            ConfigPage.View = TheConfigView;

            // Writes back only on OK, saving through the same repository object and then to the
            // same file.
            var retVal = ConfigPage.ShowDialog();
            if (retVal != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            else
            {
                TheConfig.Save(cp);
                cp.Save(FileName);
            }
        }

        /// <summary>
        /// Downloads the device's config, opens the editor on it, and uploads the result only when
        /// the dialog returns OK.
        /// </summary>
        public void ShowConfigPage()
        {
            DownloadConfig();
            if (TheConfig == null)
            {
                return;
            }
            var TheConfigView = new MIVEVO.Devices.ISABEL1000I1G.ConfigView.TheView(TheConfig);
            var ConfigPage = new MIVEVO.Devices.ISABEL1000I1G.ConfigPage();
            // Logged before the dialog opens, so the entry is written even when editing is
            // cancelled.
            MIVEVO.DeviceLogger.Log(ThisDevice, "Edit_Config", true, "");
            ConfigPage.View = TheConfigView;
            var retVal = ConfigPage.ShowDialog();
            if (retVal == System.Windows.Forms.DialogResult.OK)
            {
                UploadConfig();
            }
        }

        #endregion Config

        #region CommonParameter

        /// <summary>
        /// Builds a new view on each read around whatever TheConfig holds at that moment, which may
        /// be null.
        /// </summary>
        public MIVEVO.Interfaces.ICommonConfigView CommonParameterView
        {
            get 
            {
                MIVEVO.Interfaces.ICommonConfigView TheView = new CommonConfigView(TheConfig);
                return TheView;
            }
        }

        #endregion CommonParameter

        #region ParameterView

        /// <summary>
        /// Like CommonParameterView, returns a new view per read over the current TheConfig.
        /// </summary>
        public IConfigView ParameterView
        {
            get 
            {
                var TheView = new MIVEVO.Devices.ISABEL1000I1G.ConfigView.TheView(TheConfig);
                return TheView;
            }
        }

        #endregion ParameterView

        #endregion ConfigManager

        #region Extention

        /// <summary>
        /// Changes the device's network settings through the UDAP IPSet helper, re-raising its
        /// progress and completion events with this manager as sender.
        /// </summary>
        public void SetIP(System.Net.IPAddress IP, System.Net.IPAddress SubnetMask,
            System.Net.IPAddress Gateway, bool UseDHCP)
        {
            // Records the settings before the change, read from ThisDevice.
            MIVEVO.DeviceLogger.Log(ThisDevice, "IPSet", true, 
                "From - IP: {0} SN: {1}, GW: {2} DHCP: {3}",
                ThisDevice.IP.ToString(),
                ThisDevice.SubnetMask.ToString(),
                ThisDevice.Gateway.ToString(), ThisDevice.useDHCP);
            var udap = new MIVEVO.UDAP.IPSet();
            // Handlers are attached before the start event and the call, so no event from the
            // helper is missed.
            udap.onComplete += new EventHandler<AsyncCompletedEventArgs>((sender, args) => { OnCompleteEmpty(this, args); });
            udap.onProgress += new EventHandler<MIVEVO.ProgressEventArgs>((sender, args) => { OnProgressEmpty(this, args); });
            OnStartEmpty(this, new MIVEVO.GenericEventArgs<string>("IPSet"));
            udap.SetIP(ThisDevice, IP, SubnetMask, Gateway, UseDHCP);
            // Reads ThisDevice again after udap.SetIP returns, so it logs the device's values at
            // that point.
            MIVEVO.DeviceLogger.Log(ThisDevice, "IPSet", true, 
                "To - IP: {0} SN: {1}, GW: {2} DHCP: {3}",
                ThisDevice.IP.ToString(),
                ThisDevice.SubnetMask.ToString(),
                ThisDevice.Gateway.ToString(), ThisDevice.useDHCP);
        }

        #endregion Extention
    }
}
