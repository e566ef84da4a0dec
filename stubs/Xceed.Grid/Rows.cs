// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    /// <summary>
    /// A row of the grid. Rows made from the DataRowTemplate pass their events on to the template's
    /// handlers too. MouseDown gets row-relative coordinates, Click grid coordinates.
    /// </summary>
    public class Row : ISupportInitialize
    {
        internal GridControl Grid;
        internal Row Template;
        internal Rectangle Bounds;
        internal HorizontalAlignment? Alignment;
        private int height;
        private Font font;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private bool visible = true;

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;

        public GridControl GridControl
        {
            get { return Grid; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Grid?.BodyChanged(); }
        }

        /// <summary>Height in pixels; unset, it follows the font (and, for data rows, the template and cell viewers).</summary>
        public virtual int Height
        {
            get { return height > 0 ? height : (Grid != null ? Grid.DefaultRowHeight(this) : 18); }
            set { height = Math.Max(0, value); Grid?.LayoutChanged(); }
        }

        internal bool HeightSet
        {
            get { return height > 0; }
        }

        public Font Font
        {
            get { return font ?? Template?.Font; }
            set { font = value; Grid?.LayoutChanged(); }
        }

        public Color BackColor
        {
            get { return backColor.IsEmpty && Template != null ? Template.BackColor : backColor; }
            set { backColor = value; Grid?.Invalidate(); }
        }

        public Color ForeColor
        {
            get { return foreColor.IsEmpty && Template != null ? Template.ForeColor : foreColor; }
            set { foreColor = value; Grid?.Invalidate(); }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return Alignment ?? Template?.Alignment ?? HorizontalAlignment.Left; }
            set { Alignment = value; Grid?.Invalidate(); }
        }

        public bool ReadOnly { get; set; }

        public RowSelector RowSelector { get; } = new RowSelector();

        public ReportStyle ReportStyle { get; } = new ReportStyle();

        public bool IsSelected
        {
            get { return Grid != null && Grid.SelectedRows.Contains(this); }
        }

        /// <summary>Converts a row-relative point to screen coordinates.</summary>
        public Point PointToScreen(Point point)
        {
            if (Grid == null)
            {
                return point;
            }
            return Grid.PointToScreen(new Point(Bounds.X + point.X, Bounds.Y + point.Y));
        }

        public void Invalidate()
        {
            Grid?.Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Grid?.LayoutChanged();
        }

        internal void RaiseClick(MouseEventArgs e)
        {
            Click?.Invoke(this, e);
            Template?.Click?.Invoke(this, e);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            Template?.MouseDown?.Invoke(this, e);
        }

        internal void RaiseMouseEnter()
        {
            MouseEnter?.Invoke(this, EventArgs.Empty);
            Template?.MouseEnter?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseMouseLeave()
        {
            MouseLeave?.Invoke(this, EventArgs.Empty);
            Template?.MouseLeave?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A row with one cell per grid column.</summary>
    public abstract class CellRow : Row
    {
        internal readonly CellList CellItems = new CellList();

        public CellList Cells
        {
            get { return CellItems; }
        }

        internal abstract Cell CreateCell();

        /// <summary>Gives the row one cell per column, keeping the cells of fields it already had.</summary>
        internal void SyncCells(ColumnList columns)
        {
            var old = new Dictionary<string, Cell>();
            foreach (Cell cell in CellItems.Items)
            {
                if (cell.Column?.FieldName != null)
                {
                    old[cell.Column.FieldName] = cell;
                }
            }
            CellItems.Items.Clear();
            foreach (Column column in columns)
            {
                Cell cell;
                if (!old.TryGetValue(column.FieldName, out cell))
                {
                    cell = CreateCell();
                }
                cell.Row = this;
                cell.Column = column;
                CellItems.Items.Add(cell);
            }
        }
    }

    /// <summary>A row showing one item of the data source; the DataRowTemplate is also a DataRow.</summary>
    public class DataRow : CellRow
    {
        /// <summary>The data source item the row shows.</summary>
        public object SourceObject { get; internal set; }

        internal override Cell CreateCell()
        {
            return new DataCell();
        }
    }

    /// <summary>A header row with a value per column that the user can edit (e.g. a filter row).</summary>
    public class ValueRow : CellRow
    {
        /// <summary>Raised after the user changed a cell's value; the sender is the cell.</summary>
        public event EventHandler CellValueChanged;

        /// <summary>Raised when the user has finished editing a cell; the sender is the row.</summary>
        public event EventHandler EditEnded;

        /// <summary>Makes the row at least as high as its cells' editors.</summary>
        public bool FitHeightToEditors { get; set; }

        public override int Height
        {
            get
            {
                int height = base.Height;
                if (FitHeightToEditors)
                {
                    foreach (Cell cell in Cells)
                    {
                        Control editor = cell.CellEditorManager?.TemplateControl;
                        if (editor != null)
                        {
                            height = Math.Max(height, editor.PreferredSize.Height + 2);
                        }
                    }
                }
                return height;
            }
            set { base.Height = value; }
        }

        internal override Cell CreateCell()
        {
            return new Cell();
        }

        internal void RaiseCellValueChanged(Cell cell)
        {
            CellValueChanged?.Invoke(cell, EventArgs.Empty);
        }

        internal void RaiseEditEnded()
        {
            EditEnded?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The row of column headers: click to sort, drag onto the group-by row to group, drag a border to resize.</summary>
    public class ColumnManagerRow : CellRow
    {
        internal override Cell CreateCell()
        {
            return new ColumnManagerCell();
        }
    }

    /// <summary>
    /// Area listing the columns the rows are grouped by (NoGroupText when none). Dropping a column
    /// header on it groups by that column; clicking a listed column removes it.
    /// </summary>
    public class GroupByRow : Row
    {
        public string NoGroupText { get; set; } = string.Empty;

        /// <summary>Font of the listed group columns.</summary>
        public Font CellFont { get; set; }

        /// <summary>When true the grid's UIStyle does not apply to this row (it is drawn flat).</summary>
        public bool OverrideUIStyle { get; set; }
    }

    /// <summary>The header row of a group: shows the group's value and row count and collapses or expands the group.</summary>
    public class GroupManagerRow : Row
    {
        internal GroupManagerRow(Group group)
        {
            ParentGroup = group;
        }

        public Group ParentGroup { get; private set; }
    }

    /// <summary>Rows sharing the value of a grouped column; nested when grouped by several columns.</summary>
    public class Group
    {
        internal readonly GridControl Grid;
        internal readonly List<Group> SubGroups = new List<Group>();
        internal readonly List<DataRow> Rows = new List<DataRow>();
        internal string KeyText;
        internal int Level;
        internal Column GroupColumn;
        private readonly List<Row> headerRows = new List<Row>();
        private bool collapsed;

        internal Group(GridControl grid)
        {
            Grid = grid;
            ManagerRow = new GroupManagerRow(this) { Grid = grid };
            headerRows.Add(ManagerRow);
            Groups = new ReadOnlyCollection<Group>(SubGroups);
            HeaderRows = new ReadOnlyCollection<Row>(headerRows);
        }

        internal GroupManagerRow ManagerRow { get; private set; }

        public Group ParentGroup { get; internal set; }

        /// <summary>The sub-groups (empty for the innermost level).</summary>
        public ReadOnlyCollection<Group> Groups { get; private set; }

        /// <summary>The group's header rows: its GroupManagerRow.</summary>
        public ReadOnlyCollection<Row> HeaderRows { get; private set; }

        public bool Collapsed
        {
            get { return collapsed; }
        }

        /// <summary>Text of the group: column title, value and number of rows.</summary>
        public string Title
        {
            get { return (GroupColumn != null ? GroupColumn.Title + ": " : string.Empty) + KeyText + " (" + GetSortedDataRows(true).Length + ")"; }
        }

        public void Collapse()
        {
            if (!collapsed)
            {
                collapsed = true;
                Grid?.BodyChanged();
            }
        }

        public void Expand()
        {
            if (collapsed)
            {
                collapsed = false;
                Grid?.BodyChanged();
            }
        }

        /// <summary>The group's data rows in display order; with recursive, those of its sub-groups too.</summary>
        public DataRow[] GetSortedDataRows(bool recursive)
        {
            var result = new List<DataRow>(Rows);
            if (recursive)
            {
                foreach (Group sub in SubGroups)
                {
                    result.AddRange(sub.GetSortedDataRows(true));
                }
            }
            return result.ToArray();
        }
    }

    /// <summary>Rows fixed above the data (group-by row, column headers, value rows), top to bottom.</summary>
    public class RowList : Collection<Row>
    {
        private readonly GridControl grid;

        internal RowList(GridControl grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, Row item)
        {
            base.InsertItem(index, item);
            grid.AttachRow(item);
        }

        protected override void SetItem(int index, Row item)
        {
            base.SetItem(index, item);
            grid.AttachRow(item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            grid.LayoutChanged();
        }
    }

    /// <summary>The selected rows; every change raises GridControl.SelectedRowsChanged.</summary>
    public class SelectedRowList : IEnumerable<Row>
    {
        private readonly GridControl grid;
        private readonly List<Row> items = new List<Row>();

        internal SelectedRowList(GridControl grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Row this[int index]
        {
            get { return items[index]; }
        }

        public bool Contains(Row row)
        {
            return items.Contains(row);
        }

        public void Add(Row row)
        {
            if (row != null && !items.Contains(row))
            {
                items.Add(row);
                grid.OnSelectionChangedInternal();
            }
        }

        public void Remove(Row row)
        {
            if (items.Remove(row))
            {
                grid.OnSelectionChangedInternal();
            }
        }

        public void Clear()
        {
            if (items.Count > 0)
            {
                items.Clear();
                grid.OnSelectionChangedInternal();
            }
        }

        /// <summary>Replaces the selection; raises one change event when it differs.</summary>
        internal void Set(IList<Row> rows)
        {
            if (rows.Count == items.Count && !rows.Exists(r => !items.Contains(r)))
            {
                return;
            }
            items.Clear();
            foreach (Row row in rows)
            {
                if (!items.Contains(row))
                {
                    items.Add(row);
                }
            }
            grid.OnSelectionChangedInternal();
        }

        internal void RemoveWhere(Predicate<Row> match)
        {
            if (items.RemoveAll(match) > 0)
            {
                grid.OnSelectionChangedInternal();
            }
        }

        public IEnumerator<Row> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal static class ListExtensions
    {
        internal static bool Exists<T>(this IList<T> list, Predicate<T> match)
        {
            foreach (T item in list)
            {
                if (match(item))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The cells of a row, by position or by field name (null when absent).</summary>
    public class CellList : IEnumerable<Cell>
    {
        internal readonly List<Cell> Items = new List<Cell>();

        public int Count
        {
            get { return Items.Count; }
        }

        public Cell this[int index]
        {
            get { return Items[index]; }
        }

        public Cell this[string fieldName]
        {
            get { return Items.Find(c => c.Column != null && string.Equals(c.Column.FieldName, fieldName, StringComparison.Ordinal)); }
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A cell. Mouse events carry cell-relative coordinates. Cells of rows made from the
    /// DataRowTemplate also raise the handlers of the matching template cell.
    /// </summary>
    public class Cell
    {
        internal CellRow Row;
        internal Column Column;
        internal Rectangle Bounds;
        private object value;
        private CellViewerManager cellViewerManager;

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;

        public Row ParentRow
        {
            get { return Row; }
        }

        public Column ParentColumn
        {
            get { return Column; }
        }

        public string FieldName
        {
            get { return Column?.FieldName; }
        }

        /// <summary>The value; NullValue when there is none.</summary>
        public virtual object Value
        {
            get { return value ?? NullValue; }
            set
            {
                this.value = value;
                Row?.Grid?.Invalidate();
            }
        }

        /// <summary>What Value returns for a missing value (DBNull, as a DataTable does).</summary>
        public object NullValue { get; set; } = DBNull.Value;

        public CellViewerManager CellViewerManager
        {
            get { return cellViewerManager; }
            set { cellViewerManager = value; Row?.Grid?.LayoutChanged(); }
        }

        public CellEditorManager CellEditorManager { get; set; }

        internal Cell Template
        {
            get
            {
                Row template = Row?.Template;
                return template is CellRow cellRow && Column != null && Column.Index < cellRow.Cells.Count ? cellRow.Cells[Column.Index] : null;
            }
        }

        /// <summary>Converts a cell-relative point to grid coordinates.</summary>
        public Point ClientPointToGrid(Point point)
        {
            return new Point(Bounds.X + point.X, Bounds.Y + point.Y);
        }

        /// <summary>Converts a cell-relative point to screen coordinates.</summary>
        public Point PointToScreen(Point point)
        {
            GridControl grid = Row?.Grid;
            return grid == null ? point : grid.PointToScreen(ClientPointToGrid(point));
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            Template?.MouseDown?.Invoke(this, e);
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            Template?.MouseUp?.Invoke(this, e);
        }

        internal void RaiseMouseEnter()
        {
            MouseEnter?.Invoke(this, EventArgs.Empty);
            Template?.MouseEnter?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseMouseLeave()
        {
            MouseLeave?.Invoke(this, EventArgs.Empty);
            Template?.MouseLeave?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            Template?.KeyDown?.Invoke(this, e);
        }

        /// <summary>The viewer painting this cell: its own, else the template cell's, else the column's.</summary>
        internal CellViewerManager EffectiveViewer
        {
            get { return cellViewerManager ?? Template?.cellViewerManager ?? (Row is DataRow ? Column?.CellViewerManager : null); }
        }
    }

    /// <summary>A cell of a data row: its value is the bound property of the row's SourceObject.</summary>
    public class DataCell : Cell
    {
        public override object Value
        {
            get
            {
                DataRow row = Row as DataRow;
                if (row?.SourceObject == null || Column?.Descriptor == null)
                {
                    return base.Value;
                }
                object v;
                try
                {
                    v = Column.Descriptor.GetValue(row.SourceObject);
                }
                catch (Exception)
                {
                    v = null;
                }
                return v ?? NullValue;
            }
            set
            {
                DataRow row = Row as DataRow;
                if (row?.SourceObject == null || Column?.Descriptor == null)
                {
                    base.Value = value;
                    return;
                }
                Column.Descriptor.SetValue(row.SourceObject, value);
                row.Grid?.Invalidate();
            }
        }
    }

    /// <summary>A column header cell; its value is the column title.</summary>
    public class ColumnManagerCell : Cell
    {
        public override object Value
        {
            get { return Column != null ? (object)Column.Title : base.Value; }
            set { base.Value = value; }
        }
    }
}
