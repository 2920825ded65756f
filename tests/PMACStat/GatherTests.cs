using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using PMACStat;
using Xunit;

namespace PMACStatTests
{
    public class GatherTests
    {
        private readonly Form1 form = ProgressForm();

        /// <summary>
        /// The main form as far as DumpData uses it (SetProgressBar and its status strip). Its
        /// constructor is left out: it opens the controller, starts threads and shows messages.
        /// </summary>
        private static Form1 ProgressForm()
        {
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(form);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(Form1).GetField("statusStrip1", flags).SetValue(form, new StatusStrip());
            typeof(Form1).GetField("toolStripProgressBar", flags).SetValue(form, new ToolStripProgressBar());
            return form;
        }

        /// <summary>
        /// A ring buffer with the default fields (ActZ, ActS, FWD, REV) exporting to a temp
        /// folder.
        /// </summary>
        internal static CGatherRingBuffer NewBuffer()
        {
            CGatherRingBuffer buffer = new CGatherRingBuffer();
            buffer.ItemData.Default(CGather.CurrentItemsVersion);
            buffer.PlotDataPathName = Path.Combine(Path.GetTempPath(), "PMACStatGatherTests");
            buffer.Init();
            return buffer;
        }

        /// <summary>
        /// Adds three records whose positions are quarters of an inch, so the six
        /// decimals of the export file carry them exactly.
        /// </summary>
        private static void AddRecords(CGatherRingBuffer buffer)
        {
            for (int i = 0; i < 3; i++)
            {
                CGatherData rec = new CGatherData();
                rec.TimeStamp = 10.0 + i * 0.5;
                rec.ActualPos.SetZ(PMACSupport.GetDServoFromInchUnit(1.25 + i * 0.25, PMACSupport.PMACAxis.ZAxis));
                rec.ActualPos.SetS(PMACSupport.GetDServoFromInchUnit(-0.5 * (i + 1), PMACSupport.PMACAxis.Spindle));
                rec.SpindleForward = i % 2;
                rec.SpindleReverse = 1 - i % 2;
                buffer.AddRec(rec);
            }
        }

        private static string ExportFile(CGatherRingBuffer buffer)
        {
            return buffer.PlotDataPathName + buffer.PlotDataFileName + ".txt";
        }

        [Fact]
        public void ExportWritesHeaderAndOneRowPerRecord()
        {
            CGatherRingBuffer buffer = NewBuffer();
            AddRecords(buffer);

            buffer.DumpData(buffer.PlotDataFileName, buffer.ItemData.Items, form);

            string[] lines = File.ReadAllLines(ExportFile(buffer));
            File.Delete(ExportFile(buffer));
            Assert.Equal(new[] {
                "Idx\tTime\tActZ\tActS\tFWD\tREV",
                "1\t0.000000\t1.250000\t-0.500000\t0\t1\t",
                "2\t0.500000\t1.500000\t-1.000000\t1\t0\t",
                "3\t1.000000\t1.750000\t-1.500000\t0\t1\t" }, lines);
        }

        [Fact]
        public void ImportOfExportGivesBackTheRecords()
        {
            CGatherRingBuffer exported = NewBuffer();
            AddRecords(exported);
            exported.DumpData(exported.PlotDataFileName, exported.ItemData.Items, form);
            CGatherRingBuffer imported = NewBuffer();

            imported.ImportData(ExportFile(exported));

            File.Delete(ExportFile(exported));
            exported.ResetNextReadIndex();
            imported.ResetNextReadIndex();
            CGatherData want, got;
            for (int i = 0; i < 3; i++)
            {
                exported.GetRec(out want);
                Assert.True(imported.GetRec(out got));
                Assert.Equal(want.TimeStamp - 10.0, got.TimeStamp, 6);
                Assert.Equal(want.ActualPos.GetZ(), got.ActualPos.GetZ());
                Assert.Equal(want.ActualPos.GetS(), got.ActualPos.GetS());
                Assert.Equal(want.SpindleForward, got.SpindleForward);
                Assert.Equal(want.SpindleReverse, got.SpindleReverse);
            }
            Assert.False(imported.GetRec(out got));
            Assert.True(imported.DataAvailable[(int)GatherFieldType.ActualZAxis]);
            Assert.False(imported.DataAvailable[(int)GatherFieldType.ActualXAxis]);
        }
    }

    public class GatherOptionsDialogTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OptionsOkWritesSettingsBackAndCancelLeavesThem(bool ok)
        {
            CGatherRingBuffer buffer = GatherTests.NewBuffer();
            GatherItemsDialog dlg = new GatherItemsDialog("Use", ref buffer);
            dlg.Shown += (s, e) =>
            {
                ((DataGridView)dlg.Controls.Find("dgvFields", true)[0]).Rows[2].Cells[0].Value = true;
                ((ComboBox)dlg.Controls.Find("cbFieldForLeft", true)[0]).SelectedIndex = 4;
                ((TextBox)dlg.Controls.Find("tbVariable1", true)[0]).Text = "P100";
                ((CheckBox)dlg.Controls.Find("cbAppendCounter", true)[0]).Checked = true;
                dlg.panel23.BackColor = Color.Black;
                (ok ? dlg.AcceptButton : dlg.CancelButton).PerformClick();
            };

            DialogResult result = dlg.ShowDialog();

            GatherItems items = buffer.ItemData.Items;
            Assert.Equal(ok ? DialogResult.OK : DialogResult.Cancel, result);
            Assert.Equal(ok, items.UseField[(int)GatherFieldType.ActualXAxis]);
            Assert.Equal(ok ? 4 : 1, items.FieldForLeft);
            Assert.Equal(ok ? "P100" : "", items.VariableName[0]);
            Assert.Equal(ok ? "Var1 - P100" : "Var1 - ", items.FieldName[(int)GatherFieldType.Variable1]);
            Assert.Equal(ok, buffer.AppendCounter);
            Assert.Equal(ok ? Color.Black.ToArgb() : Color.White.ToArgb(), buffer.ItemData.BackColor.ToArgb());
            Assert.Equal(2, items.FieldForRight);
        }
    }
}
