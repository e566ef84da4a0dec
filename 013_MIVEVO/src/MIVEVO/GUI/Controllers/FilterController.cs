namespace MIVEVO.GUI.Controllers
{
    /// <summary>
    /// Created with the other controllers. The filter commands of the model are handled by the views
    /// and controllers that own them, so this one only holds the model.
    /// </summary>
    internal class FilterController
    {
        public FilterController(MIVEVO.GUI.Model.ApplicationModel model)
        {
            StatusSource = model;
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource { get; }
    }
}
