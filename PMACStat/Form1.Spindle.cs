/*
 * Drives the spindle, the tool changer, motor resets, soft limits, the rotary buffer and a
 * drag-to-adjust graph by sending text commands through PMACSupport and reading short words from
 * dual-ported memory. Speed calibration runs on a worker thread. It builds
 * m_CalibratedSpindleSpeeds from averaged speeds at fixed settings, adds an orientation offset and
 * saves the table; current calibration needs that flag set first. Both calibrations disable PLC 6
 * before they start and re-enable it when they finish. Worker code reports progress through
 * SetProgressBar, which marshals to the UI thread. The rotary helpers record in m_wasClosed and
 * m_wasOpen whether they changed the buffer, so the paired helper can put it back.
 */
namespace PMACStat 
{
  /*TITLE: Form1.Spindle class 
   * Description: This is a part of the Form1 class in the PMACStat project.
   * This part contains methods controlling spindle.

   */

  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.IO.Ports;
  using System.Threading;


//*****************************************************************************************************************************************************
public partial class Form1 : Form
{
  //***************************************************************************************
  /// <summary>   
  /// This very careful.  Spindle must be disable first, all the other axes must be off before turning on spindle
  /// else a whole bunch of errors will occur.
  /// </summary>
  public void CalibrateSpindleCurrent()
  {
    // Returns silently when the controller link is down, before any command is sent.
    if (PMACSupport.IsAlive == false)
      return;
    // CalibrateSpindleSpeed sets this flag as its first step, so the check passes once a speed run
    // has started, even if that run never finished.
    if (m_SpindleCalibrated == false)
    {
      MessageBox.Show("Spindle needs to be calibrated. Please select Spindle tab and click on 'Start' button under 'Speed Calibration'.", "Spindle Not Calibrated Error");
      return;
    }
    // Disable the spindle PLC so that it doesn't mess things up
    PMACSupport.GetResponse("dis plc 6");

    // Make sure the spindle starts at 0 first
    ChangeSpindleSpeed(0);
    // This is the same flag lSpinSpeed_Click toggles; false is the state in which the speed box
    // shows a percent.
    m_spindle_rpm_or_percent = false;

    // Spins forward at a low setting of 2 while the operator prepares the current reading.
    SpindleForward();
    ChangeSpindleSpeed(2);

    // The prompt depends on where the current comes from: the drive link (spindleDriveComm1) or
    // manual entry.
    if (m_UseSpindleCommunication)
      toolStripStatusLabel3.Text = "Connect to spindle drive and select 'Output Current'";
    else
      toolStripStatusLabel3.Text = "Enter current from spindle drive and press 'Continue' button";

    // Blocks this thread in 100 ms steps until the flag turns false; there is no timeout, so the
    // sweep never starts unless the flag is cleared.
    while (m_SpindleCurrentWaitToContinue)
      System.Threading.Thread.Sleep(100);
    try
    {
      // Sweeps 50 steps of 2%: x=0 commands 2% and x=49 commands 100%. Each step settles for 1 s
      // before sampling into m_SpindleCurrent[x], so the array needs at least 50 entries.
      for (int x = 0; x < 50; x++)
      {
        toolStripStatusLabel3.Text = "Calibrating spindle current at " + ((x + 1) * 2).ToString() + "%";
        ChangeSpindleSpeed((x + 1) * 2);
        System.Threading.Thread.Sleep(1000);
        CalculateSpindleCurrent(ref m_SpindleCurrent[x]);
        // Divides the mean controller reading by the mean current. CurrentAverage is a double, so
        // when the drive link is off (average forced to 0) the result is Infinity or NaN, not an
        // exception.
        m_SpindleCurrent[x].LoadConstant = m_SpindleCurrent[x].M505Average / m_SpindleCurrent[x].CurrentAverage;
        // Stores in the previous entry the absolute rpm gap to this step; for example, 600 rpm at
        // 2% and 1200 at 4% give 600. Only entries 0 to 43 are written here (x runs 1 to 44);
        // entries 44 to 49 keep their earlier values.
        if ((x > 0) && (x < 45))
        {
          m_SpindleCurrent[x - 1].RPMConstant = Math.Abs(m_SpindleCurrent[x - 1].RPM - m_SpindleCurrent[x].RPM);
        }
      }
    }
    catch (Exception e)
    {
      // Any exception ends the sweep early, and the cleanup steps below still run with whatever
      // entries were filled.
      MessageBox.Show("Failed finishing up calculating...");
    }
    // Each cleanup step has its own try, so a failure in one still lets the spindle stop, the data
    // save, the UI reset and PLC 6 re-enable.
    try
    {
      ChangeSpindleSpeed(0);
      SpindleOff();
    }
    catch(Exception e)
    {
      MessageBox.Show("Failed trying to stop spindle...");
    }
    try
    {
      // Saves the array as it now stands, including partial results from an interrupted sweep.
      SaveSpindleCurrent();
    }
    catch (Exception e)
    {
      MessageBox.Show("Failed trying to save spindle current...");
    }
    try
    {
      // Returns the manual-entry controls and the button to their idle "Start" state and hides the
      // progress bar.
      lbEnterCurrent.Enabled = false;
      tbSpindleCurrentValue.Enabled = false;
      butCalibrateSpindleCurrent.Text = "Start";
      toolStripStatusLabel3.Text = "Ready";
      SetProgressBar(0);
    }
    catch(Exception e)
    {
      MessageBox.Show("Failed trying to update UI stuff...");
    }
    // PLC 6 was disabled at the start; it is re-enabled last, after the spindle is stopped.
    try
    {
      // Re-enable the spindle PLC so that it's enables
      PMACSupport.GetResponse("ena plc 6");
    }
    catch(Exception e)
    {
      MessageBox.Show("Failed trying to restart PLC 6");
    }
  }


