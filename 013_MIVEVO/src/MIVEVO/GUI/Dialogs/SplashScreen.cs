namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// The start-up splash (BSE.Setup.SplashScreenForm) as one static window: RunSplash runs it on
    /// the calling thread, HideSplash closes it, ShowSplash brings it to the front while it is open.
    /// </summary>
    internal static class SplashScreen
    {
        private static BSE.Setup.SplashScreenForm form;

        public static void RunSplash()
        {
            form = new BSE.Setup.SplashScreenForm();
            form.Show_SplashScreen();
        }

        public static void SetStatus(string text)
        {
            if (form != null && form.IsHandleCreated) form.UpdateStatus(text);
        }

        public static void HideSplash()
        {
            if (form != null && form.IsHandleCreated) form.Close_SplashScreen();
        }

        public static void ShowSplash()
        {
            if (form != null && form.IsHandleCreated && !form.IsDisposed) form.Push_To_Front();
        }
    }
}
