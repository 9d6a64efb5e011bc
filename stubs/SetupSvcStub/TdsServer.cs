// Stand-in for the customer site's Microsoft SQL Server: a TDS listener on 127.0.0.1:1433 that
// accepts any login, takes the database from the login and runs the stand-in's procedures
// (Procedures.cs) on the in-memory store. It speaks only what System.Data.SqlClient's
// SqlDataAdapter needs here: PRELOGIN without TLS, LOGIN7, SQL batches and sp_executesql RPCs
// with NVARCHAR parameters, and NVARCHAR result sets.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SetupSvcStub
{
    public class TdsServer
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private const int MaxPacket = 4096;
        private readonly TcpListener m_Listener;
        private readonly Store m_Store;

        public TdsServer(Store store, int port)
        {
            m_Store = store;
            m_Listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = m_Listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            string database = string.Empty;
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] data = ReadMessage(stream, out type);
                        if (data == null) return;
                        // Any PRELOGIN gets the same reply and any LOGIN7 succeeds without a
                        // credential check, unlike SQL Server, which authenticates the login and
                        // fails it when the database cannot be opened.
                        if (type == 0x12) Send(stream, PreLoginReply());
                        else if (type == 0x10)
                        {
                            database = Utf16(data, BitConverter.ToUInt16(data, 68), BitConverter.ToUInt16(data, 70));
                            Send(stream, LoginReply(database));
                        }
                        else if (type == 0x01) Send(stream, Execute(database, Batch(data)));
                        else if (type == 0x03) Send(stream, Execute(database, Rpc(data)));
                        else if (type == 0x06) Send(stream, Done(0x0020, 0));
                    }
                }
                catch (IOException) { }
            }
        }

        #region packets
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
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
                int size = Math.Min(MaxPacket - 8, data.Length - offset);
                bool last = offset + size >= data.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < data.Length);
        }
        #endregion

        #region requests
        private static string Utf16(byte[] data, int offset, int chars)
        {
            return Encoding.Unicode.GetString(data, offset, chars * 2);
        }

        /// <summary>SQL batch: ALL_HEADERS, then the text ("proc 'a','b'").</summary>
        private static string[] Batch(byte[] data)
        {
            int start = BitConverter.ToInt32(data, 0);
            // The whole batch text is parsed as one procedure call with literal arguments, unlike
            // SQL Server, which runs any T-SQL batch.
            return Store.ParseCall(Encoding.Unicode.GetString(data, start, data.Length - start));
        }

        /// <summary>sp_executesql: statement "proc @p0,@p1,...", declarations, then the values.</summary>
        private static string[] Rpc(byte[] data)
        {
            int pos = BitConverter.ToInt32(data, 0);
            // The RPC's procedure name or ID is skipped unread, so every RPC is handled as
            // sp_executesql, whatever procedure the client names.
            if (BitConverter.ToUInt16(data, pos) == 0xFFFF) pos += 4;
            else pos += 2 + BitConverter.ToUInt16(data, pos) * 2;
            pos += 2;
            List<string> values = new List<string>();
            while (pos < data.Length)
            {
                pos += 1 + data[pos] * 2;   // name
                pos += 1;                   // status
                if (data[pos] != 0xE7) throw new NotSupportedException("parameter type " + data[pos]);
                int maxLength = BitConverter.ToUInt16(data, pos + 1);
                pos += 8;
                if (maxLength == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(data, pos);
                    pos += 8;
                    StringBuilder sb = new StringBuilder();
                    if (total != ulong.MaxValue)
                    {
                        int chunk;
                        while ((chunk = BitConverter.ToInt32(data, pos)) != 0)
                        {
                            sb.Append(Encoding.Unicode.GetString(data, pos + 4, chunk));
                            pos += 4 + chunk;
                        }
                        pos += 4;
                    }
                    values.Add(sb.ToString());
                }
                else
                {
                    int length = BitConverter.ToUInt16(data, pos);
                    pos += 2;
                    if (length == 0xFFFF) { values.Add(null); continue; }
                    values.Add(Encoding.Unicode.GetString(data, pos, length));
                    pos += length;
                }
            }
            string[] call = Store.ParseCall(values[0]);
            for (int i = 1; i < call.Length; i++)
            {
                Match m = Regex.Match(call[i], @"^@p(\d+)$");
                if (m.Success) call[i] = values[2 + int.Parse(m.Groups[1].Value)];
            }
            return call;
        }

        private byte[] Execute(string database, string[] call)
        {
            MemoryStream reply = new MemoryStream();
            try
            {
                DataSet ds = m_Store.Call(database, call);
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    WriteTable(reply, ds.Tables[i]);
                    Write(reply, Done((ushort)(0x0010 | (i < ds.Tables.Count - 1 ? 0x0001 : 0)), ds.Tables[i].Rows.Count));
                }
                if (ds.Tables.Count == 0) Write(reply, Done(0, 0));
            }
            catch (Exception ex)
            {
                reply.SetLength(0);
                WriteError(reply, ex.Message);
                Write(reply, Done(0x0002, 0));
            }
            return reply.ToArray();
        }
        #endregion

        #region replies
        /// <summary>
        /// The version is all zeros and encryption is refused, so the client never starts TLS,
        /// unlike SQL Server, which supports it.
        /// </summary>
        private static byte[] PreLoginReply()
        {
            // VERSION (offset 11, 6 bytes), ENCRYPTION (offset 17, 1 byte) = 0x02 not supported
            return new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 0x02 };
        }

        private static byte[] LoginReply(string database)
        {
            MemoryStream ms = new MemoryStream();
            byte[] db = Encoding.Unicode.GetBytes(database);
            ms.WriteByte(0xE3);
            Write(ms, BitConverter.GetBytes((ushort)(3 + db.Length)));
            ms.WriteByte(1);
            ms.WriteByte((byte)database.Length);
            Write(ms, db);
            ms.WriteByte(0);
            Write(ms, new byte[] { 0xE3, 8, 0, 7, 5 });
            Write(ms, Collation);
            ms.WriteByte(0);
            byte[] name = Encoding.Unicode.GetBytes("SetupSvcStub");
            ms.WriteByte(0xAD);
            Write(ms, BitConverter.GetBytes((ushort)(10 + name.Length)));
            Write(ms, new byte[] { 1, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2) });
            Write(ms, name);
            Write(ms, new byte[] { 15, 0, 0, 0 });
            Write(ms, Done(0, 0));
            return ms.ToArray();
        }

        private static void WriteTable(Stream ms, DataTable dt)
        {
            ms.WriteByte(0x81);
            Write(ms, BitConverter.GetBytes((ushort)dt.Columns.Count));
            foreach (DataColumn col in dt.Columns)
            {
                // Every column is described as NVARCHAR of 8000 bytes, whatever its type, where
                // SQL Server reports each column's real type.
                Write(ms, new byte[] { 0, 0, 0, 0, 0x01, 0x00, 0xE7, 0x40, 0x1F });
                Write(ms, Collation);
                ms.WriteByte((byte)col.ColumnName.Length);
                Write(ms, Encoding.Unicode.GetBytes(col.ColumnName));
            }
            foreach (DataRow row in dt.Rows)
            {
                ms.WriteByte(0xD1);
                foreach (DataColumn col in dt.Columns)
                {
                    if (row.IsNull(col)) { Write(ms, new byte[] { 0xFF, 0xFF }); continue; }
                    byte[] value = Encoding.Unicode.GetBytes(row[col].ToString());
                    Write(ms, BitConverter.GetBytes((ushort)value.Length));
                    Write(ms, value);
                }
            }
        }

        private static void WriteError(Stream ms, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            ms.WriteByte(0xAA);
            Write(ms, BitConverter.GetBytes((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4)));
            // Each failure becomes error 50000, state 1, class 16, carrying only the exception
            // message, unlike SQL Server's distinct error numbers.
            Write(ms, BitConverter.GetBytes(50000));
            Write(ms, new byte[] { 1, 16 });
            Write(ms, BitConverter.GetBytes((ushort)message.Length));
            Write(ms, text);
            Write(ms, new byte[] { 0, 0, 1, 0, 0, 0 });
        }

        private static byte[] Done(ushort status, long rows)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(0xFD);
            Write(ms, BitConverter.GetBytes(status));
            Write(ms, new byte[] { 0, 0 });
            Write(ms, BitConverter.GetBytes(rows));
            return ms.ToArray();
        }

        private static void Write(Stream ms, byte[] bytes)
        {
            ms.Write(bytes, 0, bytes.Length);
        }
        #endregion
    }
}
