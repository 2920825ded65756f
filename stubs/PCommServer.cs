// Plain stand-in for Delta Tau's PComm32 COM server (PCOMMSERVERLib) and the PMAC motion
// controller behind it, neither of which can be had here. It is a controller with no motion:
// it keeps I, M, P and Q variables, one position per motor, program buffers and a block of
// dual-port RAM words, answers the commands PMACStat sends in the controller's reply format,
// and prints each command it receives to standard output so a run can be followed. SAVE (and
// FSAVE) writes its I, P and Q variables to PMAC.sav in the working folder, and opening the
// device loads that file when it is there, as a controller loads what it saved when it starts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace PCOMMSERVERLib
{
    /// <summary>
    /// Controller states reported by <see cref="PmacDevice.GetPmacType"/>.
    /// </summary>
    public enum DEVPMACTYPE
    {
        UNKNOWN,
        ALIVE_AND_PP,
        UBUSY_PP
    }

    /// <summary>
    /// What an upload gathers; a non-zero field asks for that kind.
    /// </summary>
    public struct DEVUPLOAD
    {
        public short comp_tables;
        public short coord_sys;
        public short important_register;
        public short ivar;
        public short macro;
        public short motion;
        public short mvar;
        public short option_16;
        public short option_16e;
        public short plc;
        public short plcc;
        public short pvar;
        public short qvar;
        public short racro_ring_order;
        public short single_backup;
        public short user_backup;
    }

    public delegate void MessageEventHandler(int device, string message, bool linefeed);

    public delegate void ProgressEventHandler(int device, int percent);

    public delegate void ErrorEventHandler(int device, string fileName, int errorNumber, int lineNumber, string line);

    public delegate void InterruptEventHandler(int device, int interruptLevel);

    public delegate void UnsolicitedEventHandler(int device, string message);

    /// <summary>
    /// The device object: one controller, device number 0.
    /// </summary>
    public class PmacDevice
    {
        /// <summary>Lines the rotary buffer holds before it reports full.</summary>
        public const int RotaryBufferSize = 100;

        private const int MotorCount = 8;
        private const string ErrorReply = "\aERR003\r";
        private const string SaveFile = "PMAC.sav";

        private bool m_Open;
        private bool m_Downloading;
        private readonly Dictionary<char, SortedDictionary<int, double>> m_Vars = new Dictionary<char, SortedDictionary<int, double>>
        {
            { 'I', new SortedDictionary<int, double>() },
            { 'M', new SortedDictionary<int, double>() },
            { 'P', new SortedDictionary<int, double>() },
            { 'Q', new SortedDictionary<int, double>() }
        };
        private readonly double[] m_Position = new double[MotorCount + 1];
        private readonly Dictionary<string, List<string>> m_Buffers = new Dictionary<string, List<string>>();
        private string m_OpenBuffer;
        private double m_FeedOverride = 100.0;
        private readonly byte[] m_Dpr = new byte[0x4000];

        public event MessageEventHandler Message;
        public event ProgressEventHandler Progress;
        public event ErrorEventHandler Error;
#pragma warning disable 0067 // a controller with no motion raises no interrupts and sends nothing unasked
        public event InterruptEventHandler Interrupt;
        public event UnsolicitedEventHandler Unsolicited;
#pragma warning restore 0067

        public void Open(int device, out bool success)
        {
            m_Open = success = device == 0;
            if (m_Open && File.Exists(SaveFile))
            {
                foreach (string line in File.ReadAllLines(SaveFile))
                {
                    Match m = Regex.Match(line, @"^([IPQ])(\d+)=(\S+)$");
                    double value;
                    if (m.Success && TryValue(m.Groups[3].Value, out value))
                    {
                        m_Vars[m.Groups[1].Value[0]][int.Parse(m.Groups[2].Value)] = value;
                    }
                }
            }
        }

        public void Close(int device)
        {
            if (device == 0)
            {
                m_Open = false;
            }
        }

        /// <summary>
        /// Picks a device; there is only device 0.
        /// </summary>
        public void SelectDevice(int hwnd, out int device, out bool success)
        {
            device = 0;
            success = true;
        }

        public void GetPmacType(int device, out DEVPMACTYPE type)
        {
            type = !IsOpen(device) ? DEVPMACTYPE.UNKNOWN : m_Downloading ? DEVPMACTYPE.UBUSY_PP : DEVPMACTYPE.ALIVE_AND_PP;
        }

        public void DPRAvailable(int device, out bool available)
        {
            available = IsOpen(device);
        }

        /// <summary>
        /// The channel ASCII commands go over: 0, the bus (this controller has no other).
        /// </summary>
        public void GetAsciiComm(int device, out int mode)
        {
            mode = 0;
        }

        public void GetResponse(int device, string question, out string answer)
        {
            answer = IsOpen(device) ? Execute(question) : "";
        }

        /// <summary>
        /// Answers a control character: ^P, ^V and ^F give one line of motor values; ^A and ^K
        /// are taken without reply.
        /// </summary>
        public void GetControlResponse(int device, int question, out string answer)
        {
            answer = "";
            if (!IsOpen(device))
            {
                return;
            }
            Console.WriteLine("PMAC{0}> ^{1}", device, (char)('@' + question));
            switch (question)
            {
                case 1:
                case 11:
                    break;
                case 16:
                    answer = MotorLine(m_Position);
                    break;
                case 6:
                case 22:
                    // Nothing moves, so velocity and following error stay zero.
                    answer = MotorLine(new double[MotorCount + 1]);
                    break;
                default:
                    answer = ErrorReply;
                    break;
            }
        }

        public void DPRGetShort(int device, int offset, out short value, out bool success)
        {
            success = IsOpen(device) && offset >= 0 && offset < m_Dpr.Length - 1;
            value = success ? BitConverter.ToInt16(m_Dpr, offset) : (short)0;
        }

        public void DPRSetShort(int device, int offset, short value, out bool success)
        {
            success = IsOpen(device) && offset >= 0 && offset < m_Dpr.Length - 1;
            if (success)
            {
                BitConverter.GetBytes(value).CopyTo(m_Dpr, offset);
            }
        }

        public void GetRotaryBufferOpen(int device, out bool open)
        {
            open = IsOpen(device) && m_OpenBuffer == "ROT";
        }

        public void GetRotaryBufferFull(int device, out bool full)
        {
            full = IsOpen(device) && RotaryLines() >= RotaryBufferSize;
        }

        /// <summary>
        /// Returns the stored variables of the kinds asked for, one name=value a line.
        /// </summary>
        public void Upload(int device, DEVUPLOAD what, out string text, out int length)
        {
            StringBuilder sb = new StringBuilder();
            if (IsOpen(device))
            {
                AppendVars(sb, 'I', what.ivar);
                AppendVars(sb, 'M', what.mvar);
                AppendVars(sb, 'P', what.pvar);
                AppendVars(sb, 'Q', what.qvar);
            }
            text = sb.ToString();
            length = text.Length;
        }

        /// <summary>
        /// Sends each line of the file as a command (comments after ; or // dropped), raising a
        /// progress event per line, an error event for each line that errs and a message at the
        /// start and end. The flags only shape the real downloader's output and are not used.
        /// </summary>
        public void Download(int device, string fileName, bool close, bool ctrlr, bool pmacst, bool checkSum, out bool success)
        {
            success = false;
            if (!IsOpen(device))
            {
                return;
            }
            string[] lines = File.ReadAllLines(fileName);
            int errors = 0;
            m_Downloading = true;
            Message?.Invoke(device, "Downloading " + fileName, true);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = Regex.Replace(lines[i], "(;|//).*$", "").Trim();
                if (line.Length > 0)
                {
                    string reply = Execute(line);
                    if (reply.StartsWith("\a"))
                    {
                        errors++;
                        Error?.Invoke(device, fileName, int.Parse(reply.Substring(4, 3)), i + 1, lines[i]);
                    }
                }
                Progress?.Invoke(device, (i + 1) * 100 / lines.Length);
            }
            Message?.Invoke(device, string.Format("{0} lines downloaded, {1} errors", lines.Length, errors), true);
            m_Downloading = false;
            success = errors == 0;
        }

        public void GetDownloading(int device, out bool downloading)
        {
            downloading = m_Downloading;
        }

        private bool IsOpen(int device)
        {
            return m_Open && device == 0;
        }

        /// <summary>
        /// Runs one command line and returns the controller's reply: values end with CR, an
        /// unknown command answers BEL ERR003 CR, everything else answers nothing. While a buffer
        /// is open, everything but queries, PR, PE, % and CLOSE is stored in it.
        /// </summary>
        private string Execute(string command)
        {
            Console.WriteLine("PMAC0> {0}", command);
            string cmd = (command ?? "").Trim().ToUpperInvariant();
            Match m;
            if (cmd == "CLOSE")
            {
                m_OpenBuffer = null;
                return "";
            }
            if ((m = Regex.Match(cmd, @"^OPEN\s+(ROT|PLC\s*\d+|PROG\s*\d+)(\s+CLEAR)?$")).Success)
            {
                m_OpenBuffer = Regex.Replace(m.Groups[1].Value, @"\s+", " ");
                if (!m_Buffers.ContainsKey(m_OpenBuffer) || m.Groups[2].Success)
                {
                    m_Buffers[m_OpenBuffer] = new List<string>();
                }
                return "";
            }
            if (cmd == "PR")
            {
                return RotaryLines() + "\r";
            }
            if ((m = Regex.Match(cmd, @"^%(\d+(\.\d*)?)?$")).Success)
            {
                if (!m.Groups[1].Success)
                {
                    return Format(m_FeedOverride) + "\r";
                }
                m_FeedOverride = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                return "";
            }
            if ((m = Regex.Match(cmd, @"^([IMPQ])(\d+)$")).Success)
            {
                return Show(m.Groups[1].Value[0], int.Parse(m.Groups[2].Value)) + "\r";
            }
            if ((m = Regex.Match(cmd, @"^([IMPQ])(\d+)\.\.(\d+)$")).Success)
            {
                StringBuilder sb = new StringBuilder();
                for (int n = int.Parse(m.Groups[2].Value); n <= int.Parse(m.Groups[3].Value); n++)
                {
                    sb.Append(Show(m.Groups[1].Value[0], n)).Append('\r');
                }
                return sb.ToString();
            }
            if ((m = Regex.Match(cmd, @"^#(\d+)([PVF])$")).Success)
            {
                int motor = int.Parse(m.Groups[1].Value);
                if (motor < 1 || motor > MotorCount)
                {
                    return ErrorReply;
                }
                return Format(m.Groups[2].Value == "P" ? m_Position[motor] : 0.0) + "\r";
            }
            if (m_OpenBuffer != null && cmd != "PE")
            {
                m_Buffers[m_OpenBuffer].Add(command.Trim());
                return "";
            }
            if ((m = Regex.Match(cmd, @"^([IMPQ])(\d+)\s*=\s*(\S+)$")).Success)
            {
                double value;
                if (!TryValue(m.Groups[3].Value, out value))
                {
                    return ErrorReply;
                }
                m_Vars[m.Groups[1].Value[0]][int.Parse(m.Groups[2].Value)] = value;
                return "";
            }
            if ((m = Regex.Match(cmd, @"^#(\d+)(.*)$")).Success)
            {
                int motor = int.Parse(m.Groups[1].Value);
                string rest = m.Groups[2].Value;
                double value;
                if (motor < 1 || motor > MotorCount)
                {
                    return ErrorReply;
                }
                if (rest.StartsWith("J="))
                {
                    if (!TryValue(rest.Substring(2), out value))
                    {
                        return ErrorReply;
                    }
                    m_Position[motor] = value;
                }
                else if (rest == "HMZ")
                {
                    m_Position[motor] = 0.0;
                }
                else if (!Regex.IsMatch(rest, @"^(J[+\-/]|J:\*|HM|O-?\d+(\.\d*)?|K|A)?$"))
                {
                    return ErrorReply;
                }
                return "";
            }
            if (cmd == "SAVE" || cmd == "FSAVE")
            {
                StringBuilder sb = new StringBuilder();
                AppendVars(sb, 'I', 1);
                AppendVars(sb, 'P', 1);
                AppendVars(sb, 'Q', 1);
                File.WriteAllText(SaveFile, sb.ToString());
                return "";
            }
            // Motion and PLC commands a controller with no motion simply takes.
            if (Regex.IsMatch(cmd, @"^(M\d+->.*|(ENA|ENABLE|DIS|DISABLE)\s*PLC\s*[\d,]+|(&\d+)?([ABHKQRS]|B\d+(\.\d+)?R?)|&\d+)$"))
            {
                return "";
            }
            return ErrorReply;
        }

        private bool TryValue(string text, out double value)
        {
            Match m = Regex.Match(text.Trim().ToUpperInvariant(), @"^([IMPQ])(\d+)$");
            if (m.Success)
            {
                value = Read(m.Groups[1].Value[0], int.Parse(m.Groups[2].Value));
                return true;
            }
            long hex;
            if (text.StartsWith("$") && long.TryParse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hex))
            {
                value = hex;
                return true;
            }
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private double Read(char kind, int number)
        {
            double value;
            m_Vars[kind].TryGetValue(number, out value);
            return value;
        }

        /// <summary>
        /// A variable's value as the controller shows it: motor I-variables xx03, xx04, xx05 and
        /// xx24 hold addresses and bit fields and are shown in hex after a $.
        /// </summary>
        private string Show(char kind, int number)
        {
            int item = number % 100;
            if (kind == 'I' && number >= 100 && number < 3300 && (item == 3 || item == 4 || item == 5 || item == 24))
            {
                return "$" + ((long)Read(kind, number)).ToString("X");
            }
            return Format(Read(kind, number));
        }

        private void AppendVars(StringBuilder sb, char kind, short wanted)
        {
            if (wanted == 0)
            {
                return;
            }
            foreach (int number in m_Vars[kind].Keys)
            {
                sb.Append(kind).Append(number).Append('=').Append(Show(kind, number)).Append("\r\n");
            }
        }

        private int RotaryLines()
        {
            List<string> lines;
            return m_Buffers.TryGetValue("ROT", out lines) ? lines.Count : 0;
        }

        private static string MotorLine(double[] values)
        {
            string[] fields = new string[MotorCount];
            for (int i = 0; i < MotorCount; i++)
            {
                fields[i] = Format(values[i + 1]);
            }
            return string.Join(" ", fields) + "\r";
        }

        private static string Format(double value)
        {
            return value.ToString("0.##########", CultureInfo.InvariantCulture);
        }
    }
}
