/*
 * Downloads a device's configuration as a plug-in: isInRunCondition decides whether a download
 * should happen, and DoTheWork performs it through the device's manager. Both members read the
 * device held in ThisDevice, so it must be assigned before either is used.
 */
using MIVEVO.Interfaces;
using System;
using System.Threading;

namespace MIVEVO.GUI.PlugIn
{
    public class ConfigReader : IDevicePlugIn
    {
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();
        private static readonly Logger myGUILogger = Logger.GUILogger;
        private IDevice myDevice = null;

        public ConfigReader()
        { }

        public string Columns
        {
            get;
            set;
        }

        public IDevice ThisDevice
        {
            get
            {
                return myDevice;
            }
            set
            {
                myDevice = value;
            }
        }

        public string Name
        {
            get;
            set;
        }

        public int InitialTimer
        {
            get;
            set;
        }

        public int Cycle
        {
            get;
            set;
        }

        public int Tick
        {
            get;
            set;
        }

        public object Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Does nothing with the container type it is given.
        /// </summary>
        public void Init(Type TypeOfDeviceContainer)
        {
            ;
        }

        /// <summary>
        /// Returns false as soon as any check fails: the address is the any-address, ICMP status is
        /// not exactly "ok", there is no manager or it is not an IDeviceConfigManager, config is
        /// already loaded, or an update is in progress.
        /// </summary>
        public bool isInRunCondition
        {
            get
            {
                if (ThisDevice.IP.isAny())
                    return false;

                if (ThisDevice.ICMPStatus != "ok")
                    return false;

                if (ThisDevice.Manager == null)
                    return false;

                if (!(ThisDevice.Manager is IDeviceConfigManager))
                    return false;

                if (ThisDevice.ConfigLoaded)
                    return false;

                if (ThisDevice.UpdateInProgress)
                    return false;

                return true;
            }
        }

        public void DoTheWork()
        {
            // A thread abort is swallowed without logging; any other failure is logged to both the
            // class logger and the GUI logger, tagged with the device IP.
            try
            {
                (ThisDevice.Manager as IDeviceConfigManager)?.DownloadConfig();
            }
            catch (ThreadAbortException)
            { }
            catch(Exception ex)
            {
                myLogger.ErrorException($"Config Read ({ThisDevice.IP})", ex);
                myGUILogger.ErrorException($"Config Read ({ThisDevice.IP})", ex);
            }
        }
    }
}
