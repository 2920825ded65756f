using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace PMACStat
{
    /// <summary>
    /// Gather
    /// </summary>
    public class CGather
    {
        /// <summary>
        /// Gather thread
        /// </summary>
        public Thread GatherThread;
        /// <summary>
        /// Gather thread aborting
        /// </summary>
        public bool GatherThreadAborting;
        /// <summary>
        /// Gather ring buffer
        /// </summary>
        public CGatherRingBuffer GatherRingBuffer;
        /// <summary>
        /// Current items version
        /// </summary>
        public static double CurrentItemsVersion = 1.9;
        /// <summary>
        /// _ ok to add
        /// </summary>
        public bool m_OKToAdd;
        /// <summary>
        /// _ ok to plot
        /// </summary>
        public GatherPlotMode m_OKToPlot;
        /// <summary>
        /// The gathering
        /// </summary>
        public bool Gathering;
        /// <summary>
        /// The automatic gather
        /// </summary>
        public bool AutoGather;
        /// <summary>
        /// ZedGraphControl zg1
        /// </summary>
        public ZedGraph.ZedGraphControl zg1;

        /// <summary>
        /// Gather plot mode
        /// </summary>
        public enum GatherPlotMode
        {
            /// <summary>
            /// none
            /// </summary>
            None = 0,
            /// <summary>
            /// gather
            /// </summary>
            Gather = 1,
            /// <summary>
            /// start
            /// </summary>
            Start = 2,
            /// <summary>
            /// finished
            /// </summary>
            Finished = 3,
        }

        /// <summary>
        /// High performance timer
        /// </summary>
        public HiResTimer hiPerfTimer;
        /// <summary>
        /// The continuous capture
        /// </summary>
        public bool ContinuousCapture;
        
        /// <summary>
        /// Initializes a new instance and starts the gather thread.
        /// </summary>
        public CGather()
        {
            GatherThread = null;
            GatherThreadAborting = false;
            GatherRingBuffer = new CGatherRingBuffer();
            // The ring buffer is deserialized before the thread starts so the gather loop sees the
            // stored item settings.
            GatherRingBuffer.Deserialize();
            hiPerfTimer = new HiResTimer();
            IsOKToAdd = false;
            IsOKToPlot = GatherPlotMode.None;
            AutoGather = true;
            ContinuousCapture = false;
            StartGatherThread();
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ok to add.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is ok to add; otherwise, <c>false</c>.
        /// </value>
        public bool IsOKToAdd
        {
            get
            {
                // The cached flag is refreshed from DPRAM only while the controller link is alive;
                // otherwise the last value is returned.
                if (PMACSupport.IsAlive == true)
                {
                    // If new record added
                    if (DPRAM.IsOKToGather == true)
                    {
                        m_OKToAdd = true;
                    }
                    else
                    {
                        m_OKToAdd = false;
                    }
                }
                return m_OKToAdd;
            }
            set
            {
                // The value is always cached locally, but is only pushed to DPRAM while the link
                // is alive.
                if (PMACSupport.IsAlive == true)
                {
                    DPRAM.IsOKToGather = value;
                }
                m_OKToAdd = value;
            }
        }

        /// <summary>
        /// Gets or sets the is ok to plot.
        /// </summary>
        /// <value>
        /// The is ok to plot.
        /// </value>
        public GatherPlotMode IsOKToPlot
        {
            get
            {
                return m_OKToPlot;
            }
            set
            {
                m_OKToPlot = value;
            }
        }
        /// <summary>
        /// Starts the gather thread.
        /// </summary>
        public void StartGatherThread()
        {
            // Calling this while a thread runs stops it instead of starting a new one, so it
            // acts as a toggle. A thread that has ended counts as none.
            if (GatherThread != null && GatherThread.IsAlive)
            {
                AbortGatherThread();
                return;
            }

            if (GatherThread == null || !GatherThread.IsAlive)
            {
                GatherThreadAborting = false;
                GatherThread = new Thread(new ThreadStart(
                    GatherDataFunc));
                GatherThread.Start();
            }
        }

        /// <summary>
        /// Aborts the gather thread.
        /// </summary>
        public void AbortGatherThread()
        {
            if (GatherThread != null)
            {
                Debug.Print("Thread Step 1");
                if (GatherThread.IsAlive)
                {
                    Debug.Print("Thread Step 2");
                    GatherThreadAborting = true;

                    // Abort raises ThreadAbortException inside GatherDataFunc, which its catch
                    // prints; the flag set before it also ends the loop if the abort is delayed.
                    GatherThread.Abort();
                    Thread.Sleep(10);

                    Debug.Print("Thread Step 3");
                    // Waits until the thread has fully exited before clearing the reference, so a
                    // later start never runs two gather loops on the same buffer.
                    while (GatherThread.IsAlive == true)
                    {
                        Thread.Sleep(10);
                    }
                    Debug.Print("Thread Step 4");
                    GatherThread = null;
                }
            }
        }

        public void GatherDataFunc()
        {
            double intervalsecs;
            double InitialSpindlePos = 0;
            try
            {
                bool InitSerializeIndex;
                bool InitStats;
                GatherRingBuffer.Init();
                GatherRingBuffer.timeFreq = hiPerfTimer.Frequency;
                // The interval is read in milliseconds and converted to seconds to match the
                // timer-based timestamps.
                intervalsecs = GatherRingBuffer.GetInterval() / 1000.0;
                CGatherData GatherDataNext = new CGatherData();
                InitSerializeIndex = true;
                InitStats = true;
                IsOKToPlot = CGather.GatherPlotMode.None;
                while (GatherThreadAborting == false)
                {
                    if (AutoGather)
                    {
                        // With AutoGather, sampling follows the controller: it runs only while in
                        // run mode, not stopped, and the link is alive.
                        Gathering = DPRAM.RunMode && DPRAM.StopContinue && PMACSupport.IsAlive;
                    }

                    // We can add records
                    if (IsOKToAdd == true)
                    {
                        if (Gathering == true)
                        {
                            double gathertime;

                            // A fresh run clears the plot and marks every buffer slot available,
                            // unless ContinuousCapture is set, in which case new samples keep
                            // appending to the existing plot.
                            if ((InitStats == true) && (ContinuousCapture == false))
                            {
                                GatherDataNext.Variable1Name = GatherRingBuffer.ItemData.Items.VariableName[0];
                                GatherDataNext.Variable2Name = GatherRingBuffer.ItemData.Items.VariableName[1];
                                GatherDataNext.Variable3Name = GatherRingBuffer.ItemData.Items.VariableName[2];
                                GatherDataNext.Variable4Name = GatherRingBuffer.ItemData.Items.VariableName[3];

                                StaticFunctions.ClearPlotData(zg1, this);
                                for (int i = 0; i < GatherRingBuffer.DataAvailable.Length; i++)
                                {
                                    GatherRingBuffer.DataAvailable[i] = true;
                                }
                            }

                            // Timer ticks divided by timer frequency gives seconds, e.g. 5,000,000
                            // ticks at 1,000,000 Hz is 5.0 s.
                            gathertime = (double)hiPerfTimer.Value / (double)GatherRingBuffer.timeFreq;

                            // Alloc data 
                            GatherDataNext.GatherData(gathertime);

                            // InitialSpindlePos is captured only on the first sample after InitStats is
                            // set, which happens at startup, after gathering stops, and whenever
                            // adding is disabled.
                            if (InitStats == true)
                            {
                                InitialSpindlePos = GatherDataNext.ActualPos.GetS();
                                InitStats = false;
                            }

                            // Positions are stored relative to the first sample of a run, e.g. a
                            // first reading of 120.5 and a later one of 123.0 is stored as 2.5.
                            GatherDataNext.ActualPos.SetS(GatherDataNext.ActualPos.GetS() - InitialSpindlePos);

                            // Save
                            GatherRingBuffer.AddRec(GatherDataNext);

                            // The read index is stored only once per add session, at the first
                            // record after adding is (re)enabled.
                            if (InitSerializeIndex == true)
                            {
                                GatherRingBuffer.StoreNextReadIndex();
                                InitSerializeIndex = false;
                            }

                            // Keep track of startime
                            GatherRingBuffer.startTime = GatherDataNext.TimeStamp;

                            IsOKToPlot = CGather.GatherPlotMode.Gather;
                            // Busy-waits until the configured interval has elapsed since this
                            // record's timestamp, so samples are spaced by GetInterval()
                            // milliseconds; the loop spins a full core for the whole wait rather
                            // than sleeping.
                            while (((double)hiPerfTimer.Value / (double)GatherRingBuffer.timeFreq - GatherDataNext.TimeStamp) < intervalsecs)
                            {
                            }
                        }
                        // When gathering stops after at least one sample, the mode moves from
                        // Gather to Start and InitStats is set so the next run restarts relative
                        // positions.
                        if ((Gathering == false) && (IsOKToPlot == GatherPlotMode.Gather))
                        {
                            IsOKToPlot = GatherPlotMode.Start;
                            InitStats = true;
                        }
                    }
                    // While adding is not allowed the per-run flags reset and the plot mode drops
                    // to None; the 1 ms sleep keeps this idle path from spinning.
                    if (IsOKToAdd == false)
                    {
                        InitSerializeIndex = true;
                        InitStats = true;
                        IsOKToPlot = CGather.GatherPlotMode.None;
                        Thread.Sleep(1);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
    }
}
