// Tests of the switch plug-in's configuration model: Config, its element bytes and the views' rules.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MIVEVO.Config;
using MIVEVO.Devices.ISABEL1000I1G;
using MIVEVO.ValidationRules;
using Xunit;

namespace MIVEVO.Tests
{
	using Config = MIVEVO.Devices.ISABEL1000I1G.Config;

	/// <summary>A whole switch configuration: every element Config knows, set through the views to plain values.</summary>
	public static class SwitchConfigSample
	{
		/// <summary>
		/// Each element is three 16-bit numbers in the machine's byte order (ID, version, data
		/// length), then the data. For example, Element(99, 3, {1, 2, 3}) gives 6 header bytes plus
		/// 3 data bytes.
		/// </summary>
		public static byte[] Element(int ID, int Version, byte[] Data)
		{
			return BitConverter.GetBytes((ushort)ID).Concat(BitConverter.GetBytes((ushort)Version))
				.Concat(BitConverter.GetBytes((ushort)Data.Length)).Concat(Data).ToArray();
		}

		public static byte[] Bytes()
		{
			// Takes the nested struct types named *_struc_0_t plus base_struc_1_t, sorted by name.
			// Each becomes a zero-filled element of its marshalled size, with version 1 for base
			// and 0 for the others.
			var types = typeof(Config).GetNestedTypes().Where(t => t.Name.EndsWith("_struc_0_t") || t.Name == "base_struc_1_t").OrderBy(t => t.Name);
			var elements = types.Select(t => Element(Id(t), t.Name == "base_struc_1_t" ? 1 : 0, new byte[Marshal.SizeOf(t)]));
			var config = new Config();
			config.Load(new FileRepository { Content = elements.SelectMany(e => e).ToArray() });
			var view = new ConfigView.TheView(config);
			// VLANs 15 down to 1 get 65535, which the round-trip test expects to read back as not
			// enabled. Index 0 is left to the lines below.
			for (int i = 15; i > 0; i--)
				view.Base.VLans[i].VLanID = 65535;
			view.Base.VLans[0].VLanID = 1;
			view.Base.VLans[0].VLanPorts = Config.PortFlags.All;
			foreach (var pvid in new[] { view.Base.PVID_TP1, view.Base.PVID_TP2, view.Base.PVID_TP3, view.Base.PVID_TP4, view.Base.PVID_TPExt, view.Base.PVID_FO })
				pvid.VLAN_ID = 1;
			view.Base.Systemname = "switch";
			view.Base.FrameSizeTP1 = view.Base.FrameSizeTP2 = view.Base.FrameSizeTP3 = view.Base.FrameSizeTP4 = view.Base.FrameSizeTPExt = view.Base.FrameSizeFO = 1518;
			view.Base.Config_TP1.Mode = ConfigView.PortConfigTPView.PortMode.Auto;
			view.SNMP_Comunity.SNMP_Read_Comunity = "public";
			view.RSTP.HelloTime = 2;
			view.RSTP.MaxAge = 20;
			view.RSTP.ForwardDelay = 15;
			view.Dot1x.Radius_Port = 1812;
			view.Dot1x.Dot1x_EAP_Timeout = 30;
			view.Dot1x.Dot1x_ReauthTimer = 3600;
			view.Dot1x.MACSeperator = "-";
			view.POE.PowerSupply = ConfigView.POE_View.power_supply.NT11280051;
			view.POE.PowerThreshold = 90;
			view.POE.TP1_Priority = view.POE.TP2_Priority = view.POE.TP3_Priority = view.POE.TP4_Priority = ConfigView.POE_View.priority.Low;
			view.IP.VLan_Management = 1;
			view.Dot1x.UnsecureVLanID = 1;
			view.LLDP.TxInterval = 30;
			// Saving through Config turns the values set above into the bytes the tests load and
			// compare.
			var repository = new FileRepository();
			config.Save(repository);
			return repository.Content;
		}

		/// <summary>
		/// Derives the STRUCT_ID member from the type name, for example base_struc_1_t gives BASE,
		/// then BASE_STRUC_ID. Enum.Parse throws if there is no such member.
		/// </summary>
		static int Id(Type Struct)
		{
			string name = Struct.Name.Substring(0, Struct.Name.IndexOf("_struc_")).ToUpperInvariant();
			return (int)Enum.Parse(typeof(Config.STRUCT_ID), name + "_STRUC_ID");
		}

