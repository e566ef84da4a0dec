/*
 * Receives SNMP v1 and v2 traps while the SNMPTrapSink setting is on, turns their enterprise and
 * variable OIDs into names using MIB files compiled from the MIB folder, and logs each trap. A
 * trap is also written to the device log of the device in the application model whose IP matches
 * its source, and that device's trap count goes up. The constructor subscribes to settings changes
 * and starts at once. Each change of SNMPTrapSink goes through StartSnmpManager, which tears down
 * or rebuilds the listener and adapter fields kept on this instance.
 */
using System;
using System.Linq;
using Lextm.SharpSnmpLib.Mib;

namespace MIVEVO.GUI.SNMP
{
	/// <exclude />
	class EvSNMP
	{
		/// <summary>
		/// Replaced by a new instance on every start, and null while trap reception is switched
		/// off.
		/// </summary>
		Lextm.SharpSnmpLib.Messaging.Listener _listener;
		Lextm.SharpSnmpLib.Messaging.DefaultListenerAdapter _adapter;

		MIVEVO.GUI.Model.ApplicationModel _source;
		MIVEVO.Logger _logger;

		///<exclude />
		public EvSNMP(MIVEVO.GUI.Model.ApplicationModel e)
		{
			_logger = MIVEVO.Logger.GUILogger;
			this._source = e;

			// Subscribed before the first start, so turning the setting on or off later restarts
			// or stops reception without a new instance.
			Properties.Settings.Default.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnSettingsChanged);

			StartSnmpManager();
		}

