using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIVEVO.GUI;

namespace MIVEVO.Tests
{
	/// <summary>
	/// The main window as the program builds it once the licence check has passed: tests start
	/// behind the check by running the window's own start-up steps after construction.
	/// </summary>
	internal static class MainWindow
	{
		/// <summary>Runs Body on a UI thread with the window built behind the licence check.</summary>
		public static void Run(Action<MainForm> Body)
		{
			Exception failure = null;
			var thread = new Thread(() =>
			{
				MainForm form = null;
				try
				{
					Xunit.Assert.NotNull(DataFolder.Root);
					form = new MainForm();
					// Mono's WindowsFormsSynchronizationContext posts through one control made on the first
					// window thread; each test's window thread gets its own, or posts to it are lost.
					var invoker = new Control();
					invoker.CreateControl();
					typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, invoker);
					// Behind the check: the window's Load step (licence and disclaimer) is where the
					// check runs; the test takes over after it, with the device count a licence gives.
					form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
					Device.AbstractDeviceBindingList.ForegroundIndex = 100;
					// The Load step also hides the splash: left open, its window thread takes X events
					// that the window's modal dialogs wait for under Mono.
					var splash = typeof(MIVEVO.GUI.Dialogs.SplashScreen).GetField("form", BindingFlags.Static | BindingFlags.NonPublic);
					for (int i = 0; i < 1000 && !(splash.GetValue(null) is Form s && s.IsHandleCreated); i++) Thread.Sleep(20);
					MIVEVO.GUI.Dialogs.SplashScreen.HideSplash();
					for (int i = 0; i < 1000 && !((Form)splash.GetValue(null)).IsDisposed; i++) Thread.Sleep(20);
					Step(form, "InitializeApplication");
					Application.DoEvents();
					// For a look at the window (a screenshot): MIVEVO_TEST_PAUSE=<ms>.
					Pump(int.Parse(Environment.GetEnvironmentVariable("MIVEVO_TEST_PAUSE") ?? "0"));
					Body(form);
				}
				catch (Exception ex)
				{
					failure = ex is TargetInvocationException ? ex.InnerException : ex;
				}
				finally
				{
					// Ended as the window's close ends it: the plug-in pool stops; the tray icon (no
					// component of the form) goes now, not in a finalizer once this thread is gone.
					var tray = form == null ? null : Field<NotifyAreaController>(form, "trayIconView");
					if (tray != null)
					{
						form.AppStatus.ApplicationClosed = true;
						((IDisposable)typeof(NotifyAreaController).GetField("notifyIcon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tray)).Dispose();
					}
					form?.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null) throw new Exception("Main window: " + failure.Message, failure);
		}

		public static void Step(MainForm Form, string Name, params object[] Args)
		{
			typeof(MainForm).GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, Args);
		}

		public static T Field<T>(MainForm Form, string Name)
		{
			return (T)typeof(MainForm).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
		}

		/// <summary>Lets the window handle what is queued for it for a while.</summary>
		public static void Pump(int Milliseconds)
		{
			var end = DateTime.Now.AddMilliseconds(Milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				// Mono's DoEvents raises no Idle, where the grid hands its selection to the list.
				Application.RaiseIdle(EventArgs.Empty);
				Thread.Sleep(20);
			}
		}
	}
}
