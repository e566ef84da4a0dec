/*
 * Event-argument classes that carry one value each (a generic value, progress, a device lookup,
 * received bytes and a pipe error) from a raiser to its handlers.
 */
using System;

namespace MIVEVO
{
	public class GenericEventArgs<T> : EventArgs
	{
		public T Value { get; set; }

		public GenericEventArgs(T aValue)
		{
			Value = aValue;
		}
	}

	public class ProgressEventArgs : EventArgs
	{
		public double Percent { get; set; }
		public string InfoText { get; set; }

		public ProgressEventArgs()
		{
		}

		public ProgressEventArgs(string aInfoText, double aPercent)
		{
			InfoText = aInfoText;
			Percent = aPercent;
		}
	}

	/// <summary>
	/// A finder sets DeviceID; the handler returns the list's device for it in ResolvedDevice.
	/// </summary>
	public class ResolveDeviceEventArgs : EventArgs
	{
		public ulong DeviceID { get; set; }
		/// <summary>
		/// The handler fills this in; the finder reads it back after raising the event.
		/// </summary>
		public object ResolvedDevice { get; set; }
	}

	public class RecvEventArgs : EventArgs
	{
		public byte[] Data { get; private set; }

		public RecvEventArgs(byte[] aData)
		{
			// Stores the given array itself, so later changes to it show through Data.
			Data = aData;
		}
	}

	public class PipeErrorEventArgs : EventArgs
	{
		public Exception Error { get; private set; }

		public PipeErrorEventArgs(Exception aError)
		{
			Error = aError;
		}
	}
}
