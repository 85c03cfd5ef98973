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

        // Reads the initial values file and its siblings named like it (initial.txt, initial.A.txt, ...).
        static void LoadInitial(string path)
        {
            string[] files = Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileNameWithoutExtension(path) + "*.txt");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string raw in files.SelectMany(File.ReadAllLines))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 1) continue;
                if (!LinkTables.TryInt(line.Substring(0, eq), out int idx)) continue;
                string val = line.Substring(eq + 1).Trim();
                try { store[idx] = Codec.Encode(val, link.RowFor(idx)); }
                catch (FormatException) { Console.WriteLine($"# initial value {idx}={val}: bad number, skipped"); }
            }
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
        // under another index, e.g. writes 63 and reads 61).
        static List<byte> Handle(int cmd, byte[] data)
        {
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
                    store[row.Index] = part;
                    var echo = layout.FirstOrDefault(e => e.Key == pos && e.Value.Len == len && e.Value.Format != Fmt.SPEC).Value;
                    if (echo != null) store[echo.Index] = part;
                    Console.WriteLine($"   write [{row.Index}] = {Codec.Hex(part)}" + (echo != null && echo.Index != row.Index ? $" (read back as [{echo.Index}])" : ""));
                }
                pos += len;
            }

            var parts = new List<byte[]>();
            foreach (var e in layout)
            {
                LinkRow row = e.Value;
                if (row.Format == Fmt.SPEC) parts.Add(Codec.UIntBytes((ulong)row.Index, Math.Max(1, row.Len)));
                else parts.Add(Codec.Fit(store.TryGetValue(row.Index, out var b) ? b : null, row.Len, row.Format));
            }
            BySlotCode(tx, data, layout, parts);
            return parts.SelectMany(x => x).ToList();
        }

        // A request of several slot codes (e.g. command 9) whose reply has no selector rows: after one leading
        // row the reply holds one equal group of rows per slot, led by the slot's code. Each slot answers with
        // the stored group whose code is the code asked (the store keeps the groups as the initial values lay
        // them out), so a variable is read under its own code whatever slot asks for it.
        static void BySlotCode(List<LinkRow> tx, byte[] data, List<KeyValuePair<int, LinkRow>> layout, List<byte[]> parts)
        {
            int n = tx.TakeWhile(r => r.Format == Fmt.SPEC).Count();
            int per = n > 1 ? (parts.Count - 1) / n : 0;
            if (per < 2 || data.Length < n || layout.Any(e => e.Value.Format == Fmt.SPEC)) return;
            var stored = parts.ToArray();
            for (int k = 0; k < n; k++)
                for (int g = 0; g < n; g++)
                    if (Codec.ToUInt(stored[1 + g * per]) == data[k])
                    {
                        for (int r = 0; r < per; r++) parts[1 + k * per + r] = stored[1 + g * per + r];
                        break;
                    }
        }
    }
}
