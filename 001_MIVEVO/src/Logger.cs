using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using NLog;

namespace MIVEVO
{
	/// <summary>
	/// The program's log, handed on to NLog. GUILogger is the log the user sees: its messages are
	/// StringPool keys of region "Log" (a text that is no key is shown as it is), and its events are
	/// kept by the EventCollector.
	/// </summary>
	public class Logger
	{
		public const string GUILoggerName = "GUILogger";

		private readonly NLog.Logger myLogger;

		public string Name { get { return myLogger.Name; } }

		private Logger(string aName)
		{
			myLogger = LogManager.GetLogger(aName);
		}

		public static Logger GetLogger(string aName)
		{
			return new Logger(aName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Logger GetCurrentClassLogger()
		{
			var type = new StackFrame(1, false).GetMethod().DeclaringType;
			return new Logger(type == null ? "MIVEVO" : type.FullName);
		}

		private static readonly Logger myGUILogger = new Logger(GUILoggerName);
		public static Logger GUILogger { get { return myGUILogger; } }

		private static readonly Logger myLog = new Logger("MIVEVO");
		public static Logger Log { get { return myLog; } }

		private void Write(LogLevel Level, Exception Ex, string Format, object[] Args)
		{
			string text = Name == GUILoggerName
				? StringPool.FormatRegion("Log", Format, Args)
				: StringPool.FormatText(Format, Args);
			var info = new LogEventInfo(Level, Name, null, text, null, Ex);
			myLogger.Log(info);
			EventCollector.Collect(info);
		}

		public void Debug(string Format, params object[] Args) { Write(LogLevel.Debug, null, Format, Args); }
		public void Info(string Format, params object[] Args) { Write(LogLevel.Info, null, Format, Args); }
		public void Warn(string Format, params object[] Args) { Write(LogLevel.Warn, null, Format, Args); }
		public void Error(string Format, params object[] Args) { Write(LogLevel.Error, null, Format, Args); }

		public void DebugException(string Message, Exception Ex) { Write(LogLevel.Debug, Ex, Message, null); }
		public void InfoException(string Message, Exception Ex) { Write(LogLevel.Info, Ex, Message, null); }
		public void WarnException(string Message, Exception Ex) { Write(LogLevel.Warn, Ex, Message, null); }
		public void ErrorException(string Message, Exception Ex) { Write(LogLevel.Error, Ex, Message, null); }
		public void FatalException(string Message, Exception Ex) { Write(LogLevel.Fatal, Ex, Message, null); }

		/// <summary>An unexpected fault of the program itself, logged with its stack.</summary>
		public void InternalError(Exception Ex)
		{
			Write(LogLevel.Error, Ex, Ex.Message, null);
		}
	}
}
