using System;
using System.Drawing;
using System.Windows.Forms;

namespace PMACStat
{
    /// <summary>
    /// Gather options of the Diagnostics tab: the fields gathered and plotted, the fields on the
    /// left and right axes, the four user variables, the high/low marks, the export file naming
    /// and folder, and the plot colours. The ring buffer's settings change only on OK.
    /// </summary>
    public partial class GatherItemsDialog : Form
    {
        /// <summary>
        /// Display name of each gather field, in GatherFieldType's order; the short forms are
        /// CGatherRingBuffer.ColumnHeadings. The user variables read "VarN - " + name, as
        /// CGatherRingBuffer.Deserialize forms them.
        /// </summary>
        public static string[] FieldNameDefaults = new string[] {
            "Index", "Time",
            "Actual X Axis", "Actual Y Axis", "Actual Z Axis", "Actual A Axis",
            "Velocity X Axis", "Velocity Y Axis", "Velocity Z Axis", "Velocity A Axis",
            "Following Error X Axis", "Following Error Y Axis", "Following Error Z Axis", "Following Error A Axis",
            "Current X Axis", "Current Y Axis", "Current Z Axis", "Current A Axis",
            "Spindle Position", "Spindle Velocity", "Spindle Forward", "Spindle Reverse", "Spindle Agree", "Spindle Orient",
            "Var1 - ", "Var2 - ", "Var3 - ", "Var4 - ",
            "Desired Velocity X Axis", "Desired Velocity Y Axis", "Desired Velocity Z Axis", "Desired Velocity A Axis"};

        private CGatherRingBuffer m_Buffer;
        private TextBox[] m_VariableBoxes;

        /// <summary>
        /// Shows the settings of buffer; useColumnTitle heads the column of Use checks.
        /// </summary>
        public GatherItemsDialog(string useColumnTitle, ref CGatherRingBuffer buffer)
        {
            InitializeComponent();
            m_Buffer = buffer;
            m_VariableBoxes = new TextBox[] { tbVariable1, tbVariable2, tbVariable3, tbVariable4 };
            colUse.HeaderText = useColumnTitle;

            GatherItems items = buffer.ItemData.Items;
            for (int i = 0; i < items.UseField.Length; i++)
            {
                dgvFields.Rows.Add(items.UseField[i], items.FieldName[i]);
                // Entry 0 (Index) is never plotted, so it stands for no field on that axis.
                string axisName = (i == 0) ? "(none)" : items.FieldName[i];
                cbFieldForLeft.Items.Add(axisName);
                cbFieldForRight.Items.Add(axisName);
            }
            cbFieldForLeft.SelectedIndex = items.FieldForLeft;
            cbFieldForRight.SelectedIndex = items.FieldForRight;
            for (int k = 0; k < m_VariableBoxes.Length; k++)
            {
                m_VariableBoxes[k].Text = items.VariableName[k];
            }

            cbDrawHLMLines.Checked = buffer.DrawHLMLines;
            cbDrawHLMValues.Checked = buffer.DrawHLMValues;
            cbAppendTime.Checked = buffer.AppendTime;
            cbAppendCounter.Checked = buffer.AppendCounter;
            tbExportFolder.Text = buffer.PlotDataPathName;

            panel23.BackColor = buffer.ItemData.BackColor;
            panel24.BackColor = buffer.ItemData.GridColor;
            panel25.BackColor = buffer.ItemData.HLMColor;
        }

        /// <summary>
        /// Writes the settings back to the ring buffer.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            GatherItems items = m_Buffer.ItemData.Items;
            // A check still being edited counts too.
            dgvFields.EndEdit();
            for (int i = 0; i < items.UseField.Length; i++)
            {
                items.UseField[i] = Convert.ToBoolean(dgvFields.Rows[i].Cells[colUse.Index].Value);
            }
            items.FieldForLeft = cbFieldForLeft.SelectedIndex;
            items.FieldForRight = cbFieldForRight.SelectedIndex;
            for (int k = 0; k < m_VariableBoxes.Length; k++)
            {
                items.VariableName[k] = m_VariableBoxes[k].Text.Trim();
                items.FieldName[(int)GatherFieldType.Variable1 + k] = "Var" + (k + 1) + " - " + items.VariableName[k];
            }

            m_Buffer.DrawHLMLines = cbDrawHLMLines.Checked;
            m_Buffer.DrawHLMValues = cbDrawHLMValues.Checked;
            m_Buffer.AppendTime = cbAppendTime.Checked;
            m_Buffer.AppendCounter = cbAppendCounter.Checked;
            m_Buffer.PlotDataPathName = tbExportFolder.Text;

            m_Buffer.ItemData.BackColor = panel23.BackColor;
            m_Buffer.ItemData.GridColor = panel24.BackColor;
            m_Buffer.ItemData.HLMColor = panel25.BackColor;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Picks the export folder; the text box is read-only, so the folder always exists.
        /// </summary>
        private void butBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fb = new FolderBrowserDialog())
            {
                fb.SelectedPath = tbExportFolder.Text;
                if (fb.ShowDialog(this) == DialogResult.OK)
                {
                    tbExportFolder.Text = fb.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Picks the colour of the clicked swatch (panel23, panel24 or panel25).
        /// </summary>
        private void panelColor_Click(object sender, EventArgs e)
        {
            Panel swatch = (Panel)sender;
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = swatch.BackColor;
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    swatch.BackColor = cd.Color;
                }
            }
        }
    }
}
