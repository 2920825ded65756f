/*
 * Runs a motion controller through PMACSupport and shows its state on this form. The constructor
 * sets things up in order: it opens the device through InitPMAC, chooses the P: or C:
 * configuration root, registers the callbacks that feed OutputListBox, connects, creates the
 * spindle current slots, loads the spindle calibration and captures the soft limits. The
 * soft-limit helpers share m_PrevSoftLimits and m_SoftLimitsOn. The spindle helpers share
 * m_CalibratedSpindleSpeeds and m_SpindleCurrent, which go to text files through SaveToFile and to
 * controller variables as command strings. Most methods that talk to the controller return early
 * when PMACSupport.IsAlive is false, and several also skip when IsRotaryBufferOpen reports true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Buttons;
using RenvoMex.IndustrialCtrls.Ini;
using RenvoMex.IndustrialCtrls.Leds;
using PCOMMSERVERLib;
using ZedGraph;
using PMACStat.Properties;
using System.Drawing;

namespace PMACStat
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
			tabControl1.SelectedIndex = 2;
			Gather = new CGather();
			InitPMAC();
			// P:\PT7 wins when that directory exists; otherwise C:\PT7 is used. The calibration
			// file, the load-table header and the ini path are all built from this root, so they
			// must be set after this choice.
			string pt7Root = "C:\\PT7";
			if (Directory.Exists("P:\\PT7"))
			{
				pt7Root = "P:\\PT7";
			}
			m_SpindleCalibrationPath = pt7Root + "\\Config\\SpindleCalibration.cal";
			m_SpindleCurrentPLCPath = pt7Root + "\\Config\\Spindle Load Table.h";
			Text = Text + " - " + pt7Root;
			IniFile.path = pt7Root + "\\PMACStat\\PMACStat.ini";
			m_StatCount = 0;
			m_InchMetric = false;
			m_MotorNumber = 1;
			m_numMotors = 6;
			// OnMessage, OnError, OnInterrupt and OnUnsolicited each append a line to
			// OutputListBox and select it. OnProgress drives progressBar1.
			PMACSupport.SetAllEvents(OnMessage, OnProgress, OnError, OnInterrupt, OnUnsolicited);
			RBClose.Checked = true;
			m_SpindleCalibrated = false;
			m_spindle_rpm_or_percent = true;
			// Calibration slots run from 0 to m_SpindleMaxIndex for measured speeds. The next slot
			// holds a value that ReadSpindleCalibration derives, and the slot two past holds the
			// orient value. SaveSpindleCalibration writes every slot up to this index.
			m_SpindleOrientIndex = m_SpindleMaxIndex + 2;
			string.Format("{0:N}", "M7500");
			// The connect handler is invoked directly, with a throwaway sender, so the form starts
			// connected.
			RBConnect_Click(new object(), new EventArgs());
			// Every slot is allocated here, before anything reads m_SpindleCurrent. The save
			// methods below index up to slot 49.
			for (int i = 0; i < m_SpindleCurrent.Length; i++)
			{
				m_SpindleCurrent[i] = new CSpindleCurrent();
			}
			InitDRO();
			InitIOIndicators();
			JogHome.m_HWJogEnabled = true;
			DisableJogHomePLC();
			SelectAxis(1);
			SelectSpeedStep(4);
			// This needs m_SpindleCalibrationPath, which is set above. It loads nothing when the
			// controller is not alive.
			ReadSpindleCalibration();
			// With the field default m_SpindleMotor = 5, these commands become "I529", "I569" and
			// "#5O0". An empty reply leaves the field unchanged. A non-empty reply must parse as
			// an integer, or Convert.ToInt32 throws out of the constructor.
			string motorstring = "I" + m_SpindleMotor + "29";
			PMACSupport.GetResponse(motorstring, out var value);
			if (value.Length > 0)
			{
				m_SpindleOutputOffset = Convert.ToInt32(value);
			}
			motorstring = "I" + m_SpindleMotor + "69";
			PMACSupport.GetResponse(motorstring, out value);
			if (value.Length > 0)
			{
				m_SpindleOutputLimit = Convert.ToInt32(value);
			}
			motorstring = "#" + m_SpindleMotor + "O0";
			PMACSupport.GetResponse(motorstring);
			if (PMACSupport.IsAlive)
			{
				PMACSupport.IsDPRAMAvailable();
				PMACSupport.GetAsciiComm(out var pAsciiMode);
			}
			// Captures the limits as found at startup, so RestoreSoftLimits can write them back
			// later.
			SaveSoftLimits();
			lbMinSpin.Text = GetMinimumSpindleSpeedValue(150f).ToString();
			toolStripStatusLabel3.Text = "Ready";
			Text = "PMAC Stat v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// Gather draws into zg1, so the graph is handed over only after both exist.
			Gather.zg1 = zg1;
			zg1.GraphPane.Title.IsVisible = false;
		}

		public void InitPMAC()
		{
			// When the device does not come alive, the method returns here. I10Value and
			// UAxisScaleFactor then keep their field defaults, and no PLC is written.
			PMACSupport.DeviceInit();
			PMACSupport.OpenPMACDevice(out var _);
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			// Each of the three steps has its own try. A failure shows a message box and the next
			// step still runs.
			try
			{
				PMACSupport.GetResponse("I10", out var tempStr);
				I10Value = Convert.ToInt32(tempStr);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "InitPMAC I10 Exception");
			}
			try
			{
				PMACSupport.GetResponse("M991", out var tempStr);
				UAxisScaleFactor = Convert.ToDouble(tempStr);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "InitPMAC M991 Exception");
			}
			try
			{
				// Defines four M-variable pointers, then rewrites PLC 13 so it copies M16, M17, M4
				// and M18 into them. The PLC is disabled while its program is cleared and
				// rewritten, and it is enabled only after the closing "close".
				PMACSupport.GetResponse("M5511->Y:$60498,0,16");
				PMACSupport.GetResponse("M5512->X:$60498,0,16");
				PMACSupport.GetResponse("M5513->Y:$60499,0,16");
				PMACSupport.GetResponse("M5514->X:$60499,0,16");
				PMACSupport.GetResponse("close");
				PMACSupport.GetResponse("disable plc 13");
				PMACSupport.GetResponse("open plc 13 clear");
				PMACSupport.GetResponse("M5511=M16");
				PMACSupport.GetResponse("M5512=M17");
				PMACSupport.GetResponse("M5513=M4");
				PMACSupport.GetResponse("M5514=M18");
				PMACSupport.GetResponse("close");
				PMACSupport.GetResponse("enable plc 13");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Creating New PLC Error");
			}
		}

		public bool CheckSoftLimits()
		{
			// When the rotary buffer is open or the controller is dead, the method returns true
			// without querying anything, and both m_SoftLimitsOn and the button text stay as they
			// were.
			m_SoftLimitsOn = true;
			bool result = true;
			if (IsRotaryBufferOpen() || !PMACSupport.IsAlive)
			{
				return true;
			}
			string motorstring;
			// Checks motors 1, 2 and 3 (X, Y and Z); a zero in either Ixx13 or Ixx14 for any of
			// them counts as soft limits off.
			for (int i = 0; i < 3; i++)
			{
				int motor = i + 1;
				motorstring = "I";
				motorstring = motorstring + motor + "13";
				PMACSupport.GetResponse(motorstring, out var value);
				// Because of the break, the first zero stops the scan. For example, if I113 reads
				// 0, neither I114 nor motors 2 and 3 are queried.
				if (Convert.ToInt32(value) == 0)
				{
					m_SoftLimitsOn = false;
					result = false;
					break;
				}
				motorstring = "I";
				motorstring = motorstring + motor + "14";
				PMACSupport.GetResponse(motorstring, out value);
				if (Convert.ToInt32(value) == 0)
				{
					m_SoftLimitsOn = false;
					result = false;
					break;
				}
			}
			// The button offers the opposite of the current state: "Off" while the limits are on.
			butSetSoftLimits.Text = "Turn Soft Limits " + (m_SoftLimitsOn ? "Off" : "On");
			return result;
		}

		public void SaveSoftLimits()
		{
			// When skipped, m_PrevSoftLimits keeps whatever it held before.
			if (!IsRotaryBufferOpen() && PMACSupport.IsAlive)
			{
				// Captures Ixx13 and Ixx14 for motors 1, 2 and 3 into slots 0..5 in pairs, so
				// RestoreSoftLimits can write back exactly these values.
				for (int i = 0; i < 3; i++)
				{
					int motor = i + 1;
					string motorstring = "I";
					motorstring = motorstring + motor + "13";
					PMACSupport.GetResponse(motorstring, out var value);
					m_PrevSoftLimits[i * 2] = Convert.ToInt32(value);
					motorstring = "I";
					motorstring = motorstring + motor + "14";
					PMACSupport.GetResponse(motorstring, out value);
					m_PrevSoftLimits[i * 2 + 1] = Convert.ToInt32(value);
				}
			}
		}

		public void RestoreSoftLimits()
		{
			if (!IsRotaryBufferOpen() && PMACSupport.IsAlive)
			{
				for (int i = 0; i < 3; i++)
				{
					int motor = i + 1;
					string motorstring = "I";
					string value;
					// Writes each saved pair back to the motor it came from. For example, slots 2
					// and 3 become "I213=<slot 2>" and "I214=<slot 3>".
					motorstring = motorstring + motor + "13=" + m_PrevSoftLimits[i * 2];
					PMACSupport.GetResponse(motorstring, out value);
					motorstring = "I";
					motorstring = motorstring + motor + "14=" + m_PrevSoftLimits[i * 2 + 1];
					PMACSupport.GetResponse(motorstring, out value);
				}
				m_SoftLimitsOn = true;
			}
		}

		public void UpdateStatusDisplay()
		{
			// While the controller is dead, both status labels keep their last text and colours.
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			if (IsRotaryBufferOpen())
			{
				toolStripStatusLabel1.Text = "Open";
				toolStripStatusLabel1.BackColor = Color.DodgerBlue;
				toolStripStatusLabel1.ForeColor = Color.White;
			}
			else
			{
				toolStripStatusLabel1.Text = "Closed";
				toolStripStatusLabel1.BackColor = Color.Yellow;
				toolStripStatusLabel1.ForeColor = Color.Black;
			}
			if (!IsRotaryBufferFull())
			{
				toolStripStatusLabel2.Text = "Empty";
				toolStripStatusLabel2.BackColor = Color.DarkOrange;
			}
			else
			{
				toolStripStatusLabel2.Text = "Full";
				toolStripStatusLabel2.BackColor = Color.FromArgb(0, 192, 0);
			}
		}

		private void OnUnsolicited(int device, string Text)
		{
			OutputListBox.Items.Add(Text);
			OutputListBox.SetSelected(OutputListBox.Items.Count - 1, value: true);
			OutputListBox.Refresh();
		}

		private void OnProgress(int device, int percent)
		{
			// ProgressBar.Value throws if percent falls outside the bar's Minimum..Maximum range.
			progressBar1.Value = percent;
		}

		private void OnMessage(int device, string Text, bool linefeed)
		{
			OutputListBox.Items.Add(Text);
			OutputListBox.SetSelected(OutputListBox.Items.Count - 1, value: true);
			OutputListBox.Refresh();
		}

		private void OnError(int device, string filename, int errorNumber, int lineNumber, string msg)
		{
			OutputListBox.Items.Add(string.Format("{0} {1:D}, Line:{2:D},{4}{3}{4}", filename, errorNumber, lineNumber, msg, '"'));
			OutputListBox.SetSelected(OutputListBox.Items.Count - 1, value: true);
			OutputListBox.Refresh();
		}

		private void OnInterrupt(int device, int interruptLevel)
		{
			string str = "";
			// Only single-bit levels have names. A combined value such as 3 falls to the default
			// and is listed as spurious.
			switch (interruptLevel)
			{
				case 1:
					str = "** Interrupt-> In Position **";
					break;
				case 2:
					str = "** Interrupt-> Buffer Request **";
					break;
				case 4:
					str = "** Interrupt-> Warning Following Error **";
					break;
				case 8:
					str = "** Interrupt-> Fatal Following Error **";
					break;
				case 16:
					str = "** Interrupt-> Host Request **";
					break;
				case 32:
					str = "** Interrupt-> IR5 **";
					break;
				case 64:
					str = "** Interrupt-> IR6 **";
					break;
				case 128:
					str = "** Interrupt-> IR7 **";
					break;
				default:
					str = "** Interrupt-> Spurious **";
					break;
			}
			OutputListBox.Items.Add(str);
			OutputListBox.SetSelected(OutputListBox.Items.Count - 1, value: true);
			OutputListBox.Refresh();
		}

		private void ShowInResponseBox(string rstr, int pstatus)
		{
			// Split(null) splits on whitespace, and the empty pieces from repeated separators are
			// skipped below.
			string[] parts = rstr.Split(null);
			int count = parts.Length;
			if (count > 0)
			{
				// The loop walks backward and inserts at the top, and the command goes in last. A
				// reply "10 20" therefore ends up reading: the command, then "> 10", then "> 20",
				// all above older entries.
				for (int i = count; i > 0; i--)
				{
					if (parts[i - 1].Length <= 0)
					{
						continue;
					}
					// A part that starts with the BEL character is treated as an error reply.
					// Every other part is echoed with a "> " prefix.
					string value = ((parts[i - 1][0] != '\a') ? string.Format("> {0}", parts[i - 1]) : ResponseBoxError(parts[i - 1]));
					ResponseLBox.Items.Insert(0, value);
				}
				ResponseLBox.Items.Insert(0, m_cmdstr);
			}
			CommandBox.Clear();
		}

		private string ResponseBoxError(string rstr)
		{
			// Reads three digits starting at index 4 as a 1-based error number. For a part such as
			// "\aERR003", this gives 3, which selects ErrStrs[2]. Only numbers 1 to 19 have an
			// entry.
			short errorNumber = Convert.ToInt16(rstr.Substring(4, 3));
			return string.Format(">ERROR: {0}", ErrStrs[errorNumber - 1]);
		}

		private void SaveBackup()
		{
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			string backup = "";
			DateTime now = DateTime.Now;
			// Parts are not zero-padded. For month 7, day 3, 9:05, the name is "7-3-<year>
			// 95.ivr".
			string filename = now.Month + "-";
			filename = filename + now.Day + "-";
			filename = filename + now.Year + " ";
			filename = filename + now.Hour + now.Minute;
			filename += ".ivr";
			// timer1 stays disabled across both controller requests and is re-enabled before the
			// file is written.
			timer1.Enabled = false;
			PMACSupport.GetResponse("I100..199", out backup);
			DEVUPLOAD upload = default(DEVUPLOAD);
			upload.ivar = 1;
			if (PMACSupport.IsAlive)
			{
				PMACSupport.Upload(upload, out backup, out var _);
			}
			timer1.Enabled = true;
			// The name is relative, so the file lands in the process's current directory, and
			// Notepad is given the same relative name.
			SaveToFile(backup, filename);
			if (filename.Length > 0)
			{
				Process.Start("notepad.exe", filename);
			}
		}

		public static void SaveSpindleCalibration()
		{
			string text = "";
			// One value per line, from slot 0 up to the orient slot. ReadSpindleCalibration reads
			// this layout back line by line into slot 0 upward.
			for (int i = 0; i <= m_SpindleOrientIndex; i++)
			{
				text = text + m_CalibratedSpindleSpeeds[i] + "\r\n";
			}
			SaveToFile(text, m_SpindleCalibrationPath);
		}

		/// <summary>
		/// Builds a controller include file of P-variable assignments. P8110 holds the load
		/// constant, P8111 to P8160 hold the 50 M505Average values, and P8161 holds the rpm
		/// constant, followed by FSAVE. SaveSpindleCurrentPMAC sends the same values directly, so
		/// the two methods must stay in step.
		/// </summary>
		public void SaveSpindleCurrentHeader()
		{
			double loadConstantSum = 0.0;
			double rpmConstantSum = 0.0;
			string text = "";
			text += "//-----------------------------------------------------------------\r\n";
			text += "// Spindle Load Table.h - Created : Jdoe\r\n";
			text += "// Table of values used by the spindle load meter\r\n";
			text += "//-----------------------------------------------------------------\r\n";
			text += "\r\n";
			text += "#ifndef IsInstallingOn\r\n";
			text += "#define IsInstallingOn P0\r\n";
			text += "#endif\r\n\r\n";
			text += "IsInstallingOn=true    // let the code know if we're installing new files\r\n";
			text += "\r\n";
			text += "// Calculated using spindle drive communications : ";
			text += m_UseSpindleCommunication ? "true" : "false";
			text += "\r\n";
			text += "\r\n";
			if (m_UseSpindleCommunication)
			{
				// With drive communication, the load constant is the mean LoadConstant of slots 0
				// to 13, so the divisor 14 must match the loop bound.
				for (int i = 0; i < 14; i++)
				{
					loadConstantSum += m_SpindleCurrent[i].LoadConstant;
				}
				text = text + "P8110=" + loadConstantSum / 14.0;
			}
			else
			{
				// Without drive communication, it is slot 0's M505Average divided by the number
				// typed into tbSpindleCurrentValue. For example, 300 with 6 typed gives P8110=50.
				// Text that is not a number throws.
				text = text + "P8110=" + (m_SpindleCurrent[0].M505Average / Convert.ToDouble(tbSpindleCurrentValue.Text));
			}
			text += "    // this is our load constant\r\n";
			// j runs 0 to 49, so P8111 receives slot 0 and P8160 receives slot 49.
			for (int j = 0; j < 50; j++)
			{
				text = text + "P" + (j + 8111) + "=";
				text += m_SpindleCurrent[j].M505Average;
				text += "\r\n";
			}
			// The rpm constant averages slots 1 to 44, which is 44 values. Slot 0 is left out, and
			// the divisor 44.0 must match the loop.
			for (int k = 1; k < 45; k++)
			{
				rpmConstantSum += m_SpindleCurrent[k].RPMConstant;
			}
			text = text + "P8161=" + rpmConstantSum / 44.0 + "    // this is our rpm constant\r\n";
			text += "FSAVE\t// this saves everything to flash memory\r\n";
			SaveToFile(text, m_SpindleCurrentPLCPath);
		}

		public void SaveSpindleCurrentPMAC()
		{
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			double loadConstantSum = 0.0;
			double rpmConstantSum = 0.0;
			if (m_UseSpindleCommunication)
			{
				for (int i = 0; i < 14; i++)
				{
					loadConstantSum += m_SpindleCurrent[i].LoadConstant;
				}
				PMACSupport.GetResponse("P8110=" + loadConstantSum / 14.0);
			}
			else
			{
				PMACSupport.GetResponse("P8110=" + (m_SpindleCurrent[0].M505Average / Convert.ToDouble(tbSpindleCurrentValue.Text)));
			}
			for (int j = 0; j < 50; j++)
			{
				PMACSupport.GetResponse("P" + (j + 8111) + "=" + m_SpindleCurrent[j].M505Average);
			}
			for (int k = 1; k < 45; k++)
			{
				rpmConstantSum += m_SpindleCurrent[k].RPMConstant;
			}
			PMACSupport.GetResponse("P8161=" + rpmConstantSum / 44.0);
			PMACSupport.GetResponse("FSAVE");
		}

		public void SaveSpindleCurrent()
		{
			string text = "";
			// One CSV row per slot. The first column is (i+1)*2, giving 2, 4 and so on up to 100.
			// It is followed by RPM, the M505 average, minimum and maximum, and the current
			// average, minimum and maximum, and each row ends with a trailing comma.
			for (int i = 0; i < 50; i++)
			{
				text = text + (i + 1) * 2 + ",";
				text = text + m_SpindleCurrent[i].RPM + ",";
				text = text + m_SpindleCurrent[i].M505Average + ",";
				text = text + m_SpindleCurrent[i].M505Minimum + ",";
				text = text + m_SpindleCurrent[i].M505Maximum + ",";
				text = text + m_SpindleCurrent[i].CurrentAverage + ",";
				text = text + m_SpindleCurrent[i].CurrentMinimum + ",";
				text = text + m_SpindleCurrent[i].CurrentMaximum + ",";
				text += "\r\n";
			}
			// The order is the CSV file, then the header file, then the controller variables. The
			// last step is skipped when the controller is dead.
			SaveToFile(text, m_SpindleCurrentPath);
			SaveSpindleCurrentHeader();
			SaveSpindleCurrentPMAC();
		}

		public static string SaveToFile(string outdata, string filename)
		{
			// An empty file name asks the user; cancelling leaves it empty and nothing is written.
			// The name written is handed back, "" when nothing was.
			if (filename.Length == 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "All files (*.*)|*.*";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					filename = saveFileDialog.FileName;
				}
			}
			if (filename.Length > 0)
			{
				// The text is rewritten line by line, so every line, including the last, ends with
				// the writer's newline. With ASCII encoding, characters outside ASCII are written
				// as '?'.
				StringReader stringReader = new StringReader(outdata);
				try
				{
					using StreamWriter streamWriter = new StreamWriter(filename, append: false, Encoding.ASCII);
					try
					{
						string line;
						while ((line = stringReader.ReadLine()) != null)
						{
							streamWriter.WriteLine(line);
						}
					}
					catch (Exception)
					{
						MessageBox.Show("Error writing to file : " + filename, "Write Error");
						return "";
					}
					return filename;
				}
				catch (DirectoryNotFoundException)
				{
					SaveFileDialog saveFileDialog2 = new SaveFileDialog();
					saveFileDialog2.Filter = "All files (*.*)|*.*";
					saveFileDialog2.FileName = Path.GetFileName(filename);
					saveFileDialog2.FilterIndex = 1;
					saveFileDialog2.RestoreDirectory = true;
					if (saveFileDialog2.ShowDialog() == DialogResult.OK)
					{
						filename = saveFileDialog2.FileName;
						return SaveToFile(outdata, filename);
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Overwrites TestFile.txt in the current directory with fixed header text and the current
		/// time.
		/// </summary>
		public static void WriteTest()
		{
			using StreamWriter streamWriter = new StreamWriter("TestFile.txt");
			streamWriter.Write("This is the ");
			streamWriter.WriteLine("header for the file.");
			streamWriter.WriteLine("-------------------");
			streamWriter.Write("The date is: ");
			streamWriter.WriteLine(DateTime.Now);
		}

		protected void ReadSpindleCalibration()
		{
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			// The outer catch covers failures to open the file, for example when it is missing,
			// and loads the fixed table below. The inner catch covers bad lines: slots already
			// read are kept, and m_SpindleCalibrated is not set.
			try
			{
				using StreamReader streamReader = new StreamReader(m_SpindleCalibrationPath);
				string line = null;
				int slot = 0;
				try
				{
					while ((line = streamReader.ReadLine()) != null)
					{
						m_CalibratedSpindleSpeeds[slot++] = Convert.ToDouble(line);
					}
					// These two lines make the next slot the top speed rounded down to a multiple
					// of 500, plus 1000. For example, 8310 gives 9310 % 500 = 310, then 8310 - 310
					// + 1000 = 9000, and 8500 gives 9500.
					m_CalibratedSpindleSpeeds[m_SpindleMaxIndex + 1] = (m_CalibratedSpindleSpeeds[m_SpindleMaxIndex] + 1000.0) % 500.0;
					m_CalibratedSpindleSpeeds[m_SpindleMaxIndex + 1] = m_CalibratedSpindleSpeeds[m_SpindleMaxIndex] - m_CalibratedSpindleSpeeds[m_SpindleMaxIndex + 1] + 1000.0;
					lMaxRPM.Text = string.Format("Maximum {0:0} rpm", m_CalibratedSpindleSpeeds[m_SpindleMaxIndex]);
					// The orient slot is truncated to a short before it is written to dual-ported
					// RAM.
					PMACSupport.DPRSetShort(60, (short)m_CalibratedSpindleSpeeds[m_SpindleOrientIndex], out var ok);
					lCurrentOffset.Text = "Current Offset : " + m_CalibratedSpindleSpeeds[m_SpindleOrientIndex];
					m_SpindleCalibrated = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString(), "ReadSpindleCalibration");
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Spindle needs to be calibrated. Please select Jog/Home tab and click on 'Calibrate Spindle' button.", "Spindle Not Calibrated Error");
				lMaxRPM.Text = "Spindle NOT Calibrated";
				// The fallback fills slots 0 to 25 only. The derived slot and the orient slot are
				// not recomputed on this path.
				m_CalibratedSpindleSpeeds[0] = 0.0;
				m_CalibratedSpindleSpeeds[1] = 11.0;
				m_CalibratedSpindleSpeeds[2] = 24.0;
				m_CalibratedSpindleSpeeds[3] = 36.0;
				m_CalibratedSpindleSpeeds[4] = 50.0;
				m_CalibratedSpindleSpeeds[5] = 63.0;
				m_CalibratedSpindleSpeeds[6] = 76.0;
				m_CalibratedSpindleSpeeds[7] = 89.0;
				m_CalibratedSpindleSpeeds[8] = 102.0;
				m_CalibratedSpindleSpeeds[9] = 115.0;
				m_CalibratedSpindleSpeeds[10] = 132.0;
				m_CalibratedSpindleSpeeds[11] = 297.0;
				m_CalibratedSpindleSpeeds[12] = 453.0;
				m_CalibratedSpindleSpeeds[13] = 618.0;
				m_CalibratedSpindleSpeeds[14] = 774.0;
				m_CalibratedSpindleSpeeds[15] = 1588.0;
				m_CalibratedSpindleSpeeds[16] = 2386.0;
				m_CalibratedSpindleSpeeds[17] = 3191.0;
				m_CalibratedSpindleSpeeds[18] = 3993.0;
				m_CalibratedSpindleSpeeds[19] = 4789.0;
				m_CalibratedSpindleSpeeds[20] = 5600.0;
				m_CalibratedSpindleSpeeds[21] = 6403.0;
				m_CalibratedSpindleSpeeds[22] = 7204.0;
				m_CalibratedSpindleSpeeds[23] = 8010.0;
				m_CalibratedSpindleSpeeds[24] = 8500.0;
				m_CalibratedSpindleSpeeds[25] = 0.0;
				m_SpindleCalibrated = false;
			}
		}

		protected void RunThreadFunc()
		{
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			using StreamReader streamReader = new StreamReader(m_BatchFileName);
			string line;
			string reply = "                                               ";
			try
			{
				while ((line = streamReader.ReadLine()) != null)
				{
					// Before each line, waits until the PR reply drops to 1 or less, polling every
					// 20 ms; a non-numeric reply throws and ends the whole batch with an error box.
					int linesRemaining = 0;
					do
					{
						PMACSupport.GetResponse("PR", out reply);
						// An empty PR reply leaves linesRemaining at 0, so the wait ends at once.
						if (reply.Length > 0)
						{
							linesRemaining = int.Parse(reply);
							if (linesRemaining > 1)
							{
								Thread.Sleep(20);
							}
						}
					}
					while (linesRemaining > 1);
					PMACSupport.GetResponse(line, out reply);
					// Each line is followed by a fixed 10 ms pause, on top of the PR wait before
					// the next line.
					Thread.Sleep(10);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Batch Run Error");
			}
		}

		private void UpdateCaptureFlags()
		{
			if (!PMACSupport.IsAlive || IsRotaryBufferOpen() || !PMACSupport.IsAlive || IsRotaryBufferOpen())
			{
				return;
			}
			// Q6020 is read as a bit mask: bits 0 to 4 map to X, Y, Z, the fourth axis and S. For
			// example, 5 ticks X and Z and clears the rest. A reply that is not a number throws.
			PMACSupport.GetResponse("Q6020", out var value);
			int captureFlags = Convert.ToInt32(value);
			cbCaptureFlagX.Checked = (captureFlags & 1) == 1;
			cbCaptureFlagY.Checked = (captureFlags & 2) == 2;
			cbCaptureFlagZ.Checked = (captureFlags & 4) == 4;
			cbCaptureFlag4.Checked = (captureFlags & 8) == 8;
			cbCaptureFlagS.Checked = (captureFlags & 0x10) == 16;
		}

		private void UpdateOTIndicators()
		{
			if (!PMACSupport.IsAlive)
			{
				return;
			}
			// The LEDs read m_PosOTLimit and m_NegOTLimit after this call. Only indices 0 to 2 are
			// shown, and only a value of exactly 1 lights an LED.
			LoadOvertravelIndicators();
			if (m_PosOTLimit[0] == 1)
			{
				lbLedXPosOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedXPosOT.State = LBLed.LedState.Off;
			}
			if (m_NegOTLimit[0] == 1)
			{
				lbLedXNegOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedXNegOT.State = LBLed.LedState.Off;
			}
			if (m_PosOTLimit[1] == 1)
			{
				lbLedYPosOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedYPosOT.State = LBLed.LedState.Off;
			}
			if (m_NegOTLimit[1] == 1)
			{
				lbLedYNegOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedYNegOT.State = LBLed.LedState.Off;
			}
			if (m_PosOTLimit[2] == 1)
			{
				lbLedZPosOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedZPosOT.State = LBLed.LedState.Off;
			}
			if (m_NegOTLimit[2] == 1)
			{
				lbLedZNegOT.State = LBLed.LedState.On;
			}
			else
			{
				lbLedZNegOT.State = LBLed.LedState.Off;
			}
		}

		private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// While the rotary buffer is open, only pages 0 and 5 can be selected. Any other
			// choice is cancelled and page 0 is forced, and currTabPageIndex keeps its previous
			// value.
			if (e.TabPageIndex != 0 && e.TabPageIndex != 5 && IsRotaryBufferOpen())
			{
				tabControl1.SelectedIndex = 0;
				e.Cancel = true;
				return;
			}
			currTabPageIndex = e.TabPageIndex;
		}

		private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
		{
			prevTabPageIndex = e.TabPageIndex;
		}

		private void AbortCalibrateThread()
		{
			// Polls every 10 ms until the thread has really ended, so the reset below cannot
			// overlap the thread's own spindle commands.
			if (CalibrateThread != null && CalibrateThread.IsAlive)
			{
				CalibrateThread.Abort();
				Thread.Sleep(10);
				while (CalibrateThread.IsAlive)
				{
					Thread.Sleep(10);
				}
			}
			// The reset runs even when no thread was alive. It restores the controls, stops the
			// spindle and re-enables PLC 6, and it clears CalibrateThread so the next click starts
			// fresh.
			lbEnterCurrent.Enabled = false;
			tbSpindleCurrentValue.Enabled = false;
			butCalibrateSpindleCurrent.Text = "Start";
			toolStripStatusLabel3.Text = "Ready";
			SetProgressBar(0);
			ChangeSpindleSpeed(0f);
			SpindleOff();
			PMACSupport.GetResponse("ena plc 6");
			CalibrateThread = null;
		}

		private void butCalibrateSpindleCurrent_Click(object sender, EventArgs e)
		{
			// The button cycles Start to Continue to Stop: the first click starts the thread,
			// which waits while m_SpindleCurrentWaitToContinue is true; the second releases it;
			// the third aborts. A calibration thread that has ended counts as none, so Start works
			// again after a finished speed or current calibration.
			if (CalibrateThread != null && butCalibrateSpindleCurrent.Text.Equals("Stop"))
			{
				AbortCalibrateThread();
			}
			else if (CalibrateThread == null || !CalibrateThread.IsAlive)
			{
				CalibrateThread = new Thread(CalibrateSpindleCurrent);
				CalibrateThread.Start();
				butCalibrateSpindleCurrent.Text = "Continue";
				m_SpindleCurrentWaitToContinue = true;
				lbEnterCurrent.Enabled = true;
				tbSpindleCurrentValue.Enabled = true;
			}
			else
			{
				m_SpindleCurrentWaitToContinue = false;
				butCalibrateSpindleCurrent.Text = "Stop";
			}
		}

		public PointPairList HLMList = new PointPairList();

		private double? CrossHairX = null;

		private double? CrossHairY = null;

		private LineObj xHairOld = new LineObj();

		private LineObj yHairOld = new LineObj();

		private CDroData DROData = new CDroData();

		private int[] m_activeAxis = new int[6];

		/// <summary>
		/// Holds 46 resource strings. The numbering jumps from 036 to 060, so TTStrs[37] is TT060
		/// and TTStrs[45] is TT068, and the index differs from the resource number after 36.
		/// </summary>
		public string[] TTStrs = new string[]
		{
			Resources.TT000,
			Resources.TT001,
			Resources.TT002,
			Resources.TT003,
			Resources.TT004,
			Resources.TT005,
			Resources.TT006,
			Resources.TT007,
			Resources.TT008,
			Resources.TT009,
			Resources.TT010,
			Resources.TT011,
			Resources.TT012,
			Resources.TT013,
			Resources.TT014,
			Resources.TT015,
			Resources.TT016,
			Resources.TT017,
			Resources.TT018,
			Resources.TT019,
			Resources.TT020,
			Resources.TT021,
			Resources.TT022,
			Resources.TT023,
			Resources.TT024,
			Resources.TT025,
			Resources.TT026,
			Resources.TT027,
			Resources.TT028,
			Resources.TT029,
			Resources.TT030,
			Resources.TT031,
			Resources.TT032,
			Resources.TT033,
			Resources.TT034,
			Resources.TT035,
			Resources.TT036,
			Resources.TT060,
			Resources.TT061,
			Resources.TT062,
			Resources.TT063,
			Resources.TT064,
			Resources.TT065,
			Resources.TT066,
			Resources.TT067,
			Resources.TT068
		};

		private CDTJogHome JogHome = new CDTJogHome();

		private CIVars[] IVARS = new CIVars[6];

		private CIVarsCS IVARS_CS1 = new CIVarsCS();

		private CIVarsSRVO[] IVARS_SRVO = new CIVarsSRVO[6];

		private TextBox[] m_IVarsTextBox = new TextBox[100];

		private decimal m_CSNumber = 1m;

		/// <summary>
		/// 29 motor I-variable suffixes. The list rises to 41 and then ends with 29 and 69, the two
		/// suffixes the constructor reads for the spindle motor.
		/// </summary>
		private short[] motorParam = new short[29]
		{
			0,
			3,
			4,
			5,
			6,
			7,
			8,
			11,
			12,
			13,
			14,
			15,
			16,
			17,
			19,
			20,
			21,
			22,
			23,
			26,
			30,
			31,
			32,
			33,
			34,
			35,
			41,
			29,
			69
		};

		private short[] csParam = new short[10]
		{
			13,
			20,
			87,
			88,
			89,
			90,
			92,
			98,
			94,
			95
		};

		private int[] m_InValue = new int[100];

		private int[] m_OutValue = new int[100];

		private LBLed[] m_InLEDS = new LBLed[100];

		private LBButton[] m_OutButtons = new LBButton[100];

		/// <summary>
		/// Starts timing when the form is constructed.
		/// </summary>
		public Stopwatch timerInterval = Stopwatch.StartNew();

		/// <summary>
		/// Filled by LoadOvertravelIndicators. UpdateOTIndicators uses only the first three
		/// entries.
		/// </summary>
		public int[] m_PosOTLimit = new int[4];

		public int[] m_NegOTLimit = new int[4];

		/// <summary>
		/// The calibration thread waits while this is true. The Continue click clears it.
		/// </summary>
		public bool m_SpindleCurrentWaitToContinue = true;

		public double m_MaxDisplayRPM = -1.0;

		/// <summary>
		/// Supplies the motor number for the "I529", "I569" and "#5O0" style commands built in the
		/// constructor.
		/// </summary>
		public int m_SpindleMotor = 5;

		public int m_MaxSpindleSpeeds = 10;

		public bool m_SoftLimitsOn = true;

		/// <summary>
		/// ResponseBoxError indexes this array with the error number minus one, so error numbers 1
		/// to 19 map to entries 0 to 18.
		/// </summary>
		public string[] ErrStrs = new string[19]
		{
			Resources.ERR001,
			Resources.ERR002,
			Resources.ERR003,
			Resources.ERR004,
			Resources.ERR005,
			Resources.ERR006,
			Resources.ERR007,
			Resources.ERR008,
			Resources.ERR009,
			Resources.ERR010,
			Resources.ERR011,
			Resources.ERR012,
			Resources.ERR013,
			Resources.ERR014,
			Resources.ERR015,
			Resources.ERR016,
			Resources.ERR017,
			Resources.ERR018,
			Resources.ERR019
		};

		/// <summary>
		/// Kept when InitPMAC cannot read I10, or when the device is not alive.
		/// </summary>
		private int I10Value = 1677937;

		/// <summary>
		/// Kept when InitPMAC cannot read M991, or when the device is not alive.
		/// </summary>
		private double UAxisScaleFactor = 1000000.0;
	}
}
