/*
 * Drives the shared main form's I/O and Spindle handlers against the controller link, then checks
 * two things: the commands printed while a handler runs, and the replies, control states or files
 * afterwards. Each test instance rewrites a temporary settings file that maps five LEDs and five
 * buttons to M-variables, then reruns InitIOIndicators, so every test starts from that mapping.
 * Tests set M-variables or dual-ported words before calling a handler and clear them afterwards,
 * because the form and link persist across the whole collection. Private fields and handlers are
 * reached by reflection, through MainForm and the helpers at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Buttons;
using RenvoMex.IndustrialCtrls.Ini;
using RenvoMex.IndustrialCtrls.Knobs;
using RenvoMex.IndustrialCtrls.Leds;
using Xunit;

namespace PMACStat.Tests
{
    /// <summary>
    /// The I/O and Spindle tabs, driven through the main form's handlers with the buttons' M-variables
    /// read from a settings file as the program reads PMACStat.ini; the commands are read from what
    /// the stand-in controller prints.
    /// </summary>
    [Collection("PMACSupport")]
    public class IOSpindleTests
    {
        /// <summary>
        /// One form serves every test in the collection, so any field, button action or M-variable
        /// a test changes carries into later tests unless it is restored.
        /// </summary>
        private readonly Form1 form = MainForm.Get();

        public IOSpindleTests()
        {
            // The settings path is static and other tests point it elsewhere.
            IniFile.path = Path.Combine(Path.GetTempPath(), "PMACStatIOSpindle.ini");
            // Each section is one string with an embedded newline, so the file gets a header line
            // and then an M-Variable line: 7101 becomes "[lbLed7101]" followed by
            // "M-Variable=7101".
            File.WriteAllLines(IniFile.path, new[] { 7101, 7102, 7107, 7531, 7532 }.Select(n => "[lbLed" + n + "]\nM-Variable=" + n)
                .Concat(new[] { 7307, 7315, 7325, 7326, 7327 }.Select(n => "[lbButton" + n + "]\nM-Variable=" + n)));
            // Rereads the file into the controls; without this, a button keeps whatever mapping an
            // earlier test left stored.
            MainForm.Call("InitIOIndicators");
        }

        [Fact]
        public void InputLedsShowTheirMVariablesAndOutputsTheirState()
        {
            // These set the values the indicators read; M7315 and M7307 are cleared at the end so
            // later tests see those outputs off.
            foreach (string c in new[] { "M7101=1", "M7102=0", "M7531=1", "M7532=0", "M7315=1", "M7307=1" })
            {
                PMACSupport.GetResponse(c);
            }
            TabControl tabs = MainForm.Field<TabControl>("tabControl1");
            // UpdateIOIndicators runs with the I/O tab selected, and the previous tab is put back
            // afterwards.
            TabPage before = tabs.SelectedTab;
            tabs.SelectedTab = MainForm.Field<TabPage>("tabIO");
            MainForm.Call("UpdateIOIndicators");
            tabs.SelectedTab = before;

            Assert.Equal(LBLed.LedState.On, Led(7101).State);
            Assert.Equal(LBLed.LedState.Off, Led(7102).State);
            // The drive fault inputs light when low.
            Assert.Equal(LBLed.LedState.Off, Led(7531).State);
            // M7532=0 lights this LED and M7531=1 leaves the other off, the reverse of 7101 and
            // 7102.
            Assert.Equal(LBLed.LedState.On, Led(7532).State);
            Assert.Equal(LBButton.ButtonState.Pressed, Button(7315).State);
            // The door lock output is shown inverted.
            Assert.Equal(LBButton.ButtonState.Normal, Button(7307).State);
            // Outputs are switched off again so the button tests start from zero.
            PMACSupport.GetResponse("M7315=0");
            PMACSupport.GetResponse("M7307=0");
        }

        [Fact]
        public void OutputButtonsSendTheirMVariables()
        {
            // Forced to Toggled and Normal first, since the menu test may leave this button
            // Momentary and an earlier press may leave it Pressed.
            Button(7315).Action = LBButton.ButtonAction.Toggled;
            Button(7315).State = LBButton.ButtonState.Normal;
            // Down, up, down on a toggled button: the first press sends 1, the release sends
            // nothing, and the second press sends 0.
            string[] toggled = MainForm.Sent(() => { Mouse(Button(7315), "OnMouseDown"); Mouse(Button(7315), "OnMouseUp"); Mouse(Button(7315), "OnMouseDown"); });
            // A momentary button sends 1 on press and 0 on release.
            string[] momentary = MainForm.Sent(() => { Mouse(Button(7325), "OnMouseDown"); Mouse(Button(7325), "OnMouseUp"); });
            Button(7307).State = LBButton.ButtonState.Normal;
            // The door lock starts Normal, and pressing it sends 0, because its state is inverted.
            string[] doorLock = MainForm.Sent(() => Mouse(Button(7307), "OnMouseDown"));
            Mouse(Button(7307), "OnMouseDown");

            Assert.Equal(new[] { "M7315=1", "M7315=0" }, toggled);
            Assert.Equal(new[] { "M7325=1", "M7325=0" }, momentary);
            Assert.Equal(new[] { "M7307=0" }, doorLock);
        }

        [Fact]
        public void MenuChoicesOnAnOutputComeBackAtRestart()
        {
            LBButton b = Button(7315);
            ToolStripItem[] items = b.ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
            // Choosing the context menu's Momentary item changes the button's action.
            items.First(i => i.Text == "Momentary").PerformClick();
            ToolStripTextBox box = (ToolStripTextBox)((ToolStripMenuItem)items.First(i => i.Text == "Set M-Variable")).DropDownItems[0];
            box.Text = "7330";
            // OnKeyPress is protected, so reflection raises Enter (char 13) in the box; that
            // commits 7330 as the button's M-variable.
            typeof(ToolStripControlHost).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyPressEventArgs((char)13) });
            // The action and the box are changed back by hand, so only the stored settings can
            // bring Momentary and 7330 back.
            b.Action = LBButton.ButtonAction.Toggled;
            box.Text = "";

            // Rereading the settings file, as a restart does, has to restore both menu choices.
            MainForm.Call("InitIOIndicators");
            string[] sent = MainForm.Sent(() => Mouse(b, "OnMouseDown"));
            // Released outside the capture, so the button is not left pressed.
            Mouse(b, "OnMouseUp");

            Assert.Equal(LBButton.ButtonAction.Momentary, b.Action);
            Assert.Equal("M7330", b.LabelBottom);
            Assert.Equal(new[] { "M7330=1" }, sent);
        }

        [Fact]
        public void DriveFaultButtonsAndTheResetOfAFaultedDrive()
        {
            string[] disable = MainForm.Sent(() => MainForm.Call("butKillMotors_Click", null, EventArgs.Empty));
            string[] enable = MainForm.Sent(() => MainForm.Call("butEnableMotors_Click", null, EventArgs.Empty));
            // Y's fault input is low, so its reset only queries M7532 and sends nothing else.
            PMACSupport.GetResponse("M7532=0");
            string[] healthy = MainForm.Sent(() => MainForm.Call("lbButtonYReset_Click", null, EventArgs.Empty));
            // With X faulted, its reset queries the input, kills the motors, clears M7326, and
            // then pulses M24 while M5456 is held at 1.
            PMACSupport.GetResponse("M7531=1");
            string[] reset = MainForm.Sent(() => MainForm.Call("lbButtonXReset_Click", null, EventArgs.Empty));
            // Cleared so the fault LEDs in other tests start from a healthy drive.
            PMACSupport.GetResponse("M7531=0");

            Assert.Equal(new[] { "^K" }, disable);
            Assert.Equal(new[] { "A" }, enable);
            Assert.Equal(new[] { "M7532" }, healthy);
            Assert.Equal(new[] { "M7531", "^K", "M7326=0", "M5456=1", "M24=0", "M24=1", "M5456=0" }, reset);
        }

        [Fact]
        public void FwdRevAndStopSwitchTheSpindleOutputsAndLeds()
        {
            MainForm.Field<int[]>("m_InValue")[6] = 0;
            string[] fwd = MainForm.Sent(() => MainForm.Call("butSpinFwd_Click", null, EventArgs.Empty));
            MainForm.Call("UpdateSpindleIndicators");
            LBLed.LedState fwdLed = MainForm.Field<LBLed>("lbLedSpinFwd").State;
            string[] rev = MainForm.Sent(() => MainForm.Call("butSpinRev_Click", null, EventArgs.Empty));
            MainForm.Call("UpdateSpindleIndicators");
            LBLed.LedState revLed = MainForm.Field<LBLed>("lbLedSpinRev").State;
            string[] stop = MainForm.Sent(() => MainForm.Call("butSpinStop_Click", null, EventArgs.Empty));
            MainForm.Call("UpdateSpindleIndicators");

            // Each direction clears its own output, then the other, and only then sets its own;
            // Stop clears both in the same order as Fwd.
            Assert.Equal(new[] { "M7325=0", "M7326=0", "M7325=1" }, fwd);
            Assert.Equal(LBLed.LedState.On, fwdLed);
            Assert.Equal(new[] { "M7326=0", "M7325=0", "M7326=1" }, rev);
            Assert.Equal(LBLed.LedState.On, revLed);
            Assert.Equal(new[] { "M7325=0", "M7326=0" }, stop);
            // After Stop, the stop LED lights and the forward LED goes out.
            Assert.Equal(LBLed.LedState.On, MainForm.Field<LBLed>("lbLedSpinStop").State);
            Assert.Equal(LBLed.LedState.Off, MainForm.Field<LBLed>("lbLedSpinFwd").State);
        }

        [Fact]
        public void SpeedBoxAndKnobSendTheOutputForTheRpm()
        {
            // With an output range of 0..32767, no offset and rpm mode, the sent value is the
            // percent times 327.67: 30 % gives 9830.1 and 1 % gives 327.67.
            SetField("m_SpindleOutputLimit", 32767);
            SetField("m_SpindleOutputOffset", 0);
            SetField("m_spindle_rpm_or_percent", true);
            TextBox box = MainForm.Field<TextBox>("tbSpinSpeed");
            box.Text = "5600";
            // Enter sends the output; the box keeps the rpm as typed.
            string[] typed = MainForm.Sent(() => MainForm.Call("tbSpinSpeed_KeyDown", box, new KeyEventArgs(Keys.Enter)));
            string shown = box.Text;
            LBKnob knob = MainForm.Field<LBKnob>("lbSpinSpeed");
            // Setting the knob's Value alone is enough to send the output.
            string[] turned = MainForm.Sent(() => knob.Value = 1750);
            // A double click on the knob zeroes the speed; only M5 commands are compared because
            // other commands are printed too.
            string[] zeroed = MainForm.Sent(() => typeof(LBKnob).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(knob, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) }));

            // 5600 rpm is calibration entry 16, 30 % of the output range; 1750 rpm is entry 5, 1 %.
            Assert.Equal(new[] { "M502=9830.1", "M552=9830.1" }, typed.Where(c => c.StartsWith("M5")));
            Assert.Equal("5600", shown);
            Assert.Equal(new[] { "M502=327.67", "M552=327.67" }, turned.Where(c => c.StartsWith("M5")));
            Assert.Equal(new[] { "M502=0", "M552=0" }, zeroed.Where(c => c.StartsWith("M5")));
        }

        [Fact]
        public async Task UnitLabelConvertsTheSpeedBothWays()
        {
            SetField("m_spindle_rpm_or_percent", true);
            SetField("m_SpindleSpeedValue", 1000.0);
            TextBox box = MainForm.Field<TextBox>("tbSpinSpeed");

            // The first click shows the speed as a percent and the second turns it back to rpm.
            MainForm.Call("lSpinSpeed_Click", null, EventArgs.Empty);
            string percent = box.Text;
            MainForm.Call("lSpinSpeed_Click", null, EventArgs.Empty);

            Assert.Equal("0.6", percent);
            Assert.Equal("1000", box.Text);
            // 30 % maps to entry 16 (16 × 350 = 5600); 0.9 % gives 1575, midway between the
            // table's 1400 and 1750.
            Assert.Equal(5600, form.GetSpindleRPMFrom(30), 1);
            Assert.Equal(1575, form.GetSpindleRPMFrom(0.9f), 1);
            // A speed past the table ends the search at its last entry.
            Task<double> search = Task.Run(() => form.GetSpindlePercentFrom(9999));
            Assert.Same(search, await Task.WhenAny(search, Task.Delay(5000)));
        }

        [Fact]
        public void PercentModeRefusesMoreThan100()
        {
            SetField("m_SpindleOutputLimit", 32767);
            SetField("m_SpindleOutputOffset", 0);
            SetField("m_spindle_rpm_or_percent", false);
            TextBox box = MainForm.Field<TextBox>("tbSpinSpeed");
            box.Text = "150";
            // In percent mode, 150 sends no output; 50 sends half of 32767, which is 16383.5.
            string[] over = MainForm.Sent(() => MainForm.Call("tbSpinSpeed_KeyDown", box, new KeyEventArgs(Keys.Enter)));
            box.Text = "50";
            string[] half = MainForm.Sent(() => MainForm.Call("tbSpinSpeed_KeyDown", box, new KeyEventArgs(Keys.Enter)));
            // Put back to rpm mode, which the other speed tests assume.
            SetField("m_spindle_rpm_or_percent", true);

            Assert.DoesNotContain(over, c => c.StartsWith("M5"));
            Assert.Equal(new[] { "M502=16383.5", "M552=16383.5" }, half.Where(c => c.StartsWith("M5")));
        }

        /// <summary>
        /// The speed calibration steps the spindle through the table and writes the calibration
        /// file from the velocities and the orient offset the controller reports (a controller
        /// with no motion reports zero speeds).
        /// </summary>
        [Fact]
        public void SpeedCalibrationWritesTheTableFromTheController()
        {
            // The current file is kept, written back and reread afterwards, so later tests see
            // MainForm's table again.
            string[] before = File.ReadAllLines(Form1.m_SpindleCalibrationPath);
            bool? offThread = null;
            // Run on a shown window, whose labels belong to its UI thread.
            MainForm.Shown((shown, ui) =>
            {
                // Word 60 is the value the run stores as the last line of the file.
                PMACSupport.DPRSetShort(60, 1234, out bool set);
                Label minimum = MainForm.Field<Label>(shown, "lbMinSpin");
                // Cleared so that showing the new minimum raises TextChanged.
                minimum.Text = "";
                minimum.TextChanged += (s, e) => offThread = Thread.CurrentThread.ManagedThreadId != ui;
                MainForm.Call(shown, "butCalibrateSpindle_Click", null, EventArgs.Empty);
                // Waits up to 150 seconds, pumping messages so the worker's calls into the form
                // can run.
                MainForm.WaitFor(() => !MainForm.Field<Thread>(shown, "CalibrateThread").IsAlive, 150000);
            });
            // Cleared so later readout tests start from zero.
            PMACSupport.DPRSetShort(60, 0, out bool ok);
            string[] saved = File.ReadAllLines(Form1.m_SpindleCalibrationPath);
            File.WriteAllLines(Form1.m_SpindleCalibrationPath, before);
            MainForm.Call("ReadSpindleCalibration");

            // The expected file is 26 lines: 24 zero speeds, then 9000, then the 1234 from word
            // 60.
            Assert.Equal(Enumerable.Repeat("0", 24).Concat(new[] { "9000", "1234" }), saved);
            // The minimum speed from the new table is shown by the UI thread.
            Assert.False(offThread);
        }

        [Fact]
        public void OrientButtonAndSetOffset()
        {
            // Pressing orient sets M7327 and then runs the forward sequence; releasing clears both
            // spindle outputs and then M7327.
            string[] held = MainForm.Sent(() => MainForm.Call("lbOrientButton_ButtonChangeState", "M", LBButton.ButtonState.Pressed));
            string[] released = MainForm.Sent(() => MainForm.Call("lbOrientButton_ButtonChangeState", "M", LBButton.ButtonState.Normal));
            Label position = MainForm.Field<Label>("PosOrient");
            // -120 is stored as the file's last line and written to word 62.
            position.Text = "-120";
            MainForm.Call("butSetOrient_Click", null, EventArgs.Empty);
            string[] saved = File.ReadAllLines(Form1.m_SpindleCalibrationPath);
            PMACSupport.DPRGetShort(62, out int word, out bool ok);
            // 4096 is set last, which is the offset MainForm's calibration file holds.
            position.Text = "4096";
            MainForm.Call("butSetOrient_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "M7327=1", "M7325=0", "M7326=0", "M7325=1" }, held);
            Assert.Equal(new[] { "M7325=0", "M7326=0", "M7327=0" }, released);
            Assert.Equal("-120", saved.Last());
            Assert.Equal(-120, word);
            Assert.Equal("Current Offset : 4096", MainForm.Field<Label>("lCurrentOffset").Text);
        }

        [Fact]
        public void CurrentCalibrationStartsAgainAfterAFinishedRun()
        {
            Button start = MainForm.Field<Button>("butCalibrateSpindleCurrent");
            // A thread that has already ended is put in CalibrateThread, so the handler has to
            // start a fresh one instead of treating the run as busy.
            Thread finished = new Thread(() => { });
            finished.Start();
            finished.Join();
            SetField("CalibrateThread", finished);

            MainForm.Call("butCalibrateSpindleCurrent_Click", null, EventArgs.Empty);
            Thread started = MainForm.Field<Thread>("CalibrateThread");
            // Read while the new thread waits for Continue.
            string text = start.Text;
            // Stopped while it waits for Continue, as the Abort button does.
            MainForm.Call("AbortCalibrateThread");

            Assert.NotSame(finished, started);
            Assert.Equal("Continue", text);
            Assert.Equal("Start", start.Text);
            Assert.False(started.IsAlive);
        }

        [Fact]
        public void CurrentCalibrationAveragesM505AndStoresTheLoadTable()
        {
            // M505 is held at 1500 while one step is measured, then cleared.
            PMACSupport.GetResponse("M505=1500");
            CSpindleCurrent step = new CSpindleCurrent();
            form.CalculateSpindleCurrent(ref step);
            PMACSupport.GetResponse("M505=0");
            // The same measured step fills all 50 entries before they are saved.
            for (int i = 0; i < 50; i++)
            {
                Form1.m_SpindleCurrent[i] = step;
            }
            MainForm.Field<TextBox>("tbSpindleCurrentValue").Text = "12.5";
            // Saving sends the load constant first and FSAVE last, and writes the same constant
            // into the PLC file.
            string[] sent = MainForm.Sent(() => form.SaveSpindleCurrent());

            Assert.Equal(1500, step.M505Average);
            Assert.Equal("P8110=120", sent[0]);
            Assert.Contains("P8110=120    // this is our load constant", File.ReadAllLines(Form1.m_SpindleCurrentPLCPath));
            Assert.Equal("FSAVE", sent.Last());
        }

        private static LBLed Led(int n)
        {
            return MainForm.Field<LBLed>("lbLed" + n);
        }

        private static LBButton Button(int n)
        {
            return MainForm.Field<LBButton>("lbButton" + n);
        }

        private static void SetField(string name, object value)
        {
            // Sets public or non-public instance fields on the shared form.
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(MainForm.Get(), value);
        }

        /// <summary>
        /// Raises a left mouse press or release on the button, as a click on it does.
        /// </summary>
        private static void Mouse(LBButton b, string what)
        {
            typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(b, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }
    }
}
