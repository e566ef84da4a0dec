/*
 * Fills in a device's IP address, subnet mask, gateway and DHCP flag, and its type when that is
 * still "unknown", by querying it over UDP through UDAP.Finder from the machine's local addresses
 * in turn. The host checks isInRunCondition, then calls DoTheWork. DoTheWork gathers the local
 * addresses and opens a bound UDP socket for each one, stopping at the first address where FindIP
 * succeeds. FindIP and FindDeviceType share that socket and write their results into ThisDevice,
 * so FindIP must run first: FindDeviceType reads the IP it stored. Failures are logged rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIVEVO.Interfaces;
using System.Net.Sockets;
using System.Net;
using MIVEVO.Network;


namespace MIVEVO.GUI.PlugIn
{
    public class IPFinder : IDevicePlugIn
    {
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger(); 
        private static readonly Logger myGUILogger = Logger.GUILogger; 
        private IDevice myDevice;
        /// <summary>
        /// Gets the device on which this plugin is executed
        /// </summary>
        public IDevice ThisDevice
        {
            get { return myDevice; }
            set { myDevice = value; }
        }

        public int InitialTimer {
            get;
            set;
        }

        public int Cycle {
            get;
            set;
        }

        public int Tick {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }
        
        public object Tag {
            get;
            set;
        }

        public void Init(Type TypeOfDeviceContainer)
        {
        }

        public bool isInRunCondition {
            get {
                if ((ThisDevice.ICMPStatus != "ok") || (ThisDevice.IP == System.Net.IPAddress.Any))
                    return true;
                else
                    return false;

            }
        }

        /// <summary>
        /// Runs the actions. 
        /// </summary>
        public void DoTheWork()
        {
            try
            {
                // Only the ping status is checked here, so a device with status "ok" returns
                // without a search even when its IP is Any.
                if (ThisDevice.ICMPStatus == "ok")
                    return;
                
                var sett = NetworkConfiguration.GetTCPIPSettings(); // Retrieve IP configuration information first, to be able to listent to the right network interface.
                // Addresses from all interfaces go into one list in the order GetTCPIPSettings
                // returns them, and duplicates are kept.
                var srcips = new List<IPAddress>();
                foreach (var item1 in sett)
                {
                    foreach (var ip in item1.IPs)
                    {
                        srcips.Add(ip);    
                    }
                }

                foreach (var srcip in srcips)
                {
                    // Set up a new socket bound to this local address
                    using (Socket Sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        Sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                        // Mono knows no UDP-level option 1 (UDP_NOCHECKSUM on Windows) and throws; the
                        // search works without it.
                        try { Sock.SetSocketOption(SocketOptionLevel.Udp, SocketOptionName.Debug, 1); } catch (SocketException) { }
                        // A multicast TTL of 1 keeps multicast packets on the local segment.
                        Sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 1);
                        // Port 0 lets the OS pick a free local port, so only the source address is
                        // fixed.
                        var ip = new IPEndPoint(srcip, 0);
                        Sock.Bind(ip);
                        // Receives wait at most 2000 ms. FindIP treats a timeout as "not found
                        // here", and the loop then tries the next address.
                        Sock.ReceiveTimeout = 2000;

                        // Once the IP is found, the loop stops whether or not the type lookup
                        // succeeds. The type is only queried while it is "unknown".
                        if (FindIP(Sock))
                        {
                            if (ThisDevice.DeviceType == "unknown")
                                FindDeviceType(Sock);

                            break;
                        }
                    }


                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // nothing to dispose here
            }
            catch (Exception E)
            {
                myLogger.DebugException("Error during IPFinding: " + E.Message, E);
            }
        }

        private bool FindIP(Socket Sock)
        {
            try
            {
                // The current values are passed by ref as starting values, and the finder may
                // replace any of them.
                IPAddress i = ThisDevice.IP;
                IPAddress m = ThisDevice.SubnetMask;
                IPAddress g = ThisDevice.Gateway;
                bool d = ThisDevice.useDHCP;
                UDAP.Finder.FindIP(Sock, ThisDevice.MAC, ref i , ref m, ref g, ref d);

                // Reached only if the finder did not throw, so a failed search leaves the device's
                // settings unchanged.
                ThisDevice.IP = i;
                ThisDevice.SubnetMask = m;
                ThisDevice.Gateway = g;
                ThisDevice.useDHCP = d;

                myGUILogger.Info("IPFinder:FoundIP", ThisDevice.IP, ThisDevice.MAC.ToString());
                return true;
            }
            catch (Exception e) {
                SocketException se = e as SocketException;
                // A timeout returns quietly. Any other error is logged to both loggers but also
                // returns false, so DoTheWork still moves on to the next address.
                if (se != null && se.SocketErrorCode == SocketError.TimedOut)
                    return false;
                myGUILogger.InfoException(string.Format("{0} Error during IP finding",ThisDevice.IP), e);
                myLogger.DebugException("Error during IP finding: " + e.Message, e);
                return false;
            }
        }
        
        
        


        /// <summary>
        ///  get the device type from player by sending an UDAP message
        /// </summary>
        /// <param name="Sock"></param>
        /// <returns></returns>
        private bool FindDeviceType(Socket Sock)
        {
            try
            {
                // Uses the IP that FindIP just stored on the device.
                ThisDevice.DeviceType = UDAP.Finder.FindDeviceType(Sock,this.ThisDevice.MAC, ThisDevice.IP);
                myGUILogger.Info("IPFinder:FoundDeviceType", ThisDevice.IP, ThisDevice.DeviceType);
                return true;
            }
            catch (Exception e) {
                // DoTheWork ignores this false result, so a failed type lookup leaves DeviceType
                // as it was.
                myGUILogger.Info("{0} Error during type finding {1}", ThisDevice.IP, e.Message);
                myLogger.DebugException("Error during type finding: " + e.Message, e);
                return false;
            }
        }


    }
}
