// Stands in for SQL Server's network side: TDS 7.4 without encryption, as System.Data.SqlClient speaks it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// One client connection: PRELOGIN (encryption not supported), LOGIN7 (any user and password), RPC requests
    /// (procedures by name, run by Database), SQL batches (EXEC and RAISERROR statements run, other text answered
    /// with DONE), transaction manager requests (begin, commit, rollback with an undo list) and attention.
    /// </summary>
    class TdsSession
    {
        const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        static long lastTransaction;
        static int lastSpid = 50;

        readonly TcpClient client;
        readonly Stream stream;
        readonly Database db;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        int packetSize = 4096;
        long transaction;       // 0 when none is open
        List<Action> undo;      // takes back the open transaction's changes, last first

        public TdsSession(TcpClient client, Database db)
        {
            this.client = client;
            this.db = db;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] message = ReadMessage(out byte type, out bool reset);
                    if (message == null) break;
                    if (reset)
                    {
                        // Only the open transaction is rolled back when a pooled connection is
                        // reset; nothing else of the session is reset here, unlike SQL Server,
                        // whose reset also restores SET options and drops temporary tables.
                        lock (db) End(false);   // a pooled connection taken again starts clean
                    }
                    var w = new TokenWriter();
                    try
                    {
                        Handle(type, message, w);
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        w = new TokenWriter();
                        var error = e as SqlError ?? new SqlError(50000, "Stand-in could not read the request: " + e.Message);
                        w.Error(error.Number, error.Class, error.Message, "");
                        w.Done(Done, DoneError, 0, 0);
                    }
                    Send(w.ToArray());
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (db) End(false);
                client.Close();
            }
        }

        void Handle(byte type, byte[] message, TokenWriter w)
        {
            switch (type)
            {
                case PreLogin: PreLoginReply(w); break;
                case Login7: Login(message, w); break;
                case Rpc: RpcRequest(message, w); break;
                case SqlBatch: Batch(message, w); break;
                case TransactionManager: Transaction(message, w); break;
                case Attention: w.Done(Done, DoneAttention, 0, 0); break;
                default: throw new SqlError(50000, "Stand-in does not serve TDS packets of type " + type + ".");
            }
        }

        static void PreLoginReply(TokenWriter w)
        {
            // Options VERSION, ENCRYPTION (2: not supported, so the login is not encrypted), INSTOPT, MARS.
            byte[] options = { 0, 1, 2, 4 };
            byte[][] data = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte(options[i]);
                w.UShortBigEndian(offset);
                w.UShortBigEndian(data[i].Length);
                offset += data[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] d in data) w.Bytes(d);
        }

        void Login(byte[] m, TokenWriter w)
        {
            int requested = BitConverter.ToInt32(m, 8);
            int offset = BitConverter.ToUInt16(m, 68), length = BitConverter.ToUInt16(m, 70);   // the database name
            string database = length > 0 ? Encoding.Unicode.GetString(m, offset, length * 2) : "master";
            packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;

            // Any database name is accepted and reported back as the current one, unlike SQL
            // Server, which refuses a login to a database that does not exist.
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Token(0xAD, t =>   // LOGINACK: interface T-SQL, TDS 7.4, program name, version 11.0.2100
            {
                t.Byte(1);
                t.Bytes(new byte[] { 0x74, 0, 0, 4 });
                t.BVarChar("SQL Server stand-in");
                t.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            });
            w.Done(Done, 0, 0, 0);
        }

        void Transaction(byte[] m, TokenWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            int request = r.UShort();
            lock (db)
            {
                if (request == 5)   // begin
                {
                    if (transaction == 0)
                    {
                        transaction = Interlocked.Increment(ref lastTransaction);
                        undo = new List<Action>();
                    }
                    w.EnvChange(8, BitConverter.GetBytes(transaction), new byte[0]);
                }
                else if (request == 7 || request == 8)   // commit, rollback
                {
                    long ended = transaction;
                    End(request == 7);
                    w.EnvChange(request == 7 ? 9 : 10, new byte[0], BitConverter.GetBytes(ended));
                }
            }
            w.Done(Done, 0, 0, 0);
        }

        void End(bool commit)
        {
            if (!commit && undo != null)
            {
                for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            }
            undo = null;
            transaction = 0;
        }

        void RpcRequest(byte[] m, TokenWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            while (!r.AtEnd)
            {
                int nameLength = r.UShort();
                string name = null;
                if (nameLength == 0xFFFF)
                {
                    r.UShort();   // a system procedure by number (sp_executesql, ...): runs nothing
                }
                else
                {
                    name = r.Unicode(nameLength);
                }
                r.UShort();   // option flags
                var ps = new List<Param>();
                while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                {
                    ps.Add(r.Param());
                }
                if (!r.AtEnd) r.Byte();   // separator before the next call of the same request
                Execute(name, ps, w, !r.AtEnd);
            }
        }

        void Batch(byte[] m, TokenWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            List<Statement> statements = SqlText.Parse(r.Unicode((m.Length - r.Position) / 2));
            foreach (Statement s in statements ?? new List<Statement>())
            {
                if (s.Procedure != null)
                {
                    Execute(s.Procedure, s.Params, w, true);
                }
                else
                {
                    w.Error(50000, s.Severity, s.Message, "");
                    w.Done(Done, DoneMore | (s.Severity > 10 ? DoneError : 0), 0, 0);
                }
            }
            w.Done(Done, 0, 0, 0);
        }

        /// <summary>Runs one procedure and writes its result sets, return status, output parameters and DONEPROC.</summary>
        void Execute(string procedure, List<Param> ps, TokenWriter w, bool more)
        {
            int moreBit = more ? DoneMore : 0;
            ProcResult result;
            var outputs = new List<KeyValuePair<int, object>>();
            try
            {
                lock (db)
                {
                    result = db.Run(procedure, ps, undo);
                    for (int i = 0; i < ps.Count; i++)
                    {
                        if (!ps[i].Output) continue;
                        object value = result.Row != null && result.Row.TryGetValue(ps[i].Column, out object v) ? v : ps[i].Value;
                        outputs.Add(new KeyValuePair<int, object>(i, value));
                    }
                }
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Class, e.Message, procedure);
                w.Done(DoneProc, DoneError | moreBit, 0xE0, 0);
                return;
            }
            foreach (ResultSet set in result.Sets)
            {
                w.ResultSet(set);
                w.Done(DoneInProc, DoneCount | DoneMore, 0xC1, set.Rows.Count);
            }
            if (result.Sets.Count == 0 && result.RowCount > 0)
            {
                // Every row count from a call without result sets is reported with the DELETE
                // command code, unlike SQL Server, which reports the code of the statement that
                // ran, such as INSERT or UPDATE.
                w.Done(DoneInProc, DoneCount | DoneMore, 0xC4, result.RowCount);   // rows deleted
            }
            w.ReturnStatus(result.Status);
            foreach (var output in outputs)
            {
                Param p = ps[output.Key];
                w.ReturnValue(output.Key, p.Name, output.Value, output.Value?.GetType() ?? p.Type);
            }
            w.Done(DoneProc, moreBit, 0xE0, 0);
        }

        byte[] ReadMessage(out byte type, out bool reset)
        {
            type = 0;
            reset = false;
            var body = new MemoryStream();
            var header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadFull(header)) return null;
                if (first)
                {
                    type = header[0];
                    reset = (header[1] & 0x08) != 0;
                }
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFull(data)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadFull(byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
            {
                n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0) return false;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            byte id = 1;
            int offset = 0;
            do
            {
                int n = Math.Min(packetSize - 8, payload.Length - offset);
                bool last = offset + n == payload.Length;
                var packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = id++;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            }
            while (offset < payload.Length);
        }
    }

    /// <summary>Reads a request's payload (little-endian), including RPC parameters and their values.</summary>
    class TdsReader
    {
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);   // the code page of the collation sent at login
        readonly byte[] m;
        public int Position;

        public TdsReader(byte[] message) { m = message; }

        public bool AtEnd => Position >= m.Length;
        public byte Peek() => m[Position];
        public byte Byte() => m[Position++];
        public int UShort() { Position += 2; return BitConverter.ToUInt16(m, Position - 2); }
        public int Int() { Position += 4; return BitConverter.ToInt32(m, Position - 4); }
        public long Long() { Position += 8; return BitConverter.ToInt64(m, Position - 8); }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        public string BVarChar() => Unicode(Byte());

        public byte[] Bytes(int n)
        {
            var b = new byte[n];
            Buffer.BlockCopy(m, Position, b, 0, n);
            Position += n;
            return b;
        }

        /// <summary>Skips ALL_HEADERS (transaction descriptor and the like), which TDS 7.2 and later put first.</summary>
        public void SkipHeaders() => Position = BitConverter.ToInt32(m, 0);

        public Param Param()
        {
            var p = new Param { Name = BVarChar() };
            p.Output = (Byte() & 0x01) != 0;
            byte type = Byte();
            int maxLength = 0;
            byte scale = 0;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // int, bit, float, money, datetime, guid
                    maxLength = Byte();
                    break;
                case 0x6A: case 0x6C:   // decimal, numeric: length, precision, scale
                    maxLength = Byte();
                    Byte();
                    scale = Byte();
                    break;
                case 0x28:   // date
                    break;
                case 0x2A:   // datetime2
                    scale = Byte();
                    break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:   // nvarchar, nchar, varchar, char: length, collation
                    maxLength = UShort();
                    // The collation each string parameter carries is skipped, and varchar, char
                    // and text values are always decoded as code page 1252, unlike SQL Server,
                    // which uses the parameter's own collation.
                    Bytes(5);
                    break;
                case 0xA5: case 0xAD:   // varbinary, binary
                    maxLength = UShort();
                    break;
                case 0x63: case 0x23:   // ntext, text
                    Int();
                    Bytes(5);
                    break;
                case 0x22: case 0x62:   // image, sql_variant
                    Int();
                    break;
                default:
                    throw new SqlError(50000, "Stand-in does not read parameters of TDS type 0x" + type.ToString("X2") + " (" + p.Name + ").");
            }
            p.Type = ClrType(type, maxLength);
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    p.Value = Data(type, maxLength == 0xFFFF ? Plp() : Counted(UShort(), 0xFFFF));
                    break;
                case 0x63: case 0x23: case 0x22:
                    p.Value = Data(type, Counted(Int(), -1));
                    break;
                case 0x62:
                    p.Value = Variant();
                    p.Type = p.Value?.GetType() ?? typeof(string);
                    break;
                default:
                    int length = Byte();
                    p.Value = length == 0 ? null : Fixed(type, Bytes(length), scale);
                    break;
            }
            return p;
        }

        byte[] Counted(int length, int nullLength) => length == nullLength ? null : Bytes(length);

        /// <summary>A PLP value (the max types): total length, then chunks up to a zero-length one.</summary>
        byte[] Plp()
        {
            if (Long() == -1) return null;
            var data = new MemoryStream();
            for (int chunk = Int(); chunk > 0; chunk = Int())
            {
                data.Write(m, Position, chunk);
                Position += chunk;
            }
            return data.ToArray();
        }

        static object Data(byte type, byte[] data)
        {
            if (data == null) return null;
            switch (type)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(data);
                default: return data;
            }
        }

        object Variant()
        {
            int total = Int();
            if (total == 0) return null;
            byte type = Byte();
            int propLength = Byte();
            byte[] props = Bytes(propLength);
            byte[] data = Bytes(total - 2 - propLength);
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: return Data(type, data);
                case 0x6A: case 0x6C: return Fixed(type, data, props[1]);
                case 0x2A: return Fixed(type, data, props[0]);
                default: return Fixed(type, data, 0);
            }
        }

        static Type ClrType(byte type, int maxLength)
        {
            switch (type)
            {
                case 0x26: return maxLength == 1 ? typeof(byte) : maxLength == 2 ? typeof(short) : maxLength == 4 ? typeof(int) : typeof(long);
                case 0x68: return typeof(bool);
                case 0x6D: return typeof(double);
                case 0x6A: case 0x6C: case 0x6E: return typeof(decimal);
                case 0x6F: case 0x28: case 0x2A: return typeof(DateTime);
                case 0x24: return typeof(Guid);
                case 0xA5: case 0xAD: case 0x22: return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary>A value of a fixed-length type (also the base types of sql_variant).</summary>
        static object Fixed(byte type, byte[] b, byte scale)
        {
            switch (type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:   // int of 1, 2, 4, 8 bytes
                    return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case 0x68: case 0x32:
                    return b[0] != 0;
                case 0x6D: case 0x3B: case 0x3E:
                    return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E: case 0x3C: case 0x7A:   // money: 8 bytes high int first, or 4 bytes; in 1/10000
                    return (b.Length == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6F: case 0x3D: case 0x3A:   // datetime: days and 1/300 s, or smalldatetime: days and minutes
                    return b.Length == 4
                        ? Epoch1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : Epoch1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks(BitConverter.ToUInt32(b, 4) * 100000L / 3);
                case 0x24:
                    return new Guid(b);
                case 0x6A: case 0x6C:   // decimal: sign (1 positive), then the unscaled value
                    var mantissa = new byte[16];
                    Buffer.BlockCopy(b, 1, mantissa, 0, b.Length - 1);
                    // Values needing more than 96 bits raise error 8115 here because
                    // System.Decimal cannot hold them, though SQL Server's decimal(38) accepts
                    // them.
                    if (mantissa.Skip(12).Any(x => x != 0)) throw new SqlError(8115, "Arithmetic overflow error converting numeric to data type decimal.");
                    return new decimal(BitConverter.ToInt32(mantissa, 0), BitConverter.ToInt32(mantissa, 4), BitConverter.ToInt32(mantissa, 8), b[0] == 0, scale);
                case 0x28:   // date: days since 0001-01-01
                    return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case 0x2A:   // datetime2: time in 10^-scale s, then the date
                    long time = 0;
                    for (int i = b.Length - 4; i >= 0; i--) time = time << 8 | b[i];
                    int days = b[b.Length - 3] | b[b.Length - 2] << 8 | b[b.Length - 1] << 16;
                    return DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                default:
                    throw new SqlError(50000, "Stand-in does not read values of TDS type 0x" + type.ToString("X2") + ".");
            }
        }
    }

    /// <summary>Writes a reply's tokens (little-endian).</summary>
    class TokenWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() => ms.ToArray();
        public void Byte(int b) => ms.WriteByte((byte)b);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void UShortBigEndian(int v) { Byte(v >> 8); Byte(v); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose body is preceded by its 2-byte length.</summary>
        public void Token(byte type, Action<TokenWriter> body)
        {
            var t = new TokenWriter();
            body(t);
            byte[] b = t.ToArray();
            Byte(type);
            UShort(b.Length);
            Bytes(b);
        }

        public void EnvChange(int type, string newValue, string oldValue) =>
            Token(0xE3, t => { t.Byte(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

        public void EnvChange(int type, byte[] newValue, byte[] oldValue) =>
            Token(0xE3, t => { t.Byte(type); t.Byte(newValue.Length); t.Bytes(newValue); t.Byte(oldValue.Length); t.Bytes(oldValue); });

        public void Done(byte token, int status, int command, long rows)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Long(rows);
        }

        /// <summary>An ERROR token, or INFO for severity 10 and below.</summary>
        public void Error(int number, byte severity, string message, string procedure) =>
            Token((byte)(severity > 10 ? 0xAA : 0xAB), t =>
            {
                t.Int(number);
                // State, line number and server name are fixed in every message, unlike SQL
                // Server, which sends the real error state, the line that raised the error and its
                // own server name.
                t.Byte(1);
                t.Byte(severity);
                t.UsVarChar(message);
                t.BVarChar("stand-in");
                t.BVarChar(procedure ?? "");
                t.Int(1);
            });

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        public void ReturnValue(int ordinal, string name, object value, Type type)
        {
            byte scale = ScaleOf(value);
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(name);
            Byte(1);       // output parameter
            Int(0);        // user type
            UShort(1);     // nullable
            TypeInfo(type, scale);
            Value(type, value, scale);
        }

        /// <summary>COLMETADATA and one ROW per row. Decimal columns take the largest scale of their values.</summary>
        public void ResultSet(ResultSet set)
        {
            byte[] scales = set.Columns.Select((c, i) => set.Rows.Select(r => ScaleOf(r[i])).DefaultIfEmpty().Max()).ToArray();
            Byte(0x81);
            UShort(set.Columns.Count);
            for (int i = 0; i < set.Columns.Count; i++)
            {
                Int(0);
                UShort(1);
                TypeInfo(set.Columns[i].Type, scales[i]);
                BVarChar(set.Columns[i].Name);
            }
            foreach (object[] row in set.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < row.Length; i++) Value(set.Columns[i].Type, row[i], scales[i]);
            }
        }

        static byte ScaleOf(object value) => value is decimal d ? (byte)(decimal.GetBits(d)[3] >> 16 & 0xFF) : (byte)0;

        void TypeInfo(Type t, byte scale)
        {
            // Types follow the CLR type of the value rather than a declared column type, so every
            // decimal goes out as decimal(38, scale), every string as nvarchar(max) and every
            // DateTime as datetime, unlike SQL Server, which sends each column's declared type.
            if (t == typeof(int)) { Byte(0x26); Byte(4); }
            else if (t == typeof(long)) { Byte(0x26); Byte(8); }
            else if (t == typeof(short)) { Byte(0x26); Byte(2); }
            else if (t == typeof(byte)) { Byte(0x26); Byte(1); }
            else if (t == typeof(bool)) { Byte(0x68); Byte(1); }
            else if (t == typeof(double)) { Byte(0x6D); Byte(8); }
            else if (t == typeof(decimal)) { Byte(0x6A); Byte(17); Byte(38); Byte(scale); }
            else if (t == typeof(DateTime)) { Byte(0x6F); Byte(8); }
            else if (t == typeof(Guid)) { Byte(0x24); Byte(16); }
            else if (t == typeof(byte[])) { Byte(0xA5); UShort(0xFFFF); }
            else { Byte(0xE7); UShort(0xFFFF); Bytes(Collation); }   // nvarchar(max)
        }

        void Value(Type t, object v, byte scale)
        {
            if (t == typeof(byte[]) || t == typeof(string) || !TypeIsFixed(t))
            {
                Plp(v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v)));
                return;
            }
            if (v == null)
            {
                Byte(0);
                return;
            }
            switch (v)
            {
                case int i: Byte(4); Int(i); break;
                case long l: Byte(8); Long(l); break;
                case short s: Byte(2); UShort(s); break;
                case byte b: Byte(1); Byte(b); break;
                case bool f: Byte(1); Byte(f ? 1 : 0); break;
                case double d: Byte(8); Bytes(BitConverter.GetBytes(d)); break;
                case Guid g: Byte(16); Bytes(g.ToByteArray()); break;
                case DateTime dt:
                    long ticks300 = Math.Min((long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0), 300L * 86400 - 1);
                    Byte(8);
                    Int((dt.Date - Epoch1900).Days);
                    Int((int)ticks300);
                    break;
                case decimal m:
                    int[] bits = decimal.GetBits(m);
                    var unscaled = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                    unscaled *= BigInteger.Pow(10, scale - ScaleOf(m));
                    var bytes = new byte[16];
                    byte[] raw = unscaled.ToByteArray();
                    Buffer.BlockCopy(raw, 0, bytes, 0, Math.Min(raw.Length, 16));
                    Byte(17);
                    Byte(bits[3] < 0 ? 0 : 1);
                    Bytes(bytes);
                    break;
            }
        }

        static bool TypeIsFixed(Type t) =>
            t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(bool)
            || t == typeof(double) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);

        /// <summary>A PLP value: total length (all ones for NULL), one chunk, then the zero-length terminator.</summary>
        void Plp(byte[] data)
        {
            if (data == null)
            {
                Long(-1);
                return;
            }
            Long(data.Length);
            if (data.Length > 0)
            {
                Int(data.Length);
                Bytes(data);
            }
            Int(0);
        }
    }
}
