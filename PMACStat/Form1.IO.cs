/*
 * Drives the IO tab and the spindle controls by sending text commands to the controller through
 * PMACSupport.GetResponse. InitIOIndicators fills fixed arrays of input LEDs and output buttons,
 * and their positions are the indices that the polling and spindle code use. StartIOThread runs
 * DoIO on a worker thread. While the IO tab is shown, DoIO sends P21=0 once, then keeps reading
 * each M-variable named in the ini file and redrawing the indicators on the UI thread; leaving the
 * tab sends P21=1 once. Spindle speed is converted between rpm and percent by interpolating in
 * m_CalibratedSpindleSpeeds, a table of 0.2%, 2% and 10% steps.
 */
using RenvoMex.IndustrialCtrls.Ini;
using RenvoMex.IndustrialCtrls.Leds;
using RenvoMex.IndustrialCtrls.Buttons;
using System;
using System.Windows.Forms;
using System.Threading;

namespace PMACStat
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Starts the spindle forward unless the rotary buffer is open or input index 6 reads 1. In
        /// InitIOIndicators order, index 6 is lbLed7107. m_InValue is filled by LoadIOIndicators
        /// during polling, so this check sees the value from the last poll.
        /// </summary>
        private void butSpinFwd_Click(object sender, EventArgs e)
        {
            if (IsRotaryBufferOpen())
            {
                return;
            }

            if (m_InValue[6] == 1)
            {
                MessageBox.Show("Spindle is in unclamped position. Unable to turn spindle on until this condition is changed.");
                return;
            }

            SpindleForward();
        }

        /// <summary>
        /// Unlike the two start handlers, this one does not check input index 6 before clearing
        /// both direction variables.
        /// </summary>
        private void butSpinStop_Click(object sender, EventArgs e)
        {
            if (IsRotaryBufferOpen())
            {
                return;
            }

            SpindleOff();
        }

        /// <summary>
        /// Same guards as butSpinFwd_Click, followed by SpindleReverse.
        /// </summary>
        private void butSpinRev_Click(object sender, EventArgs e)
        {
            if (IsRotaryBufferOpen())
            {
                return;
            }

            if (m_InValue[6] == 1)
            {
                MessageBox.Show("Spindle is in unclamped position. Unable to turn spindle on until this condition is changed.");
                return;
            }

            SpindleReverse();
        }

        /// <summary>
        /// Writes I-variable 90 of the current motor as 1 or 0 to match the checkbox. For example,
        /// motor 1 checked sends "I190=1" and unchecked sends "I190=0"; the reply is ignored.
        /// </summary>
        private void cbJogSpeedForRapid_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRotaryBufferOpen())
            {
                return;
            }

            string s = "I" + m_MotorNumber + "90=";
            if (cbJogSpeedForRapid.Checked)
            {
                s += "1";
            }
            else
            {
                s += "0";
            }
            PMACSupport.GetResponse(s);
        }

        private void butBackup_Click(object sender, EventArgs e)
        {
            SaveBackup();
        }

        /// <summary>
        /// This handler and the three below it each call GetIVarLabels and then SetPMACIVars for
        /// m_MotorNumber, in that order. The checkbox state therefore reaches the controller
        /// through SetPMACIVars rather than through a command built here.
        /// </summary>
        private void cbContinueOnDP_Click(object sender, EventArgs e)
        {
            GetIVarLabels(m_MotorNumber);
            SetPMACIVars(m_MotorNumber);
        }

        private void cbDPLimitEna_Click(object sender, EventArgs e)
        {
            GetIVarLabels(m_MotorNumber);
            SetPMACIVars(m_MotorNumber);
        }

        private void cbOvertravelDis_Click(object sender, EventArgs e)
        {
            GetIVarLabels(m_MotorNumber);
            SetPMACIVars(m_MotorNumber);
        }

        private void M7324OTDisable_Click(object sender, EventArgs e)
        {
            GetIVarLabels(m_MotorNumber);
            SetPMACIVars(m_MotorNumber);
        }

        /// <summary>
        /// Sends SAVE to the controller, skipped while the rotary buffer is open.
        /// </summary>
        private void butSaveDT_Click(object sender, EventArgs e)
        {
            if (IsRotaryBufferOpen())
            {
                return;
            }

            PMACSupport.GetResponse("SAVE");
        }

        /// <summary>
        /// The array order is a contract that other code relies on. UpdateIOIndicators treats input
        /// indices above 35 (lbLed7531 to lbLed7534) and output index 6 (lbButton7307) differently,
        /// and the spindle handlers read input index 6. Adding or removing an entry shifts these
        /// indices. The inputs give 40 entries and the outputs 25, so m_InLEDS, m_InValue,
        /// m_OutButtons and m_OutValue need at least that many slots.
        /// </summary>
        private void InitIOIndicators()
        {
            m_NumInputs = 0;
            m_InLEDS[m_NumInputs++] = lbLed7101;
            m_InLEDS[m_NumInputs++] = lbLed7102;
            m_InLEDS[m_NumInputs++] = lbLed7103;
            m_InLEDS[m_NumInputs++] = lbLed7104;
            m_InLEDS[m_NumInputs++] = lbLed7105;
            m_InLEDS[m_NumInputs++] = lbLed7106;
            m_InLEDS[m_NumInputs++] = lbLed7107;
            m_InLEDS[m_NumInputs++] = lbLed7109;
            m_InLEDS[m_NumInputs++] = lbLed7110;
            m_InLEDS[m_NumInputs++] = lbLed7111;
            m_InLEDS[m_NumInputs++] = lbLed7112;
            m_InLEDS[m_NumInputs++] = lbLed7113;
            m_InLEDS[m_NumInputs++] = lbLed7114;
            m_InLEDS[m_NumInputs++] = lbLed7115;
            m_InLEDS[m_NumInputs++] = lbLed7116;
            m_InLEDS[m_NumInputs++] = lbLed7117;
            m_InLEDS[m_NumInputs++] = lbLed7118;
            m_InLEDS[m_NumInputs++] = lbLed7119;
            m_InLEDS[m_NumInputs++] = lbLed7120;
            m_InLEDS[m_NumInputs++] = lbLed7121;
            m_InLEDS[m_NumInputs++] = lbLed7125;
            m_InLEDS[m_NumInputs++] = lbLed7126;
            m_InLEDS[m_NumInputs++] = lbLed7127;
            m_InLEDS[m_NumInputs++] = lbLed7128;
            m_InLEDS[m_NumInputs++] = lbLed7129;
            m_InLEDS[m_NumInputs++] = lbLed7130;
            m_InLEDS[m_NumInputs++] = lbLed7131;
            m_InLEDS[m_NumInputs++] = lbLed7132;
            m_InLEDS[m_NumInputs++] = lbLed7150;
            m_InLEDS[m_NumInputs++] = lbLed7151;
            m_InLEDS[m_NumInputs++] = lbLed7152;
            m_InLEDS[m_NumInputs++] = lbLed7153;
            m_InLEDS[m_NumInputs++] = lbLed7154;
            m_InLEDS[m_NumInputs++] = lbLed7155;
            m_InLEDS[m_NumInputs++] = lbLed7156;
            m_InLEDS[m_NumInputs++] = lbLed7161;
            m_InLEDS[m_NumInputs++] = lbLed7531;
            m_InLEDS[m_NumInputs++] = lbLed7532;
            m_InLEDS[m_NumInputs++] = lbLed7533;
            m_InLEDS[m_NumInputs++] = lbLed7534;

            m_NumOutputs = 0;
            m_OutButtons[m_NumOutputs++] = lbButton7301;
            m_OutButtons[m_NumOutputs++] = lbButton7302;
            m_OutButtons[m_NumOutputs++] = lbButton7303;
            m_OutButtons[m_NumOutputs++] = lbButton7304;
            m_OutButtons[m_NumOutputs++] = lbButton7305;
            m_OutButtons[m_NumOutputs++] = lbButton7306;
            m_OutButtons[m_NumOutputs++] = lbButton7307;
            m_OutButtons[m_NumOutputs++] = lbButton7308;
            m_OutButtons[m_NumOutputs++] = lbButton7309;
            m_OutButtons[m_NumOutputs++] = lbButton7310;
            m_OutButtons[m_NumOutputs++] = lbButton7311;
            m_OutButtons[m_NumOutputs++] = lbButton7312;
            m_OutButtons[m_NumOutputs++] = lbButton7313;
            m_OutButtons[m_NumOutputs++] = lbButton7314;
            m_OutButtons[m_NumOutputs++] = lbButton7315;
            m_OutButtons[m_NumOutputs++] = lbButton7316;
            m_OutButtons[m_NumOutputs++] = lbButton7317;
            m_OutButtons[m_NumOutputs++] = lbButton7318;
            m_OutButtons[m_NumOutputs++] = lbButton7320;
            m_OutButtons[m_NumOutputs++] = lbButton7321;
            m_OutButtons[m_NumOutputs++] = lbButton7322;
            m_OutButtons[m_NumOutputs++] = lbButton7325;
            m_OutButtons[m_NumOutputs++] = lbButton7326;
            m_OutButtons[m_NumOutputs++] = lbButton7327;
            m_OutButtons[m_NumOutputs++] = lbButton7329;

            // Each control is asked for its M-variable text, shape or action, and colors before
            // any polling starts.
            for (int i = 0; i < m_NumInputs; i++)
            {
                m_InLEDS[i].GetMVarEditText();
                m_InLEDS[i].GetLEDShape();
                m_InLEDS[i].GetOnColor();
                m_InLEDS[i].GetOffColor();
            }
            
            for (int i = 0; i < m_NumOutputs; i++)
            {
                m_OutButtons[i].GetMVarEditText();
                m_OutButtons[i].GetButtonAction();
                m_OutButtons[i].GetOnColor();
                m_OutButtons[i].GetOffColor();

                // The spindle command variables are found by button caption. The button whose
                // LabelTop is Forward, Reverse or Orient supplies its ini M-Variable entry,
                // prefixed with M. If no button has that caption, the field keeps whatever value
                // it already had.
                if (m_OutButtons[i].LabelTop == "Forward")
                {
                    m_SpindleFwdMVar = "M" + IniFile.IniReadValue(m_OutButtons[i].Name, "M-Variable");
                }
                if (m_OutButtons[i].LabelTop == "Reverse")
                {
                    m_SpindleRevMVar = "M" + IniFile.IniReadValue(m_OutButtons[i].Name, "M-Variable");
                }
                if (m_OutButtons[i].LabelTop == "Orient")
                {
                    m_SpindleOrientMVar = "M" + IniFile.IniReadValue(m_OutButtons[i].Name, "M-Variable");
                }
            }
        }

        /// <summary>
        /// Starts the poller only once; a call while IOThread is set does nothing. IOThreadAborting
        /// must be true before Start, because DoIO loops only while it is true.
        /// </summary>
        private void StartIOThread()
        {
            if (IOThread == null)
            {
                IOThread = new Thread(DoIO);
                IOThreadAborting = true;
                IOThread.Start();
            }
        }

        /// <summary>
        /// Aborts the worker, checks every 10 ms until it has ended, and then clears IOThread so
        /// that StartIOThread can create a new one. The caller is blocked until the thread is gone.
        /// </summary>
        public void AbortIOThread()
        {
            if (IOThread != null && IOThread.IsAlive)
            {
                IOThreadAborting = true;
                IOThread.Abort();

                Thread.Sleep(10);

                while (IOThread.IsAlive)
                {
                    Thread.Sleep(10);
                }
                IOThread = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each pass asks the UI thread for the selected tab, then
        /// either disables IO and polls, or re-enables IO; the 1 ms sleep yields between passes.
        /// UpdateIOIndicators runs through a blocking Invoke, so each poll holds the UI thread for
        /// all of its M-variable reads.
        /// </summary>
        private void DoIO()
        {
            while (IOThreadAborting)
            {
                if (GetSelectedTab() == tabIO && m_Activated)
                {
                    TempDisableIO();
                    UpdateIOIndicators();
                }
                else
                {
                    TempEnableIO();
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Control properties are read on the UI thread. Invoke blocks until the delegate has run,
        /// so t is set before it is returned.
        /// </summary>
        private TabPage GetSelectedTab()
        {
            TabPage t = null;
            tabControl1.Invoke(new MethodInvoker(delegate
            {
                t = tabControl1.SelectedTab;
            }));
            return t;
        }

        /// <summary>
        /// Reads every configured M-variable into m_InValue and m_OutValue, by the same index as
        /// the control arrays.
        /// </summary>
        private void LoadIOIndicators()
        {
            string reply;
            string mvarname = "M4001";    // default value

            if (IsRotaryBufferOpen())
            {
                return;
            }

            for (int i = 0; i < m_NumInputs; i++)
            {
                mvarname = "M" + IniFile.IniReadValue(m_InLEDS[i].Name, "M-Variable");
                // The value is reset before each read. An empty ini entry leaves the name as just
                // "M", which is skipped and leaves 0. A reply that is not an integer also yields
                // 0, because TryParse writes 0 on failure. Either way, no slot keeps the previous
                // poll's value.
                m_InValue[i] = 0;
                if (mvarname.Length > 1)
                {
                    PMACSupport.GetResponse(mvarname, out reply);
                    int.TryParse(reply, out m_InValue[i]);
                }
            }

            for (int i = 0; i < m_NumOutputs; i++)
            {
                mvarname = "M" + IniFile.IniReadValue(m_OutButtons[i].Name, "M-Variable");
                m_OutValue[i] = 0;
                if (mvarname.Length > 1)
                {
                    PMACSupport.GetResponse(mvarname, out reply);
                    int.TryParse(reply, out m_OutValue[i]);
                }
            }
        }

        /// <summary>
        /// Sends P21=0 only when IODisabled is not yet set, so repeated polls do not resend it.
        /// When the controller is not alive the flag is left alone, so the command goes out on a
        /// later pass once it is.
        /// </summary>
        private void TempDisableIO()
        {
            if (!PMACSupport.IsAlive)
            {
                return;
            }

            // only if it isn't already disabled
            if (!IODisabled)
            {
                // disable IO via P21
                string cmd = "P21=0";
                PMACSupport.GetResponse(cmd);
                IODisabled = true;
            }
        }

        /// <summary>
        /// The counterpart of TempDisableIO: it sends P21=1 once while IODisabled is set, then
        /// clears the flag.
        /// </summary>
        private void TempEnableIO()
        {
            if (!PMACSupport.IsAlive)
            {
                return;
            }

            // only if it has been disabled
            if (IODisabled)
            {
                // re-enable IO via P21
                string cmd = "P21=1";
                PMACSupport.GetResponse(cmd);
                IODisabled = false;
            }
        }

        /// <summary>
        /// Sends P24=1 only when the copy was marked disabled, and marks it enabled in every case.
        /// Unlike TempEnableIO, it does not check whether the controller is alive.
        /// </summary>
        private void EnableCopyIO()
        {
            if (IOCopyDisabled)
            {
                string cmd = "P24=1";
                PMACSupport.GetResponse(cmd);
            }

            IOCopyDisabled = false;
        }

        /// <summary>
        /// Mirror of EnableCopyIO, using P24=0 and setting the flag.
        /// </summary>
        private void DisableCopyIO()
        {
            if (!IOCopyDisabled)
            {
                string cmd = "P24=0";
                PMACSupport.GetResponse(cmd);
            }

            IOCopyDisabled = true;
        }

        /// <summary>
        /// DoIO calls this from the worker thread, so it calls itself again on the UI thread
        /// through Invoke, where the LEDs and buttons may be changed.
        /// </summary>
        private void UpdateIOIndicators()
        {
            if (tabControl1.InvokeRequired)
            {
                tabControl1.Invoke(new MethodInvoker(UpdateIOIndicators));
                return;
            }

            // Stops before polling when the rotary buffer is open or the controller is down. The
            // tab check below catches the case where the IO tab was left after DoIO checked it.
            if (IsRotaryBufferOpen() || !PMACSupport.IsAlive)
            {
                return;
            }

            if (tabControl1.SelectedTab != tabIO)
            {
                return;
            }

            LoadIOIndicators();

            for (int i = 0; i < m_NumInputs; i++)
            {
                // Inputs up to index 35 light when their value is 1. Inputs after it are
                // active-low and light when their value is 0.
                if (i <= 35)
                {
                    if (m_InValue[i] == 1) { m_InLEDS[i].State = LBLed.LedState.On; } else { m_InLEDS[i].State = LBLed.LedState.Off; }
                }
                else
                {
                    if (m_InValue[i] == 0) { m_InLEDS[i].State = LBLed.LedState.On; } else { m_InLEDS[i].State = LBLed.LedState.Off; }
                }
            }

            // Output index 6 (lbButton7307) is shown inverted: value 1 gives Normal and 0 gives
            // Pressed. Every other output is Pressed when its value is 1.
            for (int i = 0; i < m_NumOutputs; i++)
            {
                if (m_OutValue[i] == 1)
                {
                    if (i == 6)
                    {
                        m_OutButtons[i].State = LBButton.ButtonState.Normal;
                    }
                    else
                    {
                        m_OutButtons[i].State = LBButton.ButtonState.Pressed;
                    }
                }
                else
                {
                    if (i == 6)
                    {
                        m_OutButtons[i].State = LBButton.ButtonState.Pressed;
                    }
                    else
                    {
                        m_OutButtons[i].State = LBButton.ButtonState.Normal;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a button change into an assignment to its M-variable. Pressed writes 1 and Normal
        /// writes 0, except for M7307, which is inverted to match its inverted display in
        /// UpdateIOIndicators. For example, pressing M7305 sends "M7305=1", while pressing M7307
        /// sends "M7307=0".
        /// </summary>
        private void lbButtonIO_ButtonChangeState(string cmd, LBButton.ButtonState state)
        {
            if (state == LBButton.ButtonState.Normal)
            {
                if (cmd.Equals("M7307"))
                {
                    cmd += "=1";
                }
                else
                {
                    cmd += "=0";
                }
            }
            else
            {
                if (cmd.Equals("M7307"))
                {
                    cmd += "=0";
                }
                else
                {
                    cmd += "=1";
                }
            }
            PMACSupport.GetResponse(cmd);
        }

        /// <summary>
        /// Converts rpm to a percent of full output by finding the calibration step that contains
        /// rpm and interpolating within it. Table entries 0 to 10 cover 0 to 2% in 0.2% steps,
        /// entries 10 to 14 cover 2 to 10% in 2% steps, and entries from 14 upward add 10% each.
        /// Returns 0 when the controller is not alive or rpm is at or below entry 0.
        /// </summary>
        public double GetSpindlePercentFrom(float rpm)
        {
            int i = 0;
            double return_val = 0.0;

            if (!PMACSupport.IsAlive)
            {
                return 0.0;
            }

            if (rpm <= m_CalibratedSpindleSpeeds[0])
            {
                return 0.0;
            }
            // After the loop, i is the first table index whose speed is at least rpm, or the entry
            // past the maximum for a faster rpm. Because of the check above, i is at least 1, so
            // reading [i - 1] below stays in range.
            while (rpm > m_CalibratedSpindleSpeeds[i])
            {
                if (i < (m_SpindleMaxIndex + 1))
                {
                    i++;
                }
                else
                {
                    break;
                }
            }

            // This is the fraction of the way from entry i - 1 to entry i. For example, an rpm
            // halfway between entries 15 and 16 gives i = 16 and a fraction of 0.5.
            return_val = rpm - m_CalibratedSpindleSpeeds[i - 1];
            return_val /= (m_CalibratedSpindleSpeeds[i] - m_CalibratedSpindleSpeeds[i - 1]);

            // Maps the index and fraction onto the percent scale. The example above gives (16 - 14
            // + 0.5) * 10 = 25%, and i = 3 with fraction 0.5 gives (2 + 0.5) * 0.2 = 0.5%. The
            // branches agree at their edges: i = 10 with fraction 1 and i = 11 with fraction 0
            // both give 2%.
            if (i <= 10)
            {
                return_val = (i - 1 + return_val) * .20;
            }
            else if (i <= 14)
            {
                return_val = (i - 10 + return_val) * 2;
            }
            else
            {
                return_val = (i - 14 + return_val) * 10;
            }
            return return_val;
        }

        /// <summary>
        /// Converts a percent back to rpm by interpolating inside the calibration table, the
        /// reverse of GetSpindlePercentFrom. Percent values of 10 and above use 10% steps, values
        /// from 2 to 10 use 2% steps, and values below 2 use 0.2% steps.
        /// </summary>
        public double GetSpindleRPMFrom(float percent)
        {
            double return_val = 0.0;

            if (percent >= 10.0)
            {
                // Picks the table entry and the fraction of the step. For example, percent 25
                // gives i = 16 and fraction 0.5, which is halfway between entries 15 and 16.
                // Percent 100 gives i = 24 and fraction 0, which is entry 23.
                int i = (int)((percent / 10.0)) + 14;
                percent = (percent / 10.0f) - i + 14;
                return_val = (m_CalibratedSpindleSpeeds[i] - m_CalibratedSpindleSpeeds[i - 1]) * percent;
                return_val += m_CalibratedSpindleSpeeds[i - 1];
            }
            else if (percent >= 2.0)
            {
                // For example, percent 5 gives i = 12 and fraction 0.5, which is halfway between
                // entries 11 and 12. Percent 2 gives entry 10.
                int i = (int)((percent / 2.0)) + 10;
                percent = (percent / 2.0f) - i + 10;
                return_val = (m_CalibratedSpindleSpeeds[i] - m_CalibratedSpindleSpeeds[i - 1]) * percent;
                return_val += m_CalibratedSpindleSpeeds[i - 1];
            }
            else
            {
                // Steps of 0.2%: percent 0.5 gives i = 3 and fraction 0.5, which is halfway
                // between entries 2 and 3. Percent 0 gives entry 0.
                int i = (int)((percent / 0.2)) + 1;
                percent = (percent / 0.2f) - i + 1;
                return_val = (m_CalibratedSpindleSpeeds[i] - m_CalibratedSpindleSpeeds[i - 1]) * percent;
                return_val += m_CalibratedSpindleSpeeds[i - 1];
            }

            return return_val;
        }

        /// <summary>
        /// Scales the percent for speed by the output limit plus offset and truncates to int. For
        /// example, if the sum is 1000, then 25% gives 250.
        /// </summary>
        public int GetMinimumSpindleSpeedValue(float speed)
        {
            double percent = GetSpindlePercentFrom(speed);
            return (int)((m_SpindleOutputLimit + m_SpindleOutputOffset) * percent / 100.0);
        }

        /// <summary>
        /// Sets the spindle speed, reading value as rpm when m_spindle_rpm_or_percent is true and
        /// as a percent otherwise. The uncalibrated warning does not stop the command; the table is
        /// used as it stands.
        /// </summary>
        public void ChangeSpindleSpeed(float value)
        {
            string cmd, speedText, unitText;
            double spindlevalue = 0.0;

            if (!PMACSupport.IsAlive)
            {
                return;
            }

            if (!m_SpindleCalibrated)
            {
                MessageBox.Show("Spindle needs to be calibrated. Using default calibration values.", "Spindle Not Calibrated Error");
            }

            // Values below 0 or above the top calibrated speed (100 in percent mode) are ignored,
            // and no command is sent.
            if (value < 0 || value > (m_spindle_rpm_or_percent ? m_CalibratedSpindleSpeeds[m_SpindleMaxIndex] : 100))
            {
                return;
            }

            spindlevalue = value;

            if (m_spindle_rpm_or_percent)
            {
                spindlevalue = GetSpindlePercentFrom(value);
            }

            // The same scaled output value is written to both M-variables 02 and 52 of
            // m_SpindleMotor; for example, motor 4 gives "M402=..." and "M452=...". Each write is
            // skipped while the rotary buffer is open, but the text and indicators below are still
            // updated.
            cmd = "M" + m_SpindleMotor + "02=";
            cmd += ((m_SpindleOutputLimit + m_SpindleOutputOffset) * spindlevalue / 100.0).ToString();
            if (!IsRotaryBufferOpen())
            {
                PMACSupport.GetResponse(cmd);
            }

            cmd = "M" + m_SpindleMotor + "52=";
            cmd += ((m_SpindleOutputLimit + m_SpindleOutputOffset) * spindlevalue / 100.0).ToString();
            if (!IsRotaryBufferOpen())
            {
                PMACSupport.GetResponse(cmd);
            }

            // In rpm mode the display shows the value as entered, with no decimals. In percent
            // mode it shows the percent with one decimal.
            if (m_spindle_rpm_or_percent)
            {
                speedText = string.Format("{0:0}", value);
                unitText = "rpm";
            }
            else
            {
                speedText = string.Format("{0:0.0}", spindlevalue);
                unitText = "%";
            }
            UpdateSpinText(speedText, unitText);
            UpdateSpindleIndicators();
        }
         
        /// <summary>
        /// Clears forward and reverse before setting forward, so none of these three methods leaves
        /// both direction variables at 1. It uses the M-variables found in InitIOIndicators, which
        /// must run first.
        /// </summary>
        private void SpindleForward()
        {
            string s = m_SpindleFwdMVar + "=0";
            PMACSupport.GetResponse(s);

            s = m_SpindleRevMVar + "=0";
            PMACSupport.GetResponse(s);

            s = m_SpindleFwdMVar + "=1";
            PMACSupport.GetResponse(s);
        }

        /// <summary>
        /// Same order as SpindleForward, with the directions swapped.
        /// </summary>
        private void SpindleReverse()
        {
            string s = m_SpindleRevMVar + "=0";
            PMACSupport.GetResponse(s);

            s = m_SpindleFwdMVar + "=0";
            PMACSupport.GetResponse(s);

            s = m_SpindleRevMVar + "=1";
            PMACSupport.GetResponse(s);
        }
        private void SpindleOff()
        {
            string s = m_SpindleFwdMVar + "=0";
            PMACSupport.GetResponse(s);

            s = m_SpindleRevMVar + "=0";
            PMACSupport.GetResponse(s);
        }

        /// <summary>
        /// When called from another thread, passes both strings to the UI thread through Invoke and
        /// returns. On the UI thread it sets the speed box and the unit label.
        /// </summary>
        public void UpdateSpinText(string speedText, string unitText)
        {
            
            if (tbSpinSpeed.InvokeRequired || lSpinSpeed.InvokeRequired)
            {
                UpdateSpinTextCallback scb = new UpdateSpinTextCallback(UpdateSpinText);
                this.Invoke(scb, new object[] { speedText, unitText});
                return;
            }

            tbSpinSpeed.Text = speedText;
            lSpinSpeed.Text = unitText;
        }
    }
}
