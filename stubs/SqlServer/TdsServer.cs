// Stand-in for SQL Server: speaks enough of TDS 7.4 on 127.0.0.1 for System.Data.SqlClient (PRELOGIN without
// encryption, LOGIN7, SQL batches, sp_executesql RPCs with parameters) and runs the statements on the tables of
// Database.cs, kept in memory. Results are computed from what was stored; a statement it cannot serve comes back
// as a SQL error.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneCount = 0x10, DoneError = 0x02;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpListener listener;
        readonly Database database = new Database();

        public TdsServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        // Other message types, such as the transaction manager requests (0x0E)
                        // that SqlClient sends to begin or commit a transaction, get no reply
                        // here, where SQL Server answers them.
                        switch (type)
                        {
                            case 0x12: Send(stream, PreLogin()); break;
                            case 0x10: Send(stream, Login()); break;
                            case 0x01: Send(stream, Batch(message)); break;
                            case 0x03: Send(stream, Rpc(message)); break;
                            case 0x06: Send(stream, Token(w => DoneToken(w, Done, 0x20, 0, 0))); break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        // A message is one or more packets: an 8-byte header (type, status with 0x01 on the last, length) and data.
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null) return null;
                type = header[0];
                int length = header[2] << 8 | header[3];
                byte[] data = ReadExactly(stream, length - 8);
                if (data == null) return null;
                message.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0) return null;
            return buffer;
        }

        // Replies go out as tabular results (type 0x04) in packets of at most 4096 bytes.
        static void Send(Stream stream, byte[] payload)
        {
            int offset = 0;
            do
            {
                int size = Math.Min(4096 - 8, payload.Length - offset);
                bool last = offset + size == payload.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, 1, 0 }, 0, 8);
                stream.Write(payload, offset, size);
                offset += size;
            } while (offset < payload.Length);
        }

        static byte[] Token(Action<BinaryWriter> write)
        {
            var buffer = new MemoryStream();
            using (var writer = new BinaryWriter(buffer, Encoding.Unicode))
                write(writer);
            return buffer.ToArray();
        }

        static byte[] PreLogin()
        {
            // Options VERSION, ENCRYPTION (NOT_SUP), INSTOPT, MARS, each: token, offset and length (big-endian).
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            return Token(w =>
            {
                int offset = options.Length * 5 + 1;
                for (int i = 0; i < options.Length; i++)
                {
                    w.Write(tokens[i]);
                    w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
                    offset += options[i].Length;
                }
                w.Write((byte)0xFF);
                foreach (byte[] option in options) w.Write(option);
            });
        }

        /// <summary>
        /// Every login succeeds here whatever user name and password it carries, where SQL Server
        /// checks them and fails a bad login with error 18456.
        /// </summary>
        static byte[] Login()
        {
            return Token(w =>
            {
                EnvChange(w, 1, new byte[] { 2 }.Concat(Encoding.Unicode.GetBytes("aa")), new byte[] { 6 }.Concat(Encoding.Unicode.GetBytes("master")));
                EnvChange(w, 7, new byte[] { 5 }.Concat(Collation), new byte[] { 0 });
                byte[] name = Encoding.Unicode.GetBytes("SqlServerStandIn");
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0, 0, 4 });
                w.Write((byte)(name.Length / 2));
                w.Write(name);
                w.Write(new byte[] { 16, 0, 0, 0 });
                DoneToken(w, Done, 0, 0, 0);
            });
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        static void DoneToken(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        // A batch is ALL_HEADERS (its first 4 bytes give its length) followed by the SQL text in UTF-16.
        byte[] Batch(byte[] message)
        {
            int start = BitConverter.ToInt32(message, 0);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            return Run(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), Done, Done);
        }

        // sp_executesql: the statement, the parameters' declarations, then one value for each parameter.
        byte[] Rpc(byte[] message)
        {
            int p = BitConverter.ToInt32(message, 0);
            ushort nameLength = BitConverter.ToUInt16(message, p);
            // The procedure's name or ID is skipped, so any RPC runs as sp_executesql; the
            // declarations string (values[1]) is ignored too, and parameters keep the types they
            // were sent with.
            p += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
            var values = new List<KeyValuePair<string, object>>();
            try
            {
                while (p < message.Length && message[p] != 0x80 && message[p] != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(message, p + 1, message[p] * 2);
                    p += 1 + message[p] * 2 + 1;
                    values.Add(new KeyValuePair<string, object>(name, ReadValue(message, ref p)));
                }
            }
            catch (NotSupportedException e)
            {
                return Token(w => { ErrorToken(w, 8009, e.Message); DoneToken(w, DoneProc, DoneError, 0, 0); });
            }
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < values.Count; i++) parameters[values[i].Key] = values[i].Value;
            return Run((string)values[0].Value, parameters, DoneInProc, DoneProc);
        }

        static object ReadValue(byte[] m, ref int p)
        {
            byte type = m[p++];
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    ushort maxLength = BitConverter.ToUInt16(m, p);
                    p += 2 + 5;
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.UTF8;
                    if (maxLength == 0xFFFF) return ReadPlp(m, ref p, encoding);
                    ushort length = BitConverter.ToUInt16(m, p);
                    p += 2;
                    if (length == 0xFFFF) return DBNull.Value;
                    p += length;
                    return encoding.GetString(m, p - length, length);
                case 0x26: case 0x68: case 0x6D:
                    byte size = m[p + 1];
                    p += 2 + size;
                    if (size == 0) return DBNull.Value;
                    if (type == 0x68) return m[p - 1] != 0;
                    if (type == 0x6D) return size == 4 ? BitConverter.ToSingle(m, p - 4) : BitConverter.ToDouble(m, p - 8);
                    return size == 1 ? m[p - 1] : size == 2 ? BitConverter.ToInt16(m, p - 2) : size == 4 ? BitConverter.ToInt32(m, p - 4) : (object)BitConverter.ToInt64(m, p - 8);
                default:
                    // Types outside these, such as datetime, decimal or uniqueidentifier, come
                    // back as error 8009 here, where SQL Server accepts them.
                    throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        // Partially length-prefixed data: the total length (8 bytes), then chunks each led by its length, then 0.
        static object ReadPlp(byte[] m, ref int p, Encoding encoding)
        {
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue) return DBNull.Value;
            var data = new MemoryStream();
            for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
            {
                p += 4;
                data.Write(m, p, chunk);
            }
            p += 4;
            return encoding.GetString(data.ToArray());
        }

        byte[] Run(string sql, Dictionary<string, object> parameters, byte doneToken, byte lastToken)
        {
            return Token(w =>
            {
                try
                {
                    int count;
                    DataTable result = database.Execute(sql, parameters, out count);
                    if (result != null) WriteResult(w, result);
                    DoneToken(w, doneToken, DoneCount, (ushort)(result != null ? 0xC1 : 0), count);
                }
                catch (SqlError e)
                {
                    ErrorToken(w, e.Number, e.Message);
                    DoneToken(w, doneToken, DoneError, 0, 0);
                }
                if (lastToken != doneToken)
                {
                    w.Write((byte)0x79);
                    w.Write(0);
                    DoneToken(w, lastToken, 0, 0, 0);
                }
            });
        }

        static void ErrorToken(BinaryWriter w, int number, string text)
        {
            byte[] message = Encoding.Unicode.GetBytes(text);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + 1 + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(message.Length / 2));
            w.Write(message);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write(1);
        }

        // COLMETADATA, then a ROW for each row: int and bigint as INTN, bit as BITN, float as FLOATN, the rest as nvarchar.
        static void WriteResult(BinaryWriter w, DataTable table)
        {
            w.Write((byte)0x81);
            w.Write((ushort)table.Columns.Count);
            foreach (DataColumn column in table.Columns)
            {
                w.Write(0);
                w.Write((ushort)0x0001);
                Type t = column.DataType;
                // Every other type, strings included, is sent as nvarchar(4000) whatever length
                // the column was declared with, where SQL Server reports the declared type and
                // length.
                if (t == typeof(int) || t == typeof(long)) w.Write(new byte[] { 0x26, (byte)(t == typeof(int) ? 4 : 8) });
                else if (t == typeof(bool)) w.Write(new byte[] { 0x68, 1 });
                else if (t == typeof(double)) w.Write(new byte[] { 0x6D, 8 });
                else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); }
                w.Write((byte)column.ColumnName.Length);
                w.Write(Encoding.Unicode.GetBytes(column.ColumnName));
            }
            foreach (DataRow row in table.Rows)
            {
                w.Write((byte)0xD1);
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    Type t = column.DataType;
                    bool isNull = value == DBNull.Value;
                    if (t == typeof(int)) { w.Write((byte)(isNull ? 0 : 4)); if (!isNull) w.Write((int)value); }
                    else if (t == typeof(long)) { w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((long)value); }
                    else if (t == typeof(bool)) { w.Write((byte)(isNull ? 0 : 1)); if (!isNull) w.Write((bool)value); }
                    else if (t == typeof(double)) { w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((double)value); }
                    else if (isNull) w.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ushort)text.Length);
                        w.Write(text);
                    }
                }
            }
        }
    }

    static class Bytes
    {
        public static byte[] Concat(this byte[] first, byte[] second)
        {
            var all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
