// A plain stand-in for SQL Server, not SQL Server itself. It speaks just enough TDS on 127.0.0.1
// for System.Data.SqlClient to log in (any login, no encryption) and to run, per connection,
// SET <option> ON|OFF; for six session options and SELECT @@OPTIONS AS USEROPTIONS.
// Any other statement is answered with an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{

	public class TdsServer : IDisposable
	{

		private const int PacketSize = 4096;
		private const string ServerName = "SqlServerStandIn";

		private static readonly Dictionary<string, int> OptionBits = new Dictionary<string, int>()
		{
			{ "ANSI_WARNINGS", 0x0008 },
			{ "ANSI_PADDING", 0x0010 },
			{ "ANSI_NULLS", 0x0020 },
			{ "ARITHABORT", 0x0040 },
			{ "ARITHIGNORE", 0x0080 },
			{ "QUOTED_IDENTIFIER", 0x0100 }
		};

		private TcpListener _listener;

		public TdsServer(int port)
		{
			_listener = new TcpListener(IPAddress.Loopback, port);
			_listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port
		{
			get
			{
				return ((IPEndPoint)_listener.LocalEndpoint).Port;
			}
		}

		public void Dispose()
		{
			_listener.Stop();
		}

		private void Accept()
		{
			try
			{
				while(true)
				{
					TcpClient client = _listener.AcceptTcpClient();
					client.NoDelay = true;
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch(SocketException)
			{
			}
			catch(ObjectDisposedException)
			{
			}
		}

		private void Serve(TcpClient client)
		{
			// Each session here starts with every option off, and a reset connection clears them
			// to 0 again; SQL Server instead starts and resets a session at its login defaults.
			int options = 0;
			byte type;
			bool reset;
			byte[] body;

			using(client)
			using(NetworkStream stream = client.GetStream())
			{
				try
				{
					while((body = ReadMessage(stream, out type, out reset)) != null)
					{
						if(reset)
						{
							options = 0;
						}

						MemoryStream response = new MemoryStream();
						BinaryWriter writer = new BinaryWriter(response);
						if(type == 0x12)
						{
							// PRELOGIN: ENCRYPTION alone, "not supported".
							writer.Write(new byte[] { 0x01, 0x00, 0x06, 0x00, 0x01, 0xFF, 0x02 });
						}
						else if(type == 0x10)
						{
							// Any login is acknowledged without checking the user or password,
							// which SQL Server does check.
							WriteLoginAck(writer);
							WriteDone(writer, 0x0000, 0);
						}
						else if(type == 0x01)
						{
							int headers = BitConverter.ToInt32(body, 0);
							RunBatch(Encoding.Unicode.GetString(body, headers, body.Length - headers), ref options, writer);
						}
						else
						{
							WriteError(writer, "The SQL Server stand-in does not serve TDS requests of type " + type + ".");
							WriteDone(writer, 0x0002, 0);
						}
						Send(stream, response.ToArray());
					}
				}
				catch(IOException)
				{
				}
			}
		}

		private static void RunBatch(string text, ref int options, BinaryWriter writer)
		{
			List<string> statements = new List<string>();
			// Statements are split at every semicolon, even one inside a string literal or
			// comment, which SQL Server's parser would not do.
			foreach(string part in text.Split(';'))
			{
				string statement = string.Join(" ", part.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
				if(statement.Length > 0)
				{
					statements.Add(statement);
				}
			}

			for(int i = 0; i < statements.Count; i++)
			{
				ushort more = (ushort)(i < statements.Count - 1 ? 0x0001 : 0x0000);
				string upper = statements[i].ToUpperInvariant();
				string[] words = upper.Split(' ');
				int bit;

				if(words.Length == 3 && words[0] == "SET" && OptionBits.TryGetValue(words[1], out bit) && (words[2] == "ON" || words[2] == "OFF"))
				{
					options = words[2] == "ON" ? options | bit : options & ~bit;
					WriteDone(writer, more, 0);
				}
				else if(upper == "SELECT @@OPTIONS AS USEROPTIONS")
				{
					writer.Write((byte)0x81);       // COLMETADATA
					writer.Write((ushort)1);
					writer.Write((uint)0);          // user type
					writer.Write((ushort)0);        // flags: not nullable
					writer.Write((byte)0x38);       // INT4
					WriteBVarChar(writer, "USEROPTIONS");
					writer.Write((byte)0xD1);       // ROW
					writer.Write(options);
					WriteDone(writer, (ushort)(more | 0x0010), 1);
				}
				else
				{
					WriteError(writer, "The SQL Server stand-in does not run: " + statements[i]);
					WriteDone(writer, (ushort)(more | 0x0002), 0);
				}
			}

			if(statements.Count == 0)
			{
				WriteDone(writer, 0x0000, 0);
			}
		}

		private static void WriteLoginAck(BinaryWriter writer)
		{
			writer.Write((byte)0xAD);
			writer.Write((ushort)(1 + 4 + 1 + ServerName.Length * 2 + 4));
			writer.Write((byte)1);                                // interface: T-SQL
			writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });  // TDS 7.4, big-endian
			WriteBVarChar(writer, ServerName);
			writer.Write(new byte[] { 11, 0, 0, 0 });            // program version
		}

		private static void WriteError(BinaryWriter writer, string message)
		{
			writer.Write((byte)0xAA);
			writer.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + ServerName.Length * 2 + 1 + 4));
			writer.Write(50000);        // number
			writer.Write((byte)1);      // state
			writer.Write((byte)16);     // class
			writer.Write((ushort)message.Length);
			writer.Write(Encoding.Unicode.GetBytes(message));
			WriteBVarChar(writer, ServerName);
			WriteBVarChar(writer, "");  // procedure
			writer.Write(1);            // line
		}

		private static void WriteDone(BinaryWriter writer, ushort status, long rowCount)
		{
			writer.Write((byte)0xFD);
			writer.Write(status);
			writer.Write((ushort)0);
			writer.Write(rowCount);
		}

		private static void WriteBVarChar(BinaryWriter writer, string text)
		{
			writer.Write((byte)text.Length);
			writer.Write(Encoding.Unicode.GetBytes(text));
		}

		private static byte[] ReadMessage(Stream stream, out byte type, out bool reset)
		{
			MemoryStream body = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			reset = false;

			do
			{
				if(!ReadFully(stream, header, 8))
				{
					return null;
				}
				type = header[0];
				reset |= (header[1] & 0x08) != 0;
				byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
				if(!ReadFully(stream, data, data.Length))
				{
					return null;
				}
				body.Write(data, 0, data.Length);
			}
			while((header[1] & 0x01) == 0);

			return body.ToArray();
		}

		private static bool ReadFully(Stream stream, byte[] buffer, int count)
		{
			int read = 0;
			while(read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if(n == 0)
				{
					return false;
				}
				read += n;
			}
			return true;
		}

		private static void Send(Stream stream, byte[] data)
		{
			int offset = 0;
			byte packetId = 1;

			do
			{
				int size = Math.Min(PacketSize - 8, data.Length - offset);
				byte[] packet = new byte[size + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(offset + size == data.Length ? 0x01 : 0x00);
				packet[2] = (byte)((size + 8) >> 8);
				packet[3] = (byte)(size + 8);
				packet[6] = packetId++;
				Buffer.BlockCopy(data, offset, packet, 8, size);
				stream.Write(packet, 0, packet.Length);
				offset += size;
			}
			while(offset < data.Length);
		}

	}

}
