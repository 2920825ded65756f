/*
 * Plots gathered controller data on a ZedGraph chart, measures the curve on the left axis, and
 * handles the chart, gather, export and readout controls of the form. PlotGatheredData rewinds the
 * gather ring buffer, turns each record into points for every enabled field and builds the curves
 * and axes. It also stores the left-axis point list in HLMList, which CalculateHLM reads to work
 * out the median and the high and low averages over the visible X range. DrawHLM then draws those
 * values as lines, arrows and labels. InitDRO and the DRO thread methods set up and run the
 * readout updater, and AbortDROThread clears the thread so StartDROThread can start a new one.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Threading;
using SafeControls;

namespace PMACStat
{
    public partial class Form1 : Form
    {
        #region Graphing Code
        
        /// <summary>
        /// Rebuilds the whole chart from the ring buffer, from the first record to the last. Fields
        /// 2 to 31 are read by fixed index, so FieldNameDefaults must have at least 32 entries. An
        /// unused field keeps a null axis and list, and every access to them is guarded by
        /// UseField.
        /// </summary>
        public void PlotGatheredData()
        {
            // Filled by GetRec for each record read in the data loop below.
            CGatherData tCGatherData;
            int iCurve = 0;
            // Clearing this flag lets the next CalculateHLM recompute the high and low averages
            // for the new data.
            textMoveable = false;
            GraphPane myPane = zg1.GraphPane;
            // Rewinding first makes the GetRec calls below start from the oldest record and not
            // from where an earlier read stopped.
            Gather.GatherRingBuffer.ResetNextReadIndex();
            // See if any data is available for display
            if (!Gather.GatherRingBuffer.IsDataAvailable()) return;
            // Clean up existing curves
            for (int i = 0; i < myPane.CurveList.Count; i++)
            {
                // Each curve's points are cleared before the list is emptied, so no removed curve
                // keeps its data.
                myPane.CurveList[i].Clear();
            }
            // This step is skipped when no data is available, because the method has already
            // returned, so the previous plot stays on screen.
            myPane.CurveList.RemoveRange(0, myPane.CurveList.Count);
            // Setup diagnostics
            DiagnosticSetup();
            // Make curves as necessary
            int numNames = GatherItemsDialog.FieldNameDefaults.Length;
            // Both arrays are indexed by field number, not by curve count, so field i always uses
            // yaxis[i] and lists[i].
            YAxis[] yaxis = new YAxis[numNames];
            PointPairList[] lists = new PointPairList[numNames];
            GatherItems myItems = this.Gather.GatherRingBuffer.ItemData.Items;
            for (int i = 0; i < numNames; i++)
            {
                if (myItems.UseField[i])
                {
                    //Setup Curve
                    yaxis[i] = new YAxis(myItems.FieldName[i]);
                    // These per-curve axes keep their scale and title hidden. Only the main Y and
                    // Y2 axes, set up further down, show a scale.
                    yaxis[i].MajorGrid.IsZeroLine = false;
                    yaxis[i].MajorTic.IsOpposite = false;
                    yaxis[i].MinorTic.IsOpposite = false;
                    yaxis[i].MajorGrid.IsVisible = false;
                    yaxis[i].MinorGrid.IsVisible = false;
                    yaxis[i].Scale.MajorStepAuto = true;
                    yaxis[i].Scale.MinorStepAuto = true;
                    yaxis[i].Scale.IsVisible = false;
                    yaxis[i].IsVisible = true;
                    yaxis[i].Title.Text = myItems.FieldName[i];
                    yaxis[i].Title.FontSpec.FontColor = this.Gather.GatherRingBuffer.ItemData.Items.CurveColor[i];
                    yaxis[i].Title.IsVisible = false;
                    // iCurve counts the enabled fields.
                    lists[i] = new PointPairList();
                    iCurve++;
                }
            }
            // Setup graph attributes.
            myPane.Chart.Fill.Brush = new SolidBrush(this.Gather.GatherRingBuffer.ItemData.BackColor);
            // One grid colour from the gather settings is applied to X, Y and Y2, both major and
            // minor.
            myPane.XAxis.MajorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.XAxis.MinorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.YAxis.MajorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.YAxis.MinorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.Y2Axis.MajorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.Y2Axis.MinorGrid.Color = this.Gather.GatherRingBuffer.ItemData.GridColor;
            myPane.XAxis.Title.IsVisible = true;
            // Process data
            double TimeMin = 0;
            // x is kept after the loop and ends as the offset of the last record read, which then
            // becomes the X scale maximum.
            double x = 0;
            // NumRecs bounds the loop. A record that GetRec cannot return is skipped and adds no
            // point.
            for (int i = 0; i < this.Gather.GatherRingBuffer.NumRecs; i++)
            {
                if (this.Gather.GatherRingBuffer.GetRec(out tCGatherData))
                {
                    // The first record's time stamp becomes the zero of the time axis. For
                    // example, stamps 1000 and 1002.5 plot at x 0 and 2.5.
                    if (i == 0) TimeMin = tCGatherData.TimeStamp;
                    x = tCGatherData.TimeStamp - TimeMin;
                    // Positions and following errors go through GetInchFromDServoUnit for their
                    // own axis. Velocities are scaled inline below.
                    if (myItems.UseField[2]) lists[2].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.ActualPos.GetX(), PMACSupport.PMACAxis.XAxis));
                    if (myItems.UseField[3]) lists[3].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.ActualPos.GetY(), PMACSupport.PMACAxis.YAxis));
                    if (myItems.UseField[4]) lists[4].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.ActualPos.GetZ(), PMACSupport.PMACAxis.ZAxis));
                    if (myItems.UseField[5]) lists[5].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.ActualPos.GetA(), PMACSupport.PMACAxis.AAxis));
                    // Velocity per servo cycle × ServoUpdateRate × 60000, divided by encoder
                    // resolution × 25.4. For example, 0.5 × 2 × 60000 / (1000 × 25.4) gives about
                    // 2.36.
                    if (myItems.UseField[6]) lists[6].Add(x, (tCGatherData.ActualVel.GetX() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[0] * 25.4)); //IPM
                    if (myItems.UseField[7]) lists[7].Add(x, (tCGatherData.ActualVel.GetY() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[1] * 25.4)); //IPM
                    if (myItems.UseField[8]) lists[8].Add(x, (tCGatherData.ActualVel.GetZ() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[2] * 25.4)); //IPM
                    if (myItems.UseField[9]) lists[9].Add(x, (tCGatherData.ActualVel.GetA() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[3] * 25.4)); //IPM
                    if (myItems.UseField[10]) lists[10].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.FollowError.GetX(), PMACSupport.PMACAxis.XAxis));
                    if (myItems.UseField[11]) lists[11].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.FollowError.GetY(), PMACSupport.PMACAxis.YAxis));
                    if (myItems.UseField[12]) lists[12].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.FollowError.GetZ(), PMACSupport.PMACAxis.ZAxis));
                    if (myItems.UseField[13]) lists[13].Add(x, PMACSupport.GetInchFromDServoUnit(tCGatherData.FollowError.GetA(), PMACSupport.PMACAxis.AAxis));
                    // Motor current is divided by the configured CurrentScaleFactor.
                    if (myItems.UseField[14]) lists[14].Add(x, tCGatherData.Current.GetX() / this.Gather.GatherRingBuffer.ItemData.CurrentScaleFactor);
                    if (myItems.UseField[15]) lists[15].Add(x, tCGatherData.Current.GetY() / this.Gather.GatherRingBuffer.ItemData.CurrentScaleFactor);
                    if (myItems.UseField[16]) lists[16].Add(x, tCGatherData.Current.GetZ() / this.Gather.GatherRingBuffer.ItemData.CurrentScaleFactor);
                    if (myItems.UseField[17]) lists[17].Add(x, tCGatherData.Current.GetA() / this.Gather.GatherRingBuffer.ItemData.CurrentScaleFactor);
                    // Spindle position is plotted raw, with no unit conversion.
                    if (myItems.UseField[18]) lists[18].Add(x, tCGatherData.ActualPos.GetS());
                    // Same form as the axis velocities but without the 25.4 divisor, using
                    // EncRes[4].
                    if (myItems.UseField[19]) lists[19].Add(x, (tCGatherData.ActualVel.GetS() * PMACSupport.ServoUpdateRate * 60000.0) / PMACSupport.EncRes[4]); // RPM
                    // The spindle flags and the four variables are plotted as stored.
                    if (myItems.UseField[20]) lists[20].Add(x, tCGatherData.SpindleForward);
                    if (myItems.UseField[21]) lists[21].Add(x, tCGatherData.SpindleReverse);
                    if (myItems.UseField[22]) lists[22].Add(x, tCGatherData.SpindleAgree);
                    if (myItems.UseField[23]) lists[23].Add(x, tCGatherData.SpindleOrient);
                    if (myItems.UseField[24]) lists[24].Add(x, tCGatherData.Variable1);
                    if (myItems.UseField[25]) lists[25].Add(x, tCGatherData.Variable2);
                    if (myItems.UseField[26]) lists[26].Add(x, tCGatherData.Variable3);
                    if (myItems.UseField[27]) lists[27].Add(x, tCGatherData.Variable4);
                    // The desired velocities use the same formula and EncRes entries as the actual
                    // velocities for X, Y, Z and A.
                    if (myItems.UseField[28]) lists[28].Add(x, (tCGatherData.DesiredVel.GetX() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[0] * 25.4)); //IPM
                    if (myItems.UseField[29]) lists[29].Add(x, (tCGatherData.DesiredVel.GetY() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[1] * 25.4)); //IPM
                    if (myItems.UseField[30]) lists[30].Add(x, (tCGatherData.DesiredVel.GetZ() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[2] * 25.4)); //IPM
                    if (myItems.UseField[31]) lists[31].Add(x, (tCGatherData.DesiredVel.GetA() * PMACSupport.ServoUpdateRate * 60000.0) / (PMACSupport.EncRes[3] * 25.4)); //IPM
                }
            }
            // Build curves
            LineItem[] curve = new LineItem[numNames];
            // Both main axes start hidden. They become visible only if a curve is chosen for that
            // side.
            myPane.YAxis.IsVisible = false;
            myPane.Y2Axis.IsVisible = false;
            // Fields 0 and 1 are never plotted because the loop starts at 2. Each curve gets its
            // own Y axis, added to the pane at index 1 on after the earlier plot's are removed.
            // Only the curves picked for left or right move to index 0 of the main axes.
            myPane.YAxisList.RemoveRange(1, myPane.YAxisList.Count - 1);
            // iyaxisindex counts only the curves added, so YAxisIndex follows the order of the
            // YAxisList entries added here.
            for (int i = 2, iyaxisindex = 1; i < numNames; i++)
            {
                if (myItems.UseField[i])
                {
                    // SymbolType.None draws each curve as a plain line with no point markers.
                    curve[i] = myPane.AddCurve(myItems.FieldName[i], lists[i], myItems.CurveColor[i], SymbolType.None);
                    curve[i].IsY2Axis = false;
                    myPane.YAxisList.Add(yaxis[i]);
                    curve[i].YAxisIndex = iyaxisindex++;
                    // A curve chosen for the right side moves to Y2 index 0. Its own per-curve
                    // axis is still in YAxisList but is no longer used by the curve.
                    if (i == myItems.FieldForRight)
                    {
                        curve[i].IsY2Axis = true;
                        curve[i].YAxisIndex = 0;
                        myPane.Y2Axis.Title.Text = myItems.FieldName[i];
                        myPane.Y2Axis.Title.FontSpec.FontColor = myItems.CurveColor[i];
                        myPane.Y2Axis.IsVisible = true;
                        // When no field is chosen for the left side (0), the right axis also draws
                        // its ticks on the opposite side of the chart.
                        myPane.Y2Axis.MajorTic.IsOpposite = (myItems.FieldForLeft == 0) ? true : false;
                        myPane.Y2Axis.MinorTic.IsOpposite = (myItems.FieldForLeft == 0) ? true : false;
                        myPane.Y2Axis.MajorGrid.IsVisible = true;
                        myPane.Y2Axis.MinorGrid.IsVisible = false;
                        myPane.Y2Axis.Scale.IsVisible = true;
                        myPane.Y2Axis.Title.IsVisible = true;
                    }
                    // This check comes after the right-side one, so a field chosen for both sides
                    // ends on the left axis.
                    if (i == myItems.FieldForLeft)
                    {
                        // Only the left-axis curve feeds CalculateHLM, through HLMList.
                        HLMList = lists[i];
                        curve[i].IsY2Axis = false;
                        curve[i].YAxisIndex = 0;
                        myPane.YAxis.Title.Text = myItems.FieldName[i];
                        myPane.YAxis.Title.FontSpec.FontColor = myItems.CurveColor[i];
                        myPane.YAxis.IsVisible = true;
                        myPane.YAxis.MajorTic.IsOpposite = (myItems.FieldForRight == 0) ? true : false;
                        myPane.YAxis.MinorTic.IsOpposite = (myItems.FieldForRight == 0) ? true : false;
                        myPane.YAxis.MajorGrid.IsVisible = true;
                        myPane.YAxis.MinorGrid.IsVisible = true;
                        myPane.YAxis.Scale.IsVisible = true;
                        myPane.YAxis.Title.IsVisible = true;
                    }
                }
            }
            // Sets the X maximum to the last record's time offset.
            myPane.XAxis.Scale.Max = x;
            myPane.Margin.Left = 3;
            myPane.Margin.Right = 5;
            myPane.Margin.Bottom = 1;
            myPane.XAxis.Title.Gap = 0;
            myPane.YAxis.Title.Gap = 0;
            myPane.Y2Axis.Title.Gap = 0;
            // AxisChange recomputes the automatic scales before the refresh and before the Y
            // limits are read below.
            this.zg1.AxisChange();
            this.zg1.Refresh();
            // These are the main Y scale limits after the auto-scaling of the line above.
            YAxisScaleMax = myPane.YAxis.Scale.Max;
            YAxisScaleMin = myPane.YAxis.Scale.Min;
        }

        /// <summary>
        /// Adds the high/low overlay to the pane's GraphObjList, using the values last worked out
        /// by CalculateHLM. Nothing is drawn when the chart has no curves.
        /// </summary>
        private void DrawHLM()
        {
            GraphPane myPane = zg1.GraphPane;
            if (myPane.CurveList.Count == 0) return;
            if (Gather.GatherRingBuffer.DrawHLMLines)
            {
                // Both horizontal lines run across the full current X range, at the high and low
                // average values.
                LineObj HighAvgHLN = new LineObj(this.Gather.GatherRingBuffer.ItemData.HLMColor, myPane.XAxis.Scale.Min, highAvgValue, myPane.XAxis.Scale.Max, highAvgValue);
                LineObj LowAvgHLN = new LineObj(this.Gather.GatherRingBuffer.ItemData.HLMColor, myPane.XAxis.Scale.Min, lowAvgValue, myPane.XAxis.Scale.Max, lowAvgValue);
                LineObj MeaanLine = new LineObj(myPane.YAxis.MajorGrid.Color, myPane.XAxis.Scale.Min, medianValue, myPane.XAxis.Scale.Max, medianValue);
                // The arrows sit 2.5% of the X range in from the right edge. For X 0 to 10 that is
                // x 9.75. Two arrows with opposite directions give a double-headed marker between
                // the lines.
                double arrowX = myPane.XAxis.Scale.Max - (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) * 0.025;
                ArrowObj HighArrow = new ArrowObj(this.Gather.GatherRingBuffer.ItemData.HLMColor, 8, arrowX, highAvgValue, arrowX, lowAvgValue);
                ArrowObj LowArrow = new ArrowObj(this.Gather.GatherRingBuffer.ItemData.HLMColor, 8, arrowX, lowAvgValue, arrowX, highAvgValue);
                #region Plot Lines
                myPane.GraphObjList.Add(HighAvgHLN);
                myPane.GraphObjList.Add(LowAvgHLN);
                myPane.GraphObjList.Add(HighArrow);
                myPane.GraphObjList.Add(LowArrow);
                #endregion
            }
            if (Gather.GatherRingBuffer.DrawHLMValues)
            {
                #region Plot Text
                // The labels are offset by a quarter of a minor step from the X minimum and from
                // the lines, so they do not sit on top of them.
                double XMinPoint = myPane.XAxis.Scale.MinorStep / 4 + myPane.XAxis.Scale.Min;
                double XMaxPoint = myPane.XAxis.Scale.Max - (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) * 0.025;
                double YMinPoint = highAvgValue + myPane.YAxis.Scale.MinorStep / 4;
                string s = "";
                // Only positive values get an added "+". A negative value keeps its own "-", and
                // zero gets no sign. For example, 0.0012345678 is shown as "+0.001235".
                if (highAvgValue > 0) s += "+";
                s += Math.Round(highAvgValue, 6).ToString("F6");
                TextObj HighAvgValue = new TextObj(s, XMinPoint, YMinPoint, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom);
                HighAvgValue.FontSpec.Size = 9;
                // Tags "1", "2" and "3" mark the high, low and delta labels.
                HighAvgValue.Tag = "1";
                s = "";
                if ((highAvgValue - lowAvgValue) > 0) s += "+";
                // The delta label shows the spread between the high and low averages and is
                // right-aligned at the arrow's X.
                s += Math.Round((highAvgValue - lowAvgValue), 6).ToString("F6");
                TextObj DeltaValue = new TextObj(s, XMaxPoint, YMinPoint, CoordType.AxisXYScale, AlignH.Right, AlignV.Bottom);
                DeltaValue.FontSpec.Size = 9;
                DeltaValue.Tag = "3";
                // The low label is placed a quarter minor step below the low line and hangs down
                // from it (AlignV.Top).
                YMinPoint = lowAvgValue - myPane.YAxis.Scale.MinorStep / 4;
                s = "";
                if (lowAvgValue > 0) s += "+";
                s += Math.Round(lowAvgValue, 6).ToString("F6");
                TextObj LowAvgValue = new TextObj(s, XMinPoint, YMinPoint, CoordType.AxisXYScale, AlignH.Left, AlignV.Top);
                LowAvgValue.FontSpec.Size = 9;
                LowAvgValue.Tag = "2";
                #endregion
                myPane.GraphObjList.Add(HighAvgValue);
                myPane.GraphObjList.Add(LowAvgValue);
                myPane.GraphObjList.Add(DeltaValue);
            }
        }

        /// <summary>
        /// Works out medianValue, highAvgValue and lowAvgValue from the left-axis points within the
        /// current X scale. It returns without changing anything when there are no curves, no
        /// left-axis list, or no visible points.
        /// </summary>
        public void CalculateHLM()
        {
            GraphPane myPane = zg1.GraphPane;
            if (myPane.CurveList.Count == 0) return;
            if (HLMList == null) return;
            PointPair[] pArray = HLMList.ToArray();
            if(pArray.Length == 0) return;
            // FindMinMaxHLM returns null on failure, so both null and empty are checked.
            PointPair[] pVisibleArray = FindMinMaxHLM(ref pArray); //gets visible points
            if (pVisibleArray == null || pVisibleArray.Length == 0) return;
            medianValue = CalculateMedian(pVisibleArray);
            // The median is always recomputed. The high and low averages are kept while
            // textMoveable is set, and PlotGatheredData clears that flag.
            if (!textMoveable)
                highAvgValue = CalculateHigh(pVisibleArray, medianValue);
            if (!textMoveable)
                lowAvgValue = CalculateLow(pVisibleArray, medianValue);
        }

        /// <summary>
        /// Returns the points from the last one at or before the X minimum up to, but not
        /// including, the last one before the X maximum. For example, with X values 0 to 9, a
        /// minimum of 2 and a maximum of 7, it returns X 2 to 5. If no point is at or below the
        /// minimum, the points start at the first one.
        /// </summary>
        public PointPair[] FindMinMaxHLM(ref PointPair[] value)
        {
            GraphPane myPane = zg1.GraphPane;
            double minRange = myPane.XAxis.Scale.Min;
            double maxRange = myPane.XAxis.Scale.Max;
            int visibleStart = 0;
            int visibleEnd = 0;
            try
            {
                for (int i = 0; i < value.Length; i++)
                {
                    // The indexes are overwritten on every match, so for points sorted by X the
                    // last match wins. Points with X not below the maximum never move visibleEnd.
                    if (value[i].X <= minRange) visibleStart = i;
                    if (value[i].X < maxRange) visibleEnd = i;
                }
                // If visibleEnd is below visibleStart the size is negative. The allocation then
                // throws, and the catch returns null.
                PointPair[] visiblePoints = new PointPair[visibleEnd - visibleStart];
                int index = visibleStart;
                int count = 0;
                while (index < visibleEnd)
                {
                    // Each point is a new PointPair built from the source point.
                    visiblePoints[count++] = new PointPair(value[index]);
                    index++;
                }
                return visiblePoints;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the element at index Length/2 of the sorted Y values. For an even count that is
        /// the upper of the two middle values: {4, 1, 3, 2} sorts to {1, 2, 3, 4} and returns 3.
        /// The caller passes a non-empty array.
        /// </summary>
        private double CalculateMedian(PointPair[] values)
        {
            int arraySize = values.Length;
            double[] valueArray = new double[arraySize];
            int index = 0;
            foreach (PointPair value in values) valueArray[index++] = value.Y;
            StaticFunctions.StandardDeviation(valueArray);
            StaticFunctions.GetStandardDeviation(valueArray);
            // Sorting works on valueArray only, so the order of the caller's points is left
            // unchanged.
            Array.Sort(valueArray);
            return valueArray[arraySize / 2];
        }

        /// <summary>
        /// Averages only the values strictly above the median. If none are above it, the result is
        /// the median.
        /// </summary>
        private double CalculateHigh(PointPair[] values, double medianValue)
        {
            double tempSum = 0;
            int arraySize = 0;
            // For Y {1, 2, 3, 4} and median 3, only 4 is counted, so the result is 4.
            foreach (PointPair value in values)
            {
                if (value.Y > medianValue)
                {
                    tempSum += value.Y;
                    arraySize++;
                }
            }
            if (arraySize == 0) return medianValue;
            return (tempSum / arraySize);
        }

        /// <summary>
        /// Averages only the values strictly below the median. If none are below it, the result is
        /// the median.
        /// </summary>
        private double CalculateLow(PointPair[] values, double medianValue)
        {
            double tempSum = 0;
            int arraySize = 0;
            // For Y {1, 2, 3, 4} and median 3, the values 1 and 2 are counted, so the result is
            // 1.5.
            foreach (PointPair value in values)
            {
                if (value.Y < medianValue)
                {
                    tempSum += value.Y;
                    arraySize++;
                }
            }
            if (arraySize == 0) return medianValue;
            return (tempSum / arraySize);
        }
        #endregion //graphing functions
        #region Graph Events

        /// <summary>
        /// Hides the imported file name title, clears the chart and buffer data, then restores the
        /// diagnostic setup before redrawing.
        /// </summary>
        private void butClearPlot_Click(object sender, EventArgs e)
        {
            zg1.GraphPane.Title.IsVisible = false;
            StaticFunctions.ClearPlotData(zg1, Gather);
            DiagnosticSetup();
            StaticFunctions.UpdateZedGraph(zg1);
        }

        private void butImportData_Click(object sender, EventArgs e)
        {
            // Only .txt files are offered. Cancelling leaves the current plot and buffer as they
            // are.
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "Text Files|*.txt";
            DialogResult result = of.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The old plot data is cleared before the import, so PlotGatheredData sees only
                // the imported records.
                StaticFunctions.ClearPlotData(zg1, Gather);
                this.Gather.GatherRingBuffer.ImportData(of.FileName);
                // The imported file's path is shown as the chart title.
                zg1.GraphPane.Title.Text = of.FileName;
                zg1.GraphPane.Title.IsVisible = true;
                this.PlotGatheredData();
                StaticFunctions.UpdateZedGraph(zg1);
            }
        }

        private void butOptions_Click(object sender, EventArgs e)
        {
            // The dialog edits the ring buffer's settings through the reference passed in. Its
            // three colour panels are preset with the current back, grid and overlay colours.
            GatherItemsDialog OptionsDlg = new GatherItemsDialog("Use", ref this.Gather.GatherRingBuffer);
            OptionsDlg.panel23.BackColor = this.Gather.GatherRingBuffer.ItemData.BackColor;
            OptionsDlg.panel24.BackColor = this.Gather.GatherRingBuffer.ItemData.GridColor;
            OptionsDlg.panel25.BackColor = this.Gather.GatherRingBuffer.ItemData.HLMColor;
            DialogResult result = OptionsDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // On OK the chart is redrawn and the settings are saved. On cancel nothing is
                // saved, and the dialog is disposed in both cases.
                zg1.AxisChange();
                zg1.Refresh();
                this.Gather.GatherRingBuffer.Serialize();
            }
            OptionsDlg.Dispose();
        }

        private void cbAutoGather_Click(object sender, EventArgs e)
        {
            // Automatic: the gather thread follows the controller's run and stop/continue flags.
            // Manual: Start and Stop set Gathering; they are enabled as it stands now.
            Gather.AutoGather = cbAutoGather.Checked;
            // With auto gather on, both buttons are disabled. With it off, only the button for the
            // opposite of the current Gathering state is enabled.
            butGatherStart.Enabled = !cbAutoGather.Checked && !Gather.Gathering;
            butGatherStop.Enabled = !cbAutoGather.Checked && Gather.Gathering;
        }

        private void butGatherStart_Click(object sender, EventArgs e)
        {
            // Setting Gathering starts a manual run, and the buttons switch so that only Stop is
            // enabled.
            Gather.Gathering = true;
            butGatherStart.Enabled = false;
            butGatherStop.Enabled = true;
        }

        private void butGatherStop_Click(object sender, EventArgs e)
        {
            // The gather thread then moves IsOKToPlot to Start and timer1_Tick plots the run.
            Gather.Gathering = false;
            butGatherStart.Enabled = true;
            butGatherStop.Enabled = false;
        }

        private void butPlot_Click(object sender, EventArgs e)
        {
            // Replots whatever is in the ring buffer now, without clearing it first.
            PlotGatheredData();
        }

        private void butExportData_Click(object sender, EventArgs e)
        {
            // DumpData reports progress through SetProgressBar, which re-enters through Invoke, so
            // the export runs off the UI thread.
            Thread exportThread = new Thread(ExportGatheredData);
            // As a background thread, the export does not keep the process alive on exit.
            exportThread.IsBackground = true;
            exportThread.Start();
        }

        /// <summary>
        /// Writes the gathered records to the export folder, then stores the settings so the
        /// moved-on file counter is kept across a restart, and hides the progress bar.
        /// </summary>
        private void ExportGatheredData()
        {
            // The records are written to PlotDataFileName using the current field selection, and
            // the form is passed in for progress reporting.
            CGatherRingBuffer buffer = this.Gather.GatherRingBuffer;
            buffer.DumpData(buffer.PlotDataFileName, buffer.ItemData.Items, this);
            buffer.Serialize();
            SetProgressBar(0);
        }

        /// <summary>
        /// Builds the point tooltip: the curve label on one line and the point's text on the next.
        /// </summary>
        private string zg1_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            return curve.Label.Text + "\n" + curve.Points[iPt].ToString();
        }

        private void zg1_MouseMove(object sender, MouseEventArgs e)
        {
            GraphPane myPane = zg1.GraphPane;
            double x, y;
            // Converts the mouse pixel position to X and main-Y scale values.
            myPane.ReverseTransform(e.Location, out x, out y);
            // Outside the chart's X or main-Y range, the crosshair is removed as if the mouse had
            // left the chart.
            if (((x < myPane.XAxis.Scale.Min) || (x > myPane.XAxis.Scale.Max)) || ((y < myPane.YAxis.Scale.Min) || (y > myPane.YAxis.Scale.Max)))
            {
                zg1_MouseLeave(new object(), new EventArgs());
                return;
            }
            // CrossHairX and CrossHairY are first set after a crosshair has been drawn, so the
            // remove step is skipped on the first move.
            if (CrossHairX != null && CrossHairY != null)
            {
                myPane.GraphObjList.Remove(xHairOld);
                myPane.GraphObjList.Remove(yHairOld);
            }
            // Horizontal and vertical lines span the full current scales and cross at the mouse
            // position. They are kept in xHairOld and yHairOld so the next move or leave can
            // remove them.
            LineObj xhair = new LineObj(myPane.XAxis.Scale.Min, y, myPane.XAxis.Scale.Max, y);
            LineObj yhair = new LineObj(x, myPane.YAxis.Scale.Min, x, myPane.YAxis.Scale.Max);
            myPane.GraphObjList.Add(xhair);
            xHairOld = xhair;
            myPane.GraphObjList.Add(yhair);
            yHairOld = yhair;
            CrossHairY = y;
            CrossHairX = x;
            this.zg1.Refresh();
        }

        private void zg1_MouseLeave(object sender, EventArgs e)
        {
            // Removes the last crosshair lines, if any have been drawn, and redraws the chart.
            GraphPane myPane = zg1.GraphPane;
            if (CrossHairX != null && CrossHairY != null)
            {
                myPane.GraphObjList.Remove(xHairOld);
                myPane.GraphObjList.Remove(yHairOld);
                this.zg1.Refresh();
            }
        }

        #endregion

        #region DRO Operations
        /// <summary>
        /// Resets the readout state and links the four position, velocity, error and index display
        /// controls to DROData. Values are read from the controller only when PMACSupport.IsAlive
        /// is true.
        /// </summary>
        private void InitDRO()
        {
            // Local variables
            string sIn;
            // class variable initialization
            m_wasOpen = false;
            m_wasClosed = true;
            m_YaxisXscale = 0;
            if (PMACSupport.IsAlive)
            {
                if (RBConnect.Checked)
                {
                    // M291 is queried only when RBConnect is checked. Otherwise m_YaxisXscale
                    // stays 0.
                    PMACSupport.GetResponse("M291", out sIn);
                    m_YaxisXscale = Convert.ToInt32(sIn);
                }
                PMACSupport.GetResponse("I10", out sIn);
                I10 = Convert.ToDouble(sIn);
            }
            // A zero I10, whether unread or read back as 0, is replaced with a fixed value before
            // the division below. With that fallback the rate comes to about 4.9994.
            if (I10 == 0) I10 = 1677937.0;
            m_ServoUpdateRate = 8388608.0 / I10;
            InitCIVars();
            InitIOIndicators();
            // Slots 0 to 5 map one to one.
            m_activeAxis[0] = 0;
            m_activeAxis[1] = 1;
            m_activeAxis[2] = 2;
            m_activeAxis[3] = 3;
            m_activeAxis[4] = 4;
            m_activeAxis[5] = 5;
            DROData.m_poswin[0] = this.Pos1;
            DROData.m_poswin[1] = this.Pos2;
            DROData.m_poswin[2] = this.Pos3;
            DROData.m_poswin[3] = this.Pos4;
            DROData.m_velwin[0] = this.Vel1;
            DROData.m_velwin[1] = this.Vel2;
            DROData.m_velwin[2] = this.Vel3;
            DROData.m_velwin[3] = this.Vel4;
            DROData.m_errwin[0] = this.Err1;
            DROData.m_errwin[1] = this.Err2;
            DROData.m_errwin[2] = this.Err3;
            DROData.m_errwin[3] = this.Err4;
            DROData.m_idxwin[0] = this.Index1;
            DROData.m_idxwin[1] = this.Index2;
            DROData.m_idxwin[2] = this.Index3;
            DROData.m_idxwin[3] = this.Index4;
            DROData.m_MotorOffset[0] = 0.0;
            DROData.m_MotorOffset[1] = 0.0;
            DROData.m_MotorOffset[2] = 0.0;
            DROData.m_MotorOffset[3] = 0.0;
            // All six motor slots are zeroed, but only the first four have display controls, so
            // the text writes are limited to i < 4.
            for (int i = 0; i < 6; i++)
            {
                DROData.m_MotorPos[i] = 0.0;
                DROData.m_MotorVel[i] = 0.0;
                DROData.m_MotorErr[i] = 0.0;
                DROData.m_MotorIdx[i] = 0.0;
                DROData.m_MotorErrMode[i] = 0;
                DROData.m_MotorErrMax[i] = 0.0;
                if (i < 4)
                {
                    // With the values just zeroed, each window shows "0".
                    DROData.m_poswin[i].Text = string.Format("{0:F0}", DROData.m_MotorPos[i]);
                    DROData.m_velwin[i].Text = string.Format("{0:F0}", DROData.m_MotorVel[i]);
                    DROData.m_errwin[i].Text = string.Format("{0:F0}", DROData.m_MotorErr[i]);
                    DROData.m_idxwin[i].Text = string.Format("{0:0}", DROData.m_MotorIdx[i]);
                }
            }        
            DROData.m_RotaryBuffer = 0;
            // The rotary queue starts at -1 while the rotary buffer count starts at 0.
            DROData.m_RotaryQueue = -1;
            DROData.m_AxisFeedrate = 0.0;
            DROData.m_Feedrate = 0.0;
            DROData.m_FeedratePct = 0.0;
            m_StartTicks = 0;
        }

        /*
         * Name: StartDROThread
         * Purpose: Starts the thread that updates the DRO. StartDROThread will ensure only
         * one of these threads is running at any given time. 
         */      
        private void StartDROThread()
        {
            // A new thread starts only when DROThread is null. AbortDROThread sets it back to
            // null, so a stopped thread must be aborted before a restart.
            if (this.DROThread == null)
            {
                DROThread = new Thread(UpdateDRO);
                this.DROThreadAborting = false;
                DROThread.Start();
            }
        }

        public void AbortDROThread()
        {
            if ((this.DROThread != null) && (this.DROThread.IsAlive))
            {
                // DROThreadAborting is set before Abort is called, so the running UpdateDRO can
                // see the flag.
                this.DROThreadAborting = true;
                DROThread.Abort();
                // wait for thread to be done
                Thread.Sleep(10);
                // wait for thread to be Dead
                while (DROThread.IsAlive)
                {
                    // Polls every 10 ms until the thread has ended, so the reference is cleared
                    // only after the thread has stopped.
                    Thread.Sleep(10);
                }
                this.DROThread = null;
            }
        }
        #endregion
    }
}
