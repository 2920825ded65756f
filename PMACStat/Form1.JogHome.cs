/*
 * Polls a motion controller through PMACSupport and shows its state on the form, and turns the
 * jog, home, abort and capture controls into controller commands. UpdateDRO runs as a loop on
 * DROThread. Each pass it calls LoadCurrentMotorData to fill DROData from the position, velocity
 * and following-error replies, then converts counts to display units and also reads words straight
 * from dual-ported memory. Jog and home handlers share the JogHome state and switch between two
 * controller PLC programs, so most of them first call DisableJogHomePLC and then write P or M
 * variables before re-enabling one program. InitCIVars must run before GetPMACIVars, which fills
 * the per-motor, coordinate-system and servo I-variable holders and then refreshes their labels.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using PMACStat.Properties;
using RenvoMex.IndustrialCtrls.Buttons;
using RenvoMex.IndustrialCtrls.Leds;


namespace PMACStat
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loop body for DROThread, repeated until DROThreadAborting is set. It relies on the pass
		/// returning at the thread check near the end when it runs through Invoke, so the UI thread
		/// never stays inside the loop.
		/// </summary>
		private void UpdateDRO()
		{
			while (!DROThreadAborting)
			{
				// The readouts are form controls, so once the window exists the thread runs each pass
				// on the UI thread, where the pass returns, and then sleeps.
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(UpdateDRO));
					Thread.Sleep(50);
					continue;
				}
				int rslt;
				bool bError;
				double dval;
				LoadCurrentMotorData();

				// Fourth-axis angle is kept in 0 to 360: C# % keeps the dividend's sign, so -30 %
				// 360 is -30 and the next line turns it into 330.
				double GR4th = DROData.m_MotorPos[3] - DROData.m_MotorOffset[3];
				dval = (GR4th / PMACSupport.EncRes[3]) % 360;
				if (dval < 0) dval += 360;

				// With m_InchMetric set, values are shown as converted with three decimals.
				// Otherwise each linear value and the feedrate are divided by 25.4 and shown with
				// four decimals. The angle, spindle and sixth-motor readouts are the same in both
				// branches.
				if (m_InchMetric)
				{
					BIGX.Text = string.Format("{0:0.000}", (DROData.m_MotorPos[0] - DROData.m_MotorOffset[0]) / PMACSupport.EncRes[0] );
					BIGY.Text = string.Format("{0:0.000}", (DROData.m_MotorPos[1] - DROData.m_MotorOffset[1]) / PMACSupport.EncRes[1] );
					BIGZ.Text = string.Format ("{0:0.000}", (DROData.m_MotorPos[2] - DROData.m_MotorOffset[2]) / PMACSupport.EncRes[2] );
					BIGA.Text = string.Format("{0:0.000}",  dval);
					// Spindle readout is motor 5 velocity times 60000 over its encoder resolution;
					// for example, a velocity of 2 with EncRes[4] of 100 shows 1200.
					BIGS.Text = string.Format("{0:0}", DROData.m_MotorVel[4] * 60000 / PMACSupport.EncRes[4] );
					BIGH.Text = string.Format ("{0:00.00}", (DROData.m_MotorPos[5] - DROData.m_MotorOffset[5]) / PMACSupport.EncRes[5] );
					BIGF.Text = string.Format("{0:0}", DROData.m_AxisFeedrate );
				}
				else
				{
					BIGX.Text = string.Format("{0:0.0000}", (DROData.m_MotorPos[0] - DROData.m_MotorOffset[0]) / PMACSupport.EncRes[0] / 25.4 );
					BIGY.Text = string.Format("{0:0.0000}", (DROData.m_MotorPos[1] - DROData.m_MotorOffset[1]) / PMACSupport.EncRes[1] / 25.4);
					BIGZ.Text = string.Format ("{0:0.0000}", (DROData.m_MotorPos[2] - DROData.m_MotorOffset[2]) / PMACSupport.EncRes[2] / 25.4 );
					BIGA.Text = string.Format("{0:0.000}",  dval);
					BIGS.Text = string.Format("{0:0}", DROData.m_MotorVel[4] * 60000 / PMACSupport.EncRes[4] );
					BIGH.Text = string.Format ("{0:00.00}", (DROData.m_MotorPos[5] - DROData.m_MotorOffset[5]) / PMACSupport.EncRes[5] );
					BIGF.Text = string.Format("{0:0}", DROData.m_AxisFeedrate / 25.4);
				}

				// Raw counts, not converted units, go to the per-motor diagnostic boxes for the
				// first four motors only.
				for (int i = 0; i < 4; i++)
				{
					DROData.m_poswin[i].Text = string.Format("{0:F0}", DROData.m_MotorPos[i]);
					DROData.m_velwin[i].Text = string.Format("{0:F0}", DROData.m_MotorVel[i]);
					DROData.m_idxwin[i].Text = string.Format("{0:0}", DROData.m_MotorIdx[i]);
				}
				// rslt is used below as a millisecond limit, compared with the difference between
				// two Environment.TickCount readings.
				PMACSupport.DPRGetShort(0x13B6, out rslt, out bError);			// get display hold time
				for (int i = 0; i < 4; i++)
				{
					// Error mode 0 shows the live following error. Any other mode shows a held
					// peak, which is replaced when a larger absolute error arrives and cleared to
					// 0 once rslt ms pass without a new peak.
					if (DROData.m_MotorErrMode[i] == 0)
					{
						DROData.m_errwin[i].Text = string.Format("{0:0.0}", DROData.m_MotorErr[i]);
					}
					else
					{
						if (Math.Abs(DROData.m_MotorErr[i]) > Math.Abs(DROData.m_MotorErrMax[i]))
						{
							DROData.m_MotorErrMax[i] = DROData.m_MotorErr[i];
							// m_StartTicks is one timer shared by all four axes, so a new peak on
							// any axis or a reset of any axis restarts the hold time for all of
							// them.
							m_StartTicks = Environment.TickCount;
						}
						DROData.m_errwin[i].Text = string.Format("{0:0.0}", DROData.m_MotorErrMax[i]);
						if ((Environment.TickCount - m_StartTicks) > rslt)
						{
							DROData.m_MotorErrMax[i] = 0.0;
							m_StartTicks = Environment.TickCount;
						}
					}
				}
				// While the rotary buffer is open, the buffer and feedrate fields show fixed text
				// instead of the values in DROData.
				if (IsRotaryBufferOpen())
				{
					RotBuff.Text = "BO";
					Feedrate.Text = "BufOpen";
				}
				else
				{
					RotBuff.Text = string.Format("{0:D0}", DROData.m_RotaryBuffer);
					Feedrate.Text = string.Format ("{0:0.00}", DROData.m_Feedrate);
				}
				// A negative queue count is shown as "NB" rather than as a number.
				if (DROData.m_RotaryQueue < 0)
				{
					RotQueue.Text = "NB";
				}
				else
				{
					RotQueue.Text = string.Format("{0:D0}", DROData.m_RotaryQueue);
				}
				// The group box title is only written when it differs from the current text, so it
				// is not reassigned on every 50 ms pass.
				if ((m_buffer + " Buffer") != groupBox5.Text)
				{
					groupBox5.Text = m_buffer + " Buffer";
				}
				FeedratePct.Text = string.Format("{0:0.0}%", DROData.m_FeedratePct);

                PMACSupport.DPRGetShort(18, out rslt, out bError);
	            // Only the low byte of these words is shown; for example, a word of 0x0203
	            // displays as 3.
	            BIGTC.Text = (rslt & 0xff).ToString();
                PMACSupport.DPRGetShort(28, out rslt, out bError);
	            BIGTOOL.Text = (rslt & 0xff).ToString();
                PMACSupport.DPRGetShort(34, out rslt, out bError);
	            BIGSTOP.Text = (rslt & 0xff).ToString();
                PMACSupport.DPRGetShort(60, out rslt, out bError);	// Orient spindle
	            PosOrient.Text = rslt.ToString();
                PMACSupport.DPRGetShort(4556, out rslt, out bError);	// M505
	            PosM505.Text = rslt.ToString();
	            // When this pass was run on the UI thread through Invoke it returns here, and
	            // DROThread does the sleep at the top of its own loop instead.
	            if (Thread.CurrentThread != DROThread)
	                return;
	            Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Zeroes one readout without moving the machine. The displayed value is position minus
		/// offset, so storing the current position as the offset makes that axis read 0 until it
		/// moves. The axis index is 0-based, into the same arrays UpdateDRO reads.
		/// </summary>
		private void HandleZeroDisplay(int axis)
		{
			// update to current motor position
			LoadCurrentMotorPosition();

			// save current motor position as the offset
			DROData.m_MotorOffset[axis] = DROData.m_MotorPos[axis];
		}

		/// <summary>
		/// Returns 0.0 when the rotary buffer is open or the link is down. Otherwise it queries
		/// I5189 and converts the reply. A reply that is empty or starts with character code 7 also
		/// leaves 0.0.
		/// </summary>
		private double GetCurrentFeedrate()
		{
			double gfeedrate = 0.0;

			string response;
			if (IsRotaryBufferOpen() || !PMACSupport.IsAlive)
			{
				return 0.0;
			}
		
			const string cmd = "I5189";   // feedrate in machine units
			PMACSupport.GetResponse(cmd, out response);
			if ((response.Length > 0) && (response[0] != 7))
			{
				gfeedrate = Convert.ToDouble(response);
			}

			return gfeedrate;
		}

		/// <summary>
		/// Returns 100.0 when the link is down. Otherwise it parses the reply to "%" directly,
		/// without the empty or code-7 checks used by the other queries.
		/// </summary>
		private double GetCurrentFeedratePct()
		{
			string feedpctstr;

 			if (!PMACSupport.IsAlive)
			{
				return 100.0;
			}

			const string cmd = "%";   // feedrate percentage
			PMACSupport.GetResponse(cmd, out feedpctstr);			
			return Convert.ToDouble(feedpctstr);
		}

		/// <summary>
		/// Reads the jog-enable variable and the spindle forward, reverse and orient variables, and
		/// mirrors them on the LEDs and the orient button. Any failed query or parse ends the
		/// update in the empty catch, leaving the remaining indicators unchanged.
		/// </summary>
		private void UpdateSpindleIndicators()
		{
			// The calibration threads call this through ChangeSpindleSpeed, so it calls itself
			// again on the UI thread, where the LEDs may be changed.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(UpdateSpindleIndicators));
				return;
			}

			if (IsRotaryBufferOpen() || !PMACSupport.IsAlive)
				return;

			try
			{
				string response;
				// get the state of the Spindle controls 
				PMACSupport.GetResponse("P4600", out response);  // MV variable Quill/Ram enabled switch
				int jogwheelstate = Convert.ToInt32(response);
				// P4600 equal to 1 turns the on-screen handwheel state on; any other value turns
				// it off.
				HWJogEnable(jogwheelstate == 1);

				PMACSupport.GetResponse(m_SpindleFwdMVar, out response);
				bool bfwd = Convert.ToInt16(response) == 1;
				lbLedSpinFwd.State = bfwd? LBLed.LedState.On: LBLed.LedState.Off;
				PMACSupport.GetResponse(m_SpindleRevMVar, out response);
				bool brev = Convert.ToInt16(response) == 1;
				lbLedSpinRev.State = brev? LBLed.LedState.On: LBLed.LedState.Off;

				PMACSupport.GetResponse(m_SpindleOrientMVar, out response);
				bool borient = Convert.ToInt16(response) == 1;
				lbOrientButton.State = borient? LBButton.ButtonState.Pressed: LBButton.ButtonState.Normal;

				// The stop LED is lit exactly when neither forward nor reverse is on.
				lbLedSpinStop.State = bfwd | brev ? LBLed.LedState.Off : LBLed.LedState.On;

				// MV variable Spindle calibrated RPMs
				if (m_CalibratedSpindleSpeeds[m_SpindleMaxIndex] != m_MaxDisplayRPM)
				{
					lMaxRPM.Text = string.Format("Maximum {0:0} rpm", m_CalibratedSpindleSpeeds[m_SpindleMaxIndex]);
					m_MaxDisplayRPM = m_CalibratedSpindleSpeeds[m_SpindleMaxIndex];
				}
			}
			catch { }

		}

		/// <summary>
		/// Reads the positive and negative overtravel flags for X, Y, Z and A into index 0 to 3 of
		/// m_PosOTLimit and m_NegOTLimit. Nothing is read while the rotary buffer is open. A reply
		/// that fails its check leaves the previous flag in place.
		/// </summary>
		private void LoadOvertravelIndicators()
		{
			if (IsRotaryBufferOpen())
				return;
			string response;

			// X axis positive limit
			const string xp = "M4518";
			PMACSupport.GetResponse(xp, out response);
			// Replies carry a trailing terminator character that the I-variable code strips, so
			// more than one character is needed for there to be a value. A reply starting with
			// code 7 is skipped.
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_PosOTLimit[0] = Convert.ToInt16(response);
			}
			// X axis negative limit
			const string xn = "M4519";
			PMACSupport.GetResponse(xn, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_NegOTLimit[0] = Convert.ToInt16(response);
			}
			// Y axis positive limit
			const string yp = "M4527";
			PMACSupport.GetResponse(yp, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_PosOTLimit[1] = Convert.ToInt16(response);
			}
			// Y axis negative limit
			const string yn = "M4528";
			PMACSupport.GetResponse(yn, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_NegOTLimit[1] = Convert.ToInt16(response);
			}
			// Z axis positive limit
			const string zp = "M4536";
			PMACSupport.GetResponse(zp, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_PosOTLimit[2] = Convert.ToInt16(response);
			}
			// Z axis negative limit
			const string zn = "M4537";
			PMACSupport.GetResponse(zn, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_NegOTLimit[2] = Convert.ToInt16(response);
			}
			// A axis positive limit
			const string ap = "M4546";
			PMACSupport.GetResponse(ap, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_PosOTLimit[3] = Convert.ToInt16(response);
			}
			// A axis negative limit
			const string an = "M4547";
			PMACSupport.GetResponse(an, out response);
			if ((response.Length > 1) && (response[0] != 7))
			{
				m_NegOTLimit[3] = Convert.ToInt16(response);
			}
		}

		/// <summary>
		/// Does nothing when the link is down. Otherwise it refreshes DROData in a fixed order:
		/// position, then velocity (which also derives feedrate and status), then following error.
		/// </summary>
		private void LoadCurrentMotorData()
		{
			if (!PMACSupport.IsAlive)
				return;

			LoadCurrentMotorPosition();
			LoadCurrentMotorVelocity();
			LoadCurrentMotorFollowingError();
		}

		/// <summary>
		/// Control character 16 returns one whitespace-separated field per motor. m_activeAxis maps
		/// display slot i to the field it reads, and replies with eight fields or fewer are
		/// ignored.
		/// </summary>
		private void LoadCurrentMotorPosition()
		{
			string response;
			PMACSupport.GetControlResponse(16, out response);		// ^P

			string[] fields = response.Split();
			if (fields.Length > 7)
			{
				for (int i = 0; i < 6; i++)
				{
					// Split() with no arguments yields empty strings between repeated whitespace,
					// so empty fields are skipped and keep the previous position.
					if (fields[m_activeAxis[i]].Length > 0)
						DROData.m_MotorPos[i] = Convert.ToDouble(fields[m_activeAxis[i]]);
				}
				// Y is corrected by X's position in units; for example, X at 10 units with
				// m_YaxisXscale of 2 takes 20 counts off Y.
				DROData.m_MotorPos[1] -= m_YaxisXscale * (DROData.m_MotorPos[0] / PMACSupport.EncRes[0]);	// Y axis offset debug
			}
		}

		/// <summary>
		/// Same field parsing as the position read, with each velocity scaled by ServoUpdateRate.
		/// It then reads the per-axis status codes unless the rotary buffer is open. Any exception
		/// is swallowed, so values already stored in this pass remain.
		/// </summary>
		private void LoadCurrentMotorVelocity()
		{
			try
			{
				string response;
				PMACSupport.GetControlResponse(22, out response);		// ^V

				string[] fields = response.Split();
				if (fields.Length > 7)
				{
					for (int i = 0; i < 6; i++)
					{
						if (fields[m_activeAxis[i]].Length > 0)
						{
							DROData.m_MotorVel[i] = Convert.ToDouble(fields[m_activeAxis[i]]); // Peek at Velocity contents of motor
							DROData.m_MotorVel[i] *= PMACSupport.ServoUpdateRate;	
						}
					}
					// Vector feed uses only the first three axes: per-axis rates of 3 and 4 units
					// with Z at 0 give sqrt(9+16) = 5, then times 60000.
					DROData.m_AxisFeedrate = Math.Sqrt((DROData.m_MotorVel[0] / PMACSupport.EncRes[0] )*(DROData.m_MotorVel[0] / PMACSupport.EncRes[0] ) +
													(DROData.m_MotorVel[1]/ PMACSupport.EncRes[1])*(DROData.m_MotorVel[1] / PMACSupport.EncRes[1] ) +
													(DROData.m_MotorVel[2] / PMACSupport.EncRes[2])*(DROData.m_MotorVel[2] / PMACSupport.EncRes[2]));
					DROData.m_AxisFeedrate *= 60000 ; //Convert to Units per minute
				}
				if (IsRotaryBufferOpen())
					return;
				// update machine status info
				string cmd, ret;
				for (int i = 0; i < 3; i++)
				{
					// Builds M5410, M5411 and M5412 for X, Y and Z. The fourth axis uses M5446,
					// read separately below.
					cmd = "M541" + i.ToString();			// Machine status M code for X, Y or Z
					PMACSupport.GetResponse(cmd, out ret);
					if ((ret.Length > 1) && (ret[0] != 7))
					{
						DROData.m_MotorIdx[i] = Convert.ToInt16(ret);
					}
				}		
				cmd = "M5446";
				PMACSupport.GetResponse(cmd, out ret);
				if ((ret.Length > 1) && (ret[0] != 7))
				{
					DROData.m_MotorIdx[3] = Convert.ToInt16(ret);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Control character 6 returns the following errors, parsed and mapped through m_activeAxis
		/// the same way as positions.
		/// </summary>
		private void LoadCurrentMotorFollowingError()
		{
			string response;
			PMACSupport.GetControlResponse(6, out response);		// ^F

			string[] fields = response.Split();
			if (fields.Length > 7)
			{
				for (int i = 0; i < 6; i++)
				{
					if (fields[m_activeAxis[i]].Length > 0)
						DROData.m_MotorErr[i] = Convert.ToDouble(fields[m_activeAxis[i]]);
				}
			}
		}

		private void PMACMouseHover(Object sender, EventArgs e)
		{
			// For example, tab index 65 becomes 42, while 40 becomes 17 and so shares the slot of
			// tab index 17.
			int tbindex = ((Control)sender).TabIndex;
			// Tab indexes above 36 are shifted down by 60 and then up by 37,
			// so they land further along in TTStrs. Any index outside the array is ignored.
			if (tbindex > 36)
				tbindex = tbindex - 60 + 37;
			if (tbindex < TTStrs.Length)
				toolStripStatusLabel3.Text = TTStrs[tbindex];

		}
		/// <summary>
		/// Hooked to leave events, so the status label returns to "Ready" after a hover message.
		/// </summary>
		private void ClearStatusLabel(Object sender, EventArgs e)
		{
			toolStripStatusLabel3.Text = "Ready";
		}

		private void textBox17_MouseHover(Object sender, EventArgs e)
		{
		}
		private void textBox12_MouseHover(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Changes only the local flag and the button caption, and only when the state actually
		/// flips. No command is sent to the controller here.
		/// </summary>
		private void HWJogEnable(bool Enabled)
		{
			if (Enabled)
			{
				if (JogHome.m_HWJogEnabled != true)
				{
					JogHome.m_HWJogEnabled = true;
					butHWJogEnable.Text = "Handwheel Jog Is ON ";
				}
			}
			else
			{
				if (JogHome.m_HWJogEnabled == true)
				{
					JogHome.m_HWJogEnabled = false;
					butHWJogEnable.Text = "Handwheel Jog Is OFF";
				}
			}
		}

		/// <summary>
		/// The flag is set before the rotary-buffer check, so the caption reads ON even when no
		/// commands are sent. The home PLC 4 is disabled first. The current axis and step are
		/// resent (P4501, P7300, P4603), the override is set to 100%, P4600 is set to 1 and P4601
		/// to 0, and PLC 5 is started last.
		/// </summary>
		public void EnableJogPLC()
		{
			string cmd;

			HWJogEnable (true);

			if (IsRotaryBufferOpen())
				return;

			cmd = "disable plc 4";
			PMACSupport.GetResponse(cmd);

			SelectAxis(JogHome.m_AxisSelected);
			SelectSpeedStep(JogHome.m_JogStep);
			
			cmd = "%100";
			PMACSupport.GetResponse(cmd);
			cmd = "P4600=1";
			PMACSupport.GetResponse(cmd);
			cmd = "P4601=0";
			PMACSupport.GetResponse(cmd);
			cmd = "enable plc 5";
			PMACSupport.GetResponse(cmd);
		}

		/// <summary>
		/// Mirror of EnableJogPLC: PLC 5 is stopped, P4600 is set to 0 and P4601 to 1, M4016 is set
		/// to 2, and PLC 4 is started. The home buttons write the M4013 axis mask before calling
		/// this.
		/// </summary>
		public void EnableHomePLC()
		{
			string cmd;

			HWJogEnable (false);

			if (IsRotaryBufferOpen())
				return;

			cmd = "disable plc 5";
			PMACSupport.GetResponse(cmd);
			cmd = "P4600=0";
			PMACSupport.GetResponse(cmd);
			cmd = "P4601=1";
			PMACSupport.GetResponse(cmd);
			cmd = "M4016=2";
			PMACSupport.GetResponse(cmd);
			cmd = "enable plc 4";
			PMACSupport.GetResponse(cmd);
		}

		/// <summary>
		/// Stops both PLC 4 and PLC 5 and leaves P4600 at 0 and P4601 at 1. Jog, stop and abort
		/// handlers call this first so a running PLC does not act alongside their direct commands.
		/// </summary>
		public void DisableJogHomePLC()
		{
			string cmd;

			HWJogEnable (false);

			if (IsRotaryBufferOpen())
				return;

			cmd = "disable plc 4";
			PMACSupport.GetResponse(cmd);
			cmd = "disable plc 5";
			PMACSupport.GetResponse(cmd);
			cmd = "P4600=0";
			PMACSupport.GetResponse(cmd);
			cmd = "P4601=1";
			PMACSupport.GetResponse(cmd);
		}

		/// <summary>
		/// Toggles on the local flag, not on a controller query, so the flag and the controller can
		/// disagree if the controller was changed elsewhere.
		/// </summary>
		private void butHWJogEnable_Click(object sender, System.EventArgs e)
		{
			if (!JogHome.m_HWJogEnabled)
			{
				EnableJogPLC();
			}
			else
			{
				DisableJogHomePLC();
			}
		}
		private void butHomeAll_Click(object sender, EventArgs e)
		{
			string cmd;
			DisableJogHomePLC ();
			// M4013 is a bit mask matching the single-axis buttons (X=1, Y=2, Z=4, A=8, TC=64): 79
			// is 1+2+4+8+64, and 71 is the same without the A bit.
			if (cbExclude4thAxis.Checked)
			{
				cmd = "M4013=71";
			}
			else
			{
				cmd = "M4013=79";
			}
			PMACSupport.GetResponse(cmd);
 			EnableHomePLC ();
		}

		private void butHomeX_Click(object sender, EventArgs e)
		{
			string cmd;
			DisableJogHomePLC ();
			cmd = "M4013=1";
			PMACSupport.GetResponse(cmd);
			EnableHomePLC ();
		}

		private void butHomeY_Click(object sender, EventArgs e)
		{
			string cmd;
			DisableJogHomePLC ();
			cmd = "M4013=2";
			PMACSupport.GetResponse(cmd);
			EnableHomePLC ();
		}

		private void butHomeZ_Click(object sender, EventArgs e)
		{
			string cmd;
			DisableJogHomePLC ();
			cmd = "M4013=4";
			PMACSupport.GetResponse(cmd);
			EnableHomePLC ();
		}

		private void butHomeA_Click(object sender, EventArgs e)
		{
			string cmd;
			DisableJogHomePLC ();
			cmd = "M4013=8";
			PMACSupport.GetResponse(cmd);
			EnableHomePLC ();
		}

		/// <summary>
		/// Unlike the other home buttons, this does not call DisableJogHomePLC first; EnableHomePLC
		/// still stops PLC 5 before starting PLC 4.
		/// </summary>
		private void butHomeTC_Click(object sender, EventArgs e)
		{
			string cmd;
			cmd = "M4013=64";
			PMACSupport.GetResponse(cmd);
			EnableHomePLC ();
		}

		/// <summary>
		/// Sends a motor 6 command directly, without touching either PLC or M4013.
		/// </summary>
		private void butHomeEHW_Click(object sender, EventArgs e)
		{
			string cmd;
			cmd = "#6hmz";
			PMACSupport.GetResponse(cmd);
		}

		/// <summary>
		/// Flips the flag instead of reading Checked, so it stays in step only if it started
		/// matching the checkbox.
		/// </summary>
		private void cbJogIncrement_CheckedChanged (object sender, EventArgs e)
		{
			// toggle between Incremental and continuous Jog
			JogHome.m_JogIncremental = !JogHome.m_JogIncremental;
		}


		private void butJogLocation_Click (object sender, EventArgs e)
		{
			string cmd = "";

			if (IsRotaryBufferOpen())
				return;
			// stop current jog
			DisableJogHomePLC ();
			m_wasOpen = false;
			
			if (tbJogLocation.Text != "")
			{
				JogHome.m_ActualLocation = Convert.ToDouble (tbJogLocation.Text);
				if (JogHome.m_AxisSelected == 1)
					cmd = "#1J=" + tbJogLocation.Text;
				if (JogHome.m_AxisSelected == 2)
					cmd = "#2J=" + tbJogLocation.Text;
				if (JogHome.m_AxisSelected == 3)
					cmd = "#3J=" + tbJogLocation.Text;
				if (JogHome.m_AxisSelected == 4)
					cmd = "#4J=" + tbJogLocation.Text;
				
				PMACSupport.GetResponse(cmd);
			}
		}

		private void JogMinus(object sender, EventArgs e)
		{
			string cmd = "";

			if (IsRotaryBufferOpen())
				return;
			// stop current jog
			DisableJogHomePLC ();
			m_wasOpen = false;
			// Incremental mode first writes the typed distance with a minus sign to that axis's M
			// variable (M4515, M4524, M4533, M4543), then sends the J:* command for the axis.
			// Continuous mode instead jogs toward a fixed target of -8000000.
			if (JogHome.m_JogIncremental)
			{
				JogHome.m_IncrementalAmt = Convert.ToDouble(tbJogIncrement.Text);
				if (JogHome.m_AxisSelected == 1)
				{
					cmd = "M4515=-" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#1J:*";
				}
				if (JogHome.m_AxisSelected == 2)
				{
					cmd = "M4524=-" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#2J:*";
				}
				if (JogHome.m_AxisSelected == 3)
				{
					cmd = "M4533=-" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#3J:*";
				}
				if (JogHome.m_AxisSelected == 4)
				{
					cmd = "M4543=-" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#4J:*";
				}
			}
			else
			{
				if (JogHome.m_AxisSelected == 1)
					cmd = "#1J=-8000000";
				if (JogHome.m_AxisSelected == 2)
					cmd = "#2J=-8000000";
				if (JogHome.m_AxisSelected == 3)
					cmd = "#3J=-8000000";
				if (JogHome.m_AxisSelected == 4)
					cmd = "#4J=-8000000";
			}
			PMACSupport.GetResponse(cmd);
		}

		private void JogPlus(object sender, EventArgs e)
		{
			string cmd = "";

			if (IsRotaryBufferOpen())
				return;
			
			// stop current jog
			DisableJogHomePLC ();
			m_wasOpen = false;
			
			// Same as JogMinus, with the distance written unsigned and a continuous target of
			// +8000000.
			if (JogHome.m_JogIncremental)
			{
				JogHome.m_IncrementalAmt = Convert.ToDouble(tbJogIncrement.Text);
				if (JogHome.m_AxisSelected == 1)
				{
					cmd = "M4515=" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#1J:*";
				}
				if (JogHome.m_AxisSelected == 2)
				{
					cmd = "M4524=" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#2J:*";
				}
				if (JogHome.m_AxisSelected == 3)
				{
					cmd = "M4533=" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#3J:*";
				}
				if (JogHome.m_AxisSelected == 4)
				{
					cmd = "M4543=" + tbJogIncrement.Text;
					PMACSupport.GetResponse(cmd);
					cmd = "#4J:*";
				}
			}
			else
			{
				if (JogHome.m_AxisSelected == 1)
					cmd = "#1J=+8000000";
				if (JogHome.m_AxisSelected == 2)
					cmd = "#2J=+8000000";
				if (JogHome.m_AxisSelected == 3)
					cmd = "#3J=+8000000";
				if (JogHome.m_AxisSelected == 4)
					cmd = "#4J=+8000000";
			}
			PMACSupport.GetResponse(cmd);
		}

		private void butJogStop_Click(object sender, EventArgs e)
		{
			JogStop(JogHome.m_AxisSelected);
		}

		/// <summary>
		/// Stops both PLCs, then sends J/ for JogHome.m_AxisSelected.
		/// </summary>
		private void JogStop(int axis)
		{
			string cmd = "";

			if (IsRotaryBufferOpen())
				return;

			DisableJogHomePLC ();
			m_wasOpen = false;
			if (JogHome.m_AxisSelected == 1)
				cmd = "#1J/";
			if (JogHome.m_AxisSelected == 2)
				cmd = "#2J/";
			if (JogHome.m_AxisSelected == 3)
				cmd = "#3J/";
			if (JogHome.m_AxisSelected == 4)
				cmd = "#4J/";
			PMACSupport.GetResponse(cmd);
		}

		private void butJogMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			JogMinus(sender, e);
		}

		private void butJogPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			JogPlus(sender, e);
		}

		/// <summary>
		/// Press-and-hold behaviour: in continuous mode, releasing the button stops the jog, while
		/// an incremental move is left to finish.
		/// </summary>
		private void butJogMinus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (JogHome.m_JogIncremental == false)
			{
				JogStop(JogHome.m_AxisSelected);
			}
		}

		private void butJogPlus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (JogHome.m_JogIncremental == false)
			{
				JogStop(JogHome.m_AxisSelected);
			}
		}

		/// <summary>
		/// Nothing changes while the rotary buffer is open, including m_AxisSelected. Otherwise the
		/// axis is written to P4501 and exactly one radio button is checked; a value outside 1 to 4
		/// leaves all four unchecked.
		/// </summary>
		public void SelectAxis(int axis)
		{
			if (IsRotaryBufferOpen())
				return;

			JogHome.m_AxisSelected = axis;
			string cmd = "P4501=" + JogHome.m_AxisSelected.ToString();
			PMACSupport.GetResponse(cmd);

			rbXAxis.Checked = false;
			rbYAxis.Checked = false;
			rbZAxis.Checked = false;
			rbAAxis.Checked = false;
			switch (axis)
			{
				case 1:
					rbXAxis.Checked = true;
					break;
				case 2:
					rbYAxis.Checked = true;
					break;
				case 3:
					rbZAxis.Checked = true;
					break;
				case 4:
					rbAAxis.Checked = true;
					break;
			}

		}

		private void rbXAxis_Click(object sender, System.EventArgs e)
		{
			SelectAxis(1);
		}

		private void rbYAxis_Click(object sender, System.EventArgs e)
		{
			SelectAxis(2);
		}

		private void rbZAxis_Click(object sender, System.EventArgs e)
		{
			SelectAxis(3);
		}

		private void rbAAxis_Click(object sender, System.EventArgs e)
		{
			SelectAxis(4);
		}

		/// <summary>
		/// Sends the units flag in P7300 (0 when m_InchMetric is set, else 1) before the step in
		/// P4603. Steps 1 to 4 map to the X1, X10, X100 and Fast buttons.
		/// </summary>
		public void SelectSpeedStep(int step)
		{
			string unitsCmd;
			string cmd = "P4603=";
			if (IsRotaryBufferOpen())
				return;

			JogHome.m_JogStep = step;
			if (m_InchMetric)
				unitsCmd = "P7300=0";			// Load Inch Flag = 0
			else
				unitsCmd = "P7300=1";			// Load Metric Flag = 1
			PMACSupport.GetResponse(unitsCmd);
			cmd += JogHome.m_JogStep.ToString();

			PMACSupport.GetResponse(cmd);
			rbJogFast.Checked = false;
			rbJogX1.Checked = false;
			rbJogX10.Checked = false;
			rbJogX100.Checked = false;
			switch (step)
			{
				case 1:
					rbJogX1.Checked = true;
					break;
				case 2:
					rbJogX10.Checked = true;
					break;
				case 3:
					rbJogX100.Checked = true;
					break;
				case 4:
					rbJogFast.Checked = true;
					break;
			}
		}

		private void rbJogFast_Click(object sender, System.EventArgs e)
		{
			SelectSpeedStep(4);
		}

		private void rbJogX100_Click(object sender, System.EventArgs e)
		{
			SelectSpeedStep(3);
		}

		private void rbJogX10_Click(object sender, System.EventArgs e)
		{
			SelectSpeedStep(2);
		}

		private void rbJogX1_Click(object sender, System.EventArgs e)
		{
			SelectSpeedStep(1);
		}

		/// <summary>
		/// Changes only the button captions. The step values themselves come from P4603 and P7300
		/// on the controller.
		/// </summary>
		public void ChangeJogStepButtons()
		{
			if (m_InchMetric)
			{
				rbJogX100.Text = "0.200 mm";
				rbJogX10.Text = "0.020 mm";
				rbJogX1.Text = "0.002 mm";
			}
			else
			{
				rbJogX100.Text = "0.0100 in";
				rbJogX10.Text = "0.0010 in";
				rbJogX1.Text = "0.0001 in";
			}
		}

		/// <summary>
		/// Order matters here. The PLCs are stopped first, then control characters 1 and 11 are
		/// sent and the calibration thread is stopped. The UI is reset, and PLC 6 is re-enabled
		/// afterwards so it is not stopped along with the rest. m_Aborting is set last.
		/// </summary>
		private void butAbort_Click(object sender, System.EventArgs e)
		{
			if (IsRotaryBufferOpen())
				return;

			DisableJogHomePLC ();

			string cmd;
			PMACSupport.GetControlResponse (1, out cmd);		// ^A
			PMACSupport.GetControlResponse (11, out cmd);		// ^K
			// stop calibration tests
			AbortCalibrateThread ();
			SetProgressBar (0);
			toolStripStatusLabel3.Text = "Ready";
			// re-run the PLC that checks the axes are on and homed, etc.
			cmd = "ena plc 6";
			PMACSupport.GetResponse(cmd);

			m_Aborting = true;
		}

		private void cbCaptureFlag_CheckedChanged(object sender, EventArgs e)
		{
			// Bit mask X=1, Y=2, Z=4, fourth=8, S=16; for example, X and Z checked send Q6020=5.
			// The write is only made when the link is alive.
			int captureFlags = 0;
			string cmd;

			// write the motor capture value into PMAC
			if (cbCaptureFlagX.Checked)
				captureFlags += 0x01;
			if (cbCaptureFlagY.Checked)
				captureFlags += 0x02;
			if (cbCaptureFlagZ.Checked)
				captureFlags += 0x04;
			if (cbCaptureFlag4.Checked)
				captureFlags += 0x08;
			if (cbCaptureFlagS.Checked)
				captureFlags += 0x10;
			cmd = "Q6020=" + captureFlags.ToString();
			if (PMACSupport.IsAlive)
  			{
				PMACSupport.GetResponse (cmd);
			}
		}

		/// <summary>
		/// Image.FromFile throws if the file is missing, and the call is not guarded here.
		/// </summary>
		private void LoadImageOn(PictureBox pb)
		{
			string path = @"C:\C#\LED\on.gif";
			pb.Image = Image.FromFile(path);
		}

		private void LoadImageOff(PictureBox pb)
		{
			string path = @"C:\C#\LED\off.gif";
			pb.Image = Image.FromFile(path);
		}
		#region m_IVarsTextBox
		/// <summary>
		/// Creates one CIVars and one CIVarsSRVO per motor, all marked as not loaded, and fills
		/// m_IVarsTextBox. The 28 motor boxes go at 0 to 27, so m_CSTBIndex becomes 28 for the ten
		/// coordinate-system boxes (28 to 37), and m_SrvoTBIndex becomes 38 for the two servo
		/// boxes. The array therefore needs at least 40 slots.
		/// </summary>
		private void InitCIVars()
		{
			for (int i = 0; i < m_numMotors; i++)
			{
				IVARS[i] = new CIVars();
				IVARS[i].HasValues = false;
				IVARS_SRVO[i] = new CIVarsSRVO ();
				IVARS_SRVO[i].HasValues = false;
			}
			IVARS_CS1.HasValues = false;

			// 28 entries per motor on the Motor IVars tabs (28 rows in grid)
			int icnt = 0;
			m_IVarsTextBox[icnt++] = textBox1;
			m_IVarsTextBox[icnt++] = textBox2;
			m_IVarsTextBox[icnt++] = textBox3;
			m_IVarsTextBox[icnt++] = textBox4;
			m_IVarsTextBox[icnt++] = textBox5;
			m_IVarsTextBox[icnt++] = textBox6;
			m_IVarsTextBox[icnt++] = textBox7;
			m_IVarsTextBox[icnt++] = textBox8;
			m_IVarsTextBox[icnt++] = textBox9;
			m_IVarsTextBox[icnt++] = textBox10;

			m_IVarsTextBox[icnt++] = textBox11;
			m_IVarsTextBox[icnt++] = textBox12;
			m_IVarsTextBox[icnt++] = textBox13;
			m_IVarsTextBox[icnt++] = textBox14;
			m_IVarsTextBox[icnt++] = textBox15;
			m_IVarsTextBox[icnt++] = textBox16;
			m_IVarsTextBox[icnt++] = textBox17;
			m_IVarsTextBox[icnt++] = textBox18;
			m_IVarsTextBox[icnt++] = textBox19;
			m_IVarsTextBox[icnt++] = textBox20;

			m_IVarsTextBox[icnt++] = textBox21;
			m_IVarsTextBox[icnt++] = textBox22;
			m_IVarsTextBox[icnt++] = textBox23;
			m_IVarsTextBox[icnt++] = textBox24;
			m_IVarsTextBox[icnt++] = textBox25;
			m_IVarsTextBox[icnt++] = textBox26;
			m_IVarsTextBox[icnt++] = textBox27;
			m_IVarsTextBox[icnt++] = textBox28;

			m_CSTBIndex = icnt;
			m_IVarsTextBox[icnt++] = textBoxCS01;
			m_IVarsTextBox[icnt++] = textBoxCS02;
			m_IVarsTextBox[icnt++] = textBoxCS03;
			m_IVarsTextBox[icnt++] = textBoxCS04;
			m_IVarsTextBox[icnt++] = textBoxCS05;
			m_IVarsTextBox[icnt++] = textBoxCS06;
			m_IVarsTextBox[icnt++] = textBoxCS07;
			m_IVarsTextBox[icnt++] = textBoxCS08;
			m_IVarsTextBox[icnt++] = textBoxCS09;
			m_IVarsTextBox[icnt++] = textBoxCS10;

			m_SrvoTBIndex = icnt;
			m_IVarsTextBox[icnt++] = textBoxSRV27;
			m_IVarsTextBox[icnt++] = textBoxSRV28;
		}
#endregion

		/// <summary>
		/// motor is 1-based and indexes the arrays as motor-1. HasValues is set before any read, so
		/// a read that throws still leaves the holders marked as loaded. Every reply must hold at
		/// least its terminator character, since an empty reply makes Substring throw on a length
		/// of -1.
		/// </summary>
		private void GetPMACIVars(decimal motor)
		{

			if (!PMACSupport.IsAlive)
				return;
			if (IsRotaryBufferOpen())
				return;
			IVARS[(int)motor-1].HasValues = true;
			IVARS_CS1.HasValues = true;
			IVARS_SRVO [(int)motor-1].HasValues = true;

			// get the response
			string response, cmd;
			int indx;
			for (indx = 0; indx < motorParam.Length; indx++)
			{
				//Get the I Variable and also remove the <15>
				cmd = setIVarString(motor, motorParam[indx]);
				PMACSupport.GetResponse(cmd, out response);
				IVARS[(int)motor - 1].xYY [(int)motorParam[indx]] = response.Substring(0, response.Length - 1);
				// Entries 12 and 17 are converted from counts to units per minute: a value of 10
				// with EncRes of 1000 gives 10/1000*60000 = 600, or 600/25.4 = 23.62 when
				// m_InchMetric is clear.
				if ((indx == 12) || (indx == 17))          //Limit to Feedrate max
				{
					double dblfeedcts;
					string snum = IVARS[(int)motor-1].xYY [(int)motorParam[indx]];
					if (snum.Length == 0)
					{
						dblfeedcts = 0.0;
					}
					else
					{
						dblfeedcts = Convert.ToDouble (snum);
					}
					dblfeedcts = (dblfeedcts / PMACSupport.EncRes [(int)motor - 1] * 60000.0);
					if (!m_InchMetric)
					{
						dblfeedcts /= 25.4;
					}
					IVARS[(int)motor-1].xYY [(int)motorParam[indx]] = Math.Round (dblfeedcts, 2).ToString ();
				}
			}
			// get ivar xx24 for motor
			cmd = setIVarString(motor, 24);
			PMACSupport.GetResponse(cmd, out response);
			IVARS[(int)motor - 1].x24 = response.Substring(0, response.Length - 1);

			// get Motor Reversal
			cmd = setIVarString(motor, 90);
			PMACSupport.GetResponse(cmd, out response);
			IVARS [(int)motor - 1].x90 = response.Substring (0, response.Length - 1);

			//***************************************
			// C.S.  1
			//***************************************

			//Get the halt axis.
			PMACSupport.GetResponse("M7324", out response);
			IVARS_CS1.M7324 = response.Substring(0, response.Length - 1);			//Halt result.

			//***************************************
			// C.S.  I Variables
			//***************************************

			for (indx = 0; indx < csParam.Length; indx++)
			{
				//Get the I Variable and also remove the <15>
				cmd = setCSIVarString(m_CSNumber, csParam[indx]);
				PMACSupport.GetResponse(cmd, out response);
				IVARS_CS1.sxYY[(int)csParam[indx]] = response.Substring(0, response.Length - 1);
				// Entries 4 and 7 are only converted when m_InchMetric is clear: 254 becomes 10.
				// Convert.ToInt32 rounds to the nearest integer, with ties going to the even one.
				if ((indx == 4) || (indx == 7))          //Limit to Feedrate max 
				{
					if (!m_InchMetric)
					{
						string snum = IVARS_CS1.sxYY[(int)csParam[indx]];
						double dblfeedcts;
						if (snum.Length == 0)
						{
							dblfeedcts = 0.0;
						}
						else
						{
							dblfeedcts = Convert.ToDouble(snum) / 25.4;
						}
						IVARS_CS1.sxYY[(int)csParam[indx]] = Convert.ToInt32(dblfeedcts).ToString();
					}
				}
			}

			//***************************************
			// Servo I Variables
			// I7m00  = 0 pwm dead and comp deadzone
			// IMm106 = 0 pwm Dead zone cancelation
			//***************************************
			string servoCmd;
			// Builds I7<tens><channel>0 and I7<tens><channel>6, channel 1 to 4 of the servo IC. For
			// motor 2 this gives I7020 and I7026, and for motor 5 it gives I7110.
			int tens = (motor > 4) ? 1 : 0;
			servoCmd = "I7" + tens.ToString() + ((motor - 1) % 4 + 1).ToString() + "0";
			PMACSupport.GetResponse(servoCmd, out response);
			IVARS_SRVO[(int)motor - 1].n0 = response.Substring(0, response.Length - 1);
			servoCmd = "I7" + tens.ToString() + ((motor - 1) % 4 + 1).ToString() + "6";
			PMACSupport.GetResponse(servoCmd, out response);
			IVARS_SRVO[(int)motor - 1].n6 = response.Substring(0, response.Length - 1);
			// The labels are refreshed last, so they see every value loaded above.
			UpdateIVarLabels(motor);
		}
	}
}
