// A text box for one IPv4 address: it takes only a valid dotted address as its IP and offers known addresses in its context menu.
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace MIVEVO.Controls
{
	/// <summary>
	/// An IPv4 address box. The text may be anything while typing; isValid tells whether it is a
	/// dotted address. Only a valid text becomes the address (IP, IPAsAddress) and raises IPChanged,
	/// so a bound source never receives an invalid address, and IPAsAddress keeps the last valid one.
	/// </summary>
	public class IPAddressControl : TextBox
	{
		private IPAddress myAddress;

		public event EventHandler IPChanged;

		public IPAddressControl()
		{
			MaxLength = 15;
		}

		/// <summary>The address as dotted text, "" while there is none; setting an invalid text leaves the address unchanged.</summary>
		[Bindable(true), DefaultValue("")]
		public string IP
		{
			get { return myAddress == null ? "" : myAddress.ToString(); }
			set { Text = value; }
		}

		/// <summary>The address; null (a missing designer resource) leaves the box as it is.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IPAddress IPAsAddress
		{
			get { return myAddress; }
			set
			{
				if (value == null)
				{
					return;
				}
				if (value.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
				{
					throw new ArgumentException("Not an IPv4 address: " + value);
				}
				Text = value.ToString();
			}
		}

		[Browsable(false)]
		public bool isValid
		{
			get { return Parse(Text) != null; }
		}

		/// <summary>Four decimal numbers 0..255 separated by dots, else null.</summary>
		private static IPAddress Parse(string aText)
		{
			string[] parts = (aText ?? "").Trim().Split('.');
			if (parts.Length != 4)
			{
				return null;
			}
			var bytes = new byte[4];
			for (int i = 0; i < 4; i++)
			{
				if (parts[i].Length == 0 || parts[i].Length > 3 || !byte.TryParse(parts[i], System.Globalization.NumberStyles.None, null, out bytes[i]))
				{
					return null;
				}
			}
			return new IPAddress(bytes);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			var address = Parse(Text);
			if (address != null && !address.Equals(myAddress))
			{
				myAddress = address;
				IPChanged?.Invoke(this, EventArgs.Empty);
			}
			base.OnTextChanged(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || char.IsControl(e.KeyChar));
			base.OnKeyPress(e);
		}

		public void AddIPToMenu(IPAddress Address)
		{
			AddIPToMenu(Address.ToString());
		}

		/// <summary>
		/// Offers an address in the context menu. A network given as "a.b.c.xxx" fills in its first
		/// three numbers and leaves the caret for the last.
		/// </summary>
		public void AddIPToMenu(string Address)
		{
			if (ContextMenuStrip == null)
			{
				ContextMenuStrip = new ContextMenuStrip();
			}
			ContextMenuStrip.Items.Add(Address, null, (sender, e) =>
			{
				if (ReadOnly)
				{
					return;
				}
				Text = Address.Replace("xxx", "");
				SelectionStart = Text.Length;
				Focus();
			});
		}
	}
}
