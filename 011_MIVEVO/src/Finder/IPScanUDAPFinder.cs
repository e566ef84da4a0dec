/*
 * Scans a range of IPv4 addresses for UDAP devices on a BackgroundWorker thread, sending a
 * discover request to each address in turn and reporting progress. Replies do not come back
 * through the loop but through the socket's receive event. A discover reply resolves the device
 * via the onFound subscriber, copies name, type and firmware into it and sends a get-IP request
 * back to the sender, whose own reply then fills gateway, mask and DHCP. The worker's progress and
 * completion events are passed on as onProgress and onComplete. An onFound subscriber is required,
 * since both reply branches call it to obtain the device object.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading;

using MIVEVO.UDAP;
using MIVEVO.Interfaces;
using MIVEVO.Device;
using MIVEVO.Network;

namespace MIVEVO.Finder
{
    /// <summary>
    /// Does NOT return Serial number!
    /// </summary>
    public class IPScanUDAPFinder : IFinder
    {
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();

        /// <summary>
        /// One worker serves every scan, so only one scan can run at a time; Scan checks IsBusy
        /// before reusing it.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();

        /// <summary>
        /// The worker's events are wired once here and stay attached, so repeated scans reuse the
        /// same handlers.
        /// </summary>
        public IPScanUDAPFinder()
        {
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);
        }
        /// <summary>
        /// Carries the start address and count to DoWork through e.Argument, which is how the
        /// worker thread receives them.
        /// </summary>
        private struct BackgroundWorkerArgs
        {
            public System.Net.IPAddress StartIP;
            public Int32 Count;
        }

        public void Scan(System.Net.IPAddress StartAddress, Int32 Count)
        {
            // RunWorkerAsync would throw its own InvalidOperationException on a busy worker; this
            // check raises a plain Exception with this message instead.
            if (bw.IsBusy) { throw new Exception("Scan is in progress. Can't start now"); }
            bw.RunWorkerAsync(new BackgroundWorkerArgs { StartIP = StartAddress, Count = Count });
        }
        public void Cancel()
        {
            // CancelAsync only sets CancellationPending; DoWork checks it after each probe, so the
            // scan stops within about one 80 ms step and completes with Cancelled set.
            if (bw.IsBusy || !bw.CancellationPending) { bw.CancelAsync(); }
        }

        private void DoWork(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            try
            {
                // One socket serves the whole scan: probes are sent from it and every reply is
                // delivered through its OnRecvEvent, so the handler is attached before the first
                // send.
                using (MIVEVO.Network.AsyncSocket sock = new MIVEVO.Network.AsyncSocket(
                        new System.Net.IPEndPoint(System.Net.IPAddress.Any, 17784),
                        new System.Net.IPEndPoint(System.Net.IPAddress.Parse("224.0.0.1"), 17784)))
                {
                    sock.OnRecvEvent += new MIVEVO.Network.AsyncSocket.OnRecv(Sock_OnRecvEvent);

                    BackgroundWorkerArgs args = (BackgroundWorkerArgs)e.Argument;

                    System.Net.IPAddress ip = args.StartIP;

                    worker.ReportProgress(0);

                    // With Count zero the loop is skipped and progress goes straight from 0 to
                    // 100.
                    for (int i = 0; i < args.Count; i++)
                    {
                        // Send Discover Package to IP
                        UDAP_Header_T Request = new UDAP_Header_T(new System.Net.IPEndPoint(System.Net.IPAddress.Any, 17784), MIVEVO.UDAP.UDAP.Flags.UCP_FLAGS_REQUEST, MIVEVO.UDAP.UDAP.Method.UCP_METHOD_DISCOVER);
                        // Each probe is a unicast discover to port 17784 of the current address; a
                        // device that answers is handled asynchronously in Sock_OnRecvEvent.
                        sock.SendTo(Request.ToArray(), System.Net.Sockets.SocketFlags.None, new System.Net.IPEndPoint(ip, 17784));

                        // Spaces the probes out, so a scan takes at least Count × 80 ms; 254
                        // addresses take about 20 s.
                        Thread.Sleep(80);

                        // Percent is computed from i before the address advances, so inside the
                        // loop it runs from 0 up to below 100; Count 254 and i 127 give 50. The
                        // string becomes InfoText in onProgress.
                        worker.ReportProgress((Int32)((double)i / (double)args.Count * 100), "Check IP: " + ip.ToString());

                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        // The address returned by Add(1) is the one probed in the next iteration.
                        ip = ip.Add(1);
                    }

                    sock.Close();

                    worker.ReportProgress(100);
                }
                
            }
            catch (Exception ex)
            {
                // After logging, the exception is rethrown so BackgroundWorker places it in
                // RunWorkerCompletedEventArgs.Error, which reaches onComplete.
                myLogger.Error(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Runs for every datagram the socket receives, not only replies to probes; only responses
        /// with the DISCOVER or GET_IP method are acted on, others are parsed, logged and ignored.
        /// Every exception, including a missing onFound subscriber or a malformed packet, is logged
        /// and swallowed, so one bad reply does not end the scan.
        /// </summary>
        private void Sock_OnRecvEvent(MIVEVO.Network.AsyncSocket Sock, Byte[] RecvData, System.Net.IPEndPoint SenderEndPoint)
        {
            try
            {
                if (onFound == null)
                {
                    throw new Exception("onFound is not set. Please read IFinder description");
                }

                UDAP_Response_T response = new UDAP_Response_T(RecvData);
                myLogger.Info("\r\nReceive: {0}", response.ToString());

                if (response.Header.Flags == MIVEVO.UDAP.UDAP.Flags.UCP_FLAGS_RESPONSE && response.Header.Method == MIVEVO.UDAP.UDAP.Method.UCP_METHOD_DISCOVER)
                {
                    // The device ID is the sender's MAC as a number; the onFound subscriber must
                    // set ResolvedDevice to an AbstractDevice for that ID, otherwise the cast or
                    // the property writes throw and the reply is dropped.
                    ResolveDeviceEventArgs resolveArgs = new ResolveDeviceEventArgs() { DeviceID = response.Header.SourceAsMAC.ToUInt64() };
                    onFound(this, resolveArgs);
                    AbstractDevice device = (AbstractDevice)resolveArgs.ResolvedDevice;

                    device.IP = SenderEndPoint.Address;
                    device.SysDescr = response.DeviceType;
                    device.Name = response.DeviceName;
                    device.Version = response.FirmwareVersion;
                    device.DeviceType = response.DeviceType;

                    // The follow-up get-IP request goes only to the device that just answered,
                    // addressed by its MAC; its reply is handled by the block below.
                    UDAP_Header_T Request = new UDAP_Header_T(new System.Net.IPEndPoint(System.Net.IPAddress.Any, 17784), response.Header.SourceAsMAC, MIVEVO.UDAP.UDAP.Flags.UCP_FLAGS_REQUEST, MIVEVO.UDAP.UDAP.Method.UCP_METHOD_GET_IP);
                    myLogger.Info("\r\nSend: {0}", Request.ToString());
                    Sock.SendTo(Request.ToArray(), System.Net.Sockets.SocketFlags.None, SenderEndPoint);
                }

                // Looks up the same device again by MAC, fills its network settings and stamps
                // LastContact; the IP itself was already taken from the sender address in the
                // discover branch.
                if (response.Header.Flags == MIVEVO.UDAP.UDAP.Flags.UCP_FLAGS_RESPONSE && response.Header.Method == MIVEVO.UDAP.UDAP.Method.UCP_METHOD_GET_IP)
                {
                    ResolveDeviceEventArgs resolveArgs = new ResolveDeviceEventArgs() { DeviceID = response.Header.SourceAsMAC.ToUInt64() };
                    onFound(this, resolveArgs);
                    AbstractDevice device = (AbstractDevice)resolveArgs.ResolvedDevice;

                    device.Gateway = response.Gateway;
                    device.SubnetMask = response.SubnetMask;
                    device.useDHCP = response.useDHCP;
                    device.LastContact = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                myLogger.Error(ex.ToString());
            }
        }

        private void RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            // e carries Cancelled and Error from DoWork and is passed on unchanged as
            // AsyncCompletedEventArgs.
            if (this.onComplete != null) { this.onComplete(this, e); }
        }
        private void ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            if (this.onProgress != null)
            {
                // UserState is null for the 0 and 100 reports, so InfoText is null for those.
                this.onProgress(this, new ProgressEventArgs()
                {
                    Percent = e.ProgressPercentage,
                    InfoText = (String)e.UserState,
                });
            }
        }

        #region IFinder Members

        public event EventHandler<ResolveDeviceEventArgs> onFound;

        public event EventHandler<ProgressEventArgs> onProgress;

        public event EventHandler<AsyncCompletedEventArgs> onComplete;

        #endregion

    }

}
