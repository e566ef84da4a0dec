// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    /// <summary>
    /// Grid bound to a list (DataSource, e.g. a BindingSource): one DataRow per item and one
    /// DataBoundColumn per item property (properties that are not browsable start hidden).
    /// Above the data it shows the FixedHeaderRows: a GroupByRow, the ColumnManagerRow (click a
    /// header to sort, drag it onto the group-by row to group, drag its border to resize) and
    /// ValueRows whose cells the user edits. Rows are selected with the mouse and keyboard
    /// according to SelectionMode. The grid paints everything itself.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private const int GroupIndent = 16;
        private const int ResizeMargin = 3;

        private object dataSource;
        private IBindingList boundList;
        private readonly ColumnList columns = new ColumnList();
        private readonly List<Column> displayOrder = new List<Column>();
        private readonly List<Column> sortColumns = new List<Column>();
        private readonly List<Column> groupColumns = new List<Column>();
        private List<DataRow> sourceRows = new List<DataRow>();
        private readonly List<DataRow> dataRows = new List<DataRow>();
        private readonly List<Group> groups = new List<Group>();
        private Dictionary<string, Group> groupsByPath = new Dictionary<string, Group>();
        private Dictionary<object, DataRow> rowsBySource = new Dictionary<object, DataRow>(ReferenceComparer.Instance);
        private readonly List<Row> body = new List<Row>();
        private DataRow dataRowTemplate;
        private bool refreshing;
        private bool reloadPending;
        private bool schemaPending;
        private int initCount;
        private int cachedDataRowHeight = -1;
        private int maxFirstBodyRow;

        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private Row currentRow;
        private Column currentColumn;
        private Row anchorRow;
        private Row hoverRow;
        private Cell hoverCell;
        private Row pressedRow;
        private Column pressedColumn;
        private Point pressPoint;
        private bool draggingColumn;
        private Column resizingColumn;
        private int resizeStartX;
        private int resizeStartWidth;
        private Cell editingCell;
        private Control editor;
        private CellEditorManager editingManager;
        private TextBox plainEditor;
        private readonly List<KeyValuePair<Rectangle, Column>> groupByButtons = new List<KeyValuePair<Rectangle, Column>>();

        private SelectionMode selectionMode = SelectionMode.MultiExtended;
        private Color selectionBackColor = SystemColors.Highlight;
        private Color selectionForeColor = SystemColors.HighlightText;
        private Color inactiveSelectionBackColor = SystemColors.InactiveCaption;
        private Xceed.UI.UIStyle uiStyle = Xceed.UI.UIStyle.System;
        private Pen gridLinePen = new Pen(SystemColors.ControlLight);

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            TabStop = true;
            FixedHeaderRows = new RowList(this);
            SelectedRows = new SelectedRowList(this);
            DataRows = new ReadOnlyCollection<DataRow>(dataRows);
            Groups = new ReadOnlyCollection<Group>(groups);
            DataRowTemplateStyles = new Collection<VisualGridElementStyle>();
            RowSelectorPane = new RowSelectorPane { Grid = this };
            dataRowTemplate = new DataRow { Grid = this };

            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            hScroll.Dock = DockStyle.Bottom;
            hScroll.Visible = false;
            hScroll.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public event EventHandler DataSourceChanged;

        /// <summary>Raised whenever the selection changes.</summary>
        public event EventHandler SelectedRowsChanged;

        /// <summary>The bound list (an IList, IListSource or BindingSource); its changes are followed.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(dataSource, value))
                {
                    return;
                }
                EndEdit(false);
                if (boundList != null)
                {
                    boundList.ListChanged -= OnSourceListChanged;
                    boundList = null;
                }
                dataSource = value;
                Rebind();
                OnDataSourceChanged(EventArgs.Empty);
            }
        }

        /// <summary>The row every data row is made from: its font, height, colours, selector and cell handlers apply to all.</summary>
        public DataRow DataRowTemplate
        {
            get { return dataRowTemplate; }
            set
            {
                dataRowTemplate = value ?? new DataRow();
                dataRowTemplate.Grid = this;
                dataRowTemplate.Template = null;
                dataRowTemplate.SyncCells(columns);
                rowsBySource = new Dictionary<object, DataRow>(ReferenceComparer.Instance);
                ReloadRows();
            }
        }

        /// <summary>Styles the data rows cycle through (e.g. two for alternating colours).</summary>
        public Collection<VisualGridElementStyle> DataRowTemplateStyles { get; private set; }

        public RowList FixedHeaderRows { get; private set; }

        public ColumnList Columns
        {
            get { return columns; }
        }

        /// <summary>All data rows in sort order, including those of collapsed groups.</summary>
        public ReadOnlyCollection<DataRow> DataRows { get; private set; }

        /// <summary>The top-level groups (empty when the rows are not grouped).</summary>
        public ReadOnlyCollection<Group> Groups { get; private set; }

        public SelectedRowList SelectedRows { get; private set; }

        public SelectionMode SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                if (value == SelectionMode.None)
                {
                    SelectedRows.Clear();
                }
                else if (value == SelectionMode.One && SelectedRows.Count > 1)
                {
                    SelectedRows.Set(new List<Row> { SelectedRows[0] });
                }
            }
        }

        /// <summary>When false, double-clicking a data cell edits the bound property.</summary>
        public bool ReadOnly { get; set; }

        public Color SelectionBackColor
        {
            get { return selectionBackColor; }
            set { selectionBackColor = value; Invalidate(); }
        }

        public Color SelectionForeColor
        {
            get { return selectionForeColor; }
            set { selectionForeColor = value; Invalidate(); }
        }

        /// <summary>Back colour of selected rows while the grid does not have the focus.</summary>
        public Color InactiveSelectionBackColor
        {
            get { return inactiveSelectionBackColor; }
            set { inactiveSelectionBackColor = value; Invalidate(); }
        }

        public Xceed.UI.UIStyle UIStyle
        {
            get { return uiStyle; }
            set { uiStyle = value; Invalidate(); }
        }

        public Pen GridLinePen
        {
            get { return gridLinePen; }
            set { gridLinePen = value ?? new Pen(SystemColors.ControlLight); LayoutChanged(); }
        }

        public RowSelectorPane RowSelectorPane { get; private set; }

        public void ApplyStyleSheet(StyleSheet styleSheet)
        {
            if (styleSheet == null)
            {
                return;
            }
            if (styleSheet.Font != null)
            {
                dataRowTemplate.Font = styleSheet.Font;
            }
            if (!styleSheet.ForeColor.IsEmpty)
            {
                dataRowTemplate.ForeColor = styleSheet.ForeColor;
            }
            if (!styleSheet.BackColor.IsEmpty)
            {
                dataRowTemplate.BackColor = styleSheet.BackColor;
            }
            if (!styleSheet.SelectionBackColor.IsEmpty)
            {
                SelectionBackColor = styleSheet.SelectionBackColor;
            }
            if (!styleSheet.SelectionForeColor.IsEmpty)
            {
                SelectionForeColor = styleSheet.SelectionForeColor;
            }
            LayoutChanged();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            LayoutChanged();
        }

        protected virtual void OnDataSourceChanged(EventArgs e)
        {
            DataSourceChanged?.Invoke(this, e);
        }

        /// <summary>Called for every group that appears, after all groups have been built.</summary>
        protected virtual void OnGroupAdded(GroupAddedEventArgs e)
        {
        }

        protected virtual void OnSelectedRowsChanged(EventArgs e)
        {
            SelectedRowsChanged?.Invoke(this, e);
        }

        internal void OnSelectionChangedInternal()
        {
            Invalidate();
            OnSelectedRowsChanged(EventArgs.Empty);
        }

        // ---------------------------------------------------------------- data

        private void Rebind()
        {
            PropertyDescriptorCollection properties = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            var old = new Dictionary<string, Column>();
            foreach (Column c in columns)
            {
                old[c.FieldName] = c;
            }
            columns.Items.Clear();
            if (properties != null)
            {
                foreach (PropertyDescriptor property in properties)
                {
                    Column column;
                    if (old.TryGetValue(property.Name, out column))
                    {
                        old.Remove(property.Name);
                    }
                    else
                    {
                        column = new DataBoundColumn { FieldName = property.Name, Title = property.DisplayName, Visible = property.IsBrowsable };
                    }
                    column.Grid = this;
                    column.Descriptor = property;
                    column.Index = columns.Items.Count;
                    columns.Items.Add(column);
                }
            }
            foreach (Column gone in old.Values)
            {
                gone.Grid = null;
                gone.Descriptor = null;
            }
            displayOrder.RemoveAll(c => c.Grid != this);
            foreach (Column c in columns.Items)
            {
                if (!displayOrder.Contains(c))
                {
                    displayOrder.Add(c);
                }
            }
            sortColumns.RemoveAll(c => c.Grid != this);
            groupColumns.RemoveAll(c => c.Grid != this);

            dataRowTemplate.SyncCells(columns);
            foreach (Row row in FixedHeaderRows)
            {
                (row as CellRow)?.SyncCells(columns);
            }

            boundList = dataSource as IBindingList ?? (dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IBindingList);
            if (boundList != null)
            {
                boundList.ListChanged -= OnSourceListChanged;
                boundList.ListChanged += OnSourceListChanged;
            }
            rowsBySource = new Dictionary<object, DataRow>(ReferenceComparer.Instance);
            ReloadRows();
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            bool schema = e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged;
            if (schema)
            {
                schemaPending = true;
            }
            if (!IsHandleCreated)
            {
                ProcessPendingReload();
                return;
            }
            // Changes may come from any thread and in bursts: one reload runs on the UI thread.
            if (!reloadPending)
            {
                reloadPending = true;
                try
                {
                    BeginInvoke(new MethodInvoker(ProcessPendingReload));
                }
                catch (InvalidOperationException)
                {
                    reloadPending = false;
                }
            }
        }

        private void ProcessPendingReload()
        {
            reloadPending = false;
            if (IsDisposed)
            {
                return;
            }
            if (schemaPending)
            {
                schemaPending = false;
                Rebind();
            }
            else
            {
                ReloadRows();
            }
        }

        private void ReloadRows()
        {
            var newRows = new List<DataRow>();
            var map = new Dictionary<object, DataRow>(ReferenceComparer.Instance);
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list != null)
            {
                object[] items;
                try
                {
                    items = new object[list.Count];
                    for (int i = 0; i < items.Length; i++)
                    {
                        items[i] = list[i];
                    }
                }
                catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is InvalidOperationException)
                {
                    // The list changed while being read; its change notification brings another reload.
                    return;
                }
                foreach (object item in items)
                {
                    if (item == null || map.ContainsKey(item))
                    {
                        continue;
                    }
                    DataRow row;
                    if (!rowsBySource.TryGetValue(item, out row))
                    {
                        row = new DataRow { Grid = this, Template = dataRowTemplate, SourceObject = item };
                        row.SyncCells(columns);
                    }
                    map[item] = row;
                    newRows.Add(row);
                }
            }
            rowsBySource = map;
            sourceRows = newRows;
            RefreshRows();
        }

        /// <summary>Sorts and groups the rows again and rebuilds the displayed list.</summary>
        internal void RefreshRows()
        {
            if (refreshing)
            {
                return;
            }
            refreshing = true;
            try
            {
                List<DataRow> sorted = sortColumns.Count == 0
                    ? new List<DataRow>(sourceRows)
                    : sourceRows.OrderBy(r => r, Comparer<DataRow>.Create(CompareRows)).ToList();
                dataRows.Clear();
                dataRows.AddRange(sorted);

                var paths = new Dictionary<string, Group>();
                var created = new List<Group>();
                groups.Clear();
                if (groupColumns.Count > 0)
                {
                    groups.AddRange(BuildGroups(sorted, 0, null, string.Empty, paths, created));
                }
                groupsByPath = paths;

                var valid = new HashSet<Row>(dataRows);
                foreach (Group g in paths.Values)
                {
                    valid.Add(g.ManagerRow);
                }
                SelectedRows.RemoveWhere(r => !valid.Contains(r));
                if (currentRow != null && !valid.Contains(currentRow))
                {
                    currentRow = null;
                }
                if (anchorRow != null && !valid.Contains(anchorRow))
                {
                    anchorRow = null;
                }

                foreach (Group g in created)
                {
                    OnGroupAdded(new GroupAddedEventArgs(g));
                }
            }
            finally
            {
                refreshing = false;
            }
            BodyChanged();
        }

        private List<Group> BuildGroups(List<DataRow> rows, int level, Group parent, string path, Dictionary<string, Group> paths, List<Group> created)
        {
            Column column = groupColumns[level];
            var buckets = new List<KeyValuePair<string, List<DataRow>>>();
            var byKey = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in rows)
            {
                string key = GetCellText(row.Cells[column.Index]);
                List<DataRow> bucket;
                if (!byKey.TryGetValue(key, out bucket))
                {
                    bucket = new List<DataRow>();
                    byKey[key] = bucket;
                    buckets.Add(new KeyValuePair<string, List<DataRow>>(key, bucket));
                }
                bucket.Add(row);
            }
            int direction = column.SortDirection == SortDirection.Descending ? -1 : 1;
            buckets = buckets.OrderBy(b => b.Value[0], Comparer<DataRow>.Create(
                (x, y) => direction * CompareValues(column, x.Cells[column.Index].Value, y.Cells[column.Index].Value))).ToList();

            var result = new List<Group>();
            foreach (KeyValuePair<string, List<DataRow>> bucket in buckets)
            {
                string groupPath = path + "\n" + column.FieldName + "=" + bucket.Key;
                Group group;
                if (!groupsByPath.TryGetValue(groupPath, out group))
                {
                    group = new Group(this);
                    created.Add(group);
                }
                paths[groupPath] = group;
                group.ParentGroup = parent;
                group.Level = level;
                group.GroupColumn = column;
                group.KeyText = bucket.Key;
                group.Rows.Clear();
                group.SubGroups.Clear();
                if (level + 1 < groupColumns.Count)
                {
                    group.SubGroups.AddRange(BuildGroups(bucket.Value, level + 1, group, groupPath, paths, created));
                }
                else
                {
                    group.Rows.AddRange(bucket.Value);
                }
                result.Add(group);
            }
            return result;
        }

        private int CompareRows(DataRow a, DataRow b)
        {
            foreach (Column column in sortColumns)
            {
                int result = CompareValues(column, a.Cells[column.Index].Value, b.Cells[column.Index].Value);
                if (column.SortDirection == SortDirection.Descending)
                {
                    result = -result;
                }
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }

        private int CompareValues(Column column, object a, object b)
        {
            if (a is DBNull)
            {
                a = null;
            }
            if (b is DBNull)
            {
                b = null;
            }
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            if (column.DataComparer != null)
            {
                try
                {
                    return column.DataComparer.Compare(a, b);
                }
                catch (Exception)
                {
                }
            }
            if (a is IComparable comparable && a.GetType() == b.GetType())
            {
                try
                {
                    return comparable.CompareTo(b);
                }
                catch (Exception)
                {
                }
            }
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Rebuilds the displayed rows after grouping or collapsing changed.</summary>
        internal void BodyChanged()
        {
            if (refreshing)
            {
                return;
            }
            body.Clear();
            if (groups.Count == 0)
            {
                body.AddRange(dataRows.Where(r => r.Visible));
            }
            else
            {
                foreach (Group g in groups)
                {
                    AddToBody(g);
                }
            }
            if (currentRow != null && !body.Contains(currentRow))
            {
                currentRow = null;
            }
            LayoutChanged();
        }

        private void AddToBody(Group group)
        {
            body.Add(group.ManagerRow);
            if (group.Collapsed)
            {
                return;
            }
            foreach (Group sub in group.SubGroups)
            {
                AddToBody(sub);
            }
            body.AddRange(group.Rows.Where(r => r.Visible));
        }

        /// <summary>Every row for a report: groups fully expanded.</summary>
        internal List<Row> ReportRows()
        {
            var result = new List<Row>();
            if (groups.Count == 0)
            {
                result.AddRange(dataRows);
            }
            foreach (Group g in groups)
            {
                AddReportRows(g, result);
            }
            return result;
        }

        private static void AddReportRows(Group group, List<Row> result)
        {
            result.Add(group.ManagerRow);
            foreach (Group sub in group.SubGroups)
            {
                AddReportRows(sub, result);
            }
            result.AddRange(group.Rows);
        }

        internal void SortDirectionChanged(Column column)
        {
            if (column.SortDirection == SortDirection.None)
            {
                sortColumns.Remove(column);
            }
            else if (!sortColumns.Contains(column))
            {
                sortColumns.Add(column);
            }
            RefreshRows();
        }

        /// <summary>Header click: sorts by this column only, toggling its direction.</summary>
        private void ToggleSort(Column column)
        {
            SortDirection next = column.SortDirection == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
            foreach (Column c in sortColumns)
            {
                c.SetSortDirectionOnly(SortDirection.None);
            }
            sortColumns.Clear();
            column.SetSortDirectionOnly(next);
            sortColumns.Add(column);
            RefreshRows();
        }

        internal int GetDisplayIndex(Column column)
        {
            return displayOrder.IndexOf(column);
        }

        internal void SetDisplayIndex(Column column, int index)
        {
            if (!displayOrder.Remove(column))
            {
                return;
            }
            displayOrder.Insert(Math.Max(0, Math.Min(index, displayOrder.Count)), column);
            LayoutChanged();
        }

        internal void AttachRow(Row row)
        {
            row.Grid = this;
            (row as CellRow)?.SyncCells(columns);
            LayoutChanged();
        }

        // ---------------------------------------------------------------- measures

        internal List<Column> VisibleColumns
        {
            get { return displayOrder.Where(c => c.Visible).ToList(); }
        }

        internal Font FontOf(Row row)
        {
            return row?.Font ?? (row is GroupManagerRow ? dataRowTemplate.Font : null) ?? Font;
        }

        internal Font HeaderFont
        {
            get { return FontOf(FixedHeaderRows.OfType<ColumnManagerRow>().FirstOrDefault()); }
        }

        internal Font DataFont
        {
            get { return FontOf(dataRowTemplate); }
        }

        internal string GetCellText(Cell cell)
        {
            object value = cell.Value;
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            string format = cell.Column?.FormatSpecifier;
            if (!string.IsNullOrEmpty(format) && value is IFormattable formattable)
            {
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        internal int DefaultRowHeight(Row row)
        {
            Font font = FontOf(row);
            if (row is GroupByRow groupBy)
            {
                string text = groupColumns.Count == 0 && !string.IsNullOrEmpty(groupBy.NoGroupText) ? groupBy.NoGroupText : "X";
                int textHeight = TextRenderer.MeasureText(text, groupColumns.Count == 0 ? font : (groupBy.CellFont ?? font)).Height;
                return Math.Max(textHeight + 12, font.Height + 12);
            }
            if (row is GroupManagerRow)
            {
                return font.Height + 8;
            }
            if (row is DataRow dataRow && dataRow != dataRowTemplate)
            {
                return DataRowHeight;
            }
            return font.Height + 6;
        }

        /// <summary>Height of data rows: the template's, raised to what the cell viewers need.</summary>
        private int DataRowHeight
        {
            get
            {
                if (cachedDataRowHeight > 0)
                {
                    return cachedDataRowHeight;
                }
                int height = dataRowTemplate.HeightSet ? dataRowTemplate.Height : DataFont.Height + 4;
                foreach (Column column in columns)
                {
                    Cell templateCell = column.Index < dataRowTemplate.Cells.Count ? dataRowTemplate.Cells[column.Index] : null;
                    CellViewerManager viewer = templateCell?.CellViewerManager ?? column.CellViewerManager;
                    if (viewer != null && column.Visible && templateCell != null)
                    {
                        height = Math.Max(height, viewer.GetFittedHeight(templateCell, column.Width, null));
                    }
                }
                cachedDataRowHeight = height;
                return height;
            }
        }

        private int SelectorWidth
        {
            get { return RowSelectorPane.Visible && dataRowTemplate.RowSelector.Visible ? RowSelectorPane.Width : 0; }
        }

        private Rectangle ContentArea
        {
            get
            {
                return new Rectangle(0, 0,
                    Math.Max(0, ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0)),
                    Math.Max(0, ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0)));
            }
        }

        private int HOffset
        {
            get { return hScroll.Visible ? hScroll.Value : 0; }
        }

        private int FirstBodyRow
        {
            get { return vScroll.Visible ? Math.Min(vScroll.Value, Math.Max(0, body.Count - 1)) : 0; }
        }

        private List<Row> HeaderRows
        {
            get { return FixedHeaderRows.Where(r => r.Visible).ToList(); }
        }

        /// <summary>Relayout after a change of sizes, columns or rows.</summary>
        internal void LayoutChanged()
        {
            cachedDataRowHeight = -1;
            if (initCount > 0)
            {
                return;
            }
            UpdateScrollBars();
            Invalidate();
        }

        private void UpdateScrollBars()
        {
            Size client = ClientSize;
            int totalWidth = SelectorWidth + VisibleColumns.Sum(c => c.Width);
            int headerHeight = HeaderRows.Sum(r => r.Height);
            int bodyHeight = body.Sum(r => r.Height);
            bool needV = false;
            bool needH = false;
            for (int pass = 0; pass < 2; pass++)
            {
                needH = totalWidth > client.Width - (needV ? vScroll.Width : 0);
                needV = headerHeight + bodyHeight > client.Height - (needH ? hScroll.Height : 0);
            }

            int available = client.Height - (needH ? hScroll.Height : 0) - headerHeight;
            int fit = 0;
            int used = 0;
            for (int i = body.Count - 1; i >= 0; i--)
            {
                used += body[i].Height;
                if (used > available)
                {
                    break;
                }
                fit++;
            }
            maxFirstBodyRow = Math.Max(0, body.Count - Math.Max(1, fit));
            int vValue = Math.Min(vScroll.Value, maxFirstBodyRow);
            int vLarge = Math.Max(1, fit);
            int vMax = maxFirstBodyRow + vLarge - 1;
            if (vScroll.Value > vMax)
            {
                vScroll.Value = vMax;
            }
            vScroll.Minimum = 0;
            vScroll.Maximum = vMax;
            vScroll.LargeChange = vLarge;
            vScroll.SmallChange = 1;
            vScroll.Value = needV ? vValue : 0;
            vScroll.Visible = needV;

            int viewWidth = Math.Max(1, client.Width - (needV ? vScroll.Width : 0));
            int hMax = Math.Max(0, totalWidth - 1);
            int hValue = Math.Max(0, Math.Min(hScroll.Value, totalWidth - viewWidth));
            if (hScroll.Value > hMax)
            {
                hScroll.Value = hMax;
            }
            hScroll.Minimum = 0;
            hScroll.Maximum = hMax;
            hScroll.LargeChange = viewWidth;
            hScroll.SmallChange = 20;
            hScroll.Value = needH ? hValue : 0;
            hScroll.Visible = needH;
        }

        /// <summary>The rows on screen with their bounds: the header rows, then the body rows from the scroll position.</summary>
        private List<KeyValuePair<Row, Rectangle>> LayoutRows()
        {
            var result = new List<KeyValuePair<Row, Rectangle>>();
            Rectangle area = ContentArea;
            int y = 0;
            foreach (Row row in HeaderRows)
            {
                var bounds = new Rectangle(0, y, area.Width, row.Height);
                row.Bounds = bounds;
                result.Add(new KeyValuePair<Row, Rectangle>(row, bounds));
                y += bounds.Height;
            }
            for (int i = FirstBodyRow; i < body.Count && y < area.Bottom; i++)
            {
                Row row = body[i];
                var bounds = new Rectangle(0, y, area.Width, row.Height);
                row.Bounds = bounds;
                result.Add(new KeyValuePair<Row, Rectangle>(row, bounds));
                y += bounds.Height;
            }
            return result;
        }

        private List<KeyValuePair<Column, Rectangle>> CellRectangles(Rectangle rowBounds)
        {
            var result = new List<KeyValuePair<Column, Rectangle>>();
            int x = rowBounds.X + SelectorWidth - HOffset;
            foreach (Column column in VisibleColumns)
            {
                result.Add(new KeyValuePair<Column, Rectangle>(column, new Rectangle(x, rowBounds.Y, column.Width, rowBounds.Height)));
                x += column.Width;
            }
            return result;
        }

        private bool HitTest(Point point, out Row row, out Cell cell)
        {
            row = null;
            cell = null;
            foreach (KeyValuePair<Row, Rectangle> entry in LayoutRows())
            {
                if (!entry.Value.Contains(point))
                {
                    continue;
                }
                row = entry.Key;
                if (row is CellRow cellRow && point.X >= SelectorWidth)
                {
                    foreach (KeyValuePair<Column, Rectangle> c in CellRectangles(entry.Value))
                    {
                        if (c.Value.Contains(point) && c.Key.Index < cellRow.Cells.Count)
                        {
                            cell = cellRow.Cells[c.Key.Index];
                            cell.Bounds = c.Value;
                            break;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        private void EnsureVisible(Row row)
        {
            int index = body.IndexOf(row);
            if (index < 0 || !vScroll.Visible)
            {
                return;
            }
            if (index < vScroll.Value)
            {
                vScroll.Value = index;
                return;
            }
            int available = ContentArea.Height - HeaderRows.Sum(r => r.Height);
            int used = 0;
            int first = vScroll.Value;
            for (int i = first; i <= index; i++)
            {
                used += body[i].Height;
            }
            while (used > available && first < index)
            {
                used -= body[first].Height;
                first++;
            }
            vScroll.Value = Math.Min(first, maxFirstBodyRow);
        }

        // ---------------------------------------------------------------- painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ContentArea;
            List<KeyValuePair<Row, Rectangle>> rows = LayoutRows();
            int headerBottom = HeaderRows.Sum(r => r.Height);
            int bodyIndex = FirstBodyRow;
            groupByButtons.Clear();
            foreach (KeyValuePair<Row, Rectangle> entry in rows)
            {
                bool header = FixedHeaderRows.Contains(entry.Key);
                g.SetClip(header ? area : Rectangle.FromLTRB(area.Left, headerBottom, area.Right, area.Bottom));
                PaintRow(g, entry.Key, entry.Value, header ? 0 : bodyIndex++);
            }
            g.ResetClip();
        }

        private void PaintRow(Graphics g, Row row, Rectangle bounds, int bodyIndex)
        {
            if (row is GroupByRow groupBy)
            {
                PaintGroupByRow(g, groupBy, bounds);
                return;
            }
            bool selected = SelectedRows.Contains(row);
            if (row is GroupManagerRow groupRow)
            {
                PaintGroupManagerRow(g, groupRow, bounds, selected);
                return;
            }
            CellRow cellRow = row as CellRow;
            if (cellRow == null)
            {
                return;
            }

            VisualGridElementStyle style = row is DataRow && DataRowTemplateStyles.Count > 0 ? DataRowTemplateStyles[bodyIndex % DataRowTemplateStyles.Count] : null;
            Color back;
            Color fore;
            if (row is ColumnManagerRow)
            {
                back = row.BackColor.IsEmpty ? SystemColors.Control : row.BackColor;
                fore = row.ForeColor.IsEmpty ? SystemColors.ControlText : row.ForeColor;
            }
            else
            {
                back = style != null && !style.BackColor.IsEmpty ? style.BackColor : (row.BackColor.IsEmpty ? BackColor : row.BackColor);
                fore = style != null && !style.ForeColor.IsEmpty ? style.ForeColor : (row.ForeColor.IsEmpty ? ForeColor : row.ForeColor);
            }
            if (selected)
            {
                back = Focused ? selectionBackColor : inactiveSelectionBackColor;
                fore = selectionForeColor;
            }

            int selector = SelectorWidth;
            if (selector > 0)
            {
                var selectorBounds = new Rectangle(bounds.X, bounds.Y, selector, bounds.Height);
                g.FillRectangle(SystemBrushes.Control, selectorBounds);
                g.DrawRectangle(SystemPens.ControlDark, selectorBounds.X, selectorBounds.Y, selectorBounds.Width - 1, selectorBounds.Height - 1);
                if (row == currentRow && row.RowSelector.Visible)
                {
                    int cy = bounds.Y + bounds.Height / 2;
                    int cx = bounds.X + selector / 2;
                    g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) });
                }
            }

            Region clip = g.Clip;
            g.IntersectClip(Rectangle.FromLTRB(bounds.X + selector, bounds.Y, bounds.Right, bounds.Bottom));
            List<KeyValuePair<Column, Rectangle>> cells = CellRectangles(bounds);
            int right = cells.Count > 0 ? cells[cells.Count - 1].Value.Right : bounds.X + selector;
            using (var backBrush = new SolidBrush(back))
            {
                g.FillRectangle(backBrush, Rectangle.FromLTRB(bounds.X + selector, bounds.Y, right, bounds.Bottom));
            }
            Font font = FontOf(row);
            foreach (KeyValuePair<Column, Rectangle> entry in cells)
            {
                Column column = entry.Key;
                Rectangle r = entry.Value;
                if (r.Right < 0 || r.Left > bounds.Right || column.Index >= cellRow.Cells.Count)
                {
                    continue;
                }
                Cell cell = cellRow.Cells[column.Index];
                cell.Bounds = r;
                HorizontalAlignment alignment = row is ColumnManagerRow
                    ? (row.Alignment ?? column.Alignment ?? HorizontalAlignment.Left)
                    : (column.Alignment ?? style?.Alignment ?? row.Alignment ?? HorizontalAlignment.Left);
                PaintCell(g, cell, r, font, fore, alignment);
                if (row is ColumnManagerRow)
                {
                    if (uiStyle == Xceed.UI.UIStyle.WindowsClassic)
                    {
                        ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner);
                    }
                    PaintSortGlyph(g, column, r);
                }
                g.DrawLine(gridLinePen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                g.DrawLine(gridLinePen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            g.Clip = clip;
        }

        private void PaintCell(Graphics g, Cell cell, Rectangle r, Font font, Color fore, HorizontalAlignment alignment)
        {
            CellViewerManager viewer = cell.EffectiveViewer;
            var args = new GridPaintEventArgs(g, r);
            bool handled = false;
            if (viewer != null)
            {
                viewer.PaintBackground(cell, args, ref handled);
                handled = false;
                viewer.PaintForeground(cell, args, ref handled);
            }
            if (handled)
            {
                return;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix
                | (cell.Column != null && cell.Column.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis)
                | (alignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : alignment == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
            Rectangle text = Rectangle.Inflate(r, -3, 0);
            if (cell is ColumnManagerCell && cell.Column != null && cell.Column.SortDirection != SortDirection.None)
            {
                text.Width -= 10;
            }
            TextRenderer.DrawText(g, GetCellText(cell), font, text, fore, flags);
        }

        private static void PaintSortGlyph(Graphics g, Column column, Rectangle r)
        {
            if (column.SortDirection == SortDirection.None || r.Width < 16)
            {
                return;
            }
            int cx = r.Right - 9;
            int cy = r.Y + r.Height / 2;
            Point[] glyph = column.SortDirection == SortDirection.Ascending
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
            g.FillPolygon(SystemBrushes.ControlDarkDark, glyph);
        }

        private void PaintGroupByRow(Graphics g, GroupByRow row, Rectangle bounds)
        {
            using (var back = new SolidBrush(row.BackColor.IsEmpty ? SystemColors.ControlDark : row.BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            Color fore = row.ForeColor.IsEmpty ? SystemColors.ControlText : row.ForeColor;
            if (groupColumns.Count == 0)
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix
                    | (row.HorizontalAlignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                        : row.HorizontalAlignment == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(g, row.NoGroupText ?? string.Empty, FontOf(row), Rectangle.Inflate(bounds, -6, -2), fore, flags);
            }
            else
            {
                Font font = row.CellFont ?? FontOf(row);
                int x = bounds.X + 6;
                foreach (Column column in groupColumns)
                {
                    string text = column.Title + "  \u00D7";
                    Size size = TextRenderer.MeasureText(text, font);
                    var button = new Rectangle(x, bounds.Y + Math.Max(2, (bounds.Height - size.Height - 6) / 2), size.Width + 8, size.Height + 6);
                    g.FillRectangle(SystemBrushes.Control, button);
                    if (uiStyle == Xceed.UI.UIStyle.WindowsClassic && !row.OverrideUIStyle)
                    {
                        ControlPaint.DrawBorder3D(g, button, Border3DStyle.Raised);
                    }
                    else
                    {
                        g.DrawRectangle(SystemPens.ControlDark, button.X, button.Y, button.Width - 1, button.Height - 1);
                    }
                    TextRenderer.DrawText(g, text, font, button, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                    groupByButtons.Add(new KeyValuePair<Rectangle, Column>(button, column));
                    x += button.Width + 4;
                }
            }
            g.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        private Rectangle GroupGlyph(GroupManagerRow row, Rectangle bounds)
        {
            int x = bounds.X + SelectorWidth + row.ParentGroup.Level * GroupIndent + 4;
            return new Rectangle(x, bounds.Y + (bounds.Height - 9) / 2, 9, 9);
        }

        private void PaintGroupManagerRow(Graphics g, GroupManagerRow row, Rectangle bounds, bool selected)
        {
            Color back = selected ? (Focused ? selectionBackColor : inactiveSelectionBackColor) : (row.BackColor.IsEmpty ? SystemColors.Control : row.BackColor);
            Color fore = selected ? selectionForeColor : (row.ForeColor.IsEmpty ? SystemColors.ControlText : row.ForeColor);
            using (var brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, bounds);
            }
            Rectangle glyph = GroupGlyph(row, bounds);
            g.FillRectangle(SystemBrushes.Window, glyph);
            g.DrawRectangle(SystemPens.ControlDarkDark, glyph);
            int cy = glyph.Y + glyph.Height / 2;
            g.DrawLine(SystemPens.ControlText, glyph.X + 2, cy, glyph.Right - 2, cy);
            if (row.ParentGroup.Collapsed)
            {
                int cx = glyph.X + glyph.Width / 2;
                g.DrawLine(SystemPens.ControlText, cx, glyph.Y + 2, cx, glyph.Bottom - 2);
            }
            var text = Rectangle.FromLTRB(glyph.Right + 6, bounds.Y, bounds.Right, bounds.Bottom);
            using (var bold = new Font(FontOf(row), FontStyle.Bold))
            {
                TextRenderer.DrawText(g, row.ParentGroup.Title, bold, text, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            g.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        // ---------------------------------------------------------------- mouse and keyboard

        private static MouseEventArgs Relative(MouseEventArgs e, Rectangle bounds)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X - bounds.X, e.Y - bounds.Y, e.Delta);
        }

        private Column HeaderBorderAt(Point point, Row row)
        {
            if (!(row is ColumnManagerRow))
            {
                return null;
            }
            foreach (KeyValuePair<Column, Rectangle> c in CellRectangles(row.Bounds))
            {
                if (Math.Abs(point.X - c.Value.Right) <= ResizeMargin)
                {
                    return c.Key;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && editingCell == null)
            {
                Focus();
            }
            EndEdit(true);
            base.OnMouseDown(e);
            Row row;
            Cell cell;
            HitTest(e.Location, out row, out cell);
            pressedRow = row;
            pressedColumn = null;
            draggingColumn = false;
            if (row == null)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                Column border = HeaderBorderAt(e.Location, row);
                if (border != null)
                {
                    resizingColumn = border;
                    resizeStartX = e.X;
                    resizeStartWidth = border.Width;
                    return;
                }
                if (row is ColumnManagerRow && cell != null)
                {
                    pressedColumn = cell.Column;
                    pressPoint = e.Location;
                }
                else if (row is GroupByRow)
                {
                    foreach (KeyValuePair<Rectangle, Column> button in groupByButtons)
                    {
                        if (button.Key.Contains(e.Location))
                        {
                            groupColumns.Remove(button.Value);
                            RefreshRows();
                            break;
                        }
                    }
                }
                else if (row is GroupManagerRow groupRow && GroupGlyph(groupRow, row.Bounds).Contains(e.Location))
                {
                    ToggleGroup(groupRow.ParentGroup);
                }
                else if (body.Contains(row))
                {
                    SelectByUser(row, (ModifierKeys & Keys.Shift) != 0, (ModifierKeys & Keys.Control) != 0);
                    if (cell != null)
                    {
                        currentColumn = cell.Column;
                    }
                }
            }

            if (cell != null)
            {
                cell.RaiseMouseDown(Relative(e, cell.Bounds));
            }
            row.RaiseMouseDown(Relative(e, row.Bounds));

            if (e.Button == MouseButtons.Left && cell != null && row is ValueRow && !row.ReadOnly)
            {
                BeginEdit(cell);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizingColumn != null)
            {
                resizingColumn.Width = Math.Max(resizingColumn.MinWidth, resizeStartWidth + e.X - resizeStartX);
                return;
            }
            if (pressedColumn != null && !draggingColumn && pressedColumn.CanBeGrouped
                && (Math.Abs(e.X - pressPoint.X) > 4 || Math.Abs(e.Y - pressPoint.Y) > 4))
            {
                draggingColumn = true;
                Cursor = Cursors.Hand;
            }
            if (draggingColumn)
            {
                return;
            }

            Row row;
            Cell cell;
            HitTest(e.Location, out row, out cell);
            Cursor = e.Button == MouseButtons.None && HeaderBorderAt(e.Location, row) != null ? Cursors.VSplit : Cursors.Default;
            if (cell != hoverCell)
            {
                hoverCell?.RaiseMouseLeave();
                hoverCell = cell;
                hoverCell?.RaiseMouseEnter();
            }
            if (row != hoverRow)
            {
                hoverRow?.RaiseMouseLeave();
                hoverRow = row;
                hoverRow?.RaiseMouseEnter();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverCell?.RaiseMouseLeave();
            hoverCell = null;
            hoverRow?.RaiseMouseLeave();
            hoverRow = null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (resizingColumn != null)
            {
                resizingColumn = null;
                return;
            }
            Row row;
            Cell cell;
            HitTest(e.Location, out row, out cell);
            Column pressed = pressedColumn;
            bool dragged = draggingColumn;
            pressedColumn = null;
            draggingColumn = false;
            if (dragged)
            {
                Cursor = Cursors.Default;
                if (row is GroupByRow && !groupColumns.Contains(pressed))
                {
                    groupColumns.Add(pressed);
                    RefreshRows();
                }
                return;
            }
            if (pressed != null && cell != null && cell.Column == pressed && row is ColumnManagerRow && pressed.CanBeSorted)
            {
                ToggleSort(pressed);
            }
            if (cell != null)
            {
                cell.RaiseMouseUp(Relative(e, cell.Bounds));
            }
            if (row != null && row == pressedRow)
            {
                row.RaiseClick(new MouseEventArgs(e.Button, 1, e.X, e.Y, 0));
            }
            pressedRow = null;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Row row;
            Cell cell;
            HitTest(e.Location, out row, out cell);
            if (e.Button == MouseButtons.Left)
            {
                if (row is GroupManagerRow groupRow && !GroupGlyph(groupRow, row.Bounds).Contains(e.Location))
                {
                    ToggleGroup(groupRow.ParentGroup);
                }
                else if (cell is DataCell && !ReadOnly && cell.Column?.Descriptor != null && !cell.Column.Descriptor.IsReadOnly)
                {
                    BeginEdit(cell);
                }
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vScroll.Visible)
            {
                vScroll.Value = Math.Max(0, Math.Min(maxFirstBodyRow, vScroll.Value - e.Delta / 120 * 3));
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int index = currentRow != null ? body.IndexOf(currentRow) : -1;
            int page = Math.Max(1, vScroll.LargeChange);
            int target = int.MinValue;
            switch (e.KeyCode)
            {
                case Keys.Up: target = index - 1; break;
                case Keys.Down: target = index + 1; break;
                case Keys.PageUp: target = index - page; break;
                case Keys.PageDown: target = index + page; break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = body.Count - 1; break;
            }
            if (target != int.MinValue && body.Count > 0)
            {
                Row row = body[Math.Max(0, Math.Min(body.Count - 1, target))];
                if (e.Control)
                {
                    currentRow = row;
                    Invalidate();
                }
                else
                {
                    SelectByUser(row, e.Shift, false);
                }
                EnsureVisible(row);
                e.Handled = true;
            }
            else if (currentRow is GroupManagerRow groupRow)
            {
                if (e.KeyCode == Keys.Left)
                {
                    groupRow.ParentGroup.Collapse();
                }
                else if (e.KeyCode == Keys.Right)
                {
                    groupRow.ParentGroup.Expand();
                }
                else if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                {
                    ToggleGroup(groupRow.ParentGroup);
                }
            }
            if (currentRow is DataRow dataRow)
            {
                Column column = currentColumn != null && currentColumn.Visible ? currentColumn : VisibleColumns.FirstOrDefault();
                if (column != null && column.Index < dataRow.Cells.Count)
                {
                    dataRow.Cells[column.Index].RaiseKeyDown(e);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            EndEdit(true);
            LayoutChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        private void ToggleGroup(Group group)
        {
            if (group.Collapsed)
            {
                group.Expand();
            }
            else
            {
                group.Collapse();
            }
        }

        private void SelectByUser(Row row, bool shift, bool control)
        {
            switch (selectionMode)
            {
                case SelectionMode.None:
                    break;
                case SelectionMode.One:
                    SelectedRows.Set(new List<Row> { row });
                    break;
                case SelectionMode.MultiSimple:
                    Toggle(row);
                    break;
                default:
                    if (shift && anchorRow != null && body.Contains(anchorRow))
                    {
                        int from = body.IndexOf(anchorRow);
                        int to = body.IndexOf(row);
                        var range = body.GetRange(Math.Min(from, to), Math.Abs(to - from) + 1);
                        if (control)
                        {
                            range.InsertRange(0, SelectedRows);
                        }
                        SelectedRows.Set(range);
                    }
                    else if (control)
                    {
                        Toggle(row);
                        anchorRow = row;
                    }
                    else
                    {
                        SelectedRows.Set(new List<Row> { row });
                        anchorRow = row;
                    }
                    break;
            }
            currentRow = row;
            Invalidate();
        }

        private void Toggle(Row row)
        {
            if (SelectedRows.Contains(row))
            {
                SelectedRows.Remove(row);
            }
            else
            {
                SelectedRows.Add(row);
            }
        }

        // ---------------------------------------------------------------- editing

        private void BeginEdit(Cell cell)
        {
            EndEdit(true);
            CellViewerManager viewer = cell.EffectiveViewer;
            if (viewer != null && !viewer.AllowsEditing)
            {
                return;
            }
            CellEditorManager manager = cell.CellEditorManager;
            Control control = manager?.TemplateControl;
            if (control == null)
            {
                if (plainEditor == null)
                {
                    plainEditor = new TextBox { BorderStyle = BorderStyle.None };
                }
                control = plainEditor;
                manager = null;
            }
            editingCell = cell;
            editingManager = manager;
            editor = control;
            if (manager != null)
            {
                manager.SetEditorValue(cell.Value);
            }
            else
            {
                control.Text = GetCellText(cell);
            }
            Rectangle r = cell.Bounds;
            control.Bounds = new Rectangle(r.X + 2, r.Y + 1, Math.Max(1, r.Width - 4), Math.Max(1, r.Height - 2));
            control.Font = FontOf(cell.Row);
            control.PreviewKeyDown += Editor_PreviewKeyDown;
            control.KeyDown += Editor_KeyDown;
            control.Leave += Editor_Leave;
            Controls.Add(control);
            control.BringToFront();
            control.Focus();
        }

        private void EndEdit(bool commit)
        {
            if (editingCell == null)
            {
                return;
            }
            Cell cell = editingCell;
            Control control = editor;
            CellEditorManager manager = editingManager;
            editingCell = null;
            editor = null;
            editingManager = null;
            control.PreviewKeyDown -= Editor_PreviewKeyDown;
            control.KeyDown -= Editor_KeyDown;
            control.Leave -= Editor_Leave;

            object value = control.Text;
            bool valid = true;
            if (commit && manager != null)
            {
                valid = manager.TryGetEditorValue(out value);
            }
            bool hadFocus = control.ContainsFocus;
            Controls.Remove(control);
            if (hadFocus)
            {
                Focus();
            }

            if (commit && valid)
            {
                if (cell is DataCell)
                {
                    PropertyDescriptor property = cell.Column?.Descriptor;
                    try
                    {
                        cell.Value = value is string text && property != null && property.PropertyType != typeof(string)
                            ? property.Converter.ConvertFromString(text)
                            : value;
                    }
                    catch (Exception)
                    {
                        // A text the property cannot take leaves the value unchanged.
                    }
                }
                else if (!Equals(cell.Value, value))
                {
                    cell.Value = value;
                    (cell.Row as ValueRow)?.RaiseCellValueChanged(cell);
                }
            }
            (cell.Row as ValueRow)?.RaiseEditEnded();
            Invalidate();
        }

        private void Editor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.IsInputKey = true;
            }
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                EndEdit(e.KeyCode == Keys.Enter);
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEdit(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (boundList != null)
                {
                    boundList.ListChanged -= OnSourceListChanged;
                    boundList = null;
                }
                plainEditor?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Compares items by identity, so equal-looking items keep their own rows.</summary>
        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();

            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            int IEqualityComparer<object>.GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
