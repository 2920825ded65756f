/*
 * Builds a small fixed-size warning dialog in code, with the message in a label above a centred OK
 * button. When it is shown with ShowDialog, clicking OK or pressing Enter closes it with
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PMACStat
{
    /// <summary>
    /// A small dialog showing a warning with an OK button.
    /// </summary>
    public class WarningMessage : Form
    {
        public WarningMessage(string message, string caption)
        {
            Label label = new Label();
            Button butOK = new Button();

            label.Location = new Point(12, 12);
            label.Size = new Size(340, 80);
            label.Text = message;

            // X of 142 centres the 80-pixel button in the 364-pixel client width: (364 - 80) / 2 =
            // 142.
            butOK.Location = new Point(142, 100);
            butOK.Size = new Size(80, 25);
            butOK.Text = "OK";
            butOK.DialogResult = DialogResult.OK;

            this.Text = caption;
            this.ClientSize = new Size(364, 137);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = butOK;
            this.Controls.Add(label);
            this.Controls.Add(butOK);
        }
    }
}
