namespace PMACStat
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the I/O tab; all M-numbered buttons share lbButtonIO_ButtonChangeState.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lbButton7329.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7329.Label = "";
            this.lbButton7329.LabelBottom = "M7329";
            this.lbButton7329.LabelTop = "Start";
            this.lbButton7329.Location = new System.Drawing.Point(5, 19);
            this.lbButton7329.Name = "lbButton7329";
            this.lbButton7329.Opacity = 100;
            this.lbButton7329.Renderer = null;
            this.lbButton7329.Size = new System.Drawing.Size(55, 57);
            this.lbButton7329.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7329.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7329.TabIndex = 320;
            this.lbButton7329.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.butEnableMotors);
            this.groupBox34.Controls.Add(this.butKillMotors);
            this.groupBox34.Controls.Add(this.lbLed7534);
            this.groupBox34.Controls.Add(this.lbButtonZReset);
            this.groupBox34.Controls.Add(this.lbButton4thReset);
            this.groupBox34.Controls.Add(this.lbButtonYReset);
            this.groupBox34.Controls.Add(this.lbLed7533);
            this.groupBox34.Controls.Add(this.lbButtonXReset);
            this.groupBox34.Controls.Add(this.lbLed7532);
            this.groupBox34.Controls.Add(this.lbLed7531);
            this.groupBox34.Location = new System.Drawing.Point(560, 221);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(215, 156);
            this.groupBox34.TabIndex = 303;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Drive Faults";
            // 
            // butEnableMotors
            // 
            this.butEnableMotors.Location = new System.Drawing.Point(110, 126);
            this.butEnableMotors.Name = "butEnableMotors";
            this.butEnableMotors.Size = new System.Drawing.Size(72, 23);
            this.butEnableMotors.TabIndex = 307;
            this.butEnableMotors.Text = "Enable";
            this.butEnableMotors.UseVisualStyleBackColor = true;
            this.butEnableMotors.Click += new System.EventHandler(this.butEnableMotors_Click);
            // 
            // butKillMotors
            // 
            this.butKillMotors.Location = new System.Drawing.Point(32, 127);
            this.butKillMotors.Name = "butKillMotors";
            this.butKillMotors.Size = new System.Drawing.Size(72, 23);
            this.butKillMotors.TabIndex = 306;
            this.butKillMotors.Text = "Disable";
            this.butKillMotors.UseVisualStyleBackColor = true;
            this.butKillMotors.Click += new System.EventHandler(this.butKillMotors_Click);
            // 
            // lbLed7534
            // 
            this.lbLed7534.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7534.BlinkInterval = 500;
            this.lbLed7534.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7534.LabelBottom = "M7534";
            this.lbLed7534.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7534.LabelTop = "4th Axis";
            this.lbLed7534.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7534.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7534.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7534.Location = new System.Drawing.Point(162, 78);
            this.lbLed7534.Name = "lbLed7534";
            this.lbLed7534.Renderer = null;
            this.lbLed7534.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7534.Size = new System.Drawing.Size(42, 42);
            this.lbLed7534.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7534.TabIndex = 305;
            // 
            // lbButtonZReset
            // 
            this.lbButtonZReset.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButtonZReset.BackColor = System.Drawing.Color.White;
            this.lbButtonZReset.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButtonZReset.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButtonZReset.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButtonZReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButtonZReset.Label = "";
            this.lbButtonZReset.LabelBottom = "Reset";
            this.lbButtonZReset.LabelTop = "Z Axis";
            this.lbButtonZReset.Location = new System.Drawing.Point(112, 19);
            this.lbButtonZReset.Name = "lbButtonZReset";
            this.lbButtonZReset.Opacity = 100;
            this.lbButtonZReset.Renderer = null;
            this.lbButtonZReset.Size = new System.Drawing.Size(42, 57);
            this.lbButtonZReset.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButtonZReset.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButtonZReset.TabIndex = 303;
            this.lbButtonZReset.Click += new System.EventHandler(this.lbButtonZReset_Click);
            // 
            // lbButton4thReset
            // 
            this.lbButton4thReset.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton4thReset.BackColor = System.Drawing.Color.White;
            this.lbButton4thReset.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton4thReset.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton4thReset.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton4thReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton4thReset.Label = "";
            this.lbButton4thReset.LabelBottom = "Reset";
            this.lbButton4thReset.LabelTop = "4th Axis";
            this.lbButton4thReset.Location = new System.Drawing.Point(157, 19);
            this.lbButton4thReset.Name = "lbButton4thReset";
            this.lbButton4thReset.Opacity = 100;
            this.lbButton4thReset.Renderer = null;
            this.lbButton4thReset.Size = new System.Drawing.Size(51, 57);
            this.lbButton4thReset.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton4thReset.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton4thReset.TabIndex = 304;
            this.lbButton4thReset.Click += new System.EventHandler(this.lbButton4thReset_Click);
            // 
            // lbButtonYReset
            // 
            this.lbButtonYReset.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButtonYReset.BackColor = System.Drawing.Color.White;
            this.lbButtonYReset.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButtonYReset.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButtonYReset.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButtonYReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButtonYReset.Label = "";
            this.lbButtonYReset.LabelBottom = "Reset";
            this.lbButtonYReset.LabelTop = "Y Axis";
            this.lbButtonYReset.Location = new System.Drawing.Point(59, 19);
            this.lbButtonYReset.Name = "lbButtonYReset";
            this.lbButtonYReset.Opacity = 100;
            this.lbButtonYReset.Renderer = null;
            this.lbButtonYReset.Size = new System.Drawing.Size(49, 57);
            this.lbButtonYReset.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButtonYReset.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButtonYReset.TabIndex = 302;
            this.lbButtonYReset.Click += new System.EventHandler(this.lbButtonYReset_Click);
            // 
            // lbLed7533
            // 
            this.lbLed7533.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7533.BlinkInterval = 500;
            this.lbLed7533.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7533.LabelBottom = "M7533";
            this.lbLed7533.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7533.LabelTop = "Z Axis";
            this.lbLed7533.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7533.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7533.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7533.Location = new System.Drawing.Point(112, 78);
            this.lbLed7533.Name = "lbLed7533";
            this.lbLed7533.Renderer = null;
            this.lbLed7533.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7533.Size = new System.Drawing.Size(42, 42);
            this.lbLed7533.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7533.TabIndex = 107;
            // 
            // lbButtonXReset
            // 
            this.lbButtonXReset.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButtonXReset.BackColor = System.Drawing.Color.White;
            this.lbButtonXReset.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButtonXReset.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButtonXReset.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButtonXReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButtonXReset.Label = "";
            this.lbButtonXReset.LabelBottom = "Reset";
            this.lbButtonXReset.LabelTop = "X Axis";
            this.lbButtonXReset.Location = new System.Drawing.Point(13, 19);
            this.lbButtonXReset.Name = "lbButtonXReset";
            this.lbButtonXReset.Opacity = 100;
            this.lbButtonXReset.Renderer = null;
            this.lbButtonXReset.Size = new System.Drawing.Size(42, 57);
            this.lbButtonXReset.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButtonXReset.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButtonXReset.TabIndex = 301;
            this.lbButtonXReset.Click += new System.EventHandler(this.lbButtonXReset_Click);
            // 
            // lbLed7532
            // 
            this.lbLed7532.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7532.BlinkInterval = 500;
            this.lbLed7532.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7532.LabelBottom = "M7532";
            this.lbLed7532.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7532.LabelTop = "Y Axis";
            this.lbLed7532.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7532.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7532.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7532.Location = new System.Drawing.Point(50, 78);
            this.lbLed7532.Name = "lbLed7532";
            this.lbLed7532.Renderer = null;
            this.lbLed7532.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7532.Size = new System.Drawing.Size(68, 42);
            this.lbLed7532.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7532.TabIndex = 106;
            // 
            // lbLed7531
            // 
            this.lbLed7531.AutoSize = true;
            this.lbLed7531.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7531.BlinkInterval = 500;
            this.lbLed7531.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7531.LabelBottom = "M7531";
            this.lbLed7531.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7531.LabelTop = "X Axis";
            this.lbLed7531.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7531.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7531.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7531.Location = new System.Drawing.Point(9, 78);
            this.lbLed7531.Name = "lbLed7531";
            this.lbLed7531.Renderer = null;
            this.lbLed7531.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7531.Size = new System.Drawing.Size(51, 42);
            this.lbLed7531.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7531.TabIndex = 105;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.lbLed7153);
            this.groupBox28.Controls.Add(this.lbLed7152);
            this.groupBox28.Controls.Add(this.lbLed7151);
            this.groupBox28.Controls.Add(this.lbLed7150);
            this.groupBox28.Controls.Add(this.lbLed7155);
            this.groupBox28.Controls.Add(this.lbLed7154);
            this.groupBox28.Location = new System.Drawing.Point(496, 135);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(279, 81);
            this.groupBox28.TabIndex = 324;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Axis Limit Switches";
            // 
            // lbLed7153
            // 
            this.lbLed7153.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7153.BlinkInterval = 500;
            this.lbLed7153.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7153.LabelBottom = "M7153";
            this.lbLed7153.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7153.LabelTop = "Y Minus";
            this.lbLed7153.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7153.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7153.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7153.Location = new System.Drawing.Point(142, 28);
            this.lbLed7153.Name = "lbLed7153";
            this.lbLed7153.Renderer = null;
            this.lbLed7153.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7153.Size = new System.Drawing.Size(42, 42);
            this.lbLed7153.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7153.TabIndex = 153;
            // 
            // lbLed7152
            // 
            this.lbLed7152.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7152.BlinkInterval = 500;
            this.lbLed7152.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7152.LabelBottom = "M7152";
            this.lbLed7152.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7152.LabelTop = "Y Plus";
            this.lbLed7152.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7152.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7152.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7152.Location = new System.Drawing.Point(99, 28);
            this.lbLed7152.Name = "lbLed7152";
            this.lbLed7152.Renderer = null;
            this.lbLed7152.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7152.Size = new System.Drawing.Size(39, 42);
            this.lbLed7152.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7152.TabIndex = 152;
            // 
            // lbLed7151
            // 
            this.lbLed7151.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7151.BlinkInterval = 500;
            this.lbLed7151.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7151.LabelBottom = "M7151";
            this.lbLed7151.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7151.LabelTop = "X Minus";
            this.lbLed7151.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7151.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7151.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7151.Location = new System.Drawing.Point(46, 28);
            this.lbLed7151.Name = "lbLed7151";
            this.lbLed7151.Renderer = null;
            this.lbLed7151.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7151.Size = new System.Drawing.Size(56, 42);
            this.lbLed7151.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7151.TabIndex = 151;
            // 
            // lbLed7150
            // 
            this.lbLed7150.AutoSize = true;
            this.lbLed7150.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7150.BlinkInterval = 500;
            this.lbLed7150.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7150.LabelBottom = "M7150";
            this.lbLed7150.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7150.LabelTop = "X Plus";
            this.lbLed7150.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7150.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7150.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7150.Location = new System.Drawing.Point(6, 28);
            this.lbLed7150.Name = "lbLed7150";
            this.lbLed7150.Renderer = null;
            this.lbLed7150.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7150.Size = new System.Drawing.Size(46, 42);
            this.lbLed7150.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7150.TabIndex = 150;
            // 
            // lbLed7155
            // 
            this.lbLed7155.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7155.BlinkInterval = 500;
            this.lbLed7155.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7155.LabelBottom = "M7155";
            this.lbLed7155.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7155.LabelTop = "Z Minus";
            this.lbLed7155.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7155.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7155.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7155.Location = new System.Drawing.Point(230, 28);
            this.lbLed7155.Name = "lbLed7155";
            this.lbLed7155.Renderer = null;
            this.lbLed7155.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7155.Size = new System.Drawing.Size(42, 42);
            this.lbLed7155.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7155.TabIndex = 155;
            this.ToolTip1.SetToolTip(this.lbLed7155, "Z-Axis Negative Limit Switch\r\nM7155 - Signal : I37.6\r\ninZNegLimit");
            // 
            // lbLed7154
            // 
            this.lbLed7154.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7154.BlinkInterval = 500;
            this.lbLed7154.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7154.LabelBottom = "M7154";
            this.lbLed7154.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7154.LabelTop = "Z Plus";
            this.lbLed7154.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7154.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7154.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7154.Location = new System.Drawing.Point(188, 28);
            this.lbLed7154.Name = "lbLed7154";
            this.lbLed7154.Renderer = null;
            this.lbLed7154.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7154.Size = new System.Drawing.Size(39, 42);
            this.lbLed7154.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7154.TabIndex = 154;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.lbLed7156);
            this.groupBox27.Controls.Add(this.lbLed7120);
            this.groupBox27.Controls.Add(this.lbLed7119);
            this.groupBox27.Controls.Add(this.lbButton7320);
            this.groupBox27.Controls.Add(this.lbLed7115);
            this.groupBox27.Location = new System.Drawing.Point(371, 221);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(112, 126);
            this.groupBox27.TabIndex = 35;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "4th Axis";
            // 
            // lbLed7156
            // 
            this.lbLed7156.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7156.BlinkInterval = 500;
            this.lbLed7156.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7156.LabelBottom = "M7156";
            this.lbLed7156.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7156.LabelTop = "Home";
            this.lbLed7156.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7156.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7156.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7156.Location = new System.Drawing.Point(58, 78);
            this.lbLed7156.Name = "lbLed7156";
            this.lbLed7156.Renderer = null;
            this.lbLed7156.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7156.Size = new System.Drawing.Size(42, 42);
            this.lbLed7156.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7156.TabIndex = 156;
            // 
            // lbLed7120
            // 
            this.lbLed7120.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7120.BlinkInterval = 500;
            this.lbLed7120.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7120.LabelBottom = "M7120";
            this.lbLed7120.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7120.LabelTop = "OT Minus";
            this.lbLed7120.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7120.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7120.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7120.Location = new System.Drawing.Point(840, 80);
            this.lbLed7120.Name = "lbLed7120";
            this.lbLed7120.Renderer = null;
            this.lbLed7120.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7120.Size = new System.Drawing.Size(42, 42);
            this.lbLed7120.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7120.TabIndex = 120;
            // 
            // lbLed7119
            // 
            this.lbLed7119.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7119.BlinkInterval = 500;
            this.lbLed7119.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7119.LabelBottom = "M7119";
            this.lbLed7119.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7119.LabelTop = "OT Plus";
            this.lbLed7119.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7119.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7119.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7119.Location = new System.Drawing.Point(840, 80);
            this.lbLed7119.Name = "lbLed7119";
            this.lbLed7119.Renderer = null;
            this.lbLed7119.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7119.Size = new System.Drawing.Size(39, 42);
            this.lbLed7119.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7119.TabIndex = 119;
            // 
            // lbButton7320
            // 
            this.lbButton7320.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7320.BackColor = System.Drawing.Color.White;
            this.lbButton7320.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7320.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7320.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7320.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7320.Label = "";
            this.lbButton7320.LabelBottom = "M7320";
            this.lbButton7320.LabelTop = "Unclamp";
            this.lbButton7320.Location = new System.Drawing.Point(31, 19);
            this.lbButton7320.Name = "lbButton7320";
            this.lbButton7320.Opacity = 100;
            this.lbButton7320.Renderer = null;
            this.lbButton7320.Size = new System.Drawing.Size(55, 57);
            this.lbButton7320.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7320.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7320.TabIndex = 320;
            this.lbButton7320.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7115
            // 
            this.lbLed7115.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7115.BlinkInterval = 500;
            this.lbLed7115.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7115.LabelBottom = "M7115";
            this.lbLed7115.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7115.LabelTop = "Unclamped";
            this.lbLed7115.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7115.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7115.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7115.Location = new System.Drawing.Point(7, 78);
            this.lbLed7115.Name = "lbLed7115";
            this.lbLed7115.Renderer = null;
            this.lbLed7115.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7115.Size = new System.Drawing.Size(53, 42);
            this.lbLed7115.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7115.TabIndex = 115;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.lbButton7313);
            this.groupBox26.Controls.Add(this.lbButton7312);
            this.groupBox26.Controls.Add(this.lbLed7116);
            this.groupBox26.Location = new System.Drawing.Point(658, 4);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(117, 126);
            this.groupBox26.TabIndex = 35;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Chip Conveyor";
            // 
            // lbButton7313
            // 
            this.lbButton7313.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7313.BackColor = System.Drawing.Color.White;
            this.lbButton7313.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7313.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7313.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7313.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7313.Label = "";
            this.lbButton7313.LabelBottom = "M7313";
            this.lbButton7313.LabelTop = "CCW";
            this.lbButton7313.Location = new System.Drawing.Point(56, 19);
            this.lbButton7313.Name = "lbButton7313";
            this.lbButton7313.Opacity = 100;
            this.lbButton7313.Renderer = null;
            this.lbButton7313.Size = new System.Drawing.Size(55, 57);
            this.lbButton7313.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7313.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7313.TabIndex = 313;
            this.lbButton7313.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7312
            // 
            this.lbButton7312.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7312.BackColor = System.Drawing.Color.White;
            this.lbButton7312.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7312.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7312.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7312.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7312.Label = "";
            this.lbButton7312.LabelBottom = "M7312";
            this.lbButton7312.LabelTop = "CW";
            this.lbButton7312.Location = new System.Drawing.Point(6, 19);
            this.lbButton7312.Name = "lbButton7312";
            this.lbButton7312.Opacity = 100;
            this.lbButton7312.Renderer = null;
            this.lbButton7312.Size = new System.Drawing.Size(55, 57);
            this.lbButton7312.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7312.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7312.TabIndex = 312;
            this.lbButton7312.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7116
            // 
            this.lbLed7116.AutoSize = true;
            this.lbLed7116.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7116.BlinkInterval = 500;
            this.lbLed7116.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7116.LabelBottom = "M7116";
            this.lbLed7116.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7116.LabelTop = "Overload";
            this.lbLed7116.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7116.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7116.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7116.Location = new System.Drawing.Point(32, 78);
            this.lbLed7116.Name = "lbLed7116";
            this.lbLed7116.Renderer = null;
            this.lbLed7116.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7116.Size = new System.Drawing.Size(53, 42);
            this.lbLed7116.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7116.TabIndex = 116;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.lbLed7109);
            this.groupBox24.Controls.Add(this.lbLed7110);
            this.groupBox24.Controls.Add(this.lbLed7111);
            this.groupBox24.Controls.Add(this.lbLed7113);
            this.groupBox24.Controls.Add(this.lbLed7117);
            this.groupBox24.Controls.Add(this.lbButton7322);
            this.groupBox24.Controls.Add(this.lbButton7321);
            this.groupBox24.Controls.Add(this.lbButton7311);
            this.groupBox24.Controls.Add(this.lbButton7310);
            this.groupBox24.Controls.Add(this.lbButton7308);
            this.groupBox24.Controls.Add(this.lbButton7307);
            this.groupBox24.Controls.Add(this.lbButton7306);
            this.groupBox24.Controls.Add(this.lbLed7118);
            this.groupBox24.Location = new System.Drawing.Point(2, 221);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(362, 126);
            this.groupBox24.TabIndex = 34;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Miscellaneous";
            // 
            // lbLed7109
            // 
            this.lbLed7109.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7109.BlinkInterval = 500;
            this.lbLed7109.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7109.LabelBottom = "M7109";
            this.lbLed7109.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7109.LabelTop = "Door Closed";
            this.lbLed7109.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7109.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7109.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7109.Location = new System.Drawing.Point(27, 78);
            this.lbLed7109.Name = "lbLed7109";
            this.lbLed7109.Renderer = null;
            this.lbLed7109.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7109.Size = new System.Drawing.Size(53, 42);
            this.lbLed7109.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7109.TabIndex = 109;
            // 
            // lbLed7110
            // 
            this.lbLed7110.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7110.BlinkInterval = 500;
            this.lbLed7110.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7110.LabelBottom = "M7110";
            this.lbLed7110.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7110.LabelTop = "Lube Press";
            this.lbLed7110.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7110.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7110.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7110.Location = new System.Drawing.Point(79, 78);
            this.lbLed7110.Name = "lbLed7110";
            this.lbLed7110.Renderer = null;
            this.lbLed7110.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7110.Size = new System.Drawing.Size(53, 41);
            this.lbLed7110.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7110.TabIndex = 110;
            // 
            // lbLed7111
            // 
            this.lbLed7111.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7111.BlinkInterval = 500;
            this.lbLed7111.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7111.LabelBottom = "M7111";
            this.lbLed7111.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7111.LabelTop = "Coolant OL";
            this.lbLed7111.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7111.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7111.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7111.Location = new System.Drawing.Point(130, 78);
            this.lbLed7111.Name = "lbLed7111";
            this.lbLed7111.Renderer = null;
            this.lbLed7111.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7111.Size = new System.Drawing.Size(53, 42);
            this.lbLed7111.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7111.TabIndex = 110;
            // 
            // lbLed7113
            // 
            this.lbLed7113.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7113.BlinkInterval = 500;
            this.lbLed7113.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7113.LabelBottom = "M7113";
            this.lbLed7113.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7113.LabelTop = "Wash OL";
            this.lbLed7113.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7113.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7113.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7113.Location = new System.Drawing.Point(180, 78);
            this.lbLed7113.Name = "lbLed7113";
            this.lbLed7113.Renderer = null;
            this.lbLed7113.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7113.Size = new System.Drawing.Size(53, 42);
            this.lbLed7113.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7113.TabIndex = 113;
            // 
            // lbLed7117
            // 
            this.lbLed7117.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7117.BlinkInterval = 500;
            this.lbLed7117.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7117.LabelBottom = "M7117";
            this.lbLed7117.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7117.LabelTop = "Lube Full";
            this.lbLed7117.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7117.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7117.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7117.Location = new System.Drawing.Point(235, 78);
            this.lbLed7117.Name = "lbLed7117";
            this.lbLed7117.Renderer = null;
            this.lbLed7117.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7117.Size = new System.Drawing.Size(53, 42);
            this.lbLed7117.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7117.TabIndex = 117;
            // 
            // lbButton7322
            // 
            this.lbButton7322.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7322.BackColor = System.Drawing.Color.White;
            this.lbButton7322.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7322.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7322.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7322.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7322.Label = "";
            this.lbButton7322.LabelBottom = "M7322";
            this.lbButton7322.LabelTop = "NC Ready";
            this.lbButton7322.Location = new System.Drawing.Point(302, 19);
            this.lbButton7322.Name = "lbButton7322";
            this.lbButton7322.Opacity = 100;
            this.lbButton7322.Renderer = null;
            this.lbButton7322.Size = new System.Drawing.Size(55, 57);
            this.lbButton7322.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7322.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7322.TabIndex = 322;
            this.lbButton7322.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7321
            // 
            this.lbButton7321.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7321.BackColor = System.Drawing.Color.White;
            this.lbButton7321.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7321.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7321.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7321.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7321.Label = "";
            this.lbButton7321.LabelBottom = "M7321";
            this.lbButton7321.LabelTop = "OT Off";
            this.lbButton7321.Location = new System.Drawing.Point(252, 19);
            this.lbButton7321.Name = "lbButton7321";
            this.lbButton7321.Opacity = 100;
            this.lbButton7321.Renderer = null;
            this.lbButton7321.Size = new System.Drawing.Size(55, 57);
            this.lbButton7321.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7321.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7321.TabIndex = 321;
            this.lbButton7321.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7311
            // 
            this.lbButton7311.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7311.BackColor = System.Drawing.Color.White;
            this.lbButton7311.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7311.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7311.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7311.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7311.Label = "";
            this.lbButton7311.LabelBottom = "M7311";
            this.lbButton7311.LabelTop = "Wash";
            this.lbButton7311.Location = new System.Drawing.Point(204, 19);
            this.lbButton7311.Name = "lbButton7311";
            this.lbButton7311.Opacity = 100;
            this.lbButton7311.Renderer = null;
            this.lbButton7311.Size = new System.Drawing.Size(55, 57);
            this.lbButton7311.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7311.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7311.TabIndex = 311;
            this.lbButton7311.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7310
            // 
            this.lbButton7310.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7310.BackColor = System.Drawing.Color.White;
            this.lbButton7310.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7310.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7310.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7310.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7310.Label = "";
            this.lbButton7310.LabelBottom = "M7310";
            this.lbButton7310.LabelTop = "Coolant";
            this.lbButton7310.Location = new System.Drawing.Point(154, 19);
            this.lbButton7310.Name = "lbButton7310";
            this.lbButton7310.Opacity = 100;
            this.lbButton7310.Renderer = null;
            this.lbButton7310.Size = new System.Drawing.Size(55, 57);
            this.lbButton7310.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7310.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7310.TabIndex = 310;
            this.lbButton7310.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7308
            // 
            this.lbButton7308.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
            this.lbButton7308.BackColor = System.Drawing.Color.White;
            this.lbButton7308.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7308.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7308.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7308.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7308.Label = "";
            this.lbButton7308.LabelBottom = "M7308";
            this.lbButton7308.LabelTop = "Lube Pump";
            this.lbButton7308.Location = new System.Drawing.Point(104, 19);
            this.lbButton7308.Name = "lbButton7308";
            this.lbButton7308.Opacity = 100;
            this.lbButton7308.Renderer = null;
            this.lbButton7308.Size = new System.Drawing.Size(55, 57);
            this.lbButton7308.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7308.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7308.TabIndex = 308;
            this.lbButton7308.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7307
            // 
            this.lbButton7307.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7307.BackColor = System.Drawing.Color.White;
            this.lbButton7307.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7307.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7307.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7307.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7307.Label = "";
            this.lbButton7307.LabelBottom = "M7307";
            this.lbButton7307.LabelTop = "Door Lock";
            this.lbButton7307.Location = new System.Drawing.Point(57, 19);
            this.lbButton7307.Name = "lbButton7307";
            this.lbButton7307.Opacity = 100;
            this.lbButton7307.Renderer = null;
            this.lbButton7307.Size = new System.Drawing.Size(51, 57);
            this.lbButton7307.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7307.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7307.TabIndex = 307;
            this.lbButton7307.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbButton7306
            // 
            this.lbButton7306.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Toggled;
            this.lbButton7306.BackColor = System.Drawing.Color.White;
            this.lbButton7306.ButtonColorOff = System.Drawing.Color.Red;
            this.lbButton7306.ButtonColorOn = System.Drawing.Color.LimeGreen;
            this.lbButton7306.ButtonSize = new System.Drawing.SizeF(42F, 21F);
            this.lbButton7306.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton7306.Label = "";
            this.lbButton7306.LabelBottom = "M7306";
            this.lbButton7306.LabelTop = "Air Blast";
            this.lbButton7306.Location = new System.Drawing.Point(11, 19);
            this.lbButton7306.Name = "lbButton7306";
            this.lbButton7306.Opacity = 100;
            this.lbButton7306.Renderer = null;
            this.lbButton7306.Size = new System.Drawing.Size(43, 57);
            this.lbButton7306.State = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.lbButton7306.Style = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Horizontal;
            this.lbButton7306.TabIndex = 306;
            this.lbButton7306.ButtonChangeState += new RenvoMex.IndustrialCtrls.Buttons.ButtonChangeState(this.lbButtonIO_ButtonChangeState);
            // 
            // lbLed7118
            // 
            this.lbLed7118.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7118.BlinkInterval = 500;
            this.lbLed7118.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7118.LabelBottom = "M7118";
            this.lbLed7118.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7118.LabelTop = "Air OK";
            this.lbLed7118.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7118.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7118.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7118.Location = new System.Drawing.Point(283, 78);
            this.lbLed7118.Name = "lbLed7118";
            this.lbLed7118.Renderer = null;
            this.lbLed7118.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7118.Size = new System.Drawing.Size(53, 42);
            this.lbLed7118.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7118.TabIndex = 118;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.lbLed7130);
            this.groupBox25.Controls.Add(this.lbLed7128);
            this.groupBox25.Controls.Add(this.lbLed7127);
            this.groupBox25.Controls.Add(this.lbLed7126);
            this.groupBox25.Controls.Add(this.lbLed7125);
            this.groupBox25.Controls.Add(this.lbLed7129);
            this.groupBox25.Location = new System.Drawing.Point(223, 135);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(265, 81);
            this.groupBox25.TabIndex = 37;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Keys/Buttons";
            // 
            // lbLed7130
            // 
            this.lbLed7130.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7130.BlinkInterval = 500;
            this.lbLed7130.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7130.LabelBottom = "M7130";
            this.lbLed7130.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7130.LabelTop = "E-Stop Out";
            this.lbLed7130.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7130.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7130.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7130.Location = new System.Drawing.Point(3, 28);
            this.lbLed7130.Name = "lbLed7130";
            this.lbLed7130.Renderer = null;
            this.lbLed7130.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7130.Size = new System.Drawing.Size(49, 42);
            this.lbLed7130.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7130.TabIndex = 130;
            // 
            // lbLed7128
            // 
            this.lbLed7128.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7128.BlinkInterval = 500;
            this.lbLed7128.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7128.LabelBottom = "M7128";
            this.lbLed7128.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7128.LabelTop = "Go";
            this.lbLed7128.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7128.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7128.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7128.Location = new System.Drawing.Point(177, 28);
            this.lbLed7128.Name = "lbLed7128";
            this.lbLed7128.Renderer = null;
            this.lbLed7128.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7128.Size = new System.Drawing.Size(42, 42);
            this.lbLed7128.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7128.TabIndex = 128;
            // 
            // lbLed7127
            // 
            this.lbLed7127.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7127.BlinkInterval = 500;
            this.lbLed7127.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7127.LabelBottom = "M7127";
            this.lbLed7127.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7127.LabelTop = "Off";
            this.lbLed7127.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7127.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7127.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7127.Location = new System.Drawing.Point(133, 28);
            this.lbLed7127.Name = "lbLed7127";
            this.lbLed7127.Renderer = null;
            this.lbLed7127.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7127.Size = new System.Drawing.Size(42, 42);
            this.lbLed7127.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7127.TabIndex = 127;
            // 
            // lbLed7126
            // 
            this.lbLed7126.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7126.BlinkInterval = 500;
            this.lbLed7126.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7126.LabelBottom = "M7126";
            this.lbLed7126.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7126.LabelTop = "Rev";
            this.lbLed7126.LedColorOff = System.Drawing.Color.Red;
            this.lbLed7126.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLed7126.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLed7126.Location = new System.Drawing.Point(90, 28);
            this.lbLed7126.Name = "lbLed7126";
            this.lbLed7126.Renderer = null;
            this.lbLed7126.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
            this.lbLed7126.Size = new System.Drawing.Size(42, 42);
            this.lbLed7126.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLed7126.TabIndex = 126;
            // 
            // lbLed7125
            // 
            this.lbLed7125.BackColor = System.Drawing.Color.Transparent;
            this.lbLed7125.BlinkInterval = 500;
            this.lbLed7125.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLed7125.LabelBottom = "M7125";
            this.lbLed7125.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
            this.lbLed7125.LabelTop = "Fwd";
            this.lbLed7125.LedColorOff = System.Drawing.Color.Red;
        }
    }
}
