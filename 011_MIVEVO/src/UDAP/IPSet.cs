using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Linq;
using MIVEVO.UDAP;
using MIVEVO.Network;
using MIVEVO.Interfaces;
using MIVEVO.Device;
using NLog;

namespace MIVEVO.UDAP
{
    public class IPSet : IIPSet
    {
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();

        public event EventHandler<ProgressEventArgs> onProgress;
        public event EventHandler<AsyncCompletedEventArgs> onComplete;

        public IPSet()
        {
            
        }

        public void SetIP(IDevice aDevice, IPAddress aIP, IPAddress aSubnetMask, IPAddress aGateway, Boolean aUseDHCP)
        {
            this.DoWork(aDevice, aIP, aSubnetMask, aGateway, aUseDHCP);
        }

        private void DoWork(IDevice TheDevice, IPAddress aIP, IPAddress aSubnetMask, IPAddress aGateway, Boolean aUseDHCP)
        {
            // Both endpoints are built once and reused for every adapter. SetIP overwrites the
            // Address of the endpoint it is given with the address a reply came from, and that
            // change carries into later passes.
            IPEndPoint MulticastEndpoint = new IPEndPoint(IPAddress.Parse("224.0.0.1"), 17784);
            IPEndPoint UnicastEndpoint = new IPEndPoint((IPAddress)TheDevice.IP, 17784);
            
            try
            {
                double step = 0;
                double percentStep = 0;
                List<NetworkConfiguration.AdapterTCPIPSettings> lTcpIPSettings = NetworkConfiguration.GetTCPIPSettings();
                List<IPAddress> lIPs = new List<IPAddress>();
                foreach (var ts in lTcpIPSettings)
                {
                    foreach (var a in ts.IPs)
                    {
                        lIPs.Add(a);
                    }
                }
                // Each adapter address advances progress by an equal share; 4 addresses give 25,
                // 50, 75 and 100. With no addresses the division yields infinity, the loop is
                // skipped and only the failure report is sent.
                percentStep = 100.0 / lIPs.Count();
                
                ReportProgress((int) step, "Start");
                
                foreach (IPAddress aHostIP in lIPs)
                {
                    step += percentStep;
                    ReportProgress((int)step, "");
                    
                    using (Socket Sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        Sock.Bind(new IPEndPoint(aHostIP, 0)); 		// do unicast send before multicast!
                        // Every ReceiveFrom on this socket waits at most 2 seconds, which bounds
                        // each set-IP and GET_IP attempt.
                        Sock.ReceiveTimeout = 2000;

                        if (aIP.Equals(IPAddress.Parse("0.0.0.0")) == false)
                        {
                            if (SetIP(Sock, UnicastEndpoint, TheDevice, aIP, aSubnetMask, aGateway, aUseDHCP) == true)
                            {
                                ReportProgress(100, "success");
                                ReportCompleted("IPSet", false, null);
                                return;
                            }
                        }

                        // now the multicast
                        Sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                        // Mono knows no UDP-level option 1 (UDP_NOCHECKSUM on Windows) and throws; the
                        // multicast request works without it.
                        try { Sock.SetSocketOption(SocketOptionLevel.Udp, SocketOptionName.Debug, 1); } catch (SocketException) { }
                        // A TTL of 1 keeps the multicast request within the local network segment.
                        Sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 1);

                        if (SetIP(Sock, MulticastEndpoint, TheDevice, aIP, aSubnetMask, aGateway, aUseDHCP) == true)
                        {
                            ReportProgress(100, "success");
                            ReportCompleted("IPSet", false, null);
                            return;
                        }
                    }
                }
                ReportProgress(100, "not succsessful");
                // The failure report carries a non-null Error so subscribers can tell it apart
                // from success.
                ReportCompleted("IPSet not successful", false, new Exception(""));
            }
            catch (Exception ex)
            {
                myLogger.Error( ex.ToString()  );
                // Exceptions are reported through onComplete instead of being thrown to the
                // caller.
                ReportCompleted("IPSet not successful", false, ex);
            }
        }

