/*
 * Windows Forms entry point that edits one device configuration. The configuration is loaded from
 * one of two sources: over HTTP from the device at the "SwitchAddress" app setting, or from the
 * first file in the device's config folder. It is shown in a dialog through a view wrapping the
 * shared config object. Only if the dialog returns OK is the edited config written back to the
 * same source, through a fresh repository.
 */
using System;
using System.Windows.Forms;
using MIVEVO.Interfaces;
using MIVEVO.Devices.ISABEL1000I1G.Page;
 
namespace MIVEVO.Devices.ISABEL1000I1G
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            new OpenFromForm();

            // Selects the repository type for both load and save, so both branches use the same
            // source.
            bool useWeb = true;

            // Parse throws if the setting is missing or is not a valid IP address.
            System.Net.IPAddress devIP = System.Net.IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["SwitchAddress"]);
            string deviceName = "";
            IConfig fConfig = new Config();
            string selectedConfig = String.Empty;
            if (!useWeb)
            {
                string[] configNames = System.IO.Directory.GetFiles(Helper.Environment.DeviceConfigFolder + @"\ISABEL1000web");
                if (configNames.Length == 0)
                    throw new Exception("Keine Konfigurationen im Depot");
                // Only the first file is edited, and its path is kept so the save overwrites that
                // same file.
                selectedConfig = configNames[0];

                MIVEVO.Config.FileRepository cr = new MIVEVO.Config.FileRepository();
                cr.Load(selectedConfig);
                fConfig.Load(cr);
            }
            else
            {
                MIVEVO.Config.IsabelHTTPRepository cr = new MIVEVO.Config.IsabelHTTPRepository();
                cr.Load(devIP, deviceName);
                fConfig.Load(cr);
            }
            MIVEVO.Interfaces.IConfigView v = new MIVEVO.Devices.ISABEL1000I1G.ConfigView.TheView(fConfig);

            MIVEVO.Interfaces.IConfigPage s = new ConfigPage();
            s.View = v;
            // Cancelling or closing the dialog ends the program without saving.
            if (s.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                if (useWeb)
                {
                    MIVEVO.Config.IsabelHTTPRepository cr = new MIVEVO.Config.IsabelHTTPRepository();
                    fConfig.Save(cr);
                    cr.Save(devIP, deviceName);
                }
                else
                {
                    MIVEVO.Config.FileRepository cr = new MIVEVO.Config.FileRepository();
                    fConfig.Save(cr);
                    cr.Save(selectedConfig);
                }
            }
            catch (Exception x)
            {
                // Any failure while saving shows the full exception text and skips the success
                // message.
                MessageBox.Show(x.ToString());
                return;
            }
            MessageBox.Show("Save ok");
        }
    }
}
