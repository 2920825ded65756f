/*
 * Tests of the main form's Cmd tab, I-Var tab and connection panel. Each test reaches the form's
 * private controls and handlers by name through MainForm: it sets a control, calls the handler
 * directly, then reads the result from the controls or from the controller through PMACSupport.
 * The PMACSupport collection keeps these tests from running in parallel with other tests that use
 * the same controller connection. Tests that tick boxes, change settings or turn timers on put
 * them back afterwards. Dialogs are answered through MainForm.Answer or an Application.Idle
 * handler, and a file handed to Notepad is caught by a script placed first on PATH.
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
    /// The Cmd tab, the I-Var tab and the connection panel, driven through the main form's handlers.
    /// </summary>
    [Collection("PMACSupport")]
    public class CmdIVarTests
    {
        /// <summary>
        /// The file where the Notepad script writes the name it was given. Its folder also holds
        /// the script and goes first on PATH.
        /// </summary>
        private static readonly string shown = Path.Combine(Path.GetTempPath(), "PMACStatNotepad", "shown");

        /// <summary>
        /// Used only to set the private batch file name by reflection.
        /// </summary>
        private readonly Form1 form = MainForm.Get();

        [Fact]
        public void EnterSendsTheCommandAndShowsTheReplyUnderIt()
        {
            Send("P1=5");
            Send("P1");

            // The list is newest first, with each command above its reply: "P1" with "> 5", then
            // the earlier "P1=5".
            Assert.Equal(new object[] { "P1", "> 5", "P1=5" }, Responses().Take(3).ToArray());
            // The box is emptied once the command is sent.
            Assert.Equal("", MainForm.Field<TextBox>("CommandBox").Text);
        }

        [Fact]
        public void RepeatPutsTheLastCommandBackAndClearEmptiesTheList()
        {
            Send("P2");
            // Repeat fills the box with the last command sent.
            MainForm.Call("CMDRepeat_Click", null, EventArgs.Empty);
            Assert.Equal("P2", MainForm.Field<TextBox>("CommandBox").Text);

            MainForm.Call("CMDClearResponseBox_Click", null, EventArgs.Empty);
            // Clear removes every line, including those left by earlier tests.
            Assert.Empty(Responses());
        }

        [Fact]
        public void CtrlPShowsTheMotorPositionsAndRepeatStillGivesTheTypedCommand()
        {
            PMACSupport.GetResponse("#1J=2.5");
            Send("P3");
            // Ctrl+P is read while motor 1 sits at 2.5, giving "> 2.5" beside P3's own "> 0". The
            // Repeat that follows still yields "P3", so the position query does not become the
            // remembered command.
            MainForm.Call("CommandBox_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.P));
            // Motor 1 goes back to 0 so later tests find it at rest.
            PMACSupport.GetResponse("#1J=0");
            MainForm.Call("CMDRepeat_Click", null, EventArgs.Empty);

            Assert.Equal(new object[] { "P3", "> 2.5", "> 0" }, Responses().Take(3).ToArray());
            Assert.Equal("P3", MainForm.Field<TextBox>("CommandBox").Text);
        }

        [Fact]
        public void RejectedCommandShowsTheControllersErrorText()
        {
            Send("BOGUS");

            // The error text follows ">" with no space, unlike a value reply's "> ".
            Assert.Equal(new object[] { "BOGUS", ">ERROR: Data error or unrecognized command" }, Responses().Take(2).ToArray());
        }

        [Fact]
        public void OpenRotShowsTheBufferOpenUntilCloseAndKeepsItsLines()
        {
            // This status label shows whether the rotary buffer is open.
            ToolStripStatusLabel rotary = MainForm.Field<ToolStripStatusLabel>("toolStripStatusLabel1");
            CDroData dro = MainForm.Field<CDroData>("DROData");
            // A first tick refreshes DROData, so the line count taken next is current.
            MainForm.Call("timer1_Tick", null, EventArgs.Empty);
            int lines = dro.m_RotaryBuffer;
            Send("OPEN ROT");
            Send("X1");
            MainForm.Call("timer1_Tick", null, EventArgs.Empty);
            string open = rotary.Text;
            Send("CLOSE");
            MainForm.Call("timer1_Tick", null, EventArgs.Empty);

            Assert.Equal("Open", open);
            Assert.Equal("Closed", rotary.Text);
            // X1 added one line to the rotary buffer, and it is still counted after CLOSE.
            Assert.Equal(lines + 1, dro.m_RotaryBuffer);
        }

        [Fact]
        public void CloseStopsCommandsAndOpenConnectsAgain()
        {
            ToolStripStatusLabel connect = MainForm.Field<ToolStripStatusLabel>("toolStripConnect");
            // After closing, a command typed while disconnected must not reach the controller. The
            // read of P7777 after reconnecting checks this.
            MainForm.Call("RBClose_Click", null, EventArgs.Empty);
            Assert.False(PMACSupport.IsAlive);
            Assert.Equal("Disconnected", connect.Text);
            Send("P7777=3");

            MainForm.Call("RBConnect_Click", null, EventArgs.Empty);
            // The timer is turned off again after connecting, so its ticks do not run during later
            // tests.
            MainForm.Field<System.Windows.Forms.Timer>("timer1").Enabled = false;
            Assert.Equal("Connected", connect.Text);
            Assert.Equal("Device number 0 connected successfully.", MainForm.Field<ListBox>("StatusListBox").Items.Cast<object>().Last());
            PMACSupport.GetResponse("P7777", out string reply);
            // Replies end in a carriage return. A "0" shows the P7777=3 typed while closed was not
            // applied.
            Assert.Equal("0\r", reply);
        }

        [Fact]
        public void DownloadMessagesErrorsAndProgressReachTheCmdTab()
        {
            string file = Path.Combine(Path.GetTempPath(), "PMACStatDownload.plc");
            File.WriteAllLines(file, new[] { "P30=1", "BOGUS" });
            // Cleared first so the three expected lines are the only ones.
            MainForm.Field<ListBox>("OutputListBox").Items.Clear();
            PMACSupport.Download(file, true, false, false, true, out bool ok);

            // The second line fails and is reported as the file name, 3, "Line:2" and its quoted
            // text. The summary then counts two lines and one error.
            Assert.Equal(new object[] { "Downloading " + file, file + " 3, Line:2,\"BOGUS\"", "2 lines downloaded, 1 errors" },
                MainForm.Field<ListBox>("OutputListBox").Items.Cast<object>().ToArray());
            // The progress bar ends full.
            Assert.Equal(100, MainForm.Field<ProgressBar>("progressBar1").Value);
        }

        [Fact]
        public void BatchFileIsShownInNotepadAndRunLineByLine()
        {
            string file = Path.Combine(Path.GetTempPath(), "PMACStatBatch.pmc");
            File.WriteAllLines(file, new[] { "P40=2", "P41=P40" });
            // m_BatchFileName is private, so reflection points it at the temp file.
            typeof(Form1).GetField("m_BatchFileName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, file);

            // View hands the batch file to Notepad, and the recorded argument must be its full
            // path.
            Assert.Equal(file, ShownInNotepad(() => MainForm.Call("ViewBatch_Click", null, EventArgs.Empty)));
            // Runs the batch body on the test thread, so it has finished before the read. P41
            // reading 2 shows both lines ran in order.
            MainForm.Call("RunThreadFunc");
            PMACSupport.GetResponse("P41", out string reply);
            Assert.Equal("2\r", reply);
        }

        [Fact]
        public void ChoosingAMotorShowsItsIVariables()
        {
            PMACSupport.GetResponse("I230=9");
            ComboBox motor = MainForm.Field<ComboBox>("cbMotorNumber");
            // Index 1 is motor 2, and textBox20 shows the chosen motor's Ix30. It reads 9 from
            // I230 here, then "0" once motor 1 is chosen again.
            motor.SelectedIndex = 1;
            string shownGain = MainForm.Field<TextBox>("textBox20").Text;
            motor.SelectedIndex = 0;

            Assert.Equal("9", shownGain);
            Assert.Equal("0", MainForm.Field<TextBox>("textBox20").Text);
        }

        [Fact]
        public void EnterInAnIVarBoxSendsItAndReadsItBack()
        {
            // Refreshes the motor tab before its boxes are edited.
            MainForm.Call("tabMotor_Click", null, EventArgs.Empty);
            TextBox gain = MainForm.Field<TextBox>("textBox21");
            gain.Text = "4";
            // Maximum velocity is typed in in/min and kept in the controller in counts per ms.
            MainForm.Field<TextBox>("textBox12").Text = "100";
            // Return in textBox21 writes the tab's boxes for motor 1: Ix31 from textBox21 and Ix16
            // from textBox12.
            MainForm.Call("textBox_KeyDown", gain, new KeyEventArgs(Keys.Return));

            Assert.Equal("4\r", MainForm.Reply("I131"));
            // At 1024 counts per mm, 100 in/min is 100 × 25.4 × 1024 / 60000 ≈ 43.349 counts per
            // ms, read back as 43.35.
            Assert.Equal("43.35\r", MainForm.Reply("I116"));
            // Read back and converted again, the box still shows 100.
            Assert.Equal("100", MainForm.Field<TextBox>("textBox12").Text);
        }

        /// <summary>
        /// Velocities are shown in units per minute and written back in the motor's own counts
        /// (the spindle, motor 5, has 3072 a unit), so a write keeps the value read. Its servo
        /// variables are those of channel 1 of the second servo IC.
        /// </summary>
        [Fact]
        public void EnterOnMotor5KeepsItsVelocityLimit()
        {
            // At 3072 counts a unit, 30 counts per ms shows as 30 × 60000 / 3072 = 585.9375 units
            // per minute. That converts back to exactly 30 when written.
            PMACSupport.GetResponse("I516=30");
            ComboBox motor = MainForm.Field<ComboBox>("cbMotorNumber");
            string[] sent = MainForm.Sent(() =>
            {
                // Index 4 is motor 5. Selecting it fills the boxes before Return writes them.
                motor.SelectedIndex = 4;
                MainForm.Call("textBox_KeyDown", MainForm.Field<TextBox>("textBox21"), new KeyEventArgs(Keys.Return));
            });
            string velocity = MainForm.Reply("I516");
            // Back to motor 1 for later tests.
            motor.SelectedIndex = 0;

            Assert.Equal("30\r", velocity);
            // The captured commands include the bare query I7110 and an assignment to I7116, and
            // none addressing I715x.
            Assert.Contains("I7110", sent);
            Assert.Contains(sent, c => c.StartsWith("I7116="));
            Assert.DoesNotContain(sent, c => c.StartsWith("I715"));
        }

        [Fact]
        public void SafetySwitchesSetTheirBits()
        {
            MainForm.Call("tabMotor_Click", null, EventArgs.Empty);
            // All three boxes are ticked before a single handler call, which writes both Ix24 and
            // M7324 from them.
            MainForm.Field<CheckBox>("cbOvertravelDis").Checked = true;
            MainForm.Field<CheckBox>("cbContinueOnDP").Checked = true;
            MainForm.Field<CheckBox>("M7324OTDisable").Checked = true;
            MainForm.Call("cbOvertravelDis_Click", null, EventArgs.Empty);
            string ix24 = MainForm.Reply("I124");
            string m7324 = MainForm.Reply("M7324");
            MainForm.Field<CheckBox>("cbOvertravelDis").Checked = false;
            MainForm.Field<CheckBox>("cbContinueOnDP").Checked = false;
            MainForm.Field<CheckBox>("M7324OTDisable").Checked = false;
            MainForm.Call("cbOvertravelDis_Click", null, EventArgs.Empty);

            // Between them, the two motor boxes add $024000 to Ix24, whose other bits stay
            // $100001. Unticking them removes those bits again.
            Assert.Equal("$124001\r", ix24);
            // M7324 follows the M7324OTDisable box.
            Assert.Equal("1\r", m7324);
            Assert.Equal("$100001\r", MainForm.Reply("I124"));
        }

        [Fact]
        public void SaveToDTSendsSave()
        {
            // SAVE is echoed to the console with a "PMAC0> " prefix. Console.Out is swapped for a
            // StringWriter to catch it, and put back in finally even if the handler throws.
            TextWriter console = Console.Out;
            StringWriter sent = new StringWriter();
            Console.SetOut(sent);
            try
            {
                MainForm.Call("butSaveDT_Click", null, EventArgs.Empty);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Removes the PMAC.sav left in the working directory.
            File.Delete("PMAC.sav");
            Assert.Equal("PMAC0> SAVE", sent.ToString().Trim());
        }

        [Fact]
        public void BackupWritesTheIVariablesAndOpensTheFile()
        {
            PMACSupport.GetResponse("I132=6");
            // Backup writes a .ivr file and opens it in Notepad; the recorded name leads to the
            // file that is checked.
            string file = ShownInNotepad(() => MainForm.Call("butBackup_Click", null, EventArgs.Empty));
            // Turned off after the backup, as after reconnecting.
            MainForm.Field<System.Windows.Forms.Timer>("timer1").Enabled = false;

            Assert.EndsWith(".ivr", file);
            Assert.Contains("I132=6", File.ReadAllLines(file));
        }

        [Fact]
        public void UploadWritesTheTickedItemsToTheChosenFileAndShowsIt()
        {
            CheckedListBox items = MainForm.Field<CheckedListBox>("BackupItemsListBox");
            string file = Path.Combine(Path.GetTempPath(), "PMACStatUpload.txt");
            File.Delete(file);
            PMACSupport.GetResponse("I133=7");
            PMACSupport.GetResponse("P50=3");
            // Items 3 and 11 are ticked only for this upload and unticked after it, so the list is
            // as before for later tests.
            items.SetItemChecked(3, true);
            items.SetItemChecked(11, true);
            string shownFile = ShownInNotepad(() => MainForm.Answer(() => MainForm.Call("Upload_Click", null, EventArgs.Empty), dialog =>
            {
                // In the save dialog, the blank plain ComboBox is the file name box. The exact
                // type test passes over controls derived from ComboBox.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }));
            items.SetItemChecked(3, false);
            items.SetItemChecked(11, false);
            MainForm.Field<System.Windows.Forms.Timer>("timer1").Enabled = false;

            Assert.Equal(file, shownFile);
            Assert.Contains("I133=7", File.ReadAllLines(file));
            Assert.Contains("P50=3", File.ReadAllLines(file));
        }

        /// <summary>
        /// Saving into a folder that is gone asks for another name once; cancelling saves nothing.
        /// </summary>
        [Fact]
        public void CancellingTheSaveForAMissingFolderSavesNothing()
        {
            int asked = 0;
            Form last = null;
            // Application.Idle runs while the modal dialog waits. The `last` variable stops one
            // dialog being counted again on later idle passes. The first dialog is cancelled; a
            // second would be saved, and the count of 1 shows none appeared.
            EventHandler idle = (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null && dialog != last)
                {
                    last = dialog;
                    asked++;
                    dialog.Controls.OfType<Button>().First(b => b.Text == (asked == 1 ? "Cancel" : "Save")).PerformClick();
                }
            };
            Application.Idle += idle;
            string saved;
            try
            {
                // The PMACStatGone folder is never created here, so the save must ask for another
                // name.
                saved = Form1.SaveToFile("I100=1", Path.Combine(Path.GetTempPath(), "PMACStatGone", "PMACStat.txt"));
            }
            finally
            {
                Application.Idle -= idle;
            }

            Assert.Equal(1, asked);
            // An empty string means nothing was saved.
            Assert.Equal("", saved);
        }

        [Fact]
        public void HoverShowsTheHelpTextAndLeavingClearsIt()
        {
            ToolStripStatusLabel status = MainForm.Field<ToolStripStatusLabel>("toolStripStatusLabel3");
            // The sender decides which help text is shown; textBox21 gives "Derivative Gain".
            MainForm.Call("PMACMouseHover", MainForm.Field<TextBox>("textBox21"), EventArgs.Empty);
            Assert.Equal("Derivative Gain", status.Text);
            // Tab indexes from 60 on are read further along the help texts.
            MainForm.Call("PMACMouseHover", MainForm.Field<CheckBox>("cbOvertravelDis"), EventArgs.Empty);
            Assert.Equal("Overtravel Limit Disable", status.Text);
            MainForm.Call("ClearStatusLabel", null, EventArgs.Empty);
            // Clearing puts "Ready" back.
            Assert.Equal("Ready", status.Text);
        }

        private static void Send(string command)
        {
            // The form sends whatever is in the box when Return reaches its handler; the sender is
            // passed as null.
            MainForm.Field<TextBox>("CommandBox").Text = command;
            MainForm.Call("CommandBox_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        private static object[] Responses()
        {
            return MainForm.Field<ListBox>("ResponseLBox").Items.Cast<object>().ToArray();
        }

        /// <summary>
        /// Runs the action with a Notepad on PATH that writes the name it was given to a file, and
        /// returns that name.
        /// </summary>
        private static string ShownInNotepad(Action action)
        {
            // The script is written only when missing and made executable with chmod. It prints
            // all its arguments to a .tmp file and then renames it, so the wait below never reads
            // half a name.
            string folder = Path.GetDirectoryName(shown);
            string notepad = Path.Combine(folder, "notepad.exe");
            if (!File.Exists(notepad))
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(notepad, "#!/bin/sh\nprintf '%s' \"$*\" > '" + shown + ".tmp' && mv '" + shown + ".tmp' '" + shown + "'\n");
                Process.Start("chmod", "+x " + notepad).WaitForExit();
            }
            // The folder is put first on PATH, with ':' as separator, only when it is not already
            // first, so this notepad is found before any other.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(folder + ":"))
            {
                Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            // The previous record is removed so the wait sees only this call's.
            File.Delete(shown);
            action();
            // Waits up to 100 × 50 ms, about 5 seconds. If the file never appears, the read below
            // throws.
            for (int i = 0; i < 100 && !File.Exists(shown); i++)
            {
                Thread.Sleep(50);
            }
            // GetFullPath turns the recorded argument into a full path for comparison.
            return Path.GetFullPath(File.ReadAllText(shown));
        }
    }
}
