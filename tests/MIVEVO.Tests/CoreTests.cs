/*
 * xUnit tests that check core behaviour: MAC address parsing and formatting, encrypted repository
 * files and re-encryption, config file activation and renaming, UDAP device-type discovery over
 * loopback UDP, and the plug-in, device-manager and string-pool lookups. Each test makes its own
 * temporary files, folders or sockets, so the tests share no state and can run in any order.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using MIVEVO.Config;
using MIVEVO.Device;
using MIVEVO.Encryption;
using MIVEVO.GUI.BusinessTasks;
using MIVEVO.Network;
using Xunit;

namespace MIVEVO.Tests
{
	public class CoreTests
	{
		[Fact]
		public void MacAddressParsesEveryWrittenForm()
		{
			// Every written form below must parse to this one 48-bit value, whatever its
			// separators or letter case.
			var expected = new MACAddressT(0x001122AABBCCUL);
			foreach (var text in new[] { "00-11-22-aa-bb-cc", "00:11:22:AA:BB:CC", "0011.22aa.bbcc", "001122aabbcc" })
			{
				Assert.Equal(expected, new MACAddressT(text));
			}
			// Formatting goes back to a single form: lowercase with dashes.
			Assert.Equal("00-11-22-aa-bb-cc", expected.ToString());
			// Five octets are too few and are rejected, not padded.
			Assert.Throws<ArgumentException>(() => new MACAddressT("00-11-22-aa-bb"));
		}

		[Fact]
		public void DepotFileIsEncryptedAndReadsBack()
		{
			// GetTempFileName makes an empty file, and Save then overwrites it.
			string file = Path.GetTempFileName();
			var repository = new FileRepository { Content = new byte[] { 1, 2, 3, 250 } };
			repository.Save(file);
			// If the bytes on disk differ from Content, Save wrote something other than plain
			// text.
			Assert.NotEqual(repository.Content, File.ReadAllBytes(file));

			var loaded = new FileRepository();
			loaded.Load(file);
			Assert.True(loaded.Equals(repository));
			// Assert.Throws matches the exact type, so a repository with no Content must throw
			// Exception itself and not a subclass.
			Assert.Throws<Exception>(() => new FileRepository().Save(file));

			// A file under an unhashed key checks and re-encrypts under that key, not its hash.
			string key = "0123456789abcdefghijklmn";
			File.WriteAllBytes(file, CryptoEngine.Encrypt(new byte[] { 1, 2, 3, 250 }, key, false));
			CryptoEngine.CheckFile(file, key, false);
			CryptoEngine.ReencryptFile(file, key, "nmlkjihgfedcba9876543210", false);
			// Only the new key is used to read the file back, so this passes only if ReencryptFile
			// rewrote the file under that key.
			Assert.Equal(new byte[] { 1, 2, 3, 250 }, CryptoEngine.Decrypt(File.ReadAllBytes(file), "nmlkjihgfedcba9876543210", false));
		}

		[Fact]
		public void ConfigDepotActivatesRenamesAndNamesFiles()
		{
			// The GUID suffix gives each run its own type folder under DataFolder.Root.
			string typeFolder = Path.Combine(DataFolder.Root, "DeviceConfig", "TestType" + Guid.NewGuid().ToString("N"));
			var depot = new ConfigDepot();
			var device = new AbstractDevice(0x001122AABBCCUL) { DeviceType = Path.GetFileName(typeFolder) };

			// Asking for a default name also creates the type folder, which the next asserts
			// check; the name is the dashed MAC, a timestamp and ".config".
			string name = depot.GetDefaultConfigFileName(device);
			Assert.Matches(@"00-11-22-aa-bb-cc\.\d{4}-\d\d-\d\d-\d\d-\d\d-\d\d\.config$", name);
			Assert.True(Directory.Exists(typeFolder));
			File.WriteAllText(Path.Combine(typeFolder, "a.config"), "x");
			File.WriteAllText(Path.Combine(typeFolder, "b.config"), "y");

			// A newly filled folder has no active config until SetActiv is called.
			Assert.Null(depot.GetActiv(device.DeviceType));
			var b = depot.GetConfigs(device.DeviceType).Single(c => c.File.Name == "b.config");
			depot.SetActiv(b);
			Assert.Equal("b.config", depot.GetActiv(device.DeviceType).File.Name);

			// The config is fetched again through its isActiv flag instead of reusing the earlier
			// object.
			b = depot.GetConfigs(device.DeviceType).Single(c => c.isActiv);
			// The ".config" extension is added to the new name, and the file stays active after
			// the rename.
			depot.Rename(b, "renamed");
			Assert.Equal("renamed.config", depot.GetActiv(device.DeviceType).File.Name);
			// A name with a path separator is rejected with ArgumentException.
			Assert.Throws<ArgumentException>(() => depot.Rename(b, "bad/name"));
			Directory.Delete(typeFolder, true);
		}

		[Fact]
		public void UdapDiscoverRequestAndReplyAreUnderstood()
		{
			var mac = new MACAddressT("02-00-00-00-00-07");
			// This socket plays the device, bound at the address that the finder is pointed at.
			using (var device = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.9"), 17784)))
			using (var client = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
			{
				client.Bind(new IPEndPoint(IPAddress.Loopback, 0));
				// With a timeout set, a reply that never comes ends the wait after 3000 ms instead
				// of blocking the test forever.
				client.ReceiveTimeout = 3000;
				byte[] request = null;
				// The device answers on its own thread because FindDeviceType sends and then
				// blocks on this thread.
				var answer = new Thread(() =>
				{
					IPEndPoint from = null;
					request = device.Receive(ref from);
					// The reply is the request's 27-byte header with the device as source and the
					// response flag, then code/length/value entries.
					var reply = (byte[])request.Clone();
					// The request carries the target MAC at offset 2 (checked below); the reply
					// puts the device MAC at offset 10.
					Array.Copy(mac.mac, 0, reply, 10, 6);
					reply[20] = 0;
					var entries = new byte[] { 0x03, 4, (byte)'T', (byte)'Y', (byte)'P', (byte)'E', 0x08, 2, (byte)'1', (byte)'0' };
					device.Send(reply.Concat(entries).ToArray(), reply.Length + entries.Length, from);
				});
				answer.Start();
				// The result must be the value of the 0x03 entry, "TYPE", and not the 0x08 entry.
				string type = MIVEVO.UDAP.Finder.FindDeviceType(client, mac, IPAddress.Parse("127.0.0.9"));
				// Join runs before the asserts that read request, so the thread's write to it is
				// complete.
				answer.Join();
				Assert.Equal("TYPE", type);
				Assert.Equal(27, request.Length);
				Assert.Equal(mac.mac, request.Skip(2).Take(6).ToArray());
				Assert.Equal(new byte[] { 0xC0, 0x01 }, request.Skip(18).Take(2).ToArray());
				Assert.Equal(1, request[20]);
				Assert.Equal(new byte[] { 0, 1, 0, 1, 0, 1 }, request.Skip(21).Take(6).ToArray());
			}
		}

		[Fact]
		public void PlugInSectionCreatesConfiguredInstances()
		{
			var xml = new XmlDocument();
			// The finder should pass over the XML comment and keep only the one PlugIn element.
			xml.LoadXml("<DevicePlugIns><!-- c --><PlugIn Name='Timer' Assembly='System'><Property Name='Interval' Value='250'/></PlugIn></DevicePlugIns>");
			var section = (PlugInConfigSection)new PlugInConfigSection().Create(null, null, xml.DocumentElement);
			var item = section.PlugIns.Single();
			Assert.Equal("Timer", item.Name);
			// Type is set by hand, so the test does not depend on resolving the Assembly
			// attribute.
			item.Type = typeof(System.Timers.Timer);
			// The string "250" is turned into the double Interval property.
			Assert.Equal(250.0, ((System.Timers.Timer)item.CreateInstance()).Interval);

			// An unknown property name makes CreateInstance throw Exception itself.
			item.Properties[0].Name = "NoSuchProperty";
			Assert.Throws<Exception>(() => item.CreateInstance());
		}

		[Fact]
		public void DeviceManagerSectionMapsTypesToAssemblies()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<?xml version='1.0'?><configuration><configSections>" +
				"<section name='DeviceManagerSettings' type='MIVEVO.GUI.BusinessTasks.DeviceManagerConfigurationSection, MIVEVO.GUI.BusinessTasks'/>" +
				"</configSections><DeviceManagerSettings><DeviceManagers>" +
				"<DeviceManager DeviceType='ISABEL1000' Assembly='MIVEVO.Devices.ISABEL1000I1G'/>" +
				"<DeviceManager DeviceType='unknown' Assembly='MIVEVO.Devices.UnknownDevice'/>" +
				"</DeviceManagers></DeviceManagerSettings></configuration>");
			// The mapped file is read in place of the test host's own application config.
			var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
			var section = (DeviceManagerConfigurationSection)config.GetSection("DeviceManagerSettings");
			var map = section.DeviceManager.Cast<DeviceManagerElement>().ToDictionary(e => e.DeviceType, e => e.Assembly);
			Assert.Equal("MIVEVO.Devices.ISABEL1000I1G", map["ISABEL1000"]);
			Assert.Equal("MIVEVO.Devices.UnknownDevice", map["unknown"]);
		}

		[Fact]
		public void StringPoolFindsKeysByRegion()
		{
			// "Key@Region" and the separate region and key arguments find the same entry.
			Assert.Equal("configuration equal to the depot", StringPool.GetString("Parameter:CompareEqual@Log"));
			Assert.Equal("configuration equal to the depot", StringPool.GetString("Log", "Parameter:CompareEqual"));
			Assert.Equal("(empty)", StringPool.GetString("SNMP:Empty"));
			// An unknown key comes back unchanged, not as null.
			Assert.Equal("No:Such:Key", StringPool.GetString("No:Such:Key"));
			Assert.Equal("Firmware upload scheduled for 5", StringPool.FormatRegion("Log", "Upload:Scheduled", 5));
			// The message comes from the "NotImplemented" entry, with "SetIP" put into it.
			Assert.Equal("SetIP is not supported for this device", new TranslatableException("NotImplemented", "SetIP").Message);
		}
	}
}
