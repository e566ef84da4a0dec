/*
 * Lays out a header and its rows as text in equal-width columns on landscape pages, repeating the
 * header on each new page. A new page starts when the next row would fall below the bottom margin.
 * Outside Windows, if no font resolver is set, one is installed that serves the first TrueType
 * file found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace MIVEVO.Device
{
	/// <summary>
	/// Writes a table of texts as a PDF document (landscape A4 pages) through PDFsharp.
	/// </summary>
	internal static class PdfExport
	{
		public static void Write(Stream Target, string[] Header, List<string[]> Rows)
		{
			// The resolver is global and is set only when none exists, so a resolver installed
			// elsewhere is kept.
			if (GlobalFontSettings.FontResolver == null && !IsWindows)
			{
				GlobalFontSettings.FontResolver = new SystemFontResolver();
			}
			var document = new PdfDocument();
			var font = new XFont("Arial", 7);
			var bold = new XFont("Arial", 7, XFontStyleEx.Bold);
			double columnWidth = 0, y = 0;
			XGraphics gfx = null;
			const double Margin = 30, LineHeight = 11;
			PdfPage page = null;
			Action newPage = () =>
			{
				gfx?.Dispose();
				page = document.AddPage();
				page.Orientation = PdfSharp.PageOrientation.Landscape;
				gfx = XGraphics.FromPdfPage(page);
				// For a page 842 points wide and the ten export columns, each column is (842 − 60)
				// / 10 = 78.2 points.
				columnWidth = (page.Width.Point - 2 * Margin) / Header.Length;
				y = Margin;
				for (int i = 0; i < Header.Length; i++)
				{
					gfx.DrawString(Header[i], bold, XBrushes.Black, Margin + i * columnWidth, y);
				}
				y += LineHeight;
			};
			newPage();
			foreach (var row in Rows)
			{
				// The check runs before each row is drawn; on a page 595 points high, rows are
				// drawn while y is at most 565.
				if (y > page.Height.Point - Margin)
				{
					newPage();
				}
				for (int i = 0; i < row.Length; i++)
				{
					gfx.DrawString(row[i], font, XBrushes.Black, Margin + i * columnWidth, y);
				}
				y += LineHeight;
			}
			gfx.Dispose();
			// Passing false leaves Target open after saving.
			document.Save(Target, false);
		}

		private static bool IsWindows
		{
			get { return System.Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		/// <summary>Answers every typeface with the first TrueType font of the system.</summary>
		private class SystemFontResolver : IFontResolver
		{
			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
			{
				// Every family and style maps to the one face "Default", so bold and regular text
				// use the same font file.
				return new FontResolverInfo("Default");
			}

			public byte[] GetFont(string faceName)
			{
				foreach (var folder in new[] { "/usr/share/fonts", "/usr/local/share/fonts", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts) })
				{
					if (folder.Length > 0 && Directory.Exists(folder))
					{
						// Searches subfolders too and takes the file that comes first by full
						// path.
						var file = Directory.GetFiles(folder, "*.ttf", SearchOption.AllDirectories).OrderBy(f => f).FirstOrDefault();
						if (file != null)
						{
							return File.ReadAllBytes(file);
						}
					}
				}
				// Throws if none of the folders holds a .ttf file.
				throw new FileNotFoundException("No TrueType font found for the PDF export");
			}
		}
	}
}
