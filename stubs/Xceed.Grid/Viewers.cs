// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.Grid.Viewers
{
    public enum ViewerImageAlignment
    {
        Left,
        Center,
        Right,
    }

    /// <summary>Where an image value is drawn.</summary>
    public enum ImageArea
    {
        /// <summary>Within the whole cell.</summary>
        WholeCell,
        /// <summary>Within the cell less a two-pixel margin.</summary>
        Content,
    }

    public enum ImageStyle
    {
        /// <summary>Drawn at its own size.</summary>
        Normal,
        /// <summary>Stretched over the area.</summary>
        Stretch,
    }

    /// <summary>
    /// Paints a cell. With a template control, the cell value is put into the control's property
    /// (propertyName) and the control is drawn into the cell; text boxes and labels are shown as
    /// text, a disabled one on a grey background. Image values are drawn as images. Subclasses
    /// override the Paint methods and set handled to replace the grid's painting.
    /// </summary>
    public class CellViewerManager
    {
        public CellViewerManager()
        {
        }

        public CellViewerManager(Control templateControl, string propertyName)
        {
            TemplateControl = templateControl;
            PropertyName = propertyName;
        }

        public Control TemplateControl { get; private set; }

        public string PropertyName { get; private set; }

        public ViewerImageAlignment ImageAlignment { get; set; } = ViewerImageAlignment.Left;

        public ImageArea ImageArea { get; set; } = ImageArea.WholeCell;

        public ImageStyle ImageStyle { get; set; } = ImageStyle.Normal;

        /// <summary>Whether the user may edit cells shown by this viewer (false for a disabled template control).</summary>
        internal bool AllowsEditing
        {
            get { return TemplateControl == null || TemplateControl.Enabled; }
        }

        private bool DrawsControl
        {
            get { return TemplateControl != null && !(TemplateControl is TextBoxBase) && !(TemplateControl is Label); }
        }

        protected virtual void PaintCellBackground(Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            if (TemplateControl != null && !TemplateControl.Enabled)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, e.DisplayRectangle);
                handled = true;
            }
        }

        protected virtual void PaintCellForeground(Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            Rectangle r = e.DisplayRectangle;
            if (cell.Value is Image image)
            {
                if (ImageArea == ImageArea.Content)
                {
                    r.Inflate(-2, -2);
                }
                if (ImageStyle == ImageStyle.Stretch)
                {
                    e.Graphics.DrawImage(image, r);
                }
                else
                {
                    int x = ImageAlignment == ViewerImageAlignment.Left ? r.X
                        : ImageAlignment == ViewerImageAlignment.Right ? r.Right - image.Width
                        : r.X + (r.Width - image.Width) / 2;
                    e.Graphics.DrawImage(image, x, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
                }
                handled = true;
                return;
            }
            if (!DrawsControl || r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            SetControlValue(cell.Value);
            TemplateControl.Bounds = new Rectangle(0, 0, r.Width, r.Height);
            using (var bitmap = new Bitmap(r.Width, r.Height))
            {
                TemplateControl.DrawToBitmap(bitmap, new Rectangle(0, 0, r.Width, r.Height));
                e.Graphics.DrawImage(bitmap, r.X, r.Y);
            }
            handled = true;
        }

        /// <summary>Height the cell needs: an image value's height plus a margin, otherwise the text height.</summary>
        protected virtual int GetFittedHeightCore(Cell cell, AutoHeightMode mode, int cellDisplayWidth, Graphics graphics, bool printing)
        {
            if (cell.Value is Image image)
            {
                return image.Height + 2;
            }
            Font font = cell.Row?.Grid?.FontOf(cell.Row) ?? Control.DefaultFont;
            return font.Height + 4;
        }

        internal void PaintBackground(Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            PaintCellBackground(cell, e, ref handled);
        }

        internal void PaintForeground(Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            PaintCellForeground(cell, e, ref handled);
        }

        internal int GetFittedHeight(Cell cell, int width, Graphics graphics)
        {
            return GetFittedHeightCore(cell, AutoHeightMode.AllContent, width, graphics, false);
        }

        private void SetControlValue(object value)
        {
            if (string.IsNullOrEmpty(PropertyName))
            {
                return;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(TemplateControl)[PropertyName];
            if (property == null || property.IsReadOnly)
            {
                return;
            }
            try
            {
                if (value == null || value is DBNull)
                {
                    value = property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
                }
                else if (!property.PropertyType.IsInstanceOfType(value))
                {
                    value = Convert.ChangeType(value, property.PropertyType);
                }
                property.SetValue(TemplateControl, value);
            }
            catch (Exception)
            {
                // A value the control cannot take leaves it showing the previous one.
            }
        }
    }
}
