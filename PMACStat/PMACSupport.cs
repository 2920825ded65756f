using System;
using System.Globalization;
using PCOMMSERVERLib;

namespace PMACStat
{
    /// <summary>
    /// The link to the PMAC controller. Every call goes to the PComm32 device object, one command
    /// at a time, since the UI, DRO, I/O, gather and calibration threads all call in. With no
    /// device open nothing is sent and replies are empty.
    /// </summary>
    public static class PMACSupport
    {
        /// <summary>
        /// Motors 1 to 5; the value indexes <see cref="EncRes"/>.
        /// </summary>
        public enum PMACAxis
        {
            XAxis,
            YAxis,
            ZAxis,
            AAxis,
            Spindle
        }

        /// <summary>
        /// What <see cref="GetMachinePosition"/> reads for a motor.
        /// </summary>
        public enum GatherType
        {
            Actual,
            FollowingError,
            Velocity,
            Current
        }

        /// <summary>
        /// True while the device is open.
        /// </summary>
        public static bool IsAlive;

        /// <summary>
        /// The device number opened.
        /// </summary>
        public static int m_nDevice;

        /// <summary>
        /// Counts per unit for motors 1 to 6: the linear drives give 3072 counts/rev at 10 mm/rev,
        /// 1024 counts/mm, and the spindle 3072 counts/rev.
        /// </summary>
        public static double[] EncRes = { 1024.0, 1024.0, 1024.0, 1024.0, 3072.0, 1024.0 };

        /// <summary>
        /// Servo cycles per millisecond, 8388608 / I10, read from I10 when the device opens.
        /// </summary>
        public static double ServoUpdateRate = 8388608.0 / DefaultI10;

        private const double DefaultI10 = 1677937.0;
        private static readonly object m_Lock = new object();
        private static PmacDevice m_Device;

        public static int GetDeviceNum()
        {
            return m_nDevice;
        }

        /// <summary>
        /// Creates the device object.
        /// </summary>
        public static void DeviceInit()
        {
            if (m_Device == null)
            {
                m_Device = new PmacDevice();
            }
        }

        /// <summary>
        /// Opens device m_nDevice and reads I10 for <see cref="ServoUpdateRate"/>.
        /// </summary>
        /// <returns>Non-zero when the device opened.</returns>
        public static int OpenPMACDevice(out string[] names)
        {
            bool ok = false;
            names = new string[0];
            if (m_Device == null)
            {
                return 0;
            }
            lock (m_Lock)
            {
                m_Device.Open(m_nDevice, out ok);
            }
            IsAlive = ok;
            if (!ok)
            {
                return 0;
            }
            names = new string[] { string.Format("PMAC device {0:D}", m_nDevice) };
            GetResponse("I10", out string reply);
            double i10;
            if (!double.TryParse(reply, NumberStyles.Float, CultureInfo.InvariantCulture, out i10) || i10 == 0)
            {
                i10 = DefaultI10;
            }
            ServoUpdateRate = 8388608.0 / i10;
            return 1;
        }

        /// <returns>1 when the device was closed.</returns>
        public static int ClosePMACDevice()
        {
            if (m_Device == null)
            {
                return 0;
            }
            lock (m_Lock)
            {
                m_Device.Close(m_nDevice);
            }
            IsAlive = false;
            return 1;
        }

        public static void SelectDevice(int hwnd, out int dev, out bool ok)
        {
            dev = m_nDevice;
            ok = false;
            if (m_Device != null)
            {
                lock (m_Lock)
                {
                    m_Device.SelectDevice(hwnd, out dev, out ok);
                }
            }
        }

