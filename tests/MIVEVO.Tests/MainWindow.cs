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
					Xunit.Assert.NotNull(DataFolder.Root);
					form = new MainForm();
					// Behind the check: the window's Load step (licence and disclaimer) is where the
					// check runs; the test takes over after it, with the device count a licence gives.
					form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
					MIVEVO.GUI.Dialogs.SplashScreen.HideSplash();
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
