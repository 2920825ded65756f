/*
 * Plain public fields with no behaviour. The defaults select axis 1 and jog step 3, with
 * incremental and hardware jogging off.
 */
namespace PMACStat
{
    class CDTJogHome
    {
        // Axis
        public int m_AxisSelected = 1;
        public int m_Direction;

        // Step
        public int m_JogStep = 3;
        public bool m_JogIncremental = false;
        public bool m_HWJogEnabled = false;
        public double m_IncrementalAmt = 0;

        public double m_ActualLocation;
    }
}
