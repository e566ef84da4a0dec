/*
 * Runs device plug-ins. At construction it resolves the plug-in types named in the DevicePlugIns
 * config section. Whenever a device is added to the model's device list, it attaches one new
 * instance of each configured plug-in to that device. A two-second WinForms timer counts down each
 * plug-in's Tick and, at zero, queues the plug-in's DoTheWork on a SmartThreadPool. The work-item
 * result is kept in plug.Tag, so a plug-in is not queued again while that item is incomplete.
 * Model property changes stop the timer and pool on application close, and cancel the pending work
 * of a deleted device's plug-ins.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using MIVEVO.Device;
using System.Configuration;
using MIVEVO.Interfaces;
using System.ComponentModel;
using MIVEVO;
using System.Reflection;
using MIVEVO.GUI.BusinessTasks;
using MIVEVO.GUI.BusinessObjects;
using System.Linq;
using System.Text;
using Amib.Threading;
using System.Threading;
using Action = Amib.Threading.Action;

namespace MIVEVO.GUI {
    class FormMain {
        private static readonly Logger logger = Logger.GetCurrentClassLogger();

        //Config section
        private PlugInConfigSection plugsConfigSection;
        //plugs run cycle timer
        System.Windows.Forms.Timer plugRunTimer = new System.Windows.Forms.Timer();

        //SmartThreadPool
        SmartThreadPool smartThreadPool = new SmartThreadPool(60000, 10);

        MIVEVO.GUI.Model.ApplicationModel statusSource;

        //gui to device interface
        public MIVEVO.GUI.Model.ApplicationModel StatusSource {
            get {
                return statusSource;
            }
        }

        public FormMain(MIVEVO.GUI.Model.ApplicationModel StatusSource) {
            statusSource = StatusSource;
            statusSource.PropertyChanged += new PropertyChangedEventHandler(DeviceListPropertyChanged);
            statusSource.DeviceList.ListChanged += new ListChangedEventHandler(DeviceListChanged);


            plugsConfigSection = (PlugInConfigSection)ConfigurationManager.GetSection("DevicePlugIns");
            // For each configured entry, the named assembly is scanned for a type that implements
            // IDevicePlugIn and whose short name equals the configured name. That type is stored
            // in p.Type before CreateInstance is called.
            foreach (PlugInConfigItem p in plugsConfigSection.PlugIns) {
                Assembly t = Assembly.Load(p.Assembly);
                foreach (Type i in t.GetTypes()) {
                    if (typeof(IDevicePlugIn).IsAssignableFrom(i) && i.Name == p.Name) {
                        p.Type = i;
                        IDevicePlugIn z = null;
                        try {
                            z = (IDevicePlugIn)p.CreateInstance();
                        }
                        catch (Exception qq) {
                            // A failed trial instance is reported in a message box, and the
                            // continue moves on to the next type in the same assembly.
                            MessageBox.Show(p.Type.ToString() + "\r\n" + qq.ToString());
                            continue;
                        }
                        z.Init(typeof(AbstractDevice));
                        logger.Info("Found plugin {0}", p.Name);

                        // Stops scanning after the first matching type whose trial instance was
                        // created and initialised.
                        break;
                    }
                }
            }
            plugRunTimer.Tick += new EventHandler(RunPlugins);
            // The 2000 ms interval matches the 2 subtracted from every Tick in RunPlugins, so Tick
            // counts down in seconds.
            plugRunTimer.Interval = 2000;
            plugRunTimer.Enabled = true;
            smartThreadPool.OnThreadInitialization += delegate() {
                logger.Info("Thread start");
            };
            smartThreadPool.OnThreadTermination += delegate() {
                logger.Info("Thread End");
            };
        }

        private void DeviceListChanged(object sender, ListChangedEventArgs e) {
            var rng = new Random();
            if (e.ListChangedType == ListChangedType.ItemAdded) {
                AbstractDevice dev = ((AbstractDeviceBindingList)sender)[e.NewIndex];
                foreach (PlugInConfigItem p in plugsConfigSection.PlugIns) {
                    IDevicePlugIn plug = (IDevicePlugIn)p.CreateInstance();
                    plug.ThisDevice = dev;
                    // A nonzero InitialTimer sets the first countdown directly. Otherwise Cycle
                    // plus a random offset spreads start times on large lists. With 200 devices,
                    // Count/50 is 4 and rng.Next(0, 4) adds 0 to 3 seconds. Below 50 devices the
                    // upper bound is 0 and the offset is 0.
                    if (plug.InitialTimer != 0) {
                        plug.Tick = plug.InitialTimer;
                    }
                    else {
                        plug.Tick = plug.Cycle + rng.Next(0, statusSource.DeviceList.Count / 50);
                    }
                    plug.Name = p.Name;
                    dev.PlugIns.Add(plug);
                }
            }
        }

        private void DeviceListPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "ApplicationClosed":
                    plugRunTimer.Enabled = false;
                    // The pool is cancelled and shut down after the timer stops, so no new work is
                    // queued while it winds down.
                    smartThreadPool.Cancel();
                    smartThreadPool.Shutdown();
                    Thread.Sleep(100);
                    break;
                case "DeviceListDeletedDevice":
                    foreach (IDevicePlugIn plug in statusSource.DeviceListDeletedDevice.PlugIns) {
                        // Only a Tag holding a work item that has not completed is cancelled. A
                        // plug-in that never ran has a null Tag and is skipped.
                        if (plug.Tag != null && !((IWorkItemResult)plug.Tag).IsCompleted) {
                            ((IWorkItemResult)plug.Tag).Cancel(true);
                        }
                    }
                    break;
            }
        }

        private void RunPlugins(object sender, EventArgs e)
        {
            // Maps each plug-in name to the smallest positive remaining Tick across all devices,
            // for the status text.
            Dictionary<string, int> unfinishedPlugin = new Dictionary<string, int>();

            foreach (AbstractDevice d in statusSource.DeviceList)
            {
                foreach (IDevicePlugIn plug in d.PlugIns)
                {
                    // Example with Cycle 10: Tick goes 10, 8, … 2, 0. At 0 the work is queued and
                    // Tick resets to 10. An odd start such as 5 goes 3, 1, −1 and fires at −1.
                    plug.Tick -= 2;
                    if (plug.Tick > 0) {
                        if (!unfinishedPlugin.ContainsKey(plug.Name)) {
                            unfinishedPlugin.Add(plug.Name, plug.Tick);
                        }
                        if (unfinishedPlugin[plug.Name] > plug.Tick) {
                            unfinishedPlugin[plug.Name] = plug.Tick;
                        }
                    }
                    if (plug.Tick <= 0)
                    {
                        // If the previous work item is still running, this round is skipped, but
                        // Tick is still reset below, so the next attempt waits a full Cycle.
                        if (plug.Tag == null || ((IWorkItemResult)plug.Tag).IsCompleted) {
                            if (plug.isInRunCondition) {
                                plug.Tag = smartThreadPool.QueueWorkItem(new Action(plug.DoTheWork));
                            }
                        }

                        plug.Tick = plug.Cycle;
                    }
                }
            }

            if (unfinishedPlugin.Count > 0) {
                StringBuilder sb = new StringBuilder();
                sb.Append("Job queue: ");
                // Entries are sorted by ascending seconds, for example "Job queue: A: 2 sec   B: 6
                // sec   ". When no plug-in has a positive Tick, ProgressPlugin is not written and
                // keeps its previous text.
                foreach (KeyValuePair<string, int> k in unfinishedPlugin.OrderBy(val => val.Value)) {
                    sb.AppendFormat("{0}: {1} sec   ", k.Key, k.Value);
                }
                statusSource.ProgressPlugin = sb.ToString();
            }
        }    
    }
}
