// A stand-in for SQL Server, used only for the tests and runs of 养老管理系统 on machines that
// cannot run SQL Server; it is not part of the program. It speaks the part of TDS 7.4 that Mono's
// System.Data.SqlClient uses (shared/TDS-NOTES.md) and runs each statement on SQLite after a small
// T-SQL -> SQLite translation. Usage: sqlserver <port> <database file> <schema.sql>
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Params = System.Collections.Generic.List<(string name, object value)>;

static class Program
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Base = new DateTime(1900, 1, 1);
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    const RegexOptions I = RegexOptions.IgnoreCase;
    static string dbPath;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        dbPath = args[1];
        if (!File.Exists(dbPath))
        {
            try
            {
                using var db = Open();
                new SqliteCommand("PRAGMA journal_mode=WAL", db).ExecuteNonQuery();
                foreach (var st in Split(File.ReadAllText(args[2])))
                    Exec(db, st, new Params(), new BinaryWriter(new MemoryStream()), 0xFD);
            }
            catch (Exception e)
            {
                File.Delete(dbPath);
                Console.Error.WriteLine("schema failed: " + e.Message);
                Environment.Exit(1);
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on " + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static SqliteConnection Open()
    {
        var db = new SqliteConnection("Data Source=" + dbPath + ";Pooling=False");
        db.Open();
        new SqliteCommand("PRAGMA busy_timeout=10000", db).ExecuteNonQuery();
        return db;
    }

    // ---- TDS messages: 8-byte packet headers, status bit 0 marks a message's last packet ----

    static (byte type, byte[] data) ReadMessage(BinaryReader r)
    {
        var ms = new MemoryStream();
        while (true)
        {
            var h = r.ReadBytes(8);
            int n = h.Length < 8 ? -1 : (h[2] << 8 | h[3]) - 8;
            var body = r.ReadBytes(Math.Max(n, 0));
            if (n < 0 || body.Length < n) return (0, null); // the client has gone
            ms.Write(body);
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray());
        }
    }

    static void Send(Stream s, byte[] data)
    {
        const int max = 4096 - 8;
        byte id = 1;
        for (int off = 0; ; off += max)
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            s.Write(data, off, n);
            if (last) return;
        }
    }

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            using (var db = Open())
            {
                var s = client.GetStream();
                var r = new BinaryReader(s);
                for (var (type, data) = ReadMessage(r); data != null; (type, data) = ReadMessage(r))
                {
                    var reply = new MemoryStream();
                    var w = new BinaryWriter(reply);
                    if (type == 0x12) PreLogin(w);
                    else if (type == 0x10) Login(w, data);
                    else if (type == 0x06) Done(w, 0xFD, 0x20, 0, 0); // attention
                    else Request(db, w, type, data);
                    Send(s, reply.ToArray());
                }
            }
        }
        catch (Exception e) { if (e is not IOException) Console.Error.WriteLine(e); }
    }

    // ---- tokens ----

    static void BVarChar(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    // A token with a USHORT length: type, length, body.
    static void Token(BinaryWriter w, byte type, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        body(new BinaryWriter(ms));
        w.Write(type); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
    }

    // DONE, DONEINPROC or DONEPROC; returns where its status is, so the "more" bit can be cleared.
    static long Done(BinaryWriter w, byte token, int status, ushort cmd, long count)
    {
        w.Write(token);
        long at = w.BaseStream.Position;
        w.Write((ushort)status); w.Write(cmd); w.Write(count);
        return at;
    }

    static void Error(BinaryWriter w, string msg) => Token(w, 0xAA, t =>
    {
        t.Write(50000); t.Write((byte)1); t.Write((byte)16);
        t.Write((ushort)msg.Length); t.Write(Encoding.Unicode.GetBytes(msg));
        BVarChar(t, "sqlserver-stand-in"); BVarChar(t, ""); t.Write(0);
    });

    static void PreLogin(BinaryWriter w)
    {
        // VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS: token, offset, length
        // (big-endian), the 0xFF terminator, then the data.
        byte[][] opts = { new byte[] { 15, 0, 7, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; off += opts[i++].Length)
            w.Write(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length });
        w.Write((byte)0xFF);
        foreach (var o in opts) w.Write(o);
    }

    static void Login(BinaryWriter w, byte[] d)
    {
        int at = BitConverter.ToUInt16(d, 68), n = BitConverter.ToUInt16(d, 70); // the database name
        string dbName = n > 0 ? Encoding.Unicode.GetString(d, at, n * 2) : "master";
        Token(w, 0xE3, t => { t.Write((byte)1); BVarChar(t, dbName); BVarChar(t, "master"); });
        Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });
        Token(w, 0xE3, t => { t.Write((byte)4); BVarChar(t, "4096"); BVarChar(t, "4096"); });
        Token(w, 0xAD, t => { t.Write((byte)1); t.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(t, "sqlserver-stand-in"); t.Write(new byte[] { 15, 0, 7, 0xD0 }); });
        Done(w, 0xFD, 0, 0, 0);
    }

    // ---- SQLBatch (0x01) and RPC sp_executesql (0x03) ----

    static void Request(SqliteConnection db, BinaryWriter w, byte type, byte[] data)
    {
        bool rpc = type == 0x03, failed = false;
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        long lastDone = -1;
        try
        {
            if (type != 0x01 && !rpc) throw new NotSupportedException("TDS message type " + type + " is not supported");
            var r = new BinaryReader(new MemoryStream(data));
            r.ReadBytes(r.ReadInt32() - 4); // ALL_HEADERS
            string sql = null;
            var pars = new Params();
            if (!rpc) sql = Encoding.Unicode.GetString(r.ReadBytes(data.Length));
            else
            {
                if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10) throw new NotSupportedException("only sp_executesql is supported");
                r.ReadUInt16(); // option flags
                // The statement, the declarations, then the named parameters.
                for (int i = 0; r.BaseStream.Position < data.Length; i++)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    r.ReadByte(); // status
                    object v = ReadValue(r);
                    if (i == 0) sql = (string)v;
                    else if (i > 1) pars.Add((name, v));
                }
            }
            foreach (var st in Split(sql))
            {
                long mark = w.BaseStream.Position;
                try { lastDone = Exec(db, st, pars, w, done) ?? lastDone; }
                catch { w.BaseStream.SetLength(mark); throw; } // drop a half-written result
            }
        }
        catch (Exception e)
        {
            failed = true;
            Error(w, e.Message);
            Done(w, done, rpc ? 0x03 : 0x02, 0, 0);
        }
        if (rpc)
        {
            w.Write((byte)0x79); w.Write(0); // RETURNSTATUS 0
            Done(w, 0xFE, failed ? 0x02 : 0, 0, 0);
        }
        else if (!failed && lastDone < 0) Done(w, 0xFD, 0, 0, 0);
        else if (!failed) ((MemoryStream)w.BaseStream).GetBuffer()[lastDone] &= 0xFE;
    }

    // One RPC parameter: TYPE_INFO and value. Dates go to SQLite as text, as they are stored.
    static object ReadValue(BinaryReader r)
    {
        byte t = r.ReadByte();
        if (t is 0xE7 or 0xEF or 0xA7 or 0xAF) // NVARCHAR NCHAR VARCHAR CHAR
        {
            if (r.ReadUInt16() == 0xFFFF) throw new NotSupportedException("(max) parameters are not supported");
            r.ReadBytes(5); // collation
            int len = r.ReadUInt16();
            return len == 0xFFFF ? DBNull.Value : (t >= 0xE7 ? Encoding.Unicode : Encoding.Latin1).GetString(r.ReadBytes(len));
        }
        if (t is not (0x26 or 0x68 or 0x6D or 0x6F)) throw new NotSupportedException($"parameter type 0x{t:X2} is not supported");
        r.ReadByte(); // max length
        int n = r.ReadByte();
        if (n == 0) return DBNull.Value;
        var b = r.ReadBytes(n);
        if (t == 0x26) return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b) : n == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
        if (t == 0x68) return b[0] != 0 ? 1L : 0L;
        if (t == 0x6D) return n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
        var dt = n == 4 ? Base.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2)) // smalldatetime
                        : Base.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
        return dt.ToString("yyyy-MM-dd HH:mm:ss", Inv);
    }

    // ---- statements ----

    // Drops '--' comments and splits at each ';' followed by an even number of quotes (outside literals).
    static IEnumerable<string> Split(string sql) =>
        Regex.Split(Regex.Replace(sql, @"('(?:[^']|'')*')|--[^\n]*", m => m.Groups[1].Value), @";(?=(?:[^']*'[^']*')*[^']*$)")
            .Where(st => st.Trim() != "");

    // T-SQL -> SQLite, only as far as the schema and the program need. null: nothing to run.
    static string Translate(SqliteConnection db, string st)
    {
        if (Regex.IsMatch(st, @"^\s*set\s+identity_insert\b", I)) return null;
        var parts = Regex.Split(st, "('(?:[^']|'')*')"); // string literals at the odd indexes
        for (int i = 0; i < parts.Length; i += 2)
        {
            string p = Regex.Replace(parts[i], @"\bint\s+identity\s*\([^)]*\)\s+primary\s+key\b", "integer primary key autoincrement", I);
            if (i > 0) p = Regex.Replace(p, @"^\s*\+", "||");                 // 'text' + x
            if (i + 2 < parts.Length) p = Regex.Replace(p, @"\+\s*$", "||");  // x + 'text'
            parts[i] = p;
        }
        st = Regex.Replace(string.Concat(parts), @"^\s*insert\s+(?!into\b)", "insert into ", I);
        var m = Regex.Match(st, @"^\s*insert\s+into\s+(\[([^\]]+)\]|(\w+))\s*values\b", I);
        if (!m.Success) return st;
        // No column list: SQL Server fills every column but the identity one, in table order.
        var cols = new List<string>();
        var cmd = new SqliteCommand("select name, type, pk from pragma_table_info(@t)", db);
        cmd.Parameters.AddWithValue("@t", m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);
        using (var r = cmd.ExecuteReader())
            while (r.Read())
                if (r.GetInt64(2) == 0 || !r.GetString(1).Equals("integer", StringComparison.OrdinalIgnoreCase))
                    cols.Add("[" + r.GetString(0) + "]");
        return cols.Count == 0 ? st : st.Insert(m.Groups[1].Index + m.Groups[1].Length, "(" + string.Join(",", cols) + ") ");
    }

    // Runs one statement and writes its tokens; returns where its DONE status is, if it ran.
    static long? Exec(SqliteConnection db, string st, Params pars, BinaryWriter w, byte done)
    {
        st = Translate(db, st);
        if (st == null) return null;
        using var cmd = new SqliteCommand(st, db);
        foreach (var (n, v) in pars) cmd.Parameters.AddWithValue(n, v);
        using var r = cmd.ExecuteReader();
        int cols = r.FieldCount;
        if (cols == 0)
        {
            bool dml = Regex.IsMatch(st, @"^\s*(insert|update|delete)\b", I);
            return Done(w, done, dml ? 0x11 : 0x01, 0, dml ? r.RecordsAffected : 0);
        }
        var schema = r.GetSchemaTable();
        var decl = new string[cols]; // null for an expression, which has no declared type
        for (int i = 0; i < cols; i++) decl[i] = schema.Rows[i]["IsExpression"] is true ? null : r.GetDataTypeName(i);
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[cols];
            r.GetValues(row);
            rows.Add(row);
        }
        var kinds = new char[cols];
        w.Write((byte)0x81); w.Write((ushort)cols); // COLMETADATA
        for (int i = 0; i < cols; i++)
        {
            kinds[i] = Kind(decl[i], rows.Select(x => x[i]).FirstOrDefault(v => v is not DBNull));
            w.Write(0u); w.Write((ushort)0x0009); // user type, flags nullable + updatable
            if (kinds[i] == 's') { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); }
            else w.Write(kinds[i] switch { 'i' => new byte[] { 0x26, 4 }, 'I' => new byte[] { 0x26, 8 }, 'f' => new byte[] { 0x6D, 8 },
                                           'd' => new byte[] { 0x6F, 8 }, _ => new byte[] { 0x68, 1 } });
            BVarChar(w, r.GetName(i));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols; i++) WriteValue(w, kinds[i], row[i]);
        }
        return Done(w, done, 0x11, 0xC1, rows.Count);
    }

    // i int, I bigint, f float, d datetime, b bit, s nvarchar: from the declared type, or for an
    // expression from its first non-null value.
    static char Kind(string decl, object first)
    {
        if (decl == null) return first is long ? 'I' : first is double ? 'f' : 's';
        decl = decl.ToLowerInvariant();
        if (decl.Contains("int")) return 'i';
        if (Regex.IsMatch(decl, "float|real|money|decimal|numeric")) return 'f';
        if (decl.Contains("date")) return 'd';
        return decl == "bit" ? 'b' : 's';
    }

    // Text held in a typed column converts as SQL Server would have converted it on the way in.
    static void WriteValue(BinaryWriter w, char kind, object v)
    {
        if (v is DBNull)
        {
            if (kind == 's') w.Write((ushort)0xFFFF); else w.Write((byte)0);
            return;
        }
        string text = v as string;
        bool blank = text != null && text.Trim() == "";
        switch (kind)
        {
            case 'i': case 'I': case 'b':
                long l = blank ? 0 : text == null ? (v is double d ? (long)d : Convert.ToInt64(v))
                    : long.TryParse(text.Trim(), Inv, out var pl) ? pl : throw Conversion(text, kind == 'b' ? "bit" : "int");
                if (kind == 'i') { w.Write((byte)4); w.Write(checked((int)l)); }
                else if (kind == 'I') { w.Write((byte)8); w.Write(l); }
                else { w.Write((byte)1); w.Write((byte)(l != 0 ? 1 : 0)); }
                break;
            case 'f':
                w.Write((byte)8);
                w.Write(blank ? 0.0 : text == null ? Convert.ToDouble(v, Inv)
                    : double.TryParse(text, NumberStyles.Float, Inv, out var pd) ? pd : throw Conversion(text, "float"));
                break;
            case 'd': // what DateTime.Parse takes with InvariantCulture: yyyy-MM-dd[ HH:mm:ss], yyyy/M/d, ...
                var t = blank ? Base : text == null ? Base.AddDays(Convert.ToDouble(v, Inv))
                    : DateTime.TryParse(text, Inv, DateTimeStyles.None, out var pt) ? pt : throw Conversion(text, "datetime");
                w.Write((byte)8); w.Write((t.Date - Base).Days); w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            default:
                var b = Encoding.Unicode.GetBytes(text ?? (v is double x ? x.ToString("R", Inv) : Convert.ToString(v, Inv)));
                w.Write((ushort)b.Length); w.Write(b);
                break;
        }
    }

    static Exception Conversion(string text, string type) =>
        new FormatException($"Conversion failed when converting the nvarchar value '{text}' to data type {type}.");
}
