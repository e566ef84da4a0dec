// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): the SNMP GET this project calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>Raised when the agent does not answer in time.</summary>
    [Serializable]
    public class SharpTimeoutException : Exception
    {
        public SharpTimeoutException(string message) : base(message) { }
    }

    /// <summary>Raised when the agent answers with a non-zero error status.</summary>
    [Serializable]
    public class ErrorException : Exception
    {
        public ErrorException(string message) : base(message) { }
    }

    public static class Messenger
    {
        private static readonly Random RequestIds = new Random();

        /// <summary>
        /// Sends one GET request over UDP and returns the bindings of the matching response.
        /// Throws SharpTimeoutException when no response arrives within timeout milliseconds.
        /// </summary>
        public static IList<Variable> Get(VersionCode version, IPEndPoint endpoint, OctetString community, IList<Variable> variables, int timeout)
        {
            if (endpoint == null) throw new ArgumentNullException(nameof(endpoint));
            if (community == null) throw new ArgumentNullException(nameof(community));
            if (variables == null) throw new ArgumentNullException(nameof(variables));

            int requestId;
            lock (RequestIds) requestId = RequestIds.Next(1, int.MaxValue);
            byte[] request = MessageCodec.EncodeGet(version, community, requestId, variables);

            using (Socket socket = new Socket(endpoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(endpoint.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0));
                socket.SendTo(request, endpoint);

                byte[] buffer = new byte[65536];
                Stopwatch clock = Stopwatch.StartNew();
                while (true)
                {
                    long left = timeout - clock.ElapsedMilliseconds;
                    if (left <= 0 || !socket.Poll((int)Math.Min(left * 1000, int.MaxValue), SelectMode.SelectRead))
                    {
                        throw new SharpTimeoutException(string.Format("No response from {0} within {1} ms.", endpoint, timeout));
                    }

                    EndPoint from = new IPEndPoint(endpoint.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    int received;
                    try
                    {
                        received = socket.ReceiveFrom(buffer, ref from);
                    }
                    catch (SocketException)
                    {
                        // E.g. an ICMP error reported on the socket: keep waiting for the answer.
                        continue;
                    }
                    if (!endpoint.Equals(from)) continue;

                    SnmpPdu pdu;
                    try
                    {
                        Ber.Element element = MessageCodec.Open(buffer, received, out VersionCode answerVersion, out OctetString answerCommunity);
                        if (element.Tag != (byte)SnmpType.ResponsePdu || answerVersion != version) continue;
                        pdu = MessageCodec.ReadPdu(element);
                    }
                    catch (FormatException)
                    {
                        // Not a message this request can use; the real answer may still come.
                        continue;
                    }
                    if (pdu.RequestId.ToInt32() != requestId) continue;

                    if (pdu.ErrorStatus.ToInt32() != 0)
                    {
                        throw new ErrorException(string.Format("{0} answered with error status {1} ({2}) at index {3}.",
                            endpoint, pdu.ErrorStatus, ErrorName(pdu.ErrorStatus.ToInt32()), pdu.ErrorIndex));
                    }
                    return pdu.Variables;
                }
            }
        }

        // Error status names of RFC 3416.
        private static string ErrorName(int status)
        {
            string[] names =
            {
                "noError", "tooBig", "noSuchName", "badValue", "readOnly", "genErr", "noAccess", "wrongType",
                "wrongLength", "wrongEncoding", "wrongValue", "noCreation", "inconsistentValue",
                "resourceUnavailable", "commitFailed", "undoFailed", "authorizationError", "notWritable",
                "inconsistentName",
            };
            return status >= 0 && status < names.Length ? names[status] : "unknown";
        }
    }
}
