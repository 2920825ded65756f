namespace PMACStat
{
    /// <summary>
    /// Words of the controller's dual-port RAM that the gather reads and writes, through
    /// <see cref="PMACSupport.DPRGetShort"/> and <see cref="PMACSupport.DPRSetShort"/>.
    /// </summary>
    public static class DPRAM
    {
        // Byte offsets of the words in dual-port RAM.
        public const int RunModeOffset = 0x80;
        public const int StopContinueOffset = 0x82;
        public const int IsOKToGatherOffset = 0x84;
        public const int SpindleForwardOffset = 0x86;
        public const int SpindleReverseOffset = 0x88;
        public const int SpindleAgreeOffset = 0x8A;
        public const int SpindleOrientOffset = 0x8C;

        /// <summary>
        /// True while the controller is in run mode.
        /// </summary>
        public static bool RunMode
        {
            get { return Read(RunModeOffset) != 0; }
        }

        /// <summary>
        /// True while the program continues (not stopped).
        /// </summary>
        public static bool StopContinue
        {
            get { return Read(StopContinueOffset) != 0; }
        }

        /// <summary>
        /// Set when a new record may be gathered.
        /// </summary>
        public static bool IsOKToGather
        {
            get { return Read(IsOKToGatherOffset) != 0; }
            set { PMACSupport.DPRSetShort(IsOKToGatherOffset, (short)(value ? 1 : 0), out bool ok); }
        }

        public static int SpindleForward
        {
            get { return Read(SpindleForwardOffset); }
        }

        public static int SpindleReverse
        {
            get { return Read(SpindleReverseOffset); }
        }

        public static int SpindleAgree
        {
            get { return Read(SpindleAgreeOffset); }
        }

        public static int SpindleOrient
        {
            get { return Read(SpindleOrientOffset); }
        }

        private static int Read(int offset)
        {
            PMACSupport.DPRGetShort(offset, out int value, out bool ok);
            return value;
        }
    }
}
