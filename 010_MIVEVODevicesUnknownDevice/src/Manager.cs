/*
 * Manages a device of unknown type. Each IDeviceManager operation either reports a failed outcome
 * through the start, progress and complete events or throws NotImplementedException. The only
 * working parts are a browser address built from the parent device's IP and an empty SNMP column
 * map.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Collections.Generic;

using MIVEVO.Interfaces;


namespace MIVEVO.Devices.UnknownDevice
{
	public class Manager : IDeviceManager
	{
		/// <summary>
		/// Each backing event field starts as an empty delegate, so it can be raised without a null
		/// check even when nothing has subscribed.
		/// </summary>
		EventHandler<GenericEventArgs<string>> _onStart = delegate(object Sender, GenericEventArgs<string> E) { };
		public event EventHandler<GenericEventArgs<string>> onStart {
			add { _onStart += value; }
			remove { _onStart -= value; }
		}
		
		private EventHandler<ProgressEventArgs> _onProgress = delegate(object Sender, ProgressEventArgs E) { };
		public event EventHandler<ProgressEventArgs> onProgress {
			add { _onProgress += value; }
			remove { _onProgress -= value; }
		}
		
		private EventHandler<AsyncCompletedEventArgs> _onComplete = delegate(object Sender, AsyncCompletedEventArgs E) { };
		public event EventHandler<AsyncCompletedEventArgs> onComplete {
			add { _onComplete += value; }
			remove { _onComplete -= value; }
		}
		
		// This is satisfying the IDeviceManager interface
		public IDevice ThisDevice { get; set; }
		
		// A manager for unknown devices
		public Manager (IDevice myParent)
		{
			ThisDevice = myParent;
		}
		
		/// <summary>
		/// Setting the IP is not supported for unknown devices; the operation
		/// completes with a "NotImplemented" error.
		/// </summary>
		public void SetIP(
			IPAddress IP, IPAddress SubnetMask, IPAddress Gateway, bool UseDHCP
			)
		{
			// Raises start, then progress at 100, then complete, all synchronously before
			// returning. The completion carries a TranslatableException with cancelled set to
			// false, so listeners see a finished operation that failed.
			_onStart(this, new GenericEventArgs<string>("SetIP"));
			_onProgress(this, new ProgressEventArgs("", 100));
			_onComplete(this, new AsyncCompletedEventArgs(
				new TranslatableException("NotImplemented", "SetIP"), false, "SetIP"));
		}
		
		public void Reset()
		{
			throw new System.NotImplementedException();
		}
		
		public void UploadFirmware(
			IFirmwareDepot TheFirmwareDepot
			)
		{
			// Follows the same start, progress, complete sequence as SetIP, with "Upload firmware"
			// as both the start argument and the completion user state. The firmware depot is
			// never read.
			_onStart(this, new GenericEventArgs<string>("Upload firmware"));
			_onProgress(this, new ProgressEventArgs("", 100));
			_onComplete(this, new AsyncCompletedEventArgs(
				new TranslatableException("NotImplemented", "Upload firmware"), false, "Upload firmware"));
		}
		
		/// <summary>
		/// Returns the address of the device's web server, http://deviceIP/
		/// </summary>
		public Uri GetBrowserURI()
		{
			// Depends on ThisDevice having been set by the constructor. The IP's string form
			// becomes the host.
			return new Uri(string.Format("http://{0}/", ThisDevice.IP));
		}

		public MIVEVO.Interfaces.IConfig TheConfig {
			get { return null; }
		}

		public MIVEVO.Interfaces.ICommonConfigView CommonParameterView {
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}
		
		public MIVEVO.Interfaces.IConfigView ParameterView {
			get { throw new NotImplementedException(); }
		}

		public Dictionary<String,String> GetSNMPColumns() {
			// Returns a new empty dictionary on every call, so a caller can change it without
			// affecting other callers.
			Dictionary<String,String> snmpColumns = new Dictionary<String,String>();
			return snmpColumns;
		}

	}
}
