// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Xceed.Grid.Reporting
{
    /// <summary>
    /// Print preview of a grid: its visible columns in display order, the column titles (when a
    /// ColumnManagerRow with a visible ReportStyle is among the header rows) and every data row,
    /// grouped as in the grid with all groups expanded. Columns are scaled down to the page width;
    /// the rows run over as many landscape pages as needed. The preview's print button prints.
    /// </summary>
    public class GenerateReportForm : PrintPreviewDialog
    {
        private readonly GridControl grid;
        private List<Column> reportColumns;
        private List<Row> reportRows;
        private int nextRow;

        public GenerateReportForm(GridControl gridControl, string configFolder)
        {
            grid = gridControl ?? throw new ArgumentNullException(nameof(gridControl));
            ConfigFolder = configFolder;
            Text = string.IsNullOrEmpty(grid.Name) ? "Report" : grid.Name;
            Size = new Size(900, 700);
            var document = new PrintDocument { DocumentName = Text };
            document.DefaultPageSettings.Landscape = true;
            document.BeginPrint += Document_BeginPrint;
            document.PrintPage += Document_PrintPage;
            Document = document;
        }

        /// <summary>The folder the caller keeps its settings in.</summary>
        public string ConfigFolder { get; private set; }

        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            reportColumns = grid.VisibleColumns;
            reportRows = grid.ReportRows();
            nextRow = 0;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle page = e.MarginBounds;
            int total = Math.Max(1, reportColumns.Sum(c => c.Width));
            float scale = Math.Min(1f, (float)page.Width / total);
            using (var font = new Font(grid.DataFont.FontFamily, Math.Max(5f, grid.DataFont.SizeInPoints * Math.Max(scale, 0.6f))))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                int lineHeight = (int)Math.Ceiling(font.GetHeight(g)) + 4;
                int y = page.Top;
                bool titles = grid.FixedHeaderRows.OfType<ColumnManagerRow>().Any(r => r.ReportStyle.Visible);
                if (titles)
                {
                    int x = page.Left;
                    foreach (Column column in reportColumns)
                    {
                        int width = (int)(column.Width * scale);
                        var cell = new RectangleF(x, y, width, lineHeight);
                        g.FillRectangle(Brushes.Gainsboro, cell);
                        DrawText(g, column.Title, bold, cell);
                        g.DrawRectangle(Pens.Gray, x, y, width, lineHeight);
                        x += width;
                    }
                    y += lineHeight;
                }
                while (nextRow < reportRows.Count && y + lineHeight <= page.Bottom)
                {
                    Row row = reportRows[nextRow++];
                    if (row is GroupManagerRow groupRow)
                    {
                        int indent = groupRow.ParentGroup.Level * 12;
                        DrawText(g, groupRow.ParentGroup.Title, bold, new RectangleF(page.Left + indent, y, page.Width - indent, lineHeight));
                        g.DrawLine(Pens.Gray, page.Left + indent, y + lineHeight - 1, page.Left + (int)(total * scale), y + lineHeight - 1);
                    }
                    else if (row is DataRow dataRow)
                    {
                        int x = page.Left;
                        foreach (Column column in reportColumns)
                        {
                            int width = (int)(column.Width * scale);
                            DrawText(g, grid.GetCellText(dataRow.Cells[column.Index]), font, new RectangleF(x, y, width, lineHeight));
                            g.DrawRectangle(Pens.LightGray, x, y, width, lineHeight);
                            x += width;
                        }
                    }
                    y += lineHeight;
                }
            }
            e.HasMorePages = nextRow < reportRows.Count;
        }

        private static void DrawText(Graphics g, string text, Font font, RectangleF bounds)
        {
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                g.DrawString(text ?? string.Empty, font, Brushes.Black, RectangleF.Inflate(bounds, -2, 0), format);
            }
        }
    }
}
