/*
 * Discovers UDAP devices from each address returned by NetworkConfiguration.GetTCPIPSettings that
 * is not in the blacklist, running the whole scan on a BackgroundWorker. For each address it opens
 * an AsyncSocket on port 17784 and multicasts a DISCOVER request to 224.0.0.1. During a 4-second
 * wait, Sock_OnRecvEvent fills myFoundDevices from the replies. It then sends GET_IP to each found
 * MAC, waits 500 ms so the handler can add gateway, mask and DHCP data, and merges every entry
 * into the device that the onFound handler resolves. The scan loop and the receive handler share
 * myFoundDevices and CurrentHostIP, and callers see progress and completion through onProgress and
 * onComplete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ComponentModel;
using MIVEVO.UDAP;
using MIVEVO.Network;
using MIVEVO.Device;
using NLog;

namespace MIVEVO.Finder
{
	public class MulticastScanUDAPFinder : Interfaces.IFinder
	{
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();
		
		public event EventHandler<ResolveDeviceEventArgs> onFound;
		public event EventHandler<ProgressEventArgs> onProgress;
		public event EventHandler<AsyncCompletedEventArgs> onComplete;
		
		private BackgroundWorker bw = new BackgroundWorker();

		/// <summary>
		/// Keyed by device MAC and cleared before each adapter address, so entries only hold
		/// replies from the current pass. A second DISCOVER reply from the same MAC makes Add throw
		/// in the handler, where it is logged and the first entry is kept.
		/// </summary>
		private Dictionary<MACAddressT, FoundDevice> myFoundDevices = new Dictionary<MACAddressT, MulticastScanUDAPFinder.FoundDevice>();
		/// <summary>
		/// Address of the adapter being scanned; the receive handler copies it into each found
		/// device's Message.
		/// </summary>
		private IPAddress CurrentHostIP = IPAddress.Any;
		private List<IPAddress> myBlackList = null;

		struct FoundDevice
		{
			public AbstractDevice Device;
			public IPEndPoint EP;
		}
		
		/// <summary>
		/// BlackList must not be null, since DoWork calls Contains on it for every adapter address.
		/// </summary>
		public MulticastScanUDAPFinder(List<IPAddress> BlackList)
		{
			myBlackList = BlackList;
			
			bw.WorkerReportsProgress = true;
			bw.WorkerSupportsCancellation = true;
			
			bw.DoWork += DoWork;
			bw.ProgressChanged += ProgressChanged;
			bw.RunWorkerCompleted += RunWorkerCompleted;
		}
		
        public void Scan()
		{
            // onFound is required because the merge step asks it for the resolved device of every
            // MAC found.
            if (onFound == null) { throw new Exception("onFound is not set. Please read IFinder description"); }

			if (bw.IsBusy)
			{
				throw new Exception("Scan is in progress. Can't start now");
			}
			// Passing this as the argument gives DoWork the instance through e.Argument.
			bw.RunWorkerAsync(this);
		}
		public void Cancel()
		{
			if (bw.IsBusy || bw.CancellationPending == false)
			{
				bw.CancelAsync();
			}
			
		}

		private void DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker Sender = (sender as BackgroundWorker);
			MulticastScanUDAPFinder Me = (MulticastScanUDAPFinder)e.Argument;
			try
			{
				ResolveDeviceEventArgs rdeA; AbstractDevice ad;
				
				Int32 TotalStepsToDo = 0;
				Int32 ActualStep = 0;
				
								
				List<NetworkConfiguration.AdapterTCPIPSettings> lTCPIPSettings = NetworkConfiguration.GetTCPIPSettings();
				List<IPAddress> lIPs = new List<IPAddress>();
				foreach (var ts in lTCPIPSettings)
				{
					foreach (var a in ts.IPs)
					{
						
						if (Me.myBlackList.Contains(a) == false)
						{
							lIPs.Add(a);
						}
					}
				}
				// Ten progress steps per address cover the ten 400 ms waits, plus five spare. With
				// 2 addresses the total starts at 25, so after the first address's waits progress
				// is 10/25 = 40%.
				TotalStepsToDo += lIPs.Count() * 10;
				TotalStepsToDo += 5;
				
				Sender.ReportProgress(0);
				
		
				foreach (var aHostIP in lIPs)
				{
					CurrentHostIP = aHostIP;
					
					// Cancellation is checked only between addresses, so a pass already under way
					// runs to its end.
					if (Sender.CancellationPending)
					{
						e.Cancel = true;
						break;
					}
					myFoundDevices.Clear();
					
					myLogger.Info("Now scanning: {0}", CurrentHostIP.ToString());
					
					// Bound to the adapter address on port 17784 with the multicast group as
					// target; replies arrive through Sock_OnRecvEvent while this loop sleeps.
					using (AsyncSocket Sock = new AsyncSocket(new IPEndPoint(CurrentHostIP, 17784), new IPEndPoint(IPAddress.Parse("224.0.0.1"), 17784)))
					{
						Sock.OnRecvEvent += new AsyncSocket.OnRecv (Sock_OnRecvEvent);
						
						// scan multicast
						UDAP_Header_T outgoing_request = new UDAP_Header_T(Sock.LocalEndpoint, UDAP.UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.UDAP.Method.UCP_METHOD_DISCOVER);

						Sock.SendTo(outgoing_request.ToArray(), SocketFlags.None, Sock.TargetEndpoint);
						// Ten 400 ms sleeps give devices a 4-second window to answer DISCOVER.
						for (Int32 i = 0; i < 10; i++)
						{
							System.Threading.Thread.Sleep(400);
							ActualStep++;
							ReportPercentage(Sender, TotalStepsToDo, ActualStep, CurrentHostIP.ToString());
						}
						
						// Each found device adds one step, so with 3 devices a total of 25 becomes
						// 28.
						TotalStepsToDo += myFoundDevices.Count;
						
						foreach (FoundDevice fd in myFoundDevices.Values)
						{
							UDAP_Header_T outgoing_request_GET_IP = new UDAP_Header_T(new IPEndPoint(IPAddress.Any, 17784), fd.Device.MAC, UDAP.UDAP.Flags.UCP_FLAGS_REQUEST, UDAP.UDAP.Method.UCP_METHOD_GET_IP);
							
							myLogger.Info("Found {0}", fd.Device.MAC.ToString());
							
							// new IPAddress(0L) is 0.0.0.0. A device that answered from that
							// address cannot be reached by unicast, so its GET_IP goes to the
							// multicast group instead.
							if (fd.EP.Address.Equals(new IPAddress(0L)) == false)
							{
								myLogger.Info("Send IP_METHOD_GET_IP", fd.Device.MAC.ToString());
								Sock.SendTo(outgoing_request_GET_IP.ToArray(), SocketFlags.None, fd.EP);
							}
							else
							{
								Sock.SendTo(outgoing_request_GET_IP.ToArray(), SocketFlags.None, Sock.TargetEndpoint);
								myLogger.Info("Device {0} answered with IP 0.0.0.0: Send UCP_METHOD_GET_IP via Multicast.", fd.Device.MAC.ToString());
							}
							
							System.Threading.Thread.Sleep(10);
							ReportPercentage(Sender, TotalStepsToDo, ActualStep++, CurrentHostIP.ToString());
						}
						
						// Gives GET_IP replies time to reach the handler, which writes gateway,
						// mask and DHCP settings into the stored device before the merge below
						// reads them.
						System.Threading.Thread.Sleep(500);
						
						foreach (FoundDevice fd in myFoundDevices.Values)
						{
							//get the lean device from the gui
							rdeA = new ResolveDeviceEventArgs();
							rdeA.DeviceID = fd.Device.MAC.ToUInt64();
							// The handler must set ResolvedDevice to an AbstractDevice; if it
							// stays null, the assignment to ad.IP below throws and ends the scan.
							onFound(this, rdeA);
														
							//now we have the full device from gui and our device from remote
							//merge the properties together, do not overwrite full device reference
							ad = (AbstractDevice)rdeA.ResolvedDevice;
							
							//now we do the magic of merging! 
							ad.IP 			= fd.Device.IP; 
                            ad.Gateway = fd.Device.Gateway;
                            ad.SubnetMask = fd.Device.SubnetMask;
                            ad.useDHCP = fd.Device.useDHCP;
                            ad.LastContact = DateTime.Now;
                            ad.SysDescr = fd.Device.DeviceType;
							ad.Name			= fd.Device.Name;
							ad.Message 		= fd.Device.Message;
							ad.Version 		= fd.Device.Version;					
                            ad.DeviceType = fd.Device.DeviceType;
						}
						ActualStep++;
						ReportPercentage(Sender, TotalStepsToDo, ActualStep, CurrentHostIP.ToString());
						
						Sock.Close();
					}
				}
				Sender.ReportProgress(100);
			}
			catch (Exception ex)
			{
                myLogger.Error( ex.ToString()  );
                // Rethrown so the BackgroundWorker hands the exception to RunWorkerCompleted as
                // e.Error, which onComplete then receives.
                throw ex;
			}
		}
		
		void ReportPercentage(BackgroundWorker bw, Int32 Total, Int32 Current, string Text)
		{
			// Truncated to a whole percent before capping at 100; Current 10 of Total 25 gives 40.
			Double step = (Int32)((Double)Current / (Double)Total * 100.0);
			bw.ReportProgress( (Int32)Math.Min(step, 100.0), "Interface: " + Text);
		}
		
		
		
		
		/// <summary>
		/// Every exception, whether from a missing onFound or from building the response, is logged
		/// here and not passed on.
		/// </summary>
		void Sock_OnRecvEvent (AsyncSocket Sock, byte[] RecvData, IPEndPoint SenderEndPoint)
		{
            try
            {

                if (onFound == null) { throw new Exception("onFound is not set. Please read IFinder description"); }

                UDAP_Response_T response = new UDAP_Response_T(RecvData);

                if (response.Header.Flags == UDAP.UDAP.Flags.UCP_FLAGS_RESPONSE && response.Header.Method == UDAP.UDAP.Method.UCP_METHOD_DISCOVER)
                {
                    myFoundDevices.Add(response.Header.SourceAsMAC,
                        new FoundDevice()
                        {
                            Device = new AbstractDevice()
                            {
                                IP = SenderEndPoint.Address,
                                MAC = response.Header.SourceAsMAC,
                                Version = response.FirmwareVersion,
                                Name = response.DeviceName,
                                Message = string.Format("Found on: {0}", CurrentHostIP),
                                DeviceType = response.DeviceType,
                            },
                            EP = SenderEndPoint
                        }
                        );

                }
                if (response.Header.Flags == UDAP.UDAP.Flags.UCP_FLAGS_RESPONSE && response.Header.Method == UDAP.UDAP.Method.UCP_METHOD_GET_IP)
                {

                    // GET_IP replies are applied only to MACs already found by DISCOVER in this
                    // pass; others are just logged.
                    if (myFoundDevices.Keys.Contains(response.Header.SourceAsMAC) == false)
                    {
                        myLogger.Info("Invalid Response to GetIP() from {0}\r\n", response.Header.SourceAsMAC.ToString());
                    }
                    else
                    {
                        FoundDevice fd = myFoundDevices[response.Header.SourceAsMAC];

                        AbstractDevice FD = myFoundDevices[response.Header.SourceAsMAC].Device;
                        myLogger.Info("Recv UCP_METHOD_GET_IP {0} from {1}", FD.MAC.ToString(), SenderEndPoint.Address.ToString() );
                        FD.Gateway = response.Gateway;
                        FD.SubnetMask = response.SubnetMask;
                        FD.useDHCP = response.useDHCP;
                        FD.LastContact = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                myLogger.Error(ex.ToString());
            }
		}
		
		private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		    if (onComplete != null)
            {
                onComplete(this, e);
		    }
		}

		/// <summary>
		/// UserState is the "Interface: " text from ReportPercentage. The plain 0 and 100 reports
		/// carry none, so InfoText is null for them.
		/// </summary>
		private void ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if ( onProgress != null)
			{
				var p = new ProgressEventArgs
				{
					Percent = e.ProgressPercentage,
					InfoText = (string)e.UserState
				};
				
				onProgress(this, p);
			}
				
		}
	}

}
