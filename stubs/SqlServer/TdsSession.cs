// Stands in for Microsoft SQL Server's network side: one client connection speaking TDS 7.4
// (PRELOGIN without encryption, LOGIN7, SQL batch, RPC sp_executesql, transaction requests),
// answering with result sets, row counts and errors that System.Data.SqlClient reads.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS, code page 1254
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        static readonly Encoding Ansi = CodePagesEncodingProvider.Instance.GetEncoding(1254);
        static readonly Dictionary<byte, int> FixedSizes = new Dictionary<byte, int>
        {
            [0x30] = 1, [0x32] = 1, [0x34] = 2, [0x38] = 4, [0x7F] = 8, [0x3B] = 4, [0x3E] = 8, [0x3D] = 8, [0x3A] = 4, [0x3C] = 8, [0x7A] = 4,
        };

        readonly TcpClient client;
        readonly Catalogs catalogs;
        NetworkStream net;
        SqliteConnection db;
        BinaryWriter w;
        byte[] tdsVersion;
        long transaction;

        public TdsSession(TcpClient client, Catalogs catalogs)
        {
            this.client = client;
            this.catalogs = catalogs;
        }

        public void Run()
        {
            try
            {
                using (client)
                {
                    net = client.GetStream();
                    for (var (type, status, data) = Receive(); data != null; (type, status, data) = Receive())
                    {
                        var reply = new MemoryStream();
                        w = new BinaryWriter(reply);
                        // A pooled connection taken again starts without the transaction left open on it.
                        if ((status & 0x18) != 0 && db != null && raw.sqlite3_get_autocommit(db.Handle) == 0)
                            Runner.Run(db, "ROLLBACK", null).ToList();
                        switch (type)
                        {
                            case 0x12: Prelogin(); break;
                            case 0x10: Login(data); break;
                            case 0x01: Execute(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), null, false); break;
                            case 0x03: Rpc(data); break;
                            case 0x0E: Transaction(data); break;
                            // Attention only gets a DONE back here. Each request runs to its end
                            // before the next message is read, so nothing is ever cancelled,
                            // whereas SQL Server stops the batch that is running.
                            case 0x06: Done(0xFD, 0x20, 0, 0); break;
                            default: Fail(0xFD, new SqlError($"TDS message type {type} is not supported.")); break;
                        }
                        Send(reply.ToArray());
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            finally
            {
                db?.Dispose();
            }
        }

        (byte, byte, byte[]) Receive()
        {
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                if (net.ReadAtLeast(header, 8, false) < 8)
                    return (0, 0, null);
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                net.ReadExactly(body);
                message.Write(body);
            }
            while ((header[1] & 1) == 0);
            return (header[0], header[1], message.ToArray());
        }

        void Send(byte[] data)
        {
            byte id = 1;
            for (int offset = 0; offset < data.Length || offset == 0;)
            {
                int n = Math.Min(4088, data.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(offset + n == data.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                net.Write(packet);
                offset += Math.Max(n, 1);
            }
        }

        static int Headers(byte[] data) => BitConverter.ToInt32(data, 0); // ALL_HEADERS' total length

        void Prelogin()
        {
            // VERSION, ENCRYPTION (2: not supported), INSTOPT, MARS (off)
            byte[] tokens = { 0, 1, 2, 4 };
            // Encryption is never offered and the version reply is fixed, so a client that insists
            // on encryption cannot connect. SQL Server can negotiate TLS with the client instead.
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                w.Write(tokens[i]);
                w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)values[i].Length });
                offset += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var value in values)
                w.Write(value);
        }

        /// <summary>
        /// Credentials in LOGIN7 are never read or checked, so any user name and password logs in,
        /// whereas SQL Server authenticates them.
        /// </summary>
        void Login(byte[] data)
        {
            tdsVersion = data.Skip(4).Take(4).Reverse().ToArray();
            int offset = BitConverter.ToUInt16(data, 68), length = BitConverter.ToUInt16(data, 70);
            string catalog = length > 0 ? Encoding.Unicode.GetString(data, offset, length * 2) : "master";
            try
            {
                db = catalogs.Open(catalog);
            }
            catch (Exception e)
            {
                Fail(0xFD, e);
                return;
            }
            EnvChange(1, catalog, "master");
            Token(0xE3, () => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
            Token(0xAD, () => { w.Write((byte)1); w.Write(tdsVersion); BVarChar("Microsoft SQL Server"); w.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
            // The packet size is always reported as 4096, whatever the client asked for, and Send
            // always cuts replies to that size. SQL Server honours the requested size within its
            // limits.
            EnvChange(4, "4096", "4096");
            Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data));
            r.ReadBytes(Headers(data));
            int nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16();
            var values = new List<KeyValuePair<string, object>>();
            try
            {
                while (r.BaseStream.Position < data.Length)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    // The parameter's status byte is skipped, so output parameters are never sent
                    // back and the return status is always 0. SQL Server returns output values to
                    // the client.
                    r.ReadByte();
                    values.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
                }
                if (!proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
                    throw new SqlError($"Could not find stored procedure '{proc}'.", 2812);
            }
            catch (Exception e)
            {
                Fail(0xFE, e);
                return;
            }
            var args = new Dictionary<string, object>(values.Skip(2), StringComparer.OrdinalIgnoreCase);
            Execute((string)values[0].Value, args, true);
        }

        /// <summary>Reads one RPC parameter: its TYPE_INFO, then its value (null for SQL NULL).</summary>
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte(), scale = 0;
            byte[] v;
            bool text = type is 0xE7 or 0xEF or 0x63 or 0xA7 or 0xAF or 0x23, binary = type is 0xA5 or 0xAD or 0x22;
            if (type == 0x1F)
                return null;
            if (FixedSizes.TryGetValue(type, out int size))
                v = r.ReadBytes(size);
            else if (type is 0x26 or 0x68 or 0x6D or 0x6F or 0x6E or 0x24)
            {
                r.ReadByte();
                v = r.ReadBytes(r.ReadByte());
            }
            else if (type is 0x6A or 0x6C)
            {
                r.ReadBytes(2);
                scale = r.ReadByte();
                v = r.ReadBytes(r.ReadByte());
            }
            else if (type is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD)
            {
                int max = r.ReadUInt16();
                if (text)
                    r.ReadBytes(5);
                int length = max == 0xFFFF ? 0 : r.ReadUInt16();
                v = max == 0xFFFF ? ReadPlp(r) : length == 0xFFFF ? null : r.ReadBytes(length);
            }
            else if (type is 0x63 or 0x23 or 0x22)
            {
                r.ReadInt32();
                if (text)
                    r.ReadBytes(5);
                int length = r.ReadInt32();
                v = length < 0 ? null : r.ReadBytes(length);
            }
            else
                throw new SqlError($"Parameter type 0x{type:X2} is not supported.");

            if (v == null || v.Length == 0 && !text && !binary)
                return null;
            if (text)
                return (type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Ansi).GetString(v);
            if (binary)
                return v;
            switch (type)
            {
                case 0x32 or 0x68: return v[0] != 0;
                case 0x3B or 0x3E or 0x6D: return v.Length == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                case 0x3A: return Epoch.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2));
                case 0x3D or 0x6F when v.Length == 8: return Epoch.AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0));
                case 0x6F: return Epoch.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2));
                case 0x3C or 0x7A or 0x6E: return (v.Length == 4 ? BitConverter.ToInt32(v) : (long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m;
                case 0x24: return new Guid(v).ToString();
                case 0x6A or 0x6C:
                    var m = new byte[16];
                    Array.Copy(v, 1, m, 0, Math.Min(12, v.Length - 1));
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), v[0] == 0, scale);
                default: return v.Length switch { 1 => (long)v[0], 2 => BitConverter.ToInt16(v), 4 => BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) };
            }
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue)
                return null;
            var value = new MemoryStream();
            for (int n; (n = r.ReadInt32()) > 0;)
                value.Write(r.ReadBytes(n));
            return value.ToArray();
        }

        void Transaction(byte[] data)
        {
            int request = BitConverter.ToUInt16(data, Headers(data));
            // Only begin, commit and rollback are handled, and any other transaction request gives
            // an error. Isolation level and transaction name in the request are ignored, unlike
            // SQL Server.
            string sql = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : request == 8 ? "ROLLBACK" : null;
            try
            {
                if (sql == null)
                    throw new SqlError($"Transaction request {request} is not supported.");
                Runner.Run(db, sql, null).ToList();
            }
            catch (Exception e)
            {
                Fail(0xFD, e);
                return;
            }
            if (request == 5)
                Token(0xE3, () => { w.Write((byte)8); w.Write((byte)8); w.Write(++transaction); w.Write((byte)0); });
            else
                Token(0xE3, () => { w.Write((byte)(request == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(transaction); });
            Done(0xFD, 0, 0, 0);
        }

        /// <summary>Runs a batch: each statement gives its result set or row count; an error ends the batch.</summary>
        void Execute(string sql, IDictionary<string, object> args, bool rpc)
        {
            byte done = (byte)(rpc ? 0xFF : 0xFD);
            try
            {
                foreach (var result in Runner.Run(db, sql, args))
                {
                    if (result.Names != null)
                    {
                        // nvarchar(max) for a text column with a value longer than 4000 characters
                        var plp = Enumerable.Range(0, result.Names.Length).Select(c => result.Rows.Any(r => Text(r[c])?.Length > 4000)).ToArray();
                        ColumnMetadata(result, plp);
                        foreach (var row in result.Rows)
                            Row(result.Kinds, plp, row);
                    }
                    Done(done, result.Count >= 0 ? 0x11 : 0x01, result.CurCmd, Math.Max(result.Count, 0));
                }
            }
            catch (Exception e)
            {
                Fail(rpc ? (byte)0xFE : (byte)0xFD, e);
                return;
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
            }
            Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0);
        }

        void ColumnMetadata(Result result, bool[] plp)
        {
            w.Write((byte)0x81);
            w.Write((ushort)result.Names.Length);
            for (int c = 0; c < result.Names.Length; c++)
            {
                w.Write(0u);
                w.Write((ushort)1); // nullable
                var kind = result.Kinds[c];
                if (kind == Kind.NVarChar)
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)(plp[c] ? 0xFFFF : 8000));
                    w.Write(Collation);
                }
                else
                {
                    // Every column is sent as nullable int, bigint, bit, float, datetime or
                    // nvarchar, whatever its declared type, whereas SQL Server reports each
                    // column's own type and nullability.
                    w.Write(kind switch { Kind.Int or Kind.BigInt => (byte)0x26, Kind.Bit => (byte)0x68, Kind.Float => (byte)0x6D, _ => (byte)0x6F });
                    w.Write((byte)(kind == Kind.Int ? 4 : kind == Kind.Bit ? 1 : 8));
                }
                BVarChar(result.Names[c].Length > 128 ? result.Names[c].Substring(0, 128) : result.Names[c]);
            }
        }

        void Row(Kind[] kinds, bool[] plp, object[] row)
        {
            w.Write((byte)0xD1);
            for (int c = 0; c < row.Length; c++)
            {
                object v = row[c];
                if (kinds[c] == Kind.NVarChar)
                {
                    byte[] s = v == null ? null : Encoding.Unicode.GetBytes(Text(v));
                    if (!plp[c])
                        w.Write((ushort)(s?.Length ?? 0xFFFF));
                    else
                    {
                        w.Write(s == null ? ulong.MaxValue : (ulong)s.Length);
                        if (s?.Length > 0)
                            w.Write(s.Length); // one chunk, then the terminator
                    }
                    if (s != null)
                        w.Write(s);
                    if (s != null && plp[c])
                        w.Write(0);
                    continue;
                }
                if (v == null)
                {
                    w.Write((byte)0);
                    continue;
                }
                switch (kinds[c])
                {
                    case Kind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
                    case Kind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(v)); break;
                    case Kind.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToInt64(v) != 0 ? 1 : 0)); break;
                    case Kind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
                    default:
                        var t = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                        w.Write((byte)8);
                        w.Write((t.Date - Epoch).Days);
                        w.Write((uint)Math.Min(25919999, Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3)));
                        break;
                }
            }
        }

        static string Text(object v) => v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);

        void Done(byte token, int status, ushort curCmd, long count)
        {
            w.Write(token);
            w.Write((ushort)status);
            w.Write(curCmd);
            w.Write(count);
        }

        /// <summary>An ERROR token (class 16, so the client throws SqlException) and a DONE with the error flag.</summary>
        void Fail(byte done, Exception e)
        {
            if (!(e is SqlError || e is SqliteException))
                Console.Error.WriteLine(e);
            Token(0xAA, () =>
            {
                // Any error that is not a SqlError, SQLite's own included, carries number 50000
                // with state 1. The client therefore never sees SQL Server's own error numbers for
                // those errors.
                w.Write(e is SqlError error ? error.Number : 50000);
                w.Write((byte)1);
                w.Write((byte)16);
                byte[] message = Encoding.Unicode.GetBytes(e.Message);
                w.Write((ushort)(message.Length / 2));
                w.Write(message);
                BVarChar("127.0.0.1");
                BVarChar("");
                w.Write(1);
            });
            Done(done, 2, 0, 0);
        }

        void EnvChange(byte type, string value, string old) => Token(0xE3, () => { w.Write(type); BVarChar(value); BVarChar(old); });

        void Token(byte type, Action body)
        {
            var outer = w;
            var inner = new MemoryStream();
            w = new BinaryWriter(inner);
            body();
            w = outer;
            w.Write(type);
            w.Write((ushort)inner.Length);
            w.Write(inner.ToArray());
        }

        void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
