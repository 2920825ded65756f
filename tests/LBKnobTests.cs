/*
 * Tests of the knob's mouse handling. A subclass raises the protected mouse handlers at a fixed x
 * of 30, so only the vertical position varies. A shared factory builds a knob ranging from 0 to
 * 8000 in steps of 100 and records each KnobChangeValue value in a list. Each test then checks the
 * final Value and the recorded sequence.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Knobs;
using Xunit;

namespace Tests
{
public class LBKnobTests
{
    /// <summary>
    /// Raises the mouse input the knob reacts to.
    /// </summary>
    private class TestKnob : LBKnob
    {
        /// <summary>
        /// Always the left button with a wheel delta of 0; clicks is 2 only for the double click.
        /// </summary>
        private static MouseEventArgs At(MouseButtons button, int y, int clicks = 1)
        {
            return new MouseEventArgs(button, clicks, 30, y, 0);
        }

        public void Down(int y) { OnMouseDown(At(MouseButtons.Left, y)); }
        public void DragTo(int y) { OnMouseMove(At(MouseButtons.Left, y)); }
        public void Up(int y) { OnMouseUp(At(MouseButtons.Left, y)); }
        public void DoubleClickIt() { OnMouseDoubleClick(At(MouseButtons.Left, 30, 2)); }
    }

    private static TestKnob NewKnob(List<float> events)
    {
        TestKnob knob = new TestKnob { MinValue = 0F, MaxValue = 8000F, StepValue = 100F };
        knob.KnobChangeValue += (sender, e) => events.Add(e.Value);
        return knob;
    }

    [Fact]
    public void DragChangesValueInStepsWithinRange()
    {
        List<float> events = new List<float>();
        TestKnob knob = NewKnob(events);

        knob.Down(100);
        knob.DragTo(90);      // 10 pixels up: 5 steps
        knob.DragTo(89);      // less than a step
        knob.DragTo(200);     // far down: clamped at MinValue
        knob.DragTo(-10000);  // far up: clamped at MaxValue
        knob.Up(-10000);
        knob.DragTo(0);       // button released: no change

        Assert.Equal(8000F, knob.Value);
        // The list gets one entry per change: 500 for the first drag and one at each clamp. The
        // sub-step move and the drag after release add none.
        Assert.Equal(new[] { 500F, 0F, 8000F }, events);
    }

    [Fact]
    public void DoubleClickSetsZero()
    {
        List<float> events = new List<float>();
        TestKnob knob = NewKnob(events);
        knob.Value = 3000F;

        knob.DoubleClickIt();

        Assert.Equal(0F, knob.Value);
        // Setting Value raises the event as well, so 3000 comes before the 0 from the double
        // click.
        Assert.Equal(new[] { 3000F, 0F }, events);
    }
}
}
