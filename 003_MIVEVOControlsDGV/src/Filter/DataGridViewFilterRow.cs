/*
 * Turns a grid value row into a filter row: each column whose property is filterable gets a text
 * editor, and the others get a disabled viewer. Every cell value change rebuilds a filter string
 * from all non-empty cells and assigns it to the grid's BindingSource. The rows are then cut to
 * those matching every typed pattern.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MIVEVO.Attributes;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;

namespace MIVEVO.Controls.DGV.Filter
{
    public class DataGridViewFilterRow
    {
        /// <summary>
        /// The ValueRow must already belong to a grid whose DataSource is a BindingSource, since
        /// the constructor reads it.
        /// </summary>
        private readonly ValueRow myFilterRow;

        public DataGridViewFilterRow(ValueRow aFilterRow)
        {
            myFilterRow = aFilterRow;
            myFilterRow.EditEnded += myFilterRow_EditEnded;
            myFilterRow.CellValueChanged += myFilterRow_CellValueChanged;

            BindingSource bs = myFilterRow.GridControl.DataSource as BindingSource;
            if (bs == null)
            {
                throw new System.Exception(@"DataSource is not an BindingSource");
            }

            PropertyDescriptorCollection props = bs.GetItemProperties(null);
            foreach (PropertyDescriptor prop in props)
            {

                // Properties are filterable unless a FilterableAttribute says otherwise.
                bool isFilterable = true;

                foreach (Attribute att in prop.Attributes)
                {
                    if (att is FilterableAttribute)
                    {
                        if (!((FilterableAttribute)att).isFilterable)
                        {
                            isFilterable = false;
                        }
                    }
                }

                Control editor = null;

                if (isFilterable)
                {
                    editor = new FilterTextEditCell(prop);
                }

                if (editor != null)
                {
                    // The viewer shows its Text property, and the editor reads and writes the cell
                    // value through its Filter property.
                    myFilterRow.Cells[prop.Name].CellViewerManager = new CellViewerManager(new FilterViewerCell(prop, true), "Text");
                    myFilterRow.Cells[prop.Name].CellEditorManager = new CellEditorManager(editor, "Filter", true, true);
                }
                else
                {
                    myFilterRow.Cells[prop.Name].CellViewerManager = new CellViewerManager(new FilterViewerCell(prop, false), "");
                    myFilterRow.Cells[prop.Name].CellEditorManager = null;
                }
            }
        }

        public ValueRow FilterValueRow { get { return myFilterRow; } }

        private void myFilterRow_CellValueChanged(object sender, EventArgs e)
        {
            Apply();
        }

        public void Apply()
        {
            var filter = new StringBuilder();

            BindingSource source = myFilterRow.GridControl.DataSource as BindingSource;

            foreach (Cell cell in myFilterRow.Cells)
            {
                string s = cell.Value as string;
                if (s != null && s.Length > 0)
                {
                    if (filter.Length > 0)
                        filter.Append(" AND ");


                    // Each value becomes a LIKE pattern on the column read as text, with single
                    // quotes doubled. Typing O'B* in Name gives Convert([Name], System.String)
                    // like 'O''B*'. Several non-empty cells are joined with AND.
                    filter.AppendFormat(@"Convert([{0}], System.String) like '{1}'", cell.FieldName, s.Replace("'", "''"));

                }
            }

            try
            {
                // With every cell empty the filter is an empty string, which removes the
                // filtering.
                source.Filter = filter.ToString();
            }
            catch (System.Data.InvalidExpressionException)
            {
                // The typed text is not a valid LIKE pattern; the current filter stays as it is.
            }
        }

        void myFilterRow_EditEnded(object sender, EventArgs e)
        {

        }

    }

    /// <summary>
    /// Members that FilterViewerCell provides.
    /// </summary>
    interface IFilterEditorCell
    {
        string Filter { get; set; }
        string Text { get; }
        string Name { get; }
    }
}
