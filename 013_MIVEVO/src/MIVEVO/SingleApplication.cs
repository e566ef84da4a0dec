using System.Threading;
using System.Windows.Forms;

namespace MIVEVO
{
    /// <summary>
    /// Runs the main window once per user: a second start returns at once.
    /// </summary>
    internal static class SingleApplication
    {
        public static void Run(Form form)
        {
            using (var mutex = new Mutex(true, "MIVEVO.GUI." + System.Environment.UserName, out bool first))
            {
                if (!first) return;
                Application.Run(form);
            }
        }
    }
}
