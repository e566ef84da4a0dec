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
		private static Control invoker;

		/// <summary>
		/// One UI thread for every window of the test run (Mono's Windows Forms copes badly with
		/// windows made on several threads one after the other).
		/// </summary>
		private static Control Invoker
		{
			get
			{
				if (invoker == null)
				{
					var ready = new ManualResetEvent(false);
					var thread = new Thread(() =>
					{
						invoker = new Control();
						invoker.CreateControl();
						ready.Set();
						Application.Run();
					}) { IsBackground = true };
					thread.SetApartmentState(ApartmentState.STA);
					thread.Start();
					ready.WaitOne();
					// The loop ends before the runner unloads the test's domain: a thread waiting in X's
					// poll may miss the unload's abort, and the unload then waits for it for good.
					AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
					{
						invoker.BeginInvoke(new System.Action(Application.ExitThread));
						thread.Join(10000);
					};
				}
				return invoker;
			}
		}

		/// <summary>Runs Body on the UI thread with the window built behind the licence check.</summary>
		public static void Run(Action<MainForm> Body)
		{
			Exception failure = null;
			Invoker.Invoke(new Action(() =>
			{
				MainForm form = null;
				try
				{
					// Mono sends every WindowsFormsSynchronizationContext.Post to one static control, made
					// on the first thread that made a control; a program has one UI thread, a test process
					// one per window, so each window's thread takes that control over.
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
					var invoke = new Control();
					invoke.CreateControl();
					typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, invoke);
					Xunit.Assert.NotNull(DataFolder.Root);
					form = new MainForm();
					// Behind the check: the window's Load step (licence and disclaimer) is where the
					// check runs; the test takes over after it, with the device count a licence gives.
					form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
					Device.AbstractDeviceBindingList.ForegroundIndex = 100;
					// As Load does: the splash is hidden, then the startup timer's step runs.
					GUI.Dialogs.SplashScreen.HideSplash();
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
					// The window's trap listener holds UDP 162 until its process ends; a test process
					// builds many windows, so each one's is stopped here.
					if (form != null) StopTrapListener(Field<object>(form, "controllers"));
					// Closed the way the program closes (the tray icon goes, the pools stop), with
					// nothing left to ask about.
					if (form != null && !form.IsDisposed)
					{
						form.AppStatus.DeviceListDirty = false;
						form.Close();
						form.Dispose();
					}
				}
			}));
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

		private static void StopTrapListener(object Controllers)
		{
			object snmp = Controllers.GetType().GetField("SnmpController").GetValue(Controllers);
			object listener = snmp?.GetType().GetField("_listener", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(snmp);
			listener?.GetType().GetMethod("Stop").Invoke(listener, null);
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
				// Mono's DoEvents raises no Idle, where the grid hands its selection to the list.
				Application.RaiseIdle(EventArgs.Empty);
				Thread.Sleep(20);
			}
		}
	}
}
