// Stand-in for the alarm panel that the Programming Tool programs (a device these machines lack).
// It keeps the panel's files in <folder>/system (version.txt, config.xml, pswds.xml, Oprs.xml, eventlog.txt),
// seeded from the set beside this exe, and acts as the remote panel: a TCP client to 127.0.0.1:<port> that
// answers the program's MTGPRSV commands from its own state. With --local it only seeds the folder (e.g. a
// mounted tmpfs that the program takes for the panel's USB drive) and exits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Panel
{
    public static class Program
    {
        private static readonly byte[] Som = Encoding.ASCII.GetBytes("MTGPRSV");
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        private static string m_System;                         // <folder>/system: the panel's file store
        private static byte m_Arming;                           // 0 disarmed, 1 away, 2 home, 3 partial
        private static uint m_Bypass;                           // bit 0 = zone 1
        private static TimeSpan m_ClockOffset;                  // panel clock = PC clock + offset
        private static int m_DateTimeFormat;                    // bits as last set by the program
        private static Dictionary<string, byte[]> m_Staged;     // files written in the open programming session
        private static int m_Sequence;
        private static bool m_CloseLink;                        // the panel ends the link after the reply: a restart or a disarm

        public static int Main(string[] args)
        {
            string folder = null, config = "108", code = null;
            int port = 8888;
            bool local = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--config": config = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--code": code = args[++i]; break;
                    case "--local": local = true; break;
                    default: folder = args[i]; break;
                }
            }
            if (folder == null)
            {
                Console.Error.WriteLine("usage: mono Panel.exe <folder> [--config 100|103|108] [--port 8888] [--code 1234] [--local]");
                return 2;
            }

            m_System = Path.Combine(folder, "system");
            if (!Seed(config, code))
            {
                return 1;
            }
            if (local)
            {
                return 0;
            }

            Console.WriteLine("Panel " + folder + ": connecting to 127.0.0.1:" + port);
            while (true)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect("127.0.0.1", port);
                        Console.WriteLine("Connected");
                        Serve(client.GetStream());
                        Console.WriteLine("Connection closed");
                    }
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                Thread.Sleep(1000);
            }
        }

        // Copies the files of set <config> that the folder lacks; --code stores the remote access code.
        private static bool Seed(string config, string code)
        {
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed");
            Directory.CreateDirectory(m_System);
            string[,] files = { { "version" + config + ".txt", "version.txt" }, { "config.xml", "config.xml" }, { "pswds.xml", "pswds.xml" }, { "Oprs.xml", "Oprs.xml" } };
            for (int i = 0; i < files.GetLength(0); i++)
            {
                string target = StorePath(files[i, 1]);
                if (!File.Exists(target))
                {
                    string source = Path.Combine(seed, files[i, 0]);
                    if (!File.Exists(source))
                    {
                        Console.Error.WriteLine("No seed file " + source);
                        return false;
                    }
                    File.Copy(source, target);
                }
            }
            if (code != null)
            {
                XmlDocument pswds = LoadXml("pswds.xml");
                pswds.SelectSingleNode("Passwords/RemoteAccessCode").InnerText = Scramble(code);
                pswds.Save(StorePath("pswds.xml"));
            }
            return true;
        }

        // A file name as the program sends it (\system\config.xml, config.xml, ...) maps by its base name,
        // ignoring case, to one file of the store.
        private static string StorePath(string name)
        {
            string baseName = name.Substring(name.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            foreach (string file in Directory.GetFiles(m_System))
            {
                if (string.Equals(Path.GetFileName(file), baseName, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            return Path.Combine(m_System, baseName);
        }

        private static XmlDocument LoadXml(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(StorePath(name));
            return doc;
        }

        // Panel password scrambling: character i rotated right by i % 8, XOR 0xA5, two hex digits.
        private static string Scramble(string text)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                int c = text[i] & 0xFF, r = i % 8;
                sb.Append(((((c >> r) | (c << (8 - r))) & 0xFF) ^ 0xA5).ToString("X2"));
            }
            return sb.ToString();
        }

        private static string Unscramble(string hex)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                int v = Convert.ToInt32(hex.Substring(i, 2), 16) ^ 0xA5, r = (i / 2) % 8;
                sb.Append((char)(((v << r) | (v >> (8 - r))) & 0xFF));
            }
            return sb.ToString();
        }

        private static string RemoteAccessCode()
        {
            string text = LoadXml("pswds.xml").SelectSingleNode("Passwords/RemoteAccessCode").InnerText.Trim();
            return text == "\"\"" ? string.Empty : Unscramble(text);
        }

        private static DateTime Clock()
        {
            return DateTime.Now + m_ClockOffset;
        }

        private static void Log(string text)
        {
            Console.WriteLine("  " + text);
            File.AppendAllText(StorePath("eventlog.txt"), Clock().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + text + "\r\n");
        }

        private static int Hex(string text)
        {
            return int.Parse(text, NumberStyles.HexNumber);
        }

        // CRC-16/ARC (reflected polynomial 0xA001, initial value 0), as the program computes it.
        private static int Crc16(byte[] data)
        {
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        private static void Serve(NetworkStream stream)
        {
            List<byte> received = new List<byte>();
            byte[] chunk = new byte[4096];
            int count;
            while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    received.Add(chunk[i]);
                }
                byte[] payload;
                string sequence;
                while ((payload = NextFrame(received, out sequence)) != null)
                {
                    byte[] reply;
                    try
                    {
                        reply = Handle(payload, sequence);
                    }
                    catch (Exception e)    // e.g. a config.xml that no longer parses: the operation fails
                    {
                        Console.WriteLine("  failed: " + e.Message);
                        reply = Frame("62" + sequence, null);
                    }
                    if (reply != null)
                    {
                        stream.Write(reply, 0, reply.Length);
                    }
                    if (m_CloseLink)
                    {
                        m_CloseLink = false;
                        return;
                    }
                }
            }
        }

        // Frame: "MTGPRSV", type (2), sequence (2), control (2), account (8), length (6 hex), then length bytes.
        private static byte[] NextFrame(List<byte> received, out string sequence)
        {
            sequence = null;
            int start = -1;
            for (int i = 0; i + Som.Length <= received.Count && start < 0; i++)
            {
                int j = 0;
                while (j < Som.Length && received[i + j] == Som[j])
                {
                    j++;
                }
                if (j == Som.Length)
                {
                    start = i;
                }
            }
            if (start < 0 || received.Count < start + 27)
            {
                return null;
            }
            string header = Encoding.ASCII.GetString(received.GetRange(start + 7, 20).ToArray());
            int length = Hex(header.Substring(14, 6));
            if (received.Count < start + 27 + length)
            {
                return null;
            }
            byte[] payload = received.GetRange(start + 27, length).ToArray();
            received.RemoveRange(0, start + 27 + length);
            sequence = header.Substring(2, 2);
            return header.Substring(0, 2) == "80" ? payload : new byte[0];
        }

        private static byte[] Frame(string text, byte[] raw)
        {
            byte[] body = Latin1.GetBytes(text);
            int length = body.Length + (raw == null ? 0 : raw.Length);
            m_Sequence = m_Sequence % 255 + 1;
            MemoryStream ms = new MemoryStream();
            byte[] header = Encoding.ASCII.GetBytes("MTGPRSV80" + m_Sequence.ToString("X2") + "0200000000" + length.ToString("X6"));
            ms.Write(header, 0, header.Length);
            ms.Write(body, 0, body.Length);
            if (raw != null)
            {
                ms.Write(raw, 0, raw.Length);
            }
            return ms.ToArray();
        }

        private static byte[] FileReply(string name, byte[] content)
        {
            return Frame("41" + name.Length.ToString("X2") + name + content.Length.ToString("X8"), content);
        }

        private static byte[] Handle(byte[] payload, string sequence)
        {
            if (payload.Length < 2)
            {
                return null;
            }
            string text = Latin1.GetString(payload);
            int command = Hex(text.Substring(0, 2));
            string data = text.Substring(2);
            Console.WriteLine("< " + command.ToString("X2") + " " + (command == 0x41 ? data.Substring(2, Hex(data.Substring(0, 2))) : data));
            bool ok = true;
            switch (command)
            {
                case 0x00: // remote access with the access code
                    ok = data.Substring(2, Hex(data.Substring(0, 2))) == RemoteAccessCode();
                    Log(ok ? "Remote access granted" : "Remote access refused: wrong access code");
                    return Frame((ok ? "63" : "64") + sequence, null);
                case 0x01: m_Arming = 0; Log("Disarmed"); m_CloseLink = IsConfig("108"); break;   // a CONFIG 108 panel ends the link
                case 0x02: m_Arming = 1; Log("Armed away"); break;
                case 0x03: m_Arming = 2; Log("Armed home"); break;
                case 0x04: m_Arming = 3; Log("Armed partial"); break;
                case 0x05: Log("Remote access closed"); return null;   // the program closes the socket
                case 0x06: m_Bypass = (uint)Hex(data.Substring(0, 8)); Log("Zone bypass set to " + m_Bypass.ToString("X8")); break;
                case 0x11: return Frame(Status(), null);
                case 0x13:
                case 0x17: return Frame(StatusExtended(), null);
                case 0x15: return Frame(GlobalOptions(), null);
                case 0x16: SetGlobalOptions(data); break;
                case 0x21: Log("Siren stopped"); break;
                case 0x22: Log("Communication stopped"); break;
                case 0x32: m_Staged = new Dictionary<string, byte[]>(); Log("Programming mode entered"); return null;
                case 0x33:
                case 0x35: // commit (0x33: and reconnect; the panel always reconnects when the program listens again)
                    ok = m_Staged != null;
                    if (ok)
                    {
                        foreach (KeyValuePair<string, byte[]> file in m_Staged)
                        {
                            File.WriteAllBytes(StorePath(file.Key), file.Value);
                        }
                        Log("Programming committed (" + m_Staged.Count + " files)");
                        m_Staged = null;
                    }
                    break;
                case 0x34: m_Staged = null; Log("Programming aborted"); return null;
                case 0x41: ok = WriteFile(payload, data); break;
                case 0x42:
                    {
                        string name = data.Substring(2, Hex(data.Substring(0, 2)));
                        string path = StorePath(name);
                        return FileReply(name, File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
                    }
                case 0x43: File.Delete(StorePath("eventlog.txt")); break;
                case 0x44:
                    {
                        string path = StorePath("eventlog.txt");
                        return FileReply("eventlog.txt", File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
                    }
                case 0x51:
                    {
                        DateTime set = new DateTime(2000 + Hex(data.Substring(10, 4)), Hex(data.Substring(8, 2)), Hex(data.Substring(6, 2)),
                                                    Hex(data.Substring(0, 2)), Hex(data.Substring(2, 2)), Hex(data.Substring(4, 2)));
                        m_ClockOffset = set - DateTime.Now;
                        m_DateTimeFormat = Hex(data.Substring(14, 2));
                        Log("Time and date set (format " + m_DateTimeFormat + ")");
                        break;
                    }
                default: ok = false; break;
            }
            return Frame((ok ? "61" : "62") + sequence, null);
        }

        // 0x41 data: NN name, CCCC CRC16 of the contents, LLLLLL size, raw contents.
        private static bool WriteFile(byte[] payload, string data)
        {
            int nameLength = Hex(data.Substring(0, 2));
            string name = data.Substring(2, nameLength);
            int crc = Hex(data.Substring(2 + nameLength, 4));
            int size = Hex(data.Substring(6 + nameLength, 6));
            int offset = 2 + 12 + nameLength;
            byte[] content = new byte[payload.Length - offset];
            Array.Copy(payload, offset, content, 0, content.Length);
            if (content.Length != size || Crc16(content) != crc)
            {
                Log("File " + name + " refused: size or CRC mismatch");
                return false;
            }
            if (m_Staged != null)
            {
                m_Staged[name] = content;
            }
            else
            {
                File.WriteAllBytes(StorePath(name), content);
                // A CONFIG 100 panel has no programming session: it restarts once the program has sent pswds.xml.
                m_CloseLink = IsConfig("100") && StorePath(name) == StorePath("pswds.xml");
            }
            Log("File " + name + " written" + (m_CloseLink ? ", restarting" : string.Empty));
            return true;
        }

        private static uint ConfigValue(XmlDocument config, string path)
        {
            uint value;
            uint.TryParse(config.SelectSingleNode(path).InnerText, out value);
            return value;
        }

        // Time fields as two hex digits each.
        private static string X2(int value)
        {
            return value.ToString("X2");
        }

        // 0x12: arming, bypass mask (8), 8 unused, hh mm ss DD MM, 2 unused, year - 2000.
        private static string Status()
        {
            DateTime now = Clock();
            return "12" + X2(m_Arming) + m_Bypass.ToString("X8") + "00000000" + X2(now.Hour) + X2(now.Minute) + X2(now.Second)
                 + X2(now.Day) + X2(now.Month) + "00" + X2(now.Year - 2000);
        }

        // 0x18: arming, mm hh ss DD MM, unused, year - 2000, system status, GSM bar, 30 zones x (status, bar, level),
        // then for CONFIG 108 panels active SIM, SIM mode, SIM1 and SIM2 status.
        private static string StatusExtended()
        {
            DateTime now = Clock();
            uint enabled = ConfigValue(LoadXml("config.xml"), "Configuration/System/GenSettings/ZoneEnable");
            StringBuilder sb = new StringBuilder("18" + X2(m_Arming) + X2(now.Minute) + X2(now.Hour) + X2(now.Second)
                 + X2(now.Day) + X2(now.Month) + "00" + X2(now.Year - 2000) + "04" + "04");
            for (int zone = 0; zone < 30; zone++)
            {
                bool on = (enabled & (1u << zone)) != 0;
                int status = (on ? 1 : 0) | ((m_Bypass & (1u << zone)) != 0 ? 2 : 0);
                sb.Append(X2(status) + (on ? "03" : "00") + (on ? "C4" : "00"));
            }
            if (IsConfig("108"))
            {
                sb.Append("00" + "01" + "00" + "01");
            }
            return sb.ToString();
        }

        private static bool IsConfig(string config)
        {
            return File.ReadAllText(StorePath("version.txt")).ToUpperInvariant().Contains("CONFIG:" + config);
        }

        // 0x16: system option bits 0..2 of GenSettings/Opt as 00/01 pairs, then the user-enable mask (UsrAccEn).
        private static string GlobalOptions()
        {
            XmlDocument config = LoadXml("config.xml");
            uint options = ConfigValue(config, "Configuration/System/GenSettings/Opt");
            return "16" + X2((int)options & 1) + X2((int)(options >> 1) & 1) + X2((int)(options >> 2) & 1)
                 + X2((int)ConfigValue(config, "Configuration/System/GenSettings/UsrAccEn"));
        }

        private static void SetGlobalOptions(string data)
        {
            XmlDocument config = LoadXml("config.xml");
            uint options = ConfigValue(config, "Configuration/System/GenSettings/Opt") & ~7u;
            for (int bit = 0; bit < 3; bit++)
            {
                options |= data[2 * bit + 1] == '1' ? 1u << bit : 0;
            }
            config.SelectSingleNode("Configuration/System/GenSettings/Opt").InnerText = options.ToString();
            config.SelectSingleNode("Configuration/System/GenSettings/UsrAccEn").InnerText = ((uint)Hex(data.Substring(6))).ToString();
            config.Save(StorePath("config.xml"));
            Log("Global options set");
        }
    }
}
