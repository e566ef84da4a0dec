// Saves a grid's column layout (order, visibility, width, sorting, filter row text) as XML text and applies such text again (the user's saved views).
using System;
using System.Linq;
using System.Xml.Linq;
using Xceed.Grid;

namespace MIVEVO.Controls.DGV
{
	/// <summary>
	/// The layout text: <![CDATA[<GridLayout><Column FieldName="IP" Visible="true" VisibleIndex="0" Width="120" SortDirection="Ascending" Filter="127.0.0.*" /></GridLayout>]]>.
	/// Columns are named by field, so a layout fits any grid over the same data; fields the grid
	/// does not have are skipped and columns the text does not name are left as they are. Filter
	/// is the text of the column's filter row cell (a DataGridViewExtended with a filter row).
	/// </summary>
	public static class DataGridViewExtendedUtils
	{
		public static string GetXmlFromGridColumnsLayout(GridControl Grid)
		{
			var filter = (Grid as DataGridViewExtended)?.FilterRow?.FilterValueRow;
			var root = new XElement("GridLayout",
				Grid.Columns.Select(c => new XElement("Column",
					new XAttribute("FieldName", c.FieldName),
					new XAttribute("Visible", c.Visible),
					new XAttribute("VisibleIndex", c.VisibleIndex),
					new XAttribute("Width", c.Width),
					new XAttribute("SortDirection", c.SortDirection),
					filter == null ? null : new XAttribute("Filter", filter.Cells[c.FieldName].Value as string ?? ""))));
			return root.ToString();
		}

		/// <summary>An empty text leaves the grid as it is.</summary>
		public static void SetGridLayoutFromXML(GridControl Grid, string Xml)
		{
			if (string.IsNullOrEmpty(Xml))
			{
				return;
			}
			var entries = XElement.Parse(Xml).Elements("Column")
				.Select(e => new { Column = Grid.Columns[(string)e.Attribute("FieldName")], Element = e })
				.Where(x => x.Column != null)
				.OrderBy(x => (int)x.Element.Attribute("VisibleIndex"))
				.ToList();
			foreach (var x in entries)
			{
				x.Column.Visible = (bool)x.Element.Attribute("Visible");
				x.Column.VisibleIndex = (int)x.Element.Attribute("VisibleIndex");
				x.Column.Width = (int)x.Element.Attribute("Width");
			}
			foreach (var x in entries)
			{
				x.Column.SortDirection = (SortDirection)Enum.Parse(typeof(SortDirection), (string)x.Element.Attribute("SortDirection"));
			}
			var filter = (Grid as DataGridViewExtended)?.FilterRow;
			if (filter != null)
			{
				foreach (var x in entries.Where(x => x.Element.Attribute("Filter") != null))
				{
					filter.FilterValueRow.Cells[x.Column.FieldName].Value = (string)x.Element.Attribute("Filter");
				}
				filter.Apply();
			}
		}
	}
}