        public static void GetPMACType(out DEVPMACTYPE type)
        {
            type = DEVPMACTYPE.UNKNOWN;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetPmacType(m_nDevice, out type);
                }
            }
        }

        public static bool IsDPRAMAvailable()
        {
            bool available = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.DPRAvailable(m_nDevice, out available);
                }
            }
            return available;
        }

        public static void GetAsciiComm(out int mode)
        {
            mode = 0;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetAsciiComm(m_nDevice, out mode);
                }
            }
        }

        /// <summary>
        /// Joins the handlers to the device's download, interrupt and unsolicited events.
        /// </summary>
        public static void SetAllEvents(MessageEventHandler onMessage, ProgressEventHandler onProgress, ErrorEventHandler onError,
            InterruptEventHandler onInterrupt, UnsolicitedEventHandler onUnsolicited)
        {
            DeviceInit();
            m_Device.Message += onMessage;
            m_Device.Progress += onProgress;
            m_Device.Error += onError;
            m_Device.Interrupt += onInterrupt;
            m_Device.Unsolicited += onUnsolicited;
        }

        public static void GetResponse(string cmd)
        {
            GetResponse(cmd, out string reply);
        }

        /// <summary>
        /// Sends a command; the reply is the controller's text (values end with CR, errors are
        /// BEL ERRnnn CR), or "" with no device open.
        /// </summary>
        public static void GetResponse(string cmd, out string reply)
        {
            reply = "";
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetResponse(m_nDevice, cmd, out reply);
                }
            }
            reply = reply ?? "";
        }

        /// <summary>
        /// Sends a control character, e.g. 16 for ^P.
        /// </summary>
        public static void GetControlResponse(int ctrl, out string reply)
        {
            reply = "";
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetControlResponse(m_nDevice, ctrl, out reply);
                }
            }
            reply = reply ?? "";
        }

        public static void DPRGetShort(int offset, out int value, out bool ok)
        {
            short word = 0;
            ok = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.DPRGetShort(m_nDevice, offset, out word, out ok);
                }
            }
            value = word;
        }

        public static void DPRSetShort(int offset, short value, out bool ok)
        {
            ok = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.DPRSetShort(m_nDevice, offset, value, out ok);
                }
            }
        }

        public static void Upload(DEVUPLOAD what, out string text, out int length)
        {
            text = "";
            length = 0;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.Upload(m_nDevice, what, out text, out length);
                }
            }
            text = text ?? "";
        }

        public static void Download(string file, bool close, bool ctrlr, bool pmacst, bool checkSum, out bool ok)
        {
            ok = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.Download(m_nDevice, file, close, ctrlr, pmacst, checkSum, out ok);
                }
            }
        }

        public static bool GetDownloading()
        {
            bool downloading = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetDownloading(m_nDevice, out downloading);
                }
            }
            return downloading;
        }

        /// <summary>
        /// True while the rotary buffer is open (OPEN ROT until CLOSE).
        /// </summary>
        public static bool IsRotaryBufferOpen()
        {
            bool open = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetRotaryBufferOpen(m_nDevice, out open);
                }
            }
            return open;
        }

        public static bool IsRotaryBufferFull()
        {
            bool full = false;
            if (Connected())
            {
                lock (m_Lock)
                {
                    m_Device.GetRotaryBufferFull(m_nDevice, out full);
                }
            }
            return full;
        }

        /// <summary>
        /// Asks the controller for a motor's position, following error or velocity (#nP, #nF,
        /// #nV, in counts and counts per servo cycle) or its command output (Mn02); 0 when there
        /// is no numeric reply.
        /// </summary>
        public static double GetMachinePosition(PMACAxis axis, GatherType type)
        {
            int motor = (int)axis + 1;
            string cmd;
            switch (type)
            {
                case GatherType.FollowingError:
                    cmd = "#" + motor + "F";
                    break;
                case GatherType.Velocity:
                    cmd = "#" + motor + "V";
                    break;
                case GatherType.Current:
                    cmd = "M" + motor + "02";
                    break;
                default:
                    cmd = "#" + motor + "P";
                    break;
            }
            GetResponse(cmd, out string reply);
            double value;
            return double.TryParse(reply, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0.0;
        }

        /// <summary>
        /// Counts to inches; the inverse of <see cref="GetDServoFromInchUnit"/>.
        /// </summary>
        public static double GetInchFromDServoUnit(double counts, PMACAxis axis)
        {
            return counts / EncRes[(int)axis] / 25.4;
        }

        /// <summary>
        /// Inches to counts; the inverse of <see cref="GetInchFromDServoUnit"/>.
        /// </summary>
        public static double GetDServoFromInchUnit(double inches, PMACAxis axis)
        {
            return inches * 25.4 * EncRes[(int)axis];
        }

        private static bool Connected()
        {
            return IsAlive && m_Device != null;
        }
    }
}
