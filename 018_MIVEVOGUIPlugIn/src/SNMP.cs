/*
 * Reads values from a device over SNMP and stores them as named string columns on that device.
 * isInRunCondition decides whether a read is needed: the device must have a real IP, an ICMP
 * status of "ok", and at least one target column that is still null or empty. DoTheWork then sends
 * up to two SNMPv2c GET requests to UDP port 161. The first covers this plug-in's own OIDs, paired
 * by position with Columns; the second covers the manager's OID-to-column dictionary. Timeouts and
 * other exceptions are logged to both the class logger and the GUI logger, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MIVEVO;
using MIVEVO.GUI;

namespace MIVEVO.GUI.PlugIn
{
    public class SNMP : Interfaces.IDevicePlugIn
    {
        private static readonly Logger myLogger = Logger.GetCurrentClassLogger();
        private static readonly Logger myGUILogger = Logger.GUILogger;

        private Interfaces.IDevice myDevice;

        /// <summary>
        /// OIDs and Columns are semicolon-separated lists paired by position: with OIDs "a;b" and
        /// Columns "x;y", the value read for a is written to column x and the value for b to column
        /// y.
        /// </summary>
        public String OIDs { get; set; }
        public String Columns { get; set; }

        public SNMP() { }

        public void Init(Type TypeOfDeviceContainer)
        {

        }

        public Interfaces.IDevice ThisDevice { get { return myDevice; } set { myDevice = value; } }

        public string Name { get; set; }

        public int InitialTimer { get; set; } 

        public int Cycle { get; set; } 

        public int Tick { get; set; } 

        public object Tag { get; set; } 


        /// <summary>
        /// Own columns are checked before the UpdateInProgress test, so a missing own column
        /// returns true even while the device is updating.
        /// </summary>
        public bool isInRunCondition
        {
            get  
            {
                if (ThisDevice.IP.isAny()) return false;
                if (ThisDevice.ICMPStatus != "ok") return false;

                // Check if the values for this proc are already known
                String[] Cols = Columns.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (String sC in Cols)
                {
                    // A null or empty value counts as missing, and a single gap is enough to
                    // request a run.
                    if (ThisDevice[sC] == null || (String)ThisDevice[sC] == "") return true;
                }

                if (ThisDevice.Manager != null)
                {
                    // Reached only when every own column is filled; while an update is in
                    // progress, the manager's columns are not considered.
                    if (ThisDevice.UpdateInProgress) return false;

                    foreach (String sC in ThisDevice.Manager.GetSNMPColumns().Values)
                    {
                        if (ThisDevice[sC] == null || (String)ThisDevice[sC] == "") return true;
                    }
                }

                return false;
            }
        }

        public void DoTheWork()
        {
            String sMessage = String.Empty;
            try
            {
                // 161 is the standard SNMP agent port, and the device's IP is used as an IPAddress
                // here.
                System.Net.IPEndPoint oEP = new System.Net.IPEndPoint((System.Net.IPAddress)ThisDevice.IP, 161);
                List<Lextm.SharpSnmpLib.Variable> oVars = new List<Lextm.SharpSnmpLib.Variable>();

                String[] sOIDs = OIDs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (sOIDs.Length > 0)
                {
                    foreach (String sOid in sOIDs)
                    {
                        oVars.Add(new Lextm.SharpSnmpLib.Variable(
                            new Lextm.SharpSnmpLib.ObjectIdentifier(sOid)));
                    }
                    // The request uses SNMP version 2c with the device's read community and a 1000
                    // ms timeout; result i is then written to column i, so Columns needs at least
                    // as many entries as there are results.
                    IList<Lextm.SharpSnmpLib.Variable> oResult = Lextm.SharpSnmpLib.Messaging.Messenger.Get(
                        Lextm.SharpSnmpLib.VersionCode.V2,
                        oEP,
                        new Lextm.SharpSnmpLib.OctetString(ThisDevice.SNMPReadCommunity),
                        oVars,
                        1000);
                    String[] sCols = Columns.Split(new char[] { ';' });
                    for (int i = 0; i < oResult.Count; i++)
                    {
                        String sData = String.Empty;
                        if (oResult[i].Data.TypeCode == Lextm.SharpSnmpLib.SnmpType.OctetString)
                        {
                            // Octet strings are decoded as code page 1252 text; every other SNMP
                            // type uses its default string form.
                            sData = ((Lextm.SharpSnmpLib.OctetString)oResult[i].Data).ToString(Encoding.GetEncoding(1252));
                        }
                        else
                        {
                            sData = oResult[i].Data.ToString();
                        }

                        ThisDevice[sCols[i]] = sData;
                    }
                }

                // SNMP manager columns
                if (ThisDevice.Manager != null)
                {
                    // The dictionary keys are OIDs and its values are the column names that
                    // receive them.
                    Dictionary<String, String> oSNMPColumns = ThisDevice.Manager.GetSNMPColumns();
                    if (oSNMPColumns.Count() > 0)
                    {
                        // The list is cleared so the second request does not send the first
                        // request's OIDs again.
                        oVars.Clear();
                        foreach (String sOID in oSNMPColumns.Keys)
                        {
                            oVars.Add(new Lextm.SharpSnmpLib.Variable(
                                new Lextm.SharpSnmpLib.ObjectIdentifier(sOID)));
                        }
                        IList<Lextm.SharpSnmpLib.Variable> oResult = Lextm.SharpSnmpLib.Messaging.Messenger.Get(
                            Lextm.SharpSnmpLib.VersionCode.V2,
                            oEP,
                            new Lextm.SharpSnmpLib.OctetString(ThisDevice.SNMPReadCommunity),
                            oVars,
                            1000);

                        // iIdx walks the results alongside the dictionary's Values, which relies
                        // on Values enumerating in the same order as the Keys used to build the
                        // request.
                        int iIdx = 0; ;
                        foreach (String sColumn in oSNMPColumns.Values)
                        {
                            String sData = String.Empty;
                            if (oResult[iIdx].Data.TypeCode == Lextm.SharpSnmpLib.SnmpType.OctetString)
                            {
                                sData = ((Lextm.SharpSnmpLib.OctetString)oResult[iIdx].Data).ToString(Encoding.GetEncoding(1252));
                            }
                            else
                            {
                                sData = oResult[iIdx].Data.ToString();
                            }
                            iIdx++;
                            if (sData != String.Empty)
                            {
                                ThisDevice[sColumn] = sData;
                            }
                            else
                            {
                                // An empty reply is replaced by a pooled placeholder, so the
                                // column no longer counts as missing in isInRunCondition and does
                                // not trigger a new run. Own columns that come back empty stay
                                // empty and keep triggering runs.
                                ThisDevice[sColumn] = StringPool.GetString("SNMP:Empty");
                            }
                        }
                    }
                }

                // The success message is logged only when every request issued above has completed
                // without an exception.
                myLogger.Info("{0}: SNMP read ok", ThisDevice.IP);
                myGUILogger.Info("{0}: SNMP read ok", ThisDevice.IP);
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Lextm.SharpSnmpLib.Messaging.SharpTimeoutException)
            {
                // A timeout gets its own message, which points to SNMP being disabled or the
                // community being wrong.
                sMessage = String.Format("{0}: SNMP read failed (disabled or invalid comunity?)", ThisDevice.IP);
                myLogger.Error(sMessage);
                myGUILogger.Error(sMessage.ToString());
            }
            catch (Exception oEx)
            {
                sMessage = String.Format("{0}: SNMP read failed {1}", ThisDevice.IP, oEx.Message);
                myLogger.ErrorException(sMessage, oEx);
                myGUILogger.ErrorException(sMessage.ToString(), oEx);
                return;
            }
        }
    }
}
