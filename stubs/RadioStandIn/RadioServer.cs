// Stand-in for the radio on UDP. It listens on 127.0.0.1 at the port it is given and answers every
// request datagram with exactly one frame in the program's frame format: 5A A5, CRC (Checksum.Crc16
// over the rest), command, mode, payload length, payload. A frame with mode 1, 2 or 3 carries an AES
// payload; the radio opens it with the session key, or, when a mode is entered, with one of its two
// password digests (tables 3 and 4), and answers in the same mode with the same key. A request it
// cannot open, or does not know, gets a common reply with result 1.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using BFDX.Cryptography;

namespace RadioStandIn
{
	public sealed class RadioServer
	{
		private const byte COMMON_RSP = 0x81;
		private const byte SIGNATURE_VERIFY_RSP = 0x82;
		private const byte DB_OPER_RSP = 0x83;
		private const byte READ_FILE_RSP = 0x84;
		private const byte READ_FILE_BLOCK_RSP = 0x85;
		private const byte RF_OPER_DT_RSP = 0x86;
		private const int MaxPayload = 524;
		private const int FileBlock = 128;
		private const byte Refused = 1;

		private readonly int port;
		private readonly string stateFile;
		private readonly AESsvr aes = new AESsvr();
		private RadioState state;
		private Socket socket;
		private byte[] sessionKey;
		private string fileName;
		private byte replyMode;
		private byte[] replyKey;

		public RadioServer(int port, string stateFile)
		{
			this.port = port;
			this.stateFile = stateFile;
			aes.IV = Convert.FromBase64String(StringResolver.GetString(1686961790));
		}

		/// <summary>
		/// The port it listens on once started (the one it was given, or the one picked for 0).
		/// </summary>
		public int Port
		{
			get { return ((IPEndPoint)socket.LocalEndPoint).Port; }
		}

		public RadioServer Start()
		{
			state = RadioState.Load(stateFile);
			if (state == null)
			{
				state = RadioSeed.Create();
				state.Save(stateFile);
			}
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
			Thread thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
			return this;
		}

		public void Stop()
		{
			socket.Close();
		}

		private void Serve()
		{
			byte[] buffer = new byte[65536];
			while (true)
			{
				EndPoint from = new IPEndPoint(IPAddress.Any, 0);
				int n;
				try
				{
					n = socket.ReceiveFrom(buffer, ref from);
				}
				catch (SocketException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				byte[] request = new byte[n];
				Array.Copy(buffer, request, n);
				byte[] reply;
				try
				{
					reply = Answer(request);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex);
					reply = Common(n > 4 ? request[4] : (byte)0, Refused);
				}
				socket.SendTo(reply, from);
			}
		}

		private byte[] Answer(byte[] request)
		{
			replyMode = 0;
			replyKey = null;
			if (request.Length < 8 || request.Length < 8 + BitConverter.ToUInt16(request, 6))
			{
				return Common(0, Refused);
			}
			byte cmd = request[4];
			byte mode = request[5];
			byte[] body = new byte[BitConverter.ToUInt16(request, 6) + 4];
			Array.Copy(request, 4, body, 0, body.Length);
			if (Checksum.Crc16(body) != BitConverter.ToUInt16(request, 2))
			{
				return Common(cmd, Refused);
			}
			byte[] p = new byte[body.Length - 4];
			Array.Copy(body, 4, p, 0, p.Length);
			if (mode != 0)
			{
				p = Open(cmd, p);
				if (p == null)
				{
					return Common(cmd, Refused);
				}
				replyMode = mode;
			}
			switch ((ProtocolEnums.CommandCode)cmd)
			{
				case ProtocolEnums.CommandCode.SIGNATURE_VERIFY:
					return Frame(SIGNATURE_VERIFY_RSP, Concat(new byte[4], Sign(p)));
				case ProtocolEnums.CommandCode.DEVICE_OPER:
					ProtocolEnums.DeviceCommand op = (ProtocolEnums.DeviceCommand)p[0];
					if (op == ProtocolEnums.DeviceCommand.EXIT || op == ProtocolEnums.DeviceCommand.Reboot)
					{
						sessionKey = null;
					}
					return Common(cmd, 0);
				case ProtocolEnums.CommandCode.DEVICE_REBOOT:
					sessionKey = null;
					return Common(cmd, 0);
				case ProtocolEnums.CommandCode.RUN_STATE:
				case ProtocolEnums.CommandCode.RESET_RUNTIME_PARA:
				case ProtocolEnums.CommandCode.SAVE_RF_DATA:
				case ProtocolEnums.CommandCode.RF_TX_CONTROL:
					return Common(cmd, 0);
				case ProtocolEnums.CommandCode.DB_OPER:
					return DbOper(p);
				case ProtocolEnums.CommandCode.RF_OPER_DT:
					return RfOperDt(p);
				case ProtocolEnums.CommandCode.WRITE_FILE:
					fileName = Name(p);
					state.Files[fileName] = new byte[0];
					return Stored(Common(cmd, 0));
				case ProtocolEnums.CommandCode.WRITE_FILE_BLOCK:
					return WriteFileBlock(cmd, p);
				case ProtocolEnums.CommandCode.READ_FILE:
					fileName = Name(p);
					if (!state.Files.ContainsKey(fileName))
					{
						return Common(cmd, Refused);
					}
					return Frame(READ_FILE_RSP, BitConverter.GetBytes((uint)state.Files[fileName].Length));
				case ProtocolEnums.CommandCode.READ_FILE_BLOCK:
					return ReadFileBlock(cmd, BitConverter.ToUInt32(p, 0));
			}
			return Common(cmd, Refused);
		}

