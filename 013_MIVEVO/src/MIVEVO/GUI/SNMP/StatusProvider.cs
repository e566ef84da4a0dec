/*
 * Waits for the application model to report a request to show log files, then opens the selected
 * device's log path through the Windows shell. It also offers a static check that a device's log
 * folder exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MIVEVO.GUI.SNMP
{
	/// <exclude />
	class StatusProvider
	{
		MIVEVO.GUI.Model.ApplicationModel _statusSource;
		public MIVEVO.GUI.Model.ApplicationModel StatusSource { get { return _statusSource; } }

		///<exclude />
		public StatusProvider(MIVEVO.GUI.Model.ApplicationModel e)
		{
			_statusSource = e;			

			_statusSource.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnStatusSourceChanged);
		}

		///<exclude />
		public static bool HasLogFolder(MIVEVO.Interfaces.IDevice e)
		{
			return Directory.Exists(MIVEVO.Helper.Environment.DeviceLogFolder(e));
		}

		///<exclude />
		void OnStatusSourceChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "DeviceListSelecteShowLogfiles":
					DeviceListSelecteShowLogfiles();
					break;
				default:
					break;
			}
		}

		void DeviceListSelecteShowLogfiles()
		{			
			// Nothing happens when no devices or several devices are selected, or when the
			// selected device has no Manager.
			if(_statusSource.DeviceList.Selection.Count == 1)
			{
				var device = _statusSource.DeviceList.Selection[0];
				if(device.Manager != null)
				{
					Process p = new Process();
					// With shell execute on, the path opens in whatever program the shell
					// associates with it.
					p.StartInfo.UseShellExecute = true;
					p.StartInfo.FileName = MIVEVO.DeviceLogger.GetPath(device);
					p.Start();
				}
			}
		}		
	}
}
