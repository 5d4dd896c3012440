// A stand-in for SQL Server: a TDS listener handing statements on to PostgreSQL.
// No SQL Server can be had here, so this program takes its place for the WinForms program's
// System.Data.SqlClient (Mono 6.8). Started as `dotnet run --project stubs/SqlServer -- PORT`, it listens on
// 127.0.0.1:PORT, speaks TDS 7.4 (prelogin without encryption, login7, SQL batches, RPC: sp_executesql and
// procedures by name, transaction requests, attention, SqlBulkCopy), translates the program's T-SQL forms
// (see Translate) and runs every statement through Npgsql on one PostgreSQL connection per TDS connection:
// PG_CONNECTION or Host=localhost;Username=postgres;Password=postgres, database = the login's Initial Catalog
// (or "accounting"), search path dbo,public. Rows, row counts and errors go back as TDS tokens.
// Set TDS_LOG=1 to log every statement on stderr. A second argument names a schema file (db/schema.sql): result
// columns take the spelling it gives them, as SQL Server keeps the case PostgreSQL folds (see Names).
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false); // statements come with $n placeholders, split by us
int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
if (args.Length > 1) Names.Load(File.ReadAllText(args[1]));
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in: TDS on 127.0.0.1:{port}, handing statements on to PostgreSQL");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
}

/// <summary>
/// Column names as SQL Server would give them: PostgreSQL folds unquoted names to lower case, SQL Server keeps
/// them as written, and Mono's data binding matches names case-sensitively. A lower-case name takes its spelling
/// from the statement, else from the schema file.
/// </summary>
static class Names
{
    static readonly Dictionary<string, string> schema = [];

    public static void Load(string text)
    {
        foreach (Match m in Regex.Matches(text, @"\b[A-Za-z_][A-Za-z0-9_]*"))
            if (!schema.TryGetValue(m.Value.ToLowerInvariant(), out var old) || old == old.ToLowerInvariant())
                schema[m.Value.ToLowerInvariant()] = m.Value;
    }

    public static string Spell(string name, string sql)
    {
        if (name != name.ToLowerInvariant()) return name;
        var m = Regex.Match(sql, @"\b" + Regex.Escape(name) + @"\b", RegexOptions.IgnoreCase);
        return m.Success ? m.Value : schema.GetValueOrDefault(name, name);
    }
}

/// <summary>One TDS connection and its PostgreSQL connection.</summary>
sealed class Session
{
    static readonly bool Verbose = Environment.GetEnvironmentVariable("TDS_LOG") is { Length: > 0 };
    static int lastSpid = 50;
    readonly TcpClient tcp;
    readonly NetworkStream ns;
    readonly W w = new();
    readonly int spid = Interlocked.Increment(ref lastSpid);
    NpgsqlConnection pg;
    string connStr, bulkTable;
    int packetSize = 4096;
    bool inTx, nocount;
    long txId;

    public Session(TcpClient c) { tcp = c; ns = c.GetStream(); }

