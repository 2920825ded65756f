// Stand-in for the spindle drive's comm control (SpindleDriveCommComp.SpindleDriveComm), the
// link to the spindle drive that can't be had here. It is a plain control holding the drive's
// output current, m_Output, which stays 0 with no drive attached.
using System.Windows.Forms;

namespace SpindleDriveCommComp
{
    /// <summary>
    /// The spindle drive's comm control.
    /// </summary>
    public class SpindleDriveComm : UserControl
    {
        /// <summary>
        /// The drive's output current.
        /// </summary>
        public double m_Output;
    }
}
