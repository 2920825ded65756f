using System;
using System.Drawing;

namespace RenvoMex.IndustrialCtrls.Knobs
{
/// <summary>
/// Default renderer of the LBKnob: draws the scale, the round body and the indicator at the
/// angle of the current value.
/// </summary>
public class LBKnobRenderer
  {
  #region Properties

  /// <summary>
  /// The knob to draw.
  /// </summary>
  public LBKnob Knob { get; set; }

  #endregion Properties

  #region Public Methods

  /// <summary>
  /// Draws the background of the control.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Bounds of the control.</param>
  public virtual void DrawBackground(Graphics gr, RectangleF rc)
    {
    if (Knob == null)
      {
      return;
      }
    using (SolidBrush brush = new SolidBrush(Knob.BackColor))
      {
      gr.FillRectangle(brush, rc);
      }
    }

  /// <summary>
  /// Draws the scale: ticks around the body from the minimum angle to the maximum angle.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the knob body.</param>
  public virtual void DrawScale(Graphics gr, RectangleF rc)
    {
    if (Knob == null)
      {
      return;
      }
    float radius = rc.Width / 2F;
    PointF center = new PointF(rc.X + radius, rc.Y + radius);
    using (Pen pen = new Pen(Knob.ScaleColor, 2F))
      {
      for (int i = 0; i <= 10; i++)
        {
        float angle = 135F + 27F * i;
        gr.DrawLine(pen, PointAt(center, radius + 2F, angle), PointAt(center, radius * 1.35F, angle));
        }
      }
    }

  /// <summary>
  /// Draws the round body of the knob.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the knob body.</param>
  public virtual void DrawKnob(Graphics gr, RectangleF rc)
    {
    if (Knob == null)
      {
      return;
      }
    using (SolidBrush brush = new SolidBrush(Knob.KnobColor))
    using (Pen pen = new Pen(Color.DimGray))
      {
      gr.FillEllipse(brush, rc);
      gr.DrawEllipse(pen, rc);
      }
    }

  /// <summary>
  /// Draws the indicator, a dot IndicatorOffset inside the edge of the body at the angle of
  /// the value.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the knob body.</param>
  public virtual void DrawIndicator(Graphics gr, RectangleF rc)
    {
    if (Knob == null)
      {
      return;
      }
    float radius = rc.Width / 2F;
    PointF center = new PointF(rc.X + radius, rc.Y + radius);
    float size = Math.Max(3F, rc.Width / 8F);
    PointF pos = PointAt(center, Math.Max(0F, radius - Knob.IndicatorOffset), IndicatorAngle(Knob));
    using (SolidBrush brush = new SolidBrush(Knob.IndicatorColor))
      {
      gr.FillEllipse(brush, pos.X - size / 2F, pos.Y - size / 2F, size, size);
      }
    }

  #endregion Public Methods

  #region Private Methods

  /// <summary>
  /// Returns the angle of the indicator for the knob's value, in degrees clockwise from the
  /// right: 135 (bottom left) at MinValue to 405 (bottom right) at MaxValue.
  /// </summary>
  private static float IndicatorAngle(LBKnob knob)
    {
    float range = knob.MaxValue - knob.MinValue;
    float ratio = range > 0 ? (knob.Value - knob.MinValue) / range : 0F;
    return 135F + 270F * ratio;
    }

  /// <summary>
  /// Returns the point at a distance and angle (degrees clockwise from the right) from center.
  /// </summary>
  private static PointF PointAt(PointF center, float distance, float angle)
    {
    double rad = angle * Math.PI / 180.0;
    return new PointF(center.X + (float)(distance * Math.Cos(rad)), center.Y + (float)(distance * Math.Sin(rad)));
    }

  #endregion Private Methods
  }
}
