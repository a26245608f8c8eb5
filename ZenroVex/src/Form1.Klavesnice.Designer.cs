using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EETHelper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Entry-mode buttons share GroupIndex 4 and start on price; tax-rate buttons start
        /// disabled.
        /// </summary>
        private void InitializeComponentPart9()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            laFilter.Text = "Všechny skupiny";
            dpKeyboard.Controls.Add(dpKeyboard_Container);
            dpKeyboard.DockedAsTabbedDocument = true;
            dpKeyboard.FloatLocation = new Point(329, 267);
            dpKeyboard.FloatSize = new Size(390, 205);
            dpKeyboard.FloatVertical = true;
            dpKeyboard.ID = new Guid("56f6a69f-03de-44dc-ac2c-17bd74ebb520");
            dpKeyboard.Name = "dpKeyboard";
            dpKeyboard.Options.FloatOnDblClick = false;
            dpKeyboard.Options.ShowCloseButton = false;
            dpKeyboard.Options.ShowMaximizeButton = false;
            dpKeyboard.OriginalSize = new Size(480, 301);
            dpKeyboard.SavedIndex = 5;
            dpKeyboard.SavedMdiDocument = true;
            dpKeyboard.Text = "Klávesnice";
            defaultToolTipController1.SetAllowHtmlText(dpKeyboard_Container, DevExpress.Utils.DefaultBoolean.Default);
            dpKeyboard_Container.Controls.Add(pcKeyboard);
            dpKeyboard_Container.Location = new System.Drawing.Point(0, 0);
            dpKeyboard_Container.Name = "dpKeyboard_Container";
            dpKeyboard_Container.Size = new System.Drawing.Size(577, 416);
            dpKeyboard_Container.TabIndex = 0;
            defaultToolTipController1.SetAllowHtmlText(pcKeyboard, DevExpress.Utils.DefaultBoolean.Default);
            pcKeyboard.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            pcKeyboard.Appearance.BackColor = Color.WhiteSmoke;
            pcKeyboard.Appearance.Options.UseBackColor = true;
            pcKeyboard.Controls.Add(kbtOdlozit);
            pcKeyboard.Controls.Add(kbtFunkceUctenky);
            pcKeyboard.Controls.Add(kbtMenu);
            pcKeyboard.Controls.Add(kcbCena);
            pcKeyboard.Controls.Add(kcbEAN);
            pcKeyboard.Controls.Add(kcbPLU);
            pcKeyboard.Controls.Add(kcbKod);
            pcKeyboard.Controls.Add(kcbDPH0);
            pcKeyboard.Controls.Add(kcbDPHT);
            pcKeyboard.Controls.Add(kcbDPHS);
            pcKeyboard.Controls.Add(kbtZpet);
            pcKeyboard.Controls.Add(kbtClose);
            pcKeyboard.Controls.Add(kbtEnter);
            pcKeyboard.Controls.Add(kbtMinus);
            pcKeyboard.Controls.Add(kbtNasobeni);
            pcKeyboard.Controls.Add(kbtDecimal);
            pcKeyboard.Controls.Add(kbtN0);
            pcKeyboard.Controls.Add(kbtN3);
            pcKeyboard.Controls.Add(kbtN2);
            pcKeyboard.Controls.Add(kbtN1);
            pcKeyboard.Controls.Add(kbtN6);
            pcKeyboard.Controls.Add(kbtN5);
            pcKeyboard.Controls.Add(kbtN4);
            pcKeyboard.Controls.Add(kbtN9);
            pcKeyboard.Controls.Add(kbtN8);
            pcKeyboard.Controls.Add(kbtN7);
            pcKeyboard.Controls.Add(kcbDPHZ);
            pcKeyboard.Location = new System.Drawing.Point(0, 0);
            pcKeyboard.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            pcKeyboard.LookAndFeel.UseDefaultLookAndFeel = false;
            pcKeyboard.Name = "pcKeyboard";
            pcKeyboard.Size = new System.Drawing.Size(576, 414);
            pcKeyboard.TabIndex = 0;
            pcKeyboard.SizeChanged += pcKeyboard_SizeChanged;
            pcKeyboard.Resize += pcKeyboard_Resize;
            // 
            // kbtOdlozit
            // 
            kbtOdlozit.AllowFocus = false;
            kbtOdlozit.Appearance.BackColor = Color.FromArgb(192, 192, 255);
            kbtOdlozit.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtOdlozit.Appearance.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            kbtOdlozit.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtOdlozit.Appearance.Options.UseBackColor = true;
            kbtOdlozit.Appearance.Options.UseBorderColor = true;
            kbtOdlozit.Appearance.Options.UseFont = true;
            kbtOdlozit.Appearance.Options.UseForeColor = true;
            kbtOdlozit.AppearanceHovered.BackColor = Color.FromArgb(128, 128, 255);
            kbtOdlozit.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtOdlozit.AppearanceHovered.Options.UseBackColor = true;
            kbtOdlozit.AppearanceHovered.Options.UseBorderColor = true;
            kbtOdlozit.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtOdlozit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtOdlozit.AppearancePressed.Options.UseBackColor = true;
            kbtOdlozit.AppearancePressed.Options.UseBorderColor = true;
            kbtOdlozit.Location = new System.Drawing.Point(125, 224);
            kbtOdlozit.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtOdlozit.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtOdlozit.Name = "kbtOdlozit";
            kbtOdlozit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtOdlozit.Size = new System.Drawing.Size(50, 36);
            kbtOdlozit.TabIndex = 67;
            kbtOdlozit.Text = "Odložit\r\nrozprac.";
            kbtOdlozit.ToolTip = "Přesune účtenku mezi rozpracované\r\na umožní zadávat novou\r\nF11";
            kbtOdlozit.Click += kbtOdlozit_Click;
            // 
            // kbtFunkceUctenky
            // 
            kbtFunkceUctenky.AllowFocus = false;
            kbtFunkceUctenky.Appearance.BackColor = Color.FromArgb(203, 227, 245);
            kbtFunkceUctenky.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtFunkceUctenky.Appearance.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            kbtFunkceUctenky.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtFunkceUctenky.Appearance.Options.UseBackColor = true;
            kbtFunkceUctenky.Appearance.Options.UseBorderColor = true;
            kbtFunkceUctenky.Appearance.Options.UseFont = true;
            kbtFunkceUctenky.Appearance.Options.UseForeColor = true;
            kbtFunkceUctenky.AppearanceHovered.BackColor = Color.FromArgb(134, 190, 232);
            kbtFunkceUctenky.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtFunkceUctenky.AppearanceHovered.Options.UseBackColor = true;
            kbtFunkceUctenky.AppearanceHovered.Options.UseBorderColor = true;
            kbtFunkceUctenky.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtFunkceUctenky.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtFunkceUctenky.AppearancePressed.Options.UseBackColor = true;
            kbtFunkceUctenky.AppearancePressed.Options.UseBorderColor = true;
            kbtFunkceUctenky.Location = new System.Drawing.Point(13, 224);
            kbtFunkceUctenky.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtFunkceUctenky.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtFunkceUctenky.Name = "kbtFunkceUctenky";
            kbtFunkceUctenky.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtFunkceUctenky.Size = new System.Drawing.Size(50, 36);
            kbtFunkceUctenky.TabIndex = 66;
            kbtFunkceUctenky.Text = "Funkce\r\núčtenky";
            kbtFunkceUctenky.ToolTip = "Úprava položky účtenky.";
            kbtFunkceUctenky.Click += kbtFunkceUctenky_Click;
            // 
            // kbtMenu
            // 
            kbtMenu.AllowFocus = false;
            kbtMenu.Appearance.BackColor = Color.FromArgb(177, 214, 240);
            kbtMenu.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtMenu.Appearance.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            kbtMenu.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtMenu.Appearance.Options.UseBackColor = true;
            kbtMenu.Appearance.Options.UseBorderColor = true;
            kbtMenu.Appearance.Options.UseFont = true;
            kbtMenu.Appearance.Options.UseForeColor = true;
            kbtMenu.AppearanceHovered.BackColor = Color.FromArgb(134, 190, 232);
            kbtMenu.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtMenu.AppearanceHovered.Options.UseBackColor = true;
            kbtMenu.AppearanceHovered.Options.UseBorderColor = true;
            kbtMenu.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtMenu.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtMenu.AppearancePressed.Options.UseBackColor = true;
            kbtMenu.AppearancePressed.Options.UseBorderColor = true;
            kbtMenu.Location = new System.Drawing.Point(69, 224);
            kbtMenu.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtMenu.Name = "kbtMenu";
            kbtMenu.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtMenu.Size = new System.Drawing.Size(50, 36);
            kbtMenu.TabIndex = 65;
            kbtMenu.Text = "Menu";
            kbtMenu.ToolTip = "Hlavní funkce programu\r\nF8";
            kbtMenu.Click += kbtMenu_Click;
            // 
            // kcbCena
            // 
            kcbCena.AllowFocus = false;
            kcbCena.Appearance.BackColor = Color.LightGoldenrodYellow;
            kcbCena.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbCena.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbCena.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kcbCena.Appearance.Options.UseBackColor = true;
            kcbCena.Appearance.Options.UseBorderColor = true;
            kcbCena.Appearance.Options.UseFont = true;
            kcbCena.Appearance.Options.UseForeColor = true;
            kcbCena.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbCena.AppearanceDisabled.Options.UseBorderColor = true;
            kcbCena.AppearanceHovered.BackColor = Color.Goldenrod;
            kcbCena.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbCena.AppearanceHovered.Options.UseBackColor = true;
            kcbCena.AppearanceHovered.Options.UseBorderColor = true;
            kcbCena.AppearancePressed.BackColor = Color.DarkGoldenrod;
            kcbCena.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbCena.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbCena.AppearancePressed.Options.UseBackColor = true;
            kcbCena.AppearancePressed.Options.UseBorderColor = true;
            kcbCena.AppearancePressed.Options.UseForeColor = true;
            kcbCena.Checked = true;
            kcbCena.GroupIndex = 4;
            kcbCena.Location = new System.Drawing.Point(69, 163);
            kcbCena.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbCena.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbCena.Name = "kcbCena";
            kcbCena.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbCena.Size = new System.Drawing.Size(50, 50);
            kcbCena.TabIndex = 64;
            kcbCena.Text = "Cena";
            kcbCena.ToolTip = "Zadávat pouze cenu";
            kcbCena.CheckedChanged += kcbCena_CheckedChanged;
            // 
            // kcbEAN
            // 
            kcbEAN.AllowFocus = false;
            kcbEAN.Appearance.BackColor = Color.LightGoldenrodYellow;
            kcbEAN.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbEAN.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbEAN.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kcbEAN.Appearance.Options.UseBackColor = true;
            kcbEAN.Appearance.Options.UseBorderColor = true;
            kcbEAN.Appearance.Options.UseFont = true;
            kcbEAN.Appearance.Options.UseForeColor = true;
            kcbEAN.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbEAN.AppearanceDisabled.Options.UseBorderColor = true;
            kcbEAN.AppearanceHovered.BackColor = Color.Goldenrod;
            kcbEAN.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbEAN.AppearanceHovered.Options.UseBackColor = true;
            kcbEAN.AppearanceHovered.Options.UseBorderColor = true;
            kcbEAN.AppearancePressed.BackColor = Color.DarkGoldenrod;
            kcbEAN.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbEAN.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbEAN.AppearancePressed.Options.UseBackColor = true;
            kcbEAN.AppearancePressed.Options.UseBorderColor = true;
            kcbEAN.AppearancePressed.Options.UseForeColor = true;
            kcbEAN.GroupIndex = 4;
            kcbEAN.Location = new System.Drawing.Point(69, 114);
            kcbEAN.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbEAN.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbEAN.Name = "kcbEAN";
            kcbEAN.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbEAN.Size = new System.Drawing.Size(50, 50);
            kcbEAN.TabIndex = 63;
            kcbEAN.TabStop = false;
            kcbEAN.Text = "EAN";
            kcbEAN.ToolTip = "Zadávat čárový kód (EAN)";
            kcbEAN.CheckedChanged += kcbEAN_CheckedChanged;
            // 
            // kcbPLU
            // 
            kcbPLU.AllowFocus = false;
            kcbPLU.Appearance.BackColor = Color.LightGoldenrodYellow;
            kcbPLU.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbPLU.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbPLU.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kcbPLU.Appearance.Options.UseBackColor = true;
            kcbPLU.Appearance.Options.UseBorderColor = true;
            kcbPLU.Appearance.Options.UseFont = true;
            kcbPLU.Appearance.Options.UseForeColor = true;
            kcbPLU.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbPLU.AppearanceDisabled.Options.UseBorderColor = true;
            kcbPLU.AppearanceHovered.BackColor = Color.Goldenrod;
            kcbPLU.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbPLU.AppearanceHovered.Options.UseBackColor = true;
            kcbPLU.AppearanceHovered.Options.UseBorderColor = true;
            kcbPLU.AppearancePressed.BackColor = Color.DarkGoldenrod;
            kcbPLU.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbPLU.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbPLU.AppearancePressed.Options.UseBackColor = true;
            kcbPLU.AppearancePressed.Options.UseBorderColor = true;
            kcbPLU.AppearancePressed.Options.UseForeColor = true;
            kcbPLU.GroupIndex = 4;
            kcbPLU.Location = new System.Drawing.Point(69, 65);
            kcbPLU.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbPLU.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbPLU.Name = "kcbPLU";
            kcbPLU.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbPLU.Size = new System.Drawing.Size(50, 50);
            kcbPLU.TabIndex = 62;
            kcbPLU.TabStop = false;
            kcbPLU.Text = "PLU";
            kcbPLU.ToolTip = "Zadávat kód zboží (PLU)";
            kcbPLU.CheckedChanged += kcbPLU_CheckedChanged;
            // 
            // kcbKod
            // 
            kcbKod.AllowFocus = false;
            kcbKod.Appearance.BackColor = Color.LightGoldenrodYellow;
            kcbKod.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbKod.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbKod.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kcbKod.Appearance.Options.UseBackColor = true;
            kcbKod.Appearance.Options.UseBorderColor = true;
            kcbKod.Appearance.Options.UseFont = true;
            kcbKod.Appearance.Options.UseForeColor = true;
            kcbKod.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbKod.AppearanceDisabled.Options.UseBorderColor = true;
            kcbKod.AppearanceHovered.BackColor = Color.Goldenrod;
            kcbKod.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbKod.AppearanceHovered.Options.UseBackColor = true;
            kcbKod.AppearanceHovered.Options.UseBorderColor = true;
            kcbKod.AppearancePressed.BackColor = Color.DarkGoldenrod;
            kcbKod.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbKod.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbKod.AppearancePressed.Options.UseBackColor = true;
            kcbKod.AppearancePressed.Options.UseBorderColor = true;
            kcbKod.AppearancePressed.Options.UseForeColor = true;
            kcbKod.GroupIndex = 4;
            kcbKod.Location = new System.Drawing.Point(69, 16);
            kcbKod.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbKod.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbKod.Name = "kcbKod";
            kcbKod.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbKod.Size = new System.Drawing.Size(50, 50);
            kcbKod.TabIndex = 61;
            kcbKod.TabStop = false;
            kcbKod.Text = "Kód";
            kcbKod.ToolTip = "Zadávat kód položky";
            kcbKod.CheckedChanged += kcbKod_CheckedChanged;
            // 
            // kcbDPH0
            // 
            kcbDPH0.AllowFocus = false;
            kcbDPH0.Appearance.BackColor = Color.PaleTurquoise;
            kcbDPH0.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPH0.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbDPH0.Appearance.ForeColor = System.Drawing.Color.Gray;
            kcbDPH0.Appearance.Options.UseBackColor = true;
            kcbDPH0.Appearance.Options.UseBorderColor = true;
            kcbDPH0.Appearance.Options.UseFont = true;
            kcbDPH0.Appearance.Options.UseForeColor = true;
            kcbDPH0.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            kcbDPH0.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPH0.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            kcbDPH0.AppearanceDisabled.Options.UseBackColor = true;
            kcbDPH0.AppearanceDisabled.Options.UseBorderColor = true;
            kcbDPH0.AppearanceDisabled.Options.UseForeColor = true;
            kcbDPH0.AppearanceHovered.BackColor = Color.Turquoise;
            kcbDPH0.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPH0.AppearanceHovered.Options.UseBackColor = true;
            kcbDPH0.AppearanceHovered.Options.UseBorderColor = true;
            kcbDPH0.AppearancePressed.BackColor = Color.MediumTurquoise;
            kcbDPH0.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPH0.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbDPH0.AppearancePressed.Options.UseBackColor = true;
            kcbDPH0.AppearancePressed.Options.UseBorderColor = true;
            kcbDPH0.AppearancePressed.Options.UseForeColor = true;
            kcbDPH0.Enabled = false;
            kcbDPH0.GroupIndex = 1;
            kcbDPH0.Location = new System.Drawing.Point(13, 163);
            kcbDPH0.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbDPH0.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbDPH0.Name = "kcbDPH0";
            kcbDPH0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbDPH0.Size = new System.Drawing.Size(50, 50);
            kcbDPH0.TabIndex = 60;
            kcbDPH0.TabStop = false;
            kcbDPH0.Text = "0%";
            kcbDPH0.ToolTip = "DPH 0%";
            kcbDPH0.CheckedChanged += kcbDPH0_CheckedChanged;
            // 
            // kcbDPHT
            // 
            kcbDPHT.AllowFocus = false;
            kcbDPHT.Appearance.BackColor = Color.PaleTurquoise;
            kcbDPHT.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHT.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbDPHT.Appearance.ForeColor = System.Drawing.Color.Gray;
            kcbDPHT.Appearance.Options.UseBackColor = true;
            kcbDPHT.Appearance.Options.UseBorderColor = true;
            kcbDPHT.Appearance.Options.UseFont = true;
            kcbDPHT.Appearance.Options.UseForeColor = true;
            kcbDPHT.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            kcbDPHT.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHT.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            kcbDPHT.AppearanceDisabled.Options.UseBackColor = true;
            kcbDPHT.AppearanceDisabled.Options.UseBorderColor = true;
            kcbDPHT.AppearanceDisabled.Options.UseForeColor = true;
            kcbDPHT.AppearanceHovered.BackColor = Color.Turquoise;
            kcbDPHT.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHT.AppearanceHovered.Options.UseBackColor = true;
            kcbDPHT.AppearanceHovered.Options.UseBorderColor = true;
            kcbDPHT.AppearancePressed.BackColor = Color.MediumTurquoise;
            kcbDPHT.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHT.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbDPHT.AppearancePressed.Options.UseBackColor = true;
            kcbDPHT.AppearancePressed.Options.UseBorderColor = true;
            kcbDPHT.AppearancePressed.Options.UseForeColor = true;
            kcbDPHT.Enabled = false;
            kcbDPHT.GroupIndex = 1;
            kcbDPHT.Location = new System.Drawing.Point(13, 114);
            kcbDPHT.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbDPHT.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbDPHT.Name = "kcbDPHT";
            kcbDPHT.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbDPHT.Size = new System.Drawing.Size(50, 50);
            kcbDPHT.TabIndex = 59;
            kcbDPHT.TabStop = false;
            kcbDPHT.Text = "10%";
            kcbDPHT.ToolTip = "DPH 10%";
            kcbDPHT.CheckedChanged += kcbDPHT_CheckedChanged;
            // 
            // kcbDPHS
            // 
            kcbDPHS.AllowFocus = false;
            kcbDPHS.Appearance.BackColor = Color.PaleTurquoise;
            kcbDPHS.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHS.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            kcbDPHS.Appearance.ForeColor = System.Drawing.Color.Gray;
            kcbDPHS.Appearance.Options.UseBackColor = true;
            kcbDPHS.Appearance.Options.UseBorderColor = true;
            kcbDPHS.Appearance.Options.UseFont = true;
            kcbDPHS.Appearance.Options.UseForeColor = true;
            kcbDPHS.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            kcbDPHS.AppearanceDisabled.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHS.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            kcbDPHS.AppearanceDisabled.Options.UseBackColor = true;
            kcbDPHS.AppearanceDisabled.Options.UseBorderColor = true;
            kcbDPHS.AppearanceDisabled.Options.UseForeColor = true;
            kcbDPHS.AppearanceHovered.BackColor = Color.Turquoise;
            kcbDPHS.AppearanceHovered.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHS.AppearanceHovered.Options.UseBackColor = true;
            kcbDPHS.AppearanceHovered.Options.UseBorderColor = true;
            kcbDPHS.AppearancePressed.BackColor = Color.MediumTurquoise;
            kcbDPHS.AppearancePressed.BorderColor = System.Drawing.Color.DarkGray;
            kcbDPHS.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            kcbDPHS.AppearancePressed.Options.UseBackColor = true;
            kcbDPHS.AppearancePressed.Options.UseBorderColor = true;
            kcbDPHS.AppearancePressed.Options.UseForeColor = true;
            kcbDPHS.Enabled = false;
            kcbDPHS.GroupIndex = 1;
            kcbDPHS.Location = new System.Drawing.Point(13, 65);
            kcbDPHS.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kcbDPHS.LookAndFeel.UseDefaultLookAndFeel = false;
            kcbDPHS.Name = "kcbDPHS";
            kcbDPHS.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kcbDPHS.Size = new System.Drawing.Size(50, 50);
            kcbDPHS.TabIndex = 58;
            kcbDPHS.TabStop = false;
            kcbDPHS.Text = "15%";
            kcbDPHS.ToolTip = "DPH 15%";
            kcbDPHS.CheckedChanged += kcbDPHS_CheckedChanged;
            // 
            // kbtZpet
            // 
            kbtZpet.AllowFocus = false;
            kbtZpet.Appearance.BackColor = Color.LightGoldenrodYellow;
            kbtZpet.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtZpet.Appearance.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            kbtZpet.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtZpet.Appearance.Options.UseBackColor = true;
            kbtZpet.Appearance.Options.UseBorderColor = true;
            kbtZpet.Appearance.Options.UseFont = true;
            kbtZpet.Appearance.Options.UseForeColor = true;
            kbtZpet.Appearance.Options.UseTextOptions = true;
            kbtZpet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            kbtZpet.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            kbtZpet.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtZpet.AppearanceHovered.Options.UseBackColor = true;
            kbtZpet.AppearanceHovered.Options.UseBorderColor = true;
            kbtZpet.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtZpet.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtZpet.AppearancePressed.Options.UseBackColor = true;
            kbtZpet.AppearancePressed.Options.UseBorderColor = true;
            kbtZpet.Image = (Image)resources.GetObject("kbtZpet.Image");
            kbtZpet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            kbtZpet.Location = new System.Drawing.Point(125, 16);
            kbtZpet.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtZpet.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtZpet.Name = "kbtZpet";
            kbtZpet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtZpet.Size = new System.Drawing.Size(70, 50);
            kbtZpet.TabIndex = 57;
            kbtZpet.ToolTip = "Smazat znak";
            kbtZpet.Click += kbtZpet_Click;
            // 
            // kbtClose
            // 
            kbtClose.AllowFocus = false;
            kbtClose.Appearance.BackColor = Color.LightGreen;
            kbtClose.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtClose.Appearance.Font = new System.Drawing.Font("Arial", 9.25F);
            kbtClose.Appearance.ForeColor = System.Drawing.Color.Black;
            kbtClose.Appearance.Options.UseBackColor = true;
            kbtClose.Appearance.Options.UseBorderColor = true;
            kbtClose.Appearance.Options.UseFont = true;
            kbtClose.Appearance.Options.UseForeColor = true;
            kbtClose.Appearance.Options.UseTextOptions = true;
            kbtClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            kbtClose.AppearanceHovered.BackColor = Color.ForestGreen;
            kbtClose.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtClose.AppearanceHovered.Options.UseBackColor = true;
            kbtClose.AppearanceHovered.Options.UseBorderColor = true;
            kbtClose.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtClose.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtClose.AppearancePressed.Options.UseBackColor = true;
            kbtClose.AppearancePressed.Options.UseBorderColor = true;
            kbtClose.Location = new System.Drawing.Point(339, 16);
            kbtClose.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtClose.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtClose.Name = "kbtClose";
            kbtClose.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            kbtClose.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtClose.Size = new System.Drawing.Size(70, 96);
            kbtClose.TabIndex = 56;
            kbtClose.Text = "Ukončit\r\núčtenku";
            kbtClose.Click += kbtClose_Click;
            // 
            // kbtEnter
            // 
            kbtEnter.AllowFocus = false;
            kbtEnter.Appearance.BackColor = Color.PaleTurquoise;
            kbtEnter.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtEnter.Appearance.Font = new System.Drawing.Font("Arial", 9.25F);
            kbtEnter.Appearance.ForeColor = System.Drawing.Color.Black;
            kbtEnter.Appearance.Options.UseBackColor = true;
            kbtEnter.Appearance.Options.UseBorderColor = true;
            kbtEnter.Appearance.Options.UseFont = true;
            kbtEnter.Appearance.Options.UseForeColor = true;
            kbtEnter.Appearance.Options.UseTextOptions = true;
            kbtEnter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            kbtEnter.AppearanceHovered.BackColor = Color.MediumTurquoise;
            kbtEnter.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtEnter.AppearanceHovered.Options.UseBackColor = true;
            kbtEnter.AppearanceHovered.Options.UseBorderColor = true;
            kbtEnter.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtEnter.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtEnter.AppearancePressed.Options.UseBackColor = true;
            kbtEnter.AppearancePressed.Options.UseBorderColor = true;
            kbtEnter.Location = new System.Drawing.Point(339, 118);
            kbtEnter.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtEnter.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtEnter.Name = "kbtEnter";
            kbtEnter.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            kbtEnter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtEnter.Size = new System.Drawing.Size(70, 144);
            kbtEnter.TabIndex = 55;
            kbtEnter.Text = "Enter";
            kbtEnter.Click += kbtEnter_Click;
            // 
            // kbtMinus
            // 
            kbtMinus.AllowFocus = false;
            kbtMinus.Appearance.BackColor = System.Drawing.Color.White;
            kbtMinus.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtMinus.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            kbtMinus.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtMinus.Appearance.Options.UseBackColor = true;
            kbtMinus.Appearance.Options.UseBorderColor = true;
            kbtMinus.Appearance.Options.UseFont = true;
            kbtMinus.Appearance.Options.UseForeColor = true;
            kbtMinus.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            kbtMinus.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtMinus.AppearanceHovered.Options.UseBackColor = true;
            kbtMinus.AppearanceHovered.Options.UseBorderColor = true;
            kbtMinus.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtMinus.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtMinus.AppearancePressed.Options.UseBackColor = true;
            kbtMinus.AppearancePressed.Options.UseBorderColor = true;
            kbtMinus.Location = new System.Drawing.Point(263, 16);
            kbtMinus.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtMinus.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtMinus.Name = "kbtMinus";
            kbtMinus.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtMinus.Size = new System.Drawing.Size(70, 50);
            kbtMinus.TabIndex = 54;
            kbtMinus.Text = "-";
            kbtMinus.ToolTip = "Mínus";
            kbtMinus.Click += kbtNum_Click;
            // 
            // kbtNasobeni
            // 
            kbtNasobeni.AllowFocus = false;
            kbtNasobeni.Appearance.BackColor = System.Drawing.Color.White;
            kbtNasobeni.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtNasobeni.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            kbtNasobeni.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtNasobeni.Appearance.Options.UseBackColor = true;
            kbtNasobeni.Appearance.Options.UseBorderColor = true;
            kbtNasobeni.Appearance.Options.UseFont = true;
            kbtNasobeni.Appearance.Options.UseForeColor = true;
            kbtNasobeni.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            kbtNasobeni.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtNasobeni.AppearanceHovered.Options.UseBackColor = true;
            kbtNasobeni.AppearanceHovered.Options.UseBorderColor = true;
            kbtNasobeni.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtNasobeni.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtNasobeni.AppearancePressed.Options.UseBackColor = true;
            kbtNasobeni.AppearancePressed.Options.UseBorderColor = true;
            kbtNasobeni.Location = new System.Drawing.Point(194, 16);
            kbtNasobeni.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtNasobeni.LookAndFeel.UseDefaultLookAndFeel = false;
            kbtNasobeni.Name = "kbtNasobeni";
            kbtNasobeni.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            kbtNasobeni.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            kbtNasobeni.Size = new System.Drawing.Size(70, 50);
            kbtNasobeni.TabIndex = 53;
            kbtNasobeni.Text = "*";
            kbtNasobeni.ToolTip = "Násobení množství";
            kbtNasobeni.Click += kbtNum_Click;
            // 
            // kbtDecimal
            // 
            kbtDecimal.AllowFocus = false;
            kbtDecimal.Appearance.BackColor = System.Drawing.Color.White;
            kbtDecimal.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            kbtDecimal.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            kbtDecimal.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            kbtDecimal.Appearance.Options.UseBackColor = true;
            kbtDecimal.Appearance.Options.UseBorderColor = true;
            kbtDecimal.Appearance.Options.UseFont = true;
            kbtDecimal.Appearance.Options.UseForeColor = true;
            kbtDecimal.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            kbtDecimal.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            kbtDecimal.AppearanceHovered.Options.UseBackColor = true;
            kbtDecimal.AppearanceHovered.Options.UseBorderColor = true;
            kbtDecimal.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            kbtDecimal.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            kbtDecimal.AppearancePressed.Options.UseBackColor = true;
            kbtDecimal.AppearancePressed.Options.UseBorderColor = true;
            kbtDecimal.Location = new System.Drawing.Point(263, 212);
            kbtDecimal.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            kbtDecimal.LookAndFeel.UseDefaultLookAndFeel = false;
        }
    }
}
