/*
 * Connects an application model to pluggable device managers. The constructor reads the
 * "DeviceManagerSettings" configuration section, loads each listed assembly and records, under the
 * element's DeviceType key, the first type found there that is assignable to IDeviceManager. It
 * then watches the model's device list. When a device is added or its DeviceType changes,
 * AssignDeviceManager picks a manager type by prefix match, creates it for that device and
 * subscribes to its start, progress and completion events. Those handlers write Status, Message
 * and Progress back onto the device and log the outcome; only devices added or retyped after
 * construction get a manager here.
 */
using System;
using System.Linq;
using System.Text;
using System.Configuration;
using MIVEVO.GUI;
using MIVEVO.GUI.BusinessTasks;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MIVEVO;
using System.Runtime.CompilerServices;

namespace GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG
{
    internal class ViewStateController
	{
		
		/// <summary>
		/// Shared model whose DeviceManager map, from configuration key to manager Type, is filled
		/// by the constructor and read by AssignDeviceManager.
		/// </summary>
		MIVEVO.GUI.Model.ApplicationModel viewState ;
		/// <summary>
		/// guiLogger receives user-facing progress lines, while logger receives class-level
		/// diagnostics including full exceptions.
		/// </summary>
		MIVEVO.Logger guiLogger;
        MIVEVO.Logger logger;

		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ViewStateController( MIVEVO.GUI.Model.ApplicationModel state )
            {
                    guiLogger = MIVEVO.Logger.GUILogger;
                    logger = MIVEVO.Logger.GetCurrentClassLogger();
					DeviceManagerConfigurationSection section = null;
                    viewState = state;
					viewState.PropertyChanged += OnViewStatePropertyChanged;
					viewState.DeviceList.ListChanged += OnDeviceListChanged;
                    section = (DeviceManagerConfigurationSection)System.Configuration.ConfigurationManager.GetSection("DeviceManagerSettings");
                    Assembly assembly;
                    // Each configured element supplies an assembly name and a DeviceType key; the
                    // inner loop breaks at the first matching type, so later matching types in the
                    // same assembly are not registered.
                    foreach (DeviceManagerElement element in section.DeviceManager)
                    {
                        assembly = Assembly.Load(element.Assembly);
                        if( assembly == null )
                        {
                            MessageBox.Show(element.Assembly);
                        }
                        foreach (Type type in assembly.GetTypes())
                        {
                            if (typeof(MIVEVO.Interfaces.IDeviceManager).IsAssignableFrom(type))
                            {
                                state.DeviceManager.Add(element.DeviceType, type);
                                logger.Info("Found DeviceManager '{0}' -> '{1}'", element.DeviceType, type.FullName);
                                break;
                            }
                        }
                    }
            }

        public MIVEVO.GUI.Model.ApplicationModel ViewState
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return viewState;
            }
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnViewStatePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeviceListChanged(object sender, ListChangedEventArgs args)
        {
            // Only additions, or an edit to the DeviceType property, cause reassignment; the
            // Status, Message and Progress edits made by the handlers below therefore never
            // recreate a manager.
            if (args.ListChangedType == ListChangedType.ItemAdded ||
                 (args.ListChangedType == ListChangedType.ItemChanged && args.PropertyDescriptor != null && args.PropertyDescriptor.Name == "DeviceType") )
            {
                // NewIndex is the position of the affected item in the list that raised the event.
                MIVEVO.Device.AbstractDevice device = ((MIVEVO.Device.AbstractDeviceBindingList)sender)[args.NewIndex];
                AssignDeviceManager(device);
            }
        }
        
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AssignDeviceManager(MIVEVO.Device.AbstractDevice device) 
        {
            Type managerType = null;

            // For example, DeviceType "ABC" and Version "12" give the key "ABC12", which matches a
            // map key "ABC" by prefix; when several keys are prefixes, the first in the map's
            // enumeration order wins.
            string deviceKey = (device.DeviceType + device.Version).Trim();

            var results = from element in ViewState.DeviceManager
                          where deviceKey.StartsWith(element.Key)
                          select element.Value;
            Type found = results.FirstOrDefault<Type>();
            if (found != null)
            {
                managerType = found;
            }
            else if( ViewState.DeviceManager.ContainsKey("unknown"))
            {
                managerType = ViewState.DeviceManager["unknown"];
            }
            else
            {
                // With neither a prefix match nor a fallback entry, the list-change event raises
                // this exception.
                throw new Exception(string.Format("Invalid DeviceManager configuration. DeviceManager for '{0}' missing in app.config", device.DeviceType));
            }

            // The device is passed as the only constructor argument, so every configured manager
            // type needs a constructor that accepts it; the three subscriptions below tie the new
            // manager's events to this controller.
            device.Manager = (MIVEVO.Interfaces.IDeviceManager)Activator.CreateInstance(managerType, device);
            device.Manager.onStart += OnManagerStart;
            device.Manager.onComplete += OnManagerComplete;
            device.Manager.onProgress += OnManagerProgress;
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnManagerStart(object sender, MIVEVO.GenericEventArgs<string> args)
        {
            MIVEVO.Interfaces.IDeviceManager manager = sender as MIVEVO.Interfaces.IDeviceManager;
            // A start marks the device as working and resets its progress to 0.
            manager.ThisDevice.Status = MIVEVO.Device.AbstractDevice.StatusValues.working.ToString();
            manager.ThisDevice.Message = string.Format("{0} started", args.Value);
            manager.ThisDevice.Progress = 0;
            guiLogger.Info("{0}: started {1}", manager.ThisDevice.IP, args.Value);
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnManagerProgress(object sender, MIVEVO.ProgressEventArgs args)
        {
            MIVEVO.Interfaces.IDeviceManager manager = sender as MIVEVO.Interfaces.IDeviceManager;
            // The reported percentage is cast to int before it is stored on the device.
            manager.ThisDevice.Progress = (int)args.Percent;
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnManagerComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            MIVEVO.Interfaces.IDeviceManager manager = sender as MIVEVO.Interfaces.IDeviceManager;
            
            // A null Error means success; otherwise the device is marked failed and the error
            // message is shown.
            if (args.Error == null)
            {
                manager.ThisDevice.Status = MIVEVO.Device.AbstractDevice.StatusValues.okay.ToString();
                // UserState must be a string, since it is cast before being passed to
                // StringPool.GetString.
                manager.ThisDevice.Message = string.Format("{0} complete", StringPool.GetString((string)args.UserState));
                guiLogger.Info("{0}: completed {1}", manager.ThisDevice.IP, StringPool.GetString((string)args.UserState));
            }
            else
            {
                manager.ThisDevice.Status = MIVEVO.Device.AbstractDevice.StatusValues.fail.ToString();
                manager.ThisDevice.Message = string.Format("completed {0} with errors: {1}", args.UserState, args.Error.Message);
                // The full exception goes to the class logger, and only its message goes to the
                // GUI log.
                logger.ErrorException(string.Format("{0}: completed {1} with errors", manager.ThisDevice.IP, StringPool.GetString((string)args.UserState)), args.Error);
                guiLogger.Error("{0}: completed {1} with errors: {2}", manager.ThisDevice.IP, StringPool.GetString((string)args.UserState), args.Error.Message);
            }
            // Progress is set to 100 on both paths, so a failed run also ends at 100.
            manager.ThisDevice.Progress = 100;
        }
	}
}
