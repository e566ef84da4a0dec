namespace MIVEVO.GUI.Controllers
{
    /// <summary>
    /// Created with the other controllers. The firmware commands of the model are handled by the views
    /// and controllers that own them, so this one only holds the model.
    /// </summary>
    internal class FirmwareController
    {
        public FirmwareController(MIVEVO.GUI.Model.ApplicationModel model)
        {
            StatusSource = model;
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource { get; }
    }
}
