using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenvoMex.IndustrialCtrls.Knobs
{
/// <summary>
/// Handler of the knob's KnobChangeValue event.
/// </summary>
/// <param name="sender">The knob.</param>
/// <param name="e">Arguments carrying the new value.</param>
public delegate void KnobChangeValue(object sender, LBKnobEventArgs e);

/// <summary>
/// Arguments of a change of the knob value.
/// </summary>
public class LBKnobEventArgs : EventArgs
  {
  /// <summary>
  /// The new value of the knob.
  /// </summary>
  public float Value { get; set; }
  }

/// <summary>
/// A round knob. Dragging the mouse up or down with the button held changes the value in steps;
/// a double click sets it to zero.
/// </summary>
public class LBKnob : System.Windows.Forms.Control
  {
  #region Constants

  /// <summary>
  /// Styles of the knob.
  /// </summary>
  public enum KnobStyle
    {
    Round
    }

  /// <summary>
  /// Pixels of vertical mouse movement for one step.
  /// </summary>
  private const int PixelsPerStep = 2;

  #endregion Constants

  #region Private Attributes

  /// <summary>
  /// Minimum value.
  /// </summary>
  private float minValue = 0F;

  /// <summary>
  /// Maximum value.
  /// </summary>
  private float maxValue = 100F;

  /// <summary>
  /// Step of a change.
  /// </summary>
  private float stepValue = 1F;

  /// <summary>
  /// Current value.
  /// </summary>
  private float currValue = 0F;

  /// <summary>
  /// Style of the knob.
  /// </summary>
  private KnobStyle style = KnobStyle.Round;

  /// <summary>
  /// Color of the knob body.
  /// </summary>
  private Color knobColor = Color.Black;

  /// <summary>
  /// Color of the scale.
  /// </summary>
  private Color scaleColor = Color.Green;

  /// <summary>
  /// Color of the indicator.
  /// </summary>
  private Color indicatorColor = Color.Red;

  /// <summary>
  /// Distance of the indicator from the edge of the body.
  /// </summary>
  private float indicatorOffset = 10F;

  /// <summary>
  /// Renderer for the knob.
  /// </summary>
  private LBKnobRenderer renderer;

  /// <summary>
  /// True while the mouse button is held on the knob.
  /// </summary>
  private bool dragging;

  /// <summary>
  /// Mouse height not yet turned into steps.
  /// </summary>
  private int dragY;

  #endregion Private Attributes

  #region Protected and Internal Attributes

  /// <summary>
  /// Rectangle of the knob body.
  /// </summary>
  protected RectangleF drawRect;

  /// <summary>
  /// Default renderer to use.
  /// </summary>
  protected LBKnobRenderer defaultRenderer;

  #endregion Protected and Internal Attributes

  #region Constructors

  /// <summary>
  /// Default constructor.
  /// </summary>
  public LBKnob()
    {
    // Define draw style for the control
    SetStyle(ControlStyles.SupportsTransparentBackColor |
             ControlStyles.DoubleBuffer |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.ResizeRedraw, true);

    // Define the default background color
    BackColor = Color.Transparent;

    // Create the renderers
    defaultRenderer = new LBKnobRenderer();
    defaultRenderer.Knob = this;
    renderer = null;

    CalculateDimensions();
    }

  #endregion Constructors

  #region Public Properties

  /// <summary>
  /// Minimum value of the knob.
  /// </summary>
  [Description("Minimum value of the knob")]
  [Category("Knob")]
  public float MinValue
    {
    get
      {
      return minValue;
      }

    set
      {
      minValue = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Maximum value of the knob.
  /// </summary>
  [Description("Maximum value of the knob")]
  [Category("Knob")]
  public float MaxValue
    {
    get
      {
      return maxValue;
      }

    set
      {
      maxValue = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Step of a change of the value.
  /// </summary>
  [Description("Step of a change of the value")]
  [Category("Knob")]
  public float StepValue
    {
    get
      {
      return stepValue;
      }

    set
      {
      stepValue = value;
      }
    }

  /// <summary>
  /// Current value, kept within MinValue..MaxValue. A change repaints the knob and raises
  /// KnobChangeValue.
  /// </summary>
  [Description("Current value of the knob")]
  [Category("Knob")]
  public float Value
    {
    get
      {
      return currValue;
      }

    set
      {
      float newValue = Math.Max(minValue, Math.Min(maxValue, value));
      if (newValue == currValue)
        {
        return;
        }
      currValue = newValue;
      Invalidate();
      LBKnobEventArgs e = new LBKnobEventArgs();
      e.Value = currValue;
      OnKnobChangeValue(e);
      }
    }

  /// <summary>
  /// Style of the knob.
  /// </summary>
  [Description("Style of the knob")]
  [Category("Knob")]
  public KnobStyle Style
    {
    get
      {
      return style;
      }

    set
      {
      style = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the knob body.
  /// </summary>
  [Description("Color of the knob")]
  [Category("Knob")]
  public Color KnobColor
    {
    get
      {
      return knobColor;
      }

    set
      {
      knobColor = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the scale.
  /// </summary>
  [Description("Color of the scale")]
  [Category("Knob")]
  public Color ScaleColor
    {
    get
      {
      return scaleColor;
      }

    set
      {
      scaleColor = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the indicator.
  /// </summary>
  [Description("Color of the indicator")]
  [Category("Knob")]
  public Color IndicatorColor
    {
    get
      {
      return indicatorColor;
      }

    set
      {
      indicatorColor = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Distance of the indicator from the edge of the knob body.
  /// </summary>
  [Description("Offset of the indicator from the edge of the knob")]
  [Category("Knob")]
  public float IndicatorOffset
    {
    get
      {
      return indicatorOffset;
      }

    set
      {
      indicatorOffset = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Renderer for the knob.
  /// </summary>
  [Browsable(false)]
  public LBKnobRenderer Renderer
    {
    get
      {
      return renderer;
      }

    set
      {
      renderer = value;
      if (renderer != null) renderer.Knob = this;
      Invalidate();
      }
    }

  #endregion Public Properties

  #region Derived Methods

  /// <summary>
  /// Called when the size of the control changes.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnSizeChanged(EventArgs e)
    {
    base.OnSizeChanged(e);
    CalculateDimensions();
    Invalidate();
    }

  /// <summary>
  /// Called when paint event arrives.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnPaint(PaintEventArgs e)
    {
    CalculateDimensions();

    RectangleF boundsRect = new RectangleF(0, 0, Size.Width, Size.Height);
    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

    LBKnobRenderer current = renderer == null ? defaultRenderer : renderer;
    current.DrawBackground(e.Graphics, boundsRect);
    current.DrawScale(e.Graphics, drawRect);
    current.DrawKnob(e.Graphics, drawRect);
    current.DrawIndicator(e.Graphics, drawRect);
    }

  /// <summary>
  /// Starts a drag when the left button is pressed.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnMouseDown(MouseEventArgs e)
    {
    base.OnMouseDown(e);
    if (e.Button == MouseButtons.Left)
      {
      dragging = true;
      dragY = e.Y;
      }
    }

  /// <summary>
  /// While dragging, each PixelsPerStep pixels up add StepValue and each down subtract it.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnMouseMove(MouseEventArgs e)
    {
    base.OnMouseMove(e);
    if (!dragging)
      {
      return;
      }
    int steps = (dragY - e.Y) / PixelsPerStep;
    if (steps != 0)
      {
      dragY -= steps * PixelsPerStep;
      Value = currValue + steps * stepValue;
      }
    }

  /// <summary>
  /// Ends the drag.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnMouseUp(MouseEventArgs e)
    {
    base.OnMouseUp(e);
    dragging = false;
    }

  /// <summary>
  /// A double click sets the value to zero.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
    base.OnMouseDoubleClick(e);
    Value = 0F;
    }

  #endregion Derived Methods

  #region Protected Methods

  /// <summary>
  /// Calculates the rectangle of the knob body: a square centred in the control, leaving a
  /// border for the scale.
  /// </summary>
  protected virtual void CalculateDimensions()
    {
    float side = Math.Min(Width, Height);
    float body = Math.Max(10F, side * 0.7F);
    drawRect = new RectangleF((Width - body) / 2F, (Height - body) / 2F, body, body);
    }

  #endregion Protected Methods

  #region Knob Event

  /// <summary>
  /// Raised when the value changes.
  /// </summary>
  public event KnobChangeValue KnobChangeValue;

  /// <summary>
  /// Raises the KnobChangeValue event.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected virtual void OnKnobChangeValue(LBKnobEventArgs e)
    {
    if (KnobChangeValue != null)
      {
      KnobChangeValue(this, e);
      }
    }

  #endregion Knob Event
  }
}