		void OnSettingsChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Changes to any other setting are ignored.
			if (e.PropertyName == "SNMPTrapSink")
			{				
				StartSnmpManager();				
			}
		}

		void StartSnmpManager()
		{			
			// When disabled, the old listener is stopped and disposed and both fields are cleared,
			// so a later enable builds everything anew.
			if(Properties.Settings.Default.SNMPTrapSink == false)
			{
				if(_listener != null)
				{
					_listener.Stop();
					_listener.Dispose();
				}
				
				_listener = null;
				_adapter = null;				
				_logger.Info("SNMP Manager gestoppt");
				return;
			}

			// With the setting still on, the running listener is stopped and disposed before a new
			// one is built, so it does not keep running beside its replacement.
			if(_listener != null)
			{
				_listener.Stop();
				_listener.Dispose();
			}

			_listener = new Lextm.SharpSnmpLib.Messaging.Listener();
			_adapter = new Lextm.SharpSnmpLib.Messaging.DefaultListenerAdapter();

			try
			{
				try
				{
					// The MIBs are compiled on every start. If this throws, the method returns
					// with the new listener never started and the adapter never attached.
					Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.CompileFolder(MIVEVO.Helper.Environment.MIBFolder, "*.mib");
					Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.Refresh();
				}
				catch(Exception e)
				{
					_logger.ErrorException("SNMP Manager kann nicht gestartet werden. Fehler beim compilieren der MIB.", e);
					return;
				}
				// The handlers go on the fresh adapter, so the dropped adapter takes its old
				// subscriptions with it.
				_adapter.TrapV2Received += new EventHandler<Lextm.SharpSnmpLib.Messaging.MessageReceivedEventArgs<Lextm.SharpSnmpLib.Messaging.TrapV2Message>>(Trap2Recieved);
				_adapter.TrapV1Received += new EventHandler<Lextm.SharpSnmpLib.Messaging.MessageReceivedEventArgs<Lextm.SharpSnmpLib.Messaging.TrapV1Message>>(Trap1Recieved);
				_listener.ExceptionRaised += new EventHandler<Lextm.SharpSnmpLib.Messaging.ExceptionRaisedEventArgs>(OnListenerException);
				_listener.Adapters.Add(_adapter);
				_listener.Start();
			}
			catch (Exception e)
			{
				_logger.InfoException("SNMP Manager kann nicht gestartet werden. Ein anderer Manager läuft schon.", e);
			}
			
			_logger.Info("SNMP Manager gestarted");
		}

		string TranslateTrapV2(Lextm.SharpSnmpLib.Messaging.TrapV2Message e)
		{
			string module = string.Empty;
			// The enterprise OID is turned into its textual name, which selects the MIB module.
			// The module then translates the last numeric arc of that OID, so an OID ending in .5
			// calls TranslateTrap(5). An empty result becomes "Unknown: " followed by the PDU.
			string enterprise = DefaultObjectRegistry.Instance.GetTextual(e.Enterprise);
			IModule _module = DefaultObjectRegistry.Instance.Tree.GetModule(enterprise);
			if(_module != null)
				module = _module.TranslateTrap((int)e.Enterprise.ToNumerical().Last());

			if(module == string.Empty)
				module = "Unknown: " + e.Pdu;

			return module;
		}

		void Trap2Recieved(object sender, Lextm.SharpSnmpLib.Messaging.MessageReceivedEventArgs<Lextm.SharpSnmpLib.Messaging.TrapV2Message> Trap)
		{
			string enterprise = string.Empty;
			string module = string.Empty;

			System.Text.StringBuilder variables = new System.Text.StringBuilder();
			
			try
			{
				// If name lookup or translation throws, module stays empty and enterprise falls
				// back to the raw OID string.
				enterprise = Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.GetTextual(Trap.Message.Enterprise);
				module = TranslateTrapV2(Trap.Message);
			}
			catch(Exception)
			{
				enterprise = Trap.Message.Enterprise.ToString();
			}

			foreach(Lextm.SharpSnmpLib.Variable variable in Trap.Message.Variables)
			{
				try
				{
					// Each variable adds its OID name, or " unknown: " and the raw OID when lookup
					// throws. Variable values are not included.
					variables.AppendFormat("{0} ", Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.GetTextual(variable.Id));
				}
				catch(Exception)
				{
					variables.AppendFormat(" unknown: {0}", variable.Id.ToString());
				}
			}

			_logger.Info("{0} TRAP {1} {2} {3}", Trap.Sender.Address, module, enterprise, variables.ToString());

			// The device is found by the UDP sender's address. Traps from addresses not in the
			// device list only reach the GUI log.
			var device = _source.DeviceList.Where(d => d.IP == (MIVEVO.Network.IPAddressString)Trap.Sender.Address.ToString()).FirstOrDefault();
			if(device != null)
			{
				MIVEVO.DeviceLogger.Log(device, "SNMP_Trap", true, "{0} {1} {2}", module, enterprise, variables.ToString());
				device.TrapCount++;
			}
		}

		string TranslateTrapV1(Lextm.SharpSnmpLib.Messaging.TrapV1Message e)
		{
			string module = string.Empty;
			// Generic traps such as coldStart return the code's name without any MIB lookup. Only
			// enterprise-specific traps use the Specific code.
			if (e.Generic != Lextm.SharpSnmpLib.GenericCode.EnterpriseSpecific)
				return e.Generic.ToString();

			string enterprise = DefaultObjectRegistry.Instance.GetTextual(e.Enterprise);
			IModule _module = DefaultObjectRegistry.Instance.Tree.GetModule(enterprise);
			if (_module != null)
				module = _module.TranslateTrap(e.Specific);

			if (module == string.Empty)
				module = "Unknown: " + e.Specific;

			return module;
		}

		void Trap1Recieved(object sender, Lextm.SharpSnmpLib.Messaging.MessageReceivedEventArgs<Lextm.SharpSnmpLib.Messaging.TrapV1Message> Trap)
		{
			string enterprise = string.Empty;
			string module = string.Empty;

			System.Text.StringBuilder variables = new System.Text.StringBuilder();

			try
			{
				enterprise = Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.GetTextual(Trap.Message.Enterprise);
				module = TranslateTrapV1(Trap.Message);
			}
			catch(Exception)
			{
				enterprise = Trap.Message.Enterprise.ToString();
			}

			foreach(Lextm.SharpSnmpLib.Variable variable in Trap.Message.Variables)
			{
				try
				{
					variables.AppendFormat("{0} ", Lextm.SharpSnmpLib.Mib.DefaultObjectRegistry.Instance.GetTextual(variable.Id));

				}
				catch(Exception)
				{
					variables.AppendFormat("Untranslated: {0}", variable.Id.ToString());
				}
			}

			_logger.Info("{0} TRAP {1} {2} {3}", Trap.Message.AgentAddress.ToString(), module, enterprise, variables.ToString());

			// Unlike v2, the device is found by the agent address carried in the v1 PDU, not by
			// the packet's sender.
			var device = _source.DeviceList.Where(d => d.IP == (MIVEVO.Network.IPAddressString)Trap.Message.AgentAddress.ToString()).FirstOrDefault();
			if(device != null)
			{
				MIVEVO.DeviceLogger.Log(device, "SNMP_Trap", true, "{0} {1} {2}", module, enterprise, variables.ToString());
				device.TrapCount++;
			}
		}

		void OnListenerException(object sender, Lextm.SharpSnmpLib.Messaging.ExceptionRaisedEventArgs e)
		{
			_logger.Error(e.Exception.ToString());
		}
	}
}