		/// <summary>
		/// Opens an AES payload. Entering a mode takes the key from the password digests and keeps
		/// it for the session; other frames use the session key, or the digests when none is kept.
		/// </summary>
		private byte[] Open(byte cmd, byte[] p)
		{
			bool enter = cmd == (byte)ProtocolEnums.CommandCode.DEVICE_OPER;
			List<byte[]> keys = new List<byte[]>();
			if (!enter && sessionKey != null)
			{
				keys.Add(sessionKey);
			}
			foreach (int id in new int[] { (int)ProtocolEnums.DbTableKind.FirmwarePassword, (int)ProtocolEnums.DbTableKind.ConfigPassword })
			{
				RadioTable table;
				if (state.Tables.TryGetValue(id, out table) && table.Records.Count > 0)
				{
					keys.Add(table.Records[0]);
				}
			}
			foreach (byte[] key in keys)
			{
				byte[] plain;
				try
				{
					aes.Key = key;
					plain = aes.Decrypt(p);
				}
				catch (CryptographicException)
				{
					continue;
				}
				if (enter && (plain.Length != 4 || plain[1] != 0 || plain[2] != 0 || plain[3] != 0))
				{
					continue;
				}
				sessionKey = key;
				replyKey = key;
				return plain;
			}
			return null;
		}

		private byte[] DbOper(byte[] p)
		{
			byte id = p[0];
			byte opt = p[1];
			int count = BitConverter.ToUInt16(p, 2);
			int size = BitConverter.ToUInt16(p, 4);
			int start = BitConverter.ToUInt16(p, 6);
			byte[] data = new byte[p.Length - 8];
			Array.Copy(p, 8, data, 0, data.Length);
			RadioTable table;
			state.Tables.TryGetValue(id, out table);
			switch (opt)
			{
				case 4:
					if (table == null || start >= table.Records.Count)
					{
						return Frame(DB_OPER_RSP, DbReply(id, 4, 0, 0, start));
					}
					int n = Math.Min(table.Records.Count - start, Math.Max(1, (MaxPayload - 8) / Math.Max(1, table.ItemSize)));
					byte[] reply = DbReply(id, 4, n, table.ItemSize, start);
					for (int i = 0; i < n; i++)
					{
						reply = Concat(reply, table.Records[start + i]);
					}
					return Frame(DB_OPER_RSP, reply);
				case 6:
					return Frame(DB_OPER_RSP, DbReply(id, 3, table == null ? 0 : table.Records.Count, 0, 0));
				case 5:
					if (table != null)
					{
						table.Records.Clear();
					}
					return Stored(Frame(DB_OPER_RSP, DbReply(id, 2, 0, 0, 0)));
				case 0:
				case 1:
					if (data.Length < count * size)
					{
						return Frame(DB_OPER_RSP, DbReply(id, 2, Refused, 0, 0));
					}
					table = state.Table(id, size);
					for (int i = 0; i < count; i++)
					{
						while (table.Records.Count <= start + i)
						{
							table.Records.Add(new byte[size]);
						}
						table.Records[start + i] = Slice(data, i * size, size);
					}
					return Stored(Frame(DB_OPER_RSP, DbReply(id, 2, 0, 0, 0)));
				case 3:
					if (data.Length < count * size)
					{
						return Frame(DB_OPER_RSP, DbReply(id, 2, Refused, 0, 0));
					}
					if (id >= 0x30)
					{
						Merge(state.Table(id, size).Records, data, count, size, 4);
					}
					else
					{
						table = state.Table(id, size);
						table.Records.Clear();
						Merge(table.Records, data, count, size, 0);
					}
					return Stored(Frame(DB_OPER_RSP, DbReply(id, 2, 0, 0, 0)));
			}
			return Frame(DB_OPER_RSP, DbReply(id, 2, Refused, 0, 0));
		}

