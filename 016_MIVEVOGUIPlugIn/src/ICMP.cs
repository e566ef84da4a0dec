/*
 * Pings the IP address of an assigned device and keeps rolling reachability statistics on it. The
 * ThisDevice setter must run first: it resets the device's counters and sets its status to "bad",
 * so the first successful ping logs a contact. isInRunCondition lets the work run only when the
 * device has a specific IP. DoTheWork then makes up to three ping attempts and updates the delay,
 * status, contact times and good/total counters. It finishes by recomputing quality as the ratio
 * of good to total.
 */
using System;
using System.Net;
using System.Threading;

using MIVEVO;
using MIVEVO.Interfaces;
using MIVEVO.Network;
using System.Net.NetworkInformation;

namespace MIVEVO.GUI.PlugIn
{
    public class ICMP : IDevicePlugIn
    {
        private IDevice myDevice;

        public ICMP()
        {
        }

        public int Length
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
                // The field is stored before the resets below, because they go through the
                // ThisDevice getter and would otherwise touch the previous device.
                myDevice = value;
                ThisDevice.ICMPQuality = 0;
                ThisDevice.ICMPTotal = 0;
                ThisDevice.ICMPGood = 0;
                ThisDevice.ICMPGood = 0;
                ThisDevice.ICMPStatus = "bad";
            }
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

        public string Name
        {
            get;
            set;
        }

        public object Tag
        {
            get;
            set;
        }

        public void Init(Type TypeOfDeviceContainer)
        {
        }

        public bool isInRunCondition
        {
            get
            {
                // A device without a specific address cannot be pinged, so its delay and status
                // are cleared and the work is skipped.
                if (ThisDevice.IP.isAny())
                {
                    ThisDevice.ICMPDelay = 0;
                    ThisDevice.ICMPStatus = "bad";
                    return false;
                }
                return true;
            }
        }

        public void DoTheWork()
        {
            try
            { 
                TimeSpan ping = TimeSpan.MaxValue;

                if (!ThisDevice.IP.isAny())
                {
                    // These are snapshots taken before the increment below. The failure branch
                    // compares the old total, so good only starts decaying once total had already
                    // reached 100.
                    int total = ThisDevice.ICMPTotal;
                    int good = ThisDevice.ICMPGood;

                    if (total < 100)
                        ThisDevice.ICMPTotal += 1;


                    // Up to three attempts are made, stopping at the first result that is not
                    // TimeSpan.MaxValue, which is treated as no reply.
                    for (int i = 0; i < 3; i++)
                    {
                        ping = MIVEVO.Network.ICMP.Ping((IPAddress)ThisDevice.IP);
                        if (ping != TimeSpan.MaxValue)
                        {
                            break;
                        }
                    }

                    if (ping != TimeSpan.MaxValue)
                    {
                        // Contact is logged only on a change from bad to ok, not on every reply.
                        if (ThisDevice.ICMPStatus == "bad")
                        {
                            DeviceLogger.Log(ThisDevice, "Ping", true, "Contact");
                            myGUILogger.Info("ICMP:Contact", ThisDevice.IP);
                        }

                        if (good < 100)
                            ThisDevice.ICMPGood = good + 1;

                        ThisDevice.ICMPDelay = (int)ping.TotalMilliseconds;
                        ThisDevice.ICMPStatus = "ok";
                        ThisDevice.LastContact = DateTime.Now;
                        if (ThisDevice.FirstContact == DateTime.MinValue)
                            ThisDevice.FirstContact = DateTime.Now;
                    }
                    else
                    {
                        if (ThisDevice.ICMPStatus == "ok")
                        {
                            DeviceLogger.Log(ThisDevice, "Ping", true, "Contact lost");
                            myGUILogger.Info("ICMP:ContactLost", ThisDevice.IP);
                        }



                        // Once the window is full, a failure lowers good by one instead of growing
                        // total. For example, total 100 and good 80 become total 100 and good 79,
                        // giving a quality of 0.79.
                        if (total == 100)
                            if (good > 0)
                                ThisDevice.ICMPGood = good - 1;
                        ThisDevice.ICMPDelay = 0;
                        ThisDevice.ICMPStatus = "bad";
                    }

                    // Total is at least 1 here, because a total below 100 was just incremented. A
                    // first successful ping gives 1/1 = 1.0.
                    ThisDevice.ICMPQuality = (double)ThisDevice.ICMPGood / (double)ThisDevice.ICMPTotal;
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // A thread abort wrapped inside another exception also ends the call silently.
                if (ex.InnerException != null)
                    if (ex.InnerException.GetType() == typeof(ThreadAbortException))
                        return;

                myLogger.DebugException($"Ping({ThisDevice.IP})", ex);
                myGUILogger.InternalError(ex);
            }
        }

        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();
        private static readonly Logger myGUILogger = Logger.GUILogger;
    }
}
