using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RenvoMex.IndustrialCtrls.Ini;

namespace RenvoMex.IndustrialCtrls.Buttons
{
/// <summary>
/// A simple button control, with various styles.
/// </summary>
public partial class LBButton : System.Windows.Forms.Control
  {
  #region Constants

  /// <summary>
  /// Styles defined for button
  /// </summary>
  public enum ButtonStyle
    {
    Vertical,
    Horizontal
    }

  /// <summary>
  /// Actions availables for the button
  /// </summary>
  public enum ButtonAction
    {
    Momentary,
    Toggled
    }

  /// <summary>
  /// States of the button.
  /// </summary>
  public enum ButtonState
    {
    Normal,
    Pressed
    }

  #endregion Constants

  #region Private Attributes

  /// <summary>
  /// Action defined for the button.
  /// </summary>
  private ButtonAction buttonAction = ButtonAction.Toggled;

  /// <summary>
  /// Style of the button.
  /// </summary>
  private ButtonStyle buttonStyle = ButtonStyle.Vertical;

  /// <summary>
  /// The current state of the button.
  /// </summary>
  private ButtonState buttonState = ButtonState.Normal;

  /// <summary>
  /// On color of the button.
  /// </summary>
  private Color buttonColorOn = Color.LimeGreen;

  /// <summary>
  /// Off color of the button.
  /// </summary>
  private Color buttonColorOff = Color.Red;

  /// <summary>
  /// Label of the button.
  /// </summary>
  private string label = string.Empty;

  /// <summary>
  /// Top label on the button
  /// </summary>
  private string topLabel = string.Empty;

  /// <summary>
  /// Bottom label of the button.
  /// </summary>
  private string bottomLabel = string.Empty;

  /// <summary>
  /// Renderer for the button.
  /// </summary>
  private LBButtonRenderer renderer;

  /// <summary>
  /// Size of the button.
  /// </summary>
  private SizeF buttonSize;

  #region Visual attributes

  /// <summary>
  /// Opacity of the control.
  /// </summary>
  private int opacity = 100;

  #endregion Visual attributes

  #endregion Private Attributes

  #region Protected and Internal Attributes

  /// <summary>
  /// Rectangle where the button body will be draw.
  /// </summary>
  private RectangleF drawRect;

  /// <summary>
  /// The ratio to use to draw strings, sizes of borders...
  /// </summary>
  protected float drawRatio = 1f;

  /// <summary>
  /// Default renderer to use.
  /// </summary>
  protected LBButtonRenderer defaultRenderer;

  /// <summary>
  /// Context menu for this control
  /// </summary>
  protected ContextMenuStrip contextMenu;

  #endregion Protected and Internal Attributes

  #region Constructors

  /// <summary>
  /// Default constructor.
  /// </summary>
  public LBButton()
    {
    // Initialize the control;
    InitializeComponent();
    buttonColorOn = Color.LimeGreen;
    buttonColorOff = Color.Red;

    // Define draw style for the control
    SetStyle(ControlStyles.SupportsTransparentBackColor |
             ControlStyles.DoubleBuffer |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.ResizeRedraw, true);

    // Define the default background color
    BackColor = Color.Transparent;

    // Create the renderers
    opacity = 100;
    defaultRenderer = new LBButtonRenderer();
    defaultRenderer.Button = this;
    renderer = null;

    // Draw the button
    CalculateDimensions();
    }

  #endregion Constructors

  #region Public Properties
  
