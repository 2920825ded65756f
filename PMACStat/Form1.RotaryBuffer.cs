/*
 * Queries the motion controller over PMACSupport for the rotary buffer's state, splits the reply
 * into a label stored in m_buffer and a numeric position, and also holds the open-buffer warning
 * dialog and the form's disposal. GetRotaryBufferPosition returns 0 without querying when the link
 * is down, and -1 when the reply contains "ERR".
 */
#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using SpindleDriveCommComp;

#endregion

namespace PMACStat
{
    /// <summary>
    /// This is the main control form for the PMACStat utility.
    /// </summary>

    #region Main PMACStat Form

    public partial class Form1 : System.Windows.Forms.Form
    {
        #region PMAC Support Functions

        /// <summary>
        /// Returns the buffer position
        /// </summary>
        /// <returns></returns>
        private long GetRotaryBufferPosition()
        {
            if (PMACSupport.IsAlive == false)
            {
                return 0;
            }
            string buffer;
            // A reply such as "AB:123" yields m_buffer "AB" and a returned position of 123.
            PMACSupport.GetResponse("PE", out buffer);
            if (buffer.Contains("ERR"))
            {
                // The -1 return separates an error reply from the 0 returned for a dead link.
                m_buffer = "NB";
                return -1;
            }
            else
            {
                int index = buffer.IndexOf(":");
                m_buffer = buffer.Substring(0, index);
                return Convert.ToInt32(buffer.Substring(index + 1));
            }
        }

        private void RotaryBufferOpenMessage()
        {
            MessageBox.Show("Rotary buffer is Open. Tab Pages are deactivated until buffer is closed", "Rotary Buffer Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region main form destructor

        /// <summary>
        /// Finalize and dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
    #endregion
}
