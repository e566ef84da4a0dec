using System;
using System.Linq;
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
					// Behind the check: the window's Load step (licence and disclaimer) is where the
					// check runs; the test takes over after it, with the device count a licence gives.
					form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
					// As Load does first: the splash (its own thread and message loop) is closed; while it runs,
					// its loop can take the X events this window waits for (the window then hangs in Show).
					var splash = typeof(MIVEVO.GUI.Dialogs.SplashScreen).GetField("form", BindingFlags.Static | BindingFlags.NonPublic);
					Func<Form> current = () => (Form)splash.GetValue(null);
					while (current() == null || !current().IsHandleCreated) Thread.Sleep(20);
					MIVEVO.GUI.Dialogs.SplashScreen.HideSplash();
					while (!current().IsDisposed) Thread.Sleep(20);
					Device.AbstractDeviceBindingList.ForegroundIndex = 100;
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
					// The tray icon (and a balloon it shows) goes with the window, as closing hides it;
					// left to the finalizer, it fails on the closed display and the test run ends in error.
					var tray = form == null ? null : Part<object>(form, "trayIconView");
					if (tray != null) Part<NotifyIcon>(tray, "notifyIcon").Dispose();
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

		/// <summary>A private field of one of the window's parts (a view, a dialog).</summary>
		public static T Part<T>(object Owner, string Name)
		{
			return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
		}

		/// <summary>
		/// Runs Open (which shows a modal dialog of type T and returns when it closes) and, once the
		/// dialog is up, Body on the window's thread inside the dialog's loop; Body closes the dialog.
		/// A failure in Body disposes the dialog and is thrown here.
		/// </summary>
		public static void OnDialog<T>(System.Action Open, Action<T> Body) where T : Form
		{
			Exception failure = null;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (dialog == null) return;
				timer.Stop();
				try { Body(dialog); }
				catch (Exception ex) { failure = ex; dialog.Dispose(); }
			};
			timer.Start();
			Open();
			timer.Dispose();
			if (failure != null) throw new Exception("Dialog " + typeof(T).Name + ": " + failure.Message, failure);
		}

		/// <summary>Lets the window work until Done holds (false after Seconds).</summary>
		public static bool PumpUntil(Func<bool> Done, int Seconds = 30)
		{
			var end = DateTime.Now.AddSeconds(Seconds);
			while (!Done() && DateTime.Now < end)
			{
				Pump(50);
			}
			return Done();
		}

		/// <summary>Lets the window handle what is queued for it for a while.</summary>
		public static void Pump(int Milliseconds)
		{
			var end = DateTime.Now.AddMilliseconds(Milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}
	}
}
