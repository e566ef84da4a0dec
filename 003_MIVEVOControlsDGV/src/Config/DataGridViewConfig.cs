// The column setup of a grid, read by DataGridViewExtended from "<grid Name>.config" in the program's data folder.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MIVEVO.Controls.DGV.Config
{
	/// <summary>
	/// The file's root. Example:
	/// <![CDATA[
	/// <DataGridViewConfig><Item>
	///   <Column Name="Status" Visible="true" MinWidth="40"><ImageColumn><ValueImage Name="ok.png" Value="ok" /></ImageColumn></Column>
	///   <Column Name="Progress" Visible="true"><ProgressColumn Min="0" Max="100" ValueColor="LawnGreen" /></Column>
	///   <Column Name="Password"><HiddenColumn /></Column>
	/// </Item></DataGridViewConfig>
	/// ]]>
	/// </summary>
	[XmlRoot("DataGridViewConfig")]
	public class DataGridViewConfig
	{
		public DataGridViewConfigColumns Item { get; set; }
	}

	public class DataGridViewConfigColumns
	{
		[XmlElement("Column")]
		public List<DataGridViewConfigColumnsColumn> Column { get; set; } = new List<DataGridViewConfigColumnsColumn>();
	}

	/// <summary>One column's settings, by property name; Item names its special kind, if any.</summary>
	public class DataGridViewConfigColumnsColumn
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public string Format { get; set; } = "";

		/// <summary>0 means unset (the grid then uses 100).</summary>
		[XmlAttribute]
		public int MinWidth { get; set; }

		[XmlAttribute]
		public bool Visible { get; set; } = true;

		[XmlAttribute]
		public bool Groupable { get; set; } = true;

		[XmlAttribute]
		public bool Sortable { get; set; } = true;

		[XmlElement("ImageColumn", typeof(ImageColumn))]
		[XmlElement("ProgressColumn", typeof(ProgressColumn))]
		[XmlElement("HiddenColumn", typeof(HiddenColumn))]
		public ColumnType Item { get; set; }
	}

	public abstract class ColumnType
	{
	}

	/// <summary>Shows an image per cell text; each image file name is relative to the program's folder.</summary>
	public class ImageColumn : ColumnType
	{
		[XmlElement("ValueImage")]
		public List<NameValue> ValueImage { get; set; } = new List<NameValue>();
	}

	/// <summary>Shows the cell value as a progress bar from Min to Max; colours by name.</summary>
	public class ProgressColumn : ColumnType
	{
		[XmlAttribute]
		public int Min { get; set; }

		[XmlAttribute]
		public int Max { get; set; } = 100;

		[XmlAttribute]
		public string BackgoundColor { get; set; }

		[XmlAttribute]
		public string ValueColor { get; set; }
	}

	public class HiddenColumn : ColumnType
	{
	}

	/// <summary>An image file (Name) and the cell text that shows it (Value).</summary>
	public class NameValue
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public string Value { get; set; }
	}
}
