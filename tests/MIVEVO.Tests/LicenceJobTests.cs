/*
 * Runs the program's start and licence handling with no licence file present. The real entry point
 * runs on its own STA thread, and the licence dialog is found through Application.OpenForms. The
 * License singleton's Valid and LicenseString are checked as codes are set, along with the request
 * data's field checks and the request file SaveRequest writes. The dialog-caption test goes
 * through MainWindow.Run and MainWindow.OnDialog instead, so it runs on the shared UI thread
 * behind the check.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIVEVO.GUI;
using MIVEVO.License;
using MIVEVO.ValidationRules;
using Xunit;

namespace MIVEVO.Tests
{
	/// <summary>The start and the licence dialog, with no licence on this machine.</summary>
	public class LicenceJobTests
	{
		[Fact]
		public void StartShowsTheLicenceDialogAndCancelEndsTheProgram()
		{
			Assert.NotNull(DataFolder.Root);
			// Without this file the start must come up with the licence dialog, which the loop
			// below waits for.
			File.Delete(Helper.Environment.CommonConfigFolder("license.txt"));
			var main = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
			// The entry point builds Windows Forms windows, so the thread needs a single-threaded
			// apartment, set before Start.
			main.SetApartmentState(ApartmentState.STA);
			main.Start();
			Form dialog = null;
			// Up to 200 polls of 100 ms, so the dialog has about 20 seconds to open.
			for (int i = 0; i < 200 && dialog == null; i++)
			{
				Thread.Sleep(100);
				dialog = Application.OpenForms.OfType<dradaTia.enNetConfigurator.GUI.LicenseDialog>().FirstOrDefault();
			}
			Assert.NotNull(dialog);
			Assert.False(MIVEVO.GUI.License.Instance().Valid);
			// The dialog lives on the program's thread, so DialogResult is set through
			// BeginInvoke; setting it closes the modal dialog, and Cancel must then end the
			// program.
			dialog.BeginInvoke(new Action(() => dialog.DialogResult = DialogResult.Cancel));
			Assert.True(main.Join(20000), "the program did not end after Cancel");
		}

		[Fact]
		public void DialogOkAndCaptionFollowTheLicence()
		{
			MainWindow.Run(form =>
			{
				var licence = MIVEVO.GUI.License.Instance();
				MainWindow.OnDialog<dradaTia.enNetConfigurator.GUI.LicenseDialog>(() => form.AppStatus.ApplicationShowLicenseDialog = true, dialog =>
				{
					var ok = MainWindow.Part<Button>(dialog, "OkayButton");
					var caption = MainWindow.Part<Control>(dialog, "BackPanel");
					// As recalcLicense sets it for a code that checks out.
					typeof(MIVEVO.GUI.License).GetProperty("Valid").SetValue(licence, true);
					Assert.True(ok.Enabled);
					Assert.Equal(licence.LicenseString, caption.Text);
					// Typing a code that does not check out must disable OK and switch the caption
					// to the NOK text at once.
					MainWindow.Part<TextBox>(dialog, "KeyBox").Text = "80FFFFFFFF0";
					Assert.False(ok.Enabled);
					Assert.Equal(StringPool.GetString("License:NOK"), caption.Text);
					// Closing the dialog lets OnDialog's Open call return.
					dialog.DialogResult = DialogResult.Cancel;
				});
			});
		}

		[Fact]
		public void WrongAndMalformedCodesLeaveTheLicenceInvalid()
		{
			Assert.NotNull(DataFolder.Root);
			var licence = MIVEVO.GUI.License.Instance();
			// Three codes of different shapes; setting LicenseCode alone recomputes Valid and
			// LicenseString, to invalid each time.
			foreach (var code in new[] { "80FFFFFFFF0", "12345", "ZZZZZZZZZZZ" })
			{
				licence.RequestData.LicenseCode = code;
				Assert.False(licence.Valid, code);
				Assert.Equal(StringPool.GetString("License:NOK"), licence.LicenseString);
			}
		}

		[Fact]
		public void RequestDataRefusesAnEmptyRequiredField()
		{
			var data = new LicenseRequestData();
			// The setter validates: an empty value throws, while a filled one is kept as given.
			Assert.Throws<ValidationException>(() => data.Name = "");
			data.Name = "Erika Mustermann";
			Assert.Equal("Erika Mustermann", data.Name);
		}

		[Fact]
		public void RequestFileIsWrittenWithTheFieldsReplaced()
		{
			Assert.NotNull(DataFolder.Root);
			var licence = MIVEVO.GUI.License.Instance();
			licence.RequestData.Name = "Erika Mustermann";
			licence.RequestData.DeviceCount = 25;
			string request = Helper.Environment.UserDocuments("Request.rtf");
			// Deleting first makes sure the text read below comes from this SaveRequest.
			File.Delete(request);
			try
			{
				licence.SaveRequest();
			}
			catch (Win32Exception)
			{
				// Opening the file needs a program registered for .rtf; this machine has none.
			}
			string text = File.ReadAllText(request);
			Assert.Contains("Erika Mustermann", text);
			Assert.Contains(licence.UUID, text);
			Assert.Contains("Devices: 25", text);
			// No '$' may remain, so every field the template marks was replaced.
			Assert.DoesNotContain("$", text);
		}
	}
}
