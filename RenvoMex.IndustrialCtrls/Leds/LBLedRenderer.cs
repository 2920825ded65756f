using System;
using System.Drawing;

namespace RenvoMex.IndustrialCtrls.Leds
{
/// <summary>
/// Default renderer of the LBLed: draws the led in the colour of its state and its labels.
/// </summary>
public class LBLedRenderer
  {
  #region Properties

  /// <summary>
  /// The led to draw.
  /// </summary>
  public LBLed Led { get; set; }

  #endregion Properties

  #region Public Methods

  /// <summary>
  /// Draws the background of the control.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Bounds of the control.</param>
  public virtual void DrawBackground(Graphics gr, RectangleF rc)
    {
    if (Led == null)
      {
      return;
      }
    using (SolidBrush brush = new SolidBrush(Led.BackColor))
      {
      gr.FillRectangle(brush, rc);
      }
    }

  /// <summary>
  /// Draws the led, round or square, in the on colour when On and the off colour when Off.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the led.</param>
  public virtual void DrawLed(Graphics gr, RectangleF rc)
    {
    if (Led == null)
      {
      return;
      }
    Color color = Led.State == LBLed.LedState.On ? Led.LedColorOn : Led.LedColorOff;
    using (SolidBrush brush = new SolidBrush(color))
    using (Pen pen = new Pen(Color.DimGray))
      {
      if (Led.Shape == LBLed.LedShape.Square)
        {
        gr.FillRectangle(brush, rc);
        gr.DrawRectangle(pen, rc.X, rc.Y, rc.Width, rc.Height);
        }
      else
        {
        gr.FillEllipse(brush, rc);
        gr.DrawEllipse(pen, rc);
        }
      }
    }

  /// <summary>
  /// Draws LabelTop and LabelBottom where LabelPosition says.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the led.</param>
  public virtual void DrawLabel(Graphics gr, RectangleF rc)
    {
    if (Led == null)
      {
      return;
      }
    float lineHeight = Led.Font.GetHeight(gr);
    RectangleF top;
    RectangleF bottom;
    using (StringFormat format = new StringFormat())
      {
      format.Alignment = StringAlignment.Center;
      if (Led.LabelPosition == LBLed.LedLabelPosition.Right)
        {
        // Labels on the right of the led, one above the middle and one below it
        format.Alignment = StringAlignment.Near;
        float x = rc.Right + 2;
        float middle = rc.Y + rc.Height / 2F;
        top = new RectangleF(x, middle - lineHeight, Math.Max(0, Led.Width - x), lineHeight);
        bottom = new RectangleF(x, middle, Math.Max(0, Led.Width - x), lineHeight);
        if (Led.LabelBottom.Length == 0)
          {
          top.Y = middle - lineHeight / 2F;
          }
        else if (Led.LabelTop.Length == 0)
          {
          bottom.Y = middle - lineHeight / 2F;
          }
        }
      else if (Led.LabelPosition == LBLed.LedLabelPosition.BottomCenter)
        {
        // Both labels under the led
        top = new RectangleF(0, rc.Bottom, Led.Width, lineHeight);
        bottom = new RectangleF(0, Led.LabelTop.Length > 0 ? top.Bottom : rc.Bottom, Led.Width, lineHeight);
        }
      else
        {
        top = new RectangleF(0, rc.Top - lineHeight, Led.Width, lineHeight);
        bottom = new RectangleF(0, rc.Bottom, Led.Width, lineHeight);
        }

      using (SolidBrush brush = new SolidBrush(Led.ForeColor))
        {
        gr.DrawString(Led.LabelTop, Led.Font, brush, top, format);
        gr.DrawString(Led.LabelBottom, Led.Font, brush, bottom, format);
        }
      }
    }

  #endregion Public Methods
  }
}