    static void Log(string s) { if (Verbose) Console.Error.WriteLine(s); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var m = ReadMsg();
                if (m == null) break;
                var (type, status, body) = m.Value;
                try { Handle(type, status, body); }
                catch (Exception e)
                {
                    Log($"[{spid}] request 0x{type:X2} failed: {e}");
                    w.M.SetLength(0);
                    Error(Msg(e));
                    Done(0xFD, 2, 0, 0);
                }
                Send();
                if (type == 0x10 && pg == null) break; // login failed
            }
        }
        catch (Exception e) { Log($"[{spid}] connection ended: {e.Message}"); }
        finally
        {
            try { pg?.Dispose(); } catch { }
            tcp.Dispose();
        }
    }

    // ---- packets ----

    (byte type, byte status, byte[] body)? ReadMsg()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!Fill(h)) return null;
            int len = h[2] << 8 | h[3];
            if (len < 8) throw new InvalidDataException("bad TDS packet length");
            if (first) { type = h[0]; status = h[1]; }
            var b = new byte[len - 8];
            if (!Fill(b)) return null;
            ms.Write(b);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int o = 0; o < b.Length;)
        {
            int n = ns.Read(b, o, b.Length - o);
            if (n <= 0) return false;
            o += n;
        }
        return true;
    }

    void Send()
    {
        if (w.M.Length == 0) return;
        var data = w.M.ToArray();
        w.M.SetLength(0);
        int max = packetSize - 8, off = 0;
        byte id = 1;
        while (off < data.Length)
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            ns.Write(p);
            off += n;
        }
    }

    // ---- tokens ----

    void Done(int tok, int status, int cmd, long count) { w.U8(tok); w.U16(status); w.U16(cmd); w.U64(count); }

    void Error(string msg, int number = 50000, int cls = 16)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        var e = new W();
        e.U32(number); e.U8(1); e.U8(cls); e.UsStr(msg); e.BStr("PGSTANDIN"); e.BStr(""); e.U32(1);
        w.U8(0xAA); w.U16((int)e.M.Length); w.Bytes(e.M.ToArray());
    }

    void Env(int type, byte[] nv, byte[] ov)
    {
        w.U8(0xE3); w.U16(3 + nv.Length + ov.Length); w.U8(type);
        w.U8(nv.Length); w.Bytes(nv); w.U8(ov.Length); w.Bytes(ov);
    }

    void EnvStr(int type, string nv, string ov)
    {
        w.U8(0xE3); w.U16(3 + 2 * (nv.Length + ov.Length)); w.U8(type); w.BStr(nv); w.BStr(ov);
    }

    void ColMeta(string[] names, TT[] tts)
    {
        w.U8(0x81); w.U16(names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            // Every column is reported as nullable, NOT NULL ones included. SQL Server sets this
            // flag from the column's definition, so a schema read from the result's metadata shows
            // no NOT NULL columns here.
            w.U32(0); w.U16(1); // user type; flags: nullable (INTN must carry it)
            tts[i].WriteInfo(w);
            w.BStr(names[i].Length > 128 ? names[i][..128] : names[i]);
        }
    }

    static string Msg(Exception e) => e is PostgresException pe ? pe.MessageText : e.Message;

    // ---- requests ----

    void Handle(byte type, byte status, byte[] body)
    {
        if (type is 0x01 or 0x03 or 0x0E or 0x07)
        {
            if (pg == null) throw new InvalidOperationException("not logged in");
            if (pg.State != ConnectionState.Open) { pg.Dispose(); pg = Open(); inTx = false; }
            if ((status & 0x08) != 0) // reset connection (a pooled connection reopened)
            {
                nocount = false;
                // A reset here only clears NOCOUNT and rolls back an open transaction. SQL
                // Server's connection reset also drops temporary tables and restores the other SET
                // options of the session.
                if (inTx) { try { Simple("ROLLBACK"); } catch { } inTx = false; }
            }
        }
        switch (type)
        {
            case 0x12: // PRELOGIN: VERSION and ENCRYPTION = not supported
                w.Bytes([0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0x10, 0, 0, 0, 2]);
                break;
            case 0x10: Login(body); break;
            case 0x01: Batch(body); break;
            case 0x03: Rpc(body); break;
            case 0x0E: Tm(body); break;
            // Each request is handled to its end before the next message is read, so an ATTENTION
            // cancels nothing. It is only acknowledged, whereas SQL Server stops the batch that is
            // still running.
            case 0x06: Done(0xFD, 0x20, 0, 0); break; // ATTENTION
            case 0x07: BulkLoad(body); break;
            default: throw new NotSupportedException($"TDS message type 0x{type:X2}");
        }
    }

    NpgsqlConnection Open()
    {
        var c = new NpgsqlConnection(connStr);
        c.Open();
        return c;
    }

    void Login(byte[] b)
    {
        string Field(int off)
        {
            int ib = BitConverter.ToUInt16(b, off), cch = BitConverter.ToUInt16(b, off + 2);
            return Encoding.Unicode.GetString(b, ib, cch * 2);
        }
        int size = BitConverter.ToInt32(b, 8);
        string db = Field(68);
        if (db == "") db = "accounting";
        var csb = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PG_CONNECTION")
            is { Length: > 0 } s ? s : "Host=localhost;Username=postgres;Password=postgres") { Database = db.ToLowerInvariant(), Pooling = false };
        if (string.IsNullOrEmpty(csb.SearchPath)) csb.SearchPath = "dbo,public";
        connStr = csb.ConnectionString;
        try { pg = Open(); }
        catch (Exception e)
        {
            Error($"Cannot open database \"{db}\" requested by the login. {Msg(e)}", 4060, 14);
            Done(0xFD, 2, 0, 0);
            return;
        }
        Log($"[{spid}] login to {db}");
        const string prog = "Microsoft SQL Server";
        w.U8(0xAD); w.U16(10 + prog.Length * 2); w.U8(1); w.Bytes([0x74, 0, 0, 4]); w.BStr(prog); w.Bytes([16, 0, 0x10, 0]);
        // One fixed collation is announced for the database and given to every character column.
        // SQL Server reports the database's own collation and each column's own collation.
        Env(7, TT.Collation, []);
        EnvStr(1, db, "master");
        if (size is >= 512 and <= 32767) EnvStr(4, size.ToString(CultureInfo.InvariantCulture), "4096");
        Done(0xFD, 0, 0, 0);
        Send();
        if (size is >= 512 and <= 32767) packetSize = size;
    }

    void Batch(byte[] body)
    {
        var r = new R(body);
        r.SkipHeaders();
        string sql = Encoding.Unicode.GetString(body, r.P, body.Length - r.P);
        Log($"[{spid}] batch: {sql}");
        if (sql.Contains("sp_tablecollations_100", StringComparison.OrdinalIgnoreCase)) { BulkMeta(sql); return; }
        var ib = Regex.Match(sql, @"^\s*insert\s+bulk\s+(.+?)\s*\(", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (ib.Success) { bulkTable = TableName(ib.Groups[1].Value); Done(0xFD, 0, 0, 0); return; }
        RunSql(sql, [], false, null);
    }

    void Rpc(byte[] body)
    {
        var r = new R(body);
        r.SkipHeaders();
        int nl = r.U16();
        string name = nl == 0xFFFF ? null : r.Str(nl);
        int procId = nl == 0xFFFF ? r.U16() : 0;
        r.U16(); // option flags
        var ps = new List<Param>();
        while (!r.End && r.B[r.P] is not (0xFF or 0xFE or 0x80))
        {
            var p = new Param { Name = r.Str(r.U8()), Status = r.U8() };
            p.Type = TT.Read(r);
            p.Value = p.Type.ReadValue(r);
            ps.Add(p);
        }
        string sql;
        List<Param> args;
        if (procId == 10 || (name != null && Regex.IsMatch(name, @"^(\[?sys\]?\.)?\[?sp_executesql\]?$", RegexOptions.IgnoreCase)))
        {
            sql = ps.Count > 0 ? ps[0].Value as string ?? "" : "";
            // The second sp_executesql argument, the declaration list of the parameters, is
            // skipped unread. Parameter types come only from each value's TYPE_INFO, and nothing
            // checks the values against the declarations as SQL Server does.
            args = ps.Skip(2).ToList();
        }
        else if (name == null) throw new NotSupportedException($"RPC procedure id {procId}");
        else
        {
            args = ps;
            var list = new List<string>();
            for (int i = 0; i < ps.Count; i++)
            {
                if (ps[i].Out && ps[i].Value == null) continue; // an OUT parameter of the function is not passed
                if (ps[i].Name.TrimStart('@') == "") { ps[i].Name = "@__p" + i; list.Add(ps[i].Name); }
                else list.Add(ps[i].Name.TrimStart('@') + " => " + ps[i].Name);
            }
            sql = $"select * from {name}({string.Join(", ", list)})";
        }
        Log($"[{spid}] rpc {name ?? procId.ToString()}: {sql} [{string.Join(", ", args.Select(p => p.Name + "=" + p.Value))}]");
        var first = new Dictionary<string, (TT, object)>(StringComparer.OrdinalIgnoreCase);
        if (!RunSql(sql, args, true, first)) return;
        // The return status is always 0. SQL Server sends the value of the procedure's RETURN
        // statement.
        w.U8(0x79); w.U32(0); // RETURNSTATUS 0
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            if (!p.Out) continue;
            TT tt = p.Type;
            object v = null;
            if (first.TryGetValue(p.Name.TrimStart('@'), out var cv))
            {
                v = cv.Item2;
                if (tt.T is 0x6A or 0x6C && cv.Item1.T is 0x6A or 0x6C) tt = cv.Item1; // the column's scale, not the client's
            }
            w.U8(0xAC); w.U16(i); w.BStr(p.Name); w.U8(1); w.U32(0); w.U16(0);
            tt.WriteInfo(w);
            tt.WriteValue(w, v);
        }
        Done(0xFE, 0, 0, 0);
    }

    void Tm(byte[] body)
    {
        var r = new R(body);
        r.SkipHeaders();
        int req = r.U16();
        string name = req != 5 && !r.End ? r.Str(r.U8() / 2) : ""; // the client gives the name's length in bytes
        Log($"[{spid}] transaction request {req} {name}");
        switch (req)
        {
            case 5:
                // In SQL Server a second BEGIN TRANSACTION nests and raises @@TRANCOUNT.
                // PostgreSQL only warns on a second BEGIN and stays in the same transaction, so a
                // single COMMIT or ROLLBACK ends everything here.
                Simple("BEGIN"); inTx = true;
                Env(8, BitConverter.GetBytes(++txId), []);
                break;
            case 8 when name != "": Simple($"ROLLBACK TO SAVEPOINT {Quote(name)}"); break;
            case 9: Simple($"SAVEPOINT {Quote(name)}"); break;
            case 7: case 8:
                try { Simple(req == 7 ? "COMMIT" : "ROLLBACK"); }
                finally { inTx = false; }
                Env(req == 7 ? 9 : 10, [], BitConverter.GetBytes(txId));
                break;
            default: throw new NotSupportedException($"transaction manager request {req}");
        }
        Done(0xFD, 0, 0, 0);
    }

    void Simple(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg);
        c.ExecuteNonQuery();
    }

    static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    // ---- statements ----

    /// <summary>Runs a batch (or an RPC's statement); on an error writes ERROR and a DONE with the error flag.</summary>
    bool RunSql(string sql, List<Param> prms, bool proc, Dictionary<string, (TT, object)> first)
    {
        long mark = w.M.Length;
        try
        {
            var stmts = Translate(sql, prms);
            for (int k = 0; k < stmts.Count; k++)
            {
                mark = w.M.Length;
                ExecStmt(stmts[k], proc || k < stmts.Count - 1, proc ? 0xFF : 0xFD, first);
            }
            if (stmts.Count == 0 && !proc) Done(0xFD, 0, 0, 0);
            return true;
        }
        catch (Exception e)
        {
            Log($"[{spid}] error: {e.Message}");
            w.M.SetLength(mark);
            Error(Msg(e));
            Done(proc ? 0xFE : 0xFD, 2, 0, 0);
            return false;
        }
    }

    void ExecStmt(Stmt s, bool more, int tok, Dictionary<string, (TT, object)> first)
    {
        Log($"[{spid}]   pg: {s.Sql}");
        string[] names = [], tnames = [];
        uint[] oids = [];
        List<object[]> rows = null;
        int ra = -1;
        void Run(bool unknownStrings)
        {
            using var cmd = new NpgsqlCommand(s.Sql, pg);
            foreach (var p in s.Ps) cmd.Parameters.Add(ToPg(p.Type, p.Value, unknownStrings));
            using var rd = cmd.ExecuteReader();
            int n = rd.FieldCount;
            if (n > 0)
            {
                names = new string[n]; tnames = new string[n]; oids = new uint[n];
                for (int i = 0; i < n; i++) { names[i] = Names.Spell(rd.GetName(i), s.Sql); tnames[i] = rd.GetDataTypeName(i); oids[i] = rd.GetDataTypeOID(i); }
                rows = [];
                while (rd.Read())
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    rows.Add(row);
                }
            }
            rd.Close();
            ra = rd.RecordsAffected;
        }
        // A string parameter goes as text; where PostgreSQL finds no operator or cast for text (an int column
        // compared with a string), the statement is run again with the strings untyped, as literals are.
        bool str = s.Ps.Any(p => p.Type.IsChar), sp = str && inTx;
        if (sp) Simple("SAVEPOINT tds_retry");
        try { Run(false); }
        catch (PostgresException e) when (str && e.SqlState is "42883" or "42804")
        {
            if (sp) Simple("ROLLBACK TO SAVEPOINT tds_retry");
            Run(true);
        }
        if (sp) Simple("RELEASE SAVEPOINT tds_retry");
        if (s.Verb is "begin" or "start") inTx = true;
        else if (s.Verb is "commit" or "end" or "abort" || (s.Verb == "rollback" && !Regex.IsMatch(s.Sql, @"^\s*rollback\s+(\w+\s+)?to\b", RegexOptions.IgnoreCase))) inTx = false;

        var keep = rows == null ? [] : Enumerable.Range(0, names.Length).Where(i => oids[i] != 2278).ToArray(); // drop void
        int status = more ? 1 : 0, cmd = s.Verb switch { "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, "select" => 0xC1, _ => 0 };
        if (keep.Length > 0)
        {
            var tts = keep.Select(i => TT.ForColumn(oids[i], tnames[i], rows, i)).ToArray();
            ColMeta(keep.Select(i => names[i]).ToArray(), tts);
            foreach (var row in rows)
            {
                w.U8(0xD1);
                for (int j = 0; j < keep.Length; j++) tts[j].WriteValue(w, row[keep[j]]);
            }
            Done(tok, status | 0x10, cmd == 0 ? 0xC1 : cmd, rows.Count); // SqlClient leaves SELECT counts out of RecordsAffected
            if (first != null && rows.Count > 0)
                for (int j = 0; j < keep.Length; j++) first[names[keep[j]]] = (tts[j], rows[0][keep[j]]);
        }
        else
        {
            bool cnt = ra >= 0 && !nocount;
            Done(tok, status | (cnt ? 0x10 : 0), cmd, cnt ? ra : 0);
        }
    }

    static NpgsqlParameter ToPg(TT t, object v, bool unknownStrings)
    {
        var type = t.T switch
        {
            0x30 or 0x34 => NpgsqlDbType.Smallint,
            0x38 => NpgsqlDbType.Integer,
            0x7F => NpgsqlDbType.Bigint,
            0x26 => t.Len switch { 1 or 2 => NpgsqlDbType.Smallint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Bigint },
            0x32 or 0x68 => NpgsqlDbType.Boolean,
            0x3B => NpgsqlDbType.Real,
            0x3E => NpgsqlDbType.Double,
            0x6D => t.Len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
            0x3C or 0x7A or 0x6E or 0x6A or 0x6C => NpgsqlDbType.Numeric,
            0x3A or 0x3D or 0x6F or 0x2A => NpgsqlDbType.Timestamp,
            0x28 => NpgsqlDbType.Date,
            0x29 => NpgsqlDbType.Time,
            0x2B => NpgsqlDbType.TimestampTz,
            0x24 => NpgsqlDbType.Uuid,
            0xA5 or 0xAD => NpgsqlDbType.Bytea,
            _ => unknownStrings ? NpgsqlDbType.Unknown : NpgsqlDbType.Text,
        };
        if (v is DateTimeOffset o) v = o.UtcDateTime;
        return new NpgsqlParameter { NpgsqlDbType = type, Value = v ?? DBNull.Value };
    }

    // ---- SqlBulkCopy ----

    /// <summary>Batch 1 of SqlBulkCopy: @@trancount, the table's columns, their collations.</summary>
    void BulkMeta(string sql)
    {
        var m = Regex.Match(sql, @"select\s+\*\s+from\s+(.+?)\s+SET\s+FMTONLY\s+OFF", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (!m.Success) throw new NotSupportedException("unexpected SqlBulkCopy metadata batch");
        string table = TableName(m.Groups[1].Value);
        var intT = new TT(0x26, 4);
        ColMeta([""], [intT]);
        // The @@trancount value sent for SqlBulkCopy's first query is 1 or 0, taken from inTx,
        // never a nesting depth.
        w.U8(0xD1); intT.WriteValue(w, inTx ? 1 : 0);
        Done(0xFD, 0x11, 0xC1, 1);
        string[] names;
        TT[] tts;
        try
        {
            using var cmd = new NpgsqlCommand($"select * from {table} limit 0", pg);
            using var rd = cmd.ExecuteReader();
            names = Enumerable.Range(0, rd.FieldCount).Select(i => Names.Spell(rd.GetName(i), sql)).ToArray();
            tts = Enumerable.Range(0, rd.FieldCount).Select(i => TT.ForColumn(rd.GetDataTypeOID(i), rd.GetDataTypeName(i), null, i)).ToArray();
        }
        catch (Exception e) { Error(Msg(e)); Done(0xFD, 2, 0, 0); return; }
        ColMeta(names, tts);
        Done(0xFD, 0x11, 0xC1, 0);
        var nv = new TT(0xE7, 256);
        ColMeta(["colid", "name", "tds_collation_100", "collation_name"], [intT, nv, new TT(0xA5, 5), nv]);
        for (int i = 0; i < names.Length; i++)
        {
            bool ch = tts[i].IsChar;
            w.U8(0xD1);
            intT.WriteValue(w, i + 1); nv.WriteValue(w, names[i]);
            new TT(0xA5, 5).WriteValue(w, ch ? TT.Collation : null);
            // Every character column is reported with the same collation name, whatever the table
            // defines. SQL Server gives the column's own collation.
            nv.WriteValue(w, ch ? "SQL_Latin1_General_CP1_CI_AS" : null);
        }
        Done(0xFD, 0x10, 0xC1, names.Length);
    }

    /// <summary>The bulk load message: COLMETADATA, ROWs, DONE; the rows go in by parameterized inserts.</summary>
    void BulkLoad(byte[] body)
    {
        var r = new R(body);
        if (r.U8() != 0x81 || bulkTable == null) throw new InvalidDataException("bulk load without metadata or insert bulk");
        int n = r.U16();
        var cols = new (string name, TT t)[n];
        for (int i = 0; i < n; i++)
        {
            r.I32(); r.U16();
            var t = TT.Read(r);
            cols[i] = (r.Str(r.U8()), t);
        }
        var rows = new List<object[]>();
        while (!r.End)
        {
            byte tok = r.U8();
            if (tok == 0xFD) break;
            if (tok != 0xD1) throw new InvalidDataException($"bulk load token 0x{tok:X2}");
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = cols[i].t.ReadValue(r);
            rows.Add(row);
        }
        Log($"[{spid}] bulk load of {rows.Count} rows into {bulkTable}");
        string head = $"insert into {bulkTable} ({string.Join(", ", cols.Select(c => Quote(c.name.ToLowerInvariant())))}) values ";
        int per = Math.Max(1, 30000 / Math.Max(1, n));
        bool own = !inTx;
        if (own) Simple("BEGIN");
        try
        {
            for (int s = 0; s < rows.Count; s += per)
            {
                using var cmd = new NpgsqlCommand { Connection = pg };
                var sb = new StringBuilder(head);
                foreach (var row in rows.Skip(s).Take(per))
                {
                    sb.Append(cmd.Parameters.Count == 0 ? "(" : ", (");
                    for (int i = 0; i < n; i++)
                    {
                        cmd.Parameters.Add(ToPg(cols[i].t, row[i], true));
                        sb.Append(i == 0 ? "$" : ", $").Append(cmd.Parameters.Count);
                    }
                    sb.Append(')');
                }
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
            if (own) Simple("COMMIT");
        }
        catch
        {
            if (own) try { Simple("ROLLBACK"); } catch { }
            throw;
        }
        Done(0xFD, 0x10, 0xF0, rows.Count);
    }

    /// <summary>"[db].[dbo].[t]", "dbo.t" or "t" as a PostgreSQL name: schema.table.</summary>
    static string TableName(string raw)
    {
        var segs = new List<string> { "" };
        foreach (var t in Lex(raw))
            if (t.K == 'p' && t.S == ".") segs.Add("");
            else if (t.K is 'w' or '"') segs[^1] += t.S;
            else if (t.K == '[') segs[^1] += Ident(t.S);
        if (segs.Count >= 3) segs = segs.TakeLast(2).ToList();
        return string.Join(".", segs.Where(x => x != ""));
    }

    // ---- T-SQL translation ----

    record struct Tok(char K, string S); // K: ' ' space, '-' comment, '\'' string, 'w' word, '[' [name], '"' "name", '@' param, '#' @@var, '$' $$..$$, 'p' other

    record Stmt(string Sql, List<Param> Ps, string Verb);

    /// <summary>
    /// These functions do not behave exactly like their T-SQL counterparts. PostgreSQL's lastval()
    /// returns the last value any sequence produced in the session, whatever the table or scope,
    /// unlike SCOPE_IDENTITY(), which is limited to the current scope. now() is fixed at the start
    /// of the transaction, so unlike GETDATE() it returns the same time for every call within one
    /// transaction.
    /// </summary>
    static readonly Dictionary<string, string> Funcs = new() { ["isnull"] = "coalesce", ["getdate"] = "now", ["scope_identity"] = "lastval" };

    static readonly Dictionary<string, string> DdlTypes = new()
    {
        ["nvarchar"] = "varchar", ["nchar"] = "char", ["ntext"] = "text", ["datetime"] = "timestamp", ["datetime2"] = "timestamp",
        ["smalldatetime"] = "timestamp", ["bit"] = "boolean", ["tinyint"] = "smallint", ["uniqueidentifier"] = "uuid",
        ["image"] = "bytea", ["money"] = "numeric(19,4)", ["float"] = "double precision",
    };

    static readonly HashSet<string> Reserved = [.. ("all analyse analyze and any array as asc asymmetric authorization binary both case cast check " +
        "collate collation column concurrently constraint create cross current_catalog current_date current_role current_schema " +
        "current_time current_timestamp current_user default deferrable desc distinct do else end except false fetch for foreign " +
        "freeze from full grant group having ilike in initially inner intersect into is isnull join lateral leading left like limit " +
        "localtime localtimestamp natural not notnull null offset on only or order outer overlaps placing primary references " +
        "returning right select session_user similar some symmetric table tablesample then to trailing true union unique user " +
        "using variadic verbose when where window with").Split(' ')];

    static string Ident(string s)
    {
        if (!s.Any(char.IsLetter)) return "[" + s + "]"; // an array subscript or slice
        if (Regex.IsMatch(s, @"^[\p{L}_][\w$]*$"))
            return Reserved.Contains(s.ToLowerInvariant()) ? "\"" + s.ToLowerInvariant() + "\"" : s;
        return Quote(s);
    }

    static bool IsW(char c) => char.IsLetterOrDigit(c) || c is '_' or '#' or '$';

    static List<Tok> Lex(string s)
    {
        var l = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int j = i + 1;
            Match m;
            if (char.IsWhiteSpace(c)) { while (j < n && char.IsWhiteSpace(s[j])) j++; l.Add(new(' ', s[i..j])); }
            else if (c == '-' && j < n && s[j] == '-') { while (j < n && s[j] != '\n') j++; l.Add(new('-', s[i..j])); }
            else if (c == '/' && j < n && s[j] == '*') { int e = s.IndexOf("*/", j + 1, StringComparison.Ordinal); j = e < 0 ? n : e + 2; l.Add(new('-', s[i..j])); }
            else if (c == '\'' || (c is 'N' or 'n' && j < n && s[j] == '\''))
            {
                if (c != '\'') { i++; j++; } // N'..' goes as a plain literal
                while (true)
                {
                    int e = s.IndexOf('\'', j);
                    if (e < 0) throw new FormatException("Unclosed quotation mark after the character string " + s[i..]);
                    j = e + 1;
                    if (j < n && s[j] == '\'') j++; else break;
                }
                l.Add(new('\'', s[i..j]));
            }
            else if (c == '[') { int e = s.IndexOf(']', j); j = e < 0 ? n : e + 1; l.Add(new('[', s[(i + 1)..Math.Max(i + 1, j - 1)])); }
            else if (c == '"') { int e = s.IndexOf('"', j); j = e < 0 ? n : e + 1; l.Add(new('"', s[i..j])); }
            else if (c == '@' && j < n && (IsW(s[j]) || s[j] == '@'))
            {
                bool sys = s[j] == '@';
                if (sys) j++;
                int st = j;
                while (j < n && IsW(s[j])) j++;
                l.Add(new(sys ? '#' : '@', s[st..j]));
            }
            else if (c == '$' && (m = Regex.Match(s[i..Math.Min(n, i + 64)], @"^\$\w*\$")).Success)
            {
                int e = s.IndexOf(m.Value, i + m.Length, StringComparison.Ordinal);
                j = e < 0 ? n : e + m.Length;
                l.Add(new('$', s[i..j]));
            }
            else if (IsW(c)) { while (j < n && IsW(s[j])) j++; l.Add(new('w', s[i..j])); }
            else l.Add(new('p', c.ToString()));
            i = j;
        }
        return l;
    }

    static bool Sig(Tok t) => t.K is not (' ' or '-');

    static int NextSig(List<Tok> l, int i) { for (i++; i < l.Count; i++) if (Sig(l[i])) return i; return -1; }

    static string SigText(List<Tok> l, int i) => i < 0 ? "" : l[i].S.ToLowerInvariant();

    /// <summary>
    /// Splits a batch at ';' and translates each statement: [name] → name, isnull( → coalesce(, getdate() → now(),
    /// scope_identity()/@@identity → lastval(), @@trancount → 0/1, @param → $n, N'..' → '..',
    /// EXEC[UTE] f a, @p = v → select * from f(a, p => v), SET ... ON|OFF dropped (NOCOUNT kept in mind),
    /// IF OBJECT_ID(N'x') IS NULL CREATE TABLE → CREATE TABLE IF NOT EXISTS, and T-SQL type names in CREATE/ALTER.
    /// </summary>
    List<Stmt> Translate(string sql, List<Param> prms)
    {
        // Only this exact IF OBJECT_ID(...) IS NULL CREATE TABLE form is rewritten. Any other
        // T-SQL IF block reaches PostgreSQL as written, and PostgreSQL has no such statement
        // outside its procedural language.
        sql = Regex.Replace(sql, @"\bIF\s+OBJECT_ID\s*\(\s*N?'[^']*'\s*\)\s+IS\s+NULL\s+CREATE\s+TABLE\b", "CREATE TABLE IF NOT EXISTS", RegexOptions.IgnoreCase);
        var byName = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in prms) byName[p.Name.TrimStart('@')] = p;
        var res = new List<Stmt>();
        var cur = new List<Tok>();
        // A batch is split only at semicolons. SQL Server also accepts statements with no
        // separator between them, and here such statements reach PostgreSQL as one statement.
        foreach (var tk in Lex(sql).Append(new Tok('p', ";")))
        {
            if (tk.K != 'p' || tk.S != ";") { cur.Add(tk); continue; }
            var st = cur;
            cur = [];
            var sig = st.Where(Sig).ToList();
            if (sig.Count == 0) continue;
            string w0 = sig[0].K == 'w' ? sig[0].S.ToLowerInvariant() : "";
            // Apart from NOCOUNT, a SET option switched ON or OFF, such as XACT_ABORT or
            // IDENTITY_INSERT, is dropped and has no effect here.
            if (w0 == "set" && sig[^1].S.ToLowerInvariant() is "on" or "off" && !sig.Any(x => x.S is "=" || x.S.Equals("to", StringComparison.OrdinalIgnoreCase)))
            {
                if (sig[1].S.Equals("nocount", StringComparison.OrdinalIgnoreCase)) nocount = sig[^1].S.Equals("on", StringComparison.OrdinalIgnoreCase);
                continue;
            }
            if (w0 is "exec" or "execute") { st = ExecToCall(st); w0 = "select"; }
            bool ddl = w0 is "create" or "alter";
            var sb = new StringBuilder();
            var ps = new List<Param>();
            var pos = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            string prev = "";
            for (int i = 0; i < st.Count; i++)
            {
                var t = st[i];
                if (i > 0 && Sig(st[i - 1])) prev = st[i - 1].S.ToLowerInvariant();
                string lw = t.S.ToLowerInvariant();
                int nx = NextSig(st, i);
                switch (t.K)
                {
                    case '[': sb.Append(prev == "array" ? "[" + t.S + "]" : Ident(t.S)); break;
                    // @@TRANCOUNT becomes the literal 1 or 0 from inTx rather than the nesting
                    // depth SQL Server gives. @@IDENTITY becomes lastval(), with the same
                    // session-wide reach as SCOPE_IDENTITY() here.
                    case '#': sb.Append(lw == "trancount" ? (inTx ? "1" : "0") : lw == "identity" ? "lastval()" : "@@" + t.S); break;
                    case '@':
                        if (byName.TryGetValue(t.S, out var p))
                        {
                            if (!pos.TryGetValue(t.S, out int k)) { ps.Add(p); pos[t.S] = k = ps.Count; }
                            sb.Append('$').Append(k);
                        }
                        else sb.Append('@').Append(t.S);
                        break;
                    case 'w':
                        string t1 = SigText(st, nx), t2 = nx < 0 ? "" : SigText(st, NextSig(st, nx));
                        if (t1 == "(" && Funcs.TryGetValue(lw, out var f)) sb.Append(f);
                        else if (ddl && lw is "nvarchar" or "varchar" or "varbinary" && t1 == "(" && t2 == "max")
                        {
                            sb.Append(lw == "varbinary" ? "bytea" : "text");
                            i = NextSig(st, NextSig(st, nx)); // the closing parenthesis
                        }
                        else if (ddl && DdlTypes.TryGetValue(lw, out var dt)) sb.Append(dt);
                        else sb.Append(t.S);
                        break;
                    default: sb.Append(t.S); break;
                }
            }
            res.Add(new Stmt(sb.ToString(), ps, w0));
        }
        return res;
    }

    /// <summary>EXEC [@r =] name a, @p = v [OUTPUT], ... → select * from name(a, p => v, ...).</summary>
    static List<Tok> ExecToCall(List<Tok> st)
    {
        int i = NextSig(st, st.FindIndex(Sig));
        var o = new List<Tok> { new('w', "select * from ") };
        if (i >= 0 && st[i].K == '@' && SigText(st, NextSig(st, i)) == "=") i = NextSig(st, NextSig(st, i));
        if (i < 0) throw new FormatException("EXEC without a procedure name");
        while (i < st.Count && (st[i].K is 'w' or '[' or '"' || st[i].S == ".")) o.Add(st[i++]);
        o.Add(new('p', "("));
        var args = new List<List<Tok>> { new() };
        for (int depth = 0; i < st.Count; i++)
        {
            var t = st[i];
            if (t.K == 'p' && t.S == "(") depth++;
            if (t.K == 'p' && t.S == ")") depth--;
            if (t.K == 'p' && t.S == "," && depth == 0) args.Add([]); else args[^1].Add(t);
        }
        bool firstArg = true;
        foreach (var a0 in args)
        {
            var a = a0.SkipWhile(t => !Sig(t)).Reverse().SkipWhile(t => !Sig(t)).Reverse().ToList();
            if (a.Count > 0 && a[^1].K == 'w' && a[^1].S.ToLowerInvariant() is "output" or "out")
                a = a.Take(a.Count - 1).Reverse().SkipWhile(t => !Sig(t)).Reverse().ToList();
            if (a.Count == 0) continue;
            if (!firstArg) o.Add(new('p', ", "));
            firstArg = false;
            int eq = NextSig(a, 0);
            if (a[0].K == '@' && eq > 0 && a[eq].S == "=")
            {
                o.Add(new('w', a[0].S + " => "));
                o.AddRange(a.Skip(eq + 1));
            }
            else o.AddRange(a);
        }
        o.Add(new('p', ")"));
        return o;
    }
}

