// Labels of the configuration pages: a row title on a gradient with a 3D border, and a label showing a StringPool text.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MIVEVO.Controls
{
	/// <summary>A label filled from BackColor to GradientColorTwo, left to right, with a 3D border.</summary>
	public class LabelGradient : Label
	{
		private Color myGradientColorTwo = Color.DarkGray;
		private Border3DStyle myBorderStyle = Border3DStyle.Adjust;

		public LabelGradient()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Color GradientColorTwo
		{
			get { return myGradientColorTwo; }
			set { myGradientColorTwo = value; Invalidate(); }
		}

		[DefaultValue(Border3DStyle.Adjust)]
		public new Border3DStyle BorderStyle
		{
			get { return myBorderStyle; }
			set { myBorderStyle = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (Width <= 0 || Height <= 0)
			{
				return;
			}
			using (var brush = new LinearGradientBrush(ClientRectangle, BackColor, GradientColorTwo, LinearGradientMode.Horizontal))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
			if (myBorderStyle != Border3DStyle.Adjust)
			{
				ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, myBorderStyle);
			}
		}
	}

	/// <summary>A label whose Text is given as a StringPool key ("Key@Region") and shows that key's text.</summary>
	public class StringPoolLabel : Label
	{
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = StringPool.GetString(value); }
		}
	}
}
