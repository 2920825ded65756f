/*
 * Tests LBButton's press handling, painted colours and M-variable menu entry against settings kept
 * in a temporary ini file. TestButton reaches the protected mouse and paint handlers so a test can
 * press, release and sample the button without a window. NewButton stores M-Variable 7301 before
 * building the button and calling GetMVarEditText, and records each ButtonChangeState as "command
 * state". Every event list below expects "M7301", the number from those settings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Buttons;
using RenvoMex.IndustrialCtrls.Ini;
using Xunit;

namespace Tests
{
[Collection("ini")]
public class LBButtonTests : TempIniTest
{
    /// <summary>
    /// Raises the mouse events the button listens to and paints it into a bitmap.
    /// </summary>
    private class TestButton : LBButton
    {
        public void Down() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }
        public void Up() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }

        /// <summary>
        /// Paints the whole control into a fresh bitmap and samples its centre pixel. With the
        /// 42x57 size used below, that pixel is (21, 28).
        /// </summary>
        public Color PaintedCentre()
        {
            using (Bitmap bmp = new Bitmap(Width, Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                OnPaint(new PaintEventArgs(g, new Rectangle(0, 0, Width, Height)));
                return bmp.GetPixel(Width / 2, Height / 2);
            }
        }
    }

    private static TestButton NewButton(LBButton.ButtonAction action, List<string> events)
    {
        IniFile.IniWriteValue("lbButton7301", "M-Variable", "7301");
        TestButton b = new TestButton { Name = "lbButton7301", Action = action };
        b.GetMVarEditText();
        // Both events are joined with a space, giving entries such as "M7301 Pressed".
        b.ButtonChangeState += (cmd, state) => events.Add(cmd + " " + state);
        return b;
    }

    private static ToolStripItem MenuItem(LBButton b, string text)
    {
        foreach (ToolStripItem item in b.ContextMenuStrip.Items)
        {
            if (item.Text == text) return item;
        }
        return null;
    }

    private static void TypeMVariable(LBButton b, string text)
    {
        ToolStripTextBox box = (ToolStripTextBox)((ToolStripMenuItem)MenuItem(b, "Set M-Variable")).DropDownItems[0];
        box.Text = text;
        // Enter as Mono's menu hands it on: only its release reaches the box.
        typeof(ToolStripControlHost).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
    }

    [Fact]
    public void ToggledPressFlipsStateAndRaisesEvent()
    {
        List<string> events = new List<string>();
        TestButton b = NewButton(LBButton.ButtonAction.Toggled, events);

        b.Down(); b.Up();
        // The second press and release flips the state back. The expected list has only two
        // entries, so only the presses of a toggled button are expected to raise events.
        b.Down(); b.Up();

        Assert.Equal(new[] { "M7301 Pressed", "M7301 Normal" }, events);
    }

    [Fact]
    public void MomentaryIsPressedWhileHeld()
    {
        List<string> events = new List<string>();
        TestButton b = NewButton(LBButton.ButtonAction.Momentary, events);

        b.Down();
        Assert.Equal(LBButton.ButtonState.Pressed, b.State);
        b.Up();

        Assert.Equal(LBButton.ButtonState.Normal, b.State);
        Assert.Equal(new[] { "M7301 Pressed", "M7301 Normal" }, events);
    }

    [Fact]
    public void ColoursFromSettingsArePaintedForEachState()
    {
        IniFile.IniWriteValue("lbButton7301", "On Color", "255 0 0 255");
        IniFile.IniWriteValue("lbButton7301", "Off Color", "255 10 20 30");
        // The centre sample (21, 28) is expected to land on the 42x21 horizontal button face,
        // since the test expects its off colour there.
        TestButton b = new TestButton { Name = "lbButton7301", Size = new Size(42, 57), ButtonSize = new SizeF(42F, 21F), Style = LBButton.ButtonStyle.Horizontal };
        b.GetOnColor();
        b.GetOffColor();

        // The colours are compared as ARGB integers because Color equality also compares names,
        // and FromArgb colours are unnamed.
        Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), b.PaintedCentre().ToArgb());
        b.Down();
        Assert.Equal(Color.FromArgb(255, 0, 0, 255).ToArgb(), b.PaintedCentre().ToArgb());
    }

    [Fact]
    public void EmptyMVariableShowsUnusedAndStoresNothing()
    {
        IniFile.IniWriteValue("lbButton7301", "M-Variable", "7301");
        LBButton b = new LBButton { Name = "lbButton7301" };

        // Entering an empty M-variable through the context menu.
        TypeMVariable(b, "");

        Assert.Equal("UNUSED", b.LabelBottom);
        // The stored number stays 7301, so the empty entry wrote nothing back to the settings.
        Assert.Equal("7301", IniFile.IniReadValue("lbButton7301", "M-Variable"));
    }
}
}