		private byte[] RfOperDt(byte[] p)
		{
			int count = p[0];
			byte opt = p[1];
			int id = p[3];
			List<byte[]> entries;
			if (!state.Tuning.TryGetValue(id, out entries))
			{
				entries = new List<byte[]>();
				state.Tuning[id] = entries;
			}
			if (opt == 3)
			{
				byte[] data = Slice(p, 4, Math.Min(count * 12, p.Length - 4));
				Merge(entries, data, data.Length / 12, 12, 8);
				return Stored(Frame(RF_OPER_DT_RSP, new byte[] { 0, 2, 0, 0 }));
			}
			int n = Math.Min(entries.Count, (MaxPayload - 4) / 12);
			byte[] reply = new byte[] { (byte)n, 4, 0, 0 };
			for (int i = 0; i < n; i++)
			{
				reply = Concat(reply, entries[i]);
			}
			return Frame(RF_OPER_DT_RSP, reply);
		}

		private byte[] WriteFileBlock(byte cmd, byte[] p)
		{
			int length = BitConverter.ToUInt16(p, 0);
			int offset = (int)BitConverter.ToUInt32(p, 4);
			byte[] file;
			if (fileName == null || !state.Files.TryGetValue(fileName, out file) || p.Length < 8 + length)
			{
				return Common(cmd, Refused);
			}
			if (file.Length < offset + length)
			{
				Array.Resize(ref file, offset + length);
			}
			Array.Copy(p, 8, file, offset, length);
			state.Files[fileName] = file;
			return Stored(Common(cmd, 0));
		}

		private byte[] ReadFileBlock(byte cmd, uint offset)
		{
			byte[] file;
			if (fileName == null || !state.Files.TryGetValue(fileName, out file))
			{
				return Common(cmd, Refused);
			}
			int length = (int)Math.Max(0, Math.Min(FileBlock, file.Length - (long)offset));
			byte[] reply = new byte[8 + length];
			BitConverter.GetBytes((ushort)length).CopyTo(reply, 0);
			BitConverter.GetBytes(offset).CopyTo(reply, 4);
			Array.Copy(file, offset, reply, 8, length);
			return Frame(READ_FILE_BLOCK_RSP, reply);
		}

		/// <summary>
		/// Puts each of the count entries of data in place of the stored entry with the same first
		/// keyLength bytes, or adds it; keyLength 0 adds every entry.
		/// </summary>
		private static void Merge(List<byte[]> entries, byte[] data, int count, int size, int keyLength)
		{
			for (int i = 0; i < count; i++)
			{
				byte[] entry = Slice(data, i * size, size);
				int at = keyLength == 0 ? -1 : entries.FindIndex(e => Equal(e, entry, keyLength));
				if (at < 0)
				{
					entries.Add(entry);
				}
				else
				{
					entries[at] = entry;
				}
			}
		}

		private static bool Equal(byte[] a, byte[] b, int length)
		{
			for (int i = 0; i < length; i++)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The radio's own signature over the request: two rounds of SHA-512 make its 128 bytes.
		/// </summary>
		private static byte[] Sign(byte[] challenge)
		{
			using (SHA512 sha = SHA512.Create())
			{
				byte[] first = sha.ComputeHash(challenge);
				return Concat(first, sha.ComputeHash(first));
			}
		}

		private static byte[] DbReply(byte id, byte opt, int rsp, int size, int start)
		{
			byte[] reply = new byte[8];
			reply[0] = id;
			reply[1] = opt;
			BitConverter.GetBytes((ushort)rsp).CopyTo(reply, 2);
			BitConverter.GetBytes((ushort)size).CopyTo(reply, 4);
			BitConverter.GetBytes((ushort)start).CopyTo(reply, 6);
			return reply;
		}

		private byte[] Common(byte cmd, byte ret)
		{
			if (ret != 0)
			{
				replyMode = 0;
			}
			return Frame(COMMON_RSP, new byte[] { cmd, ret, 0, 0 });
		}

		private byte[] Stored(byte[] reply)
		{
			state.Save(stateFile);
			return reply;
		}

		private byte[] Frame(byte cmd, byte[] payload)
		{
			if (replyMode != 0)
			{
				aes.Key = replyKey;
				payload = aes.Encrypt(payload);
			}
			byte[] body = new byte[4 + payload.Length];
			body[0] = cmd;
			body[1] = replyMode;
			BitConverter.GetBytes((ushort)payload.Length).CopyTo(body, 2);
			payload.CopyTo(body, 4);
			byte[] frame = new byte[4 + body.Length];
			BitConverter.GetBytes((ushort)0xA55A).CopyTo(frame, 0);
			BitConverter.GetBytes(Checksum.Crc16(body)).CopyTo(frame, 2);
			body.CopyTo(frame, 4);
			return frame;
		}

		private static string Name(byte[] p)
		{
			return Encoding.UTF8.GetString(p, 0, 32).TrimEnd('\0');
		}

		private static byte[] Slice(byte[] data, int offset, int length)
		{
			byte[] part = new byte[length];
			Array.Copy(data, offset, part, 0, length);
			return part;
		}

		private static byte[] Concat(byte[] a, byte[] b)
		{
			byte[] all = new byte[a.Length + b.Length];
			a.CopyTo(all, 0);
			b.CopyTo(all, a.Length);
			return all;
		}
	}
}
