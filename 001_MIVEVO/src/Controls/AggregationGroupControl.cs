// One port's choice of link aggregation group: five stacked radio buttons, "Normal" (0) and groups 1 to 4.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MIVEVO.Controls
{
	/// <summary>
	/// Group is the ticked row (0 = no group) and raises GroupChanged, so it binds both ways. Rows
	/// above NextAvailableGroup are disabled, so a new group can only be opened after the ones below
	/// it; the port's own group stays selectable.
	/// </summary>
	public class AggregationGroupControl : UserControl
	{
		private const int Rows = 5;
		private readonly RadioButton[] myButtons = new RadioButton[Rows];
		private int myGroup;
		private int myNextAvailableGroup;

		public event EventHandler GroupChanged;

		public AggregationGroupControl()
		{
			for (int i = 0; i < Rows; i++)
			{
				myButtons[i] = new RadioButton { Dock = DockStyle.Top, CheckAlign = System.Drawing.ContentAlignment.MiddleCenter, Tag = i };
				myButtons[i].CheckedChanged += Button_CheckedChanged;
			}
			// Docked to the top, the last one added is the topmost.
			Controls.AddRange(Enumerable.Reverse(myButtons).ToArray());
			ShowGroup();
		}

		[DefaultValue(0)]
		public int Group
		{
			get { return myGroup; }
			set
			{
				int group = Math.Max(0, Math.Min(Rows - 1, value));
				if (group == myGroup)
				{
					return;
				}
				myGroup = group;
				ShowGroup();
				GroupChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		[DefaultValue(0)]
		public int NextAvailableGroup
		{
			get { return myNextAvailableGroup; }
			set { myNextAvailableGroup = value; ShowGroup(); }
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			foreach (var button in myButtons)
			{
				button.Height = Math.Max(1, ClientSize.Height / Rows);
			}
			base.OnLayout(e);
		}

		private void ShowGroup()
		{
			for (int i = 0; i < Rows; i++)
			{
				myButtons[i].Checked = i == myGroup;
				myButtons[i].Enabled = i <= Math.Max(myGroup, myNextAvailableGroup);
			}
		}

		private void Button_CheckedChanged(object sender, EventArgs e)
		{
			var button = (RadioButton)sender;
			if (button.Checked)
			{
				Group = (int)button.Tag;
			}
		}
	}
}
