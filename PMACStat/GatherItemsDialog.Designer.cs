namespace PMACStat
{
    partial class GatherItemsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvFields = new System.Windows.Forms.DataGridView();
            this.colUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFieldForLeft = new System.Windows.Forms.Label();
            this.lblFieldForRight = new System.Windows.Forms.Label();
            this.lblVariable1 = new System.Windows.Forms.Label();
            this.lblVariable2 = new System.Windows.Forms.Label();
            this.lblVariable3 = new System.Windows.Forms.Label();
            this.lblVariable4 = new System.Windows.Forms.Label();
            this.lblExportFolder = new System.Windows.Forms.Label();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.lblGridColor = new System.Windows.Forms.Label();
            this.lblHLMColor = new System.Windows.Forms.Label();
            this.cbFieldForLeft = new System.Windows.Forms.ComboBox();
            this.cbFieldForRight = new System.Windows.Forms.ComboBox();
            this.tbVariable1 = new System.Windows.Forms.TextBox();
            this.tbVariable2 = new System.Windows.Forms.TextBox();
            this.tbVariable3 = new System.Windows.Forms.TextBox();
            this.tbVariable4 = new System.Windows.Forms.TextBox();
            this.cbDrawHLMLines = new System.Windows.Forms.CheckBox();
            this.cbDrawHLMValues = new System.Windows.Forms.CheckBox();
            this.cbAppendTime = new System.Windows.Forms.CheckBox();
            this.cbAppendCounter = new System.Windows.Forms.CheckBox();
            this.tbExportFolder = new System.Windows.Forms.TextBox();
            this.butBrowse = new System.Windows.Forms.Button();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFields
            // 
            this.dgvFields.AllowUserToAddRows = false;
            this.dgvFields.AllowUserToDeleteRows = false;
            this.dgvFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUse,
            this.colField});
            this.dgvFields.Location = new System.Drawing.Point(12, 12);
            this.dgvFields.Name = "dgvFields";
            this.dgvFields.RowHeadersVisible = false;
            this.dgvFields.Size = new System.Drawing.Size(300, 420);
            this.dgvFields.TabIndex = 0;
            // 
            // colUse
            // 
            this.colUse.HeaderText = "Use";
            this.colUse.Name = "colUse";
            this.colUse.Width = 40;
            // 
            // colField
            // 
            this.colField.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colField.HeaderText = "Field";
            this.colField.Name = "colField";
            this.colField.ReadOnly = true;
            // 
            // lblFieldForLeft
            // 
            this.lblFieldForLeft.AutoSize = true;
            this.lblFieldForLeft.Location = new System.Drawing.Point(324, 15);
            this.lblFieldForLeft.Name = "lblFieldForLeft";
            this.lblFieldForLeft.TabIndex = 1;
            this.lblFieldForLeft.Text = "Left axis";
            // 
            // lblFieldForRight
            // 
            this.lblFieldForRight.AutoSize = true;
            this.lblFieldForRight.Location = new System.Drawing.Point(324, 43);
            this.lblFieldForRight.Name = "lblFieldForRight";
            this.lblFieldForRight.TabIndex = 2;
            this.lblFieldForRight.Text = "Right axis";
            // 
            // lblVariable1
            // 
            this.lblVariable1.AutoSize = true;
            this.lblVariable1.Location = new System.Drawing.Point(324, 73);
            this.lblVariable1.Name = "lblVariable1";
            this.lblVariable1.TabIndex = 3;
            this.lblVariable1.Text = "Variable 1";
            // 
            // lblVariable2
            // 
            this.lblVariable2.AutoSize = true;
            this.lblVariable2.Location = new System.Drawing.Point(324, 101);
            this.lblVariable2.Name = "lblVariable2";
            this.lblVariable2.TabIndex = 4;
            this.lblVariable2.Text = "Variable 2";
            // 
            // lblVariable3
            // 
            this.lblVariable3.AutoSize = true;
            this.lblVariable3.Location = new System.Drawing.Point(324, 129);
            this.lblVariable3.Name = "lblVariable3";
            this.lblVariable3.TabIndex = 5;
            this.lblVariable3.Text = "Variable 3";
            // 
            // lblVariable4
            // 
            this.lblVariable4.AutoSize = true;
            this.lblVariable4.Location = new System.Drawing.Point(324, 157);
            this.lblVariable4.Name = "lblVariable4";
            this.lblVariable4.TabIndex = 6;
            this.lblVariable4.Text = "Variable 4";
            // 
            // lblExportFolder
            // 
            this.lblExportFolder.AutoSize = true;
            this.lblExportFolder.Location = new System.Drawing.Point(324, 295);
            this.lblExportFolder.Name = "lblExportFolder";
            this.lblExportFolder.TabIndex = 7;
            this.lblExportFolder.Text = "Export folder";
            // 
            // lblBackColor
            // 
            this.lblBackColor.AutoSize = true;
            this.lblBackColor.Location = new System.Drawing.Point(324, 329);
            this.lblBackColor.Name = "lblBackColor";
            this.lblBackColor.TabIndex = 8;
            this.lblBackColor.Text = "Back colour";
            // 
            // lblGridColor
            // 
            this.lblGridColor.AutoSize = true;
            this.lblGridColor.Location = new System.Drawing.Point(324, 355);
            this.lblGridColor.Name = "lblGridColor";
            this.lblGridColor.TabIndex = 9;
            this.lblGridColor.Text = "Grid colour";
            // 
            // lblHLMColor
            // 
            this.lblHLMColor.AutoSize = true;
            this.lblHLMColor.Location = new System.Drawing.Point(324, 381);
            this.lblHLMColor.Name = "lblHLMColor";
            this.lblHLMColor.TabIndex = 10;
            this.lblHLMColor.Text = "High/low mark";
            // 
            // cbFieldForLeft
            // 
            this.cbFieldForLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFieldForLeft.Location = new System.Drawing.Point(420, 9);
            this.cbFieldForLeft.Name = "cbFieldForLeft";
            this.cbFieldForLeft.Size = new System.Drawing.Size(200, 21);
            this.cbFieldForLeft.TabIndex = 11;
            // 
            // cbFieldForRight
            // 
            this.cbFieldForRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFieldForRight.Location = new System.Drawing.Point(420, 37);
            this.cbFieldForRight.Name = "cbFieldForRight";
            this.cbFieldForRight.Size = new System.Drawing.Size(200, 21);
            this.cbFieldForRight.TabIndex = 12;
            // 
            // tbVariable1
            // 
            this.tbVariable1.Location = new System.Drawing.Point(420, 67);
            this.tbVariable1.Name = "tbVariable1";
            this.tbVariable1.Size = new System.Drawing.Size(200, 20);
            this.tbVariable1.TabIndex = 13;
            // 
            // tbVariable2
            // 
            this.tbVariable2.Location = new System.Drawing.Point(420, 95);
            this.tbVariable2.Name = "tbVariable2";
            this.tbVariable2.Size = new System.Drawing.Size(200, 20);
            this.tbVariable2.TabIndex = 14;
            // 
            // tbVariable3
            // 
            this.tbVariable3.Location = new System.Drawing.Point(420, 123);
            this.tbVariable3.Name = "tbVariable3";
            this.tbVariable3.Size = new System.Drawing.Size(200, 20);
            this.tbVariable3.TabIndex = 15;
            // 
            // tbVariable4
            // 
            this.tbVariable4.Location = new System.Drawing.Point(420, 151);
            this.tbVariable4.Name = "tbVariable4";
            this.tbVariable4.Size = new System.Drawing.Size(200, 20);
            this.tbVariable4.TabIndex = 16;
            // 
            // cbDrawHLMLines
            // 
            this.cbDrawHLMLines.AutoSize = true;
            this.cbDrawHLMLines.Location = new System.Drawing.Point(324, 184);
            this.cbDrawHLMLines.Name = "cbDrawHLMLines";
            this.cbDrawHLMLines.TabIndex = 17;
            this.cbDrawHLMLines.Text = "Draw high/low lines";
            this.cbDrawHLMLines.UseVisualStyleBackColor = true;
            // 
            // cbDrawHLMValues
            // 
            this.cbDrawHLMValues.AutoSize = true;
            this.cbDrawHLMValues.Location = new System.Drawing.Point(324, 208);
            this.cbDrawHLMValues.Name = "cbDrawHLMValues";
            this.cbDrawHLMValues.TabIndex = 18;
            this.cbDrawHLMValues.Text = "Draw high/low values";
            this.cbDrawHLMValues.UseVisualStyleBackColor = true;
            // 
            // cbAppendTime
            // 
            this.cbAppendTime.AutoSize = true;
            this.cbAppendTime.Location = new System.Drawing.Point(324, 236);
            this.cbAppendTime.Name = "cbAppendTime";
            this.cbAppendTime.TabIndex = 19;
            this.cbAppendTime.Text = "Append time to file name";
            this.cbAppendTime.UseVisualStyleBackColor = true;
            // 
            // cbAppendCounter
            // 
            this.cbAppendCounter.AutoSize = true;
            this.cbAppendCounter.Location = new System.Drawing.Point(324, 260);
            this.cbAppendCounter.Name = "cbAppendCounter";
            this.cbAppendCounter.TabIndex = 20;
            this.cbAppendCounter.Text = "Append counter to file name";
            this.cbAppendCounter.UseVisualStyleBackColor = true;
            // 
            // tbExportFolder
            // 
            this.tbExportFolder.Location = new System.Drawing.Point(420, 289);
            this.tbExportFolder.Name = "tbExportFolder";
            this.tbExportFolder.ReadOnly = true;
            this.tbExportFolder.Size = new System.Drawing.Size(170, 20);
            this.tbExportFolder.TabIndex = 21;
            // 
            // butBrowse
            // 
            this.butBrowse.Location = new System.Drawing.Point(594, 288);
            this.butBrowse.Name = "butBrowse";
            this.butBrowse.Size = new System.Drawing.Size(26, 22);
            this.butBrowse.TabIndex = 22;
            this.butBrowse.Text = "...";
            this.butBrowse.UseVisualStyleBackColor = true;
            this.butBrowse.Click += new System.EventHandler(this.butBrowse_Click);
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel23.Location = new System.Drawing.Point(420, 324);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(40, 20);
            this.panel23.TabIndex = 23;
            this.panel23.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel24.Location = new System.Drawing.Point(420, 350);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(40, 20);
            this.panel24.TabIndex = 24;
            this.panel24.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel25.Location = new System.Drawing.Point(420, 376);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(40, 20);
            this.panel25.TabIndex = 25;
            this.panel25.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(464, 409);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 26;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(545, 409);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 27;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            // 
            // GatherItemsDialog
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(632, 444);
            this.Controls.Add(this.dgvFields);
            this.Controls.Add(this.lblFieldForLeft);
            this.Controls.Add(this.lblFieldForRight);
            this.Controls.Add(this.lblVariable1);
            this.Controls.Add(this.lblVariable2);
            this.Controls.Add(this.lblVariable3);
            this.Controls.Add(this.lblVariable4);
            this.Controls.Add(this.lblExportFolder);
            this.Controls.Add(this.lblBackColor);
            this.Controls.Add(this.lblGridColor);
            this.Controls.Add(this.lblHLMColor);
            this.Controls.Add(this.cbFieldForLeft);
            this.Controls.Add(this.cbFieldForRight);
            this.Controls.Add(this.tbVariable1);
            this.Controls.Add(this.tbVariable2);
            this.Controls.Add(this.tbVariable3);
            this.Controls.Add(this.tbVariable4);
            this.Controls.Add(this.cbDrawHLMLines);
            this.Controls.Add(this.cbDrawHLMValues);
            this.Controls.Add(this.cbAppendTime);
            this.Controls.Add(this.cbAppendCounter);
            this.Controls.Add(this.tbExportFolder);
            this.Controls.Add(this.butBrowse);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GatherItemsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gather Options";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFields;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.Label lblFieldForLeft;
        private System.Windows.Forms.Label lblFieldForRight;
        private System.Windows.Forms.Label lblVariable1;
        private System.Windows.Forms.Label lblVariable2;
        private System.Windows.Forms.Label lblVariable3;
        private System.Windows.Forms.Label lblVariable4;
        private System.Windows.Forms.Label lblExportFolder;
        private System.Windows.Forms.Label lblBackColor;
        private System.Windows.Forms.Label lblGridColor;
        private System.Windows.Forms.Label lblHLMColor;
        private System.Windows.Forms.ComboBox cbFieldForLeft;
        private System.Windows.Forms.ComboBox cbFieldForRight;
        private System.Windows.Forms.TextBox tbVariable1;
        private System.Windows.Forms.TextBox tbVariable2;
        private System.Windows.Forms.TextBox tbVariable3;
        private System.Windows.Forms.TextBox tbVariable4;
        private System.Windows.Forms.CheckBox cbDrawHLMLines;
        private System.Windows.Forms.CheckBox cbDrawHLMValues;
        private System.Windows.Forms.CheckBox cbAppendTime;
        private System.Windows.Forms.CheckBox cbAppendCounter;
        private System.Windows.Forms.TextBox tbExportFolder;
        private System.Windows.Forms.Button butBrowse;
        public System.Windows.Forms.Panel panel23;
        public System.Windows.Forms.Panel panel24;
        public System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;
    }
}
