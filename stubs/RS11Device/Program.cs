/*
 * Main cuts commands out of the incoming bytes by dropping anything before '@' and then using
 * Complete's length for each command letter, and Apply stores each one under the sync lock. The
 * background sender takes the same lock, so a line that is streamed or a query reply never mixes
 * with a half-applied setting. Each command is echoed with control bytes shown as \xNN, which is
 * the form the tests' log patterns match.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace RS11Device
{
    /// <summary>
    /// Stand-in for the RS11 engine-data interface at the far end of the serial cable (a pty made
    /// by socat). It takes the "@" commands byte by byte with their fixed argument lengths, keeps
    /// its settings, streams $PNOLA/$ERRPM/$PNOLF sentences computed from them, and answers "@?"
    /// and "@`" from them. Every command taken is printed on stdout as "> @...".
    /// Usage: mono RS11Device.exe DEVICE_PTY PROGRAM_PTY [SERIAL]
    /// </summary>
    class Program
    {
        static readonly string[] Fields = { "", "Oil Pres", "Oil Temp", "Cool Temp", "Cool Pres", "Fuel Pres", "Fuel Level", "Trans Pres",
            "Trans Temp", "Batt Amps", "Wtr Level", "Oil Level", "Alt Volts", "Rudder Pos", "Trim Tab", "<Off>" };
        static readonly string[] RapidFields = { "Boost Pres", "Tilt/Trim", "Boost Pres", "Tilt/Trim", "Batt Volts", "Batt Volts" };

        static readonly object sync = new object();
        static Stream output;
        static bool streaming = true;

        static string serial = "1234", address = "035", deviceInstance = "000", systemInstance = "00";
        static int[] instance = { 0, 1 };
        static string[] ppr = { "060", "000" }, ppl = { "0000", "0000" };
        static char[] side = { 'P', 'P', 'S', 'S', 'P', 'S' };
        static char[] field = { '0', '0', '0', '0', '0', 'F' };
        static string[] offset = { "+0000", "+0000", "+0000", "+0000", "+0000", "+0000" };
        static string[] mult = { "+045", "+001", "+045", "+001", "+100", "+000" };
        static string[] control = { "0-", "0-", "0-", "0-", "0-", "0-" };
        static int[] alarm = new int[6];
        static bool[] smoothing = new bool[6];
        static bool[] currentSource = new bool[4];
        static bool[,] sentence = new bool[10, 2];
        static string[,] capacity = { { "----", "----" }, { "----", "----" }, { "----", "----" } };
        static long[] engineSeconds = { 0, 0 };
        static string adcCorrection = "+0";
        static string[] eeprom = { "0;0.50;0;4.50;100;00", "0;0.50;0;4.50;100;00", "0;0.50;0;4.50;100;00",
            "0;0.50;0;4.50;100;00", "0;0.0;0;30.0;30;0", "0;0.0;0;30.0;30;0" };

        static void Main(string[] args)
        {
            if (args.Length > 2) serial = args[2];
            Stream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            // Holding the program's end open keeps socat alive when the program closes its port.
            var programEnd = new FileStream(args[1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(StreamSentences) { IsBackground = true }.Start();
            Console.WriteLine("RS11 stand-in ready, serial {0}", serial);

            var cmd = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (cmd.Length == 0 && b != '@')
                    continue;
                cmd.Append((char)b);
                if (Complete(cmd.ToString()))
                {
                    string c = cmd.ToString();
                    cmd.Clear();
                    Console.WriteLine("> " + Printable(c));
                    lock (sync) Apply(c);
                }
            }
            GC.KeepAlive(programEnd);
        }

        /// <summary>Whether the bytes so far make a whole command (they start with '@').</summary>
        static bool Complete(string c)
        {
            if (c.Length < 2) return false;
            char last = c[c.Length - 1];
            switch (c[1])
            {
                case '<': case '>': case '?': case '`': return true;
                case 'I': return c.Length == 3;
                case 'O': case 'C': case '_': return c.Length == 4;
                case '*': return c.Length == 4;
                case 'Q': case 'P': case 'S': case 'N': case 'D': case 'A': case '|': case '&': return c.Length == 5;
                case 'p': case 's': case '#': return c.Length == 6;
                case 'Y': return c.Length == 7;
                case 'X': case 'R': case '^': case '[': case ']': return c.Length == 8;
                case 'Z': return c.Length >= 5 && (last == '+' || last == '-');
                case 'm': return last == '\r';
                default: return true;
            }
        }

        static void Apply(string c)
        {
            int a = c.Length > 2 && c[2] >= '1' && c[2] <= '6' ? c[2] - '1' : 0;
            int s = c.Length > 2 && c[2] == 'S' ? 1 : 0;
            switch (c[1])
            {
                case '<': streaming = false; break;
                case '>': streaming = true; break;
                case '?': Send(QueryReply()); break;
                case '`': Send(EepromDump()); break;
                case 'I': case 'Q': int i = int.Parse(c.Substring(2)); instance[i % 2] = i; break;
                case 'P': case 'S': ppr[c[1] == 'S' ? 1 : 0] = c.Substring(2); break;
                case 'p': case 's': ppl[c[1] == 's' ? 1 : 0] = c.Substring(2); break;
                case 'N': sentence[c[2] - '0', c[3] == 'S' ? 1 : 0] = c[4] == '+'; break;
                case 'D': side[a] = c[3]; field[a] = c[4]; break;
                case 'X': offset[a] = c.Substring(3); break;
                case 'Y': mult[a] = c.Substring(3); break;
                case 'Z': control[a] = c.Substring(3); break;
                case 'A': alarm[a] = c[3] | c[4] << 8; break;
                case 'O': smoothing[a] = c[3] == '+'; break;
                case 'C': currentSource[(c[2] - '1') & 3] = c[3] == '+'; break;
                case 'R': engineSeconds[s] = long.Parse(c.Substring(3)) * 3600; break;
                case '^': case '[': case ']':
                    capacity["^[]".IndexOf(c[1]), s] = c[7] == 'r' ? "----" : c.Substring(3, 4); break;
                case '#': serial = c.Substring(2); break;
                case '*': adcCorrection = c.Substring(2); break;
                case '|': address = c.Substring(2); break;
                case '&': deviceInstance = c.Substring(2); break;
                case '_': systemInstance = c.Substring(2); break;
                case 'm': eeprom[a] = c.Substring(c.IndexOf(':') + 1).TrimEnd('\r', '>'); break;
            }
        }

        /// <summary>The reply to "@?", in the layout the program's query parsers read.</summary>
        static string[] QueryReply()
        {
            var r = new StringBuilder();
            r.AppendFormat("RS11 v3.50 #{0}\n", serial);
            r.AppendFormat("Inst {0:000}/{1:000}  Addr {2} Dev {3} Sys {4} ADC {5}\n", instance[0], instance[1], address, deviceInstance, systemInstance, adcCorrection);
            r.AppendFormat("[ppr {0}/{1}] [ppl {2}/{3}]\n", ppr[0], ppr[1], ppl[0], ppl[1]);
            for (int a = 0; a < 6; a++)
            {
                int f = Convert.ToInt32(field[a].ToString(), 16);
                r.AppendFormat("A{0}: {1} {2,-10} [D{0}{3}{4} X{5} Y{6} Z{7} O{8} L{9}]", a + 1, side[a] == 'S' ? "Stbd" : "Port",
                    f == 0 ? RapidFields[a] : Fields[f], side[a], field[a], offset[a], mult[a], control[a], smoothing[a] ? "+" : "-", alarm[a]);
                r.Append(a < 4 ? (currentSource[a] ? " (On)\n" : " (Off)\n") : "\n");
            }
            string[] names = { "Fuel ", "Water", "Oil  " };
            for (int k = 0; k < 3; k++)
                r.AppendFormat("{0} [ltr {1}/{2}]\n", names[k], capacity[k, 0], capacity[k, 1]);
            r.Append("\n");
            return r.ToString().Split('\n');
        }

        /// <summary>The reply to "@`": the six stored EEPROM records, as "@m" wrote them.</summary>
        static string[] EepromDump()
        {
            var lines = new string[7];
            for (int a = 0; a < 6; a++)
                lines[a] = string.Format("A{0}:{1}>", a + 1, eeprom[a]);
            lines[6] = "";
            return lines;
        }

        /// <summary>Sends lines with CRLF, a little apart, so the program reads each one in turn.</summary>
        static void Send(string[] lines)
        {
            foreach (string line in lines)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                output.Write(bytes, 0, bytes.Length);
                Thread.Sleep(30);
            }
        }

        /// <summary>Once a second while streaming: sense volts, then RPM for sides with a PPR, flow for sides with a PPL.</summary>
        static void StreamSentences()
        {
            var inv = CultureInfo.InvariantCulture;
            var random = new Random();
            for (long tick = 0; ; tick++)
            {
                lock (sync)
                {
                    if (streaming)
                    {
                        engineSeconds[0]++;
                        engineSeconds[1]++;
                        var pnola = new StringBuilder("$PNOLA");
                        for (int a = 0; a < 6; a++)
                            pnola.Append(",").Append((0.5 + 0.7 * a + 0.05 * Math.Sin(tick / 5.0 + a) + 0.01 * random.Next(3)).ToString("0.00", inv));
                        pnola.AppendFormat(",{0:x8},{1:x8}", engineSeconds[0], engineSeconds[1]);
                        var lines = new System.Collections.Generic.List<string> { pnola.ToString() };
                        for (int s = 0; s < 2; s++)
                            if (ppr[s] != "000")
                                lines.Add(string.Format("$ERRPM,E,{0},{1},0.0,A", instance[s], 2500 - 50 * s + random.Next(-20, 21)));
                        for (int s = 0; s < 2; s++)
                            if (ppl[s] != "0000")
                                lines.Add(string.Format("$PNOLF,{0},{1}", instance[s], 40 + 2 * s + random.Next(-2, 3)));
                        Send(lines.ToArray());
                    }
                }
                Thread.Sleep(1000);
            }
        }

        static string Printable(string c)
        {
            var p = new StringBuilder();
            foreach (char ch in c)
                p.Append(ch >= ' ' && ch < 127 ? ch.ToString() : string.Format("\\x{0:X2}", (int)ch));
            return p.ToString();
        }
    }
}
