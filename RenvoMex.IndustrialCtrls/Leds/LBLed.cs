using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Ini;

namespace RenvoMex.IndustrialCtrls.Leds
{
/// <summary>
/// A led control with labels, lit in its on colour or shown in its off colour.
/// </summary>
public class LBLed : System.Windows.Forms.Control
  {
  #region Constants

  /// <summary>
  /// States of the led.
  /// </summary>
  public enum LedState
    {
    Off,
    On
    }

  /// <summary>
  /// Shapes of the led.
  /// </summary>
  public enum LedShape
    {
    Round,
    Square
    }

  /// <summary>
  /// Positions of the labels.
  /// </summary>
  public enum LedLabelPosition
    {
    /// <summary>Led in the middle, LabelTop above it and LabelBottom below it.</summary>
    Center,
    /// <summary>Led on the left, LabelTop and LabelBottom on its right.</summary>
    Right,
    /// <summary>Led at the top, LabelTop and LabelBottom below it.</summary>
    BottomCenter
    }

  #endregion Constants

  #region Private Attributes

  /// <summary>
  /// The current state of the led.
  /// </summary>
  private LedState ledState = LedState.Off;

  /// <summary>
  /// On color of the led.
  /// </summary>
  private Color ledColorOn = Color.LimeGreen;

  /// <summary>
  /// Off color of the led.
  /// </summary>
  private Color ledColorOff = Color.Red;

  /// <summary>
  /// Size of the led.
  /// </summary>
  private SizeF ledSize = new SizeF(10F, 10F);

  /// <summary>
  /// Shape of the led.
  /// </summary>
  private LedShape shape = LedShape.Round;

  /// <summary>
  /// Top label of the led.
  /// </summary>
  private string topLabel = string.Empty;

  /// <summary>
  /// Bottom label of the led.
  /// </summary>
  private string bottomLabel = string.Empty;

  /// <summary>
  /// Position of the labels.
  /// </summary>
  private LedLabelPosition labelPosition = LedLabelPosition.Center;

  /// <summary>
  /// Blink interval in milliseconds.
  /// </summary>
  private int blinkInterval = 500;

  /// <summary>
  /// Renderer for the led.
  /// </summary>
  private LBLedRenderer renderer;

  #endregion Private Attributes

  #region Protected and Internal Attributes

  /// <summary>
  /// Rectangle where the led will be drawn.
  /// </summary>
  protected RectangleF drawRect;

  /// <summary>
  /// Default renderer to use.
  /// </summary>
  protected LBLedRenderer defaultRenderer;

  #endregion Protected and Internal Attributes

  #region Constructors

  /// <summary>
  /// Default constructor.
  /// </summary>
  public LBLed()
    {
    // Define draw style for the control
    SetStyle(ControlStyles.SupportsTransparentBackColor |
             ControlStyles.DoubleBuffer |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.ResizeRedraw, true);

    // Define the default background color
    BackColor = Color.Transparent;

    // Create the renderers
    defaultRenderer = new LBLedRenderer();
    defaultRenderer.Led = this;
    renderer = null;

    CalculateDimensions();
    }

  #endregion Constructors

  #region Public Properties

