using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RenvoMex.IndustrialCtrls.Leds;
using RenvoMex.IndustrialCtrls.Knobs;
using RenvoMex.IndustrialCtrls.Buttons;

namespace PMACStat
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Begins and ends mid-control (lbLed7125, lbLedSpinStop), so its call order matters.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.lbLed7125.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7125.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7125.Location = new System.Drawing.Point(48, 28);
            this.lbLed7125.Name = "lbLed7125";
            this.lbLed7125.Renderer = null;
            this.lbLed7125.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7125.Size = new System.Drawing.Size(42, 42);
            this.lbLed7125.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7125.TabIndex = 125;
            // 
            // lbLed7129
            // 
            this.lbLed7129.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7129.BlinkInterval = 500;
            this.lbLed7129.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7129.LabelBottom = "M7129";
            this.lbLed7129.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7129.LabelTop = "Stop";
            this.lbLed7129.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7129.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7129.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7129.Location = new System.Drawing.Point(219, 28);
            this.lbLed7129.Name = "lbLed7129";
            this.lbLed7129.Renderer = null;
            this.lbLed7129.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7129.Size = new System.Drawing.Size(42, 42);
            this.lbLed7129.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7129.TabIndex = 129;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.lbButton7302);
            this.groupBox23.Controls.Add(this.lbLed7107);
            this.groupBox23.Controls.Add(this.lbButton7301);
            this.groupBox23.Controls.Add(this.lbLed7106);
            this.groupBox23.Controls.Add(this.lbLed7105);
            this.groupBox23.Location = new System.Drawing.Point(496, 4);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(155, 126);
            this.groupBox23.TabIndex = 34;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Spindle (Tool)";
            // 
            // lbButton7302
            // 
            this.lbButton7302.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7302.BackColor = System.Drawing.Color.White;
            this.lbButton7302.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7302.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7302.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7302.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7302.Label = "";
            this.lbButton7302.LabelBottom = "M7302";
            this.lbButton7302.LabelTop = "Air Purge";
            this.lbButton7302.Location = new System.Drawing.Point(76, 19);
            this.lbButton7302.Name = "lbButton7302";
            this.lbButton7302.Opacity = ((byte)(100));
            this.lbButton7302.Renderer = null;
            this.lbButton7302.Size = new System.Drawing.Size(49, 57);
            this.lbButton7302.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7302.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7302.TabIndex = 302;
            this.lbButton7302.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7107
            // 
            this.lbLed7107.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7107.BlinkInterval = 500;
            this.lbLed7107.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7107.LabelBottom = "M7107";
            this.lbLed7107.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7107.LabelTop = "Button";
            this.lbLed7107.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7107.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7107.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7107.Location = new System.Drawing.Point(108, 78);
            this.lbLed7107.Name = "lbLed7107";
            this.lbLed7107.Renderer = null;
            this.lbLed7107.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7107.Size = new System.Drawing.Size(42, 42);
            this.lbLed7107.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7107.TabIndex = 107;
            // 
            // lbButton7301
            // 
            this.lbButton7301.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7301.BackColor = System.Drawing.Color.White;
            this.lbButton7301.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7301.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7301.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7301.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7301.Label = "";
            this.lbButton7301.LabelBottom = "M7301";
            this.lbButton7301.LabelTop = "Unclamp";
            this.lbButton7301.Location = new System.Drawing.Point(28, 19);
            this.lbButton7301.Name = "lbButton7301";
            this.lbButton7301.Opacity = ((byte)(100));
            this.lbButton7301.Renderer = null;
            this.lbButton7301.Size = new System.Drawing.Size(42, 57);
            this.lbButton7301.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7301.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7301.TabIndex = 301;
            this.lbButton7301.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7106
            // 
            this.lbLed7106.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7106.BlinkInterval = 500;
            this.lbLed7106.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7106.LabelBottom = "M7106";
            this.lbLed7106.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7106.LabelTop = "Unclamp LS";
            this.lbLed7106.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7106.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7106.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7106.Location = new System.Drawing.Point(47, 78);
            this.lbLed7106.Name = "lbLed7106";
            this.lbLed7106.Renderer = null;
            this.lbLed7106.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7106.Size = new System.Drawing.Size(68, 42);
            this.lbLed7106.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7106.TabIndex = 106;
            // 
            // lbLed7105
            // 
            this.lbLed7105.AutoSize = true;
            this.lbLed7105.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7105.BlinkInterval = 500;
            this.lbLed7105.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7105.LabelBottom = "M7105";
            this.lbLed7105.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7105.LabelTop = "Clamp LS";
            this.lbLed7105.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7105.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7105.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7105.Location = new System.Drawing.Point(5, 78);
            this.lbLed7105.Name = "lbLed7105";
            this.lbLed7105.Renderer = null;
            this.lbLed7105.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7105.Size = new System.Drawing.Size(51, 42);
            this.lbLed7105.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7105.TabIndex = 105;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.lbButton7309);
            this.groupBox22.Controls.Add(this.lbButton7305);
            this.groupBox22.Controls.Add(this.lbButton7304);
            this.groupBox22.Controls.Add(this.lbButton7303);
            this.groupBox22.Location = new System.Drawing.Point(2, 135);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(214, 81);
            this.groupBox22.TabIndex = 35;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Lights";
            // 
            // lbButton7309
            // 
            this.lbButton7309.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7309.BackColor = System.Drawing.Color.White;
            this.lbButton7309.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7309.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7309.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7309.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7309.Label = "";
            this.lbButton7309.LabelBottom = "M7309";
            this.lbButton7309.LabelTop = "Work Off";
            this.lbButton7309.Location = new System.Drawing.Point(154, 18);
            this.lbButton7309.Name = "lbButton7309";
            this.lbButton7309.Opacity = ((byte)(100));
            this.lbButton7309.Renderer = null;
            this.lbButton7309.Size = new System.Drawing.Size(55, 57);
            this.lbButton7309.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7309.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7309.TabIndex = 309;
            this.lbButton7309.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7305
            // 
            this.lbButton7305.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7305.BackColor = System.Drawing.Color.White;
            this.lbButton7305.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7305.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7305.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7305.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7305.Label = "";
            this.lbButton7305.LabelBottom = "M7305";
            this.lbButton7305.LabelTop = "Green";
            this.lbButton7305.Location = new System.Drawing.Point(104, 18);
            this.lbButton7305.Name = "lbButton7305";
            this.lbButton7305.Opacity = ((byte)(100));
            this.lbButton7305.Renderer = null;
            this.lbButton7305.Size = new System.Drawing.Size(55, 57);
            this.lbButton7305.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7305.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7305.TabIndex = 305;
            this.lbButton7305.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7304
            // 
            this.lbButton7304.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7304.BackColor = System.Drawing.Color.White;
            this.lbButton7304.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7304.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7304.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7304.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7304.Label = "";
            this.lbButton7304.LabelBottom = "M7304";
            this.lbButton7304.LabelTop = "Yellow";
            this.lbButton7304.Location = new System.Drawing.Point(54, 18);
            this.lbButton7304.Name = "lbButton7304";
            this.lbButton7304.Opacity = ((byte)(100));
            this.lbButton7304.Renderer = null;
            this.lbButton7304.Size = new System.Drawing.Size(55, 57);
            this.lbButton7304.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7304.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7304.TabIndex = 304;
            this.lbButton7304.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7303
            // 
            this.lbButton7303.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7303.BackColor = System.Drawing.Color.White;
            this.lbButton7303.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7303.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7303.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7303.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7303.Label = "";
            this.lbButton7303.LabelBottom = "M7303";
            this.lbButton7303.LabelTop = "Red";
            this.lbButton7303.Location = new System.Drawing.Point(5, 18);
            this.lbButton7303.Name = "lbButton7303";
            this.lbButton7303.Opacity = ((byte)(100));
            this.lbButton7303.Renderer = null;
            this.lbButton7303.Size = new System.Drawing.Size(55, 57);
            this.lbButton7303.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7303.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7303.TabIndex = 303;
            this.lbButton7303.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.lbLed7101);
            this.groupBox13.Controls.Add(this.lbLed7103);
            this.groupBox13.Controls.Add(this.lbButton7317);
            this.groupBox13.Controls.Add(this.lbButton7318);
            this.groupBox13.Controls.Add(this.lbButton7316);
            this.groupBox13.Controls.Add(this.lbLed7102);
            this.groupBox13.Controls.Add(this.lbLed7114);
            this.groupBox13.Controls.Add(this.lbButton7315);
            this.groupBox13.Controls.Add(this.lbLed7104);
            this.groupBox13.Controls.Add(this.lbLed7112);
            this.groupBox13.Location = new System.Drawing.Point(223, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(265, 126);
            this.groupBox13.TabIndex = 34;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Tool Changer";
            // 
            // lbLed7101
            // 
            this.lbLed7101.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7101.BlinkInterval = 500;
            this.lbLed7101.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7101.LabelBottom = "M7101";
            this.lbLed7101.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7101.LabelTop = "Counter";
            this.lbLed7101.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7101.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7101.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7101.Location = new System.Drawing.Point(175, 78);
            this.lbLed7101.Name = "lbLed7101";
            this.lbLed7101.Renderer = null;
            this.lbLed7101.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7101.Size = new System.Drawing.Size(42, 42);
            this.lbLed7101.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7101.TabIndex = 101;
            this.ToolTip1.SetToolTip(this.lbLed7101, "Tool changer carousel counter\r\nM7101 - Signal : I32.0\r\nGlobal Variable : inToolChan" +
                    "gerCounter\r\n");
            // 
            // lbLed7103
            // 
            this.lbLed7103.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7103.BlinkInterval = 500;
            this.lbLed7103.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7103.LabelBottom = "M7103";
            this.lbLed7103.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7103.LabelTop = "Out";
            this.lbLed7103.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7103.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7103.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7103.Location = new System.Drawing.Point(133, 78);
            this.lbLed7103.Name = "lbLed7103";
            this.lbLed7103.Renderer = null;
            this.lbLed7103.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7103.Size = new System.Drawing.Size(42, 42);
            this.lbLed7103.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7103.TabIndex = 103;
            this.ToolTip1.SetToolTip(this.lbLed7103, "Tool changer is out away from spindle\r\nM7103 - Signal : I32.4\r\nGlobal Variable :" +
                    " inToolChangerIsOut");
            // 
            // lbButton7317
            // 
            this.lbButton7317.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7317.BackColor = System.Drawing.Color.White;
            this.lbButton7317.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7317.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7317.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7317.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7317.Label = "";
            this.lbButton7317.LabelBottom = "M7317";
            this.lbButton7317.LabelTop = "Out";
            this.lbButton7317.Location = new System.Drawing.Point(179, 19);
            this.lbButton7317.Name = "lbButton7317";
            this.lbButton7317.Opacity = ((byte)(100));
            this.lbButton7317.Renderer = null;
            this.lbButton7317.Size = new System.Drawing.Size(55, 57);
            this.lbButton7317.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7317.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7317.TabIndex = 317;
            this.lbButton7317.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7318
            // 
            this.lbButton7318.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7318.BackColor = System.Drawing.Color.White;
            this.lbButton7318.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7318.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7318.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7318.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7318.Label = "";
            this.lbButton7318.LabelBottom = "M7318";
            this.lbButton7318.LabelTop = "In";
            this.lbButton7318.Location = new System.Drawing.Point(128, 19);
            this.lbButton7318.Name = "lbButton7318";
            this.lbButton7318.Opacity = ((byte)(100));
            this.lbButton7318.Renderer = null;
            this.lbButton7318.Size = new System.Drawing.Size(55, 57);
            this.lbButton7318.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7318.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7318.TabIndex = 318;
            this.lbButton7318.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7316
            // 
            this.lbButton7316.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7316.BackColor = System.Drawing.Color.White;
            this.lbButton7316.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7316.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7316.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7316.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7316.Label = "";
            this.lbButton7316.LabelBottom = "M7316";
            this.lbButton7316.LabelTop = "CCW";
            this.lbButton7316.Location = new System.Drawing.Point(77, 19);
            this.lbButton7316.Name = "lbButton7316";
            this.lbButton7316.Opacity = ((byte)(100));
            this.lbButton7316.Renderer = null;
            this.lbButton7316.Size = new System.Drawing.Size(55, 57);
            this.lbButton7316.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7316.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7316.TabIndex = 316;
            this.lbButton7316.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7102
            // 
            this.lbLed7102.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7102.BlinkInterval = 500;
            this.lbLed7102.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7102.LabelBottom = "M7102";
            this.lbLed7102.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7102.LabelTop = "In";
            this.lbLed7102.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7102.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7102.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7102.Location = new System.Drawing.Point(91, 78);
            this.lbLed7102.Name = "lbLed7102";
            this.lbLed7102.Renderer = null;
            this.lbLed7102.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7102.Size = new System.Drawing.Size(42, 42);
            this.lbLed7102.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7102.TabIndex = 102;
            this.ToolTip1.SetToolTip(this.lbLed7102, "Tool changer is in towards the spindle\r\nM7102 - Signal : I32.1\r\nGlobal Variable :" +
                    " inToolChangerIsIn");
            // 
            // lbLed7114
            // 
            this.lbLed7114.AutoSize = true;
            this.lbLed7114.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7114.BlinkInterval = 500;
            this.lbLed7114.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7114.LabelBottom = "M7114";
            this.lbLed7114.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7114.LabelTop = "Sensor";
            this.lbLed7114.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7114.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7114.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7114.Location = new System.Drawing.Point(214, 78);
            this.lbLed7114.Name = "lbLed7114";
            this.lbLed7114.Renderer = null;
            this.lbLed7114.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7114.Size = new System.Drawing.Size(46, 42);
            this.lbLed7114.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7114.TabIndex = 114;
            // 
            // lbButton7315
            // 
            this.lbButton7315.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7315.BackColor = System.Drawing.Color.White;
            this.lbButton7315.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7315.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7315.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7315.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7315.Label = "";
            this.lbButton7315.LabelBottom = "M7315";
            this.lbButton7315.LabelTop = "CW";
            this.lbButton7315.Location = new System.Drawing.Point(26, 19);
            this.lbButton7315.Name = "lbButton7315";
            this.lbButton7315.Opacity = ((byte)(100));
            this.lbButton7315.Renderer = null;
            this.lbButton7315.Size = new System.Drawing.Size(55, 57);
            this.lbButton7315.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7315.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7315.TabIndex = 315;
            this.lbButton7315.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7104
            // 
            this.lbLed7104.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7104.BlinkInterval = 500;
            this.lbLed7104.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7104.LabelBottom = "M7104";
            this.lbLed7104.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7104.LabelTop = "Home";
            this.lbLed7104.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7104.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7104.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7104.Location = new System.Drawing.Point(49, 78);
            this.lbLed7104.Name = "lbLed7104";
            this.lbLed7104.Renderer = null;
            this.lbLed7104.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7104.Size = new System.Drawing.Size(42, 42);
            this.lbLed7104.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7104.TabIndex = 104;
            this.ToolTip1.SetToolTip(this.lbLed7104, "Tool changer carousel is at home position\r\nM7104 - Signal : I32.6\r\nGlobal Variab" +
                    "le : inToolChangerHome");
            // 
            // lbLed7112
            // 
            this.lbLed7112.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7112.BlinkInterval = 500;
            this.lbLed7112.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7112.LabelBottom = "M7112";
            this.lbLed7112.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7112.LabelTop = "Overload";
            this.lbLed7112.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7112.LedColorOn = System.Drawing.Color.Lime;
            this.lbLed7112.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7112.Location = new System.Drawing.Point(7, 78);
            this.lbLed7112.Name = "lbLed7112";
            this.lbLed7112.Renderer = null;
            this.lbLed7112.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7112.Size = new System.Drawing.Size(42, 42);
            this.lbLed7112.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7112.TabIndex = 112;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lbButton7314);
            this.groupBox9.Controls.Add(this.lbButton7327);
            this.groupBox9.Controls.Add(this.lbButton7326);
            this.groupBox9.Controls.Add(this.lbButton7325);
            this.groupBox9.Controls.Add(this.lbLed7132);
            this.groupBox9.Controls.Add(this.lbLed7131);
            this.groupBox9.Controls.Add(this.lbLed7121);
            this.groupBox9.Location = new System.Drawing.Point(2, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(214, 126);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Spindle (Motor)";
            // 
            // lbButton7314
            // 
            this.lbButton7314.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7314.BackColor = System.Drawing.Color.White;
            this.lbButton7314.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7314.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7314.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7314.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7314.Label = "";
            this.lbButton7314.LabelBottom = "M7314";
            this.lbButton7314.LabelTop = "Reset";
            this.lbButton7314.Location = new System.Drawing.Point(154, 18);
            this.lbButton7314.Name = "lbButton7314";
            this.lbButton7314.Opacity = ((byte)(100));
            this.lbButton7314.Renderer = null;
            this.lbButton7314.Size = new System.Drawing.Size(55, 57);
            this.lbButton7314.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7314.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7314.TabIndex = 314;
            this.lbButton7314.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7327
            // 
            this.lbButton7327.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7327.BackColor = System.Drawing.Color.White;
            this.lbButton7327.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7327.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7327.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7327.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7327.Label = "";
            this.lbButton7327.LabelBottom = "M7327";
            this.lbButton7327.LabelTop = "Orient";
            this.lbButton7327.Location = new System.Drawing.Point(104, 18);
            this.lbButton7327.Name = "lbButton7327";
            this.lbButton7327.Opacity = ((byte)(100));
            this.lbButton7327.Renderer = null;
            this.lbButton7327.Size = new System.Drawing.Size(55, 57);
            this.lbButton7327.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7327.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7327.TabIndex = 327;
            this.lbButton7327.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7326
            // 
            this.lbButton7326.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7326.BackColor = System.Drawing.Color.White;
            this.lbButton7326.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7326.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7326.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7326.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7326.Label = "";
            this.lbButton7326.LabelBottom = "M7326";
            this.lbButton7326.LabelTop = "Reverse";
            this.lbButton7326.Location = new System.Drawing.Point(54, 18);
            this.lbButton7326.Name = "lbButton7326";
            this.lbButton7326.Opacity = ((byte)(100));
            this.lbButton7326.Renderer = null;
            this.lbButton7326.Size = new System.Drawing.Size(55, 57);
            this.lbButton7326.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7326.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7326.TabIndex = 326;
            this.ToolTip1.SetToolTip(this.lbButton7326, "Spindle");
            this.lbButton7326.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7325
            // 
            this.lbButton7325.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7325.BackColor = System.Drawing.Color.White;
            this.lbButton7325.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7325.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7325.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7325.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7325.Label = "";
            this.lbButton7325.LabelBottom = "M7325";
            this.lbButton7325.LabelTop = "Forward";
            this.lbButton7325.Location = new System.Drawing.Point(5, 18);
            this.lbButton7325.Name = "lbButton7325";
            this.lbButton7325.Opacity = ((byte)(100));
            this.lbButton7325.Renderer = null;
            this.lbButton7325.Size = new System.Drawing.Size(55, 57);
            this.lbButton7325.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7325.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7325.TabIndex = 325;
            this.ToolTip1.SetToolTip(this.lbButton7325, "Spindle Forward Output");
            this.lbButton7325.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7132
            // 
            this.lbLed7132.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7132.BlinkInterval = 500;
            this.lbLed7132.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7132.LabelBottom = "M7132";
            this.lbLed7132.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7132.LabelTop = "Agree";
            this.lbLed7132.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7132.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7132.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7132.Location = new System.Drawing.Point(133, 78);
            this.lbLed7132.Name = "lbLed7132";
            this.lbLed7132.Renderer = null;
            this.lbLed7132.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7132.Size = new System.Drawing.Size(42, 42);
            this.lbLed7132.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7132.TabIndex = 132;
            // 
            // lbLed7131
            // 
            this.lbLed7131.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7131.BlinkInterval = 500;
            this.lbLed7131.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7131.LabelBottom = "M7131";
            this.lbLed7131.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7131.LabelTop = "Fault";
            this.lbLed7131.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7131.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7131.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7131.Location = new System.Drawing.Point(91, 78);
            this.lbLed7131.Name = "lbLed7131";
            this.lbLed7131.Renderer = null;
            this.lbLed7131.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7131.Size = new System.Drawing.Size(42, 42);
            this.lbLed7131.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7131.TabIndex = 131;
            this.ToolTip1.SetToolTip(this.lbLed7131, "Spindle Drive Fault\r\nM7131 - Signal : I29.0\r\nGlobal Variable : InSpindleFault");
            // 
            // lbLed7121
            // 
            this.lbLed7121.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7121.BlinkInterval = 500;
            this.lbLed7121.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7121.LabelBottom = "M7121";
            this.lbLed7121.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed7121.LabelTop = "Temp OK";
            this.lbLed7121.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7121.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7121.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7121.Location = new System.Drawing.Point(39, 78);
            this.lbLed7121.Name = "lbLed7121";
            this.lbLed7121.Renderer = null;
            this.lbLed7121.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed7121.Size = new System.Drawing.Size(59, 42);
            this.lbLed7121.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7121.TabIndex = 121;
            this.ToolTip1.SetToolTip(this.lbLed7121, "Spindle Motor Temperature Switch\r\nM7121 - Signal : I37.3\r\nGlobal Variable : InSpin" +
                    "dleTemperature");
            // 
            // lbLed1
            // 
            this.lbLed1.BackColor = System.Drawing.Color.Transparent;
            this.lbLed1.BlinkInterval = 500;
            this.lbLed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed1.LabelBottom = "UNUSED";
            this.lbLed1.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLed1.LabelTop = "Clamp LS";
            this.lbLed1.LedColorOff = System.Drawing.Color.Red;
            this.lbLed1.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed1.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed1.Location = new System.Drawing.Point(840, 314);
            this.lbLed1.Name = "lbLed1";
            this.lbLed1.Renderer = null;
            this.lbLed1.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLed1.Size = new System.Drawing.Size(42, 42);
            this.lbLed1.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed1.TabIndex = 319;
            this.ToolTip1.SetToolTip(this.lbLed1, "Tool changer carousel counter\r\nM7101 - Signal : I32.0\r\nGlobal Variable : inToolChan" +
                    "gerCounter\r\n");
            this.lbLed1.Visible = false;
            // 
            // tabSpindle
            // 
            this.tabSpindle.Controls.Add(this.groupBox33);
            this.tabSpindle.Controls.Add(this.groupBox32);
            this.tabSpindle.Controls.Add(this.groupBox31);
            this.tabSpindle.Controls.Add(this.groupBox20);
            this.tabSpindle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabSpindle.Location = new System.Drawing.Point(4, 22);
            this.tabSpindle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabSpindle.Name = "tabSpindle";
            this.tabSpindle.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabSpindle.Size = new System.Drawing.Size(777, 381);
            this.tabSpindle.TabIndex = 0;
            this.tabSpindle.Text = "Spindle";
            this.tabSpindle.ToolTipText = "Calibrate and run the spindle";
            this.tabSpindle.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.butCalibrateSpindle);
            this.groupBox33.Location = new System.Drawing.Point(14, 163);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(137, 73);
            this.groupBox33.TabIndex = 334;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Speed Calibration";
            // 
            // butCalibrateSpindle
            // 
            this.butCalibrateSpindle.Location = new System.Drawing.Point(25, 28);
            this.butCalibrateSpindle.Name = "butCalibrateSpindle";
            this.butCalibrateSpindle.Size = new System.Drawing.Size(86, 23);
            this.butCalibrateSpindle.TabIndex = 23;
            this.butCalibrateSpindle.Text = "Start";
            this.butCalibrateSpindle.UseVisualStyleBackColor = true;
            this.butCalibrateSpindle.Click += new System.EventHandler(this.butCalibrateSpindle_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.lCurrentOffset);
            this.groupBox32.Controls.Add(this.butSetOrient);
            this.groupBox32.Controls.Add(this.PosOrient);
            this.groupBox32.Controls.Add(this.lbOrientButton);
            this.groupBox32.Location = new System.Drawing.Point(588, 21);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(174, 136);
            this.groupBox32.TabIndex = 333;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Orientation";
            // 
            // lCurrentOffset
            // 
            this.lCurrentOffset.AutoSize = true;
            this.lCurrentOffset.Location = new System.Drawing.Point(32, 71);
            this.lCurrentOffset.Name = "lCurrentOffset";
            this.lCurrentOffset.Size = new System.Drawing.Size(105, 13);
            this.lCurrentOffset.TabIndex = 29;
            this.lCurrentOffset.Text = "Current Offset : 4096";
            // 
            // butSetOrient
            // 
            this.butSetOrient.Location = new System.Drawing.Point(20, 88);
            this.butSetOrient.Name = "butSetOrient";
            this.butSetOrient.Size = new System.Drawing.Size(73, 23);
            this.butSetOrient.TabIndex = 28;
            this.butSetOrient.Text = "Set Offset";
            this.butSetOrient.UseVisualStyleBackColor = true;
            this.butSetOrient.Click += new System.EventHandler(this.butSetOrient_Click);
            // 
            // PosOrient
            // 
            this.PosOrient.BackColor = System.Drawing.Color.Transparent;
            this.PosOrient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PosOrient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PosOrient.ForeColor = System.Drawing.Color.Black;
            this.PosOrient.Location = new System.Drawing.Point(99, 90);
            this.PosOrient.MinimumSize = new System.Drawing.Size(2, 13);
            this.PosOrient.Name = "PosOrient";
            this.PosOrient.Size = new System.Drawing.Size(50, 19);
            this.PosOrient.TabIndex = 8;
            this.PosOrient.Text = "-4096";
            this.PosOrient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbOrientButton
            // 
            this.lbOrientButton.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbOrientButton.BackColor = System.Drawing.Color.White;
            this.lbOrientButton.ButtonColorOff = System.Drawing.Color.DarkOrange;
            this.lbOrientButton.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbOrientButton.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbOrientButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrientButton.Label = "";
            this.lbOrientButton.LabelBottom = "";
            this.lbOrientButton.LabelTop = "Orient";
            this.lbOrientButton.Location = new System.Drawing.Point(54, 18);
            this.lbOrientButton.Name = "lbOrientButton";
            this.lbOrientButton.Opacity = ((byte)(100));
            this.lbOrientButton.Renderer = null;
            this.lbOrientButton.Size = new System.Drawing.Size(60, 51);
            this.lbOrientButton.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbOrientButton.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbOrientButton.TabIndex = 328;
            this.lbOrientButton.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbOrientButton_ButtonChangeState);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.checkBox1);
            this.groupBox31.Controls.Add(this.lbEnterCurrent);
            this.groupBox31.Controls.Add(this.tbSpindleCurrentValue);
            this.groupBox31.Controls.Add(this.label10);
            this.groupBox31.Controls.Add(this.PosM505);
            this.groupBox31.Controls.Add(this.spindleDriveComm1);
            this.groupBox31.Controls.Add(this.butCalibrateSpindleCurrent);
            this.groupBox31.Controls.Add(this.butEditCalibration);
            this.groupBox31.Location = new System.Drawing.Point(272, 21);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(292, 136);
            this.groupBox31.TabIndex = 332;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Current Calibration";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(154, 61);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(110, 17);
            this.checkBox1.TabIndex = 337;
            this.checkBox1.Text = "Connect To Drive";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lbEnterCurrent
            // 
            this.lbEnterCurrent.Enabled = false;
            this.lbEnterCurrent.Location = new System.Drawing.Point(113, 95);
            this.lbEnterCurrent.Name = "lbEnterCurrent";
            this.lbEnterCurrent.Size = new System.Drawing.Size(108, 30);
            this.lbEnterCurrent.TabIndex = 336;
            this.lbEnterCurrent.Text = "Enter Current Value Press Continue";
            this.lbEnterCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip1.SetToolTip(this.lbEnterCurrent, "This value is used to set minimum spindle speed.");
            // 
            // tbSpindleCurrentValue
            // 
            this.tbSpindleCurrentValue.Enabled = false;
            this.tbSpindleCurrentValue.Location = new System.Drawing.Point(224, 101);
            this.tbSpindleCurrentValue.Name = "tbSpindleCurrentValue";
            this.tbSpindleCurrentValue.Size = new System.Drawing.Size(47, 20);
            this.tbSpindleCurrentValue.TabIndex = 335;
            this.tbSpindleCurrentValue.TextChanged += new System.EventHandler(this.tbSpindleCurrentValue_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 334;
            this.label10.Text = "M505";
            this.ToolTip1.SetToolTip(this.label10, "This value is used to set minimum spindle speed.");
            // 
            // PosM505
            // 
            this.PosM505.BackColor = System.Drawing.Color.Transparent;
            this.PosM505.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PosM505.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PosM505.ForeColor = System.Drawing.Color.Black;
            this.PosM505.Location = new System.Drawing.Point(51, 99);
            this.PosM505.MinimumSize = new System.Drawing.Size(2, 13);
            this.PosM505.Name = "PosM505";
            this.PosM505.Size = new System.Drawing.Size(42, 19);
            this.PosM505.TabIndex = 329;
            this.PosM505.Text = "88888";
            this.PosM505.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spindleDriveComm1
            // 
            this.spindleDriveComm1.BackColor = System.Drawing.Color.Transparent;
            this.spindleDriveComm1.Location = new System.Drawing.Point(143, 19);
            this.spindleDriveComm1.Name = "spindleDriveComm1";
            this.spindleDriveComm1.Size = new System.Drawing.Size(121, 39);
            this.spindleDriveComm1.TabIndex = 73;
            // 
            // butCalibrateSpindleCurrent
            // 
            this.butCalibrateSpindleCurrent.Location = new System.Drawing.Point(22, 39);
            this.butCalibrateSpindleCurrent.Name = "butCalibrateSpindleCurrent";
            this.butCalibrateSpindleCurrent.Size = new System.Drawing.Size(86, 23);
            this.butCalibrateSpindleCurrent.TabIndex = 331;
            this.butCalibrateSpindleCurrent.Text = "Start";
            this.butCalibrateSpindleCurrent.UseVisualStyleBackColor = true;
            this.butCalibrateSpindleCurrent.Click += new System.EventHandler(this.butCalibrateSpindleCurrent_Click);
            // 
            // butEditCalibration
            // 
            this.butEditCalibration.Location = new System.Drawing.Point(7, 248);
            this.butEditCalibration.Name = "butEditCalibration";
            this.butEditCalibration.Size = new System.Drawing.Size(64, 23);
            this.butEditCalibration.TabIndex = 27;
            this.butEditCalibration.Text = "Edit";
            this.butEditCalibration.UseVisualStyleBackColor = true;
            this.butEditCalibration.Click += new System.EventHandler(this.butEditCalibration_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.lbSpinSpeed);
            this.groupBox20.Controls.Add(this.label8);
            this.groupBox20.Controls.Add(this.butSpinStop);
            this.groupBox20.Controls.Add(this.lMaxRPM);
            this.groupBox20.Controls.Add(this.lSpinSpeed);
            this.groupBox20.Controls.Add(this.lbLedSpinRev);
            this.groupBox20.Controls.Add(this.lbMinSpin);
            this.groupBox20.Controls.Add(this.lbLedSpinStop);
            this.groupBox20.Controls.Add(this.butSpinFwd);
            this.groupBox20.Controls.Add(this.lbLedSpinFwd);
            this.groupBox20.Controls.Add(this.butSpinRev);
            this.groupBox20.Controls.Add(this.tbSpinSpeed);
            this.groupBox20.Location = new System.Drawing.Point(14, 21);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(236, 136);
            this.groupBox20.TabIndex = 16;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Spindle Control";
            // 
            // lbSpinSpeed
            // 
            this.lbSpinSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lbSpinSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbSpinSpeed.IndicatorColor = System.Drawing.Color.Red;
            this.lbSpinSpeed.IndicatorOffset = 10F;
            this.lbSpinSpeed.KnobColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbSpinSpeed.Location = new System.Drawing.Point(88, 239);
            this.lbSpinSpeed.MaxValue = 8000F;
            this.lbSpinSpeed.MinValue = 0F;
            this.lbSpinSpeed.Name = "lbSpinSpeed";
            this.lbSpinSpeed.Renderer = null;
            this.lbSpinSpeed.ScaleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbSpinSpeed.Size = new System.Drawing.Size(71, 67);
            this.lbSpinSpeed.StepValue = 100F;
            this.lbSpinSpeed.Style = RenvoMex.IndustrialCtrls.Knobs.LBKnob.KnobStyle.Round;
            this.lbSpinSpeed.TabIndex = 14;
            this.ToolTip1.SetToolTip(this.lbSpinSpeed, "Drag mouse up and down while holding\r\nmouse button down to change value. \r\nDouble" +
                    " click to reset value to zero.");
            this.lbSpinSpeed.Value = 0F;
            this.lbSpinSpeed.KnobChangeValue += new RenvoMex.IndustrialCtrls.Knobs.KnobChangeValue(this.lbSpinSpeed_KnobChangeValue);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(139, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 330;
            this.label8.Text = "Minimum";
            this.ToolTip1.SetToolTip(this.label8, "This value is used to set minimum spindle speed.");
            // 
            // butSpinStop
            // 
            this.butSpinStop.Location = new System.Drawing.Point(43, 61);
            this.butSpinStop.Name = "butSpinStop";
            this.butSpinStop.Size = new System.Drawing.Size(50, 23);
            this.butSpinStop.TabIndex = 18;
            this.butSpinStop.Text = "Stop";
            this.butSpinStop.UseVisualStyleBackColor = true;
            this.butSpinStop.Click += new System.EventHandler(this.butSpinStop_Click);
            // 
            // lMaxRPM
            // 
            this.lMaxRPM.AutoSize = true;
            this.lMaxRPM.Location = new System.Drawing.Point(121, 29);
            this.lMaxRPM.Name = "lMaxRPM";
            this.lMaxRPM.Size = new System.Drawing.Size(80, 13);
            this.lMaxRPM.TabIndex = 24;
            this.lMaxRPM.Text = "NOT Calibrated";
            // 
            // lSpinSpeed
            // 
            this.lSpinSpeed.Location = new System.Drawing.Point(184, 44);
            this.lSpinSpeed.Name = "lSpinSpeed";
            this.lSpinSpeed.Size = new System.Drawing.Size(46, 28);
            this.lSpinSpeed.TabIndex = 16;
            this.lSpinSpeed.Text = "rpm";
            this.lSpinSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lSpinSpeed.Click += new System.EventHandler(this.lSpinSpeed_Click);
            // 
            // lbLedSpinRev
            // 
            this.lbLedSpinRev.BackColor = System.Drawing.Color.Transparent;
            this.lbLedSpinRev.BlinkInterval = 500;
            this.lbLedSpinRev.LabelBottom = "";
            this.lbLedSpinRev.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Center;
            this.lbLedSpinRev.LabelTop = "";
            this.lbLedSpinRev.LedColorOff = System.Drawing.Color.Empty;
            this.lbLedSpinRev.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLedSpinRev.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedSpinRev.Location = new System.Drawing.Point(23, 97);
            this.lbLedSpinRev.Margin = new System.Windows.Forms.Padding(0);
            this.lbLedSpinRev.Name = "lbLedSpinRev";
            this.lbLedSpinRev.Renderer = null;
            this.lbLedSpinRev.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Square;
            this.lbLedSpinRev.Size = new System.Drawing.Size(16, 16);
            this.lbLedSpinRev.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedSpinRev.TabIndex = 22;
            // 
            // lbMinSpin
            // 
            this.lbMinSpin.BackColor = System.Drawing.Color.Transparent;
            this.lbMinSpin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMinSpin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMinSpin.ForeColor = System.Drawing.Color.Black;
            this.lbMinSpin.Location = new System.Drawing.Point(149, 97);
            this.lbMinSpin.MinimumSize = new System.Drawing.Size(2, 13);
            this.lbMinSpin.Name = "lbMinSpin";
            this.lbMinSpin.Size = new System.Drawing.Size(28, 19);
            this.lbMinSpin.TabIndex = 329;
            this.lbMinSpin.Text = "88";
            this.lbMinSpin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip1.SetToolTip(this.lbMinSpin, "This value is used to set minimum spindle speed.");
            // 
            // lbLedSpinStop
            // 
            this.lbLedSpinStop.BackColor = System.Drawing.Color.Transparent;
            this.lbLedSpinStop.BlinkInterval = 500;
            this.lbLedSpinStop.LabelBottom = "";
        }
    }
}
