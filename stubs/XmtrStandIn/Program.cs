// Stands in for the ValvoMex transmitter (a device that cannot be had here) and answers HART frames.
// Usage: mono XmtrStandIn.exe <pty-path> <linkdata-dir> <initial-values-file> [--address N]
// Reads master frames from its end of a socat pty pair, stores what write commands send, answers
// reads from its store, laid out as the program's own LinkTx.txt / LinkRx.txt rows say.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace XmtrStandIn
{
    static class Program
    {
        const int RcNotImplemented = 64;
        static LinkTables link;
        static readonly Dictionary<int, byte[]> store = new Dictionary<int, byte[]>();
        // values kept per selector or channel (initial "index@key=value"): (index, key) -> value
        static readonly Dictionary<(int, int), Cell> keyed = new Dictionary<(int, int), Cell>();
        // the rows after the code of a multi-slot read's slot, per variable code (initial "cmd:code=v1,v2,...")
        static readonly Dictionary<(int, int), string[]> slots = new Dictionary<(int, int), string[]>();

        // A value kept per selector: its own bytes, or the stored value of another index ("[index]").
        class Cell { public byte[] Bytes; public int Ref = -1; }

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: XmtrStandIn.exe <pty-path> <linkdata-dir> <initial-values-file> [--address N]");
                return 2;
            }
            var stdout = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
            Console.SetOut(stdout);

            link = new LinkTables(args[1]);
            LoadInitial(args[2]);
            for (int i = 3; i + 1 < args.Length; i++)
                if (args[i] == "--address" && LinkTables.TryInt(args[i + 1], out int a))
                    store[61] = Codec.Encode(a.ToString(), link.RowFor(61));
            Console.WriteLine($"# stand-in ready: pty={args[0]} poll={Addr(61)} long={LongAddress()}");

            string lastErr = null;
            while (true)
            {
                string err;
                try { Serve(args[0]); err = "end of stream"; }
                catch (IOException e) { err = e.Message; }
                catch (UnauthorizedAccessException e) { err = e.Message; }
                if (err != lastErr) Console.WriteLine("# pty: " + err + " (retrying)");
                lastErr = err;
                Thread.Sleep(300);                       // far end gone: wait and open again
            }
        }

        // Reads the initial values file and its siblings named like it (initial.txt, initial.A.txt, ...):
        // index=value, index@key=value (kept per selector or channel key) and cmd:code=v1,v2,... (a slot per code).
        static void LoadInitial(string path)
        {
            string[] files = Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileNameWithoutExtension(path) + "*.txt");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string raw in files.SelectMany(File.ReadAllLines))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 1) continue;
                string[] name = line.Substring(0, eq).Split('@', ':');
                string val = line.Substring(eq + 1).Trim();
                if (!LinkTables.TryInt(name[0], out int idx)) continue;
                int key = 0;
                if (name.Length > 2 || (name.Length == 2 && !LinkTables.TryInt(name[1], out key))) continue;
                if (name.Length == 2 && line.Substring(0, eq).Contains(':'))
                {
                    slots[(idx, key)] = val.Split(',').Select(v => v.Trim()).ToArray();
                    continue;
                }
                try
                {
                    byte[] b = RefOf(val) < 0 ? Codec.Encode(val, link.RowFor(idx)) : null;
                    if (name.Length == 1) { if (b != null) store[idx] = b; }
                    else keyed[(idx, key)] = new Cell { Bytes = b, Ref = RefOf(val) };
                }
                catch (FormatException) { Console.WriteLine($"# initial value {line}: bad number, skipped"); }
            }
        }

        // The index named by "[index]", else -1.
        static int RefOf(string v) =>
            v.StartsWith("[") && v.EndsWith("]") && LinkTables.TryInt(v.Substring(1, v.Length - 2), out int i) ? i : -1;

        // The stored bytes of an index; an index kept per key answers its value under the request's key.
        static byte[] Get(int index, int? key)
        {
            if (key != null && keyed.TryGetValue((index, key.Value), out Cell c))
                return c.Ref >= 0 ? Get(c.Ref, null) : c.Bytes;
            return store.TryGetValue(index, out var b) ? b : null;
        }

        // Stores a written value (under the request's key where the index is kept per key); gives where, for the transcript.
        static string Put(int index, int? key, byte[] part, out string note)
        {
            note = "";
            if (key == null || !keyed.Keys.Any(k => k.Item1 == index))
            {
                store[index] = part;
                return $"[{index}]";
            }
            if (keyed.TryGetValue((index, key.Value), out Cell c) && c.Ref >= 0)
            {
                store[c.Ref] = part;
                note = $" (stored as [{c.Ref}])";
            }
            else keyed[(index, key.Value)] = new Cell { Bytes = part };
            return $"[{index}@{key}]";
        }

        static ulong Addr(int index) => Codec.ToUInt(store.TryGetValue(index, out var b) ? b : null);

        static string LongAddress() => Codec.Hex(new[] { (byte)(Addr(2) & 0x3F), (byte)Addr(3),
            (byte)(Addr(10) >> 16), (byte)(Addr(10) >> 8), (byte)Addr(10) });

        // Reads bytes from the pty, cuts master frames out of them and answers each.
        static void Serve(string path)
        {
            using (var rd = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var wr = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("# pty open: " + path);
                var buf = new List<byte>();
                var chunk = new byte[256];
                DateTime last = DateTime.UtcNow;
                while (true)
                {
                    int n = rd.Read(chunk, 0, chunk.Length);
                    if (n <= 0) return;
                    if ((DateTime.UtcNow - last).TotalMilliseconds > 1000) buf.Clear();   // stale partial frame
                    last = DateTime.UtcNow;
                    buf.AddRange(chunk.Take(n));
                    byte[] reply;
                    while (TakeFrame(buf, out reply))
                        if (reply != null) { wr.Write(reply, 0, reply.Length); wr.Flush(); }
                }
            }
        }

        // Finds one complete frame in buf (0xFF preamble(s), delimiter 0x02/0x82, ...), removes it and
        // gives the reply (null: no reply). False when buf holds no complete frame yet.
        static bool TakeFrame(List<byte> buf, out byte[] reply)
        {
            reply = null;
            int start = -1;
            for (int i = 1; i < buf.Count; i++)
                if (buf[i - 1] == 0xFF && (buf[i] == 0x02 || buf[i] == 0x82)) { start = i; break; }
            if (start < 0)
            {
                if (buf.Count > 1) buf.RemoveRange(0, buf.Count - 1);   // keep a possible preamble
                return false;
            }
            bool isLong = buf[start] == 0x82;
            int addrLen = isLong ? 5 : 1;
            int bcPos = start + 1 + addrLen + 1;
            if (buf.Count <= bcPos) return false;
            int end = bcPos + 1 + buf[bcPos];                    // checksum position
            if (buf.Count <= end) return false;
            byte[] frame = buf.Skip(start).Take(end - start + 1).ToArray();
            byte sum = 0;
            for (int i = 0; i < frame.Length - 1; i++) sum ^= frame[i];
            if (sum != frame[frame.Length - 1])
            {
                Console.WriteLine("# bad checksum, ignored: " + Codec.Hex(frame));
                buf.RemoveRange(0, start + 1);
                return true;
            }
            buf.RemoveRange(0, end + 1);
            reply = Answer(frame, isLong, addrLen);
            return true;
        }

        static byte[] Answer(byte[] frame, bool isLong, int addrLen)
        {
            byte[] addr = frame.Skip(1).Take(addrLen).ToArray();
            int cmd = frame[1 + addrLen];
            byte[] data = frame.Skip(3 + addrLen).Take(frame[2 + addrLen]).ToArray();
            Console.WriteLine($"RX cmd={cmd} {(isLong ? "long" : "short")} addr={Codec.Hex(addr)} data=[{Codec.Hex(data)}]");

            if (!AddressedToMe(addr, isLong))
            {
                Console.WriteLine($"   no reply: not my address (poll={Addr(61)} long={LongAddress()})");
                return null;
            }
            byte rc1 = 0;
            var body = new List<byte>();
            if (!link.Known(cmd)) rc1 = RcNotImplemented;
            else body.AddRange(Handle(cmd, data));

            var r = new List<byte> { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, (byte)(isLong ? 0x86 : 0x06) };
            r.AddRange(addr);
            r.Add((byte)cmd);
            r.Add((byte)(2 + body.Count));
            r.Add(rc1);
            r.Add(0);                                           // device status
            r.AddRange(body);
            byte sum = 0;
            for (int i = 5; i < r.Count; i++) sum ^= r[i];
            r.Add(sum);
            Console.WriteLine($"TX cmd={cmd} rc={rc1} data=[{Codec.Hex(body)}]");
            return r.ToArray();
        }

        static bool AddressedToMe(byte[] a, bool isLong)
        {
            if (!isLong) return (ulong)(a[0] & 0x3F) == Addr(61);
            if ((a[0] & 0x3F) == 0 && a[1] == 0 && a[2] == 0 && a[3] == 0 && a[4] == 0) return true;   // broadcast
            ulong id = Addr(10);
            return (ulong)(a[0] & 0x3F) == (Addr(2) & 0x3F) && a[1] == (byte)Addr(3)
                && a[2] == (byte)(id >> 16) && a[3] == (byte)(id >> 8) && a[4] == (byte)id;
        }

        // Stores what the request writes (LinkTx rows), then lays out the reply data (LinkRx rows).
        // A written value is stored under its LinkTx index and under the LinkRx index at the same
        // position of the reply (the transmitter echoes written data; the program may read it back
        // under another index, e.g. writes 63 and reads 61). An index kept per key (initial "index@key")
        // is written and read under the request's first byte, its selector or channel (e.g. 65/63's range
        // unit per analog channel, 186's rate limit per selector [1791]).
        static List<byte> Handle(int cmd, byte[] data)
        {
            int? key = data.Length > 0 ? data[0] : (int?)null;
            int? selector = null;
            var tx = link.Tx.TryGetValue(cmd, out var t) ? t : new List<LinkRow>();
            foreach (LinkRow row in tx)
                if (row.Format == Fmt.SPEC) { if (data.Length > 0) selector = data[0]; break; }
                else break;

            // reply layout for this selector: (offset, row)
            var layout = new List<KeyValuePair<int, LinkRow>>();
            int off = 0;
            bool inGroup = false, groupOn = false;
            foreach (LinkRow row in link.Rx.TryGetValue(cmd, out var rx) ? rx : new List<LinkRow>())
            {
                if (row.Format == Fmt.SPEC)
                {
                    inGroup = true;
                    groupOn = selector == row.Index;
                    if (groupOn) { layout.Add(new KeyValuePair<int, LinkRow>(off, row)); off += Math.Max(1, row.Len); }
                    continue;
                }
                if (row.Format == Fmt.GROUP) { inGroup = true; groupOn = false; continue; }   // reply group the program keys on one of its values: no bytes of its own
                if (inGroup && !groupOn) continue;
                layout.Add(new KeyValuePair<int, LinkRow>(off, row));
                off += row.Len;
            }

            int pos = 0;
            bool txOn = true;
            foreach (LinkRow row in tx)
            {
                if (row.Format == Fmt.GROUP) { txOn = selector == row.Index; continue; }   // request group for one selector
                if (!txOn) continue;
                int len = row.Format == Fmt.SPEC ? Math.Max(1, row.Len) : row.Len;
                if (pos + len > data.Length) break;            // read request: no data beyond selectors
                byte[] part = data.Skip(pos).Take(len).ToArray();
                if (row.Format == Fmt.SPEC)
                {
                    if (selector == null) selector = (int)Codec.ToUInt(part);
                }
                else
                {
                    string where = Put(row.Index, key, part, out string note);
                    var echo = layout.FirstOrDefault(e => e.Key == pos && e.Value.Len == len && e.Value.Format != Fmt.SPEC).Value;
                    if (echo != null && echo.Index != row.Index) Put(echo.Index, key, part, out _);
                    Console.WriteLine($"   write {where} = {Codec.Hex(part)}{note}" + (echo != null && echo.Index != row.Index ? $" (read back as [{echo.Index}])" : ""));
                }
                pos += len;
            }

            var parts = new List<byte[]>();
            foreach (var e in layout)
            {
                LinkRow row = e.Value;
                if (row.Format == Fmt.SPEC) parts.Add(Codec.UIntBytes((ulong)row.Index, Math.Max(1, row.Len)));
                else parts.Add(Codec.Fit(Get(row.Index, key), row.Len, row.Format));
            }
            BySlotCode(cmd, tx, data, layout, parts);
            return parts.SelectMany(x => x).ToList();
        }

        // A request of several slot codes (commands 9, 130, 160): the reply holds one equal group of rows per slot,
        // led by the slot's code (130: the first code is the echoed selector), after one leading row where the rows
        // do not split into equal groups (9). Each slot answers the variable of the code asked: the rows after the
        // code from the initial values "cmd:code=..." where given, else the stored group whose code is the code asked
        // (the store keeps command 9's groups as the initial values lay them out).
        static void BySlotCode(int cmd, List<LinkRow> tx, byte[] data, List<KeyValuePair<int, LinkRow>> layout, List<byte[]> parts)
        {
            int n = tx.TakeWhile(r => r.Format == Fmt.SPEC).Count();
            if (n < 2 || data.Length < n) return;
            int lead = parts.Count % n == 0 ? 0 : 1;
            int per = (parts.Count - lead) / n;
            if (per < 2) return;
            var stored = parts.ToArray();
            for (int k = 0; k < n; k++)
            {
                int at = lead + k * per;
                if (slots.TryGetValue((cmd, data[k]), out string[] vals))
                {
                    parts[at] = Codec.UIntBytes(data[k], parts[at].Length);
                    for (int r = 1; r < per && r <= vals.Length; r++)
                        parts[at + r] = SlotValue(vals[r - 1], layout[at + r].Value) ?? parts[at + r];
                    continue;
                }
                for (int g = 0; g < n; g++)
                    if (Codec.ToUInt(stored[lead + g * per]) == data[k])
                    {
                        for (int r = 0; r < per; r++) parts[at + r] = stored[lead + g * per + r];
                        break;
                    }
            }
        }

        // One row of a slot from its initial value: a number or text as the row's format says, or "[index]" the stored value.
        static byte[] SlotValue(string v, LinkRow row)
        {
            if (RefOf(v) >= 0) return Codec.Fit(Get(RefOf(v), null), row.Len, row.Format);
            try { return Codec.Encode(v, row); }
            catch (FormatException) { return null; }
        }
    }
}
