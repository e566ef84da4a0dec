// Tests of the in-house controls and attributes: enum texts, the IP box, page binding and the grid's filter row.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using MIVEVO.Attributes;
using MIVEVO.Controls;
using MIVEVO.Controls.DGV.Filter;
using Xceed.Grid;
using Xunit;

namespace MIVEVO.Tests
{
	public class ControlsTests
	{
		/// <summary>
		/// The EnumItem texts are what the converter shows and parses. Service's false second
		/// argument is expected to keep it out of the standard values, and ConvertFrom(8) maps the
		/// raw number to TP2.
		/// </summary>
		[Flags, TypeConverter(typeof(EnumTypeConverter))]
		public enum Ports
		{
			[EnumItem("None", true, "no port")] None = 0,
			[EnumItem("TP 1", true, "port 1")] TP1 = 4,
			[EnumItem("TP 2", true, "port 2")] TP2 = 8,
			[EnumItem("Service", false, "hidden")] Service = 1,
		}

		/// <summary>
		/// Raises PropertyChanged on every set; without it the binding would not carry a changed IP
		/// into the box.
		/// </summary>
		public class Settings : INotifyPropertyChanged
		{
			private string myIP = "10.0.0.1";
			public event PropertyChangedEventHandler PropertyChanged;

			public string IP
			{
				get { return myIP; }
				set { myIP = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IP))); }
			}
		}

		public class Device
		{
			public string Name { get; set; }
			/// <summary>
			/// Filterable(false) is expected to leave the Password column without an editor in the
			/// filter row.
			/// </summary>
			[Filterable(false)] public string Password { get; set; }
		}

		[Fact]
		public void EnumTypeConverterShowsItemTextsAndParsesThemBack()
		{
			var converter = TypeDescriptor.GetConverter(typeof(Ports));
			Assert.Equal("TP 1, TP 2", converter.ConvertToString(Ports.TP1 | Ports.TP2));
			// The lower-case "tp 1" shows that parsing ignores case.
			Assert.Equal(Ports.TP1 | Ports.TP2, converter.ConvertFromString("tp 1, TP 2"));
			Assert.Equal(Ports.TP2, converter.ConvertFrom(8));
			Assert.DoesNotContain(Ports.Service, converter.GetStandardValues().Cast<Ports>());
		}

		[Fact]
		public void IPAddressControlRefusesAnInvalidAddress()
		{
			var box = new IPAddressControl { IP = "192.168.1.10" };
			int changes = 0;
			box.IPChanged += (sender, e) => changes++;

			box.IP = "192.168.1.300";
			Assert.False(box.isValid);
			Assert.Equal(IPAddress.Parse("192.168.1.10"), box.IPAsAddress);
			Assert.Equal("192.168.1.10", box.IP);
			Assert.Equal(0, changes);
			Assert.Throws<ArgumentException>(() => box.IPAsAddress = IPAddress.IPv6Loopback);
		}

		[Fact]
		public void BaseViewBindCarriesTheValueBothWays()
		{
			using (var form = new Form())
			{
				var view = new BaseView();
				var box = new IPAddressControl();
				view.Controls.Add(box);
				form.Controls.Add(view);
				// Bindings act once the controls have handles (Mono).
				Assert.NotEqual(IntPtr.Zero, form.Handle);
				Assert.NotEqual(IntPtr.Zero, box.Handle);
				var settings = new Settings();

				view.Bind(box, "IP", settings, "IP", true);
				Assert.Equal("10.0.0.1", box.Text);
				settings.IP = "10.0.0.2";
				Assert.Equal("10.0.0.2", box.Text);
				box.Text = "10.0.0.3";
				Assert.Equal("10.0.0.3", settings.IP);
				box.Text = "10.0.0.999";
				Assert.Equal("10.0.0.3", settings.IP);
			}
		}

		[Fact]
		public void FilterRowBuildsALikeClausePerTypedCell()
		{
			var source = new BindingSource { DataSource = new List<Device> { new Device { Name = "O'Neil" } } };
			var grid = new GridControl { DataSource = source };
			var row = new ValueRow();
			grid.FixedHeaderRows.Add(row);
			var filter = new DataGridViewFilterRow(row);

			// The single quote is doubled inside the like clause, the trailing % passes through as
			// a wildcard, and the column is converted to a string first.
			row.Cells["Name"].Value = "O'Neil%";
			filter.Apply();
			Assert.Equal("Convert([Name], System.String) like 'O''Neil%'", source.Filter);
			Assert.Null(row.Cells["Password"].CellEditorManager);
		}
	}
}
