namespace MIVEVO.GUI.Runtime
{
    /// <summary>
    /// Stand-in: called first by the task pane; nothing in the program shows what it set up, so it
    /// does nothing.
    /// </summary>
    internal static class Startup
    {
        public static void Initialize()
        {
        }
    }
}
