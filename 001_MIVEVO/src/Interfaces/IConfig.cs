/*
 * Contracts for device configurations and the depots that supply them. A configuration loads its
 * elements from a repository's Content bytes and saves them back. Each element gives a view that
 * exposes its data struct and a settable version. Depots look up the active configuration file and
 * the firmware by device type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MIVEVO.Interfaces
{
	/// <summary>
	/// A device configuration: elements read from and written to a repository's bytes.
	/// </summary>
	public interface IConfig : INotifyPropertyChanged
	{
		IEnumerable<IConfigElement> Elements { get; }
		/// <summary>
		/// The setter lets a caller mark the configuration as changed or clear that mark.
		/// </summary>
		bool isDirty { get; set; }
		void Load(IConfigRepository Repository);
		void Save(IConfigRepository Repository);
	}

	public interface IConfigElement
	{
		int ID { get; }
		int Version { get; }
		IConfigElementView View { get; }
	}

	public interface IConfigElementView : INotifyPropertyChanged
	{
		IConfigElementData Data { get; }
		/// <summary>
		/// The view's version can be set, while the element itself exposes its version read-only.
		/// </summary>
		int Version { get; set; }
	}

	/// <summary>Marks a configuration element's data struct.</summary>
	public interface IConfigElementData { }

	/// <summary>Marks a class holding the GUI views of a configuration.</summary>
	public interface IConfigGuiObject { }

	public interface IConfigView : IDisposable { }

	public interface ICommonConfigView : IDisposable { }

	public interface IConfigPage
	{
		IConfigView View { get; set; }
		DialogResult ShowDialog();
	}

	public interface IConfigRepository
	{
		byte[] Content { get; set; }
		/// <summary>
		/// An Equals overload that takes another repository, next to the one inherited from object.
		/// </summary>
		bool Equals(IConfigRepository CompareWith);
	}

	public interface IConfigInfo
	{
		bool isActiv { get; set; }
		FileInfo File { get; set; }
		string DeviceType { get; set; }
	}

	public interface IConfigDepot
	{
		string GetDefaultConfigFileName(IDevice TheDevice);
		IConfigInfo GetActiv(string DeviceType);
	}

	public interface IFirmwareDepot
	{
		byte[] GetFirmware(string DeviceType);
		IFirmwareInfo GetFirmwareInfo(string DeviceType);
	}

	public interface IFirmwareInfo
	{
		string DeviceType { get; }
		string VersionString { get; }
		DateTime CreateTime { get; }
		string FullFileName { get; }
		DateTime FileTime { get; }
		string Status { get; }
		string FileName { get; }
	}
}
