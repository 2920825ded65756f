/*
 * Keeps a PMAC motion controller's motor, coordinate-system and servo I-variables in step with the
 * motor tab's controls, and runs the form's connection, command console, backup, download and
 * batch handlers. Edits go from the controls into the shared IVARS, IVARS_CS1 and IVARS_SRVO
 * arrays (GetIVarLabels), out to the controller as text assignments (SetPMACIVars), and back onto
 * the controls (UpdateIVarLabels). The timer1 tick polls status and indicators while connected,
 * and is paused during upload and download so its traffic does not interleave with those
 * transfers. Form closing stops the three worker threads before any cleanup commands go to the
 * device.
 */
using System;
using System.Collections.Generic; // We have to used collections
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using ZedGraph;
using RenvoMex.IndustrialCtrls.Leds;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using SpindleDriveCommComp;

using PCOMMSERVERLib;

namespace PMACStat
{
    /// <summary>
    /// WinPMacStat is the primary form for PMAC Diagnostics, Jogging and general use.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Writes every motor, coordinate-system and servo I-variable for the 1-based motor number
        /// to the controller, one assignment command per variable, then refreshes the controls. It
        /// writes nothing if the device is not alive, the rotary buffer is open, or any of the
        /// three cached arrays for this motor has no values yet.
        /// </summary>
        private void SetPMACIVars(decimal motor)
        {
            string str;
            uint i;

            // Without these early returns, assignments could be sent while a program streams
            // through the rotary buffer, or arrays never filled from the controller could be sent.
            if (!PMACSupport.IsAlive || IsRotaryBufferOpen())
                return;

            // The motor number is 1-based; IVARS and IVARS_SRVO are indexed from 0, so motor 1
            // uses element 0.
            if (!IVARS[(int)(motor) - 1].HasValues)
                return;

            if (!IVARS_CS1.HasValues)
                return;

            if (!IVARS_SRVO[(int)(motor) - 1].HasValues)
                return;

            //start with grabbing the data from GUI
            GetIVarLabels(motor);

            //set ivars for motor
            for(i=0; i<motorParam.Length; i++)
            {
                //set value on PMAC: I(motor)(xyy)=xyy.value
                str = setIVarString(motor, motorParam[i]);
                // Entries 12 and 17 of motorParam are scaled before sending. Worked example with
                // an encoder resolution of 1024 and a stored value of 100: inch mode gives 100 *
                // 25.4 / 60000 * 1024 = 43.35, metric mode gives 100 / 60000 * 1024 = 1.71, both
                // rounded to two decimals.
                if (i == 12 || i == 17)
                {
                    //These ivars need to be converted from ipm to cts/s
                    //Coupled with the fact we're updating them on metric/inch change
                    //We need to convert ipm to cts/s
                    //ivar -> ipm/25.4 = mmpm
                    //mmpm * (60000ms/min) * (cts/mm) = cts/sec
                    //For Mitsubishi 3072cts/rev and 10mm/rev = 1024cts/mm
                    if (!m_InchMetric)
                        str += "=" + Math.Round((Convert.ToDouble(IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])]) * 25.4 / 60000 * PMACSupport.EncRes[(int)motor - 1]), 2).ToString();
                    else
                        str += "=" + Math.Round((Convert.ToDouble(IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])]) / 60000 * PMACSupport.EncRes[(int)motor - 1]), 2).ToString();
                }
                else
                    str += "=" + IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])];

                // The reply is not examined, so a rejected assignment does not stop the loop.
                PMACSupport.GetResponse(str);
            }

            //Set ivar 124 for motor
            str = setIVarString(motor, 24);
            // x24 was just rebuilt by GetIVarLabels as "$" plus hex digits, so it goes out in the
            // controller's hex notation.
            str += "=" + IVARS[(int)(motor) - 1].x24;
            PMACSupport.GetResponse(str);

            //Set ivar 190 for motor
            str = setIVarString(motor, 90);
            // x90 holds "1" or "0" from the jog-speed-for-rapid checkbox.
            str += "=" + IVARS[(int)(motor) - 1].x90;
            PMACSupport.GetResponse(str);

            //set M7324
            str = "M7324=" + IVARS_CS1.M7324;
            // M7324 is not an I-variable, so it is sent by name rather than through setIVarString.
            PMACSupport.GetResponse(str);

            //set cs ivars
            for (i = 0; i < csParam.Length; i++)
            {
                // Coordinate-system variables use m_CSNumber, not the motor number, so every
                // motor's write also rewrites the same coordinate-system values.
                str = setCSIVarString(m_CSNumber, csParam[i]);
                // Entries 4 and 7 of csParam are multiplied by 25.4 in inch mode and rounded to a
                // whole number, e.g. 10 becomes 254; in metric mode the text is sent unchanged.
                if (i == 4 || i == 7)
                {
                    //Make sure these are set correctly.
                    if (!m_InchMetric)
                        str += "=" + Convert.ToInt32((Convert.ToDouble(IVARS_CS1.sxYY[(int)(csParam[i])]) * 25.4));
                    else
                        str += "=" + IVARS_CS1.sxYY[(int)(csParam[i])];
                }
                else
                    str += "=" + IVARS_CS1.sxYY[(int)(csParam[i])];

                PMACSupport.GetResponse(str);
            }

            //set srvo ivars here
            uint servoIC = ((uint)(motor) > 4) ? (uint)1 : (uint)0;
            // Motors 1 to 4 use servo IC 0 and motors 5 to 8 use IC 1, with the channel as (motor
            // - 1) % 4 + 1. Motor 6 gives IC 1, channel 2, so the commands are "I7120=" and
            // "I7126="; motor 3 gives "I7030=" and "I7036=".
            str = "I7" + servoIC.ToString() + ((motor - 1) % 4 + 1) + "0=" + IVARS_SRVO[((int)motor) - 1].n0;
            PMACSupport.GetResponse(str);
            str = "I7" + servoIC.ToString() + ((motor - 1) % 4 + 1) + "6=" + IVARS_SRVO[((int)motor) - 1].n6;
            PMACSupport.GetResponse(str);

            // GetPMACIVars runs before UpdateIVarLabels so the controls are repainted from the
            // arrays after the writes, not left showing the typed text.
            GetPMACIVars(motor);
            UpdateIVarLabels(motor);
        }

        /// <summary>
        /// Update the values on the form in the motor tabsheet.
        /// </summary>
        private void UpdateIVarLabels(decimal motor)
        {
            // Copies the cached I-variable strings for the 1-based motor onto the motor tab, the
            // reverse of GetIVarLabels.
            long ix24;

            //Ivar 0
            Settings00.Checked = (IVARS[(int)(motor) - 1].xYY[0] == "0") ? false : true;

            //Ivar90
            cbJogSpeedForRapid.Checked = (IVARS[(int)(motor) - 1].x90 == "0") ? false : true;

            //Ivar024
            if (IVARS[(int)(motor) - 1].x24.Length == 0)
                ix24 = 0;
            else
                ix24 = Int64.Parse(IVARS[(int)(motor) - 1].x24.Substring(1), System.Globalization.NumberStyles.HexNumber);
            // x24 is expected to begin with a one-character prefix such as "$", which Substring(1)
            // drops before the hex parse. "$12C001" gives 0x12C001, which has all three bits below
            // set, so all three checkboxes become checked. An empty x24 counts as 0 and clears
            // them.
            if ((ix24 & 0x20000) == 0x20000)
                cbOvertravelDis.Checked = true;
            else
                cbOvertravelDis.Checked = false;
            if ((ix24 & 0x8000) == 0x8000)
                cbDPLimitEna.Checked = true;
            else
                cbDPLimitEna.Checked = false;
            if ((ix24 & 0x4000) == 0x4000)
                cbContinueOnDP.Checked = true;
            else
                cbContinueOnDP.Checked = false;

            //Ivar7324/5.
            M7324OTDisable.Checked = (IVARS_CS1.M7324 == "0") ? false : true;

            //The first three motor ivars are shown in hex
            for (int i = 1; i < 4; i++)
            {
                // motorParam entries 1 to 3 are displayed in hex. A value without a leading '$' is
                // converted and the "$" form is stored back into IVARS, e.g. "255" becomes "$FF",
                // so the next write sends hex.
                if (IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])][0] != '$')
                    IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])] = "$" + ToHexString(IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])]);

                // Text box i - 1 pairs with motorParam[i] because motorParam[0] is shown by the
                // Settings00 checkbox, not a text box.
                m_IVarsTextBox[i - 1].Text = IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])];
            }

            for (int i = 4; i < motorParam.Length; i++)
            {
                m_IVarsTextBox[i - 1].Text = IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])];
            }

            //Set CS ivars
            for (int i = 0; i < csParam.Length; i++)
            {
                // Coordinate-system text boxes start at m_CSTBIndex in the same m_IVarsTextBox
                // array, in csParam order.
                m_IVarsTextBox[i + m_CSTBIndex].Text = IVARS_CS1.sxYY[(int)(csParam[i])];
            }

            // The two servo boxes sit at m_SrvoTBIndex and the next index, holding n0 and n6.
            m_IVarsTextBox[m_SrvoTBIndex].Text = IVARS_SRVO[(int)(motor) - 1].n0;
            m_IVarsTextBox[m_SrvoTBIndex + 1].Text = IVARS_SRVO[(int)(motor) - 1].n6;
        }

        /// <summary>
        /// Reads the motor tab's controls into the cached arrays for the 1-based motor, using the
        /// same index layout as UpdateIVarLabels, so the two must be changed together. Text is
        /// stored exactly as typed, with no validation.
        /// </summary>
        private void GetIVarLabels(decimal motor)
        {
            // Checkbox values become the strings "1" and "0", matching the comparisons with "0" in
            // UpdateIVarLabels.
            IVARS[(int)(motor) - 1].xYY[0] = (Settings00.Checked) ? "1" : "0";
            IVARS[(int)(motor) - 1].x24 = "$" + buildIx24(motor);
            IVARS[(int)(motor) - 1].x90 = (cbJogSpeedForRapid.Checked) ? "1" : "0";
            IVARS_CS1.M7324 = (M7324OTDisable.Checked) ? "1" : "0";

            // The loop starts at 1 because entry 0 was taken from Settings00 above.
            for (int i = 1; i < motorParam.Length; i++)
            {
                IVARS[(int)(motor) - 1].xYY[(int)(motorParam[i])] = m_IVarsTextBox[i - 1].Text;
            }

            //Get CS ivars
            for (int i = 0; i < csParam.Length; i++)
            {
                IVARS_CS1.sxYY[(int)(csParam[i])] = m_IVarsTextBox[i + m_CSTBIndex].Text;
            }

            IVARS_SRVO[(int)(motor) - 1].n0 = m_IVarsTextBox[m_SrvoTBIndex].Text;
            IVARS_SRVO[(int)(motor) - 1].n6 = m_IVarsTextBox[m_SrvoTBIndex + 1].Text;
        }

        /// <summary>
        /// Build Ix24 based on bit value list
        /// </summary>
        private string buildIx24(decimal motor)
        {
            // Starts from a fixed base value and adds one bit for each checked box. The bits are
            // the same ones UpdateIVarLabels tests: 0x4000 continue-on-DP, 0x8000 DP limit,
            // 0x20000 overtravel disable. With all three checked the total is 0x12C001; with none
            // it stays 0x100001.
            long numIx24 = 0x100001;

            if (cbContinueOnDP.Checked == true)
                numIx24 = numIx24 + 0x4000;
            if (cbDPLimitEna.Checked == true)
                numIx24 = numIx24 + 0x8000;
            if (cbOvertravelDis.Checked == true)
                numIx24 = numIx24 + 0x20000;

            // The value goes through a number-formatted string because ToHexString takes text. The
            // caller adds the "$" prefix.
            return (ToHexString(numIx24.ToString("n")));
        }

        /// <summary>
        /// Parses the text as a double, truncates it to an int and returns uppercase hex digits
        /// without a prefix, e.g. "1048577" gives "100001" and "255.9" gives "FF".
        /// </summary>
        private string ToHexString(string num)
        {
            double dbl = double.Parse(num);
            int i = (int)dbl;
            return i.ToString("X");
        }

        /// <summary>
        /// setIVarString, create the ivar command. handles 1 character Ivars
        /// </summary>
        private string setIVarString(decimal motor, short var)
        {
            // Builds "I" + motor + a two-digit suffix. Motor 3 with var 24 gives "I324", and with
            // var 0 gives "I300" because single-digit vars get a leading zero.
            string str = string.Copy("I");

            if (var > 9)
                str += motor + var.ToString();
            else
                str += motor + "0" + var;

            return str;
        }

        private string setCSIVarString(decimal csNum, short var)
        {
            // Coordinate-system commands are "I5" + coordinate-system number + var; cs 1 with var
            // 13 gives "I5113". Single-digit vars are not padded here.
            string str = string.Copy("I5");

            str += csNum + var.ToString();
            return str;
        }

        /// <summary>
        /// Closes the device, if connected, before the application exits.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (PMACSupport.IsAlive)
            {
                PMACSupport.ClosePMACDevice();
            }
            Application.Exit();
        }

        private void BtnSelectDevice_Click(object sender, EventArgs e)
        {
            // When the device is not alive, SelectDevice is never called, sucess stays false, and
            // the click does nothing.
            int dev = PMACSupport.GetDeviceNum();
            bool sucess = false;

            if (PMACSupport.IsAlive)
            {
                PMACSupport.SelectDevice(0, out dev, out sucess);
            }

            // On a successful selection the current device is closed first, the new number stored,
            // and RBConnect_Click reopens it and updates the indicators.
            if (sucess)
            {
                PMACSupport.ClosePMACDevice();
                PMACSupport.m_nDevice = dev;
                RBConnect_Click(sender, e);
            }
        }

        /// <summary>
        /// This gets called on form close,
        /// abort any threads and close the PMAC device
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each abort is followed by a wait until the thread's field becomes null, so the PMAC
            // cleanup below starts only after all three threads have cleared their references.
            // Each loop waits for as long as the field stays set.
            Gather.AbortGatherThread();
            while (Gather.GatherThread != null)
            {
                Thread.Sleep(1);
            }

            AbortIOThread();
            while (IOThread != null)
            {
                Thread.Sleep(1);
            }

            AbortDROThread();
            while (DROThread != null)
            {
                Thread.Sleep(1);
            }

            // These steps send commands, so they run only while the device is alive and before
            // ClosePMACDevice.
            if (PMACSupport.IsAlive)
            {
                //If rotary buffer is open, close it!
                CloseRotaryBuffer();

                //disable job_stp/home
                DisableJogHomePLC();

                //Set state of E and F bumper and emergency stop button signals
                //to their original setting 
                TempEnableIO();

                PMACSupport.ClosePMACDevice();
            }

        }

        /// <summary>
        /// Sample gathering is allowed only while the diagnostics tab is selected; selecting any
        /// other tab turns IsOKToAdd off.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == CMDTAB)
            {
                CommandBox.Focus();
            }

            if (tabControl1.SelectedTab == tabDiagnostics)
            {
                DiagnosticSetup();

                Gather.IsOKToAdd = true;
            }
            else
            {
                //stop gathering when leaving diagnostics pannel
                Gather.IsOKToAdd = false;
            }
        }

        /// <summary>
        /// Configures the zg1 pane's fonts, axes and grids for gathered-data display; AxisChange at
        /// the end recalculates the scales from the new settings.
        /// </summary>
        public void DiagnosticSetup()
        {
            //Set up the graph for data display
            // Get a reference to the GraphPane instance in the ZedGraphControl
            GraphPane pane = zg1.GraphPane;

            pane.IsFontsScaled = false;
            pane.Title.FontSpec.Family = "Tahoma";
            pane.Title.FontSpec.Size = 10;
            pane.Title.FontSpec.IsBold = false;
            pane.TitleGap = 0.5f;
            pane.Margin.Top = 10;
            // When the title is visible, the gap and top margin are reduced to keep the plot area
            // larger.
            if (pane.Title.IsVisible)
            {
                pane.TitleGap = 0.1f;
                pane.Margin.Top = 1;
            }

            pane.XAxis.Title.FontSpec.Family = "Tahoma";
            pane.XAxis.Title.FontSpec.IsBold = false;
            pane.XAxis.Title.FontSpec.Size = 10;
            pane.XAxis.Scale.FontSpec.Size = 8;
            pane.XAxis.Scale.MajorStep = 1;

            pane.XAxis.Scale.MinorStep = .1;
            // The step values above are overridden by turning the auto flags back on, so
            // AxisChange picks the steps; only the X maximum of 40 seconds stays fixed.
            pane.XAxis.Scale.MajorStepAuto = true;
            pane.XAxis.Scale.MinorStepAuto = true;
            pane.XAxis.Scale.Max = 40;

            pane.XAxis.MajorGrid.Color = Color.Silver;
            pane.XAxis.Title.Text = "Time In Secs";

            pane.XAxis.IsVisible = true;
            pane.YAxis.MajorTic.IsOpposite = true;
            pane.YAxis.MinorTic.IsOpposite = true;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MinorGrid.IsVisible = true;
            pane.XAxis.Scale.IsVisible = true;
            pane.XAxis.Title.IsVisible = true;



            //y-axis
            pane.YAxis.Title.FontSpec.Family = "Tahoma";
            pane.YAxis.Title.FontSpec.IsBold = false;
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.YAxis.Title.FontSpec.Size = 10;
            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.YAxis.Title.Text = "Actual Z Axis Position";
            pane.YAxis.MajorGrid.Color = Color.Silver;
            pane.YAxis.Scale.FontSpec.Size = 8;
            pane.YAxis.Scale.MajorStep = 10;
            pane.YAxis.Scale.MinorStep = 5;
            pane.YAxis.Scale.MajorStepAuto = true;
            pane.YAxis.Scale.MinorStepAuto = true;
            pane.YAxis.Scale.Align = AlignP.Inside;

            // The primary Y axis and Y2 are both left hidden; their titles, red for Z position and
            // blue for spindle, appear once an axis is made visible.
            pane.YAxis.IsVisible = false;
            pane.YAxis.MajorTic.IsOpposite = true;
            pane.YAxis.MinorTic.IsOpposite = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MinorGrid.IsVisible = true;
            pane.YAxis.Scale.IsVisible = true;
            pane.YAxis.Title.IsVisible = true;

            //y2-axis
            pane.Y2Axis.Title.FontSpec.Family = "Tahoma";
            pane.Y2Axis.Title.FontSpec.IsBold = false;
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            pane.Y2Axis.Title.FontSpec.Size = 10;
            pane.Y2Axis.MajorGrid.IsZeroLine = false;
            pane.Y2Axis.MajorGrid.Color = Color.Silver;
            pane.Y2Axis.Scale.FontSpec.Size = 8;
            pane.Y2Axis.Scale.MajorStep = 1;
            pane.Y2Axis.Scale.MinorStep = 0.5;
            pane.Y2Axis.Scale.MajorStepAuto = true;
            pane.Y2Axis.Scale.MinorStepAuto = true;
            pane.Y2Axis.Scale.Align = AlignP.Inside;
            pane.Y2Axis.Title.Text = "Spindle Position";
            pane.Y2Axis.IsVisible = false;
            pane.Y2Axis.MajorTic.IsOpposite = false;
            pane.Y2Axis.MinorTic.IsOpposite = false;
            pane.Y2Axis.MajorGrid.IsVisible = true;
            pane.Y2Axis.MinorGrid.IsVisible = false;
            pane.Y2Axis.Scale.IsVisible = true;
            pane.Y2Axis.Title.IsVisible = true;

            pane.Legend.IsVisible = false;

            PointPairList list1 = new PointPairList();
            PointPairList list2 = new PointPairList();
            PointPairList list3 = new PointPairList();

            //test value for display
            for (int i = 0; i < 36; i++)
            {
                double x = i + 5;
                double y1 = 1.5 + Math.Sin(i * 0.2);
                double y2 = 3.0 * (1.5 + Math.Sin(i * 0.2));
                double y3 = i % 12;
                list1.Add(x, y1);
                list2.Add(x, y2);
                list3.Add(x, y3);
            }

            // Recomputes axis ranges after the settings change.
            zg1.AxisChange();

        }

        private void CMDClearResponseBox_Click(object sender, EventArgs e)
        {
            ResponseLBox.Items.Clear();
            CommandBox.Focus();
        }

        /// <summary>
        /// m_cmdstr holds the last command sent with Return, so this refills the box with it.
        /// </summary>
        private void CMDRepeat_Click(object sender, EventArgs e)
        {
            CommandBox.Text = m_cmdstr;
            CommandBox.Focus();
        }

        private void CommandBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with a letter from A (65) to X (88) sends a control character. Casting KeyData
            // to short drops the Control modifier bit, and & 31 keeps the letter's position:
            // Ctrl+B gives 66 & 31 = 2.
            if (e.Control)
            {
                if ((int)e.KeyCode >= 65 && (int)e.KeyCode <= 88)
                {
                    string reply = "                                               ";

                    short ctrlChar = (short)e.KeyData;
                    ctrlChar &= 31;
                    PMACSupport.GetControlResponse(ctrlChar, out reply);
                    ShowInResponseBox(reply, 0);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The command is saved before sending so CMDRepeat_Click can recall it.
                m_cmdstr = CommandBox.Text.ToString();
                string reply = "                                               ";
                PMACSupport.GetResponse(m_cmdstr, out reply);
                ShowInResponseBox(reply, 0);
            }
        }

        private void RBConnect_Click(object sender, EventArgs e)
        {
            string status;

            // OpenPMACDevice returns nonzero on success; only then does timer1 start polling.
            if (PMACSupport.IsAlive == false)
            {
                string[] NameList;
                if (PMACSupport.OpenPMACDevice(out NameList) != 0)
                {
                    timer1.Enabled = true;
                    status = string.Format("Device number {0:D} connected successfully.", PMACSupport.GetDeviceNum());
                    label105.BackColor = Color.Green;
                    toolStripConnect.BackColor = Color.Green;
                    toolStripConnect.ForeColor = Color.White;
                    toolStripConnect.Text = "Connected";
                    RBConnect.Checked = true;
                }
                else
                {
                    status = string.Format("Device number {0:D} failed to connect.", PMACSupport.GetDeviceNum());
                    RBClose.Checked = true;
                    label105.BackColor = Color.Red;
                    toolStripConnect.BackColor = Color.Red;
                    toolStripConnect.ForeColor = Color.White;
                    toolStripConnect.Text = "Disconnected";
                    RBConnect.Checked = false;
                }
            }
            else
            {
                status = string.Format("Device number {0:D} was already connected.", PMACSupport.GetDeviceNum());
                label105.BackColor = Color.Green;
                toolStripConnect.BackColor = Color.Green;
                toolStripConnect.ForeColor = Color.White;
                toolStripConnect.Text = "Connected";
                RBConnect.Checked = true;
            }

            // The rotary buffer is closed and m_wasOpen cleared on every path, including a failed
            // connect.
            CloseRotaryBuffer();
            m_wasOpen = false;

            StatusListBox.Items.Add(status);
        }

        private void RBClose_Click(object sender, EventArgs e)
        {
            string sz;

            if (PMACSupport.IsAlive == true)
            {
                // ClosePMACDevice returns 1 on success; only then is polling stopped.
                if (PMACSupport.ClosePMACDevice() == 1)
                {
                    timer1.Enabled = false;
                    sz = string.Format("Device number {0:D} disconnected successfully.", PMACSupport.GetDeviceNum());
                    RBClose.Checked = true;
                }
                else
                {
                    sz = string.Format("Device number {0:D} failed to disconnect.", PMACSupport.GetDeviceNum());
                    RBClose.Checked = false;
                }
            }
            else
            {
                sz = string.Format("Device number {0:D} was not connected.", PMACSupport.GetDeviceNum());
            }

            StatusListBox.Items.Add(sz);
            // The indicators turn red on every path, even when the disconnect failed.
            label105.BackColor = Color.Red;
            toolStripConnect.BackColor = Color.Red;
            toolStripConnect.Text = "Disconnected";
        }

        /// <summary>
        /// Polls the controller each tick while the device is alive. On the diagnostics tab it does
        /// nothing while gathering, and plots once when a gather has finished. On other tabs it
        /// refreshes indicators, limits, status and the DRO fields.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (PMACSupport.IsAlive)
            {
                //Only update if active panel isn't gathering
                if (tabControl1.SelectedTab == tabDiagnostics)
                {
                    if (Gather.Gathering)
                    {
                        return;
                    }
                    //Update diagnostic screen if prompted
                    else if (Gather.IsOKToPlot == CGather.GatherPlotMode.Start)
                    {
                        // IsOKToPlot is set to Finished right after plotting so later ticks do not
                        // plot the same data again.
                        PlotGatheredData();
                        Gather.IsOKToPlot = CGather.GatherPlotMode.Finished;
                    }
                }
                else
                {
                    // Overtravel and spindle indicators refresh only on the jog/home and spindle
                    // tabs, and capture flags only on jog/home.
                    if ((tabControl1.SelectedTab == tabJogHome) || (tabControl1.SelectedTab == tabSpindle))
                    {
                        //if we're not gathering update IO on those pages
                        UpdateOTIndicators();
                        UpdateSpindleIndicators();

                        if (tabControl1.SelectedTab == tabJogHome)
                            UpdateCaptureFlags();
                    }

                    CheckSoftLimits();

                    //Update status indicators
                    UpdateStatusDisplay();

                    //Update data in the DROData structure for display asynchronously.
                    DROData.m_RotaryBuffer = (int)GetRotaryBufferLines();
                    DROData.m_RotaryQueue = (int)GetRotaryBufferPosition();
                    DROData.m_FeedratePct = GetCurrentFeedratePct();
                    DROData.m_Feedrate = GetCurrentFeedrate();
                }
            }
        }

        private void UpdateElapsedTime(TimeSpan ts1, TimeSpan ts2)
        {
            // When called from a non-UI thread, the call re-enters itself on the UI thread through
            // Invoke.
            if (this.lbElapsedTime.InvokeRequired)
            {
                SetUpdateElapsedTimeCallback d = new SetUpdateElapsedTimeCallback(UpdateElapsedTime);
                this.Invoke(d, new object[] { ts1, ts2 });
            }
            else
            {
                // The millisecond text is right-aligned in eight characters, so 12.5 shows as "
                // 12.5 ms". ts2 is not displayed.
                lbElapsedTime.Text = String.Format("{0,08} ms", ts1.TotalMilliseconds.ToString());
            }
        }

        /// <summary>
        /// Check that we're still connected.
        /// If we are not update the Main form and return false.
        /// </summary>
        private bool CheckConnected()
        {
            // Returns false without querying when IsAlive is already false. A type other than the
            // two alive states marks the form and IsAlive as disconnected, but only while
            // RBConnect is checked; if it is unchecked, true is returned.
            DEVPMACTYPE type = DEVPMACTYPE.UNKNOWN;
            if (PMACSupport.IsAlive)
            {
                PMACSupport.GetPMACType(out type);
            }
            else
            {
                //we dont think we're connected so just exit
                return false;
            }

            if (type != DEVPMACTYPE.ALIVE_AND_PP
                && type != DEVPMACTYPE.UBUSY_PP
                && RBConnect.Checked)
            {
                string sz = string.Format("Device number {0:D} has disconnected.", PMACSupport.GetDeviceNum());
                StatusListBox.Items.Add(sz);
                RBClose.Checked = true;
                label105.BackColor = Color.Red;
                toolStripConnect.BackColor = Color.Red;
                toolStripConnect.Text = "Disconnected";
                PMACSupport.IsAlive = false;
                return false;
            }

            return true;
        }

        private void Upload_Click(object sender, EventArgs e)
        {
            string fileName;
            int nLength = 0;

            progressBar1.Value = 0;
            OutputListBox.Items.Clear();
            OutputListBox.Items.Add("Uploading...");

            DEVUPLOAD uploadobj = new DEVUPLOAD();

            // List item positions 0 to 15 map, in order, to the DEVUPLOAD section flags, so
            // reordering the BackupItemsListBox items changes which sections are backed up.
            uploadobj.comp_tables = (short)((BackupItemsListBox.GetItemChecked(0)) ? 1 : 0);
            uploadobj.coord_sys = (short)((BackupItemsListBox.GetItemChecked(1)) ? 1 : 0);
            uploadobj.important_register = (short)((BackupItemsListBox.GetItemChecked(2)) ? 1 : 0);
            uploadobj.ivar = (short)((BackupItemsListBox.GetItemChecked(3)) ? 1 : 0);
            uploadobj.macro = (short)((BackupItemsListBox.GetItemChecked(4)) ? 1 : 0);
            uploadobj.motion = (short)((BackupItemsListBox.GetItemChecked(5)) ? 1 : 0);
            uploadobj.mvar = (short)((BackupItemsListBox.GetItemChecked(6)) ? 1 : 0);
            uploadobj.option_16 = (short)((BackupItemsListBox.GetItemChecked(7)) ? 1 : 0);
            uploadobj.option_16e = (short)((BackupItemsListBox.GetItemChecked(8)) ? 1 : 0);
            uploadobj.plc = (short)((BackupItemsListBox.GetItemChecked(9)) ? 1 : 0);
            uploadobj.plcc = (short)((BackupItemsListBox.GetItemChecked(10)) ? 1 : 0);
            uploadobj.pvar = (short)((BackupItemsListBox.GetItemChecked(11)) ? 1 : 0);
            uploadobj.qvar = (short)((BackupItemsListBox.GetItemChecked(12)) ? 1 : 0);
            uploadobj.racro_ring_order = (short)((BackupItemsListBox.GetItemChecked(13)) ? 1 : 0);
            uploadobj.single_backup = (short)((BackupItemsListBox.GetItemChecked(14)) ? 1 : 0);
            uploadobj.user_backup = (short)((BackupItemsListBox.GetItemChecked(15)) ? 1 : 0);
            
            // We got to stop timer so that timer does not call PMAC and confuse it with these commands. 
            timer1.Enabled = false; 
            string uploaded = "";
            // When the device is not alive, uploaded stays empty and the empty check below reports
            // failure.
            if (PMACSupport.IsAlive)
            {
               PMACSupport.Upload(uploadobj, out uploaded,out nLength);
            }
            // put it back so we can keep the software up to date. 
            timer1.Enabled = true;

            OutputListBox.Items.Add(string.Format("Done."));

            // The length comes from the returned text, not from the count the upload call
            // reported.
            nLength = uploaded.Length;   
            if (nLength > 0)
            {
                fileName = "";
                // SaveToFile returns the saved file's name; an empty name means nothing was saved,
                // so Notepad is not opened.
                fileName = SaveToFile(uploaded, fileName);
                if (fileName.Length > 0)
                {
                    Process.Start("notepad.exe", fileName);
                }
            }
            else
            {
                OutputListBox.Items.Add(string.Format("Upload failed."));
            }
            progressBar1.Value = 0;
        }

        private void Download_Click(object sender, EventArgs e)
        {
            string fileName;
            bool bDownStatus,bIsDownloading;
            progressBar1.Value = 0;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|PMAC PLC files (*.plc)|*.plc|PMAC Program files (*.pmc)|*.pmc|All files (*.*)|*.*";
            // FilterIndex is 1-based, so the dialog opens with the PLC filter selected.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OutputListBox.Items.Clear();
                OutputListBox.Items.Add("Download to PMAC...");
                fileName = openFileDialog1.FileName;
                bool bClose = true; 
                bool bCtrlr = false;
                bool bPmacst = false;
                bool bCheckSum = true;
                bDownStatus = true;
                bIsDownloading = true;

                // We got to stop timer so that Windows Timer does not call 
                // PMAC and confuse it with these commands. While the download
                // is in process, you never want to interrupt the PMAC.
                // We can put this back once we have completed the handshake 
                // with the PMAC.
                timer1.Enabled = false; 

                if (PMACSupport.IsAlive)
                {
                    // After the call returns, the loop keeps the UI thread in a polling loop until
                    // GetDownloading reports false, so the form does not respond until the
                    // transfer ends.
                    PMACSupport.Download(fileName,
                                        bClose,
                                        bCtrlr,
                                        bPmacst,
                                        bCheckSum,
                                        out bDownStatus);
                    // This part of code keeps polling for downloading complete or not 
                    do
                        {
                            Thread.Sleep(0);
                            bIsDownloading = PMACSupport.GetDownloading();
                        } while (bIsDownloading == true);
                }
                // put it back so we can keep the software up to date. 
                timer1.Enabled = true;
                
                // bDownStatus starts true and only the Download call can set it false.
                if (bDownStatus)
                {
                    OutputListBox.Items.Add(string.Format("Done."));
                }
                else
                {
                    OutputListBox.Items.Add(string.Format("Download failed."));
                }
                progressBar1.Value = 0;
            }
        }

        private void LoadBatch_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|PMAC Program files (*.pmc)|*.pmc|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            // The file need not exist to be selected; View and Run become available once a name is
            // chosen.
            openFileDialog1.CheckFileExists = false;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                m_BatchFileName = openFileDialog1.FileName;
                RunStatusList.Items.Clear();
                RunStatusList.Items.Add(m_BatchFileName + " selected.");
                ViewBatch.Enabled = true;
                RunBatch.Enabled = true;
            }
        }

        private void ViewBatch_Click(object sender, EventArgs e)
        {
            // Notepad opens only after a batch file has been chosen.
            if (m_BatchFileName.Length > 0)
            {
                Process.Start("notepad.exe", m_BatchFileName);
            }
        }

        private void RunBatch_Click(object sender, EventArgs e)
        {
            // We run the batch on a thread.
            Thread _bgThread = new Thread(new ThreadStart(RunThreadFunc));
            _bgThread.Start();
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            TabPage selectedTab = tabControl1.SelectedTab;
            // Selecting the motor tab reloads the values for m_MotorNumber.
            if (selectedTab == tabMotor)
            {
                GetPMACIVars(m_MotorNumber);
            }
        }

        private void tabControl1_Enter(object sender, EventArgs e)
        {
            CommandBox.Focus();
        }

        /// <summary>
        /// The four zero buttons pass 0, 1, 2 and 4 to HandleZeroDisplay.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            HandleZeroDisplay(0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            HandleZeroDisplay(1);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            HandleZeroDisplay(2);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            HandleZeroDisplay(4);
        }

        private void InchMetric_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the same flag as InchMetricButton_Click.
            m_InchMetric = !m_InchMetric;
        }

        private void InchMetricButton_Click(object sender, EventArgs e)
        {
            // m_InchMetric true means metric: unit labels become mm and P7300 is set to 0.
            m_InchMetric = !m_InchMetric;

            if (m_InchMetric)
            {
                labelXUnits.Text = "mm";
                labelYUnits.Text = "mm";
                labelZUnits.Text = "mm";

                labelFeedrate.Text = "mmpm";
                label49.Text = "Maximum Velocity (mm/min)";
                label67.Text = "Jog Speed (mm/min)";
                label73.Text = "Default Feedrate (mm/min)";
                label102.Text = "Maximum Feedrate (mm/min)";
            }
            else
            {
                labelXUnits.Text = "in";
                labelYUnits.Text = "in";
                labelZUnits.Text = "in";

                labelFeedrate.Text = "ipm";
                label49.Text = "Maximum Velocity (in/min)";
                label67.Text = "Jog Speed (in/min)";
                label73.Text = "Default Feedrate (in/min)";
                label102.Text = "Maximum Feedrate (in/min)";
            }

            //GUI changes, update the display!
            GetPMACIVars(m_MotorNumber);

            //Update jogging step buttons
            ChangeJogStepButtons();

            // P7300 is written only while the rotary buffer is closed, matching the guard in
            // SetPMACIVars.
            if (!IsRotaryBufferOpen())
            {
                if (m_InchMetric)
                    //P7300, set to MetricFile
                    PMACSupport.GetResponse("P7300=0");
                else
                    PMACSupport.GetResponse("P7300=1");
            }

            // The button text names the mode now in effect.
            if (!m_InchMetric)
                InchMetricButton.Text = "Inch";
            else
                InchMetricButton.Text = "Metric";
        }

        private void tabMotor_Click(object sender, EventArgs e)
        {
            //Refresh PMAC data display
            GetPMACIVars(m_MotorNumber);
        }

        /// <summary>
        /// Handle the 'Enabled' setting
        /// </summary>
        private void Settings00_Click(object sender, EventArgs e)
        {
            //update local ivar values
            GetIVarLabels(m_MotorNumber);
            //set pmac ivars
            SetPMACIVars(m_MotorNumber);
        }

        private void SetSettings_Click(object sender, EventArgs e)
        {
            // Only reads; nothing is written to the controller.
            GetPMACIVars(m_MotorNumber);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in any bound text box writes the whole tab, not just that box.
            if (e.KeyCode == Keys.Return)
            {
                //now set PMAC from that
                SetPMACIVars(m_MotorNumber);
            }
        }

        /// <summary>
        /// Leaving a text box writes every value on the tab, so unchanged values are sent again.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            //now set PMAC from that
            SetPMACIVars(m_MotorNumber);
        }

        private void tabMotor_Leave(object sender, EventArgs e)
        {
            // Leaving the motor tab writes its values so edits are not left only on the form.
            SetPMACIVars(m_MotorNumber);
        }

    }
}
