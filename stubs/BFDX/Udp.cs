// Stands in for the radio maker's library (BFDX.TcpUdpCommunication), which is not to be had.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BFDX.TcpUdpCommunication
{
    public delegate void UdpEvent(object sender, UdpEventArgs e);

    /// <summary>One received datagram.</summary>
    public class UdpMessage
    {
        public UdpMessage(byte[] receiveMessage)
        {
            ReceiveMessage = receiveMessage;
        }

        public byte[] ReceiveMessage { get; }
    }

    public class UdpEventArgs : EventArgs
    {
        public UdpEventArgs(UdpMessage udpMsg)
        {
            this.udpMsg = udpMsg;
        }

        public UdpMessage udpMsg { get; }
    }

    /// <summary>
    /// A UDP channel to the radio at (remote, port). The local end takes a free port, so the radio
    /// may listen on the same port on the same machine; replies come back on the same socket and are
    /// raised, one datagram per event, on a background thread. IPAddress.Any as the remote means
    /// broadcast.
    /// </summary>
    public class UdpCommunication
    {
        readonly UdpClient client;
        readonly IPEndPoint target;
        volatile bool closed;

        public event UdpEvent ReceivedDatagram;

        public UdpCommunication(string localIPv4, int port, IPAddress remote)
        {
            IPAddress local;
            if (IPAddress.IsLoopback(remote))
            {
                local = IPAddress.Loopback;
            }
            else if (!IPAddress.TryParse(localIPv4 ?? string.Empty, out local))
            {
                local = IPAddress.Any;
            }
            bool broadcast = remote.Equals(IPAddress.Any);
            target = new IPEndPoint(broadcast ? IPAddress.Broadcast : remote, port);
            client = new UdpClient(new IPEndPoint(local, 0));
            client.EnableBroadcast = broadcast;
            new Thread(ReceiveLoop) { IsBackground = true, Name = "UdpCommunication" }.Start();
        }

        /// <summary>Sends one datagram. A send that the network refuses is dropped; the reply then times out.</summary>
        public void UdpSend(byte[] datagram)
        {
            if (closed)
            {
                return;
            }
            try
            {
                client.Send(datagram, datagram.Length, target);
            }
            catch (SocketException)
            {
            }
        }

        public void UdpClose()
        {
            closed = true;
            client.Close();
        }

        void ReceiveLoop()
        {
            while (!closed)
            {
                byte[] data;
                try
                {
                    IPEndPoint from = null;
                    data = client.Receive(ref from);
                }
                catch (SocketException e) when (!closed && e.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue; // Windows reports an earlier send's "port unreachable" here.
                }
                catch (Exception)
                {
                    return; // closed, or the socket failed
                }
                ReceivedDatagram?.Invoke(this, new UdpEventArgs(new UdpMessage(data)));
            }
        }
    }
}
