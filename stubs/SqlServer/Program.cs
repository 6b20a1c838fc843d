// Stand-in for SQL Server: speaks TDS 7.4 on 127.0.0.1 to System.Data.SqlClient and runs the SQL on SQLite.
// Usage: dotnet SqlServer.dll [--port N] file1.sql [file2.sql ...]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

static class Program
{
    static readonly DateTime Base = new(1900, 1, 1);
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static int Main(string[] args)
    {
        int port = 1433;
        Db.Open();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port") { port = int.Parse(args[++i]); continue; }
            foreach (var batch in Regex.Split(File.ReadAllText(args[i]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Db.Run(batch, null, out var err);
                if (err != null) { Console.Error.WriteLine(args[i] + ": " + err + "\n" + batch.Trim()); return 1; }
            }
        }
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        Console.Out.Flush();
        while (true)
        {
            var c = l.AcceptTcpClient();
            new Thread(() => Serve(c)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient c)
    {
        try
        {
            using var s = c.GetStream();
            while (true)
            {
                var (type, data) = Read(s);
                if (type == 0) return;
                byte[] reply;
                try
                {
                    // Other message types get an error reply instead of being carried out. These
                    // include bulk loads and the transaction manager requests that
                    // SqlConnection.BeginTransaction sends, which SQL Server handles.
                    reply = type switch
                    {
                        0x12 => Prelogin(),
                        0x10 => Login(),
                        0x01 => Batch(data),
                        0x03 => Rpc(data),
                        0x06 => Done(0xFD, 0x20, 0, -1),
                        _ => Fail("Message type " + type + " is not supported.", false)
                    };
                }
                catch (Exception e) { reply = Fail(e.Message, type == 3); }
                Send(s, reply);
            }
        }
        catch (Exception) { }
        finally { c.Close(); }
    }

    static (byte, byte[]) Read(Stream s)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            if (!Fill(s, h)) return (0, null);
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(s, body)) return (0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = s.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    static void Send(Stream s, byte[] msg)
    {
        byte id = 1;
        for (int off = 0; ; off += 4088)
        {
            int len = Math.Min(4088, msg.Length - off);
            bool last = off + len >= msg.Length;
            s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, id++, 0 });
            s.Write(msg, off, len);
            if (last) break;
        }
        s.Flush();
    }

    static byte[] Prelogin() => new byte[] {
        0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
        15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 };

    /// <summary>
    /// The login packet is never read, so any user name and password are accepted without a check,
    /// unlike SQL Server.
    /// </summary>
    static byte[] Login()
    {
        var w = new BinaryWriter(new MemoryStream());
        w.Write(new byte[] { 0xE3, 8, 0, 7, 5 }); w.Write(Collation); w.Write((byte)0);
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Write((byte)0xAD); w.Write((ushort)(10 + name.Length));
        w.Write(new byte[] { 1, 0x74, 0, 0, 4, (byte)(name.Length / 2) }); w.Write(name); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Write(Done(0xFD, 0, 0, -1));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static byte[] Done(byte token, ushort status, ushort cmd, long count)
    {
        var w = new BinaryWriter(new MemoryStream());
        w.Write(token); w.Write((ushort)(status | (count >= 0 ? 0x10 : 0))); w.Write(cmd); w.Write(Math.Max(count, 0));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static byte[] Fail(string msg, bool rpc)
    {
        var w = new BinaryWriter(new MemoryStream());
        Error(w, msg);
        w.Write(Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, -1));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static void Error(BinaryWriter w, string msg)
    {
        var m = Encoding.Unicode.GetBytes(msg);
        var srv = Encoding.Unicode.GetBytes("stand-in");
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + m.Length + 1 + srv.Length + 1 + 4));
        // Every error goes out with number 50000, state 1 and class 16 whatever went wrong. A
        // caller checking SqlException.Number therefore sees 50000 rather than SQL Server's own
        // number for that error.
        w.Write(50000); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)(m.Length / 2)); w.Write(m);
        w.Write((byte)(srv.Length / 2)); w.Write(srv);
        w.Write((byte)0); w.Write(1);
    }

    static byte[] Batch(byte[] d)
    {
        int h = BitConverter.ToInt32(d, 0);
        return Answer(Encoding.Unicode.GetString(d, h, d.Length - h), null, false);
    }

    // RPC: only sp_executesql (statement, declarations, then the parameters).
    static byte[] Rpc(byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0);
        ushort nl = BitConverter.ToUInt16(d, p); p += 2;
        bool exec = nl == 0xFFFF ? BitConverter.ToUInt16(d, p) == 10 : Encoding.Unicode.GetString(d, p, nl * 2).EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase);
        p += nl == 0xFFFF ? 4 : nl * 2 + 2;
        if (!exec) return Fail("Only sp_executesql is supported.", true);
        var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        string sql = null;
        for (int i = 0; p < d.Length && d[p] != 0xFF && d[p] != 0x80; i++)
        {
            var name = Encoding.Unicode.GetString(d, p + 1, d[p] * 2);
            p += 2 + d[p] * 2;
            var v = Value(d, ref p);
            if (i == 0) sql = (string)v;
            else if (i > 1) ps[name] = v;
        }
        return Answer(sql, ps, true);
    }

    static object Value(byte[] d, ref int p)
    {
        byte t = d[p++];
        if (t is 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD)
        {
            ushort max = BitConverter.ToUInt16(d, p);
            p += 2 + (t is 0xA5 or 0xAD ? 0 : 5);
            byte[] b;
            if (max == 0xFFFF)
            {
                if (BitConverter.ToUInt64(d, p) == ulong.MaxValue) { p += 8; return null; }
                var ms = new MemoryStream();
                for (p += 8; ; )
                {
                    int n = BitConverter.ToInt32(d, p); p += 4;
                    if (n == 0) break;
                    ms.Write(d, p, n); p += n;
                }
                b = ms.ToArray();
            }
            else
            {
                ushort n = BitConverter.ToUInt16(d, p); p += 2;
                if (n == 0xFFFF) return null;
                b = d[p..(p + n)]; p += n;
            }
            return t is 0xA5 or 0xAD ? b : t is 0xE7 or 0xEF ? TSql.Norm(Encoding.Unicode.GetString(b)) : TSql.Norm(Encoding.Latin1.GetString(b));
        }
        int scale = 0;
        if (t is 0x6A or 0x6C) { p += 2; scale = d[p++]; } else p++;
        int len = d[p++];
        var v = d[p..(p + len)];
        p += len;
        if (len == 0) return null;
        switch (t)
        {
            case 0x24: return new Guid(v).ToString().ToUpperInvariant();
            case 0x26: return len switch { 1 => (long)v[0], 2 => (long)BitConverter.ToInt16(v), 4 => (long)BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) };
            case 0x68: return v[0] != 0 ? 1L : 0L;
            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
            case 0x6E: return (len == 4 ? BitConverter.ToInt32(v) : (long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000.0;
            case 0x6F:
                var dt = len == 4 ? Base.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
                    : Base.AddDays(BitConverter.ToInt32(v)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * (100000 / 3.0)));
                return dt.ToString(TSql.DateFmt, CultureInfo.InvariantCulture);
            case 0x6A or 0x6C: return (double)new BigInteger(v.AsSpan(1), true) / Math.Pow(10, scale) * (v[0] == 1 ? 1 : -1);
        }
        // Parameter types not handled above end the call with this error, where SQL Server would
        // accept them. Examples are date, time, datetime2, datetimeoffset, text and table-valued
        // parameters.
        throw new Exception("Parameter type 0x" + t.ToString("X2") + " is not supported.");
    }

    static byte[] Answer(string sql, Dictionary<string, object> ps, bool rpc)
    {
        List<Res> rs;
        string err;
        lock (Db.Lock) rs = Db.Run(sql, ps, out err);
        var w = new BinaryWriter(new MemoryStream());
        for (int i = 0; i < rs.Count; i++)
        {
            var r = rs[i];
            var start = w.BaseStream.Position;
            bool last = !rpc && err == null && i == rs.Count - 1;
            try { if (r.Names != null) Rows(w, r); }
            catch (Exception e) { w.BaseStream.SetLength(start); err = e.Message; break; }
            w.Write(Done(rpc ? (byte)0xFF : (byte)0xFD, (ushort)(last ? 0 : 1), r.Cmd, r.Count));
        }
        if (err != null) { Error(w, err); w.Write(Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, -1)); }
        else if (rpc) w.Write(Done(0xFE, 0, 0, -1));
        else if (rs.Count == 0) w.Write(Done(0xFD, 0, 0, -1));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static void Rows(BinaryWriter w, Res r)
    {
        int n = r.Names.Length;
        var plp = new bool[n];
        w.Write((byte)0x81); w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            w.Write(0); w.Write((ushort)1);
            char k = r.Kinds[i];
            switch (k)
            {
                case 'G': w.Write(new byte[] { 0x24, 16 }); break;
                // All date and time columns are sent as datetime, so a date or datetime2 column
                // that SQL Server would send as its own type reaches the reader as a DateTime with
                // datetime precision.
                case 'D': w.Write(new byte[] { 0x6F, 8 }); break;
                case 'B': w.Write(new byte[] { 0x68, 1 }); break;
                // Decimal and numeric columns are sent as 8-byte float, and so are computed
                // numbers that are not all integers. Readers get a double where SQL Server would
                // give a decimal.
                case 'F': w.Write(new byte[] { 0x6D, 8 }); break;
                case 'M': w.Write(new byte[] { 0x6E, 8 }); break;
                case 'S':
                    plp[i] = r.Rows.Any(x => x[i] != null && Str(x[i]).Length > 4000);
                    w.Write((byte)0xE7); w.Write(plp[i] ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation);
                    break;
                default: w.Write(new byte[] { 0x26, (byte)(k - '0') }); break;
            }
            var name = Encoding.Unicode.GetBytes(r.Names[i] ?? "");
            w.Write((byte)(name.Length / 2)); w.Write(name);
        }
        foreach (var row in r.Rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < n; i++)
            {
                var v = row[i];
                char k = r.Kinds[i];
                if (k == 'S')
                {
                    var b = v == null ? null : Encoding.Unicode.GetBytes(Str(v));
                    if (plp[i])
                    {
                        if (b == null) { w.Write(ulong.MaxValue); continue; }
                        w.Write((ulong)b.Length);
                        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                        w.Write(0);
                    }
                    else if (b == null) w.Write((ushort)0xFFFF);
                    else { w.Write((ushort)b.Length); w.Write(b); }
                    continue;
                }
                if (v == null) { w.Write((byte)0); continue; }
                switch (k)
                {
                    case 'G': w.Write((byte)16); w.Write((v is byte[] g ? new Guid(g) : Guid.Parse(Str(v))).ToByteArray()); break;
                    case 'D':
                        var dt = v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : Base.AddDays(Convert.ToDouble(v));
                        long t300 = (long)Math.Round((dt - dt.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        int days = (dt.Date - Base).Days;
                        if (t300 >= 25920000) { days++; t300 = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)t300);
                        break;
                    case 'B': w.Write((byte)1); w.Write((byte)(Num(v) != 0 ? 1 : 0)); break;
                    case 'F': w.Write((byte)8); w.Write(Num(v)); break;
                    case 'M': long m = (long)Math.Round(Num(v) * 10000); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); break;
                    case '1': w.Write((byte)1); w.Write((byte)Num(v)); break;
                    case '2': w.Write((byte)2); w.Write((short)Num(v)); break;
                    case '4': w.Write((byte)4); w.Write(checked((int)Num(v))); break;
                    default: w.Write((byte)8); w.Write((long)Num(v)); break;
                }
            }
        }
    }

    static double Num(object v) => v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDouble(v);

    static string Str(object v) => v switch
    {
        byte[] b => Convert.ToHexString(b),
        double d => d.ToString(CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
}
