namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// The start-up splash (BSE.Setup.SplashScreenForm) as one static window: RunSplash runs it on
    /// the calling thread, HideSplash closes it for good and returns once its loop has ended, SetStatus
    /// and ShowSplash reach it while it is open.
    /// </summary>
    internal static class SplashScreen
    {
        private static BSE.Setup.SplashScreenForm form;
        private static volatile bool hidden;
        private static readonly System.Threading.ManualResetEvent ended = new System.Threading.ManualResetEvent(false);

        public static void RunSplash()
        {
            try
            {
                var splash = new BSE.Setup.SplashScreenForm();
                // Hidden before its window came up: it closes as soon as it shows.
                splash.Load += (s, e) => { if (hidden) splash.Close_SplashScreen(); };
                form = splash;
                if (!hidden) splash.Show_SplashScreen();
            }
            finally
            {
                ended.Set();
            }
        }

        private static BSE.Setup.SplashScreenForm Open
        {
            get
            {
                var splash = form;
                return splash != null && !hidden && splash.IsHandleCreated ? splash : null;
            }
        }

        public static void SetStatus(string text)
        {
            Open?.UpdateStatus(text);
        }

        public static void HideSplash()
        {
            hidden = true;
            var splash = form;
            if (splash != null && splash.IsHandleCreated) splash.Close_SplashScreen();
            // Mono's Windows Forms shares one X connection between the splash's thread and the
            // window's: a window laid out while the splash's loop still reads X events can wait for
            // its expose event for ever, so the caller goes on only once that loop has ended.
            ended.WaitOne();
        }

        public static void ShowSplash()
        {
            Open?.Push_To_Front();
        }
    }
}
