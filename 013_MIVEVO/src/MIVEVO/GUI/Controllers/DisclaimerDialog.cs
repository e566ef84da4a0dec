using System.Windows.Forms;

namespace MIVEVO.GUI.Controllers
{
    /// <summary>
    /// The disclaimer asked for at start. No disclaimer text ships with the program, so there is
    /// nothing to show.
    /// </summary>
    internal class DisclaimerDialog : Form
    {
        public bool NeedToShow => false;
    }
}
