/*
 * Gives the trap page its base view and change notification, which the Trap0_IP setter raises.
 */
using System;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class TrapConfigView : MIVEVO.Controls.BaseView, System.ComponentModel.INotifyPropertyChanged
    {
        private void TrapFlags1_Load(object sender, EventArgs e)
        {

        }
    }
}