sealed class Param
{
    public string Name;
    public byte Status;
    public TT Type;
    public object Value;
    public bool Out => (Status & 1) != 0;
}

/// <summary>Reads a TDS message body (little-endian).</summary>
sealed class R(byte[] b)
{
    public readonly byte[] B = b;
    public int P;
    public bool End => P >= B.Length;
    public byte U8() => Bytes(1)[0];
    public ushort U16() => BitConverter.ToUInt16(Bytes(2));
    public int I32() => BitConverter.ToInt32(Bytes(4));
    public ulong U64() => BitConverter.ToUInt64(Bytes(8));
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public byte[] Bytes(int n)
    {
        if (n < 0 || P + n > B.Length) throw new InvalidDataException("truncated TDS message");
        var v = B.AsSpan(P, n).ToArray();
        P += n;
        return v;
    }
    /// <summary>Skips ALL_HEADERS (its first 4 bytes are its total length).</summary>
    public void SkipHeaders()
    {
        if (B.Length >= 4 && BitConverter.ToInt32(B, 0) is var n && n >= 4 && n <= B.Length) P = n;
    }
}

/// <summary>Writes TDS tokens (little-endian).</summary>
sealed class W
{
    public readonly MemoryStream M = new();
    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void U64(long v) { U32(v); U32(v >> 32); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BStr(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
}

/// <summary>A TDS TYPE_INFO, with the reading and writing of its values.</summary>
sealed class TT
{
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    static readonly DateTime Base1900 = new(1900, 1, 1);
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public byte T, Prec, Scale;
    public int Len;
    public byte[] Coll;

    public TT(byte t, int len = 0, int prec = 0, int scale = 0)
    {
        T = t; Len = len; Prec = (byte)prec; Scale = (byte)scale;
        if (IsChar) Coll = Collation;
        if (FixedLen(t) >= 0) Len = FixedLen(t);
    }

    public bool IsChar => T is 0xE7 or 0xEF or 0xA7 or 0xAF;
    bool IsVar2 => IsChar || T is 0xA5 or 0xAD;
    bool Plp => IsVar2 && Len == 0xFFFF;
    static int FixedLen(byte t) => t switch
    {
        0x1F => 0, 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B or 0x7A => 4, 0x3C or 0x3D or 0x3E or 0x7F => 8, _ => -1,
    };

    /// <summary>
    /// SQL Server sends a decimal's length by its precision, as 5, 9, 13 or 17 bytes. Here every
    /// decimal column is declared with 17 bytes.
    /// </summary>
    static TT Dec(int p, int s) => new(0x6A, 17, p, s); // always 17: SqlBulkCopy writes 16-byte magnitudes whatever the length

    public static TT Read(R r)
    {
        var t = new TT(r.U8());
        if (FixedLen(t.T) >= 0) return t;
        switch (t.T)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.U8(); break;
            case 0x6A: case 0x6C: t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: t.Len = r.U16(); t.Coll = r.Bytes(5); break;
            case 0xA5: case 0xAD: t.Len = r.U16(); break;
            default: throw new NotSupportedException($"TDS data type 0x{t.T:X2} is not supported by the SQL Server stand-in");
        }
        return t;
    }

    public void WriteInfo(W w)
    {
        w.U8(T);
        switch (T)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.U8(Len); break;
            case 0x6A: case 0x6C: w.U8(Len); w.U8(Prec); w.U8(Scale); break;
            case 0x29: case 0x2A: case 0x2B: w.U8(Scale); break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: w.U16(Len); w.Bytes(Coll ?? Collation); break;
            case 0xA5: case 0xAD: w.U16(Len); break;
        }
    }

