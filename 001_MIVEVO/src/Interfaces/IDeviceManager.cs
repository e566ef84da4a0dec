using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace MIVEVO.Interfaces
{
	/// <summary>
	/// The device-type specific commands; created by type with the device as its one argument.
	/// </summary>
	public interface IDeviceManager
	{
		event EventHandler<GenericEventArgs<string>> onStart;
		event EventHandler<ProgressEventArgs> onProgress;
		event EventHandler<AsyncCompletedEventArgs> onComplete;
		IDevice ThisDevice { get; set; }
		void SetIP(IPAddress IP, IPAddress SubnetMask, IPAddress Gateway, bool useDHCP);
		void Reset();
		void UploadFirmware(IFirmwareDepot TheFirmwareDepot);
		Uri GetBrowserURI();
		IConfig TheConfig { get; }
		ICommonConfigView CommonParameterView { get; }
		IConfigView ParameterView { get; }
		Dictionary<string, string> GetSNMPColumns();
	}

	public interface IDeviceConfigManager
	{
		void DownloadConfig();
		void UploadConfig();
		void ShowConfigPage();
		void ShowConfigPage(string Filename);
		void SaveConfigFromDeviceToDepot(IConfigDepot TheConfigDepot);
		void SaveConfigFromDepotToDevice(IConfigDepot TheConfigDepot);
		void CompareConfigFromDeviceWithDepot(IConfigDepot TheConfigDepot);
	}

	public interface IDeviceWebBrowsable
	{
		Uri GetBrowserURI();
	}

	/// <summary>
	/// A monitoring job the scheduler runs for one device every Cycle ticks.
	/// </summary>
	public interface IDevicePlugIn
	{
		IDevice ThisDevice { get; set; }
		string Name { get; set; }
		int InitialTimer { get; set; }
		int Cycle { get; set; }
		int Tick { get; set; }
		object Tag { get; set; }
		void Init(Type TypeOfDeviceContainer);
		bool isInRunCondition { get; }
		void DoTheWork();
	}

	/// <summary>
	/// A device search. onFound asks the caller for the device object of an ID.
	/// </summary>
	public interface IFinder
	{
		event EventHandler<ResolveDeviceEventArgs> onFound;
		event EventHandler<ProgressEventArgs> onProgress;
		event EventHandler<AsyncCompletedEventArgs> onComplete;
		void Cancel();
	}

	public interface IIPSet
	{
		event EventHandler<ProgressEventArgs> onProgress;
		event EventHandler<AsyncCompletedEventArgs> onComplete;
		void SetIP(IDevice aDevice, IPAddress aIP, IPAddress aSubnetMask, IPAddress aGateway, bool aUseDHCP);
	}
}
