/*
 * Draws a cell as an image picked by the cell's value, centred in the cell, in place of the usual
 * text and background. Images are registered per value text with AddImage. GetImage looks up the
 * value's string form and falls back to the default image, which also sets the fitted row height.
 */
using System.Collections.Generic;
using Xceed.Editors.Popup;
using Xceed.Grid;
using Xceed.Grid.Viewers;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace MIVEVO.Controls.DGV
{
    public class DataGridViewImageColumn : CellViewerManager
    {
        private Image DefaultImage;
        /// <summary>
        /// Keys are value texts; Dictionary.Add throws on a repeated key.
        /// </summary>
        private Dictionary<string, Image> myImages = new Dictionary<string, Image>();

        public DataGridViewImageColumn(Image Default)
        {
            DefaultImage = Default;
        }

        public DataGridViewImageColumn()
        {
            DefaultImage = null;
        }

        public void AddImage(string FromValue, Image aPicture)
        {
            myImages.Add(FromValue, aPicture);
        }

        public Image GetImage(object Value)
        {
            // A value with no registered image, or one whose conversion throws, gets the default,
            // which may be null.
            Image Result = DefaultImage;
            try
            {
                string ValStr = System.Convert.ToString(Value);
                if (myImages.ContainsKey(ValStr))
                {
                    Result = myImages[ValStr];
                }
            }
            catch (System.Exception)
            {
            }
            return Result;
        }

        protected override void PaintCellBackground(Xceed.Grid.Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            // Marked as handled with nothing drawn, so the cell background is left unpainted.
            handled = true;
        }

        protected override void PaintCellForeground(Xceed.Grid.Cell cell, GridPaintEventArgs e, ref bool handled)
        {
            Image Img = DefaultImage;
            // A value equal to the cell's null value shows the default image.
            if (cell.Value != cell.NullValue)
            {
                Img = GetImage(cell.Value);
            }
            // Centres the image: a 16-wide image in a 40-wide cell at x 100 is drawn at x 112.
            // Nothing is drawn when no image is available.
            if (Img == null)
            {
                handled = true;
                return;
            }
            int x = e.DisplayRectangle.X + (e.DisplayRectangle.Width - Img.Width) / 2;
            int y = e.DisplayRectangle.Y + (e.DisplayRectangle.Height - Img.Height) / 2;
            e.Graphics.DrawImage(Img, x, y);
            handled = true;
        }

        protected override int GetFittedHeightCore(Xceed.Grid.Cell cell, AutoHeightMode mode, int cellDisplayWidth, System.Drawing.Graphics graphics, bool printing)
        {

            if (DefaultImage == null)
            {
                return base.GetFittedHeightCore(cell, mode, cellDisplayWidth, graphics, printing);
            }
            // Rows fit the default image plus 2 pixels: a 16-high image gives 18, whatever other
            // images are registered.
            return DefaultImage.Height + 2;
        }

    }
}