    /// <summary>The TDS type of a PostgreSQL result column (rows == null: no rows, for SqlBulkCopy's metadata).</summary>
    public static TT ForColumn(uint oid, string tname, List<object[]> rows, int i)
    {
        var vals = (rows ?? []).Select(r => r[i]).Where(v => v != null).ToList();
        switch (oid)
        {
            case 21: return new TT(0x26, 2);
            case 23: return new TT(0x26, 4);
            case 20: case 26: case 28: return new TT(0x26, 8);
            case 16: return new TT(0x68, 1);
            case 700: return new TT(0x6D, 4);
            case 701: return new TT(0x6D, 8);
            case 790: return Dec(19, 4);
            case 1700:
                var m = Regex.Match(tname, @"\((\d+)(?:,\s*(\d+))?\)");
                if (m.Success) return Dec(Math.Min(38, int.Parse(m.Groups[1].Value)), m.Groups[2].Success ? Math.Min(38, int.Parse(m.Groups[2].Value)) : 0);
                return Dec(38, vals.Count == 0 ? 10 : vals.Max(v => (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF));
            case 1082: return new TT(0x28);
            case 1083: return new TT(0x29, 0, 0, 7);
            case 1114: case 1184:
                // The type sent for a timestamp column depends on its values. The column goes as
                // datetime only when every value is from 1753 on and survives datetime's
                // 1/300-second rounding unchanged; otherwise it goes as datetime2(7). SQL Server
                // reports the column's declared type whatever values it holds, so the same column
                // can come back as different types in different results here.
                return vals.All(v => ToDt(v) is var d && d.Year >= 1753 && FromSqlDt(SqlDt(d)) == d) ? new TT(0x6F, 8) : new TT(0x2A, 0, 0, 7);
            case 2950: return new TT(0x24, 16);
            case 17: return new TT(0xA5, 0xFFFF);
            default:
                var c = Regex.Match(tname, @"^character(?: varying)?\((\d+)\)$");
                if (c.Success && int.Parse(c.Groups[1].Value) <= 4000) return new TT(0xE7, 2 * int.Parse(c.Groups[1].Value));
                // Every character column goes as nvarchar, varchar and char ones included. A
                // declared length of up to 4000 is kept and doubled into bytes. Unbounded text
                // becomes nvarchar(4000) when every value in the result fits, and nvarchar(max)
                // otherwise. It is also nvarchar(max) for SqlBulkCopy's metadata, where there are
                // no rows to look at.
                return rows != null && vals.All(v => Str(v).Length <= 4000) ? new TT(0xE7, 8000) : new TT(0xE7, 0xFFFF);
        }
    }

    public object ReadValue(R r)
    {
        byte[] b;
        if (FixedLen(T) >= 0) b = r.Bytes(FixedLen(T));
        else if (Plp)
        {
            if (r.U64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = r.I32()) != 0;) ms.Write(r.Bytes(n));
            b = ms.ToArray();
        }
        else if (IsVar2)
        {
            int n = r.U16();
            if (n == 0xFFFF) return null;
            b = r.Bytes(n);
        }
        else
        {
            int n = r.U8();
            if (n == 0) return null;
            b = r.Bytes(n);
        }
        return T switch
        {
            0x1F => null,
            0x30 or 0x34 or 0x38 or 0x7F or 0x26 => b.Length switch
            {
                1 => (object)(short)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b),
            },
            0x32 or 0x68 => b[0] != 0,
            0x3B or 0x3E or 0x6D => b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
            0x3C or 0x7A or 0x6E => (b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m,
            0x3A or 0x3D or 0x6F => b.Length == 4
                ? Base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                : FromSqlDt((BitConverter.ToInt32(b), BitConverter.ToInt32(b, 4))),
            0x6A or 0x6C => DecDecode(b, Scale),
            0x28 => DateOf(b, 0),
            0x29 => new TimeSpan(TimeTicks(b, b.Length)),
            0x2A => DateOf(b, b.Length - 3).AddTicks(TimeTicks(b, b.Length - 3)),
            0x2B => new DateTimeOffset(DateOf(b, b.Length - 5).AddTicks(TimeTicks(b, b.Length - 5)), TimeSpan.Zero)
                .ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(b, b.Length - 2))),
            0x24 => new Guid(b),
            0xE7 or 0xEF => Encoding.Unicode.GetString(b),
            0xA7 or 0xAF => Encoding.Latin1.GetString(b),
            _ => b,
        };
    }

    public void WriteValue(W w, object v)
    {
        if (v == null || v is DBNull)
        {
            if (Plp) w.U64(-1); else if (IsVar2) w.U16(0xFFFF); else w.U8(0);
            return;
        }
        byte[] b = Encode(v);
        if (Plp)
        {
            w.U64(b.Length);
            if (b.Length > 0) { w.U32(b.Length); w.Bytes(b); }
            w.U32(0);
        }
        else if (IsVar2) { w.U16(b.Length); w.Bytes(b); }
        else if (FixedLen(T) >= 0) w.Bytes(b);
        else { w.U8(b.Length); w.Bytes(b); }
    }

    byte[] Encode(object v)
    {
        switch (T)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: return BitConverter.GetBytes(Convert.ToInt64(v, Inv))[..Len];
            case 0x32: case 0x68: return [(byte)(Convert.ToBoolean(v, Inv) ? 1 : 0)];
            case 0x3B: case 0x3E: case 0x6D:
                return Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, Inv)) : BitConverter.GetBytes(Convert.ToDouble(v, Inv));
            case 0x3C: case 0x7A: case 0x6E:
                long money = (long)Math.Round(Convert.ToDecimal(v, Inv) * 10000m);
                return Len == 4 ? BitConverter.GetBytes((int)money) : [.. BitConverter.GetBytes((int)(money >> 32)), .. BitConverter.GetBytes((uint)money)];
            case 0x3A: case 0x3D: case 0x6F:
                var dt = ToDt(v);
                if (Len == 4) return [.. BitConverter.GetBytes((ushort)(dt - Base1900).Days), .. BitConverter.GetBytes((ushort)dt.TimeOfDay.TotalMinutes)];
                var (days, ticks) = SqlDt(dt);
                return [.. BitConverter.GetBytes(days), .. BitConverter.GetBytes(ticks)];
            case 0x6A: case 0x6C: return DecEncode(Convert.ToDecimal(v, Inv), Scale, Len);
            case 0x28: return Days(ToDt(v));
            case 0x29: return TimeBytes((v is TimeSpan ts ? ts : v is TimeOnly to ? to.ToTimeSpan() : ToDt(v).TimeOfDay).Ticks);
            case 0x2A: var d2 = ToDt(v); return [.. TimeBytes(d2.TimeOfDay.Ticks), .. Days(d2)];
            case 0x2B:
                var o = v is DateTimeOffset x ? x : new DateTimeOffset(ToDt(v));
                var u = o.UtcDateTime;
                return [.. TimeBytes(u.TimeOfDay.Ticks), .. Days(u), .. BitConverter.GetBytes((short)o.Offset.TotalMinutes)];
            case 0x24: return (v is Guid g ? g : Guid.Parse(Str(v))).ToByteArray();
            case 0xA5: case 0xAD: return v as byte[] ?? Encoding.UTF8.GetBytes(Str(v));
            case 0xA7: case 0xAF: return Encoding.Latin1.GetBytes(Str(v));
            default: return Encoding.Unicode.GetBytes(Str(v));
        }
    }

    static string Str(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv),
        byte[] b => "\\x" + Convert.ToHexString(b),
        System.Collections.IEnumerable e => "{" + string.Join(",", e.Cast<object>().Select(Str)) + "}",
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString(),
    };

    static DateTime ToDt(object v) => v switch
    {
        DateTime d => d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset o => o.LocalDateTime,
        _ => DateTime.Parse(Str(v), Inv),
    };

    // datetime: days since 1900 and 1/300 s, rounded as SqlDateTime does
    static (int, int) SqlDt(DateTime v)
    {
        var span = v - Base1900;
        int days = span.Days;
        long ticks = span.Ticks - days * TimeSpan.TicksPerDay;
        if (ticks < 0) { days--; ticks += TimeSpan.TicksPerDay; }
        int t = (int)((double)ticks / TimeSpan.TicksPerMillisecond * 0.3 + 0.5);
        if (t > 25919999) { t = 0; days++; }
        return (days, t);
    }

    static DateTime FromSqlDt((int days, int t) x) => Base1900.AddDays(x.days).AddTicks((long)(x.t / 0.3 + 0.5) * TimeSpan.TicksPerMillisecond);

    static byte[] Days(DateTime d) => BitConverter.GetBytes((d.Date - DateTime.MinValue).Days)[..3];

    static DateTime DateOf(byte[] b, int off) => DateTime.MinValue.AddDays(b[off] | b[off + 1] << 8 | b[off + 2] << 16);

    int TimeLen => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;

    long TimeTicks(byte[] b, int n)
    {
        long units = 0;
        for (int i = n - 1; i >= 0; i--) units = units << 8 | b[i];
        return units * (long)Math.Pow(10, 7 - Scale);
    }

    byte[] TimeBytes(long ticks) => BitConverter.GetBytes(ticks / (long)Math.Pow(10, 7 - Scale))[..TimeLen];

    static byte[] DecEncode(decimal v, int scale, int len)
    {
        int[] bits = decimal.GetBits(v);
        var mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        int sc = (bits[3] >> 16) & 0xFF;
        if (sc < scale) mag *= BigInteger.Pow(10, scale - sc);
        else if (sc > scale) { var p = BigInteger.Pow(10, sc - scale); mag = (mag + p / 2) / p; }
        var res = new byte[len];
        res[0] = (byte)(v < 0 ? 0 : 1);
        var mb = mag.ToByteArray(true, false);
        if (mb.Length > len - 1) throw new OverflowException($"decimal value {v} does not fit its column");
        mb.CopyTo(res, 1);
        return res;
    }

    static decimal DecDecode(byte[] b, int scale)
    {
        var mag = new BigInteger(b.AsSpan(1), true);
        while (scale > 0 && (scale > 28 || mag >> 96 != 0)) { mag = (mag + 5) / 10; scale--; }
        if (mag >> 96 != 0) throw new OverflowException("decimal value out of range");
        return new decimal((int)(uint)(mag & uint.MaxValue), (int)(uint)((mag >> 32) & uint.MaxValue), (int)(uint)(mag >> 64), b[0] == 0, (byte)scale);
    }
}
