/*
 * Shows the entries gathered for "GUILogger" in a read-only grid, newest first, through a Csla
 * ObjectListView bound to the designer's binding source. The context menu opens the support log
 * folder or deletes the gathered entries, and its filter submenu narrows the grid by level.
 * Double-clicking a row opens the entry in a details dialog. A 5000 ms timer returns the grid to
 * its first row after scrolling.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using Csla;

using MIVEVO;
using MIVEVO.Helper;
using MIVEVO.GUI;
using MIVEVO.GUI.Dialogs;

namespace MIVEVO.GUI.Logging
{
    internal partial class EventInfoView : UserControl
    {
        public EventInfoView()
        {
            InitializeGUI();
            // Mono paints no cell text in a row lower than the font's line (Verdana falls back to a
            // taller font there).
            EventGridView.RowTemplate.Height = Math.Max(EventGridView.RowTemplate.Height, EventGridView.RowsDefaultCellStyle.Font.Height + 6);
            // In the designer, skip binding to the live event collector.
            if (DesignMode) return;
            eventLogObjectListView = new ObjectListView(EventCollector.GetEventLog("GUILogger"));
            eventLogObjectListView.Sort = "TimeStamp";
            eventLogBindingSource.DataSource = eventLogObjectListView;
            // The descending sort shows the newest entry in row 0, which the timer tick relies on.
            eventLogBindingSource.Sort = "TimeStamp DESC";
        }

        private void myContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == OpenLogFolderMenuItem)
            {
                string folder = MIVEVO.Helper.Environment.CommonLogFolder("support");

                using (Process process = new Process())
                {
                    process.StartInfo.FileName = folder;
                    // Shell execute hands the folder path to the system, which opens it in the
                    // file browser.
                    process.StartInfo.UseShellExecute = true;
                    process.Start();
                }
            }
            if (e.ClickedItem == DeleteLogFolderMenuItem)
            {
                EventCollector.DeleteEventLog("GUILogger");
            }
        }

        private void EventGridView_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so this returns only when no row is selected.
            if (EventGridView.SelectedRows.Count != 1) return;
            // Each bound row item is a Csla ObjectView wrapper; its Object is the underlying log
            // entry.
            NLog.LogEventInfo logEntry = (NLog.LogEventInfo)((Csla.ObjectView)EventGridView.SelectedRows[0].DataBoundItem).Object;
            LogEntryDetailsDialog dialog = new LogEntryDetailsDialog();
            dialog.LogEntry = logEntry;
            dialog.ShowDialog();

        }

        /// <summary>
        /// Runs once, 5000 ms after the view starts or after a scroll: selects row 0 and scrolls it
        /// into view, which puts the user back at the top of the grid.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            if (EventGridView.RowCount >= 1)
            {
                EventGridView.Rows[0].Selected = true;
                EventGridView.FirstDisplayedCell = EventGridView[0, 0];
            }
        }
        private void EventGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling starts the timer, so the grid jumps back to the top 5000 ms later.
            timer1.Start();
        }

        private void MenuItemFilter_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripDropDownItem item = sender as ToolStripDropDownItem;

            StringBuilder filter = new StringBuilder();
            if (item == MenuItemFilterInfo && MenuItemFilterInfo.Checked)
            {
                // Level is compared by its string form; with no wildcards, only an exact "Info"
                // matches.
                filter.Append("Convert([Level], System.String) like 'Info'");
                // Unchecking a sibling re-enters this handler with an empty filter, but the outer
                // call assigns its own filter last.
                MenuItemFilterError.Checked = false;
                MenuItemInfoAndError.Checked = false;
            }
            if (item == MenuItemFilterError && MenuItemFilterError.Checked)
            {
                filter.Append("Convert([Level], System.String) like 'Error'");
                MenuItemFilterInfo.Checked = false;
                MenuItemInfoAndError.Checked = false;
            }

            if (item == MenuItemInfoAndError && MenuItemInfoAndError.Checked)
            {
                MenuItemFilterInfo.Checked = false;
                MenuItemFilterError.Checked = false;
            }

            // An empty string, as for "Info && Error" or after unchecking the active item, shows
            // every entry.
            eventLogObjectListView.Filter = filter.ToString();
        }
    }

}