  //*****************************************************************************************************************************************************
  public void CalculateSpindleCurrent(ref CSpindleCurrent spindle)
  {
    // The ref parameter lets the results land directly in the caller's array element. Returns with
    // the fields untouched when the link is down.
    if (PMACSupport.IsAlive == false)
      return;

    string m505;
    string reply = "";
    int Count = 0;
    int SleepTime = 3;
    int LoopIterations = 50;

	  m505 = "M505";
	  spindle.CurrentAverage = 0.0;
	  spindle.CurrentMaximum = 0.0;
	  // Minimums are seeded at 10000 so the first sample replaces them; a reading at or above
	  // 10000 would never lower them.
	  spindle.CurrentMinimum = 10000.0;
	  spindle.M505Average = 0;
	  spindle.M505Maximum = 0;
	  spindle.M505Minimum = 10000;
    spindle.RPM = 0;

	  // The loop uses <=, so it makes 51 passes of roughly 3 ms plus command time, and the
	  // progress bar goes from 0 to 100.
	  for(int x = 0; x <= LoopIterations; x++)
	  {
    	SetProgressBar((int)((float)x / LoopIterations * 100.0));

		  // An empty reply is left out of min, max and sum, but Count still advances. The average
		  // is still divided by 51, so missed replies pull it toward zero. A non-numeric reply
		  // makes Convert.ToInt32 throw out to the caller.
		  PMACSupport.GetResponse(m505, out reply);

		  LoadCurrentMotorPosition();

		  if (reply.Length > 0)
		  {
  	    if (Convert.ToInt32(reply) < spindle.M505Minimum) spindle.M505Minimum = Convert.ToInt32(reply);
		    if (Convert.ToInt32(reply) > spindle.M505Maximum) spindle.M505Maximum = Convert.ToInt32(reply);
  			
		    spindle.M505Average = spindle.M505Average + Convert.ToInt32(reply);
		  }
      
      // With the drive link off, the current fields are zeroed on every pass, so the final
      // CurrentAverage is 0.
      if (m_UseSpindleCommunication)
      {
        // Load the spindle current value from the Spindle Drive Communications
		    if (spindleDriveComm1.m_Output < spindle.CurrentMinimum) spindle.CurrentMinimum = spindleDriveComm1.m_Output;
		    if (spindleDriveComm1.m_Output > spindle.CurrentMaximum) spindle.CurrentMaximum = spindleDriveComm1.m_Output;
  			
		    spindle.CurrentAverage = spindle.CurrentAverage + spindleDriveComm1.m_Output;
      }
      else
      {
        spindle.CurrentAverage = 0.0;
        spindle.CurrentMaximum = 0.0;
        spindle.CurrentMinimum = 0.0;
      }
			
		  // Converts the spindle motor's velocity to rpm as velocity × 60000 / EncRes, using the
		  // 1-based m_SpindleMotor as index minus one. Each sample is truncated to int before it
		  // is added; for example, velocity 10 with EncRes 100 adds 6000.
		  spindle.RPM = spindle.RPM + (int)(DROData.m_MotorVel[m_SpindleMotor-1] * 60E3 / PMACSupport.EncRes[m_SpindleMotor - 1]);

		  // Count starts at 0 and is bumped once per pass, so after 51 passes it is 51, the number
		  // of samples. All three averages below divide by that.
		  Count++;
		  System.Threading.Thread.Sleep(SleepTime);
	  }

	  // RPM is summed as int, so this is integer division: a total of 30602 over 51 samples gives
	  // 600.
	  spindle.M505Average = spindle.M505Average / Count;
	  spindle.CurrentAverage = spindle.CurrentAverage / Count;
	  spindle.RPM = spindle.RPM/ Count;
  }


  //*****************************************************************************************************************************************************

	private void butCalibrateSpindle_Click(object sender, EventArgs e)
  {
    // Restarts speed calibration on a background thread so the form stays responsive during the
    // long run.
    if (PMACSupport.IsAlive == false)
      return;

    // A run still in progress is aborted, and the handler waits until it has really ended, so two
    // calibration threads never drive the spindle at once.
    if (CalibrateThread != null && CalibrateThread.IsAlive == true)
    {
      CalibrateThread.Abort();
      System.Threading.Thread.Sleep(10);
      while (CalibrateThread.IsAlive == true)
        System.Threading.Thread.Sleep(10);
    }
    // PLC 6 is disabled before the worker starts; CalibrateSpindleSpeed re-enables it at its end,
    // but an aborted run leaves it disabled until the next run completes.
    PMACSupport.GetResponse("dis plc 6");
    CalibrateThread = new System.Threading.Thread(new ThreadStart(CalibrateSpindleSpeed));
    CalibrateThread.Start();
  }


  //*****************************************************************************************************************************************************

