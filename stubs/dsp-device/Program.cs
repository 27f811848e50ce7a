// Stand-in for the DSP device (product id 6, mode "D8N", version 1.0.0), one or more of them behind one
// serial line. It answers the client's frames on the device end of a virtual serial port and prints each
// frame it gets and what it did, one line each.
// A frame: 0x55, address (255: every device), group, function, module index, module type, preset,
// flags (bit7 reply, bit6 error, bit0 group member), N (uint32), N data words (uint32), and a checksum
// word that makes N + the data words + checksum 0 mod 2^32; all little-endian. Functions: 0x01 device
// info (at 255 only unaddressed devices answer, after Net Start or with --discovery), 0x02 address
// change [SN, address] (the ack tells how many devices still wait for an address), 0x03 clock, 0x04 Net
// Start (every device loses its address, the first answers), 0x05/0x06 module read/write, 0x07 VU
// levels, 0x08 preset info, 0x09-0x0C preset name/save/load/copy, 0x33 group, 0x34 device mode.
// Acks carry one word, 0 = done; an error reply sets bit6 and carries the error code.
// Usage: mono DspDevice.exe DEVICE-END-PATH [--devices N] [--log FILE] [--discovery]   (started by start.sh)
// --discovery: unbound devices answer broadcasts from the start (a device that is already on the line)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DspDevice
{
    /// <summary>
    /// One preset slot: used flag, name, stored module values
    /// </summary>
    class Preset
    {
        public bool Flag;
        public string Name = "";
        public Dictionary<int, uint[]> Store = new Dictionary<int, uint[]>();
    }

    /// <summary>
    /// One virtual device: address, group, mode, live values and presets 1..31
    /// </summary>
    class Device
    {
        public uint Sn;
        public byte Addr;
        public bool Bound;
        public uint GNum, GMem, Leader;
        public string Mode = "D8N";
        public Dictionary<int, uint[]> Live = new Dictionary<int, uint[]>();
        public Preset[] Presets = new Preset[32];
        public uint Current = 1, Boot = 1;

        public Device(uint sn)
        {
            Sn = sn;
            for (int i = 0; i < 32; i++) Presets[i] = new Preset();
            Presets[1].Flag = true;
            Presets[1].Name = "Default";
        }
    }

    class Program
    {
        /// <summary>
        /// Module layouts by type id: name and one letter per word (b byte, u uint, f float)
        /// </summary>
        static readonly Dictionary<byte, string[]> Layouts = new Dictionary<byte, string[]>
        {
            { 0x01, new[] { "GAIN", "bbf" } }, { 0x02, new[] { "PEQ", "buffb" } }, { 0x03, new[] { "HPF", "bub" } },
            { 0x04, new[] { "LPF", "bub" } }, { 0x05, new[] { "RMS_DRC", "uuufuf" } }, { 0x06, new[] { "PEAK_DRC", "uufuf" } },
            { 0x07, new[] { "PEAK_DRC_BPS", "u" } }, { 0x08, new[] { "RMS_DRC_BPS", "u" } }, { 0x09, new[] { "NG", "uuufuf" } },
            { 0x0A, new[] { "NG_BPS", "u" } }, { 0x0B, new[] { "MIXER", "fbb" } }, { 0x0C, new[] { "DELAY", "bf" } },
            { 0x0D, new[] { "IN_MODE", "u" } }, { 0x0E, new[] { "VU", "f" } }, { 0x0F, new[] { "SINE_WAVE", "ufb" } },
            { 0x10, new[] { "PINK_NOISE", "fb" } }, { 0x11, new[] { "WHITE_NOISE", "fb" } }, { 0x12, new[] { "MODE", "u" } },
            { 0x13, new[] { "SOURCE_SELECT", "b" } }, { 0x14, new[] { "HIMODE", "u" } }, { 0x15, new[] { "AUXMODE", "u" } },
            { 0x16, new[] { "OUTMODE", "bbbb" } }, { 0x17, new[] { "MIX", "ufff" } }, { 0x18, new[] { "SPDIFMODE", "b" } },
        };

        static List<Device> _devs = new List<Device>();
        static bool _discovery;
        static FileStream _port;
        static StreamWriter _log;
        static DateTime _start = DateTime.Now;

        static void Main(string[] args)
        {
            int count = 1;
            _discovery = args.Contains("--discovery");
            for (int i = 1; i < args.Length - 1; i++)
            {
                if (args[i] == "--devices") count = int.Parse(args[i + 1]);
                if (args[i] == "--log") _log = new StreamWriter(args[i + 1], true) { AutoFlush = true };
            }
            for (int i = 0; i < count; i++) _devs.Add(new Device(0x5A000001u + (uint)i));
            // one stream each way: Mono's ReadWrite FileStream on a tty writes the bytes it has read back out
            var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            _port = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            Log("ready: " + count + " device(s) on " + args[0]);
            var buf = new List<byte>();
            var chunk = new byte[4096];
            while (true)
            {
                int n = input.Read(chunk, 0, chunk.Length);
                if (n <= 0) { System.Threading.Thread.Sleep(10); continue; }
                buf.AddRange(chunk.Take(n));
                while (true)
                {
                    int s = buf.IndexOf(0x55);
                    if (s < 0) { buf.Clear(); break; }
                    buf.RemoveRange(0, s);
                    if (buf.Count < 12) break;
                    uint words = BitConverter.ToUInt32(buf.ToArray(), 8);
                    if (words > 1020) { buf.RemoveAt(0); continue; }
                    int len = 16 + 4 * (int)words;
                    if (buf.Count < len) break;
                    byte[] f = buf.GetRange(0, len).ToArray();
                    if (Sum(f, (int)words) + BitConverter.ToUInt32(f, len - 4) != 0)
                    {
                        Log("RX " + Hex(f) + " : bad checksum, byte dropped");
                        buf.RemoveAt(0);
                        continue;
                    }
                    buf.RemoveRange(0, len);
                    Handle(f, (int)words);
                }
            }
        }

        /// <summary>
        /// N plus every data word, mod 2^32
        /// </summary>
        static uint Sum(byte[] f, int n)
        {
            uint sum = (uint)n;
            for (int i = 0; i < n; i++) sum += BitConverter.ToUInt32(f, 12 + 4 * i);
            return sum;
        }

        static void Handle(byte[] f, int n)
        {
            byte addr = f[1], fun = f[3], mtype = f[5], preset = f[6];
            uint[] w = new uint[n];
            for (int i = 0; i < n; i++) w[i] = BitConverter.ToUInt32(f, 12 + 4 * i);
            string rx = "RX " + Hex(f) + " : ";
            if ((f[7] & 0x80) != 0) { Log(rx + "reply frame, ignored"); return; }
            Device d = null;
            if (fun == 0x02)
            {
                d = n >= 2 ? _devs.FirstOrDefault(x => x.Sn == w[0]) : null;
                if (d == null) { Log(rx + "address change: no device with SN " + (n >= 1 ? w[0].ToString("X8") : "-") + ", no reply"); return; }
                d.Addr = (byte)w[1];
                d.Bound = true;
                // the ack tells how many devices on the line still wait for an address (0: none)
                uint waiting = (uint)_devs.Count(x => !x.Bound);
                Reply(d, f, 0, new uint[] { waiting }, rx + "address change: SN " + d.Sn.ToString("X8") + " -> addr " + d.Addr + ", ack, " + waiting + " unaddressed");
                return;
            }
            if (addr == 255)
            {
                if (fun == 0x04)
                {
                    _discovery = true;
                    foreach (var x in _devs) x.Bound = false;
                    Reply(_devs[0], f, 0, Info(_devs[0]), rx + "Net Start: SN " + _devs[0].Sn.ToString("X8") + " answers device info");
                }
                else if (fun == 0x01 && _discovery && _devs.Any(x => !x.Bound))
                {
                    d = _devs.First(x => !x.Bound);
                    Reply(d, f, 0, Info(d), rx + "broadcast: unbound SN " + d.Sn.ToString("X8") + " answers device info");
                }
                else Log(rx + "broadcast 0x" + fun.ToString("X2") + ": no answer");
                return;
            }
            d = _devs.FirstOrDefault(x => x.Addr == addr && addr != 0);
            if (d == null) { Log(rx + "no device at addr " + addr + ", no reply"); return; }
            string[] lay;
            switch (fun)
            {
                case 0x01:
                    Reply(d, f, 0, Info(d), rx + "online test: device info");
                    break;
                case 0x03:
                    Reply(d, f, 0, new uint[] { 0 }, rx + "clock: ack");
                    break;
                case 0x05:
                case 0x06:
                    if (!Layouts.TryGetValue(mtype, out lay)) { Reply(d, f, 2, new uint[] { 2 }, rx + "unknown module type, error 2"); break; }
                    int key = mtype << 8 | f[4];
                    string mod = lay[0] + "[" + f[4] + "]";
                    if (fun == 0x06)
                    {
                        if (n != lay[1].Length) { Reply(d, f, 3, new uint[] { 3 }, rx + "write " + mod + ": bad length, error 3"); break; }
                        d.Live[key] = w;
                        Reply(d, f, 0, new uint[] { 0 }, rx + "write " + mod + " = " + Show(lay[1], w) + ", ack");
                        break;
                    }
                    uint[] v;
                    string from;
                    if (preset >= 1 && preset <= 31 && d.Presets[preset].Store.TryGetValue(key, out v)) from = "preset " + preset;
                    else if (d.Live.TryGetValue(key, out v)) from = "live";
                    else if (n == lay[1].Length) { d.Live[key] = v = w; from = "adopted"; }
                    else { Reply(d, f, 3, new uint[] { 3 }, rx + "read " + mod + ": bad length, error 3"); break; }
                    Reply(d, f, 0, v, rx + "read " + mod + " (" + from + ") = " + Show(lay[1], v));
                    break;
                case 0x07:
                    var vu = new uint[2 * n];
                    var gains = d.Live.Where(x => x.Key >> 8 == 0x01).OrderBy(x => x.Key).Select(x => x.Value).ToList();
                    double t = (DateTime.Now - _start).TotalSeconds;
                    for (int i = 0; i < n; i++)
                    {
                        float level = (float)(-20 + 3 * Math.Sin(t + i));
                        if (i < gains.Count) level = gains[i][0] != 0 ? float.NegativeInfinity : level + BitConverter.ToSingle(BitConverter.GetBytes(gains[i][2]), 0);
                        vu[2 * i] = w[i];
                        vu[2 * i + 1] = BitConverter.ToUInt32(BitConverter.GetBytes(level), 0);
                    }
                    Reply(d, f, 0, vu, rx + "VU " + n + " levels: " + Show(string.Concat(Enumerable.Repeat("uf", n)), vu));
                    break;
                case 0x08:
                    var info = new uint[10];
                    info[0] = d.Current;
                    info[1] = d.Boot;
                    for (int i = 1; i < 32; i++) if (d.Presets[i].Flag) info[2 + i / 4] |= 1u << (8 * (i % 4));
                    Reply(d, f, 0, info, rx + "preset info: current " + d.Current + ", boot " + d.Boot + ", used " + string.Join(",", Enumerable.Range(1, 31).Where(i => d.Presets[i].Flag)));
                    break;
                case 0x09:
                case 0x0A:
                case 0x0B:
                case 0x0C:
                    if (n < 1 || w[0] < 1 || w[0] > 31) { Reply(d, f, 4, new uint[] { 4 }, rx + "preset function: bad preset number, error 4"); break; }
                    Preset p = d.Presets[w[0]];
                    if (fun == 0x09)
                    {
                        var name = new uint[6];
                        name[0] = w[0];
                        Text(p.Name, 20).CopyTo(name, 1);
                        Reply(d, f, 0, name, rx + "preset name " + w[0] + ": \"" + p.Name + "\"");
                    }
                    else if (fun == 0x0A)
                    {
                        if (n < 6) { Reply(d, f, 3, new uint[] { 3 }, rx + "preset save: bad length, error 3"); break; }
                        p.Flag = true;
                        p.Name = Text(w, 1, 5);
                        p.Store = new Dictionary<int, uint[]>(d.Live);
                        d.Current = w[0];
                        Reply(d, f, 0, new uint[] { 0 }, rx + "preset save " + w[0] + " \"" + p.Name + "\" (" + p.Store.Count + " modules), ack");
                    }
                    else if (fun == 0x0B)
                    {
                        if (!p.Flag) { Reply(d, f, 4, new uint[] { 4 }, rx + "preset load " + w[0] + ": empty slot, error 4"); break; }
                        foreach (var x in p.Store) d.Live[x.Key] = x.Value;
                        d.Current = d.Boot = w[0];
                        Reply(d, f, 0, new uint[] { 0 }, rx + "preset load " + w[0] + ", ack");
                    }
                    else
                    {
                        uint flag = n >= 2 ? w[1] : 0;
                        if (flag == 0) d.Presets[w[0]] = new Preset();
                        if (flag == 2) { p.Store = new Dictionary<int, uint[]>(d.Live); p.Flag = true; }
                        Reply(d, f, 0, new uint[] { 0 }, rx + "preset copy " + w[0] + " SaveFlag " + flag + (flag == 0 ? " (cleared)" : flag == 2 ? " (live stored)" : " (begin)") + ", ack");
                    }
                    break;
                case 0x33:
                    if (n < 3) { Reply(d, f, 3, new uint[] { 3 }, rx + "group: bad length, error 3"); break; }
                    d.GNum = w[0];
                    d.GMem = w[1];
                    d.Leader = w[2];
                    Reply(d, f, 0, new uint[] { 0 }, rx + "group: GNumber " + d.GNum + " GMember " + d.GMem + " leader " + d.Leader + ", ack");
                    break;
                case 0x34:
                    if (n < 3) { Reply(d, f, 3, new uint[] { 3 }, rx + "mode: bad length, error 3"); break; }
                    d.Mode = Text(w, 0, 3);
                    Reply(d, f, 0, new uint[] { 0 }, rx + "mode \"" + d.Mode + "\", ack");
                    break;
                default:
                    Reply(d, f, 1, new uint[] { 1 }, rx + "unknown function, error 1");
                    break;
            }
        }

        /// <summary>
        /// Device info: product id, SN, address, group, member, leader, mode (12 bytes), version (3 words), date
        /// </summary>
        static uint[] Info(Device d)
        {
            var w = new List<uint> { 6, d.Sn, d.Addr, d.GNum, d.GMem, d.Leader };
            w.AddRange(Text(d.Mode, 12));
            w.AddRange(new uint[] { 1, 0, 0, 20190726 });
            return w.ToArray();
        }

        /// <summary>
        /// Sends one reply frame in one write: request header echoed, device's own address/group, bit7 (bit6 on error)
        /// </summary>
        static void Reply(Device d, byte[] req, int err, uint[] words, string what)
        {
            var r = new byte[16 + 4 * words.Length];
            r[0] = 0x55;
            r[1] = d.Addr;
            r[2] = (byte)d.GNum;
            r[3] = req[3];
            r[4] = req[4];
            r[5] = req[5];
            r[6] = req[6];
            r[7] = (byte)(0x80 | (err != 0 ? 0x40 : 0) | (int)(d.GMem & 1));
            BitConverter.GetBytes((uint)words.Length).CopyTo(r, 8);
            for (int i = 0; i < words.Length; i++) BitConverter.GetBytes(words[i]).CopyTo(r, 12 + 4 * i);
            BitConverter.GetBytes(~Sum(r, words.Length) + 1).CopyTo(r, r.Length - 4);
            _port.Write(r, 0, r.Length);
            _port.Flush();
            Log(what + " | TX " + Hex(r));
        }

        /// <summary>
        /// ASCII text packed 4 bytes a word, padded with spaces
        /// </summary>
        static uint[] Text(string s, int bytes)
        {
            byte[] b = Encoding.ASCII.GetBytes(s.PadRight(bytes).Substring(0, bytes));
            return Enumerable.Range(0, bytes / 4).Select(i => BitConverter.ToUInt32(b, 4 * i)).ToArray();
        }

        static string Text(uint[] w, int from, int count)
        {
            byte[] b = w.Skip(from).Take(count).SelectMany(BitConverter.GetBytes).ToArray();
            return Encoding.ASCII.GetString(b).TrimEnd(' ', '\0');
        }

        static string Show(string layout, uint[] w)
        {
            return string.Join(" ", w.Select((x, i) => layout[i] == 'f' ? BitConverter.ToSingle(BitConverter.GetBytes(x), 0).ToString("0.##") : x.ToString()));
        }

        static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", " ");
        }

        static void Log(string line)
        {
            line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + line;
            Console.WriteLine(line);
            if (_log != null) _log.WriteLine(line);
        }
    }
}
