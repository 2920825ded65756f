/*
 * Tests of the led control. One test paints the led into a bitmap and checks the centre pixel for
 * each state. The others load the bottom label, shape and colours from the ini file through the
 * Get methods, under a section named after the control's Name. The ini collection keeps these
 * tests from running in parallel with others that use the same file.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Ini;
using RenvoMex.IndustrialCtrls.Leds;
using Xunit;

namespace Tests
{
[Collection("ini")]
public class LBLedTests : TempIniTest
{
    /// <summary>
    /// Paints the led into a bitmap.
    /// </summary>
    private class TestLed : LBLed
    {
        /// <summary>
        /// Calls OnPaint with a Graphics drawn onto a bitmap the size of the control, so the led
        /// never has to be shown on screen.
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

    [Fact]
    public void LedShowsItsStateInItsColours()
    {
        // With a 14 by 14 led in a 42 by 42 control, the centre pixel is expected to fall on the
        // led itself.
        TestLed led = new TestLed { Size = new Size(42, 42), LedSize = new SizeF(14F, 14F), LedColorOn = Color.Lime, LedColorOff = Color.Red };

        led.State = LBLed.LedState.On;
        Assert.Equal(Color.Lime.ToArgb(), led.PaintedCentre().ToArgb());
        led.State = LBLed.LedState.Off;
        Assert.Equal(Color.Red.ToArgb(), led.PaintedCentre().ToArgb());
    }

    [Fact]
    public void SettingsAreReadFromTheIniFile()
    {
        IniFile.IniWriteValue("lbLed7161", "M-Variable", "7161");
        IniFile.IniWriteValue("lbLed7161", "Shape", "Square");
        // Colours are written as four space-separated numbers read as alpha, red, green and blue.
        // For example, "255 0 0 255" becomes Color.FromArgb(255, 0, 0, 255).
        IniFile.IniWriteValue("lbLed7161", "On Color", "255 0 0 255");
        IniFile.IniWriteValue("lbLed7161", "Off Color", "255 10 20 30");
        LBLed led = new LBLed { Name = "lbLed7161" };

        led.GetMVarEditText();
        led.GetLEDShape();
        led.GetOnColor();
        led.GetOffColor();

        Assert.Equal("M7161", led.LabelBottom);
        Assert.Equal(LBLed.LedShape.Square, led.Shape);
        Assert.Equal(Color.FromArgb(255, 0, 0, 255), led.LedColorOn);
        Assert.Equal(Color.FromArgb(255, 10, 20, 30), led.LedColorOff);
    }

    [Fact]
    public void MissingSettingsBlankTheLabelAndKeepTheRest()
    {
        // Nothing is written for this name in this test. The label is expected to go blank while
        // the preset shape and on colour stay as set.
        LBLed led = new LBLed { Name = "lbLed7161", LabelBottom = "M7161", Shape = LBLed.LedShape.Square, LedColorOn = Color.Lime };

        led.GetMVarEditText();
        led.GetLEDShape();
        led.GetOnColor();

        Assert.Equal("", led.LabelBottom);
        Assert.Equal(LBLed.LedShape.Square, led.Shape);
        Assert.Equal(Color.Lime, led.LedColorOn);
    }
}
}
