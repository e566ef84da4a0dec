// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;

namespace Xceed.Grid
{
    /// <summary>Holds the licence key the program sets at start; nothing checks it.</summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public enum SortDirection
    {
        None,
        Ascending,
        Descending,
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
    }

    /// <summary>What a fitted row height takes into account.</summary>
    public enum AutoHeightMode
    {
        None,
        AllContent,
    }

    /// <summary>Look of a data row; the grid cycles through DataRowTemplateStyles row by row.</summary>
    public class VisualGridElementStyle
    {
        internal HorizontalAlignment? Alignment;

        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;

        public HorizontalAlignment HorizontalAlignment
        {
            get { return Alignment ?? HorizontalAlignment.Left; }
            set { Alignment = value; }
        }
    }

    /// <summary>The selector at the left of a row.</summary>
    public class RowSelector
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>The column of row selectors at the left of the grid.</summary>
    public class RowSelectorPane
    {
        internal GridControl Grid;
        private bool visible = true;
        private int width = 17;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Grid?.LayoutChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(0, value); Grid?.LayoutChanged(); }
        }
    }

    /// <summary>How a row appears in a report.</summary>
    public class ReportStyle
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>Painting arguments given to cell viewers.</summary>
    public class GridPaintEventArgs : EventArgs
    {
        public GridPaintEventArgs(Graphics graphics, Rectangle displayRectangle)
        {
            Graphics = graphics;
            DisplayRectangle = displayRectangle;
        }

        public Graphics Graphics { get; private set; }

        /// <summary>The cell's area in the graphics' coordinates.</summary>
        public Rectangle DisplayRectangle { get; private set; }
    }

    public class GroupAddedEventArgs : EventArgs
    {
        public GroupAddedEventArgs(Group group)
        {
            Group = group;
        }

        public Group Group { get; private set; }
    }

    /// <summary>
    /// Grid appearance read from an XML file whose root element carries optional attributes:
    /// Font (e.g. "Verdana, 9pt"), ForeColor, BackColor, SelectionBackColor, SelectionForeColor
    /// (HTML or named colours).
    /// </summary>
    public class StyleSheet
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color SelectionBackColor { get; set; } = Color.Empty;
        public Color SelectionForeColor { get; set; } = Color.Empty;

        public static StyleSheet Load(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            var sheet = new StyleSheet();
            string font = (string)root.Attribute("Font");
            if (!string.IsNullOrEmpty(font))
            {
                sheet.Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(null, CultureInfo.InvariantCulture, font);
            }
            sheet.ForeColor = ReadColor(root, "ForeColor");
            sheet.BackColor = ReadColor(root, "BackColor");
            sheet.SelectionBackColor = ReadColor(root, "SelectionBackColor");
            sheet.SelectionForeColor = ReadColor(root, "SelectionForeColor");
            return sheet;
        }

        private static Color ReadColor(XElement root, string name)
        {
            string text = (string)root.Attribute(name);
            return string.IsNullOrEmpty(text) ? Color.Empty : ColorTranslator.FromHtml(text);
        }
    }
}

namespace Xceed.UI
{
    /// <summary>Look of the grid's headers: WindowsClassic draws raised 3D header cells, the others flat ones.</summary>
    public enum UIStyle
    {
        System,
        WindowsClassic,
    }
}

namespace Xceed.Editors
{
    // The project imports this namespace but uses none of its members; this keeps the import valid.
    internal static class NamespaceAnchor
    {
    }
}

namespace Xceed.Editors.Popup
{
    // The project imports this namespace but uses none of its members; this keeps the import valid.
    internal static class NamespaceAnchor
    {
    }
}
