// Editors of enum and bool values: a check list of an enum's values, its PropertyGrid drop-down, and a check box painted in the grid.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MIVEVO.Attributes
{
	/// <summary>
	/// A check list of an enum's values, shown with the enum's converter texts. A flags enum gets one
	/// box per single bit and Value is the sum of the ticked ones; any other enum keeps exactly one
	/// value ticked. Value raises ValueChanged, so it binds both ways.
	/// </summary>
	public class EnumEditorUI : UserControl
	{
		private class Item
		{
			public long Bits;
			public string Text;

			public override string ToString()
			{
				return Text;
			}
		}

		private readonly CheckedListBox myList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private bool myIsFlags;
		private bool myShowing;
		private int myValue;

		public event EventHandler ValueChanged;

		public EnumEditorUI()
		{
			myList.ItemCheck += List_ItemCheck;
			Controls.Add(myList);
		}

		public void SetType(Type aEnumType)
		{
			myIsFlags = aEnumType.IsDefined(typeof(FlagsAttribute), false);
			var converter = TypeDescriptor.GetConverter(aEnumType);
			var values = converter.GetStandardValuesSupported()
				? converter.GetStandardValues().Cast<object>()
				: Enum.GetValues(aEnumType).Cast<object>();
			myList.Items.Clear();
			foreach (var value in values)
			{
				long bits = Convert.ToInt64(value);
				if (myIsFlags && (bits == 0 || (bits & (bits - 1)) != 0))
				{
					continue;
				}
				myList.Items.Add(new Item { Bits = bits, Text = converter.ConvertToString(value) });
			}
			ShowValue();
		}

		internal int ItemCount
		{
			get { return myList.Items.Count; }
		}

		[DefaultValue(0)]
		public int Value
		{
			get { return myValue; }
			set
			{
				if (value == myValue)
				{
					return;
				}
				myValue = value;
				ShowValue();
				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		private void ShowValue()
		{
			myShowing = true;
			for (int i = 0; i < myList.Items.Count; i++)
			{
				long bits = ((Item)myList.Items[i]).Bits;
				myList.SetItemChecked(i, myIsFlags ? (myValue & bits) == bits : myValue == bits);
			}
			myShowing = false;
		}

		private void List_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (myShowing)
			{
				return;
			}
			long bits = ((Item)myList.Items[e.Index]).Bits;
			bool check = e.NewValue == CheckState.Checked;
			if (myIsFlags)
			{
				Value = check ? myValue | (int)bits : myValue & ~(int)bits;
			}
			else if (check)
			{
				Value = (int)bits;
			}
			else
			{
				e.NewValue = CheckState.Checked;
			}
		}
	}

	/// <summary>The PropertyGrid drop-down of an enum property: an EnumEditorUI, closed on a pick unless the enum is flags.</summary>
	public class EnumTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			var service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			Type type = context != null && context.PropertyDescriptor != null ? context.PropertyDescriptor.PropertyType : value?.GetType();
			if (service == null || type == null || !type.IsEnum)
			{
				return value;
			}
			using (var editor = new EnumEditorUI())
			{
				editor.SetType(type);
				editor.Value = value == null ? 0 : Convert.ToInt32(value);
				editor.Height = Math.Min(300, editor.ItemCount * 18 + 8);
				if (!type.IsDefined(typeof(FlagsAttribute), false))
				{
					editor.ValueChanged += (sender, e) => service.CloseDropDown();
				}
				service.DropDownControl(editor);
				return Enum.ToObject(type, editor.Value);
			}
		}
	}

	/// <summary>Paints a bool property's value in the PropertyGrid as a check box.</summary>
	public class CheckBoxInPropertyGridEditor : UITypeEditor
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			bool on = e.Value is bool && (bool)e.Value;
			ControlPaint.DrawCheckBox(e.Graphics, e.Bounds, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
		}
	}
}
