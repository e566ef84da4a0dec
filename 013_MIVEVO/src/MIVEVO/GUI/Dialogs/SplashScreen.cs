namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// The start-up splash (BSE.Setup.SplashScreenForm) as one static window: RunSplash runs it on
    /// the calling thread, HideSplash closes it for good, SetStatus and ShowSplash reach it while it
    /// is open.
    /// </summary>
    internal static class SplashScreen
    {
        private static BSE.Setup.SplashScreenForm form;
        private static volatile bool hidden;

        public static void RunSplash()
        {
            var splash = new BSE.Setup.SplashScreenForm();
            // Hidden before its window came up: it closes as soon as it shows.
            splash.Load += (s, e) => { if (hidden) splash.Close_SplashScreen(); };
            form = splash;
            if (!hidden) splash.Show_SplashScreen();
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
        }

        public static void ShowSplash()
        {
            Open?.Push_To_Front();
        }
    }
}
