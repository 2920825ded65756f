using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PMACStat
{
    public partial class Form1 : Form
    {
        // This file continues with method InitializeComponent
        private void InitializeComponentPart5()
        {

            //
            // LbLedSpinStop
            // 
            this.lbLedSpinStop.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedSpinStop.LabelTop = "";
            this.lbLedSpinStop.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedSpinStop.LedColorOn = System.Drawing.Color.Red;
            this.lbLedSpinStop.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedSpinStop.Location = new System.Drawing.Point(23, 65);
            this.lbLedSpinStop.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedSpinStop.Name = "lbLedSpinStop";
            this.lbLedSpinStop.Renderer = null;
            this.lbLedSpinStop.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedSpinStop.Size = new System.Drawing.Size(16, 16);
            this.lbLedSpinStop.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedSpinStop.TabIndex = 25;
            //
            // butSpinFwd
            // 
            this.butSpinFwd.Location = new System.Drawing.Point(43, 29);
            this.butSpinFwd.Name = "butSpinFwd";
            this.butSpinFwd.Size = new System.Drawing.Size(50, 23);
            this.butSpinFwd.TabIndex = 17;
            this.butSpinFwd.Text = "Fwd";
            this.butSpinFwd.UseVisualStyleBackColor = true;
            this.butSpinFwd.Click += new System.EventHandler(this.butSpinFwd_Click);
            // 
            // lbLedSpinFwd
            // 
            this.lbLedSpinFwd.BackColor = System.Drawing.Color.Transparent;
            this.lbLedSpinFwd.BlinkInterval = 500;
            this.lbLedSpinFwd.LabelBottom = "";
            this.lbLedSpinFwd.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedSpinFwd.LabelTop = "";
            this.lbLedSpinFwd.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedSpinFwd.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLedSpinFwd.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedSpinFwd.Location = new System.Drawing.Point(23, 33);
            this.lbLedSpinFwd.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedSpinFwd.Name = "lbLedSpinFwd";
            this.lbLedSpinFwd.Renderer = null;
            this.lbLedSpinFwd.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedSpinFwd.Size = new System.Drawing.Size(16, 16);
            this.lbLedSpinFwd.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedSpinFwd.TabIndex = 21;
            // 
            // butSpinRev
            // 
            this.butSpinRev.Location = new System.Drawing.Point(43, 93);
            this.butSpinRev.Name = "butSpinRev";
            this.butSpinRev.Size = new System.Drawing.Size(50, 23);
            this.butSpinRev.TabIndex = 19;
            this.butSpinRev.Text = "Rev";
            this.butSpinRev.UseVisualStyleBackColor = true;
            this.butSpinRev.Click += new System.EventHandler(this.butSpinRev_Click);
            // 
            // tbSpinSpeed
            // 
            this.tbSpinSpeed.Location = new System.Drawing.Point(142, 49);
            this.tbSpinSpeed.Name = "tbSpinSpeed";
            this.tbSpinSpeed.Size = new System.Drawing.Size(42, 20);
            this.tbSpinSpeed.TabIndex = 26;
            this.tbSpinSpeed.Text = "0";
            this.tbSpinSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpinSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSpinSpeed_KeyDown);
            this.tbSpinSpeed.Leave += new System.EventHandler(this.tbSpinSpeed_Leave);
            this.tbSpinSpeed.Enter += new System.EventHandler(this.tbSpinSpeed_Enter);
            // 
            // tabJogHome
            // 
            this.tabJogHome.Controls.Add(this.groupBox36);
            this.tabJogHome.Controls.Add(this.groupBox29);
            this.tabJogHome.Controls.Add(this.butReleaseTool);
            this.tabJogHome.Controls.Add(this.groupBox17);
            this.tabJogHome.Controls.Add(this.groupBox16);
            this.tabJogHome.Controls.Add(this.lCounter2);
            this.tabJogHome.Controls.Add(this.lCounter1);
            this.tabJogHome.Location = new System.Drawing.Point(4, 22);
            this.tabJogHome.Name = "tabJogHome";
            this.tabJogHome.Size = new System.Drawing.Size(777, 381);
            this.tabJogHome.TabIndex = 5;
            this.tabJogHome.Text = "Jog/Home";
            this.tabJogHome.ToolTipText = "Jog/Home controls";
            this.tabJogHome.UseVisualStyleBackColor = true;
            this.tabJogHome.Leave += new System.EventHandler(this.tabJogHome_Leave);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.cbCaptureFlagS);
            this.groupBox36.Controls.Add(this.cbCaptureFlag4);
            this.groupBox36.Controls.Add(this.cbCaptureFlagZ);
            this.groupBox36.Controls.Add(this.cbCaptureFlagY);
            this.groupBox36.Controls.Add(this.cbCaptureFlagX);
            this.groupBox36.Location = new System.Drawing.Point(672, 236);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(97, 135);
            this.groupBox36.TabIndex = 76;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Index Flags";
            // 
            // cbCaptureFlagS
            // 
            this.cbCaptureFlagS.AutoSize = true;
            this.cbCaptureFlagS.Location = new System.Drawing.Point(21, 99);
            this.cbCaptureFlagS.Name = "cbCaptureFlagS";
            this.cbCaptureFlagS.Size = new System.Drawing.Size(61, 17);
            this.cbCaptureFlagS.TabIndex = 75;
            this.cbCaptureFlagS.Text = "Spindle";
            this.cbCaptureFlagS.UseVisualStyleBackColor = true;
            this.cbCaptureFlagS.CheckedChanged += new System.EventHandler(this.cbCaptureFlag_CheckedChanged);
            // 
            // cbCaptureFlag4
            // 
            this.cbCaptureFlag4.AutoSize = true;
            this.cbCaptureFlag4.Location = new System.Drawing.Point(21, 81);
            this.cbCaptureFlag4.Name = "cbCaptureFlag4";
            this.cbCaptureFlag4.Size = new System.Drawing.Size(63, 17);
            this.cbCaptureFlag4.TabIndex = 74;
            this.cbCaptureFlag4.Text = "4th Axis";
            this.cbCaptureFlag4.UseVisualStyleBackColor = true;
            this.cbCaptureFlag4.CheckedChanged += new System.EventHandler(this.cbCaptureFlag_CheckedChanged);
            // 
            // cbCaptureFlagZ
            // 
            this.cbCaptureFlagZ.AutoSize = true;
            this.cbCaptureFlagZ.Location = new System.Drawing.Point(21, 63);
            this.cbCaptureFlagZ.Name = "cbCaptureFlagZ";
            this.cbCaptureFlagZ.Size = new System.Drawing.Size(55, 17);
            this.cbCaptureFlagZ.TabIndex = 73;
            this.cbCaptureFlagZ.Text = "Z Axis";
            this.cbCaptureFlagZ.UseVisualStyleBackColor = true;
            this.cbCaptureFlagZ.CheckedChanged += new System.EventHandler(this.cbCaptureFlag_CheckedChanged);
            // 
            // cbCaptureFlagY
            // 
            this.cbCaptureFlagY.AutoSize = true;
            this.cbCaptureFlagY.Location = new System.Drawing.Point(21, 45);
            this.cbCaptureFlagY.Name = "cbCaptureFlagY";
            this.cbCaptureFlagY.Size = new System.Drawing.Size(55, 17);
            this.cbCaptureFlagY.TabIndex = 72;
            this.cbCaptureFlagY.Text = "Y Axis";
            this.cbCaptureFlagY.UseVisualStyleBackColor = true;
            this.cbCaptureFlagY.CheckedChanged += new System.EventHandler(this.cbCaptureFlag_CheckedChanged);
            // 
            // cbCaptureFlagX
            // 
            this.cbCaptureFlagX.AutoSize = true;
            this.cbCaptureFlagX.Location = new System.Drawing.Point(21, 27);
            this.cbCaptureFlagX.Name = "cbCaptureFlagX";
            this.cbCaptureFlagX.Size = new System.Drawing.Size(55, 17);
            this.cbCaptureFlagX.TabIndex = 71;
            this.cbCaptureFlagX.Text = "X Axis";
            this.cbCaptureFlagX.UseVisualStyleBackColor = true;
            this.cbCaptureFlagX.CheckedChanged += new System.EventHandler(this.cbCaptureFlag_CheckedChanged);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.butZUCPos);
            this.groupBox29.Controls.Add(this.butZTCPos);
            this.groupBox29.Controls.Add(this.butMoveOut);
            this.groupBox29.Controls.Add(this.butMoveIn);
            this.groupBox29.Controls.Add(this.butDoTC);
            this.groupBox29.Controls.Add(this.butTCRotCCW);
            this.groupBox29.Controls.Add(this.butTCRotCW);
            this.groupBox29.Controls.Add(this.butGoTo);
            this.groupBox29.Controls.Add(this.cbTCNum);
            this.groupBox29.Location = new System.Drawing.Point(8, 236);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(342, 135);
            this.groupBox29.TabIndex = 70;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Tool Changer";
            // 
            // butZUCPos
            // 
            this.butZUCPos.Location = new System.Drawing.Point(215, 75);
            this.butZUCPos.Name = "butZUCPos";
            this.butZUCPos.Size = new System.Drawing.Size(90, 23);
            this.butZUCPos.TabIndex = 33;
            this.butZUCPos.Text = "Z Unclamped";
            this.ToolTip1.SetToolTip(this.butZUCPos, "Move Z axis to unclamped position");
            this.butZUCPos.UseVisualStyleBackColor = true;
            this.butZUCPos.Click += new System.EventHandler(this.butZUCPos_Click);
            // 
            // butZTCPos
            // 
            this.butZTCPos.Location = new System.Drawing.Point(215, 103);
            this.butZTCPos.Name = "butZTCPos";
            this.butZTCPos.Size = new System.Drawing.Size(90, 23);
            this.butZTCPos.TabIndex = 32;
            this.butZTCPos.Text = "Z Tool Change";
            this.ToolTip1.SetToolTip(this.butZTCPos, "Move Z axis to tool change position");
            this.butZTCPos.UseVisualStyleBackColor = true;
            this.butZTCPos.Click += new System.EventHandler(this.butZTCPos_Click);
            // 
            // butMoveOut
            // 
            this.butMoveOut.Location = new System.Drawing.Point(215, 47);
            this.butMoveOut.Name = "butMoveOut";
            this.butMoveOut.Size = new System.Drawing.Size(90, 23);
            this.butMoveOut.TabIndex = 31;
            this.butMoveOut.Text = "Move Out";
            this.ToolTip1.SetToolTip(this.butMoveOut, "Move tool changer out away from spindle");
            this.butMoveOut.UseVisualStyleBackColor = true;
            this.butMoveOut.Click += new System.EventHandler(this.butMoveOut_Click);
            // 
            // butMoveIn
            // 
            this.butMoveIn.Location = new System.Drawing.Point(215, 19);
            this.butMoveIn.Name = "butMoveIn";
            this.butMoveIn.Size = new System.Drawing.Size(90, 23);
            this.butMoveIn.TabIndex = 30;
            this.butMoveIn.Text = "Move In";
            this.ToolTip1.SetToolTip(this.butMoveIn, "Move tool changer in to spindle");
            this.butMoveIn.UseVisualStyleBackColor = true;
            this.butMoveIn.Click += new System.EventHandler(this.butMoveIn_Click);
            // 
            // butDoTC
            // 
            this.butDoTC.Location = new System.Drawing.Point(37, 30);
            this.butDoTC.Name = "butDoTC";
            this.butDoTC.Size = new System.Drawing.Size(89, 23);
            this.butDoTC.TabIndex = 29;
            this.butDoTC.Text = "Tool Change";
            this.ToolTip1.SetToolTip(this.butDoTC, "Do a complete tool change to selected position");
            this.butDoTC.UseVisualStyleBackColor = true;
            this.butDoTC.Click += new System.EventHandler(this.butDoTC_Click);
            // 
            // butTCRotCCW
            // 
            this.butTCRotCCW.Location = new System.Drawing.Point(105, 94);
            this.butTCRotCCW.Name = "butTCRotCCW";
            this.butTCRotCCW.Size = new System.Drawing.Size(71, 23);
            this.butTCRotCCW.TabIndex = 15;
            this.butTCRotCCW.Text = "CCW";
            this.ToolTip1.SetToolTip(this.butTCRotCCW, "Rotate carousel counter-clockwise");
            this.butTCRotCCW.UseVisualStyleBackColor = true;
            this.butTCRotCCW.Click += new System.EventHandler(this.butTCRotCCW_Click);
            // 
            // butTCRotCW
            // 
            this.butTCRotCW.Location = new System.Drawing.Point(28, 94);
            this.butTCRotCW.Name = "butTCRotCW";
            this.butTCRotCW.Size = new System.Drawing.Size(71, 23);
            this.butTCRotCW.TabIndex = 14;
            this.butTCRotCW.Text = "CW";
            this.ToolTip1.SetToolTip(this.butTCRotCW, "Rotate carousel clockwise");
            this.butTCRotCW.UseVisualStyleBackColor = true;
            this.butTCRotCW.Click += new System.EventHandler(this.butTCRotCW_Click);
            // 
            // butGoTo
            // 
            this.butGoTo.Location = new System.Drawing.Point(37, 59);
            this.butGoTo.Name = "butGoTo";
            this.butGoTo.Size = new System.Drawing.Size(89, 23);
            this.butGoTo.TabIndex = 13;
            this.butGoTo.Text = "Rotate To";
            this.ToolTip1.SetToolTip(this.butGoTo, "Rotate to tool number position selected");
            this.butGoTo.UseVisualStyleBackColor = true;
            this.butGoTo.Click += new System.EventHandler(this.butGoTo_Click);
            // 
            // cbTCNum
            // 
            this.cbTCNum.FormattingEnabled = true;
            this.cbTCNum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbTCNum.Location = new System.Drawing.Point(132, 45);
            this.cbTCNum.Name = "cbTCNum";
            this.cbTCNum.Size = new System.Drawing.Size(37, 21);
            this.cbTCNum.TabIndex = 12;
            this.ToolTip1.SetToolTip(this.cbTCNum, "Select tool number");
            // 
            // butReleaseTool
            // 
            this.butReleaseTool.Location = new System.Drawing.Point(501, 684);
            this.butReleaseTool.Name = "butReleaseTool";
            this.butReleaseTool.Size = new System.Drawing.Size(121, 23);
            this.butReleaseTool.TabIndex = 28;
            this.butReleaseTool.Text = "Release Tool";
            this.butReleaseTool.UseVisualStyleBackColor = true;
            this.butReleaseTool.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.cbExclude4thAxis);
            this.groupBox17.Controls.Add(this.butHomeA);
            this.groupBox17.Controls.Add(this.butHomeEHW);
            this.groupBox17.Controls.Add(this.butHomeZ);
            this.groupBox17.Controls.Add(this.butHomeY);
            this.groupBox17.Controls.Add(this.butHomeX);
            this.groupBox17.Controls.Add(this.butHomeAll);
            this.groupBox17.Controls.Add(this.butHomeTC);
            this.groupBox17.Location = new System.Drawing.Point(520, 11);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(249, 219);
            this.groupBox17.TabIndex = 11;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Homing";
            // 
            // cbExclude4thAxis
            // 
            this.cbExclude4thAxis.AutoSize = true;
            this.cbExclude4thAxis.Location = new System.Drawing.Point(71, 56);
            this.cbExclude4thAxis.Name = "cbExclude4thAxis";
            this.cbExclude4thAxis.Size = new System.Drawing.Size(104, 17);
            this.cbExclude4thAxis.TabIndex = 13;
            this.cbExclude4thAxis.Text = "Exclude 4th Axis";
            this.cbExclude4thAxis.UseVisualStyleBackColor = true;
            // 
            // butHomeA
            // 
            this.butHomeA.Location = new System.Drawing.Point(131, 160);
            this.butHomeA.Name = "butHomeA";
            this.butHomeA.Size = new System.Drawing.Size(82, 23);
            this.butHomeA.TabIndex = 12;
            this.butHomeA.Text = "4th Axis";
            this.butHomeA.UseVisualStyleBackColor = true;
            this.butHomeA.Click += new System.EventHandler(this.butHomeA_Click);
            // 
            // butHomeEHW
            // 
            this.butHomeEHW.Location = new System.Drawing.Point(131, 131);
            this.butHomeEHW.Name = "butHomeEHW";
            this.butHomeEHW.Size = new System.Drawing.Size(82, 23);
            this.butHomeEHW.TabIndex = 11;
            this.butHomeEHW.Text = "Handwheel";
            this.butHomeEHW.UseVisualStyleBackColor = true;
            this.butHomeEHW.Click += new System.EventHandler(this.butHomeEHW_Click);
            // 
            // butHomeZ
            // 
            this.butHomeZ.Location = new System.Drawing.Point(35, 159);
            this.butHomeZ.Name = "butHomeZ";
            this.butHomeZ.Size = new System.Drawing.Size(82, 23);
            this.butHomeZ.TabIndex = 9;
            this.butHomeZ.Text = "Z Axis";
            this.butHomeZ.UseVisualStyleBackColor = true;
            this.butHomeZ.Click += new System.EventHandler(this.butHomeZ_Click);
            // 
            // butHomeY
            // 
            this.butHomeY.Location = new System.Drawing.Point(35, 131);
            this.butHomeY.Name = "butHomeY";
            this.butHomeY.Size = new System.Drawing.Size(82, 23);
            this.butHomeY.TabIndex = 8;
            this.butHomeY.Text = "Y Axis";
            this.butHomeY.UseVisualStyleBackColor = true;
            this.butHomeY.Click += new System.EventHandler(this.butHomeY_Click);
            // 
            // butHomeX
            // 
            this.butHomeX.Location = new System.Drawing.Point(35, 103);
            this.butHomeX.Name = "butHomeX";
            this.butHomeX.Size = new System.Drawing.Size(82, 23);
            this.butHomeX.TabIndex = 7;
            this.butHomeX.Text = "X Axis";
            this.butHomeX.UseVisualStyleBackColor = true;
            this.butHomeX.Click += new System.EventHandler(this.butHomeX_Click);
            // 
            // butHomeAll
            // 
            this.butHomeAll.Location = new System.Drawing.Point(67, 27);
            this.butHomeAll.Name = "butHomeAll";
            this.butHomeAll.Size = new System.Drawing.Size(107, 23);
            this.butHomeAll.TabIndex = 6;
            this.butHomeAll.Text = "All Axes";
            this.butHomeAll.UseVisualStyleBackColor = true;
            this.butHomeAll.Click += new System.EventHandler(this.butHomeAll_Click);
            // 
            // butHomeTC
            // 
            this.butHomeTC.Location = new System.Drawing.Point(131, 103);
            this.butHomeTC.Name = "butHomeTC";
            this.butHomeTC.Size = new System.Drawing.Size(82, 23);
            this.butHomeTC.TabIndex = 10;
            this.butHomeTC.Text = "Tool Changer";
            this.butHomeTC.UseVisualStyleBackColor = true;
            this.butHomeTC.Click += new System.EventHandler(this.butHomeTC_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.butSetSoftLimits);
            this.groupBox16.Controls.Add(this.cbJogIncrement);
            this.groupBox16.Controls.Add(this.tbJogIncrement);
            this.groupBox16.Controls.Add(this.tbJogLocation);
            this.groupBox16.Controls.Add(this.butJogStop);
            this.groupBox16.Controls.Add(this.butJogPlus);
            this.groupBox16.Controls.Add(this.butJogMinus);
            this.groupBox16.Controls.Add(this.butJogLocation);
            this.groupBox16.Controls.Add(this.groupBox18);
            this.groupBox16.Controls.Add(this.butHWJogEnable);
            this.groupBox16.Controls.Add(this.groupBox15);
            this.groupBox16.Location = new System.Drawing.Point(8, 11);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(490, 219);
            this.groupBox16.TabIndex = 10;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Jogging";
            // 
            // butSetSoftLimits
            // 
            this.butSetSoftLimits.Location = new System.Drawing.Point(307, 182);
            this.butSetSoftLimits.Name = "butSetSoftLimits";
            this.butSetSoftLimits.Size = new System.Drawing.Size(126, 23);
            this.butSetSoftLimits.TabIndex = 34;
            this.butSetSoftLimits.Text = "Turn Soft Limits";
            this.ToolTip1.SetToolTip(this.butSetSoftLimits, "Move tool changer in to spindle");
            this.butSetSoftLimits.UseVisualStyleBackColor = true;
            this.butSetSoftLimits.Click += new System.EventHandler(this.butSetSoftLimits_Click);
            // 
            // cbJogIncrement
            // 
            this.cbJogIncrement.AutoSize = true;
            this.cbJogIncrement.Location = new System.Drawing.Point(275, 141);
            this.cbJogIncrement.Name = "cbJogIncrement";
            this.cbJogIncrement.Size = new System.Drawing.Size(81, 17);
            this.cbJogIncrement.TabIndex = 13;
            this.cbJogIncrement.Text = "Incremental";
            this.cbJogIncrement.UseVisualStyleBackColor = true;
            this.cbJogIncrement.CheckedChanged += new System.EventHandler(this.cbJogIncrement_CheckedChanged);
            // 
            // tbJogIncrement
            // 
            this.tbJogIncrement.Location = new System.Drawing.Point(359, 139);
            this.tbJogIncrement.Name = "tbJogIncrement";
            this.tbJogIncrement.Size = new System.Drawing.Size(100, 20);
            this.tbJogIncrement.TabIndex = 12;
            // 
            // tbJogLocation
            // 
            this.tbJogLocation.Location = new System.Drawing.Point(319, 56);
            this.tbJogLocation.Name = "tbJogLocation";
            this.tbJogLocation.Size = new System.Drawing.Size(100, 20);
            this.tbJogLocation.TabIndex = 11;
            // 
            // butJogStop
            // 
            this.butJogStop.Location = new System.Drawing.Point(338, 103);
            this.butJogStop.Name = "butJogStop";
            this.butJogStop.Size = new System.Drawing.Size(56, 23);
            this.butJogStop.TabIndex = 10;
            this.butJogStop.Text = "Stop";
            this.butJogStop.UseVisualStyleBackColor = true;
            this.butJogStop.Click += new System.EventHandler(this.butJogStop_Click);
            // 
            // butJogPlus
            // 
            this.butJogPlus.Location = new System.Drawing.Point(403, 103);
            this.butJogPlus.Name = "butJogPlus";
            this.butJogPlus.Size = new System.Drawing.Size(56, 23);
            this.butJogPlus.TabIndex = 9;
            this.butJogPlus.Text = "Plus";
            this.butJogPlus.UseVisualStyleBackColor = true;
            this.butJogPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butJogPlus_MouseDown);
            this.butJogPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butJogPlus_MouseUp);
            // 
            // butJogMinus
            // 
            this.butJogMinus.Location = new System.Drawing.Point(274, 103);
            this.butJogMinus.Name = "butJogMinus";
            this.butJogMinus.Size = new System.Drawing.Size(56, 23);
            this.butJogMinus.TabIndex = 8;
            this.butJogMinus.Text = "Minus";
            this.butJogMinus.UseVisualStyleBackColor = true;
            this.butJogMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butJogMinus_MouseDown);
            this.butJogMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butJogMinus_MouseUp);
            // 
            // butJogLocation
            // 
            this.butJogLocation.Location = new System.Drawing.Point(274, 27);
            this.butJogLocation.Name = "butJogLocation";
            this.butJogLocation.Size = new System.Drawing.Size(185, 23);
            this.butJogLocation.TabIndex = 7;
            this.butJogLocation.Text = "Jog To Location";
            this.butJogLocation.UseVisualStyleBackColor = true;
            this.butJogLocation.Click += new System.EventHandler(this.butJogLocation_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lbLed4thHome);
            this.groupBox18.Controls.Add(this.rbAAxis);
            this.groupBox18.Controls.Add(this.lbLedZPosOT);
            this.groupBox18.Controls.Add(this.lbLedZNegOT);
            this.groupBox18.Controls.Add(this.lbLedYPosOT);
            this.groupBox18.Controls.Add(this.lbLedYNegOT);
            this.groupBox18.Controls.Add(this.lbLedXPosOT);
            this.groupBox18.Controls.Add(this.lbLedXNegOT);
            this.groupBox18.Controls.Add(this.rbZAxis);
            this.groupBox18.Controls.Add(this.rbYAxis);
            this.groupBox18.Controls.Add(this.rbXAxis);
            this.groupBox18.Location = new System.Drawing.Point(149, 65);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(93, 140);
            this.groupBox18.TabIndex = 6;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Axis";
            // 
            // lbLed4thHome
            // 
            this.lbLed4thHome.BackColor = System.Drawing.Color.Transparent;
            this.lbLed4thHome.BlinkInterval = 500;
            this.lbLed4thHome.LabelBottom = "";
            this.lbLed4thHome.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLed4thHome.LabelTop = "";
            this.lbLed4thHome.LedColorOff = System.Drawing.Color.Empty;
            this.lbLed4thHome.LedColorOn = System.Drawing.Color.Red;
            this.lbLed4thHome.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed4thHome.Location = new System.Drawing.Point(11, 104);
            this.lbLed4thHome.Margin = new System.Windows.Forms.Padding(0);
            this.lbLed4thHome.Name = "lbLed4thHome";
            this.lbLed4thHome.Renderer = null;
            this.lbLed4thHome.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed4thHome.Size = new System.Drawing.Size(16, 16);
            this.lbLed4thHome.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed4thHome.TabIndex = 22;
            // 
            // rbAAxis
            // 
            this.rbAAxis.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAAxis.AutoCheck = false;
            this.rbAAxis.AutoSize = true;
            this.rbAAxis.BackColor = System.Drawing.Color.OldLace;
            this.rbAAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbAAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAAxis.Location = new System.Drawing.Point(33, 102);
            this.rbAAxis.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbAAxis.Name = "rbAAxis";
            this.rbAAxis.Size = new System.Drawing.Size(34, 22);
            this.rbAAxis.TabIndex = 21;
            this.rbAAxis.Text = "4th";
            this.rbAAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAAxis.UseVisualStyleBackColor = false;
            this.rbAAxis.Click += new System.EventHandler(this.rbAAxis_Click);
            // 
            // lbLedZPosOT
            // 
            this.lbLedZPosOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedZPosOT.BlinkInterval = 500;
            this.lbLedZPosOT.LabelBottom = "";
            this.lbLedZPosOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedZPosOT.LabelTop = "";
            this.lbLedZPosOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedZPosOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedZPosOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedZPosOT.Location = new System.Drawing.Point(66, 78);
            this.lbLedZPosOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedZPosOT.Name = "lbLedZPosOT";
            this.lbLedZPosOT.Renderer = null;
            this.lbLedZPosOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedZPosOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedZPosOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedZPosOT.TabIndex = 20;
            // 
            // lbLedZNegOT
            // 
            this.lbLedZNegOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedZNegOT.BlinkInterval = 500;
            this.lbLedZNegOT.LabelBottom = "";
            this.lbLedZNegOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedZNegOT.LabelTop = "";
            this.lbLedZNegOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedZNegOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedZNegOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedZNegOT.Location = new System.Drawing.Point(11, 78);
            this.lbLedZNegOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedZNegOT.Name = "lbLedZNegOT";
            this.lbLedZNegOT.Renderer = null;
            this.lbLedZNegOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedZNegOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedZNegOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedZNegOT.TabIndex = 19;
            // 
            // lbLedYPosOT
            // 
            this.lbLedYPosOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedYPosOT.BlinkInterval = 500;
            this.lbLedYPosOT.LabelBottom = "";
            this.lbLedYPosOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedYPosOT.LabelTop = "";
            this.lbLedYPosOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedYPosOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedYPosOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedYPosOT.Location = new System.Drawing.Point(66, 52);
            this.lbLedYPosOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedYPosOT.Name = "lbLedYPosOT";
            this.lbLedYPosOT.Renderer = null;
            this.lbLedYPosOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedYPosOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedYPosOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedYPosOT.TabIndex = 18;
            // 
            // lbLedYNegOT
            // 
            this.lbLedYNegOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedYNegOT.BlinkInterval = 500;
            this.lbLedYNegOT.LabelBottom = "";
            this.lbLedYNegOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedYNegOT.LabelTop = "";
            this.lbLedYNegOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedYNegOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedYNegOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedYNegOT.Location = new System.Drawing.Point(11, 52);
            this.lbLedYNegOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedYNegOT.Name = "lbLedYNegOT";
            this.lbLedYNegOT.Renderer = null;
            this.lbLedYNegOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedYNegOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedYNegOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedYNegOT.TabIndex = 17;
            // 
            // lbLedXPosOT
            // 
            this.lbLedXPosOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedXPosOT.BlinkInterval = 500;
            this.lbLedXPosOT.LabelBottom = "";
            this.lbLedXPosOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedXPosOT.LabelTop = "";
            this.lbLedXPosOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedXPosOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedXPosOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedXPosOT.Location = new System.Drawing.Point(66, 25);
            this.lbLedXPosOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedXPosOT.Name = "lbLedXPosOT";
            this.lbLedXPosOT.Renderer = null;
            this.lbLedXPosOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedXPosOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedXPosOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedXPosOT.TabIndex = 16;
            // 
            // lbLedXNegOT
            // 
            this.lbLedXNegOT.BackColor = System.Drawing.Color.Transparent;
            this.lbLedXNegOT.BlinkInterval = 500;
            this.lbLedXNegOT.LabelBottom = "";
            this.lbLedXNegOT.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Right;
            this.lbLedXNegOT.LabelTop = "";
            this.lbLedXNegOT.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedXNegOT.LedColorOn = System.Drawing.Color.Red;
            this.lbLedXNegOT.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedXNegOT.Location = new System.Drawing.Point(11, 25);
            this.lbLedXNegOT.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedXNegOT.Name = "lbLedXNegOT";
            this.lbLedXNegOT.Renderer = null;
            this.lbLedXNegOT.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLedXNegOT.Size = new System.Drawing.Size(16, 16);
            this.lbLedXNegOT.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedXNegOT.TabIndex = 15;
            // 
            // rbZAxis
            // 
            this.rbZAxis.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbZAxis.AutoCheck = false;
            this.rbZAxis.AutoSize = true;
            this.rbZAxis.BackColor = System.Drawing.Color.OldLace;
            this.rbZAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbZAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbZAxis.Location = new System.Drawing.Point(33, 76);
            this.rbZAxis.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbZAxis.Name = "rbZAxis";
            this.rbZAxis.Size = new System.Drawing.Size(26, 22);
            this.rbZAxis.TabIndex = 2;
            this.rbZAxis.Text = "Z";
            this.rbZAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbZAxis.UseVisualStyleBackColor = false;
            this.rbZAxis.Click += new System.EventHandler(this.rbZAxis_Click);
            // 
            // rbYAxis
            // 
            this.rbYAxis.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbYAxis.AutoCheck = false;
            this.rbYAxis.AutoSize = true;
            this.rbYAxis.BackColor = System.Drawing.Color.OldLace;
            this.rbYAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbYAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbYAxis.Location = new System.Drawing.Point(33, 50);
            this.rbYAxis.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbYAxis.Name = "rbYAxis";
            this.rbYAxis.Size = new System.Drawing.Size(26, 22);
            this.rbYAxis.TabIndex = 1;
            this.rbYAxis.Text = "Y";
            this.rbYAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbYAxis.UseVisualStyleBackColor = false;
            this.rbYAxis.Click += new System.EventHandler(this.rbYAxis_Click);
            // 
            // rbXAxis
            // 
            this.rbXAxis.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbXAxis.AutoCheck = false;
            this.rbXAxis.AutoSize = true;
            this.rbXAxis.BackColor = System.Drawing.Color.OldLace;
            this.rbXAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbXAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbXAxis.Location = new System.Drawing.Point(33, 20);
            this.rbXAxis.Name = "rbXAxis";
            this.rbXAxis.Size = new System.Drawing.Size(26, 25);
            this.rbXAxis.TabIndex = 0;
            this.rbXAxis.Text = "X";
            this.rbXAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbXAxis.UseVisualStyleBackColor = false;
            this.rbXAxis.Click += new System.EventHandler(this.rbXAxis_Click);
            // 
            // butHWJogEnable
            // 
            this.butHWJogEnable.Location = new System.Drawing.Point(38, 27);
            this.butHWJogEnable.Name = "butHWJogEnable";
            this.butHWJogEnable.Size = new System.Drawing.Size(135, 23);
            this.butHWJogEnable.TabIndex = 5;
            this.butHWJogEnable.UseVisualStyleBackColor = true;
            this.butHWJogEnable.Click += new System.EventHandler(this.butHWJogEnable_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rbJogX1);
            this.groupBox15.Controls.Add(this.rbJogX10);
            this.groupBox15.Controls.Add(this.rbJogX100);
            this.groupBox15.Controls.Add(this.rbJogFast);
            this.groupBox15.Location = new System.Drawing.Point(23, 65);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(111, 140);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Jog Step";
            // 
            // rbJogX1
            // 
            this.rbJogX1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbJogX1.AutoCheck = false;
            this.rbJogX1.AutoSize = true;
            this.rbJogX1.BackColor = System.Drawing.Color.OldLace;
            this.rbJogX1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbJogX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbJogX1.Location = new System.Drawing.Point(15, 104);
            this.rbJogX1.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbJogX1.MinimumSize = new System.Drawing.Size(82, 0);
            this.rbJogX1.Name = "rbJogX1";
            this.rbJogX1.Size = new System.Drawing.Size(82, 22);
            this.rbJogX1.TabIndex = 3;
            this.rbJogX1.Text = "0.0001";
            this.rbJogX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbJogX1.UseVisualStyleBackColor = false;
            this.rbJogX1.Click += new System.EventHandler(this.rbJogX1_Click);
            // 
            // rbJogX10
            // 
            this.rbJogX10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbJogX10.AutoCheck = false;
            this.rbJogX10.AutoSize = true;
            this.rbJogX10.BackColor = System.Drawing.Color.OldLace;
            this.rbJogX10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbJogX10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbJogX10.Location = new System.Drawing.Point(15, 76);
            this.rbJogX10.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbJogX10.MinimumSize = new System.Drawing.Size(82, 0);
            this.rbJogX10.Name = "rbJogX10";
            this.rbJogX10.Size = new System.Drawing.Size(82, 22);
            this.rbJogX10.TabIndex = 2;
            this.rbJogX10.Text = "0.0010";
            this.rbJogX10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbJogX10.UseVisualStyleBackColor = false;
            this.rbJogX10.Click += new System.EventHandler(this.rbJogX10_Click);
            // 
            // rbJogX100
            // 
            this.rbJogX100.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbJogX100.AutoCheck = false;
            this.rbJogX100.AutoSize = true;
            this.rbJogX100.BackColor = System.Drawing.Color.OldLace;
            this.rbJogX100.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbJogX100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbJogX100.Location = new System.Drawing.Point(15, 48);
            this.rbJogX100.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbJogX100.MinimumSize = new System.Drawing.Size(82, 0);
            this.rbJogX100.Name = "rbJogX100";
            this.rbJogX100.Size = new System.Drawing.Size(82, 22);
            this.rbJogX100.TabIndex = 1;
            this.rbJogX100.Text = "0.0100";
            this.rbJogX100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbJogX100.UseVisualStyleBackColor = false;
            this.rbJogX100.Click += new System.EventHandler(this.rbJogX100_Click);
            // 
            // rbJogFast
            // 
            this.rbJogFast.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbJogFast.AutoCheck = false;
            this.rbJogFast.AutoSize = true;
            this.rbJogFast.BackColor = System.Drawing.Color.OldLace;
            this.rbJogFast.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rbJogFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbJogFast.Location = new System.Drawing.Point(15, 20);
            this.rbJogFast.MaximumSize = new System.Drawing.Size(82, 22);
            this.rbJogFast.MinimumSize = new System.Drawing.Size(82, 0);
            this.rbJogFast.Name = "rbJogFast";
            this.rbJogFast.Size = new System.Drawing.Size(82, 22);
            this.rbJogFast.TabIndex = 0;
            this.rbJogFast.Text = "Fast";
            this.rbJogFast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbJogFast.UseVisualStyleBackColor = false;
            this.rbJogFast.Click += new System.EventHandler(this.rbJogFast_Click);
            // 
            // lCounter2
            // 
            this.lCounter2.BackColor = System.Drawing.Color.Teal;
            this.lCounter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCounter2.ForeColor = System.Drawing.Color.White;
            this.lCounter2.Location = new System.Drawing.Point(464, 657);
            this.lCounter2.Name = "lCounter2";
            this.lCounter2.Size = new System.Drawing.Size(60, 13);
            this.lCounter2.TabIndex = 69;
            this.lCounter2.Text = "888";
            this.lCounter2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCounter2.Visible = false;
            // 
            // lCounter1
            // 
            this.lCounter1.BackColor = System.Drawing.Color.Teal;
            this.lCounter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCounter1.ForeColor = System.Drawing.Color.White;
            this.lCounter1.Location = new System.Drawing.Point(464, 676);
            this.lCounter1.Name = "lCounter1";
            this.lCounter1.Size = new System.Drawing.Size(60, 13);
            this.lCounter1.TabIndex = 20;
            this.lCounter1.Text = "888";
            this.lCounter1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCounter1.Visible = false;
            // 
            // tabDiagnostics
            // 
            this.tabDiagnostics.Controls.Add(this.butCharTorque);
            this.tabDiagnostics.Controls.Add(this.cbContinuousCapture);
            this.tabDiagnostics.Controls.Add(this.butOptions);
            this.tabDiagnostics.Controls.Add(this.butImportData);
            this.tabDiagnostics.Controls.Add(this.butClearPlot);
            this.tabDiagnostics.Controls.Add(this.cbAutoGather);
            this.tabDiagnostics.Controls.Add(this.butGatherStop);
            this.tabDiagnostics.Controls.Add(this.butGatherStart);
            this.tabDiagnostics.Controls.Add(this.butPlot);
            this.tabDiagnostics.Controls.Add(this.butExportData);
            this.tabDiagnostics.Controls.Add(this.zg1);
            this.tabDiagnostics.Controls.Add(this.vsbDiagnostic);
            this.tabDiagnostics.Location = new System.Drawing.Point(4, 22);
            this.tabDiagnostics.Name = "tabDiagnostics";
            this.tabDiagnostics.Size = new System.Drawing.Size(777, 381);
            this.tabDiagnostics.TabIndex = 7;
            this.tabDiagnostics.Text = "Diagnostics";
            this.tabDiagnostics.UseVisualStyleBackColor = true;
            // 
            // butCharTorque
            // 
            this.butCharTorque.Location = new System.Drawing.Point(4, 154);
            this.butCharTorque.Name = "butCharTorque";
            this.butCharTorque.Size = new System.Drawing.Size(140, 23);
            this.butCharTorque.TabIndex = 352;
            this.butCharTorque.Text = "Characterize Torque";
            this.butCharTorque.UseVisualStyleBackColor = true;
            this.butCharTorque.Visible = false;
            this.butCharTorque.Click += new System.EventHandler(this.butCharTorque_Click);
            // 
            // cbContinuousCapture
            // 
            this.cbContinuousCapture.AutoSize = true;
            this.cbContinuousCapture.Location = new System.Drawing.Point(18, 81);
            this.cbContinuousCapture.Name = "cbContinuousCapture";
            this.cbContinuousCapture.Size = new System.Drawing.Size(119, 17);
            this.cbContinuousCapture.TabIndex = 351;
            this.cbContinuousCapture.Text = "Continuous Capture";
            this.ToolTip1.SetToolTip(this.cbContinuousCapture, "When checked, collection of data is captured continuously\r\nbetween GO button pres" +
        "ses. Unchecked, data is cleared\r\neach time GO button is pressed.");
            this.cbContinuousCapture.UseVisualStyleBackColor = true;
            this.cbContinuousCapture.CheckedChanged += new System.EventHandler(this.cbContinuousCapture_CheckedChanged);
            // 
            // butOptions
            // 
            this.butOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butOptions.Location = new System.Drawing.Point(4, 326);
            this.butOptions.Name = "butOptions";
            this.butOptions.Size = new System.Drawing.Size(70, 23);
            this.butOptions.TabIndex = 350;
            this.butOptions.Text = "Options";
            this.butOptions.UseVisualStyleBackColor = true;
            this.butOptions.Click += new System.EventHandler(this.butOptions_Click);
            // 
            // butImportData
            // 
            this.butImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butImportData.Location = new System.Drawing.Point(74, 355);
            this.butImportData.Name = "butImportData";
            this.butImportData.Size = new System.Drawing.Size(70, 23);
            this.butImportData.TabIndex = 348;
            this.butImportData.Text = "Import";
            this.butImportData.UseVisualStyleBackColor = true;
            this.butImportData.Click += new System.EventHandler(this.butImportData_Click);
            // 
            // butClearPlot
            // 
            this.butClearPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butClearPlot.Location = new System.Drawing.Point(74, 326);
            this.butClearPlot.Name = "butClearPlot";
            this.butClearPlot.Size = new System.Drawing.Size(70, 23);
            this.butClearPlot.TabIndex = 347;
            this.butClearPlot.Text = "Clear";
            this.butClearPlot.UseVisualStyleBackColor = true;
            this.butClearPlot.Click += new System.EventHandler(this.butClearPlot_Click);
            // 
            // cbAutoGather
            // 
            this.cbAutoGather.AutoSize = true;
            this.cbAutoGather.Checked = true;
            this.cbAutoGather.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoGather.Location = new System.Drawing.Point(39, 25);
            this.cbAutoGather.Name = "cbAutoGather";
            this.cbAutoGather.Size = new System.Drawing.Size(73, 17);
            this.cbAutoGather.TabIndex = 346;
            this.cbAutoGather.Text = "Automatic";
            this.ToolTip1.SetToolTip(this.cbAutoGather, "When checked, collection of data is automatically controlled\r\nby the Run mode flag" +
        " and the Stop/Continue flag.");
            this.cbAutoGather.UseVisualStyleBackColor = true;
            this.cbAutoGather.Click += new System.EventHandler(this.cbAutoGather_Click);
            // 
            // butGatherStop
            // 
            this.butGatherStop.Enabled = false;
            this.butGatherStop.Location = new System.Drawing.Point(74, 48);
            this.butGatherStop.Name = "butGatherStop";
            this.butGatherStop.Size = new System.Drawing.Size(70, 23);
            this.butGatherStop.TabIndex = 345;
            this.butGatherStop.Text = "Stop";
            this.butGatherStop.UseVisualStyleBackColor = true;
            this.butGatherStop.Click += new System.EventHandler(this.butGatherStop_Click);
            // 
            // butGatherStart
            // 
            this.butGatherStart.Enabled = false;
            this.butGatherStart.Location = new System.Drawing.Point(4, 48);
            this.butGatherStart.Name = "butGatherStart";
            this.butGatherStart.Size = new System.Drawing.Size(70, 23);
            this.butGatherStart.TabIndex = 344;
            this.butGatherStart.Text = "Start";
            this.butGatherStart.UseVisualStyleBackColor = true;
            this.butGatherStart.Click += new System.EventHandler(this.butGatherStart_Click);
            // 
            // butPlot
            // 
            this.butPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPlot.Location = new System.Drawing.Point(4, 297);
            this.butPlot.Name = "butPlot";
            this.butPlot.Size = new System.Drawing.Size(140, 23);
            this.butPlot.TabIndex = 343;
            this.butPlot.Text = "Plot";
            this.butPlot.UseVisualStyleBackColor = true;
            this.butPlot.Click += new System.EventHandler(this.butPlot_Click);
            // 
            // butExportData
            // 
            this.butExportData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butExportData.Location = new System.Drawing.Point(4, 355);
            this.butExportData.Name = "butExportData";
            this.butExportData.Size = new System.Drawing.Size(70, 23);
            this.butExportData.TabIndex = 342;
            this.butExportData.Text = "Export";
            this.butExportData.UseVisualStyleBackColor = true;
            this.butExportData.Click += new System.EventHandler(this.butExportData_Click);
            // 
            // zg1
            // 
            this.zg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zg1.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg1.Location = new System.Drawing.Point(147, 3);
            this.zg1.Name = "zg1";
            this.zg1.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(627, 375);
            this.zg1.TabIndex = 337;
            this.zg1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.zg1_PointValueEvent);
            this.zg1.Paint += new System.Windows.Forms.PaintEventHandler(this.zg1_Paint);
            this.zg1.MouseDownEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zg1_MouseDownEvent);
            this.zg1.MouseUpEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zg1_MouseUpEvent);
            this.zg1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zg1_MouseMoveEvent);
            this.zg1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zg1_ZoomEvent);
            // 
            // vsbDiagnostic
            // 
            this.vsbDiagnostic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vsbDiagnostic.Location = new System.Drawing.Point(147, 3);
            this.vsbDiagnostic.Maximum = 1000;
            this.vsbDiagnostic.Name = "vsbDiagnostic";
            this.vsbDiagnostic.Size = new System.Drawing.Size(16, 375);
            this.vsbDiagnostic.TabIndex = 349;
            this.vsbDiagnostic.Value = 1000;
            this.vsbDiagnostic.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(847, 354);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 348;
            this.label16.Text = "Z Axis Actual";
            this.label16.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(847, 315);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 347;
            this.label7.Text = "Spindle Actual";
            this.label7.Visible = false;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(844, 331);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(100, 20);
            this.textBox29.TabIndex = 343;
            this.textBox29.Visible = false;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(844, 370);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(100, 20);
            this.textBox30.TabIndex = 344;
            this.textBox30.Visible = false;
            // 
            // RBConnect
            // 
            this.RBConnect.AutoSize = true;
            this.RBConnect.Checked = true;
            this.RBConnect.Location = new System.Drawing.Point(20, 15);
            this.RBConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RBConnect.Name = "RBConnect";
            this.RBConnect.Size = new System.Drawing.Size(51, 17);
            this.RBConnect.TabIndex = 7;
            this.RBConnect.TabStop = true;
            this.RBConnect.Text = "Open";
            this.RBConnect.UseVisualStyleBackColor = true;
            this.RBConnect.Click += new System.EventHandler(this.RBConnect_Click);
            // 
            // RBClose
            // 
            this.RBClose.AutoSize = true;
            this.RBClose.Location = new System.Drawing.Point(20, 33);
            this.RBClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RBClose.Name = "RBClose";
            this.RBClose.Size = new System.Drawing.Size(51, 17);
            this.RBClose.TabIndex = 8;
            this.RBClose.Text = "Close";
            this.RBClose.UseVisualStyleBackColor = true;
            this.RBClose.Click += new System.EventHandler(this.RBClose_Click);
            // 
            // groupBoxConnect
            // 
            this.groupBoxConnect.Controls.Add(this.RBClose);
            this.groupBoxConnect.Controls.Add(this.RBConnect);
            this.groupBoxConnect.Location = new System.Drawing.Point(691, 99);
            this.groupBoxConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxConnect.Name = "groupBoxConnect";
            this.groupBoxConnect.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxConnect.Size = new System.Drawing.Size(91, 55);
            this.groupBoxConnect.TabIndex = 9;
            this.groupBoxConnect.TabStop = false;
            this.groupBoxConnect.Text = "Connection";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Pos1);
            this.groupBox1.Controls.Add(this.Pos3);
            this.groupBox1.Controls.Add(this.Pos2);
            this.groupBox1.Controls.Add(this.Pos4);
            this.groupBox1.Location = new System.Drawing.Point(487, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(93, 90);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encoder";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "4:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "3:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "2:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "1:";
            // 
            // Pos1
            // 
            this.Pos1.AutoSize = true;
            this.Pos1.BackColor = System.Drawing.Color.Black;
            this.Pos1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pos1.ForeColor = System.Drawing.Color.White;
            this.Pos1.Location = new System.Drawing.Point(24, 16);
            this.Pos1.MinimumSize = new System.Drawing.Size(62, 13);
            this.Pos1.Name = "Pos1";
            this.Pos1.Size = new System.Drawing.Size(62, 13);
            this.Pos1.TabIndex = 1;
            this.Pos1.Text = "8888888";
            this.Pos1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Pos3
            // 
            this.Pos3.AutoSize = true;
            this.Pos3.BackColor = System.Drawing.Color.Black;
            this.Pos3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pos3.ForeColor = System.Drawing.Color.White;
            this.Pos3.Location = new System.Drawing.Point(24, 52);
            this.Pos3.MinimumSize = new System.Drawing.Size(62, 13);
            this.Pos3.Name = "Pos3";
            this.Pos3.Size = new System.Drawing.Size(62, 13);
            this.Pos3.TabIndex = 5;
            this.Pos3.Text = "-88.8888";
            this.Pos3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Pos2
            // 
            this.Pos2.AutoSize = true;
            this.Pos2.BackColor = System.Drawing.Color.Black;
            this.Pos2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pos2.ForeColor = System.Drawing.Color.White;
            this.Pos2.Location = new System.Drawing.Point(24, 34);
            this.Pos2.MinimumSize = new System.Drawing.Size(62, 13);
            this.Pos2.Name = "Pos2";
            this.Pos2.Size = new System.Drawing.Size(62, 13);
            this.Pos2.TabIndex = 3;
            this.Pos2.Text = "-88.8888";
            this.Pos2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Pos4
            // 
            this.Pos4.AutoSize = true;
            this.Pos4.BackColor = System.Drawing.Color.Black;
            this.Pos4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pos4.ForeColor = System.Drawing.Color.White;
            this.Pos4.Location = new System.Drawing.Point(24, 70);
            this.Pos4.MinimumSize = new System.Drawing.Size(62, 13);
            this.Pos4.Name = "Pos4";
            this.Pos4.Size = new System.Drawing.Size(62, 13);
            this.Pos4.TabIndex = 7;
            this.Pos4.Text = "-88.8888";
            this.Pos4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.BIGA);
            this.groupBox2.Controls.Add(this.labelZUnits);
            this.groupBox2.Controls.Add(this.labelYUnits);
            this.groupBox2.Controls.Add(this.labelXUnits);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.BIGZ);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.BIGY);
            this.groupBox2.Controls.Add(this.BIGX);
            this.groupBox2.Location = new System.Drawing.Point(13, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(175, 137);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Position";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 20);
            this.label9.TabIndex = 25;
            this.label9.Text = "A:";
            // 
            // BIGA
            // 
            this.BIGA.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BIGA.Location = new System.Drawing.Point(33, 101);
            this.BIGA.Margin = new System.Windows.Forms.Padding(0);
            this.BIGA.Name = "BIGA";
            this.BIGA.Size = new System.Drawing.Size(141, 30);
            this.BIGA.TabIndex = 24;
            this.BIGA.Text = "-888.888";
            this.BIGA.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelZUnits
            // 
            this.labelZUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZUnits.Location = new System.Drawing.Point(187, 697);
            this.labelZUnits.Name = "labelZUnits";
            this.labelZUnits.Size = new System.Drawing.Size(37, 27);
            this.labelZUnits.TabIndex = 23;
            this.labelZUnits.Text = "in";
            this.labelZUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelYUnits
            // 
            this.labelYUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYUnits.Location = new System.Drawing.Point(187, 658);
            this.labelYUnits.Name = "labelYUnits";
            this.labelYUnits.Size = new System.Drawing.Size(37, 27);
            this.labelYUnits.TabIndex = 22;
        }
    }
}
