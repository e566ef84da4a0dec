// The base of every configuration page: binds controls to a view's properties and makes the labels and tooltips of its rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIVEVO.Interfaces;

namespace MIVEVO.Controls
{
	public class TooltipEventArgs : EventArgs
	{
		public string TheToolTip { get; private set; }

		public TooltipEventArgs(string aToolTip)
		{
			TheToolTip = aToolTip;
		}
	}

	/// <summary>
	/// A configuration page. A page binds its controls when View is set, which may happen more than
	/// once, so every method here replaces what an earlier call made for the same control or cell.
	/// Hovering a label or control with a tooltip raises onTooltip with its text.
	/// </summary>
	public class BaseView : UserControl
	{
		private ToolTip myToolTip;
		private readonly Dictionary<Control, string> myTips = new Dictionary<Control, string>();

		public event EventHandler<TooltipEventArgs> onTooltip;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual IConfigView View { get; set; }

		public void Bind(Control aControl, string PropertyName, object DataSource, string DataMember)
		{
			Bind(aControl, PropertyName, DataSource, DataMember, true);
		}

		public void Bind(Control aControl, string PropertyName, object DataSource, string DataMember, bool FormattingEnabled)
		{
			Bind(aControl, PropertyName, DataSource, DataMember, FormattingEnabled, null);
		}

		/// <summary>
		/// Binds aControl.PropertyName to DataSource.DataMember both ways: the control takes the value
		/// now and on every change of the source, and writes back every change of its own (WriteBack).
		/// With a Format handler the binding only shows the source (the handler converts one way only).
		/// </summary>
		public void Bind(Control aControl, string PropertyName, object DataSource, string DataMember, bool FormattingEnabled, ConvertEventHandler Format)
		{
			var old = aControl.DataBindings[PropertyName];
			if (old != null)
			{
				aControl.DataBindings.Remove(old);
			}
			var binding = new Binding(PropertyName, DataSource, DataMember, FormattingEnabled, DataSourceUpdateMode.Never);
			if (Format != null)
			{
				binding.Format += Format;
			}
			aControl.DataBindings.Add(binding);
			if (Format == null)
			{
				WriteBack(aControl, binding, FormattingEnabled);
			}
			FollowSource(aControl, binding, DataSource as INotifyPropertyChanged, DataMember);
		}

		/// <summary>
		/// The binding itself never writes (DataSourceUpdateMode.Never): this writes the control's value to
		/// the source on its PropertyName + "Changed" event, as a binding updating on property change does
		/// in Windows Forms. Mono's binding never writes a combo box's SelectedItem (no SelectedItemChanged:
		/// the pick is written on SelectedIndexChanged, which Mono raises for a key as well as a click,
		/// SelectionChangeCommitted only for a click) and lets the source's exception (a view's rule
		/// refusing the value) out of the control's event, a thread exception on every key. As with
		/// formatting enabled in Windows Forms, a refused value is not taken and no exception leaves
		/// (FormattingEnabled is the caller's: Mono's Binding constructor drops it). Not AddValueChanged:
		/// Mono raises it for every value the binding shows, looping with a source that announces every set.
		/// The handler drops itself once the binding is gone.
		/// </summary>
		private static void WriteBack(Control aControl, Binding aBinding, bool FormattingEnabled)
		{
			bool pick = aControl is ComboBox && aBinding.PropertyName == "SelectedItem";
			var changed = TypeDescriptor.GetEvents(aControl)[pick ? "SelectedIndexChanged" : aBinding.PropertyName + "Changed"];
			var notify = aControl as INotifyPropertyChanged;
			if (changed == null && notify == null)
			{
				return;
			}
			EventHandler handler = null;
			PropertyChangedEventHandler announced = null;
			handler = (sender, e) =>
			{
				if (aControl.IsDisposed || aControl.DataBindings[aBinding.PropertyName] != aBinding)
				{
					if (changed != null) changed.RemoveEventHandler(aControl, handler);
					else notify.PropertyChanged -= announced;
					return;
				}
				try
				{
					aBinding.WriteValue();
				}
				catch (Exception) when (FormattingEnabled)
				{
				}
			};
			if (changed != null)
			{
				changed.AddEventHandler(aControl, handler);
				return;
			}
			// A control with no such event that announces its value through INotifyPropertyChanged
			// (PortControl.Ports): Windows Forms follows that, Mono's binding does not.
			announced = (sender, e) => { if (e.PropertyName == aBinding.PropertyName) handler(sender, e); };
			notify.PropertyChanged += announced;
		}

