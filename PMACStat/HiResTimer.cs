using System.Diagnostics;

namespace PMACStat
{
    /// <summary>
    /// High-resolution clock for the gather thread: Value / Frequency is the time in seconds.
    /// </summary>
    public class HiResTimer
    {
        /// <summary>
        /// Ticks per second.
        /// </summary>
        public long Frequency
        {
            get
            {
                return Stopwatch.Frequency;
            }
        }

        /// <summary>
        /// Current tick count.
        /// </summary>
        public long Value
        {
            get
            {
                return Stopwatch.GetTimestamp();
            }
        }
    }
}
