/*
 * Keeps the devices in a binding list whose size is capped by the static ForegroundIndex. It keeps
 * a Selection sub-list in step when devices are removed or cleared, and it posts ListChanged to
 * the synchronization context of the creating thread. Devices are saved to and loaded from an XML
 * file with every FileColumns entry, imported from XML or delimited text, and exported as XML, tab
 * or semicolon text, or PDF. Every record read goes through Parse, which wraps any failure with
 * the record's number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using MIVEVO.Network;

namespace MIVEVO.Device
{
	/// <summary>
	/// The device list. List changes are raised on the thread that created the list. At most
	/// ForegroundIndex devices (the licence's device count) can be in it.
	/// </summary>
	public class AbstractDeviceBindingList : BindingList<AbstractDevice>
	{
		public enum ImportFormat { DelimitedText, XML }
		public enum ExportFormat { DelimitedText, CSV, XML, PDF }

		/// <summary>How many devices the list may hold.</summary>
		public static int ForegroundIndex { get; set; }

		/// <summary>The columns of the device list file and of the exports.</summary>
		private static readonly string[] FileColumns = { "MAC", "IP", "SubnetMask", "Gateway", "useDHCP", "Name", "DeviceType", "Version", "SysDescr", "Location", "Password", "SNMPReadCommunity", "SNMPWriteCommunity" };
		/// <summary>
		/// Holds FileColumns without the password and the SNMP communities, so exports leave those
		/// out.
		/// </summary>
		private static readonly string[] ExportColumns = { "MAC", "IP", "SubnetMask", "Gateway", "useDHCP", "Name", "DeviceType", "Version", "SysDescr", "Location" };

		/// <summary>
		/// Captured at construction. If the list is created on a thread without a context, this is
		/// null and events are raised on the calling thread.
		/// </summary>
		private readonly SynchronizationContext myContext = SynchronizationContext.Current;

		public SelectionList Selection { get; } = new SelectionList();

		protected override void InsertItem(int index, AbstractDevice item)
		{
			// ForegroundIndex is static and starts at 0, so every insert throws until it is set.
			// With ForegroundIndex 50 and 50 devices in the list, the 51st insert throws with 50.
			if (Count >= ForegroundIndex)
			{
				throw new TranslatableException("DeviceList:MaxDevices@GUI", ForegroundIndex);
			}
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			// The device is taken out of the selection while this[index] still refers to it.
			Selection.Remove(this[index]);
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			// Set with an empty sequence clears the selection with one reset and refreshes its
			// Info.
			Selection.Set(new AbstractDevice[0]);
			base.ClearItems();
		}

		protected override void OnListChanged(ListChangedEventArgs e)
		{
			// Post runs the handlers later, on the context's thread, so they may see a list that
			// has changed again since.
			if (myContext != null && SynchronizationContext.Current != myContext)
			{
				myContext.Post(s => base.OnListChanged(e), null);
			}
			else
			{
				base.OnListChanged(e);
			}
		}

		public void Select(List<AbstractDevice> Devices)
		{
			// Keeps only devices that this list contains; Contains matches by MAC through Equals.
			Selection.Set(Devices.Where(d => Contains(d)));
		}

		/// <summary>Adds Count made-up devices (for trying out the list).</summary>
		public void CreateSimulation(int Count)
		{
			var random = new Random();
			for (int i = 0; i < Count; i++)
			{
				// random.Next gives 0 to int.MaxValue, so two simulated devices can share an ID;
				// the Contains check then skips the second one.
				var device = new AbstractDevice(0x0200_0000_0000UL + (ulong)random.Next());
				device.IP = new IPAddress(new byte[] { 10, 0, (byte)(i / 254), (byte)(i % 254 + 1) });
				device.Name = "Simulation " + (i + 1);
				if (!Contains(device))
				{
					Add(device);
				}
			}
		}

		#region Device list file
		public void Save(Stream Target)
		{
			// The file keeps every FileColumns entry, including the password and the communities.
			WriteXml(Target, FileColumns);
		}

		public void Load(Stream Source)
		{
			// The whole file is parsed before Clear, so a bad record throws while the list is
			// still unchanged.
			var devices = ReadXml(Source);
			// A file with more devices than ForegroundIndex makes Add throw after the list has
			// been cleared.
			Clear();
			foreach (var device in devices)
			{
				Add(device);
			}
		}
		#endregion

		#region Import and export
		/// <summary>
		/// Adds the devices of a file (a device already in the list is updated). A file with one bad
		/// line is refused as a whole.
		/// </summary>
		public void Import(Stream Source, ImportFormat Format)
		{
			// The whole file is parsed first, so one bad record refuses the import before anything
			// is added or updated.
			var devices = Format == ImportFormat.XML ? ReadXml(Source) : ReadDelimited(Source);
			foreach (var device in devices)
			{
				var existing = this.FirstOrDefault(d => d.Equals(device));
				if (existing == null)
				{
					Add(device);
					continue;
				}
				// Skip(1) leaves out MAC, the matching key. Password and the communities are not
				// in ExportColumns, so they stay as they were.
				foreach (var column in ExportColumns.Skip(1))
				{
					existing[column] = device[column];
				}
			}
		}

		public void Export(Stream Target, ExportFormat Format)
		{
			switch (Format)
			{
				case ExportFormat.XML:
					WriteXml(Target, ExportColumns);
					break;
				case ExportFormat.PDF:
					PdfExport.Write(Target, ExportColumns, this.Select(d => ExportColumns.Select(c => Text(d, c)).ToArray()).ToList());
					break;
				default:
					// CSV uses ';' and DelimitedText uses a tab.
					WriteDelimited(Target, Format == ExportFormat.CSV ? ';' : '\t');
					break;
			}
		}

		private void WriteDelimited(Stream Target, char Separator)
		{
			// The writer is flushed but not disposed, so the caller's stream stays open.
			var writer = new StreamWriter(Target, Encoding.UTF8);
			writer.WriteLine(string.Join(Separator.ToString(), ExportColumns));
			foreach (var device in this)
			{
				// A separator inside a value becomes a space; for example, "a;b" is written as "a
				// b" in CSV.
				writer.WriteLine(string.Join(Separator.ToString(), ExportColumns.Select(c => Text(device, c).Replace(Separator, ' '))));
			}
			writer.Flush();
		}

		private static List<AbstractDevice> ReadDelimited(Stream Source)
		{
			var reader = new StreamReader(Source, Encoding.UTF8);
			string header = reader.ReadLine() ?? "";
			// Chooses the separator from the header: a tab wins, then ';', otherwise ','. A header
			// "MAC;IP" gives ';'.
			char separator = header.Contains('\t') ? '\t' : header.Contains(';') ? ';' : ',';
			string[] columns = header.Split(separator).Select(c => c.Trim()).ToArray();
			var ret = new List<AbstractDevice>();
			string line;
			int lineNumber = 1;
			while ((line = reader.ReadLine()) != null)
			{
				lineNumber++;
				if (line.Trim().Length == 0)
				{
					continue;
				}
				string[] values = line.Split(separator);
				var fields = new Dictionary<string, string>();
				// Values beyond the header's columns are ignored, and a short line leaves its
				// missing fields out.
				for (int i = 0; i < columns.Length && i < values.Length; i++)
				{
					fields[columns[i]] = values[i].Trim();
				}
				ret.Add(Parse(fields, lineNumber));
			}
			return ret;
		}

		private void WriteXml(Stream Target, string[] Columns)
		{
			var settings = new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
			// The default XmlWriterSettings do not close the output, so Target stays open after
			// the writer is disposed.
			using (var writer = XmlWriter.Create(Target, settings))
			{
				writer.WriteStartElement("Devices");
				foreach (var device in this)
				{
					writer.WriteStartElement("Device");
					foreach (var column in Columns)
					{
						writer.WriteElementString(column, Text(device, column));
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		private static List<AbstractDevice> ReadXml(Stream Source)
		{
			var doc = new XmlDocument();
			doc.Load(Source);
			var ret = new List<AbstractDevice>();
			int number = 0;
			// Reads only Device elements that are direct children of the root, numbering them from
			// 1 for error messages.
			foreach (XmlElement element in doc.DocumentElement.SelectNodes("Device"))
			{
				number++;
				var fields = new Dictionary<string, string>();
				foreach (XmlElement field in element.ChildNodes.OfType<XmlElement>())
				{
					// If an element name repeats inside one Device, the last value wins.
					fields[field.Name] = field.InnerText;
				}
				ret.Add(Parse(fields, number));
			}
			return ret;
		}

		private static string Text(AbstractDevice Device, string Column)
		{
			object value = Device[Column];
			// Uses the invariant culture, so a bool is written as "True" or "False", which
			// bool.Parse reads back.
			return value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>A device from its named fields; the MAC is required, every address must parse.</summary>
		private static AbstractDevice Parse(Dictionary<string, string> Fields, int Number)
		{
			try
			{
				string mac;
				// A missing or empty MAC throws, and the catch below wraps it.
				if (!Fields.TryGetValue("MAC", out mac) || mac.Length == 0)
				{
					throw new FormatException("MAC is missing");
				}
				var device = new AbstractDevice(new MACAddressT(mac).ToUInt64());
				foreach (var field in Fields)
				{
					switch (field.Key)
					{
						case "MAC":
							break;
						case "IP":
						case "SubnetMask":
						case "Gateway":
							if (field.Value.Length > 0)
							{
								device[field.Key] = new IPAddressString(field.Value);
							}
							break;
						case "useDHCP":
							// An empty value means false. A value such as "yes" makes bool.Parse
							// throw.
							device.useDHCP = field.Value.Length > 0 && bool.Parse(field.Value);
							break;
						default:
							// Columns that are not in FileColumns, such as LastContact, are
							// ignored.
							if (FileColumns.Contains(field.Key))
							{
								device[field.Key] = field.Value;
							}
							break;
					}
				}
				return device;
			}
			catch (Exception ex)
			{
				// Every failure, including one from parsing the MAC or an address, becomes one
				// translatable error carrying the record number and the original message.
				throw new TranslatableException(ex, "DeviceList:BadEntry@GUI", Number, ex.Message);
			}
		}
		#endregion

		/// <summary>The selected devices of the list.</summary>
		public class SelectionList : BindingList<AbstractDevice>
		{
			public SelectionInfo Info { get; } = new SelectionInfo();

			internal void Set(IEnumerable<AbstractDevice> Devices)
			{
				// Item events are suppressed while refilling; ResetBindings then raises a single
				// reset.
				RaiseListChangedEvents = false;
				ClearItems();
				foreach (var device in Devices)
				{
					Add(device);
				}
				RaiseListChangedEvents = true;
				ResetBindings();
				Info.Update(this);
			}

			internal new void Remove(AbstractDevice Device)
			{
				// Info is refreshed only when the device was actually in the selection.
				if (base.Remove(Device))
				{
					Info.Update(this);
				}
			}

			public AbstractDevice[] ToArray()
			{
				return this.ToList().ToArray();
			}
		}

		/// <summary>The figures of the selection the menus depend on.</summary>
		public class SelectionInfo : INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;

			public int Count { get; private set; }

			/// <summary>At least one selected device answers pings.</summary>
			public bool isConnectable { get; private set; }

			/// <summary>Every selected device answers pings.</summary>
			public bool isAllConnectable { get; private set; }

			internal void Update(IList<AbstractDevice> Selection)
			{
				Count = Selection.Count;
				// These figures are computed only when Set or Remove runs, so a later change of a
				// device's ICMPStatus does not show until the next update.
				isConnectable = Selection.Any(d => d.ICMPStatus == "ok");
				// The Count check makes an empty selection give false, since All alone returns
				// true on an empty list.
				isAllConnectable = Selection.Count > 0 && Selection.All(d => d.ICMPStatus == "ok");
				foreach (var name in new[] { "Count", "isConnectable", "isAllConnectable" })
				{
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
				}
			}
		}
	}
}
