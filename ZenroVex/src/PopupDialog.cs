/*
 * Shows a modal prompt that collects one value, two values, a single date/time or a date range,
 * depending on the mask type and the filter keywords passed to the constructor. The constructor
 * sets which editors are visible and which masks they use. Submit then checks the input and copies
 * it into the public result properties before setting DialogResult.OK. In touch mode an on-screen
 * keypad types into the editor that last had focus, which is tracked in lastFocus. With openArchiv
 * set, the dialog reads the cash balance from the SQLite file and shows it in the title.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenroVex
{
    public partial class PopupDialog : Form
    {
        /// <summary>
        /// Built in the constructor from main.dataPath, but opened only for the cash-balance query
        /// in the openArchiv branch.
        /// </summary>
        SQLiteConnection sqlConn;
        SQLiteCommand sqlCmd;
        /// <summary>
        /// Substring keywords such as "password", "login", "barCode", "two-edit", "two" and
        /// "no-time" are matched with Contains, so one filter string can switch on several
        /// behaviours at once. "whole-num" and "DPH" are matched exactly instead.
        /// </summary>
        string filter;
        Form1 main;
        /// <summary>
        /// maskNum makes the keypad's minus key toggle a leading sign. maskDate makes Submit read
        /// the date and time editors instead of the text editors.
        /// </summary>
        bool maskNum = false, maskDate = false;
        /// <summary>
        /// Holds the name of the editor that last raised Enter. The keypad buttons never take
        /// focus, so kbtZpet_Click and kbtNum_Click use this to know which editor to change; only
        /// "teValue" and "teValue2" are acted on.
        /// </summary>
        string lastFocus = "";
        /// <summary>
        /// Set by teValue_KeyDown when it has already inserted a digit itself, so that
        /// teValue_KeyPress drops the character the same keystroke would produce.
        /// </summary>
        bool teValueHandled = false;
        /// <summary>
        /// The result properties are filled by Submit only after validation passes. GetValue and
        /// GetValue2 are filled only in text mode; Datum and Datum2 only in date mode.
        /// </summary>
        public string GetValue { get; set; }
        public string GetValue2 { get; set; }
        public bool Hotovost { get; set; }
        public DateTime Datum { get; set; }
        public DateTime Datum2 { get; set; }

    /// <summary>
    /// Layout is decided in a fixed order: labels, the radio pair, the filter keywords, the mask
    /// type, the archive balance and finally the window size. The size comes last because it
    /// depends on which controls are already visible.
    /// </summary>
    public PopupDialog(Form1 main, string caption, string text, string defaultValue = "", DevExpress.XtraEditors.Mask.MaskType maskType = DevExpress.XtraEditors.Mask.MaskType.None, string filter = "", bool openArchiv = false, bool vkladPokladna = false, string defaultValueTwo = "1", string firstLabel = null, string secondLabel = null)
        {
            InitializeComponent();
            this.main = main;
            sqlConn = new SQLiteConnection("Data Source=" + main.dataPath + "enterdata.db;Version=3;New=False;Compress=True;");
            this.Text = caption;
            this.laText.Text = text;
            this.teValue.EditValue = defaultValue;
            this.teValue2.EditValue = defaultValueTwo;
            
            if (firstLabel!=null)
            {
                laCena.Text = firstLabel;
            }
            if (secondLabel != null)
            {
                laMnozstvi.Text = secondLabel;
            }

            // Shows the radio pair; Submit turns radioHotovost.Checked into the Hotovost property.
            // The designer checks radioHotovost by default.
            if (vkladPokladna)
            {
                radioHotovost.Visible = true;
                radioStravenky.Visible = true;
            }

            // The filter parameter is used here; the field copy is assigned further down, with the
            // same value.
            if (filter.Contains("password"))
            {
                teValue.Properties.PasswordChar = '*';
            }
            // With login, Enter does not jump to the next control. teValue_KeyDown submits on
            // Enter only for "password", so a login filter also needs "password" for Enter to
            // submit.
            if (filter.Contains("login"))
            {
                teValue.EnterMoveNextControl = false;
            }
            if (filter.Contains("barCode"))
            {
                // The last bar code type chosen is kept under the Sestavy/BarCode ini key. Submit
                // writes it back, so the combo opens on the previous choice; an empty stored value
                // keeps the designer default.
                if (main.iniSettings.IniReadValue("Sestavy", "BarCode") != "")
                {
                    cbBarCode.Text = main.iniSettings.IniReadValue("Sestavy", "BarCode");
                }
                teValue.Visible = false;
                cbBarCode.Visible = true;
            }

            if (filter.Contains("two-edit"))
            {
                teValue2.Visible = true;
                if (filter.Contains("second-numeric"))
                {
                    this.teValue2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    this.teValue2.Properties.Mask.EditMask = @"[0-9,.-]+";
                }
                // "second-numeric-spec" also contains "second-numeric", so both blocks run and
                // this broader mask, which also accepts '*', 'd' and 'D', overrides the one above.
                if (filter.Contains("second-numeric-spec"))
                {
                    this.teValue2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    this.teValue2.Properties.Mask.EditMask = @"[0-9,.\-,*dD]+";
                }
                // Free text in the second editor drops the mask and the designer default of "1".
                // The captions beside the editors are shown only when the second value stays
                // numeric.
                if (filter.Contains("two-text"))
                {
                    this.teValue2.Text = "";
                    this.teValue2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                    this.teValue2.Properties.Mask.EditMask = "";
                } else
                {
                    laCena.Visible = true;
                    laMnozstvi.Visible = true;
                }
            }

            // nastavení vlastností podle maskType
            if (maskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
            {
                this.maskNum = true;

                // A regular-expression mask allows digits, comma, dot and minus in any order. The
                // number is not parsed here; Submit only swaps commas for dots.
                this.teValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.teValue.Properties.Mask.EditMask = @"[0-9,.-]+";

                // Exact match only: "whole-num" limits input to digits, so negative and decimal
                // values cannot be typed.
                if (filter == "whole-num")
                {
                    this.teValue.Properties.Mask.EditMask = @"[0-9]+";
                }
                
            } else if (maskType == DevExpress.XtraEditors.Mask.MaskType.DateTime)
            {
                this.maskDate = true;
                // Date mode hides teValue and shows the date and time pickers. defaultValue is
                // then read only as one of the keywords below, not shown as text.
                this.teValue.Visible = false;
                this.dateEdit.Visible = true;
                this.timeEdit.Visible = true;
                this.dateEdit.DateTime = DateTime.Today;
                // "start-of-year" gives 1 January of the current year. "end-of-prev-year" gives 31
                // December of the year before, for example 31.12.2023 when run in 2024.
                if (defaultValue == "start-of-year")
                {
                    this.dateEdit.DateTime = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, DateTimeKind.Local);
                }
                if (defaultValue == "end-of-prev-year")
                {
                    this.dateEdit.DateTime = new DateTime(DateTime.Now.AddYears(-1).Year, 12, 31, 0, 0, 0, DateTimeKind.Local);
                }
                // The start time defaults to the current time, as text in HH:mm form; the range
                // branch below resets it to midnight.
                this.timeEdit.EditValue = DateTime.Now.ToString("HH:mm");

                // u obdobi default 1.1.2017, 00:00 až dnešek
                if (filter.Contains("two"))
                {
                    // Range mode ("two", which also matches "two-edit" and "two-text") adds the
                    // end pickers. The range then runs from the start date at 00:00 to today at
                    // the current time.
                    this.dateEdit2.Visible = true;
                    this.timeEdit2.Visible = true;

                    if (defaultValue == "1.1.2017")
                    {
                        this.dateEdit.DateTime = new DateTime(2017, 1, 1, 0, 0, 0, DateTimeKind.Local);
                    }
                    this.dateEdit2.DateTime = DateTime.Today;
                    this.timeEdit2.EditValue = DateTime.Now.ToString("HH:mm");
                    this.timeEdit.EditValue = "00:00";
                }

                // Only hides the time pickers. Submit still reads their values: 00:00 for the
                // start in range mode and the current time for the end.
                if (filter.Contains("no-time"))
                {
                    this.timeEdit.Visible = false;
                    this.timeEdit2.Visible = false;
                }
            } else
            {
                // Any other mask type goes to teValue unchanged, which with the default
                // MaskType.None means no mask.
                this.teValue.Properties.Mask.MaskType = maskType;
            }

            this.filter = filter;

            // nastav archiv
            if (openArchiv)
            {
                btnArchiv.Visible = true;
                // The two string arguments are passed as they stand to main.UserAccessDenied. A
                // denied result locks the value editors or the history button, but the dialog
                // still opens and shows the balance.
                if (main.UserAccessDenied("P50"))
                {
                    teValue.Enabled = false;
                    teValue2.Enabled = false;
                }
                if (main.UserAccessDenied("P60"))
                {
                    btnArchiv.Enabled = false;
                }

                // zobraz zůstatek pokladny
                try
                {
                    sqlConn.Open();
                    // The balance is the sum of ROUND(Cena - Stravenkami) over cash sales plus the
                    // sum of Castka over cash entries in pokladna. UNION ALL feeds both partial
                    // sums into the outer SUM.
                    string sqlStringSel = "SELECT SUM(PenizePokladna) FROM " +
                        "(SELECT SUM(ROUND(Cena - Stravenkami)) AS PenizePokladna FROM prodejArchiv WHERE ZpusobPlatby = 'Hotovost' " +
                        "UNION ALL " +
                        "SELECT SUM(Castka) AS PenizePokladna FROM pokladna WHERE Typ = 'Hotovost')";
                    sqlCmd = new SQLiteCommand(sqlStringSel, sqlConn);

                    object sqlObject = sqlCmd.ExecuteScalar();
                    // When neither table has matching rows, both inner SUMs are NULL,
                    // ExecuteScalar returns DBNull, and its ToString is "", which leads to the 0
                    // Kč caption.
                    if (sqlObject != null && sqlObject.ToString() != "")
                    {
                        this.Text = "Zůstatek v pokladně je: " + decimal.Parse(sqlObject.ToString()).ToString("#,0.00") + " Kč";
                    } else
                    {
                        this.Text = "Zůstatek v pokladně je: 0 Kč";
                    }

                }
                catch (SQLiteException ex)
                {
                    // A query failure leaves the caption passed in; the finally block still closes
                    // the connection.
                    Console.WriteLine(EFunctions.FormatException(ex));
                }
                finally
                {
                    sqlConn.Close();
                }

            }

            if (main.TouchControll)
            {
                // nastav rozměry okna
                Height = 455;

                panelKeyboard.Visible = true;
                // Scaling resizes the keypad and its buttons; the checks below then keep it inside
                // the window.
                panelKeyboard.Scale(new SizeF(main.SettingsScaleKeyboard, main.SettingsScaleKeyboard));

                // nastav polohu klávesnice
                if (panelKeyboard.Left + panelKeyboard.Width + 30 > Width)
                {
                    // Pushes the keypad left to keep a 30 px margin. For example, with Width 600
                    // and a keypad 700 wide, Left becomes -130; the window then grows to 740 and
                    // the keypad sits at Left 10.
                    panelKeyboard.Left = Width - panelKeyboard.Width - 30;
                    if (panelKeyboard.Left < 0)
                    {
                        Width = Width - panelKeyboard.Left + 10;
                        panelKeyboard.Left = 10;
                    }
                }

                // The keypad lies in panelBottom, below panelTop, so its bottom edge in the client
                // area is panelTop.Height + Top + Height. The window height also adds the border
                // and caption size, which is Height minus the client height.
                if ((panelTop.Height + panelKeyboard.Top + panelKeyboard.Height + 10) > ClientRectangle.Height)
                {
                    Height = panelTop.Height + panelKeyboard.Top + panelKeyboard.Height + (Height - ClientRectangle.Height) + 10;
                }

            }
            else
            {
                // Without touch control, the keypad is hidden and the window is cut down to the
                // top panel.
                Height = 196;
                panelKeyboard.Visible = false;
            }
        }

        /// <summary>
        /// Escape and Ctrl+Enter are caught here before the focused editor sees them. They work
        /// from any control, including the pickers, while plain Enter only moves focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return true;
            }
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.Submit();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns without setting DialogResult whenever a check fails, so the dialog stays open
        /// for correction. In date mode only Datum and Datum2 are set; otherwise only the text
        /// results are set.
        /// </summary>
        private void Submit()
        {
            if (filter.Contains("login"))
            {
                try
                {
                    // The hash of the typed text is matched against CodeHash. SingleOrDefault
                    // throws if two rows match, and the catch below treats that as a wrong
                    // password.
                    var selectedRow = this.main.dataSetMain.Tables[0].AsEnumerable().SingleOrDefault(r => r.Field<string>("CodeHash") == PCFingerPrint.GetHash(this.teValue.Text.ToString()));
                    if (selectedRow != null)
                    {
                        main.UserName = selectedRow["UserName"].ToString();
                        main.UserNick = selectedRow["UserNick"].ToString();
                        main.UserRestrictions = selectedRow["Rights"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("Špatně zadané heslo.", "Přihlášení", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.teValue.Focus();
                        return;
                    }
                } catch 
                {
                    MessageBox.Show("Špatně zadané heslo.", "Přihlášení", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.teValue.Focus();
                    return;
                }
            }

            if (maskDate)
            {
                // Datum starts at second 0 of the chosen minute and Datum2 ends at 59.999 of its
                // minute. For example, 5.3. 08:00 to 5.3. 17:30 covers 08:00:00.000 through
                // 17:30:59.999.
                this.Datum = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, timeEdit.TimeSpan.Hours, timeEdit.TimeSpan.Minutes, 0, 0, dateEdit.DateTime.Kind);
                this.Datum2 = new DateTime(dateEdit2.DateTime.Year, dateEdit2.DateTime.Month, dateEdit2.DateTime.Day, timeEdit2.TimeSpan.Hours, timeEdit2.TimeSpan.Minutes, 59, 999, dateEdit2.DateTime.Kind);
                if (filter.Contains("two")) // kontrola zda od je před do
                {
                    // Only calendar dates are compared, so on the same day a start time later than
                    // the end time still passes.
                    if (DateTime.Compare(Datum.Date, Datum2.Date) > 0)
                    {
                        MessageBox.Show("Datum od musí být dříve než datum do", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The day count uses the full timestamps. From 1.1. 00:00 to 1.1. of the next
                    // year at 00:05 exceeds 365 days and asks for confirmation; No keeps the
                    // dialog open.
                    if ((Datum2 - Datum).TotalDays > 365)
                    {
                        if (MessageBox.Show("Období je delší než 365 dnů, příprava sestavy může trvat dlouho. Chcete opravdu vytvořit sestavu za toto období?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                // An empty value is allowed only for password and bar code. In bar code mode
                // teValue is hidden and the value comes from the combo.
                if ((this.teValue.Text == "" || this.teValue.Text == null) && !filter.Contains("password") && !filter.Contains("barCode"))
                {
                    this.teValue.Focus();
                    MessageBox.Show("Hodnota musí být zadaná", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (filter == "DPH")
                {
                    decimal sazba;
                    // Text that does not parse becomes -1, which matches neither allowed set. The
                    // set used depends on Form1.DphDateForSazba15 for the current date.
                    if (!decimal.TryParse(teValue.Text, out sazba)) sazba = -1;
                    if (Form1.DphDateForSazba15(DateTime.Now))
                    {
                        if (!(sazba == 0 || sazba == 10 || sazba == 15 || sazba == 21))
                        {
                            MessageBox.Show("Zadat můžete pouze 21, 15, 10 a 0", "Sazba DPH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    } else
                    {
                        if (!(sazba == 0 || sazba == 12 || sazba == 21))
                        {
                            MessageBox.Show("Zadat můžete pouze 21, 12 a 0", "Sazba DPH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // Comma decimal separators become dots, so "12,5" is returned as "12.5".
                this.GetValue = this.teValue.Text.Replace(",", ".");
                this.GetValue2 = this.teValue2.Text.Replace(",", ".");
                // An empty second value defaults to "1". This also happens when the second editor
                // is hidden or in two-text mode.
                if (this.teValue2.Text == "" || this.teValue2.Text == null)
                {
                    this.GetValue2 = "1";
                }

                if (this.radioHotovost.Checked)
                {
                    this.Hotovost = true;
                }
                else
                {
                    this.Hotovost = false;
                }
                if (filter.Contains("barCode"))
                {
                    // In bar code mode, GetValue is replaced by the combo text, and the choice is
                    // saved for the next opening.
                    this.GetValue = cbBarCode.Text;
                    main.iniSettings.IniWriteValue("Sestavy", "BarCode", cbBarCode.Text);
                }
            }
            
            this.DialogResult = DialogResult.OK;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            this.Submit();
        }

        /// <summary>
        /// The flag is cleared on every key, so only the key just pressed can suppress its
        /// KeyPress.
        /// </summary>
        private void teValue_KeyDown(object sender, KeyEventArgs e)
        {
            teValueHandled = false;

            // Enter submits only with "password". Otherwise EnterMoveNextControl moves focus, or,
            // with login, Enter does nothing here.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.filter.Contains("password"))
                {
                    this.Submit();
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            // převzetí dat z EAN, u hesel nejde libovolný znak (pouze 0-9), u čárkódu mohou
            if (filter.Contains("password") || filter.Contains("EAN"))
            {
                if (!main.ExNoEANEncoding)
                {
                    // Digit keys are mapped from the key code, not the typed character, and
                    // KeyPress then drops the layout's own character. For example, D5 inserts "5"
                    // even when the active layout would type another symbol. The digit replaces
                    // any selection.
                    if (e.KeyCode == Keys.D0) { teValue.SelectedText = "0"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D1) { teValue.SelectedText = "1"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D2) { teValue.SelectedText = "2"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D3) { teValue.SelectedText = "3"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D4) { teValue.SelectedText = "4"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D5) { teValue.SelectedText = "5"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D6) { teValue.SelectedText = "6"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D7) { teValue.SelectedText = "7"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D8) { teValue.SelectedText = "8"; teValueHandled = true; }
                    else if (e.KeyCode == Keys.D9) { teValue.SelectedText = "9"; teValueHandled = true; }
                }
            }
        }

        /// <summary>
        /// The dialog closes first, then the Pokladna window opens modally.
        /// </summary>
        private void btnArchiv_Click(object sender, EventArgs e)
        {
            Close();
            Pokladna pokladna = new Pokladna(main);
            pokladna.ShowDialog();
        }

        private void btnKeyboardNum_Click(object sender, EventArgs e)
        {
            // spusť numerickou klávesnici
            var formPosition = new Point(Right, Top);
            // The numeric keyboard opens at this form's top-right corner. OK replaces the whole
            // teValue text; cancel leaves it unchanged.
            using (KeyboardNum keyboardNum = new KeyboardNum(main, formPosition))
            {
                if (keyboardNum.ShowDialog() == DialogResult.OK)
                {
                    teValue.Text = keyboardNum.GetValue;
                }
            }

        }

        /// <summary>
        /// Backspace for the touch keypad, acting on the editor recorded in lastFocus; the date and
        /// time editors are ignored.
        /// </summary>
        private void kbtZpet_Click(object sender, EventArgs e)
        {
            // pokud je něco v textu, mažeme
            if (lastFocus == "teValue")
            {
                if (teValue.Text.Length > 0)
                {
                    int i = teValue.SelectionStart;
                    int j = teValue.SelectionLength;
                    // With no selection and the caret at 0 there is nothing to the left, so
                    // nothing is removed.
                    if (j > 0 || i > 0)
                    {
                        // Without a selection, the character before the caret is removed; with
                        // one, the whole selection is removed. For example, "123" with the caret
                        // at 3 becomes "12" with the caret at 2, and selecting "23" in the same
                        // text leaves "1" with the caret at 1.
                        teValue.Text = teValue.Text.Remove(j == 0 ? i - 1 : i, j == 0 ? 1 : j);
                        teValue.SelectionStart = j == 0 ? i - 1 : i;
                    }
                }
            }
            else if (lastFocus == "teValue2")
            {
                if (teValue2.Text.Length > 0)
                {
                    int i = teValue2.SelectionStart;
                    int j = teValue2.SelectionLength;
                    if (j > 0 || i > 0)
                    {
                        teValue2.Text = teValue2.Text.Remove(j == 0 ? i - 1 : i, j == 0 ? 1 : j);
                        teValue2.SelectionStart = j == 0 ? i - 1 : i;
                    }
                }
            }
            main.PlaySound("Keyboard");
        }

        private void kbtNum_Click(object sender, EventArgs e)
        {
            // In numeric mode, minus toggles a leading sign instead of typing. For example, "12.5"
            // with the caret at 2 becomes "-12.5" with the caret at 3, and pressing again restores
            // both.
            if (maskNum && (sender as DevExpress.XtraEditors.SimpleButton).Text == "-")
            {
                if (lastFocus == "teValue")
                {
                    if (teValue.Text.Length > 0 && teValue.Text[0] == '-')
                    {
                        int position = teValue.SelectionStart;
                        teValue.Text = teValue.Text.Substring(1);
                        teValue.SelectionStart = Math.Max(0, position - 1);
                    } else
                    {
                        int position = teValue.SelectionStart;
                        teValue.Text = teValue.Text.Insert(0, "-");
                        teValue.SelectionStart = position +1;
                    }
                }
                else if (lastFocus == "teValue2")
                {
                    if (teValue2.Text.Length > 0 && teValue2.Text[0] == '-')
                    {
                        int position = teValue2.SelectionStart;
                        teValue2.Text = teValue2.Text.Substring(1);
                        teValue2.SelectionStart = Math.Max(0, position - 1);
                    }
                    else
                    {
                        int position = teValue2.SelectionStart;
                        teValue2.Text = teValue2.Text.Insert(0, "-");
                        teValue2.SelectionStart = position + 1;
                    }
                }
            }
            else
            {
                // Other keys, including "000", "," and Enter, arrive as keystrokes at the focused
                // editor. They therefore pass through its mask and the KeyDown and KeyPress
                // handlers.
                System.Windows.Forms.SendKeys.SendWait((sender as DevExpress.XtraEditors.SimpleButton).Text); // nesmím mít focus, jinak se sent vkládá do něj
            }
            main.PlaySound("Keyboard");
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each Enter handler records which editor the keypad should act on.
        /// </summary>
        private void teValue_Enter(object sender, EventArgs e)
        {
            lastFocus = "teValue";
        }

        private void teValue2_Enter(object sender, EventArgs e)
        {
            lastFocus = "teValue2";
        }

        private void dateEdit_Enter(object sender, EventArgs e)
        {
            lastFocus = "dateEdit";
        }

        private void dateEdit2_Enter(object sender, EventArgs e)
        {
            lastFocus = "dateEdit2";
        }

        private void timeEdit_Enter(object sender, EventArgs e)
        {
            lastFocus = "timeEdit";
        }

        private void timeEdit2_Enter(object sender, EventArgs e)
        {
            lastFocus = "timeEdit2";
        }

        private void PopupDialog_Shown(object sender, EventArgs e)
        {
            // Selecting all of the default text lets the first keystroke replace it.
            teValue.SelectionStart = 0;
            teValue.SelectionLength = teValue.Text.Length;
            if (teValue.Visible)
            {
                // Initial focus goes to whichever main editor is visible. In bar code mode neither
                // branch runs, so lastFocus stays empty.
                teValue.Focus();
                lastFocus = "teValue";
            } else if (dateEdit.Visible)
            {
                dateEdit.Focus();
                lastFocus = "dateEdit";
            }
        }

        /// <summary>
        /// Sends Enter to the focused editor. That moves to the next control, or submits when the
        /// filter contains "password".
        /// </summary>
        private void kbtEnter_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SendKeys.SendWait("{ENTER}");
        }

        /// <summary>
        /// Drops the character for a keystroke that teValue_KeyDown has already inserted, so the
        /// digit is not typed twice.
        /// </summary>
        private void teValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (teValueHandled == true)
            {
                e.Handled = true;
            }
        }


    }
}
