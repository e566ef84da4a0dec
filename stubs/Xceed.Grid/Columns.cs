// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    /// <summary>A grid column: title, width, position, visibility, sorting and the viewer of its cells.</summary>
    public class Column
    {
        internal GridControl Grid;
        internal PropertyDescriptor Descriptor;
        internal int Index;
        internal HorizontalAlignment? Alignment;
        private string title;
        private bool visible = true;
        private int visibleIndex;
        private int width = 100;
        private int minWidth = 5;
        private SortDirection sortDirection = SortDirection.None;
        private CellViewerManager cellViewerManager;
        private IComparer dataComparer;

        /// <summary>Name of the bound property.</summary>
        public string FieldName { get; internal set; }

        public string Title
        {
            get { return title ?? FieldName; }
            set { title = value; Grid?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Grid?.LayoutChanged(); }
        }

        /// <summary>Position among the columns from the left; setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get { return Grid != null ? Grid.GetDisplayIndex(this) : visibleIndex; }
            set
            {
                visibleIndex = value;
                Grid?.SetDisplayIndex(this, value);
            }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(minWidth, value); Grid?.LayoutChanged(); }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = Math.Max(0, value); if (width < minWidth) Width = minWidth; }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return Alignment ?? HorizontalAlignment.Left; }
            set { Alignment = value; Grid?.Invalidate(); }
        }

        public bool WordWrap { get; set; }

        /// <summary>Format string for values that implement IFormattable (e.g. "dd.MM.yyyy").</summary>
        public string FormatSpecifier { get; set; }

        /// <summary>Whether dragging the column header onto the group-by row groups by it.</summary>
        public bool CanBeGrouped { get; set; } = true;

        /// <summary>Whether clicking the column header sorts by it.</summary>
        public bool CanBeSorted { get; set; } = true;

        /// <summary>Paints the column's data cells (null: the value's text).</summary>
        public CellViewerManager CellViewerManager
        {
            get { return cellViewerManager; }
            set { cellViewerManager = value; Grid?.LayoutChanged(); }
        }

        /// <summary>Compares two cell values when sorting or grouping by this column.</summary>
        public IComparer DataComparer
        {
            get { return dataComparer; }
            set { dataComparer = value; Grid?.RefreshRows(); }
        }

        /// <summary>Sort order; columns with a direction sort the rows, in the order they were given one.</summary>
        public SortDirection SortDirection
        {
            get { return sortDirection; }
            set
            {
                sortDirection = value;
                Grid?.SortDirectionChanged(this);
            }
        }

        internal void SetSortDirectionOnly(SortDirection value)
        {
            sortDirection = value;
        }

        public Type DataType
        {
            get { return Descriptor?.PropertyType ?? typeof(object); }
        }

        /// <summary>Width that shows the title and every value of the column without cutting.</summary>
        public int GetFittedWidth()
        {
            if (Grid == null)
            {
                return width;
            }
            int fitted = TextRenderer.MeasureText(Title ?? string.Empty, Grid.HeaderFont).Width + 16;
            Font font = Grid.DataFont;
            foreach (DataRow row in Grid.DataRows)
            {
                string text = Grid.GetCellText(row.Cells[Index]);
                if (text.Length > 0)
                {
                    fitted = Math.Max(fitted, TextRenderer.MeasureText(text, font).Width + 8);
                }
            }
            return Math.Max(fitted, minWidth);
        }
    }

    /// <summary>Column bound to a property of the data source's items.</summary>
    public class DataBoundColumn : Column
    {
        public DataBoundColumn()
        {
        }

        /// <summary>Binds the column to the named property.</summary>
        public void Initialize(string fieldName)
        {
            FieldName = fieldName;
        }
    }

    /// <summary>The grid's columns, by position or by field name (null when absent).</summary>
    public class ColumnList : IEnumerable<Column>
    {
        internal readonly List<Column> Items = new List<Column>();

        public int Count
        {
            get { return Items.Count; }
        }

        public Column this[int index]
        {
            get { return Items[index]; }
        }

        public Column this[string fieldName]
        {
            get { return Items.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)); }
        }

        public IEnumerator<Column> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
