namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// Created by the main window; the dialogs are opened by their own views and controllers.
    /// </summary>
    internal class DialogHost
    {
    }
}
