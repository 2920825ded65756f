/*
 * Positions parameter text boxes, labels and LED indicators, attaching status-bar hover and edit
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;


namespace PMACStat
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		private void InitializeComponentPart2()
		{
			this.groupBox11.Controls.Add(this.textBoxCS09);
			this.groupBox11.Controls.Add(this.label81);
			this.groupBox11.Controls.Add(this.textBoxCS04);
			this.groupBox11.Controls.Add(this.textBoxCS03);
			this.groupBox11.Controls.Add(this.label72);
			this.groupBox11.Controls.Add(this.textBoxCS02);
			this.groupBox11.Controls.Add(this.textBoxCS01);
			this.groupBox11.Controls.Add(this.label77);
			this.groupBox11.Controls.Add(this.label102);
			this.groupBox11.Controls.Add(this.label103);
			this.groupBox11.Controls.Add(this.label39);
			this.groupBox11.Controls.Add(this.label45);
			this.groupBox11.Controls.Add(this.label51);
			this.groupBox11.Controls.Add(this.label54);
			this.groupBox11.Controls.Add(this.label65);
			this.groupBox11.Controls.Add(this.label66);
			this.groupBox11.Controls.Add(this.label69);
			this.groupBox11.Controls.Add(this.label70);
			this.groupBox11.Controls.Add(this.label73);
			this.groupBox11.Controls.Add(this.label74);
			this.groupBox11.Controls.Add(this.label75);
			this.groupBox11.Controls.Add(this.label76);
			this.groupBox11.Controls.Add(this.label79);
			this.groupBox11.Controls.Add(this.label80);
			this.groupBox11.Location = new System.Drawing.Point(517, 147);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(254, 226);
			this.groupBox11.TabIndex = 5;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "C.S. Settings";
			// 
			// textBoxCS10
			// 
			this.textBoxCS10.Location = new System.Drawing.Point(42, 175);
			this.textBoxCS10.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS10.Name = "textBoxCS10";
			this.textBoxCS10.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS10.TabIndex = 35;
			this.textBoxCS10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS10.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS10.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS09
			// 
			this.textBoxCS09.Location = new System.Drawing.Point(42, 156);
			this.textBoxCS09.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS09.Name = "textBoxCS09";
			this.textBoxCS09.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS09.TabIndex = 34;
			this.textBoxCS09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS09.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS09.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(8, 178);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(34, 13);
			this.label81.TabIndex = 70;
			this.label81.Text = "I5195";
			// 
			// textBoxCS08
			// 
			this.textBoxCS08.Location = new System.Drawing.Point(42, 194);
			this.textBoxCS08.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS08.Name = "textBoxCS08";
			this.textBoxCS08.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS08.TabIndex = 36;
			this.textBoxCS08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS08.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS08.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS08.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS04
			// 
			this.textBoxCS04.Location = new System.Drawing.Point(42, 81);
			this.textBoxCS04.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS04.Name = "textBoxCS04";
			this.textBoxCS04.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS04.TabIndex = 30;
			this.textBoxCS04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS04.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS04.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS04.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS03
			// 
			this.textBoxCS03.Location = new System.Drawing.Point(42, 62);
			this.textBoxCS03.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS03.Name = "textBoxCS03";
			this.textBoxCS03.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS03.TabIndex = 29;
			this.textBoxCS03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS03.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS03.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS03.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS07
			// 
			this.textBoxCS07.Location = new System.Drawing.Point(42, 138);
			this.textBoxCS07.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS07.Name = "textBoxCS07";
			this.textBoxCS07.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS07.TabIndex = 33;
			this.textBoxCS07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS07.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS07.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS07.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(100, 178);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(108, 13);
			this.label78.TabIndex = 35;
			this.label78.Text = "Feed Hold Slew Rate";
			this.label78.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label78.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS06
			// 
			this.textBoxCS06.Location = new System.Drawing.Point(42, 119);
			this.textBoxCS06.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS06.Name = "textBoxCS06";
			this.textBoxCS06.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS06.TabIndex = 32;
			this.textBoxCS06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS06.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS06.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS06.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS05
			// 
			this.textBoxCS05.Location = new System.Drawing.Point(42, 100);
			this.textBoxCS05.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS05.Name = "textBoxCS05";
			this.textBoxCS05.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS05.TabIndex = 31;
			this.textBoxCS05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS05.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS05.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS05.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(100, 159);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(105, 13);
			this.label72.TabIndex = 34;
			this.label72.Text = "Timebase Slew Rate";
			this.label72.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label72.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS02
			// 
			this.textBoxCS02.Location = new System.Drawing.Point(42, 43);
			this.textBoxCS02.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS02.Name = "textBoxCS02";
			this.textBoxCS02.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS02.TabIndex = 28;
			this.textBoxCS02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS02.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS02.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS02.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBoxCS01
			// 
			this.textBoxCS01.Location = new System.Drawing.Point(42, 24);
			this.textBoxCS01.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxCS01.Name = "textBoxCS01";
			this.textBoxCS01.Size = new System.Drawing.Size(53, 20);
			this.textBoxCS01.TabIndex = 27;
			this.textBoxCS01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCS01.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBoxCS01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBoxCS01.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxCS01.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(8, 159);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(34, 13);
			this.label77.TabIndex = 65;
			this.label77.Text = "I5194";
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(100, 197);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(134, 13);
			this.label102.TabIndex = 36;
			this.label102.Text = "Maximum Feedrate (in/min)";
			this.label102.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label102.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(8, 197);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(34, 13);
			this.label103.TabIndex = 62;
			this.label103.Text = "I5198";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(100, 141);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(102, 13);
			this.label39.TabIndex = 33;
			this.label39.Text = "Move Blend Disable";
			this.label39.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label39.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(8, 27);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(34, 13);
			this.label45.TabIndex = 41;
			this.label45.Text = "I5113";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(8, 141);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(34, 13);
			this.label51.TabIndex = 59;
			this.label51.Text = "I5192";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(100, 27);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(98, 13);
			this.label54.TabIndex = 27;
			this.label54.Text = "Segmentation Time";
			this.label54.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label54.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(100, 122);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(102, 13);
			this.label65.TabIndex = 32;
			this.label65.Text = "Feedrate Time Units";
			this.label65.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label65.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(8, 46);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(34, 13);
			this.label66.TabIndex = 44;
			this.label66.Text = "I5120";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(8, 122);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(34, 13);
			this.label69.TabIndex = 56;
			this.label69.Text = "I5190";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(100, 46);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(97, 13);
			this.label70.TabIndex = 28;
			this.label70.Text = "Lookahead Length";
			this.label70.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label70.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(100, 103);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(124, 13);
			this.label73.TabIndex = 31;
			this.label73.Text = "Default Feedrate (in/min)";
			this.label73.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label73.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(8, 65);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(34, 13);
			this.label74.TabIndex = 47;
			this.label74.Text = "I5187";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(8, 103);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(34, 13);
			this.label75.TabIndex = 53;
			this.label75.Text = "I5189";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(100, 65);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(97, 13);
			this.label76.TabIndex = 29;
			this.label76.Text = "Default Accel Time";
			this.label76.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label76.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(100, 84);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(108, 13);
			this.label79.TabIndex = 30;
			this.label79.Text = "Default S-Curve Time";
			this.label79.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label79.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(8, 84);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(34, 13);
			this.label80.TabIndex = 50;
			this.label80.Text = "I5188";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.cbJogSpeedForRapid);
			this.groupBox10.Controls.Add(this.textBox19);
			this.groupBox10.Controls.Add(this.textBox18);
			this.groupBox10.Controls.Add(this.textBox17);
			this.groupBox10.Controls.Add(this.textBox16);
			this.groupBox10.Controls.Add(this.textBox15);
			this.groupBox10.Controls.Add(this.textBox14);
			this.groupBox10.Controls.Add(this.label42);
			this.groupBox10.Controls.Add(this.label48);
			this.groupBox10.Controls.Add(this.label55);
			this.groupBox10.Controls.Add(this.label56);
			this.groupBox10.Controls.Add(this.label57);
			this.groupBox10.Controls.Add(this.label58);
			this.groupBox10.Controls.Add(this.label61);
			this.groupBox10.Controls.Add(this.label62);
			this.groupBox10.Controls.Add(this.label63);
			this.groupBox10.Controls.Add(this.label64);
			this.groupBox10.Controls.Add(this.label67);
			this.groupBox10.Controls.Add(this.label68);
			this.groupBox10.Location = new System.Drawing.Point(283, 111);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(228, 171);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Jog/Home";
			// 
			// cbJogSpeedForRapid
			// 
			this.cbJogSpeedForRapid.AutoSize = true;
			this.cbJogSpeedForRapid.Location = new System.Drawing.Point(37, 148);
			this.cbJogSpeedForRapid.Name = "cbJogSpeedForRapid";
			this.cbJogSpeedForRapid.Size = new System.Drawing.Size(183, 17);
			this.cbJogSpeedForRapid.TabIndex = 62;
			this.cbJogSpeedForRapid.Text = "Use Jog Speed For Rapid Moves";
			this.cbJogSpeedForRapid.UseVisualStyleBackColor = true;
			this.cbJogSpeedForRapid.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.cbJogSpeedForRapid.CheckedChanged += new System.EventHandler(this.cbJogSpeedForRapid_CheckedChanged);
			this.cbJogSpeedForRapid.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox19
			// 
			this.textBox19.Location = new System.Drawing.Point(42, 119);
			this.textBox19.Margin = new System.Windows.Forms.Padding(0);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(53, 20);
			this.textBox19.TabIndex = 20;
			this.textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox19.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox19.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox19.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox18
			// 
			this.textBox18.Location = new System.Drawing.Point(42, 100);
			this.textBox18.Margin = new System.Windows.Forms.Padding(0);
			this.textBox18.Name = "textBox18";
			this.textBox18.Size = new System.Drawing.Size(53, 20);
			this.textBox18.TabIndex = 19;
			this.textBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox18.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox18.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox18.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(42, 81);
			this.textBox17.Margin = new System.Windows.Forms.Padding(0);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(53, 20);
			this.textBox17.TabIndex = 18;
			this.textBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox17.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox17.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox17.MouseHover += new System.EventHandler(this.textBox17_MouseHover);
			// 
			// textBox16
			// 
			this.textBox16.Location = new System.Drawing.Point(42, 62);
			this.textBox16.Margin = new System.Windows.Forms.Padding(0);
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(53, 20);
			this.textBox16.TabIndex = 17;
			this.textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox16.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox16.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox16.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox15
			// 
			this.textBox15.Location = new System.Drawing.Point(42, 43);
			this.textBox15.Margin = new System.Windows.Forms.Padding(0);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(53, 20);
			this.textBox15.TabIndex = 16;
			this.textBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox15.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox15.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox15.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(42, 24);
			this.textBox14.Margin = new System.Windows.Forms.Padding(0);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(53, 20);
			this.textBox14.TabIndex = 15;
			this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox14.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox14.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox14.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(8, 27);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(27, 13);
			this.label42.TabIndex = 41;
			this.label42.Text = "Ix19";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(100, 27);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(101, 13);
			this.label48.TabIndex = 15;
			this.label48.Text = "Maximum Jog Accel";
			this.label48.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label48.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(100, 122);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(66, 13);
			this.label55.TabIndex = 20;
			this.label55.Text = "Home Offset";
			this.label55.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label55.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(8, 46);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(27, 13);
			this.label56.TabIndex = 44;
			this.label56.Text = "Ix20";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(8, 122);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(27, 13);
			this.label57.TabIndex = 56;
			this.label57.Text = "Ix26";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(100, 46);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(113, 13);
			this.label58.TabIndex = 16;
			this.label58.Text = "Jog/Home Accel Time";
			this.label58.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label58.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(100, 103);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(124, 13);
			this.label61.TabIndex = 19;
			this.label61.Text = "Homing Speed/Direction";
			this.label61.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label61.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(8, 65);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(27, 13);
			this.label62.TabIndex = 47;
			this.label62.Text = "Ix21";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(8, 103);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(27, 13);
			this.label63.TabIndex = 53;
			this.label63.Text = "Ix23";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(100, 65);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(124, 13);
			this.label64.TabIndex = 17;
			this.label64.Text = "Jog/Home S-Curve Time";
			this.label64.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label64.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(100, 84);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(96, 13);
			this.label67.TabIndex = 18;
			this.label67.Text = "Jog Speed (in/min)";
			this.label67.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label67.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(8, 84);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(27, 13);
			this.label68.TabIndex = 50;
			this.label68.Text = "Ix22";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.textBox6);
			this.groupBox8.Controls.Add(this.textBox5);
			this.groupBox8.Controls.Add(this.textBox4);
			this.groupBox8.Controls.Add(this.textBox3);
			this.groupBox8.Controls.Add(this.label35);
			this.groupBox8.Controls.Add(this.label36);
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.label26);
			this.groupBox8.Controls.Add(this.label32);
			this.groupBox8.Controls.Add(this.label33);
			this.groupBox8.Controls.Add(this.label30);
			this.groupBox8.Controls.Add(this.label29);
			this.groupBox8.Location = new System.Drawing.Point(284, 5);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(227, 104);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Master Following";
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(41, 78);
			this.textBox6.Margin = new System.Windows.Forms.Padding(0);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(53, 20);
			this.textBox6.TabIndex = 14;
			this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox6.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox6.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox6.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(41, 59);
			this.textBox5.Margin = new System.Windows.Forms.Padding(0);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(53, 20);
			this.textBox5.TabIndex = 13;
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox5.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox5.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox5.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(41, 40);
			this.textBox4.Margin = new System.Windows.Forms.Padding(0);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(53, 20);
			this.textBox4.TabIndex = 12;
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox4.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox4.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox4.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(41, 21);
			this.textBox3.Margin = new System.Windows.Forms.Padding(0);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(53, 20);
			this.textBox3.TabIndex = 11;
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox3.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox3.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox3.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(101, 80);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(107, 13);
			this.label35.TabIndex = 14;
			this.label35.Text = "Position Scale Factor";
			this.label35.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label35.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(9, 80);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(27, 13);
			this.label36.TabIndex = 37;
			this.label36.Text = "Ix08";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(9, 23);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(27, 13);
			this.label27.TabIndex = 28;
			this.label27.Text = "Ix05";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(101, 23);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(120, 13);
			this.label26.TabIndex = 11;
			this.label26.Text = "Master Position Address";
			this.label26.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label26.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(101, 62);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(102, 13);
			this.label32.TabIndex = 13;
			this.label32.Text = "Master Scale Factor";
			this.label32.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label32.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(9, 62);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(27, 13);
			this.label33.TabIndex = 34;
			this.label33.Text = "Ix07";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(9, 43);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(27, 13);
			this.label30.TabIndex = 31;
			this.label30.Text = "Ix06";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(101, 43);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(122, 13);
			this.label29.TabIndex = 12;
			this.label29.Text = "Master Following Enable";
			this.label29.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label29.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(16, 14);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(34, 13);
			this.label22.TabIndex = 65;
			this.label22.Text = "Motor";
			this.label22.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label22.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.textBox28);
			this.groupBox7.Controls.Add(this.label99);
			this.groupBox7.Controls.Add(this.label104);
			this.groupBox7.Controls.Add(this.textBox27);
			this.groupBox7.Controls.Add(this.label93);
			this.groupBox7.Controls.Add(this.label98);
			this.groupBox7.Controls.Add(this.textBox26);
			this.groupBox7.Controls.Add(this.textBox2);
			this.groupBox7.Controls.Add(this.label34);
			this.groupBox7.Controls.Add(this.textBox1);
			this.groupBox7.Controls.Add(this.textBox13);
			this.groupBox7.Controls.Add(this.Settings00);
			this.groupBox7.Controls.Add(this.textBox12);
			this.groupBox7.Controls.Add(this.label23);
			this.groupBox7.Controls.Add(this.textBox11);
			this.groupBox7.Controls.Add(this.label24);
			this.groupBox7.Controls.Add(this.textBox10);
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.label59);
			this.groupBox7.Controls.Add(this.label15);
			this.groupBox7.Controls.Add(this.textBox9);
			this.groupBox7.Controls.Add(this.label20);
			this.groupBox7.Controls.Add(this.textBox8);
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.textBox7);
			this.groupBox7.Controls.Add(this.label52);
			this.groupBox7.Controls.Add(this.label44);
			this.groupBox7.Controls.Add(this.label31);
			this.groupBox7.Controls.Add(this.label43);
			this.groupBox7.Controls.Add(this.label53);
			this.groupBox7.Controls.Add(this.label40);
			this.groupBox7.Controls.Add(this.label28);
			this.groupBox7.Controls.Add(this.label47);
			this.groupBox7.Controls.Add(this.label49);
			this.groupBox7.Controls.Add(this.label41);
			this.groupBox7.Controls.Add(this.label38);
			this.groupBox7.Controls.Add(this.label46);
			this.groupBox7.Controls.Add(this.label50);
			this.groupBox7.Controls.Add(this.label37);
			this.groupBox7.Location = new System.Drawing.Point(19, 38);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(258, 272);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Motor Setup";
			// 
			// textBox28
			// 
			this.textBox28.Location = new System.Drawing.Point(41, 245);
			this.textBox28.Margin = new System.Windows.Forms.Padding(0);
			this.textBox28.Name = "textBox28";
			this.textBox28.Size = new System.Drawing.Size(53, 20);
			this.textBox28.TabIndex = 77;
			this.textBox28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox28.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox28.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox28.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point(100, 248);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(113, 13);
			this.label99.TabIndex = 76;
			this.label99.Text = "Output Command Limit";
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(8, 248);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(27, 13);
			this.label104.TabIndex = 78;
			this.label104.Text = "Ix69";
			// 
			// textBox27
			// 
			this.textBox27.Location = new System.Drawing.Point(41, 207);
			this.textBox27.Margin = new System.Windows.Forms.Padding(0);
			this.textBox27.Name = "textBox27";
			this.textBox27.Size = new System.Drawing.Size(53, 20);
			this.textBox27.TabIndex = 74;
			this.textBox27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox27.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox27.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox27.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(100, 210);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(127, 13);
			this.label93.TabIndex = 73;
			this.label93.Text = "Output/First Phase Offset";
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(8, 210);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(27, 13);
			this.label98.TabIndex = 75;
			this.label98.Text = "Ix29";
			// 
			// textBox26
			// 
			this.textBox26.Location = new System.Drawing.Point(41, 226);
			this.textBox26.Margin = new System.Windows.Forms.Padding(0);
			this.textBox26.Name = "textBox26";
			this.textBox26.Size = new System.Drawing.Size(53, 20);
			this.textBox26.TabIndex = 10;
			this.textBox26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox26.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox26.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox26.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(41, 56);
			this.textBox2.Margin = new System.Windows.Forms.Padding(0);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(53, 20);
			this.textBox2.TabIndex = 2;
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox2.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox2.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox2.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(100, 229);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(135, 13);
			this.label34.TabIndex = 10;
			this.label34.Text = "Desired Position Limit Band";
			this.label34.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label34.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(41, 38);
			this.textBox1.Margin = new System.Windows.Forms.Padding(0);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(53, 20);
			this.textBox1.TabIndex = 1;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox1.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox1.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox1.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(41, 189);
			this.textBox13.Margin = new System.Windows.Forms.Padding(0);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(53, 20);
			this.textBox13.TabIndex = 9;
			this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox13.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox13.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox13.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// Settings00
			// 
			this.Settings00.AutoSize = true;
			this.Settings00.Location = new System.Drawing.Point(62, 20);
			this.Settings00.Name = "Settings00";
			this.Settings00.Size = new System.Drawing.Size(118, 17);
			this.Settings00.TabIndex = 0;
			this.Settings00.TabStop = false;
			this.Settings00.Text = "Activate This Motor";
			this.Settings00.UseVisualStyleBackColor = true;
			this.Settings00.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.Settings00.Click += new System.EventHandler(this.Settings00_Click);
			this.Settings00.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(41, 170);
			this.textBox12.Margin = new System.Windows.Forms.Padding(0);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(53, 20);
			this.textBox12.TabIndex = 8;
			this.textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox12.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox12.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox12.MouseHover += new System.EventHandler(this.textBox12_MouseHover);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(100, 58);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 13);
			this.label23.TabIndex = 2;
			this.label23.Text = "Velocity Loop Address";
			this.label23.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label23.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(41, 151);
			this.textBox11.Margin = new System.Windows.Forms.Padding(0);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(53, 20);
			this.textBox11.TabIndex = 7;
			this.textBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox11.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox11.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox11.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 58);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(27, 13);
			this.label24.TabIndex = 25;
			this.label24.Text = "Ix04";
			// 
			// textBox10
			// 
			this.textBox10.Location = new System.Drawing.Point(41, 132);
			this.textBox10.Margin = new System.Windows.Forms.Padding(0);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(53, 20);
			this.textBox10.TabIndex = 6;
			this.textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox10.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox10.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox10.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(27, 13);
			this.label14.TabIndex = 19;
			this.label14.Text = "Ix00";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(8, 229);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(27, 13);
			this.label59.TabIndex = 72;
			this.label59.Text = "Ix41";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(100, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(76, 13);
			this.label15.TabIndex = 20;
			this.label15.Text = "Activate Motor";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(41, 113);
			this.textBox9.Margin = new System.Windows.Forms.Padding(0);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(53, 20);
			this.textBox9.TabIndex = 5;
			this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox9.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox9.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox9.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(100, 41);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 13);
			this.label20.TabIndex = 1;
			this.label20.Text = "Position Loop Address";
			this.label20.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label20.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(41, 94);
			this.textBox8.Margin = new System.Windows.Forms.Padding(0);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(53, 20);
			this.textBox8.TabIndex = 4;
			this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox8.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox8.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox8.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(8, 41);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(27, 13);
			this.label21.TabIndex = 22;
			this.label21.Text = "Ix03";
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(41, 75);
			this.textBox7.Margin = new System.Windows.Forms.Padding(0);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(53, 20);
			this.textBox7.TabIndex = 3;
			this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox7.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.textBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox7.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBox7.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(100, 192);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(113, 13);
			this.label52.TabIndex = 9;
			this.label52.Text = "Maximum Acceleration";
			this.label52.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label52.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(8, 135);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(27, 13);
			this.label44.TabIndex = 50;
			this.label44.Text = "Ix14";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(8, 78);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(27, 13);
			this.label31.TabIndex = 41;
			this.label31.Text = "Ix11";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(100, 135);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(119, 13);
			this.label43.TabIndex = 6;
			this.label43.Text = "Software - Position Limit";
			this.label43.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label43.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(8, 192);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(27, 13);
			this.label53.TabIndex = 59;
			this.label53.Text = "Ix17";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(100, 116);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(122, 13);
			this.label40.TabIndex = 5;
			this.label40.Text = "Software + Position Limit";
			this.label40.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label40.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(100, 78);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(126, 13);
			this.label28.TabIndex = 3;
			this.label28.Text = "Fatal Following Error Limit";
			this.label28.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label28.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(8, 154);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(27, 13);
			this.label47.TabIndex = 53;
			this.label47.Text = "Ix15";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(100, 173);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(129, 13);
			this.label49.TabIndex = 8;
			this.label49.Text = "Maximum Velocity (in/min)";
			this.label49.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label49.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(8, 116);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(27, 13);
			this.label41.TabIndex = 47;
			this.label41.Text = "Ix13";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 97);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(27, 13);
			this.label38.TabIndex = 44;
			this.label38.Text = "Ix12";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(100, 154);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(115, 13);
			this.label46.TabIndex = 7;
			this.label46.Text = "Abort/Limit Decel Rate";
			this.label46.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label46.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(8, 173);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(27, 13);
			this.label50.TabIndex = 56;
			this.label50.Text = "Ix16";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(100, 97);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(119, 13);
			this.label37.TabIndex = 4;
			this.label37.Text = "Warning Following Error";
			this.label37.MouseLeave += new System.EventHandler(this.ClearStatusLabel);
			this.label37.MouseHover += new System.EventHandler(this.PMACMouseHover);
			// 
			// tabIO
			// 
			this.tabIO.Controls.Add(this.lbElapsedTime);
			this.tabIO.Controls.Add(this.groupBox35);
			this.tabIO.Controls.Add(this.groupBox34);
			this.tabIO.Controls.Add(this.groupBox28);
			this.tabIO.Controls.Add(this.groupBox27);
			this.tabIO.Controls.Add(this.groupBox26);
			this.tabIO.Controls.Add(this.groupBox24);
			this.tabIO.Controls.Add(this.groupBox25);
			this.tabIO.Controls.Add(this.groupBox23);
			this.tabIO.Controls.Add(this.groupBox22);
			this.tabIO.Controls.Add(this.groupBox13);
			this.tabIO.Controls.Add(this.groupBox9);
			this.tabIO.Controls.Add(this.lbLed1);
			this.tabIO.Location = new System.Drawing.Point(4, 22);
			this.tabIO.Name = "tabIO";
			this.tabIO.Size = new System.Drawing.Size(777, 381);
			this.tabIO.TabIndex = 6;
			this.tabIO.Text = "I/O";
			this.tabIO.UseVisualStyleBackColor = true;
			this.tabIO.Enter += new System.EventHandler(this.tabIO_Enter);
			// 
			// lbElapsedTime
			// 
			this.lbElapsedTime.Location = new System.Drawing.Point(3, 364);
			this.lbElapsedTime.Name = "lbElapsedTime";
			this.lbElapsedTime.Size = new System.Drawing.Size(545, 13);
			this.lbElapsedTime.TabIndex = 325;
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.lbLed7161);
			this.groupBox35.Controls.Add(this.lbLed7);
			this.groupBox35.Controls.Add(this.lbLed8);
			this.groupBox35.Controls.Add(this.lbButton7329);
			this.groupBox35.Location = new System.Drawing.Point(489, 221);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(65, 126);
			this.groupBox35.TabIndex = 321;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "Indexer";
			// 
			// lbLed7161
			// 
			this.lbLed7161.BackColor = System.Drawing.Color.Transparent;
			this.lbLed7161.BlinkInterval = 500;
			this.lbLed7161.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLed7161.LabelBottom = "M7161";
			this.lbLed7161.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
			this.lbLed7161.LabelTop = "Finish";
			this.lbLed7161.LedColorOff = System.Drawing.Color.Red;
			this.lbLed7161.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lbLed7161.LedSize = new System.Drawing.SizeF(14F, 14F);
			this.lbLed7161.Location = new System.Drawing.Point(11, 78);
			this.lbLed7161.Name = "lbLed7161";
			this.lbLed7161.Renderer = null;
			this.lbLed7161.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
			this.lbLed7161.Size = new System.Drawing.Size(42, 42);
			this.lbLed7161.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
			this.lbLed7161.TabIndex = 156;
			// 
			// lbLed7
			// 
			this.lbLed7.BackColor = System.Drawing.Color.Transparent;
			this.lbLed7.BlinkInterval = 500;
			this.lbLed7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLed7.LabelBottom = "M7120";
			this.lbLed7.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
			this.lbLed7.LabelTop = "OT Minus";
			this.lbLed7.LedColorOff = System.Drawing.Color.Red;
			this.lbLed7.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lbLed7.LedSize = new System.Drawing.SizeF(14F, 14F);
			this.lbLed7.Location = new System.Drawing.Point(840, 80);
			this.lbLed7.Name = "lbLed7";
			this.lbLed7.Renderer = null;
			this.lbLed7.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
			this.lbLed7.Size = new System.Drawing.Size(42, 42);
			this.lbLed7.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
			this.lbLed7.TabIndex = 120;
			// 
			// lbLed8
			// 
			this.lbLed8.BackColor = System.Drawing.Color.Transparent;
			this.lbLed8.BlinkInterval = 500;
			this.lbLed8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLed8.LabelBottom = "M7119";
			this.lbLed8.LabelPosition = RenvoMex.IndustrialCtrls.Leds.LBLed.LedLabelPosition.BottomCenter;
			this.lbLed8.LabelTop = "OT Plus";
			this.lbLed8.LedColorOff = System.Drawing.Color.Red;
			this.lbLed8.LedColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lbLed8.LedSize = new System.Drawing.SizeF(14F, 14F);
			this.lbLed8.Location = new System.Drawing.Point(840, 80);
			this.lbLed8.Name = "lbLed8";
			this.lbLed8.Renderer = null;
			this.lbLed8.Shape = RenvoMex.IndustrialCtrls.Leds.LBLed.LedShape.Round;
			this.lbLed8.Size = new System.Drawing.Size(39, 42);
			this.lbLed8.State = RenvoMex.IndustrialCtrls.Leds.LBLed.LedState.Off;
			this.lbLed8.TabIndex = 119;
			// 
			// lbButton7329
			// 
			this.lbButton7329.Action = RenvoMex.IndustrialCtrls.Buttons.LBButton.ButtonAction.Momentary;
			this.lbButton7329.BackColor = System.Drawing.Color.White;
			this.lbButton7329.ButtonColorOff = System.Drawing.Color.Red;
			this.lbButton7329.ButtonColorOn = System.Drawing.Color.LimeGreen;
			this.lbButton7329.ButtonSize = new System.Drawing.SizeF(42F, 21F);
		}
	}
}
