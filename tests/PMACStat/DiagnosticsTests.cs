/*
 * Tests of the Diagnostics tab. While the tab is selected, the form's gather thread adds records
 * to a ring buffer. The form's handlers start and stop gathering, plot the records on the ZedGraph
 * pane, export, import and set options. OnDiagnosticsTab selects the tab around each test body and
 * afterwards restores automatic gathering and the earlier tab; ManualRun does one start, stop and
 * plot. Gather item settings changed for a test are restored, and jogged motors are returned to 0.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace PMACStat.Tests
{
    /// <summary>
    /// The Diagnostics tab driven through the main form's handlers, with the form's own gather
    /// thread reading the stand-in controller.
    /// </summary>
    [Collection("PMACSupport")]
    public class DiagnosticsTests
    {
        /// <summary>
        /// The form's gather object. Its IsOKToPlot mode is polled to follow the gather thread.
        /// </summary>
        private readonly CGather gather = MainForm.Field<CGather>("Gather");

        [Fact]
        public void ManualStartAndStopGatherThePositionAndTheTimerPlotsIt()
        {
            Button start = MainForm.Field<Button>("butGatherStart");
            Button stop = MainForm.Field<Button>("butGatherStop");
            GatherItems items = gather.GatherRingBuffer.ItemData.Items;
            // Turns on the Z position field so it gets a curve.
            items.UseField[(int)GatherFieldType.ActualZAxis] = true;
            // Motor 3 is jogged to 20480 counts so Z holds a known value.
            PMACSupport.GetResponse("#3J=20480");
            OnDiagnosticsTab(() =>
            {
                Automatic(false);
                Assert.True(start.Enabled && !stop.Enabled);
                MainForm.Call("butGatherStart_Click", null, EventArgs.Empty);
                Assert.True(!start.Enabled && stop.Enabled);
                // Waits until the thread is gathering, then 50 ms more so several records arrive
                // before Stop.
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
                Thread.Sleep(50);
                MainForm.Call("butGatherStop_Click", null, EventArgs.Empty);
                Assert.True(start.Enabled && !stop.Enabled);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
                // The timer's tick is what plots once gathering has stopped.
                MainForm.Call("timer1_Tick", null, EventArgs.Empty);
            });
            PMACSupport.GetResponse("#3J=0");

            // Curves are looked up by the field's name, which is their label.
            IPointList z = MainForm.Field<ZedGraphControl>("zg1").GraphPane.CurveList[items.FieldName[(int)GatherFieldType.ActualZAxis]].Points;
            Assert.True(z.Count > 1);
            // 20480 counts / 1024 per mm / 25.4 mm per inch = 0.787402 inches, checked to six
            // places.
            Assert.Equal(20480 / 1024.0 / 25.4, z[z.Count - 1].Y, 6);
        }

        [Fact]
        public void AutomaticGathersWhileTheControllerRunsAndIsNotStopped()
        {
            OnDiagnosticsTab(() =>
            {
                Automatic(true);
                // In automatic mode neither button can be used.
                Assert.False(MainForm.Field<Button>("butGatherStart").Enabled || MainForm.Field<Button>("butGatherStop").Enabled);
                // Gathering follows two DPR flags: it starts with run mode and stop/continue both
                // 1, and clearing stop/continue ends it.
                SetDpr(DPRAM.RunModeOffset, 1);
                SetDpr(DPRAM.StopContinueOffset, 1);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
                Assert.True(gather.Gathering);

                SetDpr(DPRAM.StopContinueOffset, 0);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
                Assert.False(gather.Gathering);
                // Run mode is set back to 0 for later tests.
                SetDpr(DPRAM.RunModeOffset, 0);
            });
        }

        /// <summary>
        /// A second run is plotted alone, or after the first one when Continuous Capture is checked.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ContinuousCaptureKeepsTheEarlierRunInThePlot(bool continuous)
        {
            CheckBox box = MainForm.Field<CheckBox>("cbContinuousCapture");
            int second = 0;
            OnDiagnosticsTab(() =>
            {
                Automatic(false);
                // Set only for the two runs and cleared afterwards.
                box.Checked = continuous;
                ManualRun();
                second = ManualRun();
                box.Checked = false;
            });

            GraphPane pane = MainForm.Field<ZedGraphControl>("zg1").GraphPane;
            int plotted = pane.CurveList[0].Points.Count;
            // With Continuous Capture, the first run's points stay, so the curve has more points
            // than the second run added; without it, exactly that many.
            Assert.True(continuous ? plotted > second : plotted == second, plotted + " points, second run " + second);
        }

        /// <summary>
        /// The Plot button draws each curve on an axis of its own scale beside the left field's,
        /// and a new plot does not keep the axes of the one before.
        /// </summary>
        [Fact]
        public void PlotDrawsEachCurveOnItsOwnScale()
        {
            GatherItems items = gather.GatherRingBuffer.ItemData.Items;
            // Kept so finally can restore them.
            bool[] use = items.UseField;
            int left = items.FieldForLeft, right = items.FieldForRight;
            items.UseField = new bool[use.Length];
            // Only Y and Z are gathered, with Z as the left field.
            items.UseField[(int)GatherFieldType.ActualYAxis] = items.UseField[(int)GatherFieldType.ActualZAxis] = true;
            items.FieldForLeft = (int)GatherFieldType.ActualZAxis;
            items.FieldForRight = 0;
            // Y at 2048 counts is 2048 / 1024 / 25.4 ≈ 0.0787 in; Z at 1105920 is ≈ 42.52 in.
            // Scale maxima within 0.08 to 1 and 42.5 to 100 show that each curve got its own axis.
            PMACSupport.GetResponse("#2J=2048");
            PMACSupport.GetResponse("#3J=1105920");
            try
            {
                OnDiagnosticsTab(() =>
                {
                    Automatic(false);
                    ManualRun("butPlot_Click");
                });
                // A second Plot on the same data. Three Y axes afterwards shows the first plot's
                // axes were not kept.
                MainForm.Call("butPlot_Click", null, EventArgs.Empty);
            }
            finally
            {
                items.UseField = use;
                items.FieldForLeft = left;
                items.FieldForRight = right;
                PMACSupport.GetResponse("#2J=0");
                PMACSupport.GetResponse("#3J=0");
            }

            GraphPane pane = MainForm.Field<ZedGraphControl>("zg1").GraphPane;
            CurveItem y = pane.CurveList[items.FieldName[(int)GatherFieldType.ActualYAxis]];
            Assert.Equal(2048 / 1024.0 / 25.4, y.Points[y.Points.Count - 1].Y, 6);
            Assert.InRange(y.GetYAxis(pane).Scale.Max, 0.08, 1);
            Assert.InRange(pane.CurveList[items.FieldName[(int)GatherFieldType.ActualZAxis]].GetYAxis(pane).Scale.Max, 42.5, 100);
            // Three axes: the left field's and one for each of the two curves.
            Assert.Equal(3, pane.YAxisList.Count);
        }

        [Fact]
        public void ExportWritesThePlottedRunUnderItsHeadings()
        {
            CGatherRingBuffer buffer = gather.GatherRingBuffer;
            GatherItems items = buffer.ItemData.Items;
            bool[] use = items.UseField;
            string variable = items.VariableName[0], heading = items.FieldName[(int)GatherFieldType.Variable1];
            // Only the fields turned on here are candidates for the export.
            items.UseField = new bool[use.Length];
            items.UseField[(int)GatherFieldType.ActualZAxis] = true;
            // A named variable is headed by its name; a desired velocity is not exported.
            items.UseField[(int)GatherFieldType.Variable1] = items.UseField[(int)GatherFieldType.DesiredVelocityXAxis] = true;
            items.VariableName[0] = "P100";
            items.FieldName[(int)GatherFieldType.Variable1] = "Var1 - P100";
            // With both off, the file name is the bare path and name plus ".txt".
            buffer.AppendTime = buffer.AppendCounter = false;
            string file = buffer.PlotDataPathName + buffer.PlotDataFileName + ".txt";
            ToolStripProgressBar bar = MainForm.Field<ToolStripProgressBar>("toolStripProgressBar");
            PMACSupport.GetResponse("#3J=20480");
            try
            {
                OnDiagnosticsTab(() =>
                {
                    Automatic(false);
                    ManualRun();
                });
                File.Delete(file);
                MainForm.Call("butExportData_Click", null, EventArgs.Empty);
                // The status bar's progress reaches 100 when the export finishes, then returns to
                // 0. The first wait allows up to 300000 ms.
                MainForm.WaitFor(() => bar.Value == 100, 300000);
                MainForm.WaitFor(() => bar.Value == 0);
            }
            finally
            {
                items.UseField = use;
                items.VariableName[0] = variable;
                items.FieldName[(int)GatherFieldType.Variable1] = heading;
                PMACSupport.GetResponse("#3J=0");
            }

            string[] lines = File.ReadAllLines(file);
            // Index and time come first, then the fields in order; the desired velocity has no
            // column.
            Assert.Equal("Idx\tTime\tActZ\tVar1 - P100", lines[0]);
            // Trailing tabs are trimmed, so every row must hold exactly four values.
            Assert.All(lines.Skip(1), line => Assert.Equal(4, line.TrimEnd('\t').Split('\t').Length));
            // One row for each plotted point.
            Assert.Equal(MainForm.Field<ZedGraphControl>("zg1").GraphPane.CurveList[0].Points.Count, lines.Length - 1);
            // Z is 20480 / 1024 / 25.4 on every row, written to six decimals.
            Assert.All(lines.Skip(1), line => Assert.Equal("0.787402", line.Split('\t')[2]));
        }

        /// <summary>
        /// Panned so the X axis starts before the first point, the high, low and median come from
        /// the points from the first one on.
        /// </summary>
        [Fact]
        public void PanBeforeTheFirstPointStillGivesTheHighLowAndMedian()
        {
            Form1 form = MainForm.Get();
            GraphPane pane = MainForm.Field<ZedGraphControl>("zg1").GraphPane;
            PointPairList hlm = form.HLMList;
            // Points y = 1 to 5 at x = 0 to 4. A curve over this list is added to the pane for the
            // calculation and removed afterwards.
            form.HLMList = new PointPairList(new double[] { 0, 1, 2, 3, 4 }, new double[] { 1, 2, 3, 4, 5 });
            CurveItem curve = pane.AddCurve("", form.HLMList, Color.Black, SymbolType.None);
            // The axis runs from -1, before the first point at 0, to 10, past the last.
            pane.XAxis.Scale.Min = -1;
            pane.XAxis.Scale.Max = 10;
            form.CalculateHLM();
            pane.CurveList.Remove(curve);
            form.HLMList = hlm;
            // Restores automatic scaling for later plots.
            pane.XAxis.Scale.MinAuto = pane.XAxis.Scale.MaxAuto = true;

            // The expected values are the middle of 1 to 5, the mean of 3, 4 and 5, and the mean
            // of 1 and 2.
            Assert.Equal(3, MainForm.Field<double>("medianValue"));
            Assert.Equal(4, MainForm.Field<double>("highAvgValue"));
            Assert.Equal(1.5, MainForm.Field<double>("lowAvgValue"));
        }

        [Fact]
        public void IndexedReadCountsFromTheReadIndex()
        {
            CGatherRingBuffer buffer = new CGatherRingBuffer();
            buffer.Init();
            // Adds five records with timestamps 0 to 4.
            for (int i = 0; i < 5; i++)
            {
                buffer.AddRec(new CGatherData { TimeStamp = i });
            }
            // One plain read takes timestamp 0 and moves the read index to 1.
            buffer.GetRec(out CGatherData first);

            Assert.True(buffer.GetRec(out CGatherData rec, 2));
            // The offset counts from the read index: 1 + 2 gives timestamp 3.
            Assert.Equal(3, rec.TimeStamp);
        }

        [Fact]
        public void ImportPlotsTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "PMACStatImport.txt");
            // The export layout: a header, then rows with a trailing tab. Time becomes X and ActZ
            // becomes Y.
            File.WriteAllLines(file, new[] { "Idx\tTime\tActZ", "1\t0.000000\t1.250000\t", "2\t0.500000\t1.500000\t" });
            GatherItems items = gather.GatherRingBuffer.ItemData.Items;
            items.UseField[(int)GatherFieldType.ActualZAxis] = true;

            MainForm.Answer(() => MainForm.Call("butImportData_Click", null, EventArgs.Empty), dialog =>
            {
                // The same blank file name box as in the save dialog, filled in and confirmed with
                // Open.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });

            GraphPane pane = MainForm.Field<ZedGraphControl>("zg1").GraphPane;
            IPointList z = pane.CurveList[items.FieldName[(int)GatherFieldType.ActualZAxis]].Points;
            // The imported file's path becomes the pane title.
            Assert.Equal(file, pane.Title.Text);
            Assert.Equal(new[] { 0.0, 0.5 }, Enumerable.Range(0, z.Count).Select(i => Math.Round(z[i].X, 6)));
            Assert.Equal(new[] { 1.25, 1.5 }, Enumerable.Range(0, z.Count).Select(i => Math.Round(z[i].Y, 6)));
        }

        /// <summary>
        /// The Options button's dialog: OK writes the choices to the gather settings, Cancel leaves
        /// them as they were.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OptionsOkWritesSettingsBackAndCancelLeavesThem(bool ok)
        {
            CGatherRingBuffer buffer = gather.GatherRingBuffer;
            CGatherItemData before = buffer.ItemData;
            // Fresh default item data, so the dialog starts from known values.
            buffer.ItemData = new CGatherItemData();
            buffer.ItemData.Default(CGather.CurrentItemsVersion);
            // Off beforehand, so a true counter can only come from the dialog.
            buffer.AppendCounter = false;

            MainForm.Answer(() => MainForm.Call("butOptions_Click", null, EventArgs.Empty), form =>
            {
                // Row 2 of the field grid is ActualXAxis. The left field box goes to index 4,
                // Variable1 is named P100, the counter is ticked and panel23 turns black.
                GatherItemsDialog dlg = (GatherItemsDialog)form;
                ((DataGridView)dlg.Controls.Find("dgvFields", true)[0]).Rows[2].Cells[0].Value = true;
                ((ComboBox)dlg.Controls.Find("cbFieldForLeft", true)[0]).SelectedIndex = 4;
                ((TextBox)dlg.Controls.Find("tbVariable1", true)[0]).Text = "P100";
                ((CheckBox)dlg.Controls.Find("cbAppendCounter", true)[0]).Checked = true;
                // panel23's colour is compared below as ItemData.BackColor.
                dlg.panel23.BackColor = Color.Black;
                (ok ? dlg.AcceptButton : dlg.CancelButton).PerformClick();
            });
            GatherItems items = buffer.ItemData.Items;
            // Read before the earlier item data is put back and serialized, so the stored settings
            // stay the earlier ones.
            bool counter = buffer.AppendCounter;
            Color back = buffer.ItemData.BackColor;
            buffer.ItemData = before;
            buffer.AppendCounter = false;
            buffer.Serialize();

            Assert.Equal(ok, items.UseField[(int)GatherFieldType.ActualXAxis]);
            // Cancel leaves the defaults: left field 1, an empty variable name, the heading "Var1
            // - ", no counter and a white back colour.
            Assert.Equal(ok ? 4 : 1, items.FieldForLeft);
            Assert.Equal(ok ? "P100" : "", items.VariableName[0]);
            Assert.Equal(ok ? "Var1 - P100" : "Var1 - ", items.FieldName[(int)GatherFieldType.Variable1]);
            Assert.Equal(ok, counter);
            Assert.Equal(ok ? Color.Black.ToArgb() : Color.White.ToArgb(), back.ToArgb());
            // The right field is untouched in the dialog and stays 2 either way.
            Assert.Equal(2, items.FieldForRight);
        }

        /// <summary>
        /// Start, a few records, Stop and the plot (the timer's, or the button's); returns the
        /// records the run added.
        /// </summary>
        private int ManualRun(string plot = "timer1_Tick")
        {
            CGatherRingBuffer buffer = gather.GatherRingBuffer;
            // The buffer's add index before the run.
            int first = buffer.m_addat;
            MainForm.Call("butGatherStart_Click", null, EventArgs.Empty);
            MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
            // Gives the thread 30 ms to add records.
            Thread.Sleep(30);
            MainForm.Call("butGatherStop_Click", null, EventArgs.Empty);
            MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
            MainForm.Call(plot, null, EventArgs.Empty);
            // The mask wraps the difference. With a NumRecs of 1023, moving from 1020 to 5 gives
            // (5 - 1020) & 1023 = 9.
            return (buffer.m_addat - first) & buffer.NumRecs;
        }

        /// <summary>
        /// Runs body with the Diagnostics tab selected (so the gather thread may add records), then
        /// leaves the tab with gathering back under the controller's flags.
        /// </summary>
        private void OnDiagnosticsTab(Action body)
        {
            TabControl tabs = MainForm.Field<TabControl>("tabControl1");
            TabPage before = tabs.SelectedTab;
            // A form never shown raises no SelectedIndexChanged, so the handler is called as the
            // tab control would.
            tabs.SelectedTab = MainForm.Field<TabPage>("tabDiagnostics");
            MainForm.Call("tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
            try
            {
                // On this tab, the gather thread must be allowed to add records.
                Assert.True(gather.IsOKToAdd);
                body();
            }
            finally
            {
                // Automatic gathering and the earlier tab come back even when the body fails.
                Automatic(true);
                tabs.SelectedTab = before;
                MainForm.Call("tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
            }
        }

        private static void Automatic(bool on)
        {
            // The box is set first, then its click handler is called.
            MainForm.Field<CheckBox>("cbAutoGather").Checked = on;
            MainForm.Call("cbAutoGather_Click", null, EventArgs.Empty);
            // A gather pass begun under the old setting ends before a user's next click would.
            Thread.Sleep(20);
        }

        private static void SetDpr(int offset, short value)
        {
            // Writes a 16-bit value into DPRAM at the offset.
            PMACSupport.DPRSetShort(offset, value, out bool ok);
        }
    }
}
