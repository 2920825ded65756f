/*
 * Starts the Windows Forms application as a single instance per session and gathers shared pieces
 * used by the rest of the program: static spindle settings on Form1, statistics and graph helpers,
 * and a per-motor readout container. The graph helpers can be called from any thread, because each
 * one re-invokes itself on the control's UI thread before touching the ZedGraph pane.
 * ClearPlotData pauses the gather's adding, empties and removes every curve, resets the pane
 * titles, sends a command through PMACSupport.GetResponse, clears the ring buffer's read index,
 * then restores the flag and redraws.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace PMACStat
{
    public partial class Form1 : Form
    {
        public static int m_SpindleMaxIndex = 23;
        public static string m_SpindleCalibrationPath = "c:\\PT7\\Config\\SpindleCalibration.cal";
        /// <summary>
        /// Fixed at 30 entries, separate from m_SpindleMaxIndex; both are static, so they are
        /// shared by every Form1 instance.
        /// </summary>
        public static double[] m_CalibratedSpindleSpeeds = new double[30];
        public static string m_SpindleCurrentPath = "c:\\PT7\\Config\\Spindle Load Table.csv";
        public static string m_SpindleCurrentPLCPath = "c:\\PT7\\Config\\Spindle Load Table.h";
        /// <summary>
        /// Holds 60 references that start out null until filled elsewhere.
        /// </summary>
        public static CSpindleCurrent[] m_SpindleCurrent = new CSpindleCurrent[60];
        public static int[] m_PrevSoftLimits = new int[8];

        private delegate void SetProgressBarCallback(int value); // progress bar delegate
        private delegate void SetUpdateElapsedTimeCallback(TimeSpan value1, TimeSpan value2);
        private delegate void UpdateSpinTextCallback(string speedText, string unitText);
    }

    public static class StaticFunctions
    {
        public delegate void ClearPlotDataDelegate(ZedGraph.ZedGraphControl zg1, CGather Gather);
        /// <summary>
        /// Population standard deviation that divides by n, not n - 1: for {2, 4} the mean is 3,
        /// the squared deviations sum to 2, 2 / 2 = 1 and the result is 1. An empty array returns
        /// 0, and a null array throws when Length is read.
        /// </summary>
        public static double StandardDeviation(double[] data)
        {
            double stdDev = 0.0;
            double sumAllSQ = 0.0;
            int n = 0;
            try
            {
                n = data.Length;
                if (n == 0)
                {
                    return stdDev;
                }

                double thisAverage = Average(data);
                for (int i = 0; i < n; i++)
                {
                    sumAllSQ += Math.Pow(data[i] - thisAverage, 2);
                }

                // If every value equals the mean, sumAllSQ is 0 and SafeDivide returns 0, so the
                // result is 0.
                stdDev = Math.Sqrt(SafeDivide(sumAllSQ, n));

            }
            catch (Exception)
            {
                throw;
            }

            return stdDev;
        }

        private static double Average(double[] data)
        {
            double average = 0.0;
            double sumAll = 0.0;
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    sumAll += data[i];
                }

                average = SafeDivide(sumAll, data.Length);
            }
            catch (Exception)
            {
                throw;
            }

            return average;
        }

        /// <summary>
        /// Returns 0 whenever either operand is 0, so dividing by zero gives 0 rather than infinity
        /// or NaN, e.g. SafeDivide(6, 0) = 0.
        /// </summary>
        private static double SafeDivide(double value1, double value2)
        {
            double result = 0.0;
            try
            {
                if ((value1 == 0) || (value2 == 0)) return result;
                result = value1 / value2;
            }
            catch { }//just deal with it if we get an error and return 0
            return result;
        }
       


        /// <summary>
        /// Sample standard deviation in one pass, dividing by length - 1 and using sums of values
        /// and squares. For {2, 4}: sum1 = 6, sum2 = 20, 20 - 36 / 2 = 2, 2 / 1 = 2, and the result
        /// is about 1.414, where StandardDeviation gives 1. Zero or one value returns 0.
        /// </summary>
        public static double GetStandardDeviation(double[] values)
        {
            // Check number of items.
            if (values == null)
            {
                throw new System.ArgumentNullException();
            }

            int length = values.Length;
            if (length == 0 || length == 1)
            {
                return 0;
            }

            // Get the mean.
            double sum1 = 0;
            double sum2 = 0;
            for (int i = 0; i < length; i++)
            {
                double value = values[i];
                sum1 += value;
                sum2 += (value * value);
            }

            // Put it all together.
            return System.Math.Sqrt((sum2 - ((sum1 * sum1) / length)) / (length - 1));
        }

        public delegate void UpdateZedGraphDelegate(ZedGraph.ZedGraphControl zg1);
        public static void UpdateZedGraph(ZedGraph.ZedGraphControl zg1)
        {
            // Off the UI thread, Invoke runs this same method synchronously on the UI thread and
            // the early return stops a second run here.
            if (zg1.InvokeRequired)
            {
                object[] args = new object[1] { zg1 };
                zg1.Invoke(new UpdateZedGraphDelegate(UpdateZedGraph), args);
                return;
            }
            // Recomputes axis scales from the current curve data before Refresh redraws, so new
            // points are not drawn against stale ranges.
            zg1.AxisChange();
            // refresh the graph
            zg1.Refresh();
        }

        public static void ClearPlotData(ZedGraph.ZedGraphControl zg1, CGather Gather)
        {
            if (zg1.InvokeRequired)
            {
                object[] args = new object[2] { zg1, Gather };
                zg1.Invoke(new ClearPlotDataDelegate(ClearPlotData), args);
                return;
            }
            ZedGraph.GraphPane myPane = zg1.GraphPane; // get the pane
                                                       // number of curves on the graph
            if ((myPane.CurveList.Count) == 0)
                return;

            // The caller's adding state is saved so it can be restored afterwards instead of
            // always turning adding back on.
            Boolean wasOKToAdd = Gather.IsOKToAdd; // prevent the writing from Gather.
            Gather.IsOKToAdd = false; // we must clear the queue.
            for (int i = 0; i < myPane.CurveList.Count; i++)
            {
                myPane.CurveList[i].Clear();
            }
            // Each curve's points were emptied above; this then removes all the curves from the
            // pane.
            myPane.CurveList.RemoveRange(0, myPane.CurveList.Count);
            myPane.Title.IsVisible = false;
            myPane.TitleGap = 0.5F;
            myPane.Margin.Top = 10;
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;
            myPane.Y2Axis.Title.IsVisible = false;
            // Blocks the UI thread for 250 ms before the command is sent and the read index is
            // reset.
            Thread.Sleep(250);
            PMACSupport.GetResponse("#5hmz");
            Gather.GatherRingBuffer.ClearReadIndex();
            // Adding is re-enabled only after the read index has been cleared.
            Gather.IsOKToAdd = wasOKToAdd;
            // update zedgraph.
            UpdateZedGraph(zg1);
            return;
        }
    }

    /// <summary>
    /// Each six-element array has one slot per motor index 0 to 5; the SafeLabel arrays start with
    /// null entries.
    /// </summary>
    public class CDroData
    {
        public int m_RotaryBuffer = 0;
        public int m_RotaryQueue = 0;
        public double m_AxisFeedrate = 0;
        public double m_Feedrate = 0;
        public double m_FeedratePct = 0;
        public double[] m_MotorPos = new double[6];
        public double[] m_MotorVel = new double[6];
        public double[] m_MotorErr = new double[6];
        public double[] m_MotorIdx = new double[6];
        public int[] m_MotorErrMode = new int[6];
        public double[] m_MotorErrMax = new double[6];
        public SafeControls.SafeLabel[] m_poswin = new SafeControls.SafeLabel[6];
        public SafeControls.SafeLabel[] m_velwin = new SafeControls.SafeLabel[6];
        public SafeControls.SafeLabel[] m_errwin = new SafeControls.SafeLabel[6];
        public SafeControls.SafeLabel[] m_idxwin = new SafeControls.SafeLabel[6];
        public double[] m_MotorOffset = new double[6];
    }


    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool onlyInstance;
            // Owning a named mutex in the session-local namespace makes onlyInstance false when
            // another process in the same session already created it.
            Mutex mutex = new Mutex(true, @"Local\PMACStat.PMACStat.exe", out onlyInstance);
            if (!onlyInstance)
            {
                MessageBox.Show("PMACStat is already running. Two instances of PMACStat is not allowed.");
                mutex.Close();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes; the mutex is held for the whole run and only
            // closed afterwards.
            Application.Run(new Form1());

            mutex.Close();
        }
    }

}
