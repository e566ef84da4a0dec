using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using NLog;

namespace MIVEVO
{
	/// <summary>
	/// Keeps the events of the GUI log (and of any other log asked for) as binding lists, so that a
	/// view can show them. Events are added on the thread that first asked for the list.
	/// </summary>
	public static class EventCollector
	{
		private class EventLog
		{
			public readonly BindingList<LogEventInfo> Events = new BindingList<LogEventInfo>();
			public SynchronizationContext Context;
		}

		private static readonly Dictionary<string, EventLog> myLogs = new Dictionary<string, EventLog>
		{
			{ Logger.GUILoggerName, new EventLog() }
		};

		private static EventLog Get(string Name, bool Create)
		{
			lock (myLogs)
			{
				EventLog log;
				if (!myLogs.TryGetValue(Name, out log) && Create)
				{
					log = new EventLog();
					myLogs[Name] = log;
				}
				return log;
			}
		}

		public static BindingList<LogEventInfo> GetEventLog(string Name)
		{
			var log = Get(Name, true);
			if (log.Context == null)
			{
				log.Context = SynchronizationContext.Current;
			}
			return log.Events;
		}

		public static void DeleteEventLog(string Name)
		{
			var log = Get(Name, false);
			if (log != null)
			{
				Run(log, () => log.Events.Clear());
			}
		}

		internal static void Collect(LogEventInfo Info)
		{
			var log = Get(Info.LoggerName, false);
			if (log != null)
			{
				Run(log, () => log.Events.Add(Info));
			}
		}

		private static void Run(EventLog Log, Action Change)
		{
			if (Log.Context == null || Log.Context == SynchronizationContext.Current)
			{
				lock (Log.Events)
				{
					Change();
				}
			}
			else
			{
				Log.Context.Post(s => Change(), null);
			}
		}
	}
}