        /// <summary>
        /// Any reply to the set-IP request is accepted without inspecting its content; confirmation
        /// comes only from the GET_IP exchange that follows.
        /// </summary>
        private bool SetIP(Socket Sock, IPEndPoint SendTo, IDevice TheDevice, IPAddress aIP, IPAddress aSubnetMask, IPAddress aGateway, Boolean aUseDHCP)
        {
            EndPoint ep = new IPEndPoint(0L, 0);
            IPEndPoint lIEp = (IPEndPoint)Sock.LocalEndPoint;
            byte[] recvD = null;

            UDAP_SetIP_Request lUdapSIPR = new UDAP_SetIP_Request(lIEp, TheDevice.MAC, aIP, aSubnetMask, aGateway, aUseDHCP);

             recvD = SendAndReceive(Sock, lUdapSIPR.ToArray(), SendTo, ref ep);

            if (recvD != null)
            {
                // preapre the response
                
                SendTo.Address = ((IPEndPoint)ep).Address; // the response might be sent from an other device,....

                // SendTo was redirected to the replying address just above, so the first GET_IP
                // goes there. The multicast retry below replaces only the local variable.
                if (GetIP(Sock, SendTo, TheDevice, aIP, aSubnetMask, aGateway, aUseDHCP) == true)
                {
                    return true;
                }
                else
                {
                    // make a second try via multicast --- if Unicast did not work
                    SendTo = new IPEndPoint(IPAddress.Parse("224.0.0.1"), 17784);
                    if (GetIP(Sock, SendTo, TheDevice, aIP, aSubnetMask, aGateway, aUseDHCP) == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a GET_IP response. The device's IP is taken from the sender's
        /// address rather than from the response body, while gateway, mask and DHCP flag come from
        /// the response.
        /// </summary>
        private Boolean GetIP (Socket Sock, IPEndPoint SendTo, IDevice TheDevice, IPAddress aIP, IPAddress aSubnetMask, IPAddress aGateway, Boolean aUseDHCP)
        {
            EndPoint ep = new IPEndPoint(0, 0);
            IPEndPoint lIEp = (IPEndPoint)Sock.LocalEndPoint;
            byte[] recvD = null;

            UDAP_Header_T lUdapSIPR = new UDAP_Header_T(lIEp, TheDevice.MAC, UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.Method.UCP_METHOD_GET_IP);

            recvD = SendAndReceive(Sock, lUdapSIPR.ToArray(), SendTo, ref ep);

            if (recvD != null)
            {
                UDAP_Response_T response = new UDAP_Response_T(recvD);

                if (response.Header.Flags == UDAP.Flags.UCP_FLAGS_RESPONSE && response.Header.Method == UDAP.Method.UCP_METHOD_GET_IP)
                {
                    TheDevice.IP = ((IPEndPoint)ep).Address;
                    TheDevice.Gateway = response.Gateway;
                    TheDevice.SubnetMask = response.SubnetMask;
                    TheDevice.useDHCP = response.useDHCP;
                    TheDevice.LastContact = DateTime.Now;

                    return true;
                }
            }
            return false;
        }

        private byte[] SendAndReceive(Socket aSocket, byte[] Data2Send, IPEndPoint SendToPoint, ref EndPoint RecvFromEndPoint)
        {
            // The whole 500-byte buffer is returned, not just the received length, so parsing
            // relies on the packet's own layout.
            byte[] recvData = new byte[500];

            try
            {
                aSocket.SendTo(Data2Send, SendToPoint);
                // ReceiveFrom fills RecvFromEndPoint with the sender, which callers use to learn
                // the device's actual address.
                int recvLen = aSocket.ReceiveFrom(recvData, ref RecvFromEndPoint);
                if (recvLen == 0)
                {
                   return null;
                }
                else
                {
                    return recvData;
                }
            }
            catch (Exception)
            {
                // we've an timeout
            }
            // Any exception, including the 2-second receive timeout or a send failure, ends here
            // as null.
            return null;

        }

        private void ReportCompleted(string InfoText, Boolean Canceled, Exception Error)
        {
            if (onComplete != null)
            {
                onComplete(this, new AsyncCompletedEventArgs(Error, Canceled, InfoText));
            }
        }

        private void ReportProgress(Int32 aPercent, string aInfoText)
        {
            if (onProgress != null)
            {
                ProgressEventArgs pea = new ProgressEventArgs();
                pea.Percent = aPercent;
                pea.InfoText = aInfoText;

                onProgress(this, pea);
            }
        }


    }
}
