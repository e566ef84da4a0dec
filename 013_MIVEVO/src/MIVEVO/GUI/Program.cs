/*
 * Starts the Windows Forms application. It first handles an uninstall request from the command
 * line, then installs exception handlers that show an error dialog. After calling
 * Mitatia2MIVEVO.MoveFiles it runs the main form through SingleApplication. Once the form closes,
 * it launches an external updater if one was requested.
 */
namespace MIVEVO.GUI
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using MIVEVO.GUI.Dialogs;
    using MIVEVO.GUI.BusinessTasks;

    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Checked before any handler or form is set up, so an uninstall run only starts
            // msiexec and returns.
            if (HandleUninstallArgument())
            {
                return;
            }
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            Application.ThreadException += Program.ApplicationThreadException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Mitatia2MIVEVO.MoveFiles();

                MainForm g = new MainForm();
                MIVEVO.SingleApplication.Run(g);

                // Runs after the message loop ends. update.exe from the common configuration
                // folder receives two quoted arguments: the product code read from the registry
                // key named in the update file, and the MSI path.
                if (g.Updater.UpdateRunAfterExit)
                {
                    // Programm updaten
                    string ProductCode = (string)
                        Microsoft.Win32.Registry.GetValue(g.Updater.UpdateInfoFile.RegKey, "ProductCode", "");

                    string MSIFile = MIVEVO.Helper.Environment.CommonConfigFolder(g.Updater.UpdateInfoFile.MSIPackage);

                    string tool = MIVEVO.Helper.Environment.CommonConfigFolder(@"update.exe");
                    System.Diagnostics.Process.Start(tool, "\"" + StripQuotes(ProductCode) + "\" \"" + StripQuotes(MSIFile) + "\"");
                }
            }
            catch (Exception t)
            {
                // Startup failures go to the same dialog as UI-thread exceptions; the sender is
                // null here.
                ApplicationThreadException(null, new System.Threading.ThreadExceptionEventArgs(t));
            }
        }

        private static void CurrentDomainUnhandledException(object e, UnhandledExceptionEventArgs m)
        {
            bool EXT = false;
            try
            {
                Exception x = (Exception)m.ExceptionObject;
                ExceptionDialog c = new ExceptionDialog(x);
                // Cancel in the dialog ends the application; logging happens only after the dialog
                // is closed.
                if (c.ShowDialog() == DialogResult.Cancel)
                {
                    EXT = true;
                }
                MIVEVO.Logger.GetCurrentClassLogger().FatalException("Fatal", x);
            }
            finally
            {
                if (EXT)
                {
                    Application.Exit();
                }
            }
        }

        public static void ApplicationThreadException(object e, System.Threading.ThreadExceptionEventArgs m)
        {
            bool EXT = false;
            try
            {
                ExceptionDialog g = new ExceptionDialog(m.Exception);
                if (g.ShowDialog() == DialogResult.Cancel)
                {
                    EXT = true;
                }
            }
            finally
            {
                if (EXT)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Looks for an argument whose part before the first '=' is /u in any letter case. For
        /// example, /U=ABC starts msiexec /x "ABC" and returns true; without such an argument it
        /// returns false.
        /// </summary>
        public static bool HandleUninstallArgument()
        {
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                if (arg.Split('=')[0].ToLower() == "/u")
                {
                    string p = arg.Split('=')[1];
                    string WinD = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(WinD + "\\msiexec.exe", "/x \"" + StripQuotes(p) + "\"");
                    System.Diagnostics.Process.Start(info);
                    Application.Exit();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes embedded double quotes so a value cannot break the quoting of the command line
        /// it is inserted into; null passes through unchanged.
        /// </summary>
        private static string StripQuotes(string value)
        {
            return value == null ? value : value.Replace("\"", string.Empty);
        }

    }
}
