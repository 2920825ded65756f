using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenvoMex.IndustrialCtrls.Buttons
{
/// <summary>
/// Default renderer of the LBButton: draws the background, the body in the colour of the
/// current state and the labels.
/// </summary>
public class LBButtonRenderer
  {
  #region Properties

  /// <summary>
  /// The button to draw.
  /// </summary>
  public LBButton Button { get; set; }

  #endregion Properties

  #region Public Methods

  /// <summary>
  /// Draws the background of the control.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Bounds of the control.</param>
  public virtual void DrawBackground(Graphics gr, RectangleF rc)
    {
    if (Button == null)
      {
      return;
      }
    using (SolidBrush brush = new SolidBrush(Button.BackColor))
      {
      gr.FillRectangle(brush, rc);
      }
    }

  /// <summary>
  /// Draws the body of the button, in the on colour when pressed and the off colour when normal.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the body.</param>
  public virtual void DrawBody(Graphics gr, RectangleF rc)
    {
    if (Button == null)
      {
      return;
      }
    Color color = Button.State == LBButton.ButtonState.Pressed ? Button.ButtonColorOn : Button.ButtonColorOff;
    int alpha = color.A * Button.Opacity / 100;
    using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, color)))
      {
      gr.FillRectangle(brush, rc);
      }
    using (Pen pen = new Pen(Color.FromArgb(alpha, Color.DimGray), Math.Max(1f, 8f * Button.GetDrawRatio())))
      {
      gr.DrawRectangle(pen, rc.X, rc.Y, rc.Width, rc.Height);
      }
    }

  /// <summary>
  /// Draws Label on the body, LabelTop above it and LabelBottom below it.
  /// </summary>
  /// <param name="gr">Graphics to draw on.</param>
  /// <param name="rc">Rectangle of the body.</param>
  public virtual void DrawText(Graphics gr, RectangleF rc)
    {
    if (Button == null)
      {
      return;
      }
    RectangleF top = new RectangleF(0, 0, Button.Width, Math.Max(0, rc.Top));
    RectangleF bottom = new RectangleF(0, rc.Bottom, Button.Width, Math.Max(0, Button.Height - rc.Bottom));
    using (SolidBrush brush = new SolidBrush(Button.ForeColor))
    using (StringFormat format = new StringFormat())
      {
      format.Alignment = StringAlignment.Center;
      format.LineAlignment = StringAlignment.Center;
      gr.DrawString(Button.Label, Button.Font, brush, rc, format);
      format.LineAlignment = StringAlignment.Far;
      gr.DrawString(Button.LabelTop, Button.Font, brush, top, format);
      format.LineAlignment = StringAlignment.Near;
      gr.DrawString(Button.LabelBottom, Button.Font, brush, bottom, format);
      }
    }

  #endregion Public Methods
  }
}
