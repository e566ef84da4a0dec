/*
 * Unit tests for the device list and single devices: saving and loading, text, CSV and XML export
 * with import back, PDF export, all-or-nothing import, the limit on list size set through
 * ForegroundIndex, selection tracking across removal, the string indexer with its change events,
 * and the per-device log file. The constructor resets ForegroundIndex to 100 before each test,
 * because xUnit builds a new instance per test and one test lowers the limit to 2. List builds
 * numbered sample devices. AssertSame compares two lists by ID order and by named columns read
 * through the indexer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MIVEVO.Device;
using Xunit;

namespace MIVEVO.Tests
{
	public class DeviceListTests
	{
		public DeviceListTests()
		{
			// The licence's device count, as the main window sets it after the check.
			AbstractDeviceBindingList.ForegroundIndex = 100;
		}

		private static AbstractDeviceBindingList List(int Count)
		{
			var list = new AbstractDeviceBindingList();
			for (int i = 1; i <= Count; i++)
			{
				list.Add(new AbstractDevice(0x020000000000UL + (ulong)i)
				{
					IP = IPAddress.Parse("127.0.0." + (i + 1)), SubnetMask = IPAddress.Parse("255.0.0.0"),
					Name = "switch " + i, DeviceType = "ISABEL1000", Password = "pw" + i, useDHCP = i % 2 == 0
				});
			}
			return list;
		}

		/// <summary>
		/// Checks the ID sequences in order first, then compares each named column as strings
		/// through the indexer, so booleans and addresses match as long as both sides print them
		/// alike.
		/// </summary>
		private static void AssertSame(AbstractDeviceBindingList Expected, AbstractDeviceBindingList Actual, params string[] Columns)
		{
			Assert.Equal(Expected.Select(d => d.ID), Actual.Select(d => d.ID));
			foreach (var column in Columns)
			{
				Assert.Equal(Expected.Select(d => Convert.ToString(d[column])), Actual.Select(d => Convert.ToString(d[column])));
			}
		}

		[Fact]
		public void SavedListLoadsBackTheSameDevices()
		{
			var list = List(3);
			var file = new MemoryStream();
			list.Save(file);
			// The target list starts with a device of its own, and the ordered ID check passes
			// only if the loaded list ends up with exactly the three saved devices, so that device
			// must not remain as an extra entry.
			var loaded = List(1);
			// Load gets a fresh stream over the saved bytes, which starts at position zero rather
			// than at the end where Save left the first stream.
			loaded.Load(new MemoryStream(file.ToArray()));
			AssertSame(list, loaded, "IP", "SubnetMask", "Name", "DeviceType", "Password", "useDHCP");
		}

		[Fact]
		public void ExportImportsBackAsTextAndXml()
		{
			var list = List(2);
			// Each text format must round-trip IP, Name, DeviceType and useDHCP, but not the
			// password, which every imported device has as an empty string.
			foreach (var format in new[] { AbstractDeviceBindingList.ExportFormat.DelimitedText, AbstractDeviceBindingList.ExportFormat.CSV, AbstractDeviceBindingList.ExportFormat.XML })
			{
				var file = new MemoryStream();
				list.Export(file, format);
				var imported = new AbstractDeviceBindingList();
				// CSV has no import format of its own: every format but XML is read back as
				// DelimitedText.
				imported.Import(new MemoryStream(file.ToArray()), format == AbstractDeviceBindingList.ExportFormat.XML
					? AbstractDeviceBindingList.ImportFormat.XML : AbstractDeviceBindingList.ImportFormat.DelimitedText);
				AssertSame(list, imported, "IP", "Name", "DeviceType", "useDHCP");
				Assert.All(imported, d => Assert.Equal("", d.Password));
			}
			var pdf = new MemoryStream();
			// PDF has no import, so the check goes only as far as the four-byte file signature.
			list.Export(pdf, AbstractDeviceBindingList.ExportFormat.PDF);
			Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf.ToArray(), 0, 4));
		}

		[Fact]
		public void ImportWithABadAddressIsRefusedWhole()
		{
			var list = List(1);
			// A header row with MAC and IP columns, then two rows; the second address has 300 as
			// its last octet and cannot be parsed, while the first row is valid.
			var text = "MAC\tIP\n02-00-00-00-00-09\t127.0.0.9\n02-00-00-00-00-0a\t127.0.0.300\n";
			Assert.Throws<TranslatableException>(() => list.Import(new MemoryStream(Encoding.UTF8.GetBytes(text)), AbstractDeviceBindingList.ImportFormat.DelimitedText));
			// The list still holds only its original device, so the valid first row was not added
			// either.
			Assert.Single(list);
		}

		[Fact]
		public void ListHoldsNoMoreDevicesThanTheLicenceAllows()
		{
			// Lowered to 2 so that an Add past two devices is refused; the constructor puts it
			// back to 100 for the next test.
			AbstractDeviceBindingList.ForegroundIndex = 2;
			var list = List(2);
			Assert.Throws<TranslatableException>(() => list.Add(new AbstractDevice(1)));
			Assert.Equal(2, list.Count);
		}

		[Fact]
		public void SelectionFollowsSelectAndRemoval()
		{
			var list = List(3);
			list[0].ICMPStatus = "ok";
			// The device with ID 77 is not in the list and does not enter Selection. Only list[0]
			// has ICMPStatus "ok", so the selection is connectable but not all connectable.
			list.Select(new List<AbstractDevice> { list[0], list[2], new AbstractDevice(77) });
			Assert.Equal(new[] { list[0], list[2] }, list.Selection.ToArray());
			Assert.Equal(2, list.Selection.Info.Count);
			Assert.True(list.Selection.Info.isConnectable);
			Assert.False(list.Selection.Info.isAllConnectable);

			// Removing list[0] shifts indexes, so the old list[2] becomes list[1] and stays the
			// only selected device. With the reachable device gone, isConnectable turns false.
			list.RemoveAt(0);
			Assert.Equal(new[] { list[1] }, list.Selection.ToArray());
			Assert.False(list.Selection.Info.isConnectable);
		}

		[Fact]
		public void IndexerReachesPropertiesAndFreeColumns()
		{
			var device = new AbstractDevice(5);
			var changed = new List<string>();
			device.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
			// A named property and an arbitrary key both go through the indexer, and each raises
			// one PropertyChanged under the key given, in call order.
			device["Name"] = "sw";
			device["ifNumber"] = "8";
			Assert.Equal("sw", device.Name);
			Assert.Equal("8", device["ifNumber"]);
			Assert.Equal(new[] { "Name", "ifNumber" }, changed);
			// A fresh device with the same ID compares equal even though Name and the free column
			// differ, so Equals does not look at them.
			Assert.True(new AbstractDevice(5).Equals(device));
		}

		[Fact]
		public void DeviceLogLineIsWrittenWhereGetPathSays()
		{
			Assert.NotNull(DataFolder.Root);
			var device = new AbstractDevice(0x02AB00000001UL);
			// The format string is filled with its arguments, giving "Contact 1", and the true
			// flag is written as "ok" in the tab-separated line.
			DeviceLogger.Log(device, "Ping", true, "Contact {0}", 1);
			// GetPath names a folder, and Single requires exactly one file in it.
			var files = Directory.GetFiles(DeviceLogger.GetPath(device));
			Assert.Contains(File.ReadAllLines(files.Single()), l => l.EndsWith("\tPing\tok\tContact 1"));
		}
	}
}
