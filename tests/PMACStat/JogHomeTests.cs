/*
 * Drives the shared main form's Jog/Home handlers and its readouts, checking either the commands
 * printed while a handler runs or the controller's replies to queries afterwards. Handlers are
 * invoked by name with null or empty event arguments. Each test puts back the axis, checkbox, jog,
 * limit or feed-override state it changed, because the form and link are shared across the
 * collection. Tests that involve the readout thread or a shown second form poll with
 * MainForm.WaitFor, which pumps messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PMACStat.Tests
{
    /// <summary>
    /// The Jog/Home tab and the readouts above the tabs, driven through the main form's handlers;
    /// the commands are read from what the stand-in controller prints.
    /// </summary>
    [Collection("PMACSupport")]
    public class JogHomeTests
    {
        /// <summary>
        /// The form shared by every test in the collection.
        /// </summary>
        private readonly Form1 form = MainForm.Get();

        [Fact]
        public void HoldingMinusJogsTheChosenAxisAndLettingGoStopsIt()
        {
            string[] sent = MainForm.Sent(() =>
            {
                // Y and X10 are chosen inside the capture, so their commands come ahead of the jog
                // itself.
                MainForm.Call("rbYAxis_Click", null, EventArgs.Empty);
                MainForm.Call("rbJogX10_Click", null, EventArgs.Empty);
                MainForm.Call("butJogMinus_MouseDown", null, null);
                MainForm.Call("butJogMinus_MouseUp", null, null);
            });
            // X is reselected and motor 2's jog stopped for the tests that follow.
            MainForm.Call("rbXAxis_Click", null, EventArgs.Empty);
            PMACSupport.GetResponse("#2J=0");

            Assert.Equal(new[] { "P4501=2", "P7300=1", "P4603=2" }, sent.Take(3));
            // Holding the button starts a jog toward a far target; letting go sends the stop
            // "#2J/".
            Assert.Contains("#2J=-8000000", sent);
            Assert.Equal("#2J/", sent.Last());
            // The speed choice stays selected after the axis is changed back.
            Assert.True(MainForm.Field<RadioButton>("rbJogX10").Checked);
        }

        [Fact]
        public void IncrementalPlusSetsTheStepAndDoesNotStopOnRelease()
        {
            CheckBox incremental = MainForm.Field<CheckBox>("cbJogIncrement");
            MainForm.Field<TextBox>("tbJogIncrement").Text = "0.5";
            incremental.Checked = true;
            string[] sent = MainForm.Sent(() =>
            {
                MainForm.Call("butJogPlus_MouseDown", null, null);
                MainForm.Call("butJogPlus_MouseUp", null, null);
            });
            incremental.Checked = false;

            // The step size is set before an incremental jog on the default X axis; the release
            // adds nothing after these two commands.
            Assert.Equal(new[] { "M4515=0.5", "#1J:*" }, sent.Skip(sent.Length - 2));
        }

        [Fact]
        public void JogToLocationMovesTheAxisThere()
        {
            MainForm.Field<TextBox>("tbJogLocation").Text = "2048";
            MainForm.Call("butJogLocation_Click", null, EventArgs.Empty);

            // Queried right after the click, the position already reads 2048; motor 1 is then
            // jogged back to 0.
            Assert.Equal("2048\r", MainForm.Reply("#1P"));
            PMACSupport.GetResponse("#1J=0");
        }

        [Fact]
        public void HandwheelJogStartsTheJogPlcAndStopsIt()
        {
            Button button = MainForm.Field<Button>("butHWJogEnable");
            // The first click enables PLC 5 and sets P4600 to 1; the second clears it. Note the
            // trailing space in the ON text.
            string[] on = MainForm.Sent(() => MainForm.Call("butHWJogEnable_Click", null, EventArgs.Empty));
            Assert.Equal("Handwheel Jog Is ON ", button.Text);
            Assert.Equal("enable plc 5", on.Last());
            Assert.Equal("1\r", MainForm.Reply("P4600"));

            MainForm.Call("butHWJogEnable_Click", null, EventArgs.Empty);
            Assert.Equal("Handwheel Jog Is OFF", button.Text);
            Assert.Equal("0\r", MainForm.Reply("P4600"));
        }

        /// <summary>
        /// All Axes homes X, Y, Z and the tool changer, and the 4th axis too unless it is excluded.
        /// </summary>
        [Theory]
        [InlineData(false, "79\r")]
        [InlineData(true, "71\r")]
        public void HomeAllSetsTheAxisMaskThenStartsTheHomePlc(bool exclude4th, string mask)
        {
            MainForm.Field<CheckBox>("cbExclude4thAxis").Checked = exclude4th;
            string[] sent = MainForm.Sent(() => MainForm.Call("butHomeAll_Click", null, EventArgs.Empty));
            MainForm.Field<CheckBox>("cbExclude4thAxis").Checked = false;

            // 79 and 71 differ by 8, the part of the mask that excluding the 4th axis removes.
            Assert.Equal(mask, MainForm.Reply("M4013"));
            Assert.Equal("enable plc 4", sent.Last());
        }

        [Fact]
        public void ToolChangerButtonsRunTheirProgram8Steps()
        {
            ComboBox tool = MainForm.Field<ComboBox>("cbTCNum");
            tool.SelectedItem = "3";
            string[] rotate = MainForm.Sent(() => MainForm.Call("butGoTo_Click", null, EventArgs.Empty));
            tool.SelectedItem = null;
            // The tool number is written first, then the rotate step of program 8 runs.
            Assert.Equal(new[] { "M4010=3", "a", "B8.00020R" }, rotate);

            // The step after Z Unclamped waits for state 70 in the state word.
            PMACSupport.DPRSetShort(36, 70, out bool ok);
            string[] unclamp = MainForm.Sent(() => MainForm.Call("butZUCPos_Click", null, EventArgs.Empty));
            // The state word is cleared again for later tests.
            PMACSupport.DPRSetShort(36, 0, out ok);
            // Unclamp runs its step and then, once state 70 is seen, the next one.
            Assert.Equal(new[] { "a", "B8.00041R", "B8.00035R" }, unclamp);
        }

        /// <summary>
        /// The X, Y and Z limits, saved on the controller, are read at a start and switched off
        /// and back on; the spindle's (motor 5) stay zero.
        /// </summary>
        [Fact]
        public void SavedSoftLimitsOfXYZTurnOffAndBackOn()
        {
            Button button = MainForm.Field<Button>("butSetSoftLimits");
            foreach (int motor in new[] { 1, 2, 3 })
            {
                // Motor n gets a positive limit of n × 1000 and a negative limit of -4000.
                PMACSupport.GetResponse("I" + motor + "13=" + motor * 1000);
                PMACSupport.GetResponse("I" + motor + "14=-4000");
            }
            // The limits are saved on the controller, which loads them again when it reconnects.
            MainForm.Call("butSaveDT_Click", null, EventArgs.Empty);
            // What a restarted controller holds before it loads what was saved.
            PMACSupport.GetResponse("I213=0");
            MainForm.Call("RBClose_Click", null, EventArgs.Empty);
            MainForm.Call("RBConnect_Click", null, EventArgs.Empty);
            MainForm.Field<System.Windows.Forms.Timer>("timer1").Enabled = false;
            // Reads the limits from the controller, as happens at a start, into the copy that
            // turning the limits back on restores.
            form.SaveSoftLimits();
            try
            {
                form.CheckSoftLimits();
                Assert.Equal("Turn Soft Limits Off", button.Text);

                string[] off = MainForm.Sent(() => MainForm.Call("butSetSoftLimits_Click", null, EventArgs.Empty));
                // Turning off writes zero to both limits of motors 1 to 3 only.
                Assert.Equal(new[] { "I113=0", "I114=0", "I213=0", "I214=0", "I313=0", "I314=0" }, off);
                Assert.False(form.CheckSoftLimits());
                Assert.Equal("Turn Soft Limits On", button.Text);

                MainForm.Call("butSetSoftLimits_Click", null, EventArgs.Empty);
                Assert.True(form.CheckSoftLimits());
                // I213 is 2000 again, even though it was 0 before the reconnect, because the value
                // comes from the saved copy.
                Assert.Equal("2000\r", MainForm.Reply("I213"));
                Assert.Equal("-4000\r", MainForm.Reply("I314"));
            }
            finally
            {
                // The save file is deleted and the limits zeroed, then read again, so later tests
                // and the form's copy see no limits.
                File.Delete("PMAC.sav");
                foreach (int motor in new[] { 1, 2, 3 })
                {
                    PMACSupport.GetResponse("I" + motor + "13=0");
                    PMACSupport.GetResponse("I" + motor + "14=0");
                }
                form.SaveSoftLimits();
                form.CheckSoftLimits();
            }
        }

        [Fact]
        public void IndexFlagsWriteTheCaptureMask()
        {
            CheckBox x = MainForm.Field<CheckBox>("cbCaptureFlagX");
            CheckBox spindle = MainForm.Field<CheckBox>("cbCaptureFlagS");
            x.Checked = true;
            spindle.Checked = true;
            // Read while X and the spindle are both checked; the flags are unchecked afterwards.
            string mask = MainForm.Reply("Q6020");
            x.Checked = false;
            spindle.Checked = false;

            Assert.Equal("17\r", mask);
        }

        [Fact]
        public void AbortStopsTheMotorsAndRestartsTheCheckPlc()
        {
            string[] sent = MainForm.Sent(() => MainForm.Call("butAbort_Click", null, EventArgs.Empty));

            // Abort sends ^A and then ^K, and ends by enabling PLC 6.
            Assert.Equal(new[] { "^A", "^K" }, sent.Where(c => c.StartsWith("^")));
            Assert.Equal("ena plc 6", sent.Last());
        }

        /// <summary>
        /// With the window shown, the readout thread's passes write the readouts on the UI thread.
        /// </summary>
        [Fact]
        public void ShownWindowsReadoutsAreWrittenOnTheUIThread()
        {
            bool offThread = false;
            MainForm.Shown((shown, ui) =>
            {
                Label orient = MainForm.Field<Label>(shown, "PosOrient");
                // Mono runs the first pass as the window is made, before it counts as the UI's.
                MainForm.WaitFor(() => orient.Text != "-4096");
                // Records whether any change to the label happens off the UI thread.
                orient.TextChanged += (s, e) => offThread |= Thread.CurrentThread.ManagedThreadId != ui;
                // Word 60 appears in PosOrient on the next pass; it is cleared afterwards.
                PMACSupport.DPRSetShort(60, 321, out bool ok);
                MainForm.WaitFor(() => orient.Text == "321");
                PMACSupport.DPRSetShort(60, 0, out ok);
            });

            Assert.False(offThread);
        }

        [Fact]
        public void ReadoutsFollowTheControllerInInchOrMm()
        {
            Label x = MainForm.Field<Label>("BIGX");
            Label feed = MainForm.Field<Label>("FeedratePct");
            Label rate = MainForm.Field<Label>("Feedrate");
            // Motor 1 at 10240 counts shows as 10.000 mm, which is 10 / 25.4 = 0.3937 in; the
            // override is 50 %.
            PMACSupport.GetResponse("#1J=10240");
            PMACSupport.GetResponse("%50");
            PMACSupport.GetResponse("I5189=12.5");
            // One timer tick runs before the readout thread starts.
            MainForm.Call("timer1_Tick", null, EventArgs.Empty);
            MainForm.Call("StartDROThread");
            try
            {
                MainForm.WaitFor(() => x.Text == "0.3937" && feed.Text == "50.0%" && rate.Text == "12.50");
                Assert.Equal("10240", MainForm.Field<Label>("Pos1").Text);
                MainForm.Call("InchMetricButton_Click", null, EventArgs.Empty);
                MainForm.WaitFor(() => x.Text == "10.000");
                Assert.Equal("Metric", MainForm.Field<Button>("InchMetricButton").Text);
            }
            finally
            {
                MainForm.Call("AbortDROThread");
                // Switched back to inches if the test left the form in metric, then the jog and
                // feed override are reset.
                if (MainForm.Field<bool>("m_InchMetric"))
                {
                    MainForm.Call("InchMetricButton_Click", null, EventArgs.Empty);
                }
                PMACSupport.GetResponse("#1J=0");
                PMACSupport.GetResponse("%100");
            }
        }
    }
}
