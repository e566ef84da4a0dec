/*
 * Shows a right-click popup listing a grid's columns as check boxes, so that checking or
 * unchecking one shows or hides that column. Assigning the grid hooks Click on each of its fixed
 * header rows. A right click there rebuilds the list from the current columns plus a trailing
 * all/none entry, sizes the list and opens the popup at the pointer. The check handler maps each
 * item index to the same column index. The last index is reserved for the all/none entry, whose
 * change is passed on by checking or unchecking each column item in turn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;

namespace MIVEVO.Controls.DGV
{
    #region DataGridViewColumnSelector

    internal class DataGridViewColumnSelector
    {
        /// <summary>
        /// Upper bound in pixels for the list height; longer column lists are cut to this height.
        /// </summary>
        public int MaxHeight = 350;
        public int Width = 200;

        GridControl myGridView;
        CheckedListBox mCheckedListBox;
        /// <summary>
        /// The popup holds the check list's host as its only item, so Items[0] below is that host.
        /// </summary>
        ToolStripDropDown mPopup;

        public DataGridViewColumnSelector()
        {
            mCheckedListBox = new CheckedListBox();
            mCheckedListBox.CheckOnClick = true;
            mCheckedListBox.ItemCheck += new ItemCheckEventHandler(mCheckedListBox_ItemCheck);

            // AutoSize is off so the host takes the size set explicitly on each right click.
            ToolStripControlHost mhost = new ToolStripControlHost(mCheckedListBox);
            mhost.Padding = Padding.Empty;
            mhost.Margin = Padding.Empty;
            mhost.AutoSize = false;

            mPopup = new ToolStripDropDown();
            mPopup.Padding = Padding.Empty;
            mPopup.Items.Add(mhost);

        }

        public DataGridViewColumnSelector(GridControl dgv) : this()
        {
            DataGridView = dgv;
        }

        public GridControl DataGridView
        {
            get { return myGridView; }
            set
            {
                // Handlers move from the old grid's header rows to the new grid's, so a replaced
                // grid no longer opens this popup.
                if (myGridView != null)
                {
                    foreach (Row row in myGridView.FixedHeaderRows)
                    {
                        row.Click -= Header_Click;
                    }
                }
                myGridView = value;
                foreach (Row row in myGridView.FixedHeaderRows)
                {
                    row.Click += Header_Click;
                }
            }
        }

        void Header_Click(object sender, EventArgs me)
        {
            MouseEventArgs e = (MouseEventArgs)me;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The list is rebuilt on every right click, so it shows the columns as they are
                // now; item i stands for Columns[i].
                mCheckedListBox.Items.Clear();

                foreach (Column col in myGridView.Columns)
                {
                    mCheckedListBox.Items.Add(col.Title, col.Visible);
                }

                // Adding a checked item raises ItemCheck, and for the all/none entry that would
                // run its branch and check, and so show, every column. The column items added
                // above raise it too, but only with each column's current visibility.
                mCheckedListBox.ItemCheck -= new ItemCheckEventHandler(mCheckedListBox_ItemCheck);
                mCheckedListBox.Items.Add("(all / none)", true);
                mCheckedListBox.ItemCheck += new ItemCheckEventHandler(mCheckedListBox_ItemCheck);

                // About 16 pixels per item plus 7: 11 items give 183, while 25 items give 407,
                // which is capped to 350.
                int h = mCheckedListBox.Items.Count * 16 + 7;
                mCheckedListBox.Height = (h < MaxHeight) ? h : MaxHeight;
                mCheckedListBox.Width = Width;
                // Under Mono the host (and the popup with it) keeps the list's first size, 5 rows,
                // and places the grown list above its top: the host is sized to the list and the
                // list put back at the host's place.
                mPopup.Items[0].Size = mCheckedListBox.Size;
                mCheckedListBox.Location = mPopup.Items[0].Bounds.Location;

                mPopup.Show(myGridView.PointToScreen(new Point(e.X, e.Y)));

            }

        }

        private void mCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The index just past the columns is the all/none entry. Checking each column item
            // raises ItemCheck again for that item, and that call takes the else branch and sets
            // the column's visibility.
            if (e.Index == myGridView.Columns.Count)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    for (int i = 0; i < myGridView.Columns.Count; i++)
                        mCheckedListBox.SetItemChecked(i, true);
                }
                else
                {
                    for (int i = 0; i < myGridView.Columns.Count; i++)
                        mCheckedListBox.SetItemChecked(i, false);
                }
            }
            else
            {
                // NewValue is the state the item is about to take, so the column follows the box
                // as clicked.
                myGridView.Columns[e.Index].Visible = (e.NewValue == CheckState.Checked);
            }
        }

    }

    #endregion
}
