using System;
using System.IO;
using MIVEVO.Interfaces;

namespace MIVEVO
{
	/// <summary>
	/// One log file per device under the log folder (log\DeviceLog\&lt;MAC&gt;\device.log): a line
	/// per action with its time and result.
	/// </summary>
	public static class DeviceLogger
	{
		private static readonly object myLock = new object();

		public static string GetPath(IDevice Device)
		{
			string path = Helper.Environment.DeviceLogFolder(Device);
			Directory.CreateDirectory(path);
			return path;
		}

		public static void Log(IDevice Device, string Action, bool Ok, string Format, params object[] Args)
		{
			string line = string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}", DateTime.Now, Action, Ok ? "ok" : "failed",
				StringPool.FormatText(Format, Args));
			lock (myLock)
			{
				File.AppendAllText(GetPath(Device) + "device.log", line + System.Environment.NewLine);
			}
		}
	}
}
