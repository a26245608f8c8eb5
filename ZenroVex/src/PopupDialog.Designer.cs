namespace ZenroVex
{
    partial class PopupDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupDialog));
            this.teValue = new DevExpress.XtraEditors.TextEdit();
            this.laText = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnArchiv = new DevExpress.XtraEditors.SimpleButton();
            this.panelKeyboard = new DevExpress.XtraEditors.PanelControl();
            this.kbtEnter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtZpet = new DevExpress.XtraEditors.SimpleButton();
            this.kbtMinus = new DevExpress.XtraEditors.SimpleButton();
            this.kbtNasobeni = new DevExpress.XtraEditors.SimpleButton();
            this.kbtDecimal = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN0 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN3 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN2 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN1 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN6 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN5 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN4 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN9 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN8 = new DevExpress.XtraEditors.SimpleButton();
            this.kbtN7 = new DevExpress.XtraEditors.SimpleButton();
            this.radioHotovost = new DevExpress.XtraEditors.CheckEdit();
            this.radioStravenky = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.timeEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.teValue2 = new DevExpress.XtraEditors.TextEdit();
            this.laCena = new DevExpress.XtraEditors.LabelControl();
            this.laMnozstvi = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit2 = new DevExpress.XtraEditors.TimeSpanEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.cbBarCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnKeyboardNum = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.teValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKeyboard)).BeginInit();
            this.panelKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioHotovost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioStravenky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // teValue
            // 
            this.teValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teValue.EnterMoveNextControl = true;
            this.teValue.Location = new System.Drawing.Point(330, 12);
            this.teValue.Name = "teValue";
            this.teValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.teValue.Properties.Appearance.Options.UseFont = true;
            this.teValue.Size = new System.Drawing.Size(242, 24);
            this.teValue.TabIndex = 0;
            this.teValue.Enter += new System.EventHandler(this.teValue_Enter);
            this.teValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teValue_KeyDown);
            this.teValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teValue_KeyPress);
            // 
            // laText
            // 
            this.laText.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.laText.Appearance.Options.UseFont = true;
            this.laText.Appearance.Options.UseTextOptions = true;
            this.laText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.laText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.laText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.laText.Location = new System.Drawing.Point(12, 15);
            this.laText.Name = "laText";
            this.laText.Size = new System.Drawing.Size(265, 77);
            this.laText.TabIndex = 1;
            this.laText.Text = "laText";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(475, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 36);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Zrušit";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnSubmit.Appearance.Options.UseFont = true;
            this.btnSubmit.Location = new System.Drawing.Point(330, 104);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(139, 36);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "OK";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnArchiv
            // 
            this.btnArchiv.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnArchiv.Appearance.Options.UseFont = true;
            this.btnArchiv.Location = new System.Drawing.Point(12, 104);
            this.btnArchiv.Name = "btnArchiv";
            this.btnArchiv.Size = new System.Drawing.Size(219, 36);
            this.btnArchiv.TabIndex = 10;
            this.btnArchiv.Text = "Historie vkladů a výběrů";
            this.btnArchiv.Visible = false;
            this.btnArchiv.Click += new System.EventHandler(this.btnArchiv_Click);
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelKeyboard.Controls.Add(this.kbtEnter);
            this.panelKeyboard.Controls.Add(this.simpleButton1);
            this.panelKeyboard.Controls.Add(this.kbtZpet);
            this.panelKeyboard.Controls.Add(this.kbtMinus);
            this.panelKeyboard.Controls.Add(this.kbtNasobeni);
            this.panelKeyboard.Controls.Add(this.kbtDecimal);
            this.panelKeyboard.Controls.Add(this.kbtN0);
            this.panelKeyboard.Controls.Add(this.kbtN3);
            this.panelKeyboard.Controls.Add(this.kbtN2);
            this.panelKeyboard.Controls.Add(this.kbtN1);
            this.panelKeyboard.Controls.Add(this.kbtN6);
            this.panelKeyboard.Controls.Add(this.kbtN5);
            this.panelKeyboard.Controls.Add(this.kbtN4);
            this.panelKeyboard.Controls.Add(this.kbtN9);
            this.panelKeyboard.Controls.Add(this.kbtN8);
            this.panelKeyboard.Controls.Add(this.kbtN7);
            this.panelKeyboard.Location = new System.Drawing.Point(261, 14);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(311, 247);
            this.panelKeyboard.TabIndex = 6;
            // 
            // kbtEnter
            // 
            this.kbtEnter.AllowFocus = false;
            this.kbtEnter.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.kbtEnter.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtEnter.Appearance.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.kbtEnter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.kbtEnter.Appearance.Options.UseBackColor = true;
            this.kbtEnter.Appearance.Options.UseBorderColor = true;
            this.kbtEnter.Appearance.Options.UseFont = true;
            this.kbtEnter.Appearance.Options.UseForeColor = true;
            this.kbtEnter.Appearance.Options.UseTextOptions = true;
            this.kbtEnter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.kbtEnter.AppearanceHovered.BackColor = System.Drawing.Color.ForestGreen;
            this.kbtEnter.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtEnter.AppearanceHovered.Options.UseBackColor = true;
            this.kbtEnter.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtEnter.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtEnter.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtEnter.AppearancePressed.Options.UseBackColor = true;
            this.kbtEnter.AppearancePressed.Options.UseBorderColor = true;
            this.kbtEnter.Location = new System.Drawing.Point(213, 147);
            this.kbtEnter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtEnter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtEnter.Name = "kbtEnter";
            this.kbtEnter.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.kbtEnter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtEnter.Size = new System.Drawing.Size(98, 99);
            this.kbtEnter.TabIndex = 57;
            this.kbtEnter.Text = "Enter";
            this.kbtEnter.Click += new System.EventHandler(this.kbtEnter_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.simpleButton1.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton1.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton1.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.simpleButton1.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.AppearancePressed.Options.UseBackColor = true;
            this.simpleButton1.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(0, 196);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton1.Size = new System.Drawing.Size(70, 50);
            this.simpleButton1.TabIndex = 90;
            this.simpleButton1.Text = "000";
            this.simpleButton1.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtZpet
            // 
            this.kbtZpet.AllowFocus = false;
            this.kbtZpet.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.kbtZpet.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtZpet.Appearance.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.kbtZpet.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtZpet.Appearance.Options.UseBackColor = true;
            this.kbtZpet.Appearance.Options.UseBorderColor = true;
            this.kbtZpet.Appearance.Options.UseFont = true;
            this.kbtZpet.Appearance.Options.UseForeColor = true;
            this.kbtZpet.Appearance.Options.UseTextOptions = true;
            this.kbtZpet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kbtZpet.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtZpet.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtZpet.AppearanceHovered.Options.UseBackColor = true;
            this.kbtZpet.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtZpet.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtZpet.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtZpet.AppearancePressed.Options.UseBackColor = true;
            this.kbtZpet.AppearancePressed.Options.UseBorderColor = true;
            this.kbtZpet.Image = ((System.Drawing.Image)(resources.GetObject("kbtZpet.Image")));
            this.kbtZpet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.kbtZpet.Location = new System.Drawing.Point(0, 0);
            this.kbtZpet.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtZpet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtZpet.Name = "kbtZpet";
            this.kbtZpet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtZpet.Size = new System.Drawing.Size(70, 50);
            this.kbtZpet.TabIndex = 89;
            this.kbtZpet.ToolTip = "Smazat znak";
            this.kbtZpet.Click += new System.EventHandler(this.kbtZpet_Click);
            // 
            // kbtMinus
            // 
            this.kbtMinus.AllowFocus = false;
            this.kbtMinus.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtMinus.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtMinus.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtMinus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtMinus.Appearance.Options.UseBackColor = true;
            this.kbtMinus.Appearance.Options.UseBorderColor = true;
            this.kbtMinus.Appearance.Options.UseFont = true;
            this.kbtMinus.Appearance.Options.UseForeColor = true;
            this.kbtMinus.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtMinus.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtMinus.AppearanceHovered.Options.UseBackColor = true;
            this.kbtMinus.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtMinus.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtMinus.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtMinus.AppearancePressed.Options.UseBackColor = true;
            this.kbtMinus.AppearancePressed.Options.UseBorderColor = true;
            this.kbtMinus.Location = new System.Drawing.Point(138, 0);
            this.kbtMinus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtMinus.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtMinus.Name = "kbtMinus";
            this.kbtMinus.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtMinus.Size = new System.Drawing.Size(70, 50);
            this.kbtMinus.TabIndex = 88;
            this.kbtMinus.Text = "-";
            this.kbtMinus.ToolTip = "Mínus";
            this.kbtMinus.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtNasobeni
            // 
            this.kbtNasobeni.AllowFocus = false;
            this.kbtNasobeni.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtNasobeni.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtNasobeni.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtNasobeni.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtNasobeni.Appearance.Options.UseBackColor = true;
            this.kbtNasobeni.Appearance.Options.UseBorderColor = true;
            this.kbtNasobeni.Appearance.Options.UseFont = true;
            this.kbtNasobeni.Appearance.Options.UseForeColor = true;
            this.kbtNasobeni.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtNasobeni.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtNasobeni.AppearanceHovered.Options.UseBackColor = true;
            this.kbtNasobeni.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtNasobeni.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtNasobeni.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtNasobeni.AppearancePressed.Options.UseBackColor = true;
            this.kbtNasobeni.AppearancePressed.Options.UseBorderColor = true;
            this.kbtNasobeni.Location = new System.Drawing.Point(69, 0);
            this.kbtNasobeni.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtNasobeni.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtNasobeni.Name = "kbtNasobeni";
            this.kbtNasobeni.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.kbtNasobeni.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtNasobeni.Size = new System.Drawing.Size(70, 50);
            this.kbtNasobeni.TabIndex = 87;
            this.kbtNasobeni.Text = " ";
            this.kbtNasobeni.ToolTip = "Násobení množství";
            this.kbtNasobeni.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtDecimal
            // 
            this.kbtDecimal.AllowFocus = false;
            this.kbtDecimal.Appearance.BackColor = System.Drawing.Color.White;
            this.kbtDecimal.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.kbtDecimal.Appearance.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.kbtDecimal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.kbtDecimal.Appearance.Options.UseBackColor = true;
            this.kbtDecimal.Appearance.Options.UseBorderColor = true;
            this.kbtDecimal.Appearance.Options.UseFont = true;
            this.kbtDecimal.Appearance.Options.UseForeColor = true;
            this.kbtDecimal.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.kbtDecimal.AppearanceHovered.BorderColor = System.Drawing.Color.Transparent;
            this.kbtDecimal.AppearanceHovered.Options.UseBackColor = true;
            this.kbtDecimal.AppearanceHovered.Options.UseBorderColor = true;
            this.kbtDecimal.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.kbtDecimal.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.kbtDecimal.AppearancePressed.Options.UseBackColor = true;
            this.kbtDecimal.AppearancePressed.Options.UseBorderColor = true;
            this.kbtDecimal.Location = new System.Drawing.Point(138, 196);
            this.kbtDecimal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtDecimal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtDecimal.Name = "kbtDecimal";
            this.kbtDecimal.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtDecimal.Size = new System.Drawing.Size(70, 50);
            this.kbtDecimal.TabIndex = 86;
            this.kbtDecimal.Text = ",";
            this.kbtDecimal.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN0
            // 
            this.kbtN0.AllowFocus = false;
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
            this.kbtN0.Location = new System.Drawing.Point(69, 196);
            this.kbtN0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN0.Name = "kbtN0";
            this.kbtN0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN0.Size = new System.Drawing.Size(70, 50);
            this.kbtN0.TabIndex = 85;
            this.kbtN0.Text = "0";
            this.kbtN0.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN3
            // 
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
            this.kbtN3.Location = new System.Drawing.Point(138, 147);
            this.kbtN3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN3.Name = "kbtN3";
            this.kbtN3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN3.Size = new System.Drawing.Size(70, 50);
            this.kbtN3.TabIndex = 84;
            this.kbtN3.Text = "3";
            this.kbtN3.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN2
            // 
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
            this.kbtN2.Location = new System.Drawing.Point(69, 147);
            this.kbtN2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN2.Name = "kbtN2";
            this.kbtN2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN2.Size = new System.Drawing.Size(70, 50);
            this.kbtN2.TabIndex = 83;
            this.kbtN2.Text = "2";
            this.kbtN2.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN1
            // 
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
            this.kbtN1.Location = new System.Drawing.Point(0, 147);
            this.kbtN1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN1.Name = "kbtN1";
            this.kbtN1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN1.Size = new System.Drawing.Size(70, 50);
            this.kbtN1.TabIndex = 82;
            this.kbtN1.Text = "1";
            this.kbtN1.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN6
            // 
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
            this.kbtN6.Location = new System.Drawing.Point(138, 98);
            this.kbtN6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN6.Name = "kbtN6";
            this.kbtN6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN6.Size = new System.Drawing.Size(70, 50);
            this.kbtN6.TabIndex = 81;
            this.kbtN6.Text = "6";
            this.kbtN6.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN5
            // 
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
            this.kbtN5.Location = new System.Drawing.Point(69, 98);
            this.kbtN5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN5.Name = "kbtN5";
            this.kbtN5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN5.Size = new System.Drawing.Size(70, 50);
            this.kbtN5.TabIndex = 80;
            this.kbtN5.Text = "5";
            this.kbtN5.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN4
            // 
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
            this.kbtN4.Location = new System.Drawing.Point(0, 98);
            this.kbtN4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN4.Name = "kbtN4";
            this.kbtN4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN4.Size = new System.Drawing.Size(70, 50);
            this.kbtN4.TabIndex = 79;
            this.kbtN4.Text = "4";
            this.kbtN4.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN9
            // 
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
            this.kbtN9.Location = new System.Drawing.Point(138, 49);
            this.kbtN9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN9.Name = "kbtN9";
            this.kbtN9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN9.Size = new System.Drawing.Size(70, 50);
            this.kbtN9.TabIndex = 78;
            this.kbtN9.Text = "9";
            this.kbtN9.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN8
            // 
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
            this.kbtN8.Location = new System.Drawing.Point(69, 49);
            this.kbtN8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN8.Name = "kbtN8";
            this.kbtN8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN8.Size = new System.Drawing.Size(70, 50);
            this.kbtN8.TabIndex = 77;
            this.kbtN8.Text = "8";
            this.kbtN8.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // kbtN7
            // 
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
            this.kbtN7.Location = new System.Drawing.Point(0, 49);
            this.kbtN7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.kbtN7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kbtN7.Name = "kbtN7";
            this.kbtN7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.kbtN7.Size = new System.Drawing.Size(70, 50);
            this.kbtN7.TabIndex = 76;
            this.kbtN7.Text = "7";
            this.kbtN7.Click += new System.EventHandler(this.kbtNum_Click);
            // 
            // radioHotovost
            // 
            this.radioHotovost.EditValue = true;
            this.radioHotovost.Location = new System.Drawing.Point(12, 56);
            this.radioHotovost.Name = "radioHotovost";
            this.radioHotovost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.radioHotovost.Properties.Appearance.Options.UseFont = true;
            this.radioHotovost.Properties.Caption = "Hotovost";
            this.radioHotovost.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioHotovost.Properties.RadioGroupIndex = 1;
            this.radioHotovost.Size = new System.Drawing.Size(107, 22);
            this.radioHotovost.TabIndex = 7;
            this.radioHotovost.Visible = false;
            // 
            // radioStravenky
            // 
            this.radioStravenky.Location = new System.Drawing.Point(125, 56);
            this.radioStravenky.Name = "radioStravenky";
            this.radioStravenky.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.radioStravenky.Properties.Appearance.Options.UseFont = true;
            this.radioStravenky.Properties.Caption = "Stravenky";
            this.radioStravenky.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioStravenky.Properties.RadioGroupIndex = 1;
            this.radioStravenky.Size = new System.Drawing.Size(109, 22);
            this.radioStravenky.TabIndex = 8;
            this.radioStravenky.TabStop = false;
            this.radioStravenky.Visible = false;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.EnterMoveNextControl = true;
            this.dateEdit.Location = new System.Drawing.Point(330, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.DisplayFormat.FormatString = "dd. MM. yyyy";
            this.dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.EditFormat.FormatString = "dd. MM. yyyy";
            this.dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit.Properties.Mask.EditMask = "dd. MM. yyyy";
            this.dateEdit.Size = new System.Drawing.Size(139, 24);
            this.dateEdit.TabIndex = 1;
            this.dateEdit.Visible = false;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Enter += new System.EventHandler(this.dateEdit_Enter);
            // 
            // timeEdit
            // 
            this.timeEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.timeEdit.EnterMoveNextControl = true;
            this.timeEdit.Location = new System.Drawing.Point(475, 12);
            this.timeEdit.Name = "timeEdit";
            this.timeEdit.Properties.AllowEditDays = false;
            this.timeEdit.Properties.AllowEditSeconds = false;
            this.timeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.timeEdit.Properties.Appearance.Options.UseFont = true;
            this.timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit.Properties.Mask.EditMask = "HH:mm";
            this.timeEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit.Properties.MaxSeconds = 0;
            this.timeEdit.Properties.TouchUIMaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.timeEdit.Properties.TouchUIMinValue = new System.DateTime(((long)(0)));
            this.timeEdit.Size = new System.Drawing.Size(97, 24);
            this.timeEdit.TabIndex = 2;
            this.timeEdit.Visible = false;
            this.timeEdit.Enter += new System.EventHandler(this.timeEdit_Enter);
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.EnterMoveNextControl = true;
            this.dateEdit2.Location = new System.Drawing.Point(330, 54);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.dateEdit2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.DisplayFormat.FormatString = "dd. MM. yyyy";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.EditFormat.FormatString = "dd. MM. yyyy";
            this.dateEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.Mask.EditMask = "dd. MM. yyyy";
            this.dateEdit2.Size = new System.Drawing.Size(139, 24);
            this.dateEdit2.TabIndex = 3;
            this.dateEdit2.Visible = false;
            this.dateEdit2.Enter += new System.EventHandler(this.dateEdit2_Enter);
            // 
            // teValue2
            // 
            this.teValue2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teValue2.EditValue = "1";
            this.teValue2.EnterMoveNextControl = true;
            this.teValue2.Location = new System.Drawing.Point(330, 54);
            this.teValue2.Name = "teValue2";
            this.teValue2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.teValue2.Properties.Appearance.Options.UseFont = true;
            this.teValue2.Properties.Mask.EditMask = "[0-9,.-]+";
            this.teValue2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teValue2.Size = new System.Drawing.Size(242, 24);
            this.teValue2.TabIndex = 1;
            this.teValue2.Visible = false;
            this.teValue2.Enter += new System.EventHandler(this.teValue2_Enter);
            // 
            // laCena
            // 
            this.laCena.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.laCena.Appearance.Options.UseFont = true;
            this.laCena.Location = new System.Drawing.Point(291, 15);
            this.laCena.Name = "laCena";
            this.laCena.Size = new System.Drawing.Size(33, 18);
            this.laCena.TabIndex = 14;
            this.laCena.Text = "Cena";
            this.laCena.Visible = false;
            // 
            // laMnozstvi
            // 
            this.laMnozstvi.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.laMnozstvi.Appearance.Options.UseFont = true;
            this.laMnozstvi.Location = new System.Drawing.Point(265, 58);
            this.laMnozstvi.Name = "laMnozstvi";
            this.laMnozstvi.Size = new System.Drawing.Size(59, 18);
            this.laMnozstvi.TabIndex = 15;
            this.laMnozstvi.Text = "Množství";
            this.laMnozstvi.Visible = false;
            // 
            // timeEdit2
            // 
            this.timeEdit2.EditValue = System.TimeSpan.Parse("00:00:00");
            this.timeEdit2.EnterMoveNextControl = true;
            this.timeEdit2.Location = new System.Drawing.Point(475, 54);
            this.timeEdit2.Name = "timeEdit2";
            this.timeEdit2.Properties.AllowEditDays = false;
            this.timeEdit2.Properties.AllowEditSeconds = false;
            this.timeEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.timeEdit2.Properties.Appearance.Options.UseFont = true;
            this.timeEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit2.Properties.Mask.EditMask = "HH:mm";
            this.timeEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit2.Properties.MaxSeconds = 0;
            this.timeEdit2.Properties.TouchUIMaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.timeEdit2.Properties.TouchUIMinValue = new System.DateTime(((long)(0)));
            this.timeEdit2.Size = new System.Drawing.Size(97, 24);
            this.timeEdit2.TabIndex = 4;
            this.timeEdit2.Visible = false;
            this.timeEdit2.Enter += new System.EventHandler(this.timeEdit2_Enter);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.cbBarCode);
            this.panelTop.Controls.Add(this.timeEdit2);
            this.panelTop.Controls.Add(this.laMnozstvi);
            this.panelTop.Controls.Add(this.laCena);
            this.panelTop.Controls.Add(this.dateEdit2);
            this.panelTop.Controls.Add(this.timeEdit);
            this.panelTop.Controls.Add(this.dateEdit);
            this.panelTop.Controls.Add(this.radioStravenky);
            this.panelTop.Controls.Add(this.radioHotovost);
            this.panelTop.Controls.Add(this.teValue2);
            this.panelTop.Controls.Add(this.btnKeyboardNum);
            this.panelTop.Controls.Add(this.btnArchiv);
            this.panelTop.Controls.Add(this.btnSubmit);
            this.panelTop.Controls.Add(this.btnCancel);
            this.panelTop.Controls.Add(this.laText);
            this.panelTop.Controls.Add(this.teValue);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(584, 143);
            this.panelTop.TabIndex = 16;
            // 
            // cbBarCode
            // 
            this.cbBarCode.EditValue = "EAN 13";
            this.cbBarCode.EnterMoveNextControl = true;
            this.cbBarCode.Location = new System.Drawing.Point(330, 12);
            this.cbBarCode.Name = "cbBarCode";
            this.cbBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cbBarCode.Properties.Appearance.Options.UseFont = true;
            this.cbBarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBarCode.Properties.Items.AddRange(new object[] {
            "Codabar",
            "Code 11 (USD-8)",
            "Code 39 (USD-3)",
            "Code 39 Extended",
            "Code 93",
            "Code 93 Extended",
            "Code 128",
            "EAN 8",
            "EAN 13",
            "GS1-128 - EAN-128 (UCC)",
            "Industrial 2 of 5",
            "Interleaved 2 of 5",
            "Matrix 2 of 5"});
            this.cbBarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbBarCode.Size = new System.Drawing.Size(242, 24);
            this.cbBarCode.TabIndex = 0;
            this.cbBarCode.Visible = false;
            // 
            // btnKeyboardNum
            // 
            this.btnKeyboardNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboardNum.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnKeyboardNum.Appearance.Options.UseFont = true;
            this.btnKeyboardNum.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboardNum.Image")));
            this.btnKeyboardNum.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKeyboardNum.Location = new System.Drawing.Point(249, 110);
            this.btnKeyboardNum.Name = "btnKeyboardNum";
            this.btnKeyboardNum.Size = new System.Drawing.Size(75, 23);
            this.btnKeyboardNum.TabIndex = 5;
            this.btnKeyboardNum.Visible = false;
            this.btnKeyboardNum.Click += new System.EventHandler(this.btnKeyboardNum_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.panelKeyboard);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 143);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(584, 273);
            this.panelBottom.TabIndex = 17;
            // 
            // PopupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 416);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PopupDialog";
            this.Shown += new System.EventHandler(this.PopupDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.teValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelKeyboard)).EndInit();
            this.panelKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioHotovost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioStravenky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit teValue;
        private DevExpress.XtraEditors.LabelControl laText;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnArchiv;
        private DevExpress.XtraEditors.SimpleButton btnKeyboardNum;
        private DevExpress.XtraEditors.PanelControl panelKeyboard;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton kbtZpet;
        private DevExpress.XtraEditors.SimpleButton kbtMinus;
        private DevExpress.XtraEditors.SimpleButton kbtNasobeni;
        private DevExpress.XtraEditors.SimpleButton kbtDecimal;
        private DevExpress.XtraEditors.SimpleButton kbtN0;
        private DevExpress.XtraEditors.SimpleButton kbtN3;
        private DevExpress.XtraEditors.SimpleButton kbtN2;
        private DevExpress.XtraEditors.SimpleButton kbtN1;
        private DevExpress.XtraEditors.SimpleButton kbtN6;
        private DevExpress.XtraEditors.SimpleButton kbtN5;
        private DevExpress.XtraEditors.SimpleButton kbtN4;
        private DevExpress.XtraEditors.SimpleButton kbtN9;
        private DevExpress.XtraEditors.SimpleButton kbtN8;
        private DevExpress.XtraEditors.SimpleButton kbtN7;
        private DevExpress.XtraEditors.CheckEdit radioHotovost;
        private DevExpress.XtraEditors.CheckEdit radioStravenky;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.TimeSpanEdit timeEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.TextEdit teValue2;
        private DevExpress.XtraEditors.LabelControl laCena;
        private DevExpress.XtraEditors.LabelControl laMnozstvi;
        private DevExpress.XtraEditors.TimeSpanEdit timeEdit2;
        private DevExpress.XtraEditors.SimpleButton kbtEnter;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.ComboBoxEdit cbBarCode;
    }
}
