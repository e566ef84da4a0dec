// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): the SNMP messages this project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;

namespace Lextm.SharpSnmpLib
{
    /// <summary>The PDU of a v2c message: request id, error status and index, variable bindings.</summary>
    public sealed class SnmpPdu
    {
        internal SnmpPdu(SnmpType type, Integer32 requestId, Integer32 errorStatus, Integer32 errorIndex, IList<Variable> variables)
        {
            TypeCode = type;
            RequestId = requestId;
            ErrorStatus = errorStatus;
            ErrorIndex = errorIndex;
            Variables = new ReadOnlyCollection<Variable>(variables);
        }

        public SnmpType TypeCode { get; }

        public Integer32 RequestId { get; }

        public Integer32 ErrorStatus { get; }

        public Integer32 ErrorIndex { get; }

        public IList<Variable> Variables { get; }

        public override string ToString()
        {
            return string.Format("{0} request id {1}, error status {2}, error index {3}, variables: {4}",
                TypeCode, RequestId, ErrorStatus, ErrorIndex, string.Join("; ", Variables));
        }
    }
}

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>A decoded SNMP message.</summary>
    public interface ISnmpMessage
    {
        VersionCode Version { get; }
    }

    /// <summary>A v2c notification (SNMPv2-Trap-PDU).</summary>
    public sealed class TrapV2Message : ISnmpMessage
    {
        private static readonly ObjectIdentifier SysUpTime = new ObjectIdentifier("1.3.6.1.2.1.1.3.0");
        private static readonly ObjectIdentifier SnmpTrapOid = new ObjectIdentifier("1.3.6.1.6.3.1.1.4.1.0");

        internal TrapV2Message(VersionCode version, OctetString community, SnmpPdu pdu)
        {
            Version = version;
            Community = community;
            Pdu = pdu;
            // The first two bindings are sysUpTime.0 and snmpTrapOID.0; the trap's own data follows.
            Variable trapOid = pdu.Variables.FirstOrDefault(v => v.Id.Equals(SnmpTrapOid));
            Enterprise = trapOid?.Data as ObjectIdentifier
                ?? throw new FormatException("The v2 trap carries no snmpTrapOID.0 binding.");
            Variables = new ReadOnlyCollection<Variable>(pdu.Variables
                .Where(v => !v.Id.Equals(SysUpTime) && !v.Id.Equals(SnmpTrapOid)).ToList());
        }

        public VersionCode Version { get; }

        public OctetString Community { get; }

        public SnmpPdu Pdu { get; }

        /// <summary>The trap's identity: the value of snmpTrapOID.0.</summary>
        public ObjectIdentifier Enterprise { get; }

        /// <summary>The bindings after sysUpTime.0 and snmpTrapOID.0.</summary>
        public IList<Variable> Variables { get; }
    }

    /// <summary>A v1 trap (Trap-PDU).</summary>
    public sealed class TrapV1Message : ISnmpMessage
    {
        /// <summary>
        /// This constructor is internal, so only a decoded trap can create a TrapV1Message in this
        /// stub. The library's TrapV1Message has a public constructor.
        /// </summary>
        internal TrapV1Message(OctetString community, ObjectIdentifier enterprise, IPAddress agentAddress,
            GenericCode generic, int specific, uint timeStamp, IList<Variable> variables)
        {
            Community = community;
            Enterprise = enterprise;
            AgentAddress = agentAddress;
            Generic = generic;
            Specific = specific;
            TimeStamp = timeStamp;
            Variables = new ReadOnlyCollection<Variable>(variables);
        }

        public VersionCode Version => VersionCode.V1;

        public OctetString Community { get; }

        public ObjectIdentifier Enterprise { get; }

        /// <summary>The agent address written in the PDU (not the UDP sender).</summary>
        public IPAddress AgentAddress { get; }

        public GenericCode Generic { get; }

        public int Specific { get; }

        /// <summary>sysUpTime of the agent, in hundredths of a second.</summary>
        public uint TimeStamp { get; }

        public IList<Variable> Variables { get; }
    }

    /// <summary>Encodes and decodes whole messages.</summary>
    internal static class MessageCodec
    {
        public static byte[] EncodeGet(VersionCode version, OctetString community, int requestId, IList<Variable> variables)
        {
            List<byte[]> bindings = new List<byte[]>();
            foreach (Variable variable in variables)
            {
                bindings.Add(Ber.Tlv((byte)SnmpType.Sequence, Ber.Encode(variable.Id), Ber.Encode(variable.Data)));
            }
            byte[] pdu = Ber.Tlv((byte)SnmpType.GetRequestPdu,
                Ber.Encode(new Integer32(requestId)),
                Ber.Encode(new Integer32(0)),
                Ber.Encode(new Integer32(0)),
                Ber.Tlv((byte)SnmpType.Sequence, bindings.ToArray()));
            return Ber.Tlv((byte)SnmpType.Sequence,
                Ber.Encode(new Integer32((int)version)),
                Ber.Encode(community),
                pdu);
        }

        /// <summary>Splits a v1 or v2c message into version, community and PDU element.</summary>
        public static Ber.Element Open(byte[] buffer, int length, out VersionCode version, out OctetString community)
        {
            int position = 0;
            List<Ber.Element> parts = Ber.Read(buffer, ref position, length).Expect(SnmpType.Sequence).Children();
            if (parts.Count != 3) throw new FormatException("An SNMP message has three parts.");
            int number = parts[0].Expect(SnmpType.Integer32).Int32();
            // Only the version numbers of v1 and v2c pass here, so any other message is rejected
            // with FormatException. The library's own decoder also parses SNMPv3 messages.
            if (number != (int)VersionCode.V1 && number != (int)VersionCode.V2)
            {
                throw new FormatException("Only SNMP v1 and v2c messages are handled; version field was " + number + ".");
            }
            version = (VersionCode)number;
            community = new OctetString(parts[1].Expect(SnmpType.OctetString).Content());
            return parts[2];
        }

        /// <summary>Request id, error status, error index and bindings (every PDU except the v1 trap).</summary>
        public static SnmpPdu ReadPdu(Ber.Element pdu)
        {
            List<Ber.Element> parts = pdu.Children();
            if (parts.Count != 4) throw new FormatException("The PDU has " + parts.Count + " parts instead of 4.");
            return new SnmpPdu((SnmpType)pdu.Tag,
                new Integer32(parts[0].Expect(SnmpType.Integer32).Int32()),
                new Integer32(parts[1].Expect(SnmpType.Integer32).Int32()),
                new Integer32(parts[2].Expect(SnmpType.Integer32).Int32()),
                ReadVariables(parts[3]));
        }

        public static List<Variable> ReadVariables(Ber.Element sequence)
        {
            List<Variable> variables = new List<Variable>();
            foreach (Ber.Element binding in sequence.Expect(SnmpType.Sequence).Children())
            {
                List<Ber.Element> pair = binding.Expect(SnmpType.Sequence).Children();
                if (pair.Count != 2) throw new FormatException("A variable binding has two parts.");
                variables.Add(new Variable(new ObjectIdentifier(pair[0].Expect(SnmpType.ObjectIdentifier).Arcs()), pair[1].Data()));
            }
            return variables;
        }

        /// <summary>A trap message, or null for any other kind of PDU.</summary>
        public static ISnmpMessage ReadTrap(byte[] buffer, int length)
        {
            Ber.Element pdu = Open(buffer, length, out VersionCode version, out OctetString community);
            switch ((SnmpType)pdu.Tag)
            {
                case SnmpType.TrapV1Pdu:
                {
                    if (version != VersionCode.V1) throw new FormatException("A v1 trap PDU in a v2c message.");
                    List<Ber.Element> parts = pdu.Children();
                    if (parts.Count != 6) throw new FormatException("A v1 trap PDU has six parts.");
                    Ber.Element agent = parts[1].Expect(SnmpType.IPAddress);
                    if (agent.Length != 4) throw new FormatException("The agent address must have 4 bytes.");
                    return new TrapV1Message(community,
                        new ObjectIdentifier(parts[0].Expect(SnmpType.ObjectIdentifier).Arcs()),
                        new IPAddress(agent.Content()),
                        (GenericCode)parts[2].Expect(SnmpType.Integer32).Int32(),
                        parts[3].Expect(SnmpType.Integer32).Int32(),
                        (uint)parts[4].Expect(SnmpType.TimeTicks).Unsigned(4),
                        ReadVariables(parts[5]));
                }
                case SnmpType.TrapV2Pdu:
                    if (version != VersionCode.V2) throw new FormatException("A v2 trap PDU in a v1 message.");
                    return new TrapV2Message(version, community, ReadPdu(pdu));
                default:
                    return null;
            }
        }
    }
}
