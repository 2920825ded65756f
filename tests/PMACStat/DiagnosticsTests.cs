using System;
using System.Diagnostics;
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
        private readonly CGather gather = MainForm.Field<CGather>("Gather");

        [Fact]
        public void ManualStartAndStopGatherThePositionAndTheTimerPlotsIt()
        {
            Button start = MainForm.Field<Button>("butGatherStart");
            Button stop = MainForm.Field<Button>("butGatherStop");
            GatherItems items = gather.GatherRingBuffer.ItemData.Items;
            items.UseField[(int)GatherFieldType.ActualZAxis] = true;
            PMACSupport.GetResponse("#3J=20480");
            OnDiagnosticsTab(() =>
            {
                Automatic(false);
                Assert.True(start.Enabled && !stop.Enabled);
                MainForm.Call("butGatherStart_Click", null, EventArgs.Empty);
                Assert.True(!start.Enabled && stop.Enabled);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
                Thread.Sleep(50);
                MainForm.Call("butGatherStop_Click", null, EventArgs.Empty);
                Assert.True(start.Enabled && !stop.Enabled);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
                MainForm.Call("timer1_Tick", null, EventArgs.Empty);
            });
            PMACSupport.GetResponse("#3J=0");

            IPointList z = MainForm.Field<ZedGraphControl>("zg1").GraphPane.CurveList[items.FieldName[(int)GatherFieldType.ActualZAxis]].Points;
            Assert.True(z.Count > 1);
            Assert.Equal(20480 / 1024.0 / 25.4, z[z.Count - 1].Y, 6);
        }

        [Fact]
        public void AutomaticGathersWhileTheControllerRunsAndIsNotStopped()
        {
            OnDiagnosticsTab(() =>
            {
                Automatic(true);
                Assert.False(MainForm.Field<Button>("butGatherStart").Enabled || MainForm.Field<Button>("butGatherStop").Enabled);
                SetDpr(DPRAM.RunModeOffset, 1);
                SetDpr(DPRAM.StopContinueOffset, 1);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
                Assert.True(gather.Gathering);

                SetDpr(DPRAM.StopContinueOffset, 0);
                MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
                Assert.False(gather.Gathering);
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
                box.Checked = continuous;
                ManualRun();
                second = ManualRun();
                box.Checked = false;
            });

            GraphPane pane = MainForm.Field<ZedGraphControl>("zg1").GraphPane;
            int plotted = pane.CurveList[0].Points.Count;
            Assert.True(continuous ? plotted > second : plotted == second, plotted + " points, second run " + second);
        }

        /// <summary>
        /// Start, a few records, Stop and the timer's plot; returns the records the run added.
        /// </summary>
        private int ManualRun()
        {
            CGatherRingBuffer buffer = gather.GatherRingBuffer;
            int first = buffer.m_addat;
            MainForm.Call("butGatherStart_Click", null, EventArgs.Empty);
            MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Gather);
            Thread.Sleep(30);
            MainForm.Call("butGatherStop_Click", null, EventArgs.Empty);
            MainForm.WaitFor(() => gather.IsOKToPlot == CGather.GatherPlotMode.Start);
            MainForm.Call("timer1_Tick", null, EventArgs.Empty);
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
                Assert.True(gather.IsOKToAdd);
                body();
            }
            finally
            {
                Automatic(true);
                tabs.SelectedTab = before;
                MainForm.Call("tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
            }
        }

        private static void Automatic(bool on)
        {
            MainForm.Field<CheckBox>("cbAutoGather").Checked = on;
            MainForm.Call("cbAutoGather_Click", null, EventArgs.Empty);
            // A gather pass begun under the old setting ends before a user's next click would.
            Thread.Sleep(20);
        }

        private static void SetDpr(int offset, short value)
        {
            PMACSupport.DPRSetShort(offset, value, out bool ok);
        }
    }
}
