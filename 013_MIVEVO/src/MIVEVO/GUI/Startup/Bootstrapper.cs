namespace MIVEVO.GUI.Startup
{
    /// <summary>
    /// Stand-in: called first by the main window; nothing in the program shows what it set up, so it
    /// does nothing.
    /// </summary>
    internal static class Bootstrapper
    {
        public static void Initialize()
        {
        }
    }
}
