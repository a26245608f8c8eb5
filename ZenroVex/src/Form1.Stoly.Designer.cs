using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Security.Cryptography;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.Parameters;
using System.Net.Http;
using System.Net.Http.Headers;
using SkiaSharp;

namespace ZenroVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keys are 70×50 but placed 69 and 49 pixels apart, so neighbours overlap by one pixel and
        /// share a border. All digits and the comma use kbtNum_Click.
        /// </summary>
        private void InitializeComponentPart10()
        {
            kbtDecimal.Name = "kbtDecimal";
            kbtDecimal.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtDecimal.Size = new System.Drawing.Size(70, 50);
            this.kbtDecimal.TabIndex = 52;
            this.kbtDecimal.Text = ",";
            this.kbtDecimal.Click += new System.EventHandler(this.kbtNum_Click);

            kbtN0.AllowFocus = false;
            this.kbtN0.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN0.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN0.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN0.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN0.Appearance.Options.UseBackColor = true;
            this.kbtN0.Appearance.Options.UseBorderColor = true;
            this.kbtN0.Appearance.Options.UseFont = true;
            this.kbtN0.Appearance.Options.UseForeColor = true;
            this.kbtN0.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN0.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN0.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN0.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN0.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN0.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN0.AppearancePressed.Options.UseBackColor = true;
            this.kbtN0.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN0.Location = new System.Drawing.Point(194, 212);
            this.kbtN0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN0.Name = "kbtN0";
            this.kbtN0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN0.Size = new System.Drawing.Size(70, 50);
            this.kbtN0.TabIndex = 51;
            this.kbtN0.Text = "0";
            this.kbtN0.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN3.AllowFocus = false;
            this.kbtN3.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN3.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN3.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN3.Appearance.Options.UseBackColor = true;
            this.kbtN3.Appearance.Options.UseBorderColor = true;
            this.kbtN3.Appearance.Options.UseFont = true;
            this.kbtN3.Appearance.Options.UseForeColor = true;
            this.kbtN3.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN3.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN3.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN3.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN3.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN3.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN3.AppearancePressed.Options.UseBackColor = true;
            this.kbtN3.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN3.Location = new System.Drawing.Point(263, 163);
            this.kbtN3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN3.Name = "kbtN3";
            this.kbtN3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN3.Size = new System.Drawing.Size(70, 50);
            this.kbtN3.TabIndex = 50;
            this.kbtN3.Text = "3";
            this.kbtN3.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN2.AllowFocus = false;
            this.kbtN2.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN2.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN2.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN2.Appearance.Options.UseBackColor = true;
            this.kbtN2.Appearance.Options.UseBorderColor = true;
            this.kbtN2.Appearance.Options.UseFont = true;
            this.kbtN2.Appearance.Options.UseForeColor = true;
            this.kbtN2.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN2.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN2.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN2.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN2.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN2.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN2.AppearancePressed.Options.UseBackColor = true;
            this.kbtN2.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN2.Location = new System.Drawing.Point(194, 163);
            this.kbtN2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN2.Name = "kbtN2";
            this.kbtN2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN2.Size = new System.Drawing.Size(70, 50);
            this.kbtN2.TabIndex = 49;
            this.kbtN2.Text = "2";
            this.kbtN2.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN1.AllowFocus = false;
            this.kbtN1.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN1.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN1.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN1.Appearance.Options.UseBackColor = true;
            this.kbtN1.Appearance.Options.UseBorderColor = true;
            this.kbtN1.Appearance.Options.UseFont = true;
            this.kbtN1.Appearance.Options.UseForeColor = true;
            this.kbtN1.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN1.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN1.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN1.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN1.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN1.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN1.AppearancePressed.Options.UseBackColor = true;
            this.kbtN1.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN1.Location = new System.Drawing.Point(125, 163);
            this.kbtN1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN1.Name = "kbtN1";
            this.kbtN1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN1.Size = new System.Drawing.Size(70, 50);
            this.kbtN1.TabIndex = 48;
            this.kbtN1.Text = "1";
            this.kbtN1.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN6.AllowFocus = false;
            this.kbtN6.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN6.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN6.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN6.Appearance.Options.UseBackColor = true;
            this.kbtN6.Appearance.Options.UseBorderColor = true;
            this.kbtN6.Appearance.Options.UseFont = true;
            this.kbtN6.Appearance.Options.UseForeColor = true;
            this.kbtN6.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN6.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN6.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN6.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN6.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN6.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN6.AppearancePressed.Options.UseBackColor = true;
            this.kbtN6.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN6.Location = new System.Drawing.Point(263, 114);
            this.kbtN6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN6.Name = "kbtN6";
            this.kbtN6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN6.Size = new System.Drawing.Size(70, 50);
            this.kbtN6.TabIndex = 47;
            this.kbtN6.Text = "6";
            this.kbtN6.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN5.AllowFocus = false;
            this.kbtN5.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN5.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN5.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN5.Appearance.Options.UseBackColor = true;
            this.kbtN5.Appearance.Options.UseBorderColor = true;
            this.kbtN5.Appearance.Options.UseFont = true;
            this.kbtN5.Appearance.Options.UseForeColor = true;
            this.kbtN5.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN5.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN5.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN5.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN5.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN5.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN5.AppearancePressed.Options.UseBackColor = true;
            this.kbtN5.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN5.Location = new System.Drawing.Point(194, 114);
            this.kbtN5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN5.Name = "kbtN5";
            this.kbtN5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN5.Size = new System.Drawing.Size(70, 50);
            this.kbtN5.TabIndex = 46;
            this.kbtN5.Text = "5";
            this.kbtN5.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN4.AllowFocus = false;
            this.kbtN4.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN4.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN4.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN4.Appearance.Options.UseBackColor = true;
            this.kbtN4.Appearance.Options.UseBorderColor = true;
            this.kbtN4.Appearance.Options.UseFont = true;
            this.kbtN4.Appearance.Options.UseForeColor = true;
            this.kbtN4.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN4.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN4.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN4.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN4.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN4.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN4.AppearancePressed.Options.UseBackColor = true;
            this.kbtN4.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN4.Location = new System.Drawing.Point(125, 114);
            this.kbtN4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN4.Name = "kbtN4";
            this.kbtN4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN4.Size = new System.Drawing.Size(70, 50);
            this.kbtN4.TabIndex = 45;
            this.kbtN4.Text = "4";
            this.kbtN4.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN9.AllowFocus = false;
            this.kbtN9.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN9.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN9.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN9.Appearance.Options.UseBackColor = true;
            this.kbtN9.Appearance.Options.UseBorderColor = true;
            this.kbtN9.Appearance.Options.UseFont = true;
            this.kbtN9.Appearance.Options.UseForeColor = true;
            this.kbtN9.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN9.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN9.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN9.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN9.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN9.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN9.AppearancePressed.Options.UseBackColor = true;
            this.kbtN9.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN9.Location = new System.Drawing.Point(263, 65);
            this.kbtN9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN9.Name = "kbtN9";
            this.kbtN9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN9.Size = new System.Drawing.Size(70, 50);
            this.kbtN9.TabIndex = 44;
            this.kbtN9.Text = "9";
            this.kbtN9.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN8.AllowFocus = false;
            this.kbtN8.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN8.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN8.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN8.Appearance.Options.UseBackColor = true;
            this.kbtN8.Appearance.Options.UseBorderColor = true;
            this.kbtN8.Appearance.Options.UseFont = true;
            this.kbtN8.Appearance.Options.UseForeColor = true;
            this.kbtN8.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN8.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN8.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN8.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN8.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN8.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN8.AppearancePressed.Options.UseBackColor = true;
            this.kbtN8.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN8.Location = new System.Drawing.Point(194, 65);
            this.kbtN8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN8.Name = "kbtN8";
            this.kbtN8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN8.Size = new System.Drawing.Size(70, 50);
            this.kbtN8.TabIndex = 43;
            this.kbtN8.Text = "8";
            this.kbtN8.Click += new System.EventHandler(this.kbtNum_Click);
            this.kbtN7.AllowFocus = false;
            this.kbtN7.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtN7.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtN7.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtN7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtN7.Appearance.Options.UseBackColor = true;
            this.kbtN7.Appearance.Options.UseBorderColor = true;
            this.kbtN7.Appearance.Options.UseFont = true;
            this.kbtN7.Appearance.Options.UseForeColor = true;
            this.kbtN7.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtN7.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN7.AppearanceHovered.Options.UseBackColor = true;
            this.kbtN7.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtN7.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtN7.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtN7.AppearancePressed.Options.UseBackColor = true;
            this.kbtN7.AppearancePressed.Options.UseBorderColor = true;
            this.kbtN7.Location = new System.Drawing.Point(125, 65);
            this.kbtN7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN7.Name = "kbtN7";
            this.kbtN7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN7.Size = new System.Drawing.Size(70, 50);
            this.kbtN7.TabIndex = 42;
            this.kbtN7.Text = "7";
            this.kbtN7.Click += new System.EventHandler(this.kbtNum_Click);

            this.kcbDPHZ.AllowFocus = false;
            this.kcbDPHZ.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
            this.kcbDPHZ.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kcbDPHZ.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.kcbDPHZ.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.kcbDPHZ.Appearance.Options.UseBackColor = true;
            this.kcbDPHZ.Appearance.Options.UseBorderColor = true;
            this.kcbDPHZ.Appearance.Options.UseFont = true;
            this.kcbDPHZ.Appearance.Options.UseForeColor = true;
            this.kcbDPHZ.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.kcbDPHZ.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            this.kcbDPHZ.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.kcbDPHZ.AppearanceDisabled.Options.UseBackColor = true;
            this.kcbDPHZ.AppearanceDisabled.Options.UseBorderColor = true;
            this.kcbDPHZ.AppearanceDisabled.Options.UseForeColor = true;
            this.kcbDPHZ.AppearanceHovered.BackColor = System.Drawing.Color.Turquoise;
            this.kcbDPHZ.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            this.kcbDPHZ.AppearanceHovered.Options.UseBackColor = true;
            this.kcbDPHZ.AppearanceHovered.Options.UseBorderColor = true;
            this.kcbDPHZ.AppearancePressed.BackColor = System.Drawing.Color.MediumTurquoise;
            this.kcbDPHZ.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            this.kcbDPHZ.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.kcbDPHZ.AppearancePressed.Options.UseBackColor = true;
            this.kcbDPHZ.AppearancePressed.Options.UseBorderColor = true;
            this.kcbDPHZ.AppearancePressed.Options.UseForeColor = true;
            this.kcbDPHZ.Checked = true;
            this.kcbDPHZ.Enabled = false;
            this.kcbDPHZ.GroupIndex = 1;
            this.kcbDPHZ.Location = new System.Drawing.Point(13, 16);
            this.kcbDPHZ.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kcbDPHZ.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kcbDPHZ.Name = "kcbDPHZ";
            this.kcbDPHZ.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kcbDPHZ.Size = new System.Drawing.Size(50, 50);
            this.kcbDPHZ.TabIndex = 41;
            this.kcbDPHZ.Text = "21%";
            this.kcbDPHZ.ToolTip = "DPH 21%";
            this.kcbDPHZ.CheckedChanged += new System.EventHandler(this.kcbDPHZ_CheckedChanged);

            // 
            // dpStoly
            // 
            this.dpStoly.Controls.Add(this.dockPanel1_Container);
            this.dpStoly.DockedAsTabbedDocument = true;
            this.dpStoly.FloatLocation = new System.Drawing.Point(416, 284);
            this.dpStoly.FloatVertical = true;
            this.dpStoly.ID = new System.Guid("6b942748-c9cb-4760-8fd0-135688340231");
            this.dpStoly.Name = "dpStoly";
            this.dpStoly.Options.FloatOnDblClick = false;
            this.dpStoly.Options.ShowCloseButton = false;
            this.dpStoly.OriginalSize = new System.Drawing.Size(200, 200);
            this.dpStoly.SavedIndex = 6;
            this.dpStoly.SavedMdiDocument = true;
            this.dpStoly.Text = "Stoly";
            // 
            // dockPanel1_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dockPanel1_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dockPanel1_Container.Controls.Add(this.xtraTabControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(577, 416);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(577, 416);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcStoly);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(575, 391);
            this.xtraTabPage1.Text = "Seznam";
            // 
            // gcStoly
            // 
            this.gcStoly.DataMember = "stoly";
            this.gcStoly.DataSource = this.dsSqlPokladnicka;
            this.gcStoly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStoly.Location = new System.Drawing.Point(0, 0);
            this.gcStoly.MainView = this.gvStoly;
            this.gcStoly.MenuManager = this.ribbonControl3;
            this.gcStoly.Name = "gcStoly";
            this.gcStoly.Size = new System.Drawing.Size(575, 391);
            this.gcStoly.TabIndex = 0;
            this.gcStoly.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStoly});
            // 
            // gvStoly
            // 
            this.gvStoly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.gvStoly.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStolyNazev,
            this.colStolyCena,
            this.colStolyId});
            this.gvStoly.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvStoly.GridControl = this.gcStoly;
            this.gvStoly.Name = "gvStoly";
            this.gvStoly.OptionsBehavior.Editable = false;
            this.gvStoly.OptionsBehavior.ReadOnly = true;
            this.gvStoly.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStoly.OptionsView.ShowGroupPanel = false;
            this.gvStoly.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvStoly.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvStoly_RowClick);
            this.gvStoly.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvStoly_PopupMenuShowing);
            // 
            // colStolyNazev
            // 
            this.colStolyNazev.Caption = "Název";
            this.colStolyNazev.FieldName = "Nazev";
            this.colStolyNazev.Name = "colStolyNazev";
            this.colStolyNazev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colStolyNazev.Visible = true;
            this.colStolyNazev.VisibleIndex = 0;
            this.colStolyNazev.Width = 349;
            // 
            // colStolyCena
            // 
            this.colStolyCena.AppearanceCell.Options.UseTextOptions = true;
            this.colStolyCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStolyCena.AppearanceHeader.Options.UseTextOptions = true;
            this.colStolyCena.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStolyCena.DisplayFormat.FormatString = "0.00";
            this.colStolyCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colStolyCena.FieldName = "Cena";
            this.colStolyCena.Name = "colStolyCena";
            this.colStolyCena.OptionsColumn.FixedWidth = true;
            this.colStolyCena.Visible = true;
            this.colStolyCena.VisibleIndex = 1;
            this.colStolyCena.Width = 100;
            // 
            // colStolyId
            // 
            this.colStolyId.Caption = "Id";
            this.colStolyId.FieldName = "ID";
            this.colStolyId.Name = "colStolyId";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.laRozmistitStoly);
            this.xtraTabPage2.Controls.Add(this.skControlTables);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(190, 133);
            this.xtraTabPage2.Text = "Mapa stolů";
            // 
            // laRozmistitStoly
            // 
            this.laRozmistitStoly.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.laRozmistitStoly.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.laRozmistitStoly.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.laRozmistitStoly.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laRozmistitStoly.Appearance.Options.UseBackColor = true;
            this.laRozmistitStoly.Appearance.Options.UseFont = true;
            this.laRozmistitStoly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laRozmistitStoly.Location = new System.Drawing.Point(103, 115);
            this.laRozmistitStoly.Name = "laRozmistitStoly";
            this.laRozmistitStoly.Size = new System.Drawing.Size(84, 13);
            this.laRozmistitStoly.TabIndex = 3;
            this.laRozmistitStoly.Text = "Změnit rozmístění";
            this.laRozmistitStoly.Click += new System.EventHandler(this.laRozmistitStoly_Click);
            // 
            // skControlTables
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.skControlTables, DevExpress.Utils.DefaultBoolean.Default);
            this.skControlTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skControlTables.Location = new System.Drawing.Point(0, 0);
            this.skControlTables.Name = "skControlTables";
            this.skControlTables.Size = new System.Drawing.Size(190, 133);
            this.skControlTables.TabIndex = 2;
            this.skControlTables.Text = "skControl1";
            this.skControlTables.PaintSurface += new System.EventHandler<SkiaSharp.Views.Desktop.SKPaintSurfaceEventArgs>(this.skControlTables_PaintSurface);
            this.skControlTables.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skControlTables_MouseDown);
            // 
            // dpFaktury
            // 
            this.dpFaktury.Controls.Add(this.controlContainer1);
            this.dpFaktury.DockedAsTabbedDocument = true;
            this.dpFaktury.FloatLocation = new System.Drawing.Point(63, 280);
            this.dpFaktury.FloatVertical = true;
            this.dpFaktury.ID = new System.Guid("d7cedb50-fbed-496e-a984-782a7d560b11");
            this.dpFaktury.Name = "dpFaktury";
            this.dpFaktury.Options.FloatOnDblClick = false;
            this.dpFaktury.Options.ShowCloseButton = false;
            this.dpFaktury.OriginalSize = new System.Drawing.Size(200, 200);
            this.dpFaktury.SavedIndex = 7;
            this.dpFaktury.SavedMdiDocument = true;
            this.dpFaktury.Text = "Seznam faktur";
            // 
            // controlContainer1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.controlContainer1, DevExpress.Utils.DefaultBoolean.Default);
            this.controlContainer1.Controls.Add(this.panelLeft);
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(577, 416);
            this.controlContainer1.TabIndex = 0;
            // 
            // panelLeft
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.panelLeft.Controls.Add(this.gcFaktury);
            this.panelLeft.Controls.Add(this.panelControl4);
            this.panelLeft.Controls.Add(this.searchControl1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(577, 416);
            this.panelLeft.TabIndex = 43;
            // 
            // gcFaktury
            // 
            this.gcFaktury.DataMember = "faktury";
            this.gcFaktury.DataSource = this.dsSqlFaktury;
            this.gcFaktury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFaktury.Location = new System.Drawing.Point(2, 22);
            this.gcFaktury.MainView = this.gvFaktury;
            this.gcFaktury.Name = "gcFaktury";
            this.gcFaktury.Size = new System.Drawing.Size(573, 375);
            this.gcFaktury.TabIndex = 0;
            this.gcFaktury.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaktury,
            this.gridView3});
            // 
            // dsSqlFaktury
            // 
            this.dsSqlFaktury.ConnectionName = "Pokladnicka";
            this.dsSqlFaktury.Name = "dsSqlFaktury";

        }
    }
}
