// Stands in for the ValvoMex transmitter (a device that cannot be had here) and answers HART frames.
// This file: the program's link data (LinkTx.txt / LinkRx.txt rows) and the parameter store
// (parameter index -> raw bytes) with the encoding of initial values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace XmtrStandIn
{
    /// <summary>
    /// Loads link rows, keyed by command, that lay out each HART command's request (Tx) and reply
    /// (Rx) from comma-separated files, and encodes initial parameter values into raw bytes. Rows
    /// need four integer fields, decimal or 0x hex, and other lines are skipped. Codec turns text
    /// into big-endian unsigned, float, Shift-JIS or packed-ASCII bytes, and Fit trims or pads
    /// stored bytes to a row's length, keeping the low bytes of numbers, sign-extending INT and
    /// padding text with spaces.
    /// </summary>
    enum Fmt { UINT = 0, FLOAT = 1, ASCII = 2, PACKED = 3, SPEC = 4, INT = 5, GROUP = 6 }

    class LinkRow
    {
        public int Cmd, Len, Index;
        public Fmt Format;
    }

    class LinkTables
    {
        public Dictionary<int, List<LinkRow>> Tx, Rx;

        // Reads LinkTx*.txt and LinkRx*.txt (in name order, as the program's loader does).
        public LinkTables(string dir) { Tx = Load(dir, "LinkTx*.txt"); Rx = Load(dir, "LinkRx*.txt"); }

        static Dictionary<int, List<LinkRow>> Load(string dir, string pattern)
        {
            var d = new Dictionary<int, List<LinkRow>>();
            string[] files = Directory.GetFiles(dir, pattern);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string raw in files.SelectMany(File.ReadAllLines))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split(',');
                int cmd, len, fmt, idx;
                if (f.Length < 4 || !TryInt(f[0], out cmd) || !TryInt(f[1], out len)
                    || !TryInt(f[2], out fmt) || !TryInt(f[3], out idx))
                    continue;                                  // header or malformed row
                if (!d.TryGetValue(cmd, out var rows)) d[cmd] = rows = new List<LinkRow>();
                rows.Add(new LinkRow { Cmd = cmd, Len = len, Format = (Fmt)fmt, Index = idx });
            }
            return d;
        }

        public static bool TryInt(string s, out int v)
        {
            s = s.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v);
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v);
        }

        public bool Known(int cmd) => Tx.ContainsKey(cmd) || Rx.ContainsKey(cmd);

        // The row that describes a parameter index: LinkRx first, else LinkTx.
        public LinkRow RowFor(int index) =>
            Rx.Values.SelectMany(x => x).FirstOrDefault(r => r.Format != Fmt.SPEC && r.Index == index)
            ?? Tx.Values.SelectMany(x => x).FirstOrDefault(r => r.Format != Fmt.SPEC && r.Index == index);
    }

    static class Codec
    {
        static Encoding Sjis
        {
            get { try { return Encoding.GetEncoding("shift_jis"); } catch { return Encoding.ASCII; } }
        }

        // Encodes an initial value (text) as the row's format says; no row: smallest UINT, else ASCII.
        public static byte[] Encode(string text, LinkRow row)
        {
            if (row == null)
            {
                if (ulong.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out ulong u) || TryHex(text, out u))
                    return UIntBytes(u, u <= 0xFF ? 1 : u <= 0xFFFF ? 2 : u <= 0xFFFFFF ? 3 : 4);
                return Sjis.GetBytes(text);
            }
            int len = row.Len;
            switch (row.Format)
            {
                case Fmt.FLOAT:
                    byte[] f = BitConverter.GetBytes(float.Parse(text, CultureInfo.InvariantCulture));
                    if (BitConverter.IsLittleEndian) Array.Reverse(f);
                    return f;
                case Fmt.ASCII:
                    return Fit(Sjis.GetBytes(text), len, Fmt.ASCII);
                case Fmt.PACKED:
                    return Pack(text, len);
                case Fmt.INT:
                    return UIntBytes((ulong)long.Parse(text, CultureInfo.InvariantCulture), len);
                default:
                    if (!TryHex(text, out ulong v)) v = ulong.Parse(text, CultureInfo.InvariantCulture);
                    return UIntBytes(v, len);
            }
        }

        static bool TryHex(string s, out ulong v)
        {
            v = 0;
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && ulong.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v);
        }

        public static byte[] UIntBytes(ulong v, int len)
        {
            var b = new byte[len];
            for (int i = len - 1; i >= 0; i--, v >>= 8) b[i] = (byte)v;
            return b;
        }

        public static ulong ToUInt(byte[] b) => b == null ? 0 : b.Aggregate(0UL, (a, x) => (a << 8) | x);

        // HART packed ASCII: 6 bits a character, 4 characters in 3 bytes, padded with spaces.
        public static byte[] Pack(string text, int len)
        {
            int chars = len * 4 / 3;
            text = (text ?? "").ToUpperInvariant().PadRight(chars).Substring(0, chars);
            var outb = new byte[len];
            int acc = 0, bits = 0, n = 0;
            foreach (char c in text)
            {
                acc = (acc << 6) | (c & 0x3F); bits += 6;
                while (bits >= 8 && n < len) { bits -= 8; outb[n++] = (byte)(acc >> bits); acc &= (1 << bits) - 1; }
            }
            return outb;
        }

        // Gives exactly len bytes for a reply row: numbers keep their low bytes, text is cut or padded.
        public static byte[] Fit(byte[] b, int len, Fmt fmt)
        {
            if (b == null)
                return fmt == Fmt.ASCII ? Enumerable.Repeat((byte)' ', len).ToArray()
                     : fmt == Fmt.PACKED ? Pack("", len) : new byte[len];
            if (b.Length == len) return (byte[])b.Clone();
            var r = new byte[len];
            if (fmt == Fmt.UINT || fmt == Fmt.INT)
            {
                byte pad = fmt == Fmt.INT && b.Length > 0 && (b[0] & 0x80) != 0 ? (byte)0xFF : (byte)0;
                for (int i = 0; i < len; i++)
                {
                    int j = b.Length - len + i;
                    r[i] = j >= 0 ? b[j] : pad;
                }
                return r;
            }
            for (int i = 0; i < len; i++)
                r[i] = i < b.Length ? b[i] : (fmt == Fmt.ASCII ? (byte)' ' : (byte)0);
            return r;
        }

        public static string Hex(IEnumerable<byte> b) => string.Join(" ", b.Select(x => x.ToString("X2")));
    }
}