  /// <summary>   
  /// This method will calibrate the speed of the spindle as a function of the speed of the selected motor 
  /// </summary>
  public void CalibrateSpindleSpeed()
  {
    // The flag is set before any measurement, so a run that is aborted still counts as calibrated.
    m_SpindleCalibrated = true;
    // Make sure the spindle starts at 0 first
    ChangeSpindleSpeed(0);
    m_spindle_rpm_or_percent = false;

    // First set the max index to about 9000 rpms
    m_CalibratedSpindleSpeeds[m_SpindleMaxIndex] = 9000;
    SpindleForward();
    // Index 0 holds 0 rpm for a 0 setting; the top index was preset to 9000 just above.
    m_CalibratedSpindleSpeeds[0] = 0;

    // Table layout: indexes 1–9 hold settings x×0.2 (0.2% to 1.8%), 10–13 hold (x−9)×2 (2% to 8%),
    // and 14 to m_SpindleMaxIndex hold (x−13)×10. For example, index 5 is 1%, index 12 is 6% and
    // index 16 is 30%.
    for (int x = 1; x <= 9; x++)
    {
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + (x * 0.2).ToString() + "%";
      toolStripStatusLabel3.Text += " - waiting to get up to speed";
      // Each step waits about 3 s for the spindle to reach speed, stepping the bar to 33, 66 and
      // 100. CalculateAverageSpindleSpeed then runs the bar again while it samples.
      ChangeSpindleSpeed(x * 0.2F);
      SetProgressBar(33);
      Thread.Sleep(1000);
      SetProgressBar(66);
      Thread.Sleep(1000);
      SetProgressBar(100);
      Thread.Sleep(1000);
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + (x * 0.2).ToString() + "%";
      toolStripStatusLabel3.Text += " - calculating average speed";
      m_CalibratedSpindleSpeeds[x] = CalculateAverageSpindleSpeed();
    }
    for (int x = 10; x <= 13; x++)
    {
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + ((x - 9) * 2).ToString() + "%";
      toolStripStatusLabel3.Text += " - waiting to get up to speed";
      ChangeSpindleSpeed((x - 9) * 2);
      SetProgressBar(33);
      Thread.Sleep(1000);
      SetProgressBar(66);
      Thread.Sleep(1000);
      SetProgressBar(100);
      Thread.Sleep(1000);
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + ((x - 9) * 2).ToString() + "%";
      toolStripStatusLabel3.Text += " - calculating average speed";
      m_CalibratedSpindleSpeeds[x] = CalculateAverageSpindleSpeed();
    }
    // The upper bound is inclusive, so m_SpindleMaxIndex itself is measured and overwrites the
    // 9000 preset there. If m_SpindleMaxIndex is 23, the last step is 100%.
    for (int x = 14; x <= m_SpindleMaxIndex; x++)
    {
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + ((x - 13) * 10).ToString() + "%";
      toolStripStatusLabel3.Text += " - waiting to get up to speed";
      ChangeSpindleSpeed((x - 13) * 10);
      SetProgressBar(33);
      Thread.Sleep(1000);
      SetProgressBar(66);
      Thread.Sleep(1000);
      SetProgressBar(100);
      Thread.Sleep(1000);
      toolStripStatusLabel3.Text = "Calibrating spindle speed at " + ((x - 13) * 10).ToString() + "%";
      toolStripStatusLabel3.Text += " - calculating average speed";
      m_CalibratedSpindleSpeeds[x] = CalculateAverageSpindleSpeed();
    }
    ChangeSpindleSpeed(0);
    // Writes one slot past the maximum index, so the array must hold at least m_SpindleMaxIndex +
    // 2 entries.
    m_CalibratedSpindleSpeeds[m_SpindleMaxIndex + 1] = 9000;
		// The spindle is switched off here because CalibrateSpindleOrientation first waits for it
		// to stop.
		SpindleOff();


    // Now calibrate the Spindle Orientation
    CalibrateSpindleOrientation();

    // The save comes after orientation so the offset stored at m_SpindleOrientIndex is written
    // with the speeds.
    SaveSpindleCalibration();

    SetProgressBar(0);
    toolStripStatusLabel3.Text = "";
    PMACSupport.GetResponse("ena plc 6");
    // Refreshed only after the new table is saved, on the UI thread that owns the label.
    MethodInvoker showMinimum = delegate { lbMinSpin.Text = GetMinimumSpindleSpeedValue(150).ToString(); };
    // Invoke blocks this worker until the UI thread has run the delegate.
    if (InvokeRequired)
      Invoke(showMinimum);
    else
      showMinimum();
  }


  //*****************************************************************************************************************************************************
	public double CalculateAverageSpindleSpeed()
	{
    // Averages 101 velocity samples: one before the loop and 100 inside it. Count starts at 1 for
    // the first sample and ends at 101. Unlike CalculateSpindleCurrent, samples are not truncated,
    // so 101 readings of 9000 return exactly 9000.
    double TotalSpeed = 0.0;
    int Count = 1;
    int SleepTime = 1;
    int LoopIterations = 100;
    LoadCurrentMotorVelocity();
		TotalSpeed = TotalSpeed + DROData.m_MotorVel[m_SpindleMotor-1] * 60000.0 / PMACSupport.EncRes[m_SpindleMotor-1];
		for(int x=1; x <= LoopIterations; x++)
		{
      SetProgressBar((int)((float)x / LoopIterations * 100.0));
			LoadCurrentMotorVelocity();
      TotalSpeed = TotalSpeed + DROData.m_MotorVel[m_SpindleMotor - 1] * 60000.0 / PMACSupport.EncRes[m_SpindleMotor - 1];
			Count++;
			Thread.Sleep(SleepTime);
		}
		
		return TotalSpeed / Count;
	}


  //*****************************************************************************************************************************************************

