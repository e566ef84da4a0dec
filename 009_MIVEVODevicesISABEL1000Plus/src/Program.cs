/*
 * Loads one device configuration, either from the first file in a device folder or over HTTP,
 * shows it in a dialog page, and on OK writes it back through the same kind of repository it came
 * from. The config must be loaded before the view is built around it.
 */
using System;
using System.Windows.Forms;
using MIVEVO.Config;
using MIVEVO.Interfaces;
using MIVEVO.Devices.ISABEL1000Plus;
using System.Net;

namespace MIVEVO.Devices.ISABEL1000Plus
{
    internal static  class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles(); 
            Application.SetCompatibleTextRenderingDefault(false); 
            
            new OpenFromForm();

            // This one flag picks both the load source and the save target, so the two always
            // match.
            bool IsLoadWithHttpRepository = true;

            IPAddress ip = IPAddress.Parse("192.168.2.200");
            string schloesselnummer = "";

            IConfig myconfig = new Config();
            
            string path = String.Empty;

            if (!IsLoadWithHttpRepository)
            {
                string[] files = System.IO.Directory.GetFiles(Helper.Environment.DeviceConfigFolder +
                   @"\ISABEL1000Plus");

                if (files.Length == 0)
                {
                    throw new Exception("Keine Konfigurationen im Depot");
                }

                // Only the first file GetFiles returns is used, and its path is kept for saving.
                path = files[0];

                FileRepository repo = new FileRepository();

                repo.Load(path);

                myconfig.Load(repo);
            }
            else
            {
                IsabelHTTPRepository repository = new IsabelHTTPRepository();

                repository.Load(ip, schloesselnummer);

                myconfig.Load(repository);
            }
            IConfigView view = new MIVEVO.Devices.ISABEL1000Plus.ConfigView.TheView(myconfig);
            IConfigPage page = new ConfigPage();
            page.View = view;

            // Any result other than OK exits without saving anything.
            if (page.ShowDialog() != DialogResult.OK)
                return;


            try
            {
                if (IsLoadWithHttpRepository)
                {
                    // A fresh repository is filled from the config, then sent to the address and
                    // key used for loading.
                    var repo2 = new IsabelHTTPRepository();
                    myconfig.Save(repo2);
                    repo2.Save(ip, schloesselnummer);

                }
                else
                {
                    MIVEVO.Config.FileRepository repo3 = new MIVEVO.Config.FileRepository();
                    myconfig.Save(repo3);
                    repo3.Save(path);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text and returns before the success message.
                MessageBox.Show(ex.ToString());
                return;
            }

            MessageBox.Show("Save ok");

        }
    }
}
