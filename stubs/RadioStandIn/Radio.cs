// Stands in for the DR1000 radio, which is a device and is not rebuilt here. It answers the
// programming tool's UDP requests on 127.0.0.1, one reply datagram per request, sent back to the
// sender, and keeps a memory image so that a write followed by a read returns what was written.
//
// Messages are told apart in this order:
//  1. one byte: a raw control code (0x06 next upload record, 0x04 end, 0x15 abort);
//  2. a message that decrypts under the radio's key (AES-128-CBC, PKCS7, zero IV, key = the stored
//     program key, or MD5("") while none or the all-zero default is stored): a 02..03 frame (read,
//     start upload, write), a short ASCII mode string, or a font length (4 bytes) or block (258 bytes);
//  3. plain UTF-8 text: the level-tuning commands and the ping (TextCommands.cs); text that matches
//     no command gets 0x15;
//  4. anything else 16 bytes long: a mode string or small frame under another key, answered 0xEF;
//  5. anything else: the handshake seed. The radio's signing key is not to be had, so the stand-in
//     answers 128 zero bytes, which fail the program's RSA check; DeviceProgrammer.VerifyDevice never
//     passes against it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace RadioStandIn
{
    /// <summary>One (level, code) pair of a level table: the level in MHz and the slider position;
    /// Auto while the level-tuning window's auto adjustment of it runs.</summary>
    public sealed class LevelPair
    {
        public double Level;
        public int Code;
        public bool Auto;
        public LevelPair(double level, int code) { Level = level; Code = code; }
    }

    public sealed class Radio : IDisposable
    {
        public const int DefaultPort = 10088;
        const byte Ack = 0x06, End = 0x04, Nak = 0x15, BadKey = 0xEF;
        const int DeviceInfo = 1, Identity = 2, ProgramKey = 3, LastCode = 38;

        readonly SortedDictionary<int, List<byte[]>> blocks = new SortedDictionary<int, List<byte[]>>();
        HashSet<int> written;      // codes replaced by the current write session; null outside one
        Queue<byte[]> upload;      // upload replies still to send
        MemoryStream font;         // font being downloaded; null outside a download
        UdpClient udp;
        Thread thread;

        /// <summary>Where each request and reply is logged, one line each; null logs nothing.</summary>
        public TextWriter Log { get; set; }
        /// <summary>The bound port, once started (useful after Start(0)).</summary>
        public int Port { get; private set; }
        /// <summary>The last font downloaded completely (ended by a raw 0x04).</summary>
        public byte[] FontData { get; private set; }
        /// <summary>Level tables of the level-tuning window, by field name; filled on first query.</summary>
        public readonly Dictionary<string, List<LevelPair>> Levels = new Dictionary<string, List<LevelPair>>();
        /// <summary>Plain-text command handlers, by command word (longest matching word wins).</summary>
        public readonly Dictionary<string, Func<string, byte[]>> TextHandlers;

        public Radio() : this("DR1000F", 400, 470) { }

        public Radio(string model, int startMHz, int endMHz)
        {
            SetModel(model, startMHz, endMHz);
            SetSerial("0000000000000001");
            TextHandlers = TextCommands.DefaultHandlers(this);
        }

        /// <summary>Sets DEVICE_INFO_T: 8 bytes ASCII model, ushort start and end MHz, 3 version bytes.</summary>
        public void SetModel(string model, int startMHz, int endMHz)
        {
            byte[] old = Records(DeviceInfo).FirstOrDefault();
            byte[] r = new byte[15];
            Ascii(model, 8).CopyTo(r, 0);
            BitConverter.GetBytes((ushort)startMHz).CopyTo(r, 8);
            BitConverter.GetBytes((ushort)endMHz).CopyTo(r, 10);
            if (old != null && old.Length >= 15) Array.Copy(old, 12, r, 12, 3); else r[12] = 1;
            SetRecords(DeviceInfo, new[] { r });
        }

        /// <summary>Sets IDENTITY_INFO_T: a 16-byte ASCII serial number.</summary>
        public void SetSerial(string serial) { SetRecords(Identity, new[] { Ascii(serial, 16) }); }

        public int StartMHz { get { return BitConverter.ToUInt16(Records(DeviceInfo)[0], 8); } }
        public int EndMHz { get { return BitConverter.ToUInt16(Records(DeviceInfo)[0], 10); } }

        /// <summary>The stored records of a block code, in arrival order (copies).</summary>
        public IList<byte[]> Records(int code)
        {
            lock (blocks)
            {
                List<byte[]> list;
                return blocks.TryGetValue(code, out list) ? list.Select(b => (byte[])b.Clone()).ToList() : new List<byte[]>();
            }
        }

        public void SetRecords(int code, IEnumerable<byte[]> records)
        {
            lock (blocks) blocks[code] = records.Select(b => (byte[])b.Clone()).ToList();
        }

        /// <summary>The AES key the radio expects: the stored program key, or MD5("") if none or all zero.</summary>
        public byte[] Key()
        {
            byte[] k = Records(ProgramKey).FirstOrDefault();
            if (k == null || k.Length < 16 || k.Take(16).All(b => b == 0))
                using (MD5 md5 = MD5.Create()) return md5.ComputeHash(new byte[0]);
            return k.Take(16).ToArray();
        }

        public void Start(int port)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            thread = new Thread(Run) { IsBackground = true, Name = "RadioStandIn" };
            thread.Start();
        }

        public void Stop()
        {
            UdpClient u = udp;
            udp = null;
            if (u != null) u.Close();
            if (thread != null && thread != Thread.CurrentThread) thread.Join(2000);
            thread = null;
        }

        public void Dispose() { Stop(); }

        void Run()
        {
            UdpClient u = udp;
            while (udp == u)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request;
                try { request = u.Receive(ref from); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                byte[] reply = Handle(request, from.ToString());
                if (reply == null) continue;
                try { u.Send(reply, reply.Length, from); }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }

        /// <summary>Answers one request; null means no reply. Usable without a socket.</summary>
        public byte[] Handle(byte[] request) { return Handle(request, "-"); }

        byte[] Handle(byte[] request, string from)
        {
            string what;
            byte[] reply;
            lock (blocks) reply = Process(request ?? new byte[0], out what);
            TextWriter log = Log;
            if (log != null)
                lock (log) log.WriteLine("{0:HH:mm:ss.fff} {1} {2} B: {3} -> {4}", DateTime.Now, from, request == null ? 0 : request.Length, what,
                    reply == null ? "no reply" : reply.Length == 1 ? reply[0].ToString("X2") : reply.Length + " B");
            return reply;
        }

        byte[] Process(byte[] m, out string what)
        {
            if (m.Length == 1) return Control(m[0], out what);
            byte[] key = Key();
            byte[] plain = m.Length % 16 == 0 && m.Length > 0 ? Crypt(key, m, false) : null;
            if (plain != null)
            {
                byte[] r = Encrypted(plain, key, out what);
                if (what != null) return r;
            }
            string text = TextCommands.AsText(m);
            if (text != null) return TextCommands.Handle(this, text, out what);
            if (m.Length == 16) { what = "message under another key"; return new[] { BadKey }; }
            what = "handshake seed, answered with 128 zero bytes (no key)";
            return new byte[128];
        }

        byte[] Control(byte b, out string what)
        {
            switch (b)
            {
                case Ack:
                    what = "ACK: next upload record";
                    if (upload != null && upload.Count > 0) return upload.Dequeue();
                    upload = null;
                    return new[] { End };
                case End:
                    what = written != null ? "end of write" : font != null ? "end of font" : "end";
                    if (written != null)
                        for (int c = ProgramKey; c <= LastCode; c++)
                            if (!written.Contains(c)) blocks.Remove(c);   // the program sends every non-empty list
                    if (font != null) FontData = font.ToArray();
                    written = null; font = null;
                    return null;
                case Nak:
                    what = "NAK: abort";
                    written = null; font = null; upload = null;
                    return null;
                default:
                    what = "unknown control " + b.ToString("X2");
                    return new[] { Nak };
            }
        }

        byte[] Encrypted(byte[] p, byte[] key, out string what)
        {
            int n = p.Length;
            if (n >= 6 && p[0] == 0x02 && p[n - 1] == 0x03 && (p[2] | p[3] << 8) + 6 == n)
                return Frame(p.Skip(4).Take(n - 6).ToArray(), p[n - 2], key, out what);
            if (n == 258 && font != null)
            {
                int len = Math.Min(256, p[0] | p[1] << 8);
                font.Write(p, 2, len);
                what = "font block of " + len + " B";
                return new[] { Ack };
            }
            bool ascii = p.All(b => b >= 0x20 && b < 0x7F);
            if (n == 4 && !ascii)
            {
                font = new MemoryStream();
                what = "font length " + BitConverter.ToUInt32(p, 0);
                return new[] { Ack };
            }
            if (n < 16 && ascii)
            {
                written = null; upload = null; font = null;
                what = "mode string \"" + Encoding.ASCII.GetString(p) + "\"";
                return new[] { Ack };
            }
            what = null;
            return null;
        }

        byte[] Frame(byte[] payload, byte cs, byte[] key, out string what)
        {
            if ((byte)payload.Sum(b => b) != cs) { what = "frame with a bad checksum"; return new[] { Nak }; }
            if (payload.Length == 0)
            {
                upload = new Queue<byte[]>();
                foreach (var kv in blocks.Where(kv => kv.Key >= ProgramKey))
                    foreach (byte[] r in kv.Value) upload.Enqueue(DataReply(kv.Key, r, key));
                what = "start upload, " + upload.Count + " records";
                if (upload.Count > 0) return upload.Dequeue();
                upload = null;
                return new[] { End };
            }
            int code = payload[0];
            if (payload.Length == 4)
            {
                List<byte[]> list;
                what = "read code " + code;
                return blocks.TryGetValue(code, out list) && list.Count > 0 ? DataReply(code, list[0], key) : new[] { End };
            }
            int count = payload[2] | payload[3] << 8, size = count == 0 ? 0 : (payload.Length - 4) / count;
            what = "write code " + code + ", " + count + " record(s)";
            if (count == 0 || size * count != payload.Length - 4) return new[] { Nak };
            if (written == null) written = new HashSet<int>();
            if (written.Add(code)) blocks[code] = new List<byte[]>();
            for (int i = 0; i < count; i++) blocks[code].Add(payload.Skip(4 + i * size).Take(size).ToArray());
            return new[] { Ack };
        }

        /// <summary>An encrypted data reply: 02 44 lenLo lenHi | code 00 01 00 record | cs 03.</summary>
        static byte[] DataReply(int code, byte[] record, byte[] key)
        {
            byte[] payload = new byte[] { (byte)code, 0, 1, 0 }.Concat(record).ToArray();
            byte[] f = new byte[] { 0x02, 0x44, (byte)payload.Length, (byte)(payload.Length >> 8) }
                .Concat(payload).Concat(new[] { (byte)payload.Sum(b => b), (byte)0x03 }).ToArray();
            return Crypt(key, f, true);
        }

        /// <summary>AES-128-CBC, PKCS7, zero IV; null when the message does not decrypt.</summary>
        public static byte[] Crypt(byte[] key, byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = key;
                aes.IV = new byte[16];
                using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    try { return t.TransformFinalBlock(data, 0, data.Length); }
                    catch (CryptographicException) { return null; }
                }
            }
        }

        static byte[] Ascii(string s, int size)
        {
            byte[] r = new byte[size];
            byte[] b = Encoding.ASCII.GetBytes(s ?? "");
            Array.Copy(b, r, Math.Min(size, b.Length));
            return r;
        }

        /// <summary>RadioStandIn.exe [port] [model] [start-end MHz]: runs until Enter, Ctrl+C, or forever without a console.</summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            string[] band = (args.Length > 2 ? args[2] : "400-470").Split('-');
            using (Radio radio = new Radio(args.Length > 1 ? args[1] : "DR1000F", int.Parse(band[0]), int.Parse(band[1])) { Log = Console.Out })
            {
                radio.Start(port);
                Console.WriteLine("Radio stand-in on 127.0.0.1:{0}, model {1}, {2}-{3} MHz", radio.Port,
                    Encoding.ASCII.GetString(radio.Records(DeviceInfo)[0], 0, 8).TrimEnd('\0'), radio.StartMHz, radio.EndMHz);
                if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