  /// <summary>   
  /// This method needs to wait for the spindle to stop, orient, and stop again, so it can get the final orientation offset.
  /// </summary>
  ///
  private void CalibrateSpindleOrientation()
  {
    // Returns silently when the controller link is down.
    if (PMACSupport.IsAlive == false)
      return;
    toolStripStatusLabel3.Text = "Calibrating spindle orientation... ";

    string command;
    bool ok;
    int orientOffset;
    double velocity;

    //Make sure the spindle has stopped spinning
    while (true)
    {
      // Loops with no timeout until the computed speed is exactly 0; any nonzero velocity reading,
      // however small, keeps it looping.
      LoadCurrentMotorVelocity();
      velocity = DROData.m_MotorVel[m_SpindleMotor - 1] * 60000.0 / PMACSupport.EncRes[m_SpindleMotor - 1];
      if (velocity == 0)
        break;
      Thread.Sleep(100);
    }

    // Sets the orientation M-variable to 1 and spins forward, then gives the move 3 s before
    // reading the short word at offset 60 as the offset.
    command = m_SpindleOrientMVar + "=1";
    PMACSupport.GetResponse(command);
    SpindleForward();
    System.Threading.Thread.Sleep(3000);
    PMACSupport.DPRGetShort(60, out orientOffset, out ok);
    // Shares the speed table at m_SpindleOrientIndex; butSetOrient_Click writes the same slot.
    m_CalibratedSpindleSpeeds[m_SpindleOrientIndex] = orientOffset;
    SpindleOff();
    // The orientation variable is cleared only after the spindle is off, the reverse of the order
    // used to start it.
    command = m_SpindleOrientMVar + "=0";
    PMACSupport.GetResponse(command);

  }


  //*****************************************************************************************************************************************************
	private void lSpinSpeed_Click(object sender, EventArgs e)
	{
		// true means rpm and false means percent. The current value is converted with
		// GetSpindleRPMFrom or GetSpindlePercentFrom before display; rpm is shown with no decimals
		// and percent with one.
		m_spindle_rpm_or_percent = !m_spindle_rpm_or_percent;

		if (m_spindle_rpm_or_percent == true)
		{
			m_SpindleSpeedValue = GetSpindleRPMFrom((float)m_SpindleSpeedValue);
			tbSpinSpeed.Text = string.Format("{0:0}", m_SpindleSpeedValue);
			lSpinSpeed.Text = "rpm";
		}
		else
		{
			m_SpindleSpeedValue = GetSpindlePercentFrom((float)m_SpindleSpeedValue);
			tbSpinSpeed.Text = string.Format("{0:0.0}", m_SpindleSpeedValue);
			lSpinSpeed.Text = "%";
		}
	}


  //*****************************************************************************************************************************************************

	private void tabControl1_KeyDown(object sender, KeyEventArgs e)
	{
    string motor = "";
    // On the motor tab, Ctrl with a top-row digit 1–6 selects that motor by setting the combo
    // text. Any other key leaves motor empty and nothing changes.
    if (tabControl1.SelectedTab == this.tabMotor)
    {
      if (e.Control == true)
      {
        if (e.KeyCode == System.Windows.Forms.Keys.D1)
        {
          motor = "1";
        }
        if (e.KeyCode == System.Windows.Forms.Keys.D2)
        {
          motor = "2";
        }
        if (e.KeyCode == System.Windows.Forms.Keys.D3)
        {
          motor = "3";
        }
        if (e.KeyCode == System.Windows.Forms.Keys.D4)
        {
          motor = "4";
        }
        if (e.KeyCode == System.Windows.Forms.Keys.D5)
        {
          motor = "5";
        }
        if (e.KeyCode == System.Windows.Forms.Keys.D6)
        {
          motor = "6";
        }
        if (motor != "")
        {
          cbMotorNumber.Text = motor;
        }
      }
    }
	}

  
  //*****************************************************************************************************************************************************
	private void tbSpinSpeed_Enter(object sender, EventArgs e)
	{
	}


  //*****************************************************************************************************************************************************

	private void tbSpinSpeed_Leave(object sender, EventArgs e)
	{
    try
    {
      m_SpindleSpeedValue = (float)Convert.ToDouble(tbSpinSpeed.Text);
      ChangeSpindleSpeed((float)m_SpindleSpeedValue);
    }
    catch { }
	}


  //*****************************************************************************************************************************************************

	private void tbSpinSpeed_KeyDown(object sender, KeyEventArgs e)
	{
    try
    {
      // Applies the typed value on the Enter key, with the same silent error handling as leaving
      // the box.
      if (e.KeyValue == 13)
      {
        m_SpindleSpeedValue = (float)Convert.ToDouble(tbSpinSpeed.Text);
        ChangeSpindleSpeed((float)m_SpindleSpeedValue);
      }
    }
    catch { }
	}

  //*****************************************************************************************************************************************************
	private void butEditCalibration_Click(object sender, EventArgs e)
	{
		// The calibration file opens in Notepad only once the calibrated flag is set.
		if (m_SpindleCalibrated == true)
			System.Diagnostics.Process.Start("notepad.exe", m_SpindleCalibrationPath);
	}


  //*****************************************************************************************************************************************************
	private void lbSpinSpeed_KnobChangeValue(object sender, RenvoMex.IndustrialCtrls.Knobs.LBKnobEventArgs e)
	{
        // The knob value goes straight to ChangeSpindleSpeed, without updating m_SpindleSpeedValue
        // or the text box.
        ChangeSpindleSpeed(lbSpinSpeed.Value);
	}

  
  //*****************************************************************************************************************************************************
  private void tabIO_Enter(object sender, EventArgs e)
  {
    // Entering the IO tab and leaving the jog/home tab both make the same call.
    DisableJogHomePLC();
  }


  //*****************************************************************************************************************************************************
  private void tabJogHome_Leave(object sender, EventArgs e)
  {
    DisableJogHomePLC();
  }


  //*****************************************************************************************************************************************************
  private void butGoTo_Click(object sender, EventArgs e)
  {
    // With no tool selected, nothing is sent. Otherwise the tool number goes to M4010, "a" is
    // sent, and after 100 ms the buffer command "B8.000" + bRotateCarousel + "R" is sent; a value
    // of 5 gives "B8.0005R".
    if (cbTCNum.SelectedItem != null)
    {
      string command = "M4010=" + cbTCNum.SelectedItem.ToString();
      PMACSupport.GetResponse(command);
      PMACSupport.GetResponse("a");
      Thread.Sleep(100);
      command = "B8.000" + this.bRotateCarousel + "R";
      PMACSupport.GetResponse(command);
    }
  }