  /// <summary>
  /// The state of the led.
  /// </summary>
  [Description("State of the led")]
  [Category("Led")]
  public LedState State
    {
    get
      {
      return ledState;
      }

    set
      {
      ledState = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the led when On.
  /// </summary>
  [Description("Color of the led when On")]
  [Category("Led")]
  public Color LedColorOn
    {
    get
      {
      return ledColorOn;
      }

    set
      {
      ledColorOn = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the led when Off.
  /// </summary>
  [Description("Color of the led when Off")]
  [Category("Led")]
  public Color LedColorOff
    {
    get
      {
      return ledColorOff;
      }

    set
      {
      ledColorOff = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Size of the led.
  /// </summary>
  [Description("Size of the led")]
  [Category("Led")]
  public SizeF LedSize
    {
    get
      {
      return ledSize;
      }

    set
      {
      ledSize = value;
      CalculateDimensions();
      Invalidate();
      }
    }

  /// <summary>
  /// Shape of the led.
  /// </summary>
  [Description("Shape of the led")]
  [Category("Led")]
  public LedShape Shape
    {
    get
      {
      return shape;
      }

    set
      {
      shape = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Top label of the led.
  /// </summary>
  [Description("Top label of the led")]
  [Category("Led")]
  public string LabelTop
    {
    get
      {
      return topLabel;
      }

    set
      {
      topLabel = value;
      CalculateDimensions();
      Invalidate();
      }
    }

  /// <summary>
  /// Bottom label of the led.
  /// </summary>
  [Description("Bottom label of the led")]
  [Category("Led")]
  public string LabelBottom
    {
    get
      {
      return bottomLabel;
      }

    set
      {
      bottomLabel = value;
      CalculateDimensions();
      Invalidate();
      }
    }

  /// <summary>
  /// Position of the labels around the led.
  /// </summary>
  [Description("Position of the labels")]
  [Category("Led")]
  public LedLabelPosition LabelPosition
    {
    get
      {
      return labelPosition;
      }

    set
      {
      labelPosition = value;
      CalculateDimensions();
      Invalidate();
      }
    }

  /// <summary>
  /// Blink interval in milliseconds. The Off and On states don't blink, so it is only kept.
  /// </summary>
  [Description("Blink interval in milliseconds")]
  [Category("Led")]
  public int BlinkInterval
    {
    get
      {
      return blinkInterval;
      }

    set
      {
      blinkInterval = value;
      }
    }

  /// <summary>
  /// Renderer for the led.
  /// </summary>
  [Browsable(false)]
  public LBLedRenderer Renderer
    {
    get
      {
      return renderer;
      }

    set
      {
      renderer = value;
      if (renderer != null) renderer.Led = this;
      Invalidate();
      }
    }

  #endregion Public Properties

  #region Derived Methods

  /// <summary>
  /// Called when font changed on the control.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnFontChanged(EventArgs e)
    {
    base.OnFontChanged(e);
    CalculateDimensions();
    Invalidate();
    }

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

    LBLedRenderer current = renderer == null ? defaultRenderer : renderer;
    current.DrawBackground(e.Graphics, boundsRect);
    current.DrawLed(e.Graphics, drawRect);
    current.DrawLabel(e.Graphics, drawRect);
    }

  #endregion Derived Methods

  #region Protected Methods

  /// <summary>
  /// Calculates the rectangle of the led from LedSize and LabelPosition.
  /// </summary>
  protected virtual void CalculateDimensions()
    {
    drawRect.Width = ledSize.Width;
    drawRect.Height = ledSize.Height;
    float lineHeight = Font.GetHeight();
    if (labelPosition == LedLabelPosition.Right)
      {
      // Led on the left, centred in height
      drawRect.X = 1;
      drawRect.Y = (Height - ledSize.Height) / 2F;
      }
    else if (labelPosition == LedLabelPosition.BottomCenter)
      {
      // Led at the top of the block made by the led and the labels under it
      float lines = (topLabel.Length > 0 ? 1 : 0) + (bottomLabel.Length > 0 ? 1 : 0);
      drawRect.X = (Width - ledSize.Width) / 2F;
      drawRect.Y = Math.Max(0, (Height - ledSize.Height - lines * lineHeight) / 2F);
      }
    else
      {
      drawRect.X = (Width - ledSize.Width) / 2F;
      drawRect.Y = (Height - ledSize.Height) / 2F;
      }
    }

  #endregion Protected Methods

  #region Settings

  /// <summary>
  /// Reads the M-variable of the led from the settings file and shows it as the bottom label.
  /// </summary>
  public void GetMVarEditText()
    {
    string str = IniFile.IniReadValue(Name, "M-Variable");
    LabelBottom = "";
    if (str.Length > 0)
      {
      LabelBottom = "M" + str;
      }
    }

  /// <summary>
  /// Reads the shape of the led ("Round" or "Square") from the settings file.
  /// </summary>
  public void GetLEDShape()
    {
    string str = IniFile.IniReadValue(Name, "Shape");
    // An empty value keeps the current shape. Any other value than "Square" means Round.
    if (str.Length > 0)
      {
      Shape = str == LedShape.Square.ToString() ? LedShape.Square : LedShape.Round;
      }
    }

  /// <summary>
  /// Reads the on colour ("A R G B") from the settings file.
  /// </summary>
  public void GetOnColor()
    {
    LedColorOn = ReadColor("On Color", ledColorOn);
    }

  /// <summary>
  /// Reads the off colour ("A R G B") from the settings file.
  /// </summary>
  public void GetOffColor()
    {
    LedColorOff = ReadColor("Off Color", ledColorOff);
    }

  /// <summary>
  /// Reads a colour stored as "A R G B" under the control's Name.
  /// </summary>
  /// <param name="key">Key of the colour.</param>
  /// <param name="current">Colour kept when the key is empty.</param>
  /// <returns>The stored colour, or current.</returns>
  private Color ReadColor(string key, Color current)
    {
    string str = IniFile.IniReadValue(Name, key);
    if (str.Length == 0)
      {
      return current;
      }
    string[] parts = str.Split(' ');
    int alpha;
    int red;
    int green;
    int blue;
    Int32.TryParse(parts[0], out alpha);
    Int32.TryParse(parts[1], out red);
    Int32.TryParse(parts[2], out green);
    Int32.TryParse(parts[3], out blue);
    return Color.FromArgb(alpha, red, green, blue);
    }

  #endregion Settings
  }
}