  /// <summary>
  /// Style of the button.
  /// </summary>
  [Description("Style of the button")]
  [Category("Button")]
  public ButtonStyle Style
    {
    get
      {
      return buttonStyle;
      }

    set
      {
      buttonStyle = value;
      CalculateDimensions();
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the body when On.
  /// </summary>
  [Description("Color of the body of the button when On")]
  [Category("Button")]
  public Color ButtonColorOn
    {
    get
      {
      return buttonColorOn;
      }

    set
      {
      buttonColorOn = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Color of the body when Off.
  /// </summary>
  [Description("Color of the body of the button when Off")]
  [Category("Button")]
  public Color ButtonColorOff
    {
    get
      {
      return buttonColorOff;
      }

    set
      {
      buttonColorOff = value;
      Invalidate();
      }
  }

  /// <summary>
  /// Label for the buttom
  /// </summary>
  [Browsable(true)]
  [Description("Label of the button")]
  [Category("Button")]
  public string Label
    {
    get
      {
      return label;
      }

    set
      {
      label = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Opacity property.
  /// </summary>
  [Browsable(true)]
  [Description("Opacity of the button")]
  [Category("Button")]
  public int Opacity
    {
    get
      {
      // The clamp is applied on read and also written back to the field. The setter stores any
      // value, so reads always fall in 1..100.
      if (opacity > 100)
        {
        opacity = 100;
        }
      else if (opacity < 1)
        {
        opacity = 1;
        }

      return opacity;
      }

    set
      {
      opacity = value;
      Invalidate();
      }
     }

  /// <summary>
   /// Size of the button
   /// </summary>
  [Description("Size of the button")]
  [Category("Button")]
  public SizeF ButtonSize
    {
    get
      {
      return buttonSize;
      }

    set
      {
      buttonSize = value;
      CalculateDimensions();
      Invalidate();
      }
    }


  /// <summary>
  /// The state of the button.
  /// </summary>
  [Description("State of the button")]
  [Category("Button")]
  public ButtonState State
    {
    get
      {
      return buttonState;
      }

    set
      {
      buttonState = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Action of the button.
  /// </summary>
  [Description("Action of the button")]
  [Category("Button")]
  public ButtonAction Action
    {
    get
      {
      return buttonAction;
      }

    set
      {
      buttonAction = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Top label on the button
  /// </summary>
  [Description("Top label on the button")]
  [Category("Button")]
  public string LabelTop
    {
      get
      {
      return topLabel;
      }

      set
      {
      topLabel = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Bottom label on the button
  /// </summary>
  [Description("Bottom label on the button")]
  [Category("Button")]
  public string LabelBottom
    {
      get
      {
      return bottomLabel;
      }

      set
      {
      bottomLabel = value;
      Invalidate();
      }
    }

  /// <summary>
  /// Renderer for the button.
  /// </summary>
  [Browsable(false)]
  public LBButtonRenderer Renderer
    {
    get
      {
      return renderer;
      }

    set
      {
      renderer = value;
      // The renderer reads colours, state and labels back from this control, so it must point here
      // before the next paint.
      if (renderer != null) renderer.Button = this;
      Invalidate();
      }
     }

  #endregion Public properties

  #region Public Methods

  /// <summary>
  /// Return the draw ratio.
  /// </summary>
  /// <returns>Return the draw ratio.</returns>
  public float GetDrawRatio()
    {
    return drawRatio;
    }
  #endregion Public Methods

  #region Derived Methods

  /// <summary>
  /// Called when font changed on the control.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  [EditorBrowsable]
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

    // Calculate drawing dimensions
    CalculateDimensions();
    Invalidate();
    }
  /// <summary>
  /// Derived to enable transparency.
  /// </summary>
  protected override CreateParams CreateParams
    {
    get
      {
      // Derived
      CreateParams createParams = base.CreateParams;

      // Use WS_EX_TRANSPARENT flag  (0x00000020)
      createParams.ExStyle |= 0x20;
      return createParams;
      }
    }

  /// <summary>
  /// When the mouse hover the control.
  /// </summary>
  /// <param name="e">Arguments associated with the event.</param>
  protected override void OnMouseHover(EventArgs e)
    {
    base.OnMouseHover(e); // Doesn’t do anything on the base class, but nice to call
    }

  /// <summary>
  /// Called when paint event arrives.
  /// </summary>
  /// <param name="e">Event arguments.</param>
  protected override void OnPaint(PaintEventArgs e)
    {
    // Caclulate components
    CalculateDimensions();

    // Graphics
    RectangleF boundsRect = new RectangleF(0, 0, Size.Width, Size.Height);
    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

    // Draw the background
    if (renderer == null)
      {
      defaultRenderer.DrawBackground(e.Graphics, boundsRect);
      defaultRenderer.DrawBody(e.Graphics, drawRect);
      defaultRenderer.DrawText(e.Graphics, drawRect);
      }
    else
      {
      renderer.DrawBackground(e.Graphics, boundsRect);
      renderer.DrawBody(e.Graphics, drawRect);
      renderer.DrawText(e.Graphics, drawRect);
      }
    }
  #endregion Derived Methods

  #region Private Methods

  /// <summary>
  /// Handles a mouse down in the button.
  /// </summary>
  /// <param name="sender">Who sent this message.</param>
  /// <param name="e">Arguments associated with the event.</param>
  private void OnMouseDown(object sender, MouseEventArgs e)
    {
    // Exit if the user right-clicks
    if((MouseButtons & MouseButtons.Right) == MouseButtons.Right)
      {
      return;
      }
    // Toggle action button action if user control-clicks
    if((ModifierKeys & Keys.Control) == Keys.Control)
      {
      // This goes through the Action property, which is not written to the settings file. The menu
      // items do write it.
      if(Action == ButtonAction.Toggled)
        {
        Action = ButtonAction.Momentary;
        }
      else
        {
        Action = ButtonAction.Toggled;
        }
      return;
      }

    // Move the body if the action is momemtary
    if(Action == ButtonAction.Momentary)
      {
      // Momentary presses always report Pressed; OnMouseUp reports Normal.
      State = ButtonState.Pressed;
      }

    // Change the state if the action is toggled
    if(Action == ButtonAction.Toggled)
      {
      if(State == ButtonState.Pressed)
        {
        State = ButtonState.Normal;
        }
      else
        {
        State = ButtonState.Pressed;
        }
      }
    Invalidate();
    LBButtonEventArgs args = new LBButtonEventArgs();
    args.State = State;
    // The State setter never raises the event, so it only fires from mouse input here and in
    // OnMouseUp.
    OnButtonChangeState(args);
    }


  /// <summary>
  /// Called when the mouse is released.
  /// </summary>
  /// <param name="sender">Who sent this event.</param>
  /// <param name="e">Event arguments.</param>
  private void OnMouseUp(object sender, MouseEventArgs e)
    {
    // Move the body if the action is momemtary and it was pressed
    if(Action == ButtonAction.Momentary && State == ButtonState.Pressed)
      {
      State = ButtonState.Normal;
      Invalidate();
      LBButtonEventArgs args = new LBButtonEventArgs();
      args.State = State;
      OnButtonChangeState(args);
      }

    }

  /// <summary>
  /// Calculate drawing dimensions.
  /// </summary>
  protected virtual void CalculateDimensions()
    {
    float marginx;
    float marginy;
    float drawwidth;
    float drawHeight;
    // Centres the body in the control. Example: a 120x80 control with ButtonSize 100x50 gives
    // margins of 10 and 15. A ButtonSize larger than the control gives negative margins.
    marginx = (Size.Width - buttonSize.Width) / 2F;
    marginy = (Size.Height - buttonSize.Height) / 2F;
    drawwidth = buttonSize.Width;
    drawHeight = buttonSize.Height;
    // Scale is relative to a 200-unit reference. Example: ButtonSize 100x50 gives 0.25.
    drawRatio = Math.Min(drawwidth, drawHeight) / 200.0F;
    // ButtonSize defaults to 0x0, which would give a zero ratio. Fall back to 1 so scaled text and
    // borders stay visible.
    if(drawRatio == 0.0)
      {
      drawRatio = 1;
      }
    drawRect.X = marginx;
    drawRect.Y = marginy;
    drawRect.Width = drawwidth - 2;
    drawRect.Height = drawHeight - 2;

    // Keep the aspect ratio
    if(Style == ButtonStyle.Vertical)
      {
      // Vertical bodies are half as wide as tall. Example: ButtonSize 100x50 gives height 48 and
      // width 24.
      drawRect.Width = drawRect.Height / 2;
      }
    if(Style == ButtonStyle.Horizontal)
      {
      drawRect.Height = drawRect.Width / 2;
      }
    // Make the size of the body at least 10 at each dimension
    if(drawRect.Width < 10)
      {
      drawRect.Width = 10;
      }
    if(drawRect.Height < 10)
      {
      drawRect.Height = 10;
      }
    // Centre the body again, as keeping the aspect ratio changed one side
    drawRect.X = marginx + (drawwidth - 2 - drawRect.Width) / 2;
    drawRect.Y = marginy + (drawHeight - 2 - drawRect.Height) / 2;

    }

  #endregion Private Methods


  #region Button Event

  /// <summary>
  /// Polje tipa delegata u koju se smestaju pokazivaci ka implementiranim
  /// funkcijama za obradu dogadjaja.
  /// </summary>
  public event ButtonChangeState ButtonChangeState;

  /// <summary>
  /// Raises the ButtonChangeState event.
  /// </summary>
  /// <param name="e">Event argumenti</param>
  protected virtual void OnButtonChangeState(LBButtonEventArgs e)
    {
    if (ButtonChangeState != null)
    {
	    // Subscribers get "M" plus the raw text box contents. An empty box sends just "M".
	    ButtonChangeState("M" + toolStripTextBox1.Text, State);
    }
    }

  #endregion


  #region Fanuc M I/O
  public void GetMVarEditText()
  {
	  // Settings are keyed by the control's Name as the section. Two controls with the same Name
	  // share values.
	  toolStripTextBox1.Text = IniFile.IniReadValue(Name, "M-Variable");
   LabelBottom = "";
   // An empty saved value leaves the bottom label blank. Typing Enter on an empty box shows
   // "UNUSED" instead.
   if (toolStripTextBox1.Text.Length > 0)
    {
	    LabelBottom = "M"+toolStripTextBox1.Text;
    }
  }

  public void GetButtonAction()
  {
   string str = IniFile.IniReadValue(Name, "Action");
   // An empty value keeps the current action. Any other value than "Momentary" means Toggled.
   if (str.Length > 0)
   {
	   if (str == "Momentary")
	   {
		   // Sets the field directly, so no repaint is queued.
		   buttonAction = ButtonAction.Momentary;
	   }
	   else
	   {
		   buttonAction = ButtonAction.Toggled;
	   }
   }
  }

  public void GetOnColor()
  {
   // The expected form is "A R G B", separated by single spaces, e.g. "255 50 205 50".
   string str = IniFile.IniReadValue(Name, "On Color");
   if (str.Length > 0)
   {
	   char[] charSeparators = new char[] { ' ' };
	   string[] parts = str.Split(charSeparators);

	   int alpha;
	   int red;
	   int green;
	   int blue;
	   // A field that fails to parse becomes 0. Fewer than four fields throws
	   // IndexOutOfRangeException.
	   Int32.TryParse(parts[0], out alpha);
	   Int32.TryParse(parts[1], out red);
	   Int32.TryParse(parts[2], out green);
	   Int32.TryParse(parts[3], out blue);
	   // Color.FromArgb throws ArgumentException for any channel outside 0..255.
	   buttonColorOn = Color.FromArgb(alpha, red, green, blue);
   }
  }

  public void GetOffColor()
  {
   string str = IniFile.IniReadValue(Name, "Off Color");
   if (str.Length > 0)
   {
	   char[] charSeparators = new char[] { ' ' };
	   string[] parts = str.Split(charSeparators);

	   int alpha;
	   int red;
	   int green;
	   int blue;
	   Int32.TryParse(parts[0], out alpha);
	   Int32.TryParse(parts[1], out red);
	   Int32.TryParse(parts[2], out green);
	   Int32.TryParse(parts[3], out blue);
	   buttonColorOff = Color.FromArgb(alpha, red, green, blue);
   }
  }

  private void setOnColorToolStripMenuItem_Click(object sender, EventArgs e)
  {
	  ColorDialog dlg = new ColorDialog();
	  dlg.AllowFullOpen = false;
      dlg.ShowHelp = true;
      dlg.Color = buttonColorOn;

      if (dlg.ShowDialog() == DialogResult.OK)
      {
          buttonColorOn = dlg.Color;
	      // Written in the same space-separated A R G B order that GetOnColor reads back.
	      string color = "";
	      color += this.buttonColorOn.A.ToString() + " ";
	      color += this.buttonColorOn.R.ToString() + " ";
	      color += this.buttonColorOn.G.ToString() + " ";
	      color += this.buttonColorOn.B.ToString();
	      IniFile.IniWriteValue(this.Name, "On Color", color);
	      Invalidate();
	   }
      dlg.Dispose();
  }

  private void setOffColorToolStripMenuItem_Click(object sender, EventArgs e)
  {
	  ColorDialog dlg = new ColorDialog();
	  dlg.AllowFullOpen = false;
      dlg.ShowHelp = true;
      dlg.Color = buttonColorOff;

      if (dlg.ShowDialog() == DialogResult.OK)
      {
          buttonColorOff = dlg.Color;
	      string color = "";
	      color += this.buttonColorOff.A.ToString() + " ";
	      color += this.buttonColorOff.R.ToString() + " ";
	      color += this.buttonColorOff.G.ToString() + " ";
	      color += this.buttonColorOff.B.ToString();
	      IniFile.IniWriteValue(this.Name, "Off Color", color);
	      Invalidate();
	   }
      dlg.Dispose();
  }

  private void setMomentaryToolStripMenuItem_Click(object sender, EventArgs e)
  {
	  buttonAction = ButtonAction.Momentary;
	  // ToString gives "Momentary", the exact text GetButtonAction checks for.
	  IniFile.IniWriteValue(Name, "Action", buttonAction.ToString());
  }

  private void setToggledToolStripMenuItem_Click(object sender, EventArgs e)
  {
	  buttonAction = ButtonAction.Toggled;
	  IniFile.IniWriteValue(Name, "Action", buttonAction.ToString());
  }

  private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
  {
 // Check for a naughty character.
    if (e.KeyChar > 31 &&
        (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)13)
    {
        e.Handled = true;
    }
    // Enter commits the value.
    if(e.KeyChar == (char)13)
    {
        contextMenuStrip1.Close();

        // Only a non-empty number is saved. Clearing the box keeps the old value in the settings
        // file, which GetMVarEditText will load again.
        if(toolStripTextBox1.Text.Length > 0)
        {
          LabelBottom = "M"+toolStripTextBox1.Text;
          IniFile.IniWriteValue(Name, "M-Variable", toolStripTextBox1.Text);
        }
        else
        {
          LabelBottom = "UNUSED";
        }
    }
  }

  private void toolStripTextBox1_KeyUp(object sender, KeyEventArgs e)
  {
    // Under Mono the menu takes the Enter key press itself and only its release reaches the
    // box, so the release commits the value as well. Committing twice stores the same value.
    if (e.KeyCode == Keys.Return)
    {
        toolStripTextBox1_KeyPress(sender, new KeyPressEventArgs((char)13));
    }
  }

  #endregion
  }
}
