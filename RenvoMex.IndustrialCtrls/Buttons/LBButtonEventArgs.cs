using System;

namespace RenvoMex.IndustrialCtrls.Buttons
{
/// <summary>
/// Handler of the button's ButtonChangeState event.
/// </summary>
/// <param name="cmd">"M" followed by the M-variable number of the button.</param>
/// <param name="state">The new state of the button.</param>
public delegate void ButtonChangeState(string cmd, LBButton.ButtonState state);

/// <summary>
/// Arguments of a change of the button state.
/// </summary>
public class LBButtonEventArgs : EventArgs
  {
  /// <summary>
  /// The new state of the button.
  /// </summary>
  public LBButton.ButtonState State { get; set; }
  }
}
