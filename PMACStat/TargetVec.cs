using System;

namespace PMACStat
{
    /// <summary>
    /// One gathered reading for the X, Y, Z and A axes and the spindle (S).
    /// Binary-serialisable with CGatherData.
    /// </summary>
    [Serializable]
    public class TargetVec
    {
        private double m_X;
        private double m_Y;
        private double m_Z;
        private double m_A;
        private double m_S;

        public double GetX() { return m_X; }
        public double GetY() { return m_Y; }
        public double GetZ() { return m_Z; }
        public double GetA() { return m_A; }
        public double GetS() { return m_S; }

        public void SetX(double value) { m_X = value; }
        public void SetY(double value) { m_Y = value; }
        public void SetZ(double value) { m_Z = value; }
        public void SetA(double value) { m_A = value; }
        public void SetS(double value) { m_S = value; }

        /// <summary>
        /// Copies all five values from src.
        /// </summary>
        public void Copy(TargetVec src)
        {
            m_X = src.m_X;
            m_Y = src.m_Y;
            m_Z = src.m_Z;
            m_A = src.m_A;
            m_S = src.m_S;
        }
    }
}