		public static ConfigView.TheView Load(byte[] Bytes, out Config TheConfig)
		{
			TheConfig = new Config();
			TheConfig.Load(new FileRepository { Content = Bytes });
			return new ConfigView.TheView(TheConfig);
		}
	}

	public class DeviceConfigTests
	{
		[Fact]
		public void SavedAndLoadedAgainGivesTheSameValues()
		{
			byte[] bytes = SwitchConfigSample.Bytes();
			Config config;
			var view = SwitchConfigSample.Load(bytes, out config);
			// One element for each of the 15 struct types picked in Bytes.
			Assert.Equal(15, config.Elements.Count());
			Assert.Equal("switch", view.Base.Systemname);
			Assert.Equal(1, view.Base.VLans[0].VLanID);
			Assert.False(view.Base.VLans[1].isEnabled);
			Assert.Equal(1812, view.Dot1x.Radius_Port);
			Assert.Equal("-", view.Dot1x.MACSeperator);
			Assert.Equal(ConfigView.PortConfigTPView.PortMode.Auto, view.Base.Config_TP1.Mode);

			var again = new FileRepository();
			config.Save(again);
			// A save of an unchanged configuration must reproduce the loaded bytes exactly.
			Assert.Equal(bytes, again.Content);
		}

		[Fact]
		public void ChangeThroughAViewMarksDirtyAndReachesTheBytes()
		{
			Config config;
			var view = SwitchConfigSample.Load(SwitchConfigSample.Bytes(), out config);
			// A freshly loaded config is not dirty; any single setter call through a view is
			// expected to set isDirty.
			Assert.False(config.isDirty);
			view.Base.SystemLocation = "rack 7";
			view.Isabel2.TP2_DeviceName = "camera";
			view.Dot1x.TP3.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Unauthorized;
			Assert.True(config.isDirty);

			var saved = new FileRepository();
			config.Save(saved);
			Config reloaded;
			var view2 = SwitchConfigSample.Load(saved.Content, out reloaded);
			Assert.Equal("rack 7", view2.Base.SystemLocation);
			Assert.Equal("camera", view2.Isabel2.TP2_DeviceName);
			Assert.Equal(ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Unauthorized, view2.Dot1x.TP3.AuthMode);
		}

		[Fact]
		public void AViewRefusesWhatItsRuleForbids()
		{
			Config config;
			var view = SwitchConfigSample.Load(SwitchConfigSample.Bytes(), out config);
			// Refused values throw ValidationException and leave the old ones in place (an empty
			// password and VLAN 1). A space in the password is refused, while "!" is accepted.
			Assert.Throws<ValidationException>(() => view.Base.Password = "pass word");
			Assert.Throws<ValidationException>(() => view.Base.VLans[0].VLanID = 4096);
			Assert.Throws<ValidationException>(() => view.RSTP.HelloTime = 11);
			Assert.Equal("", view.Base.Password);
			Assert.Equal(1, view.Base.VLans[0].VLanID);
			view.Base.Password = "pass!word";
			Assert.Equal("pass!word", view.Base.Password);
		}

		[Fact]
		public void AnUnknownElementIsKeptAndAShortBufferIsRefused()
		{
			// An element with the unknown ID 99 is appended. It must be kept, shown by its ID, and
			// written back unchanged.
			byte[] bytes = SwitchConfigSample.Bytes().Concat(SwitchConfigSample.Element(99, 3, new byte[] { 1, 2, 3 })).ToArray();
			Config config;
			var view = SwitchConfigSample.Load(bytes, out config);
			Assert.Equal("99", config.Elements.Last().ToString());
			Assert.NotNull(view.Base);
			var saved = new FileRepository();
			config.Save(saved);
			Assert.Equal(bytes, saved.Content);

			// One byte short of the full buffer, or just three bytes (fewer than a six-byte
			// header), must throw InvalidDataException. The count of 16 afterwards shows that a
			// failed Load leaves the earlier elements.
			Assert.Throws<InvalidDataException>(() => config.Load(new FileRepository { Content = bytes.Take(bytes.Length - 1).ToArray() }));
			Assert.Throws<InvalidDataException>(() => config.Load(new FileRepository { Content = new byte[] { 1, 0, 1 } }));
			Assert.Equal(16, config.Elements.Count());
		}
	}
}