		/// <summary>
		/// Reads the value again whenever the source announces DataMember (Mono's bindings do not follow
		/// INotifyPropertyChanged of a plain object). The handler drops itself once the binding is gone.
		/// </summary>
		public static void FollowSource(Control aControl, Binding aBinding, INotifyPropertyChanged Source, string DataMember)
		{
			if (Source == null)
			{
				return;
			}
			PropertyChangedEventHandler handler = null;
			handler = (sender, e) =>
			{
				if (aControl.IsDisposed || aControl.DataBindings[aBinding.PropertyName] != aBinding)
				{
					Source.PropertyChanged -= handler;
				}
				else if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == DataMember)
				{
					aBinding.ReadValue();
				}
			};
			Source.PropertyChanged += handler;
		}

		/// <summary>A label with the property's display name at (Column, Row); hovering it shows the description.</summary>
		public void CreateDisplayNameLabel(TableLayoutPanel Table, object DataSource, string PropertyName, int Column, int Row)
		{
			var property = GetProperty(DataSource, PropertyName);
			var label = PutLabel(Table, property.DisplayName, Column, Row);
			label.Font = new Font(Font, FontStyle.Bold);
			CreateToolTip(label, property.Description);
		}

		/// <summary>A label with the property's description at (Column, Row).</summary>
		public void CreateDescriptionLabel(TableLayoutPanel Table, object DataSource, string PropertyName, int Column, int Row)
		{
			var property = GetProperty(DataSource, PropertyName);
			var label = PutLabel(Table, property.Description, Column, Row);
			CreateToolTip(label, property.Description);
		}

		public void CreateToolTip(Control aControl, string Text)
		{
			if (myToolTip == null)
			{
				myToolTip = new ToolTip();
			}
			myToolTip.SetToolTip(aControl, Text);
			if (!myTips.ContainsKey(aControl))
			{
				aControl.MouseEnter += Tip_MouseEnter;
				aControl.Disposed += (sender, e) => myTips.Remove(aControl);
			}
			myTips[aControl] = Text;
		}

		private void Tip_MouseEnter(object sender, EventArgs e)
		{
			string text;
			if (onTooltip != null && myTips.TryGetValue((Control)sender, out text))
			{
				onTooltip(this, new TooltipEventArgs(text));
			}
		}

		private static PropertyDescriptor GetProperty(object DataSource, string PropertyName)
		{
			var property = TypeDescriptor.GetProperties(DataSource)[PropertyName];
			if (property == null)
			{
				throw new ArgumentException(string.Format("{0} has no property {1}", DataSource.GetType().Name, PropertyName));
			}
			return property;
		}

		private const string LabelTag = "BaseView.Label";

		private static Label PutLabel(TableLayoutPanel Table, string Text, int Column, int Row)
		{
			var old = Table.GetControlFromPosition(Column, Row);
			if (old != null && LabelTag.Equals(old.Tag))
			{
				Table.Controls.Remove(old);
				old.Dispose();
			}
			var label = new Label { Text = Text, Tag = LabelTag, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
			Table.Controls.Add(label, Column, Row);
			return label;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && myToolTip != null)
			{
				myToolTip.Dispose();
				myToolTip = null;
			}
			base.Dispose(disposing);
		}
	}
}
