// Stands in for the maker's BFDX.TcpUdpCommunication on System.Net.Sockets, with the members
// DeviceConnection uses.
// UdpCommunication binds an ephemeral port on the local address it is given (empty or unreadable:
// any address), sends each frame to the remote address at the given port and raises
// ReceivedDatagram from its own receive thread with each whole datagram.
// TcpClient connects to ip:port, raises ConnectedServer/DisConnectedServer, and raises
// ReceivedDatagram once per whole frame (8 header bytes, then the payload length read from bytes
// 6-7), with the frame in Client.ReceiveData.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BFDX.TcpUdpCommunication
{
	public class UdpMessage
	{
		public byte[] ReceiveMessage;
	}

	public class UdpEventArgs : EventArgs
	{
		public readonly UdpMessage udpMsg;

		public UdpEventArgs(byte[] data)
		{
			udpMsg = new UdpMessage { ReceiveMessage = data };
		}
	}

	public class UdpCommunication
	{
		private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
		private readonly IPEndPoint remote;
		private volatile bool closed;

		public event EventHandler<UdpEventArgs> ReceivedDatagram;

		public UdpCommunication(string localIp, ushort port, IPAddress remoteAddress)
		{
			IPAddress local;
			if (!IPAddress.TryParse(localIp, out local))
			{
				local = IPAddress.Any;
			}
			remote = new IPEndPoint(remoteAddress, port);
			socket.Bind(new IPEndPoint(local, 0));
			Thread thread = new Thread(ReceiveLoop);
			thread.IsBackground = true;
			thread.Start();
		}

		public void UdpSend(byte[] data)
		{
			socket.SendTo(data, remote);
		}

		public void UdpClose()
		{
			closed = true;
			socket.Close();
		}

		private void ReceiveLoop()
		{
			byte[] buffer = new byte[65536];
			while (!closed)
			{
				EndPoint from = new IPEndPoint(IPAddress.Any, 0);
				int n;
				try
				{
					n = socket.ReceiveFrom(buffer, ref from);
				}
				catch (SocketException)
				{
					continue;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				byte[] data = new byte[n];
				Array.Copy(buffer, data, n);
				EventHandler<UdpEventArgs> handler = ReceivedDatagram;
				if (handler != null)
				{
					handler(this, new UdpEventArgs(data));
				}
			}
		}
	}

	public delegate void NetEvent(object sender, NetEventArgs e);

	public class NetEventArgs : EventArgs
	{
		public readonly TcpClient Client;

		public NetEventArgs(TcpClient client)
		{
			Client = client;
		}
	}

	public class TcpClient
	{
		private Socket socket;

		public event NetEvent ReceivedDatagram;
		public event NetEvent ConnectedServer;
		public event NetEvent DisConnectedServer;

		public byte[] ReceiveData { get; private set; }

		public bool IsConnected
		{
			get { return socket != null && socket.Connected; }
		}

		public void Connect(string ip, ushort port, string localIp)
		{
			IPAddress local;
			if (!IPAddress.TryParse(localIp, out local))
			{
				local = IPAddress.Any;
			}
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			socket.Bind(new IPEndPoint(local, 0));
			try
			{
				socket.Connect(IPAddress.Parse(ip), port);
			}
			catch (Exception)
			{
				Raise(DisConnectedServer);
				return;
			}
			Raise(ConnectedServer);
			Thread thread = new Thread(ReceiveLoop);
			thread.IsBackground = true;
			thread.Start();
		}

		public void SendByte(byte[] data)
		{
			if (IsConnected)
			{
				socket.Send(data);
			}
		}

		public void Close()
		{
			if (socket != null)
			{
				socket.Close();
			}
		}

		private void ReceiveLoop()
		{
			byte[] header = new byte[8];
			try
			{
				while (ReadFull(header, 0, 8))
				{
					byte[] frame = new byte[8 + BitConverter.ToUInt16(header, 6)];
					Array.Copy(header, frame, 8);
					if (!ReadFull(frame, 8, frame.Length - 8))
					{
						break;
					}
					ReceiveData = frame;
					Raise(ReceivedDatagram);
				}
			}
			catch (Exception)
			{
			}
			Raise(DisConnectedServer);
		}

		private bool ReadFull(byte[] buffer, int offset, int count)
		{
			while (count > 0)
			{
				int n = socket.Receive(buffer, offset, count, SocketFlags.None);
				if (n <= 0)
				{
					return false;
				}
				offset += n;
				count -= n;
			}
			return true;
		}

		private void Raise(NetEvent handler)
		{
			if (handler != null)
			{
				handler(this, new NetEventArgs(this));
			}
		}
	}
}