  //*****************************************************************************************************************************************************
  private void butTCRotCW_Click(object sender, EventArgs e)
  {
    // Each manual tool-changer button follows the same pattern: "a", a 100 ms pause, then "B8.000"
    // + field + "R".
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);
    PMACSupport.GetResponse("B8.000" + this.bRotateCarouselOneCW + "R");
  }


  //*****************************************************************************************************************************************************
  private void butTCRotCCW_Click(object sender, EventArgs e)
  {
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);
    PMACSupport.GetResponse("B8.000" + this.bRotateCarouselOneCCW + "R");
  }


  //*****************************************************************************************************************************************************
  private void butMoveIn_Click(object sender, EventArgs e)
  {
    // This runs on the UI thread, so the form does not respond while it polls.
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);
    string command = "B8.000" + this.bOrientSpindle + "R";
    PMACSupport.GetResponse(command);
    int state = 0;
    bool ok;
    // Polls the state word up to 10 times, 500 ms apart (about 5 s), for state 20. The
    // next command is sent whether or not it was reached.
    for (short x = 0; ((state != 20) && (x < 10)); x++)
    {
      // Reads the state word from dual-ported memory offset 36 on each pass.
      PMACSupport.DPRGetShort(36, out state, out ok);
      if (state == 20)
        break;
      Thread.Sleep(500);
    }
    command = "B8.000" + this.bMoveToolChangerIn + "R";
    PMACSupport.GetResponse(command);
  }


  //*****************************************************************************************************************************************************
  private void butMoveOut_Click(object sender, EventArgs e)
  {
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);
    string command = "B8.000" + this.bMoveToolChangerOut + "R";
    PMACSupport.GetResponse(command);
    int state = 0;
    bool ok;
    // Same bounded wait as above, here for state 40 before orienting off.
    for (short x = 0; ((state != 40) && (x < 10)); x++)
    {
      PMACSupport.DPRGetShort(36, out state, out ok);
      if (state == 40)
        break;
      Thread.Sleep(500);
    }
    command = "B8.000" + this.bOrientOff + "R";
    PMACSupport.GetResponse(command);
  }


  //*****************************************************************************************************************************************************
  private void butZTCPos_Click(object sender, EventArgs e)
  {
    // Follows the same order as butMoveIn_Click: orient, wait for state 20, then send the Z
    // tool-change move.
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);
    string command = "B8.000" + this.bOrientSpindle + "R";
    PMACSupport.GetResponse(command);
    int state = 0;
    bool ok;
    for (short x = 0; ((state != 20) && (x < 10)); x++)
    {
      PMACSupport.DPRGetShort(36, out state, out ok);
      if (state == 20)
        break;
      Thread.Sleep(500);
    }

    command = "B8.000" + this.bMoveZAxisToToolChange + "R";
    PMACSupport.GetResponse(command);
  }


  //*****************************************************************************************************************************************************
  private void butZUCPos_Click(object sender, EventArgs e)
  {
    // Sends the unclamp-height move, waits up to about 5 s for state 70, then sends the clamp
    // command whether or not 70 was seen.
    PMACSupport.GetResponse("a");
    Thread.Sleep(100);

    string command = "B8.000" + this.bMoveZAxisToUnclamped + "R";
    PMACSupport.GetResponse(command);
    int state = 0;
    bool ok;
    for (short x = 0; ((state != 70) && (x < 10)); x++)
    {
      PMACSupport.DPRGetShort(36, out state, out ok);
      if (state == 70)
        break;
      Thread.Sleep(500);
    }
    command = "B8.000" + this.bClampTool + "R";
    PMACSupport.GetResponse(command);
  }


  //*****************************************************************************************************************************************************
  private void butDoTC_Click(object sender, EventArgs e)
  {
    // Loads the selected tool number into M4010 as butGoTo_Click does, then runs "b8r".
    if (cbTCNum.SelectedItem != null)
    {
      string command = "M4010=" + cbTCNum.SelectedItem.ToString();
      PMACSupport.GetResponse(command);
      PMACSupport.GetResponse("a");
      Thread.Sleep(100);
      PMACSupport.GetResponse("b8r");
    }
  }

  
  //*****************************************************************************************************************************************************
  public void SetProgressBar(int value)
  {
    // Clamps the value to 0–100. Off the UI thread it re-enters itself through Invoke, which
    // blocks the caller. The bar is hidden at 0 and shown for any value above 0.
    if (value < 0) value = 0;
    if (value > 100) value = 100;
    if (this.statusStrip1.InvokeRequired)
    {
      this.Invoke(new SetProgressBarCallback(SetProgressBar), new object[] { value });
    }
    else
    {
      this.toolStripProgressBar.Value = value;
      if (value == 0 && this.toolStripProgressBar.Visible == true)
        this.toolStripProgressBar.Visible = false;
      if (value > 0 && this.toolStripProgressBar.Visible == false)
        this.toolStripProgressBar.Visible = true;
    }
  }


  //*****************************************************************************************************************************************************
  private void butSetOrient_Click(object sender, EventArgs e)
  {
    bool ok;
    // Convert.ToInt16 throws on text that is not a number or is outside −32768 to 32767. Because
    // the parse comes first, nothing is written, shown or saved then. On success the value goes to
    // offset 62, the label, the table slot, and the calibration file.
    PMACSupport.DPRSetShort(62, Convert.ToInt16(PosOrient.Text), out ok);
    lCurrentOffset.Text = "Current Offset : " + PosOrient.Text;
    m_CalibratedSpindleSpeeds[m_SpindleOrientIndex] = Convert.ToDouble(PosOrient.Text);
    SaveSpindleCalibration();
  }


  //*****************************************************************************************************************************************************
  private void cbMotorNumber_SelectedIndexChanged(object sender, EventArgs e)
  {
    // The order matters: the old motor number is passed to GetPMACIVars and SetPMACIVars before
    // m_MotorNumber changes. The new number comes from the 0-based index (index 0 is motor 1).
    GetPMACIVars(m_MotorNumber);
    SetPMACIVars(m_MotorNumber);
    m_MotorNumber = cbMotorNumber.SelectedIndex + 1;
    GetPMACIVars(m_MotorNumber);
  }

  
  //*****************************************************************************************************************************************************
  private void lbOrientButton_ButtonChangeState(string mvar, RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState state)
  {
    string command;
    // Normal state stops the spindle before clearing the orientation variable; the other state
    // sets it before spinning forward, the same order CalibrateSpindleOrientation uses.
    if (state == RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal)
    {
      SpindleOff();
      command = m_SpindleOrientMVar + "=0";
      PMACSupport.GetResponse(command);
    }
    else
    {
      command = m_SpindleOrientMVar + "=1";
      PMACSupport.GetResponse(command);
      SpindleForward();
    }
  }


  //*****************************************************************************************************************************************************

  private void Err1_Click(object sender, EventArgs e)
  {
    // Err1 to Err4 toggle capture mode for motor indexes 0 to 3. Enabling resets that motor's
    // maximum to 0 and restarts m_StartTicks, which all four share, so enabling one restarts the
    // time base for the others.
    if (DROData.m_MotorErrMode[0] == 0)
    {
      DROData.m_MotorErrMode[0] = 1;
      DROData.m_MotorErrMax[0] = 0;
      m_StartTicks = Environment.TickCount;
      Err1.BackColor = Color.Maroon;
    }
    else
    {
      DROData.m_MotorErrMode[0] = 0;
      Err1.BackColor = Color.Black;
    }
  }


  //*****************************************************************************************************************************************************

  private void Err2_Click(object sender, EventArgs e)
  {
    if (DROData.m_MotorErrMode[1] == 0)
    {
      DROData.m_MotorErrMode[1] = 1;
      DROData.m_MotorErrMax[1] = 0;
      m_StartTicks = Environment.TickCount;
      Err2.BackColor = Color.Maroon;
    }
    else
    {
      DROData.m_MotorErrMode[1] = 0;
      Err2.BackColor = Color.Black;
    }
  }


  //*****************************************************************************************************************************************************

  private void Err3_Click(object sender, EventArgs e)
  {
    if (DROData.m_MotorErrMode[2] == 0)
    {
      DROData.m_MotorErrMode[2] = 1;
      DROData.m_MotorErrMax[2] = 0;
      m_StartTicks = Environment.TickCount;
      Err3.BackColor = Color.Maroon;
    }
    else
    {
      DROData.m_MotorErrMode[2] = 0;
      Err3.BackColor = Color.Black;
    }
  }


  //*****************************************************************************************************************************************************

  private void Err4_Click(object sender, EventArgs e)
  {
    if (DROData.m_MotorErrMode[3] == 0)
    {
      DROData.m_MotorErrMode[3] = 1;
      DROData.m_MotorErrMax[3] = 0;
      m_StartTicks = Environment.TickCount;
      Err4.BackColor = Color.Maroon;
    }
    else
    {
      DROData.m_MotorErrMode[3] = 0;
      Err4.BackColor = Color.Black;
    }
  }


  //*****************************************************************************************************************************************************
  private void Form1_Activated(object sender, EventArgs e)
  {
    // Q6020 gets 31 while the form is active and 16 when it loses activation; m_Activated mirrors
    // the same state.
    PMACSupport.GetResponse("Q6020=31");
    m_Activated = true;
  }


  //*****************************************************************************************************************************************************
  private void Form1_Deactivate(object sender, EventArgs e)
  {
    PMACSupport.GetResponse("Q6020=16");
    m_Activated = false;
  }

  private void tbSpindleCurrentValue_TextChanged(object sender, EventArgs e)
  {

  }

  private void checkBox1_CheckedChanged(object sender, EventArgs e)
  {
    // The manual-entry controls are enabled only when the drive link is unused and the calibration
    // button reads "Continue", which is the state in which CalibrateSpindleCurrent is waiting.
    m_UseSpindleCommunication = checkBox1.Checked;
    if (m_UseSpindleCommunication)
    {
      lbEnterCurrent.Enabled = false;
      tbSpindleCurrentValue.Enabled = false;
      if (butCalibrateSpindleCurrent.Text.Equals("Continue"))
        toolStripStatusLabel3.Text = "Connect to spindle drive and select 'Output Current'";
    }
    else
    {
      if (butCalibrateSpindleCurrent.Text.Equals("Continue"))
      {
        lbEnterCurrent.Enabled = true;
        tbSpindleCurrentValue.Enabled = true;
        if (m_UseSpindleCommunication)
          toolStripStatusLabel3.Text = "Connect to spindle drive and select 'Output Current'";
        else
          toolStripStatusLabel3.Text = "Enter current from spindle drive and press 'Continue' button";
      }
    }
  }

  private void butSetSoftLimits_Click(object sender, EventArgs e)
  {
    // If any of the six saved limits is zero, the handler shows a message and changes nothing.
    for (int x = 0; x < 6; x++)
    {
      if (m_PrevSoftLimits[x] == 0)
      {
        MessageBox.Show("Soft limits have not been set. Please use PT7 to set soft limits.");
        return;
      }
    }
    if (m_SoftLimitsOn == true)
    {
      // A zero in Ixx13 and Ixx14 turns the limits off (CheckSoftLimits reads them so); the saved
      // values stay for RestoreSoftLimits.
      for (int i = 0; i < 3; i++)
      {
        // Only motors 1–3 are cleared: i=0 sends "I113=0" and "I114=0".
        PMACSupport.GetResponse("I" + (i + 1) + "13=0");
        PMACSupport.GetResponse("I" + (i + 1) + "14=0");
      }
      m_SoftLimitsOn = false;
      butSetSoftLimits.Text = "Turn Soft Limits On";
    }
    else
    {
      butSetSoftLimits.Text = "Turn Soft Limits Off";
      RestoreSoftLimits();
    }
  }

  private void lbButtonXReset_Click(object sender, EventArgs e)
  {
    // The X, Y, Z and 4th reset buttons map to axes 1–4.
    ResetButtonChangeState(1);
  }

  private void lbButtonYReset_Click(object sender, EventArgs e)
  {
    ResetButtonChangeState(2);
  }

  private void lbButtonZReset_Click(object sender, EventArgs e)
  {
    ResetButtonChangeState(3);
  }

  private void lbButton4thReset_Click(object sender, EventArgs e)
  {
    ResetButtonChangeState(4);
  }

  private bool CheckDriveFault(int axis)
  {
    // Reads "M753" + axis (axis 2 gives "M7532") and reports a fault only for a reply of 1. A link
    // that is down reports no fault, and a non-numeric reply throws.
    if (PMACSupport.IsAlive == false) return false;
    string command = "M753" + axis.ToString();
    string reply;
    PMACSupport.GetResponse(command, out reply);
    if (Convert.ToInt16(reply) == 1)
      return true;
    else
      return false;
  }
  private void ResetButtonChangeState(int axis)
  {
    // Check If we are resetting the Z axis, if we need to check all the other axes first.
    if (axis == 3)
    {
      // Z (axis 3) is reset only when axes 1, 2 and 4 report no fault; the || stops at the first
      // faulted axis.
      if (CheckDriveFault(1) || CheckDriveFault(2) || CheckDriveFault(4))
      {
        System.Windows.Forms.MessageBox.Show("There are other servo drives that have faulted. You must reset them first before\nresetting the Z axis.", "Multiple Servo Drive Faults");
        return;
      }
    }
    // Check if the drive has faulted
    if (CheckDriveFault(axis) == true)
    {
      // Only a faulted axis is reset: ResetMotor, a 1 s pause, then EnableMotor.
      ResetMotor(axis);
      Thread.Sleep(1000);
      EnableMotor(axis);
    }
  }

  private void ResetMotor(int axis)
  {
    // Every reset first calls KillMotors, then sends "M7326=0", waits 250 ms, and sends "M5456=1"
    // and "M2" + (axis+3) + "=0"; axis 1 gives "M24=0".
    KillMotors();
    PMACSupport.GetResponse("M7326=0");
    Thread.Sleep(250);
    PMACSupport.GetResponse("M5456=1");
    PMACSupport.GetResponse("M2" + (axis + 3).ToString() + "=0");
  }

  private void EnableMotor(int axis)
  {
    // Reverses ResetMotor in the opposite order: "M2" + (axis+3) + "=1", 100 ms, then "M5456=0".
    PMACSupport.GetResponse("M2" + (axis + 3).ToString() + "=1");
    Thread.Sleep(100);
    PMACSupport.GetResponse("M5456=0");
  }

  private void butKillMotors_Click(object sender, EventArgs e)
  {
    KillMotors();
  }

  public void KillMotors()
  {
    string reply;
    // Sends control code 11 through GetControlResponse and discards the reply.
    PMACSupport.GetControlResponse(11, out reply);
  }
  private void butEnableMotors_Click(object sender, EventArgs e)
  {
    PMACSupport.GetResponse("A");
  }

  private void Form1_Load(object sender, EventArgs e)
  {

  }

  private void zg1_ZoomEvent(ZedGraph.ZedGraphControl sender, ZedGraph.ZoomState oldState, ZedGraph.ZoomState newState)
  {

  }
  private void zg1_Paint(object sender, PaintEventArgs e)
  {
    // Every repaint clears the graph objects before CalculateHLM and DrawHLM rebuild them, so
    // annotations do not pile up.
    ZedGraph.GraphPane pane = zg1.GraphPane;
    pane.GraphObjList.Clear();

    CalculateHLM();
    DrawHLM();
  }

  private void cbContinuousCapture_CheckedChanged(object sender, EventArgs e)
  {
    Gather.ContinuousCapture = cbContinuousCapture.Checked;
  }

  private bool zg1_MouseDownEvent(ZedGraph.ZedGraphControl sender, MouseEventArgs e)
  {
    object nearestObj;
    ZedGraph.GraphPane pane = zg1.GraphPane;
    // Finds the object nearest the click. Only a TextObj starts a drag, which turns zoom off until
    // mouse up; anything else clears textObj.
    using (Graphics g = this.CreateGraphics())
      pane.FindNearestObject(new PointF(e.X, e.Y), g,
            out nearestObj, out textIndex);
    if (nearestObj != null)
    {
      if (nearestObj.GetType() == typeof(ZedGraph.TextObj))
      {
        textObj = (ZedGraph.TextObj)nearestObj;
        PointF pt1 = new PointF((float)textObj.Location.X, (float)textObj.Location.Y);
        textMoveable = true;
        zg1.IsEnableZoom = false;
      }
      else
        textObj = null;

    }
    else
      textObj = null;
    // Returning false lets ZedGraph go on with its own mouse handling.
    return false;
  }

  private bool zg1_MouseMoveEvent(ZedGraph.ZedGraphControl sender, MouseEventArgs e)
  {
    ZedGraph.GraphPane pane = zg1.GraphPane;

    // While a text object is being dragged, the mouse point is converted to graph coordinates. Tag
    // "1" moves highAvgValue and tag "2" moves lowAvgValue, and Invalidate repaints through
    // zg1_Paint.
    if (textObj != null && textMoveable == true)
    {
      PointF mousePt = new PointF(e.X, e.Y);

      double x, y;
      pane.ReverseTransform(mousePt, out x, out y);

      string tag = (String)textObj.Tag;
      if (tag == "1")
      { // upper annotation
        highAvgValue = y;
      }
      if (tag == "2")
      { // lower annotation
        lowAvgValue = y;
      }

      zg1.Invalidate();
    }

    // Return false to indicate we have NOT handled the event
    return false;
  }

  private bool zg1_MouseUpEvent(ZedGraph.ZedGraphControl sender, MouseEventArgs e)
  {
    // Mouse up ends any drag and turns zoom back on; textObj is kept until the next click.
    textMoveable = false;
    zg1.IsEnableZoom = true;
    return false;
  }

  private void butCharTorque_Click(object sender, EventArgs e)
  {
    if (PMACSupport.IsAlive == false)
      return;
    string resp;
    WarningMessage warning;

    // A reply of 1 shows the homing warning and stops. Any other number shows the clearance
    // warning. A non-numeric reply throws.
    PMACSupport.GetResponse("M4016", out resp);
    if (Convert.ToInt32(resp) == 1)
    {
      warning = new WarningMessage("Machine must be homed and the soft limits set before proceeding.\n\nPlease home the machine.", "Torque Characterization");
      warning.ShowDialog();
      return;
    }
    else
      warning = new WarningMessage("Make sure the table is clear of all obstructions.\n\nMachine must have been homed and soft limits set before proceeding.", "Torque Characterization");

    warning.ShowDialog();
  }

  private void tabControl1_Layout(object sender, LayoutEventArgs e)
  {
    // The IO thread reads the selected tab through Invoke, which needs the window handle.
    if (!IsHandleCreated)
      return;
    // This runs on every layout pass once the handle exists.
    StartIOThread();
    StartDROThread();
  }

  private void CloseRotaryBuffer()
  {
      PMACSupport.GetResponse("CLOSE");
  }

  private void OpenRotaryIfClosed()
  {
      // Busy-waits with no timeout until the controller reports the buffer open, unless the link
      // is down or the open is refused, and records whether this call opened it.
      counter1 = 0;
      if (IsRotaryBufferOpen() == false)
      {
          // The OPEN ROT reply is read once and checked for "ERR" on each poll; lCounter1 shows
          // how many polls it took. m_wasClosed tells CloseRotaryIfWasClosed whether this call did
          // the opening.
          PMACSupport.GetResponse("OPEN ROT", out string reply);
          while (IsRotaryBufferOpen() == false && PMACSupport.IsAlive && !reply.Contains("ERR"))
              lCounter1.Text = counter1++.ToString();
          m_wasClosed = true;
      }
      else
          m_wasClosed = false;
  }

  private void CloseRotaryIfOpen()
  {
      // There is no link or error check in this loop, but IsRotaryBufferOpen returns false when
      // the link is down, so the loop ends then. m_wasOpen tells OpenRotaryIfWasOpen whether to
      // reopen.
      counter2 = 0;
      if (IsRotaryBufferOpen() == true)
      {
          PMACSupport.GetResponse("CLOSE");
          while (IsRotaryBufferOpen() == true)
              lCounter2.Text = counter2++.ToString();
          m_wasOpen = true;
      }
      else
          m_wasOpen = false;
  }

  private void CloseRotaryIfWasClosed()
  {
      // Closes the buffer only if OpenRotaryIfClosed opened it, restoring the earlier state.
      if (m_wasClosed == true)
          PMACSupport.GetResponse("CLOSE");
  }

  private void OpenRotaryIfWasOpen()
  {
      // Reopens the buffer only if CloseRotaryIfOpen closed it.
      if (m_wasOpen == true)
          PMACSupport.GetResponse("OPEN ROT");
  }

  private bool IsRotaryBufferOpen()
  {
    // When the buffer is open and the current tab index is neither 0 nor 5, the form switches to
    // tab 0. Any caller, including the polling loops above, can change the selected tab.
    if (PMACSupport.IsAlive == false)
      return false;
    bool state = PMACSupport.IsRotaryBufferOpen();
    if (state == true)
    {
      if (currTabPageIndex != 0 && currTabPageIndex != 5)
      {
        currTabPageIndex = 0;
        tabControl1.SelectTab(0);
        tabControl1.Update();
      }
    }
    return state;
  }

  private bool IsRotaryBufferEmpty()
  {
      // Any count of 0 or less counts as empty, including the −1 that GetRotaryBufferLines returns
      // when the buffer is open or the link is down.
      long lines = GetRotaryBufferLines();
      if (lines > 0)
          return false;
      else
          return true;
  }

  private bool IsRotaryBufferFull()
  {
    if (PMACSupport.IsAlive == false)
      return false;
    return PMACSupport.IsRotaryBufferFull();
  }

  private long GetRotaryBufferLines()
  {
    // "PR" is queried only when the buffer is closed and the link is up. The reply is parsed as
    // int and widened to long; a non-numeric reply throws.
    if (IsRotaryBufferOpen() == false && PMACSupport.IsAlive==true)
    {
      string resp;
      PMACSupport.GetResponse("PR", out resp);

      return Convert.ToInt32(resp);
    }
    return -1;
  }


  //--------------------------------------------------------------------
  }
}
