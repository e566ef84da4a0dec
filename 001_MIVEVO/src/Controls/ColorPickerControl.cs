// A colour swatch: it shows a colour as its BackColor, and a click picks another one.
using System;
using System.Windows.Forms;

namespace MIVEVO.Controls
{
	/// <summary>The chosen colour is BackColor, so binding BackColor stores the pick (BackColorChanged).</summary>
	public class ColorPickerControl : Panel
	{
		public ColorPickerControl()
		{
			Cursor = Cursors.Hand;
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (var dialog = new ColorDialog { Color = BackColor, FullOpen = true })
			{
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
				{
					BackColor = dialog.Color;
				}
			}
		}
	}
}
