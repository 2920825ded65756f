using System;
using System.Collections.Generic;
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


  private System.ComponentModel.IContainer components;
  private ContextMenuStrip contextMenuStrip1;
  private ToolStripMenuItem setOnColorToolStripMenuItem;
  private ToolStripMenuItem setOffColorToolStripMenuItem;
  private ToolStripMenuItem setMomentaryToolStripMenuItem;
  private ToolStripMenuItem setToggledToolStripMenuItem;
  private ToolStripMenuItem setMVariableMenuItem;
  private ToolStripTextBox toolStripTextBox1;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
    {
    if (disposing && (components != null))
      {
      components.Dispose();
      }
    base.Dispose(disposing);
    }

  #region Component Designer generated code

  /// <summary>
  /// Initialize control components.
  /// </summary>
  public void InitializeComponent()
    {
	    this.components = new System.ComponentModel.Container();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.setOnColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setOffColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setMomentaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setToggledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setMVariableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.setOnColorToolStripMenuItem,
      this.setOffColorToolStripMenuItem,
      this.setMomentaryToolStripMenuItem,
      this.setToggledToolStripMenuItem,
      this.setMVariableMenuItem});
      this.contextMenuStrip1.Name = "lbButtonCMS";
      this.contextMenuStrip1.Size = new System.Drawing.Size(138, 92);
      // 
      // setOnColorToolStripMenuItem
      // 
      this.setOnColorToolStripMenuItem.Name = "setOnColorToolStripMenuItem";
      this.setOnColorToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
      this.setOnColorToolStripMenuItem.Text = "Set On Color";
      this.setOnColorToolStripMenuItem.Click += new EventHandler(setOnColorToolStripMenuItem_Click);
      // 
      // setOffColorToolStripMenuItem
      // 
      this.setOffColorToolStripMenuItem.Name = "setOffColorToolStripMenuItem";
      this.setOffColorToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
      this.setOffColorToolStripMenuItem.Text = "Set Off Color";
      this.setOffColorToolStripMenuItem.Click += new EventHandler(setOffColorToolStripMenuItem_Click);
      // 
      // setMomentaryToolStripMenuItem
      // 
      this.setMomentaryToolStripMenuItem.Name = "setMomentaryToolStripMenuItem";
      this.setMomentaryToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
      this.setMomentaryToolStripMenuItem.Text = "Momentary";
      this.setMomentaryToolStripMenuItem.Click += new EventHandler(setMomentaryToolStripMenuItem_Click);
      // 
      // setToggledToolStripMenuItem
      // 
      this.setToggledToolStripMenuItem.Name = "setToggledToolStripMenuItem";
      this.setToggledToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
      this.setToggledToolStripMenuItem.Text = "Toggled";
      this.setToggledToolStripMenuItem.Click += new EventHandler(setToggledToolStripMenuItem_Click);
      // 
      // setMVariableMenuItem
      // 
      this.setMVariableMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.toolStripTextBox1});
      this.setMVariableMenuItem.Name = "setMVariableMenuItem";
      this.setMVariableMenuItem.Size = new System.Drawing.Size(137, 22);
      this.setMVariableMenuItem.Text = "Set M-Variable";
      // 
      // toolStripTextBox1
      // 
      this.toolStripTextBox1.AcceptsReturn = true;
      this.toolStripTextBox1.Name = "toolStripTextBox1";
      this.toolStripTextBox1.Text = LabelBottom;
      this.toolStripTextBox1.Size = new System.Drawing.Size(40, 21);
      this.toolStripTextBox1.ToolTipText = "Type the current M-Variable assigned to this I/O port";
      this.toolStripTextBox1.KeyPress += new KeyPressEventHandler(toolStripTextBox1_KeyPress);
      this.toolStripTextBox1.KeyUp += new KeyEventHandler(toolStripTextBox1_KeyUp);
      
	    // 
      // LBButton
      // 
      this.ContextMenuStrip = this.contextMenuStrip1;
      this.Name = "LBButton";
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);

      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

  #endregion
  }
}
