// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): the trap listener this project calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Lextm.SharpSnmpLib.Messaging
{
    public sealed class MessageReceivedEventArgs<T> : EventArgs
    {
        public MessageReceivedEventArgs(IPEndPoint sender, T message)
        {
            Sender = sender;
            Message = message;
        }

        /// <summary>UDP address and port the message came from.</summary>
        public IPEndPoint Sender { get; }

        public T Message { get; }
    }

    public sealed class ExceptionRaisedEventArgs : EventArgs
    {
        public ExceptionRaisedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    /// <summary>Receives the messages a Listener decodes.</summary>
    public interface IListenerAdapter
    {
        void Process(ISnmpMessage message, IPEndPoint sender);
    }

    /// <summary>Turns received traps into events, by trap version.</summary>
    public class DefaultListenerAdapter : IListenerAdapter
    {
        public event EventHandler<MessageReceivedEventArgs<TrapV1Message>> TrapV1Received;
        public event EventHandler<MessageReceivedEventArgs<TrapV2Message>> TrapV2Received;

        public void Process(ISnmpMessage message, IPEndPoint sender)
        {
            if (message is TrapV1Message v1)
            {
                TrapV1Received?.Invoke(this, new MessageReceivedEventArgs<TrapV1Message>(sender, v1));
            }
            else if (message is TrapV2Message v2)
            {
                TrapV2Received?.Invoke(this, new MessageReceivedEventArgs<TrapV2Message>(sender, v2));
            }
        }
    }

    /// <summary>
    /// Listens on UDP for v1 and v2c traps and hands each decoded trap to every adapter, on the
    /// receiving thread. With no bindings added it listens on every IPv4 address, port 162.
    /// </summary>
    public sealed class Listener : IDisposable
    {
        private readonly object sync = new object();
        private readonly List<Socket> sockets = new List<Socket>();
        private readonly List<Thread> threads = new List<Thread>();
        private volatile bool active;

        public event EventHandler<ExceptionRaisedEventArgs> ExceptionRaised;

        public IList<IListenerAdapter> Adapters { get; } = new List<IListenerAdapter>();

        /// <summary>Local endpoints to listen on; empty means 0.0.0.0:162.</summary>
        public IList<IPEndPoint> Bindings { get; } = new List<IPEndPoint>();

        public bool Active => active;

        /// <summary>Binds the sockets (throws if a port is taken) and starts receiving.</summary>
        public void Start()
        {
            lock (sync)
            {
                if (active) return;
                List<IPEndPoint> endpoints = new List<IPEndPoint>(Bindings);
                if (endpoints.Count == 0) endpoints.Add(new IPEndPoint(IPAddress.Any, 162));
                try
                {
                    foreach (IPEndPoint endpoint in endpoints)
                    {
                        Socket socket = new Socket(endpoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                        sockets.Add(socket);
                        socket.Bind(endpoint);
                    }
                }
                catch
                {
                    CloseSockets();
                    throw;
                }
                active = true;
                foreach (Socket socket in sockets)
                {
                    Thread thread = new Thread(() => Receive(socket));
                    thread.IsBackground = true;
                    thread.Name = "SNMP trap listener";
                    threads.Add(thread);
                    thread.Start();
                }
            }
        }

        public void Stop()
        {
            List<Thread> running;
            lock (sync)
            {
                if (!active) return;
                active = false;
                running = new List<Thread>(threads);
                threads.Clear();
            }
            // The receive loops notice within half a second; a handler calling Stop is not waited for.
            foreach (Thread thread in running)
            {
                if (thread != Thread.CurrentThread) thread.Join(2000);
            }
            lock (sync) CloseSockets();
        }

        public void Dispose()
        {
            Stop();
        }

        private void CloseSockets()
        {
            foreach (Socket socket in sockets) socket.Close();
            sockets.Clear();
        }

        private void Receive(Socket socket)
        {
            byte[] buffer = new byte[65536];
            while (active)
            {
                int received;
                EndPoint from = new IPEndPoint(socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                try
                {
                    if (!socket.Poll(500 * 1000, SelectMode.SelectRead)) continue;
                    received = socket.ReceiveFrom(buffer, ref from);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException ex)
                {
                    if (!active) return;
                    Raise(ex);
                    continue;
                }

                try
                {
                    ISnmpMessage message = MessageCodec.ReadTrap(buffer, received);
                    // Messages for which ReadTrap gives null are dropped without any event or
                    // exception. The library's Listener also hands requests and informs on to its
                    // adapters.
                    if (message == null) continue;
                    IListenerAdapter[] adapters;
                    lock (sync)
                    {
                        adapters = new IListenerAdapter[Adapters.Count];
                        Adapters.CopyTo(adapters, 0);
                    }
                    foreach (IListenerAdapter adapter in adapters)
                    {
                        adapter.Process(message, (IPEndPoint)from);
                    }
                }
                catch (Exception ex) when (!(ex is ThreadAbortException))
                {
                    Raise(ex);
                }
            }
        }

        private void Raise(Exception ex)
        {
            try
            {
                ExceptionRaised?.Invoke(this, new ExceptionRaisedEventArgs(ex));
            }
            catch (Exception)
            {
                // A failing handler must not stop the listener.
            }
        }
    }
}
