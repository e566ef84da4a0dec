// A form that fades in when it is shown.
using System;
using System.Windows.Forms;

namespace MIVEVO.Controls
{
	/// <summary>Starts transparent and raises its Opacity to the designed value within about a quarter second.</summary>
	public class FadeForm : Form
	{
		private readonly Timer myTimer = new Timer { Interval = 25 };
		private double myTargetOpacity = 1;

		public FadeForm()
		{
			myTimer.Tick += Timer_Tick;
		}

		protected override void OnLoad(EventArgs e)
		{
			myTargetOpacity = Opacity;
			Opacity = 0;
			myTimer.Start();
			base.OnLoad(e);
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			Opacity = Math.Min(myTargetOpacity, Opacity + 0.1);
			if (Opacity >= myTargetOpacity)
			{
				myTimer.Stop();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				myTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
