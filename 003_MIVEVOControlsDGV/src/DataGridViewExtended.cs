/*
 * Extends the grid so that, when a data source is set, columns are styled from an XML file named
 * after the control and a column selector and an optional filter row are attached. Column widths
 * are then fitted to the control, and each data cell shows its value as a tooltip on hover.
 * Resizing refits the widths. Each added group collapses all groups and hooks its header rows, so
 * a right press on a selected group header raises OnGroupMouseDown. The filter row must be given
 * through FilterValueRow before the data source is assigned, since it is only read in
 * OnDataSourceChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using BSE.Windows.Forms;
using MIVEVO.Attributes;
using MIVEVO.Controls.DGV.Config;
using MIVEVO.Controls.DGV.Filter;
using MIVEVO.Controls.DGV.Resource;
using Environment = MIVEVO.Helper.Environment;
using Xceed.Grid;
using Xceed.Grid.Viewers;
using Image = System.Drawing.Image;

namespace MIVEVO.Controls.DGV
{
    public class DataGridViewExtended : GridControl
    {
        private DataGridViewConfig myConfig;

        private ValueRow myFilterValueRow;
        private DataGridViewFilterRow myFilterRow;

        private ToolTip DataCellToolTip;

        /// <summary>
        /// Raised with the group header row as sender, only for a right mouse press on a selected
        /// row.
        /// </summary>
        public event EventHandler<MouseEventArgs> OnGroupMouseDown = null;

        public DataGridViewExtended()
        {
            DataCellToolTip = new ToolTip();

            // Set the ToolTip defaults.
            DataCellToolTip.InitialDelay = 500;
            DataCellToolTip.ReshowDelay = 150;
        }

        /// <summary>
        /// Use first
        /// </summary>
        public ValueRow FilterValueRow
        {
            // Write-only: the value is only read when the data source changes, so setting it later
            // has no effect until the next data source change.
            set { myFilterValueRow = value; }
        }
        public DataGridViewFilterRow FilterRow
        {
            get { return myFilterRow; }
        }
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);

            // Clearing the data source leaves the columns, selector and filter row as they are.
            if (DataSource == null)
            {
                return;
            }

            BuildColumns();

            // The instance is not stored; it stays reachable through the Click handlers it
            // attaches to the header rows.
            new DataGridViewColumnSelector(this);

            if (myFilterValueRow != null)
            {
                // Built after the columns are styled; it reads the same BindingSource from the
                // grid.
                myFilterRow = new DataGridViewFilterRow(myFilterValueRow);
            }

            AdjustGridColumnSizes();

            foreach (Xceed.Grid.DataCell aDataCell in DataRowTemplate.Cells)
            {
                // Displays the ToolTip when the cell is hovered over.
                aDataCell.MouseEnter += ShowToolTip;
            }
        }

        private void ShowToolTip(object sender, EventArgs e)
        {
            // The tooltip is attached to the whole grid, so each hover replaces the one text it
            // shows; Active is off while the text changes.
            DataCellToolTip.Active = false;
            // A null cell Value gives an empty tooltip text.
            DataCellToolTip.SetToolTip(this, System.Convert.ToString(((DataCell)sender).Value));
            DataCellToolTip.Active = true;
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustGridColumnSizes();
        }

        protected override void OnGroupAdded(GroupAddedEventArgs e)
        {
            base.OnGroupAdded(e);
            // Every group is collapsed whenever any group is added.
            CollapseAllGroups();

            foreach (Row row in e.Group.HeaderRows)
            {
                // ProcessGroupMouseDown ignores senders that are not a GroupManagerRow.
                row.MouseDown += ProcessGroupMouseDown;
            }
        }

        private void BuildColumns()
        {
            // The config file is named after the control's Name; with no file the method returns
            // and the columns keep their defaults.
            string file = Environment.CommonConfigFolder(this.Name + ".config");

            if (File.Exists(file))
            {
                // The XML must deserialize to DataGridViewConfig; a file that does not makes
                // Deserialize throw out of OnDataSourceChanged.
                XmlSerializer serializer = new XmlSerializer(typeof(DataGridViewConfig));
                TextReader tr = new StreamReader(file);
                myConfig = (DataGridViewConfig)serializer.Deserialize(tr);
                tr.Close();
            }
            else
            {
                return;
            }

            if (myConfig.Item == null)
            {
                myConfig.Item = new DataGridViewConfigColumns();
            }

            // Column properties come from the BindingSource's item properties, so any other data
            // source type ends here with an exception.
            BindingSource bs = DataSource as BindingSource;
            if (bs == null)
            {
                throw new System.Exception(@"DataSource is not an BindingSource");
            }

            PropertyDescriptorCollection props = bs.GetItemProperties(null);
            foreach (PropertyDescriptor prop in props)
            {
                // A property is skipped only when a BrowsableAttribute with Browsable false is
                // present; a property with no such attribute counts as visible.
                bool isVisible = true;
                foreach (Attribute att in prop.Attributes)
                {
                    if (att is BrowsableAttribute)
                    {
                        if (!((BrowsableAttribute)att).Browsable)
                        {
                            isVisible = false;
                        }
                    }
                }

                if (isVisible)
                {
                    Column col = this.Columns[prop.Name];
                    // Properties without a column of the same name are skipped.
                    if (col != null)
                    {
                        col.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
                        col.WordWrap = true;
                        
                        // Only the first config entry with the property's name is used, both for
                        // the settings and for the column type.
                        var confs = myConfig.Item.Column.Where(t => t.Name == prop.Name);
                        DataGridViewConfigColumnsColumn conf = confs.FirstOrDefault();

                        var types = myConfig.Item.Column.Where(t => t.Name == prop.Name).Select(t => t.Item);
                        ColumnType type = types.FirstOrDefault();

                        if (conf != null)
                        {
                            // An empty Format keeps the grid's format, and a MinWidth of 0 in the
                            // config means a minimum width of 100.
                            if (conf.Format != "")
                            {
                                col.FormatSpecifier = conf.Format;
                            }

                            if (conf.MinWidth != 0)
                            {
                                col.MinWidth = conf.MinWidth;
                            }
                            else
                            {
                                col.MinWidth = 100;
                            }
                            // The config overrides visibility, grouping and sorting for listed
                            // columns; unlisted columns keep their defaults apart from centring
                            // and word wrap.
                            col.Visible = conf.Visible;
                            col.CanBeGrouped = conf.Groupable;
                            col.CanBeSorted = conf.Sortable;

                            if (type != null)
                            {
                                // This is an exact type match, so a type derived from ImageColumn
                                // does not match here.
                                if (type.GetType() == typeof(ImageColumn))
                                {
                                    ImageColumn ic = (ImageColumn)type;

                                    DataGridViewImageColumn imageViewer = new DataGridViewImageColumn(Resource.DataGridViewImageColumn.unknown);

                                    foreach (NameValue nv in ic.ValueImage)
                                    {
                                        // Entries with a blank Name are skipped. Others load an
                                        // image file from the entry assembly's folder and map the
                                        // entry's Value text to it; a repeated Value throws from
                                        // AddImage.
                                        if (nv.Name.Trim().Length != 0)
                                        {
                                            string directory = new FileInfo(Assembly.GetEntryAssembly().Location).DirectoryName;
                                            imageViewer.AddImage(nv.Value, Image.FromFile(directory + "\\" + nv.Name));
                                        }
                                    }

                                    imageViewer.ImageAlignment = ViewerImageAlignment.Center;
                                    imageViewer.ImageArea = ImageArea.WholeCell;
                                    imageViewer.ImageStyle = ImageStyle.Normal;

                                    this.Columns[prop.Name].CellViewerManager = imageViewer;
                                }

                                if (type.GetType() == typeof(ProgressColumn))
                                {
                                    ProgressColumn pc = (ProgressColumn)type;

                                    BSE.Windows.Forms.ProgressBar pb = new BSE.Windows.Forms.ProgressBar();
                                    // The bar is bound to the cell's Value over the range Min to
                                    // Max. Its colours default to LawnGreen on SeaGreen and are
                                    // replaced by named colours when given.
                                    pb.Minimum = pc.Min;
                                    pb.Maximum = pc.Max;
                                    pb.ShowValue = true;
                                    pb.ValueColor = System.Drawing.Color.LawnGreen;
                                    pb.BackgroundColor = System.Drawing.Color.SeaGreen;

                                    if (pc.BackgoundColor != null && pc.BackgoundColor != "")
                                    {
                                        pb.BackgroundColor = System.Drawing.Color.FromName(pc.BackgoundColor);
                                    }

                                    if (pc.ValueColor != null && pc.ValueColor != "")
                                    {
                                        pb.ValueColor = System.Drawing.Color.FromName(pc.ValueColor);

                                    }

                                    this.Columns[prop.Name].CellViewerManager = new CellViewerManager(pb, "Value");

                                }

                                // This runs after col.Visible was set from the config, so
                                // HiddenColumn hides the column even if its entry says Visible.
                                if (type.GetType() == typeof(HiddenColumn))
                                {
                                    this.Columns[prop.Name].Visible = false;
                                }

                            }
                        }
                    }
                }
            }
        }

        public void CollapseAllGroups()
        {
            // Groups holds only the top-level groups; CollapseGroups descends into the subgroups.
            foreach (Group g in Groups)
            {
                CollapseGroups(g);
            }
        }

        public void CollapseGroups(Group group)
        {
            // Subgroups are collapsed before their parent.
            foreach (Group subGroup in group.Groups)
            {
                CollapseGroups(subGroup);
            }
            group.Collapse();
        }

        public void ExpandAllGroups()
        {
            foreach (Group g in Groups)
            {
                ExpandGroups(g);
            }
        }

        public void ExpandGroups(Group group)
        {
            foreach (Group subGroup in group.Groups)
            {
                ExpandGroups(subGroup);
            }
            group.Expand();
        }

        public List<Group> AllGroups
        {
            get
            {
                // Depth-first with the parent before its subgroups: top groups A (with A1 and A2)
                // and B give the list A, A1, A2, B.
                List<Group> gl = new List<Group>();
                foreach (Group g in Groups)
                {
                    GetGroups(g, gl);
                }
                return gl;
            }
        }

        private void GetGroups(Group Parent, List<Group> gl)
        {
            gl.Add(Parent);
            foreach (Group subGroup in Parent.Groups)
            {
                GetGroups(subGroup, gl);
            }
        }

        private void ProcessGroupMouseDown(object sender, MouseEventArgs e)
        {
            if (!(sender is GroupManagerRow))
            {
                return;
            }

            GroupManagerRow row = (GroupManagerRow)sender;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Only raise the event if the row is selected.
                if (row.IsSelected == true)
                {
                    if (OnGroupMouseDown != null)
                    {
                        OnGroupMouseDown(row, e);
                    }
                }
            }

        }

        public void AdjustGridColumnSizes()
        {
            // Grid line width rounded up to whole pixels; each visible row and column is taken to
            // use one line of this width.
            int pw = System.Convert.ToInt32(System.Math.Ceiling(GridLinePen.Width));
            int w = Width;
            int h = Height;

            if (Columns.Count == 0)
            {
                return;
            }

            // w becomes the width left for columns: the control width minus the row selector and
            // its line.
            w -= RowSelectorPane.Visible ? RowSelectorPane.Width + pw : 0;
            // Visible row heights are taken from the control height. Once they exceed it, a
            // vertical scroll bar is assumed and its width is subtracted once.
            foreach (DataRow r in DataRows)
            {
                if (r.Visible)
                {
                    h -= r.Height + pw;
                    if (h < 0)
                    {
                        w -= SystemInformation.VerticalScrollBarWidth;
                        break;
                    }
                }
            }
            foreach (Column p in Columns)
            {
                if (p.Visible)
                {
                    // Each visible column is fitted to its content first; any width left over then
                    // goes to the rightmost visible column.
                    p.Width = p.GetFittedWidth();
                    w -= p.Width + pw;
                }
            }
            // Example: width 600, row selector 20 and line width 1 leave 579. Fitted columns of
            // 100, 150 and 200 use 453 with their lines, so the last visible column grows by 126
            // to 326. At zero or below, the columns keep their fitted widths.
            if (w > 0)
            {
                Column lc = Columns.Cast<Column>().Where(p => p.Visible).OrderByDescending(p => p.VisibleIndex).FirstOrDefault();
                if (lc != null)
                {
                    lc.Width += w;
                }
            }
        }
    }
}
