namespace PMACStat
{
    /// <summary>
    /// One step of the spindle current calibration: the averaged rpm, M505 readings and drive
    /// output current, and the constants worked out from them.
    /// </summary>
    public class CSpindleCurrent
    {
        public int RPM;
        public int M505Average;
        public int M505Minimum;
        public int M505Maximum;
        public double CurrentAverage;
        public double CurrentMinimum;
        public double CurrentMaximum;
        public double LoadConstant;
        public int RPMConstant;
    }
}
