/*
 * Fills this page from a config view and keeps it in step with that view. Setting View runs
 * OnDatasourceChanged once per non-null assignment. That call adds one VLANPortView row per VLAN
 * entry to the table. It binds the per-port check boxes and combo boxes to the port objects and
 * wires the management and unsecure VLAN boxes. UpdateVLANBox rebuilds those two boxes from
 * AllAssignedVLanID when the page loads, after each user choice, and whenever that list changes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using MIVEVO;
using MIVEVO.Controls;
using static MIVEVO.Devices.ISABEL1000I1G.Config;

namespace MIVEVO.Devices.ISABEL1000I1G.Page {
	public partial class VLANConfigView : BaseView {
		/// <summary>
		/// Stays null until View is assigned; OnDatasourceChanged and every handler below
		/// dereference it.
		/// </summary>
		private ConfigView.TheView myView;

		/// <summary>
		/// The setter ignores null and design mode, and throws ArgumentException for any other
		/// IConfigView type. Otherwise it stores the value and builds the page from it.
		/// </summary>
		public MIVEVO.Interfaces.IConfigView View {
			get { return myView; }
			set {
				if (DesignMode || value == null) return;
				if (!(value is ConfigView.TheView))
					throw new ArgumentException("Config does not fit to Page");
				myView = (ConfigView.TheView)value;
				OnDatasourceChanged();
			}
		}



		/// <summary>
		/// Only creates the controls; no data is shown until View is set.
		/// </summary>
		public VLANConfigView() {
			InitializeComponent();
		}

		private void OnDatasourceChanged() {
			// Make VLan Entries
			int row = 1;// first row is Titel
			// Row 0 of TablePanel holds the header labels, so the entries start at row 1. With
			// three VLAN entries they land in rows 1, 2 and 3.
			foreach (ConfigView.VLanTabView VLanV in this.myView.Base.VLans) {
				VLANPortView vL = new VLANPortView();
				vL.View = VLanV;
				vL.Dock = DockStyle.Fill;
				vL.Margin = new Padding(0, 0, 0, 0);
				TablePanel.Controls.Add(vL, 0, row++);
				// Ten columns cover the Nr. through FO header columns (0 to 9), leaving only the
				// last percent-width column uncovered.
				TablePanel.SetColumnSpan(vL, 10);
			}



			// bind info: Aware
			Bind(AwareTP1, "Checked", myView.Base.Misc_TP1, "VLANaware", true);
			Bind(AwareTP2, "Checked", myView.Base.Misc_TP2, "VLANaware", true);
			Bind(AwareTP3, "Checked", myView.Base.Misc_TP3, "VLANaware", true);
			Bind(AwareTP4, "Checked", myView.Base.Misc_TP4, "VLANaware", true);
			Bind(AwareTPExt, "Checked", myView.Base.Misc_TPExt, "VLANaware", true);
			Bind(AwareTPFiber, "Checked", myView.Base.Misc_Fiber, "VLANaware", true);

			// bind info: Ingress filtering
			CreateToolTip(LabelIngress, StringPool.GetString("HelpParam", "OnlyViaWEB"));

			// Bind VLansOnly flags
			Bind(TaggedTP1, "Checked", myView.Base.Misc_TP1, "VLANDropUntagged", true);
			Bind(TaggedTP2, "Checked", myView.Base.Misc_TP2, "VLANDropUntagged", true);
			Bind(TaggedTP3, "Checked", myView.Base.Misc_TP3, "VLANDropUntagged", true);
			Bind(TaggedTP4, "Checked", myView.Base.Misc_TP4, "VLANDropUntagged", true);
			Bind(TaggedTPExt, "Checked", myView.Base.Misc_TPExt, "VLANDropUntagged", true);
			Bind(TaggedTPFiber, "Checked", myView.Base.Misc_Fiber, "VLANDropUntagged", true);

			// Bind Trunc flags
			Bind(TruncTP1, "Checked", myView.Base.Misc_TP1, "VLANTrunc", true);
			Bind(TruncTP2, "Checked", myView.Base.Misc_TP2, "VLANTrunc", true);
			Bind(TruncTP3, "Checked", myView.Base.Misc_TP3, "VLANTrunc", true);
			Bind(TruncTP4, "Checked", myView.Base.Misc_TP4, "VLANTrunc", true);
			Bind(TruncTPExt, "Checked", myView.Base.Misc_TPExt, "VLANTrunc", true);
			Bind(TruncTPFiber, "Checked", myView.Base.Misc_Fiber, "VLANTrunc", true);

			// Binding Enabled to hasVLANTrunc greys out the trunk box on ports whose object
			// reports no trunk support.
			Bind(TruncTP1, "Enabled", myView.Base.Misc_TP1, "hasVLANTrunc", true);
			Bind(TruncTP2, "Enabled", myView.Base.Misc_TP2, "hasVLANTrunc", true);
			Bind(TruncTP3, "Enabled", myView.Base.Misc_TP3, "hasVLANTrunc", true);
			Bind(TruncTP4, "Enabled", myView.Base.Misc_TP4, "hasVLANTrunc", true);
			Bind(TruncTPExt, "Enabled", myView.Base.Misc_TPExt, "hasVLANTrunc", true);
			Bind(TruncTPFiber, "Enabled", myView.Base.Misc_Fiber, "hasVLANTrunc", true);

			// Set Priority combo boxes datasource
			Prio_TP1.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));
			Prio_TP2.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));
			Prio_TP3.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));
			Prio_TP4.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));
			Prio_TPExt.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));
			Prio_TPFiber.DataSource = (System.Enum.GetValues(typeof(ConfigView.PVIDView.PVIDPrio)));

			// Bind PVID Priority to combo box
			Bind(Prio_TP1, "SelectedItem", myView.Base.PVID_TP1, "VLANPrio", true);
			Bind(Prio_TP2, "SelectedItem", myView.Base.PVID_TP2, "VLANPrio", true);
			Bind(Prio_TP3, "SelectedItem", myView.Base.PVID_TP3, "VLANPrio", true);
			Bind(Prio_TP4, "SelectedItem", myView.Base.PVID_TP4, "VLANPrio", true);
			Bind(Prio_TPExt, "SelectedItem", myView.Base.PVID_TPExt, "VLANPrio", true);
			// The fiber priority comes from PVID_FO, the same object that backs the PVID_FO combo
			// box.
			Bind(Prio_TPFiber, "SelectedItem", myView.Base.PVID_FO, "VLANPrio", true);

			// bind Ingress Filter to checkbox
			Bind(IngressTP1, "Checked", myView.Base, "TP1_IngressFiltering", true);
			Bind(IngressTP2, "Checked", myView.Base, "TP2_IngressFiltering", true);
			Bind(IngressTP3, "Checked", myView.Base, "TP3_IngressFiltering", true);
			Bind(IngressTP4, "Checked", myView.Base, "TP4_IngressFiltering", true);
			Bind(IngressTPExt, "Checked", myView.Base, "TPExt_IngressFiltering", true);
			Bind(IngressTPFiber, "Checked", myView.Base, "Fiber_IngressFiltering", true);


			// Bind Ports PVIDs to combo boxes
			PVID_TP1.DataSource = myView.Base.TP1_EnabledVLans;
			this.Bind(this.PVID_TP1, "SelectedItem", this.myView.Base.PVID_TP1, "VLAN_ID_String", true);
			// A null error text clears the icon, so the mark disappears as soon as Invalid turns
			// false.
			this.myView.Base.PVID_TP1.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_TP1, (this.myView.Base.PVID_TP1.Invalid ? "Please check this!" : null));
			};
			// Pushes the new selection into PVID_TP1 on every index change, without waiting for
			// the control to lose focus.
			PVID_TP1.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_TP1.DataBindings)
					b.WriteValue();
			};

			// The same four steps repeat for TP2, TP3, TP4, TPExt and FO, each with its own
			// enabled-VLAN list and PVID object.
			PVID_TP2.DataSource = myView.Base.TP2_EnabledVLans;
			this.Bind(this.PVID_TP2, "SelectedItem", this.myView.Base.PVID_TP2, "VLAN_ID_String", true);
			this.myView.Base.PVID_TP2.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_TP2, (this.myView.Base.PVID_TP2.Invalid ? "Please check this!" : null));
			};
			PVID_TP2.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_TP2.DataBindings)
					b.WriteValue();
			};

			PVID_TP3.DataSource = myView.Base.TP3_EnabledVLans;
			this.Bind(this.PVID_TP3, "SelectedItem", this.myView.Base.PVID_TP3, "VLAN_ID_String", true);
			this.myView.Base.PVID_TP3.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_TP3, (this.myView.Base.PVID_TP3.Invalid ? "Please check this!" : null));
			};
			PVID_TP3.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_TP3.DataBindings)
					b.WriteValue();
			};

			PVID_TP4.DataSource = myView.Base.TP4_EnabledVLans;
			this.Bind(this.PVID_TP4, "SelectedItem", this.myView.Base.PVID_TP4, "VLAN_ID_String", true);
			this.myView.Base.PVID_TP4.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_TP4, (this.myView.Base.PVID_TP4.Invalid ? "Please check this!" : null));
			};
			PVID_TP4.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_TP4.DataBindings)
					b.WriteValue();
			};

			PVID_TPExt.DataSource = myView.Base.TPExt_EnabledVLans;
			this.Bind(this.PVID_TPExt, "SelectedItem", this.myView.Base.PVID_TPExt, "VLAN_ID_String", true);
			this.myView.Base.PVID_TPExt.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_TPExt, (this.myView.Base.PVID_TPExt.Invalid ? "Please check this!" : null));
			};
			PVID_TPExt.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_TPExt.DataBindings)
					b.WriteValue();
			};

			PVID_FO.DataSource = myView.Base.FO_EnabledVLans;
			this.Bind(this.PVID_FO, "SelectedItem", this.myView.Base.PVID_FO, "VLAN_ID_String", true);
			this.myView.Base.PVID_FO.PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e) {
				if (e.PropertyName == "Invalid")
					this.errorProvider1.SetError(this.PVID_FO, (this.myView.Base.PVID_FO.Invalid ? "Please check this!" : null));
			};
			PVID_FO.SelectedIndexChanged += delegate(Object sender, EventArgs e) {
				foreach (Binding b in PVID_FO.DataBindings)
					b.WriteValue();
			};
			// General binding
			UnsecureVIDBox.SelectionChangeCommitted += new EventHandler(UnsecureVIDBox_SelectionChangeCommitted);
			// The box's Enabled state and the enable check box share UnsecureVLanEnable, so the ID
			// can only be picked while the check box is ticked.
			this.Bind(this.UnsecureVIDBox, "Enabled", this.myView.Dot1x, "UnsecureVLanEnable", true);
			this.Bind(this.UnsecureVIDEnableBox, "Checked", this.myView.Dot1x, "UnsecureVLanEnable", true);
			// Fills the unsecure box once now; without this it would stay empty until a list
			// change or a user choice.
			UpdateUnsecureVLANBox();

			// The ListChanged subscription exists only in this branch. Without the IP structure,
			// changes to the assigned IDs do not refresh the unsecure box.
			if (this.myView.ContainsIPStruct)
			{
				// Make sure ComboBox is always updated
				this.myView.Base.AllAssignedVLanID.ListChanged += new ListChangedEventHandler(AllAssignedVLanID_ListChanged);
				// Enable adding vlan to management when management is available
				PVID_MGM.SelectionChangeCommitted += new System.EventHandler(PVID_MGM_SelectionChangeCommitted);
				UpdateManagementVLANBox();
			} else {
				// dont even try to show vlan management box when it is not available
				PVID_MGM.Visible = false;
				// The label spans four columns and its text is replaced by a message from the
				// string pool, while the box is hidden.
				this.MGMVlanLabel.Text = StringPool.GetString("HelpParam", "VLAN.NoMGM");
			}
		}

		/// <summary>
		/// SelectionChangeCommitted is raised only for user choices, not when UpdateVLANBox sets
		/// SelectedItem, so the rebuild below cannot trigger this handler again.
		/// </summary>
		void UnsecureVIDBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (UnsecureVIDBox.SelectedItem == null)
				return;
			// Items are strings, so "100" becomes 100 before it is stored. The rebuild then
			// refreshes the items and the error mark.
			myView.Dot1x.UnsecureVLanID = Convert.ToInt16(UnsecureVIDBox.SelectedItem);
			UpdateUnsecureVLANBox();
		}

		void PVID_MGM_SelectionChangeCommitted(object sender, System.EventArgs e) {
			if (PVID_MGM.SelectedItem == null) {
				return;
			}
			// Same parse as above, but the value is stored as the management VLAN of the IP view.
			myView.IP.VLan_Management = Convert.ToInt16(PVID_MGM.SelectedItem);
			UpdateManagementVLANBox();
		}

		/// <summary>
		/// Items.Clear drops the old selection before the box is refilled with the string form of
		/// every assigned ID. Example: the list holds 1, 10 and 20 and the current value is 30. The
		/// box gets "1", "10" and "20" and shows "Check this!". "30" matches no item, so the box is
		/// left without a selection.
		/// </summary>
		void UpdateVLANBox(ComboBox Box, int CurrentValue)
		{
			Box.Items.Clear();
			foreach (int i in myView.Base.AllAssignedVLanID) {
				Box.Items.Add(Convert.ToString(i));
			}
			if (!myView.Base.AllAssignedVLanID.Contains(CurrentValue))
				errorProvider1.SetError(Box, "Check this!");
			else
				errorProvider1.SetError(Box, null);
			// The items are strings, so the value is converted to a string before selection; an
			// int would match no item.
			Box.SelectedItem = Convert.ToString(CurrentValue);
		}

		void UpdateManagementVLANBox()
		{
			// Shows the IP view's management VLAN against the current list of assigned IDs.
			UpdateVLANBox(PVID_MGM, myView.IP.VLan_Management);
		}

		void UpdateUnsecureVLANBox()
		{
			// Shows the Dot1x unsecure VLAN ID against the current list of assigned IDs.
			UpdateVLANBox(UnsecureVIDBox, myView.Dot1x.UnsecureVLanID);
		}

		/// <summary>
		/// Any add, remove or change in the assigned IDs rebuilds both boxes, so their items and
		/// error marks follow the VLAN table.
		/// </summary>
		void AllAssignedVLanID_ListChanged(object sender, ListChangedEventArgs e) {
			UpdateManagementVLANBox();
			UpdateUnsecureVLANBox();
		}
	}
}
