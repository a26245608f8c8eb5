// Stand-in for DevExpress.XtraEditors BaseEdit, TextEdit, MemoEdit, ButtonEdit, ComboBoxEdit, DateEdit, TimeSpanEdit, CheckEdit, SearchControl, built on WinForms controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors that wrap a single WinForms control. EditValue set in code is converted, stored and
    /// pushed to the inner control while the syncing flag is raised. The inner control's own
    /// changes come back through SetUserValue, which marks the editor modified and raises
    /// EditValueChanged without writing back. TextEdit filters typing through a rough mask check
    /// and parses the accepted text. The combo box, date picker and check box editors swap in their
    /// own inner controls.
    /// </summary>
    public class BaseEdit : Control
    {
        protected readonly Control inner;
        readonly RepositoryItem properties;
        object editValue;
        protected bool syncing;
        SuperToolTip superTip; string toolTip;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.Changed += (s, e) => OnPropertiesChanged();
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
                { (FindForm() ?? Parent).SelectNextControl(inner, true, true, true, true); e.Handled = e.SuppressKeyPress = true; }
            };
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.TextChanged += (s, e) => { if (!syncing) OnInnerTextChanged(); OnTextChanged(e); };
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInner() { return new TextBox(); }
        public RepositoryItem Properties { get { return properties; } }
        /// <summary>
        /// Only stored and never used here, whereas in DevExpress it supplies the menus the editor
        /// shows, such as its context menu.
        /// </summary>
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ToolTipController.DefaultController.SetSuperTip(inner, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipController.DefaultController.SetToolTip(inner, value); } }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                value = ConvertEditValue(value);
                if (Equals(editValue, value)) return;
                editValue = value;
                SyncInner();
                RaiseEditValueChanged();
            }
        }

        protected virtual object ConvertEditValue(object value) { return value; }

        // A user edit: keeps EditValue in step without rewriting the inner control.
        protected void SetUserValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value; IsModified = true;
            RaiseEditValueChanged();
        }

        void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void SyncInner()
        {
            syncing = true;
            try { UpdateInner(); } finally { syncing = false; }
        }

        protected virtual void UpdateInner() { inner.Text = GetDisplayText(editValue); }
        protected virtual string GetDisplayText(object value) { return properties.DisplayFormat.GetDisplayText(value); }
        protected virtual void OnInnerTextChanged() { SetUserValue(inner.Text); }

        protected virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(inner);
            if (properties.Appearance.Font != null && properties.AutoHeight) Height = Math.Max(Height, inner.PreferredSize.Height);
        }

        public override string Text { get { return inner.Text; } set { inner.Text = value; } }
        public new bool Focus() { return inner.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        string lastText = "";
        public TextEdit()
        {
            inner.Enter += (s, e) => { if (Properties.EditFormat.FormatType != FormatType.None || Properties.DisplayFormat.FormatType != FormatType.None) { syncing = true; inner.Text = lastText = Properties.EditFormat.GetDisplayText(EditValue); syncing = false; } };
            inner.Leave += (s, e) => { if (Properties.DisplayFormat.FormatType != FormatType.None) SyncInner(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        TextBoxBase Box { get { return inner as TextBoxBase; } }
        public string SelectedText { get { return Box?.SelectedText ?? ""; } set { if (Box != null) Box.SelectedText = value; } }
        public int SelectionStart { get { return Box?.SelectionStart ?? 0; } set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box?.SelectionLength ?? 0; } set { if (Box != null) Box.SelectionLength = value; } }
        public void SelectAll() { Box?.SelectAll(); }

        protected override void UpdateInner() { base.UpdateInner(); lastText = inner.Text; }

        protected override void OnInnerTextChanged()
        {
            string text = inner.Text;
            if (!MaskAccepts(text))
            {
                int pos = Math.Max(0, (Box?.SelectionStart ?? 1) - 1);
                syncing = true; inner.Text = lastText; syncing = false;
                if (Box != null) Box.SelectionStart = Math.Min(pos, lastText.Length);
                return;
            }
            lastText = text;
            SetUserValue(ParseText(text));
        }

        protected virtual object ParseText(string text)
        {
            var m = Properties.Mask;
            // Numbers are always read with the cs-CZ culture after '.' is turned into ',', whereas
            // a DevExpress numeric mask reads them with the mask's culture, the current culture by
            // default.
            if (m.MaskType == MaskType.Numeric && decimal.TryParse(text.Replace('.', ','), NumberStyles.Any, CultureInfo.GetCultureInfo("cs-CZ"), out decimal d)) return d;
            if (m.MaskType == MaskType.DateTime && DateTime.TryParse(text, out DateTime dt)) return dt;
            return text;
        }

        // Keeps the text to what the mask allows (a prefix of an allowed value while typing).
        protected bool MaskAccepts(string text)
        {
            // This only rejects keystrokes. No placeholders are inserted, the caret is not
            // advanced and the text is not reformatted, all of which DevExpress masks do.
            var m = Properties.Mask;
            if (text.Length == 0 || !(inner is TextBoxBase)) return true;
            switch (m.MaskType)
            {
                case MaskType.Numeric:
                    return Regex.IsMatch(text, @"^-?[0-9 ]*([.,][0-9]*)?$");
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    foreach (char c in text) if (!char.IsDigit(c) && !char.IsWhiteSpace(c) && ".:/-".IndexOf(c) < 0 && (char.IsLetter(c) || m.EditMask.IndexOf(c) < 0)) return false;
                    return true;
                case MaskType.RegEx:
                case MaskType.Regular:
                    if (string.IsNullOrEmpty(m.EditMask)) return true;
                    try
                    {
                        var rx = new Regex("^(?:" + m.EditMask + ")$");
                        // A partial entry passes only if it matches the whole pattern, either as
                        // it stands or with one of these fixed endings added. A prefix that needs
                        // other characters to be complete is rejected. DevExpress instead checks
                        // partial input against the regular expression incrementally.
                        foreach (var probe in new[] { "", "0", "1", "2", "5", "9", "00" })
                            if (rx.IsMatch(text + probe)) return true;
                        return false;
                    }
                    catch (ArgumentException) { return true; }
            }
            return true;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly;
                tb.PasswordChar = Properties.PasswordChar;
                if (Properties.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                    tb.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        ComboBox Combo { get { return (ComboBox)inner; } }
        public ComboBoxEdit()
        {
            Combo.DropDown += (s, e) => LoadItems();
            Combo.SelectedIndexChanged += (s, e) => { if (!syncing) SetUserValue(Combo.SelectedItem); };
        }
        protected override Control CreateInner() { return new ComboBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        void LoadItems()
        {
            if (Combo.Items.Count == Properties.Items.Count) return;
            syncing = true;
            Combo.Items.Clear(); Combo.Items.AddRange(Properties.Items.ToArray());
            UpdateInner();
            syncing = false;
        }

        protected override void UpdateInner()
        {
            LoadItems();
            int i = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            if (i < 0 && EditValue != null) i = Combo.Items.IndexOf(Convert.ToString(EditValue));
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = GetDisplayText(EditValue);
        }

        protected override void OnInnerTextChanged() { if (Combo.SelectedIndex < 0 || !Equals(Combo.Text, Convert.ToString(Combo.SelectedItem))) SetUserValue(Combo.Text); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly;
            LoadItems();
        }
    }

    public class DateEdit : ButtonEdit
    {
        DateTimePicker Picker { get { return (DateTimePicker)inner; } }
        public DateEdit()
        {
            Picker.Format = DateTimePickerFormat.Custom;
            Picker.ValueChanged += (s, e) => { if (!syncing) { SetUserValue(Picker.Value); SyncInner(); } };
            SyncInner();
        }
        protected override Control CreateInner() { return new DateTimePicker(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override object ConvertEditValue(object value) { return value is string s && DateTime.TryParse(s, out DateTime d) ? d : value; }
        protected override void OnInnerTextChanged() { }

        protected override void UpdateInner()
        {
            string f = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) && Properties.DisplayFormat.FormatString.Length > 1 ? Properties.DisplayFormat.FormatString
                : !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask.Length > 1 ? Properties.Mask.EditMask : "dd.MM.yyyy";
            if (EditValue is DateTime d) { Picker.CustomFormat = f; if (d >= Picker.MinDate && d <= Picker.MaxDate) Picker.Value = d; }
            else Picker.CustomFormat = " ";
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); Picker.Enabled = !Properties.ReadOnly; SyncInner(); }
    }

    public class TimeSpanEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeSpanEdit(); }
        public new RepositoryItemTimeSpanEdit Properties { get { return (RepositoryItemTimeSpanEdit)base.Properties; } }
        public TimeSpan TimeSpan { get { return EditValue is TimeSpan t ? t : TimeSpan.Zero; } set { EditValue = value; } }

        static bool TryParse(string s, out TimeSpan t)
        {
            s = (s ?? "").Trim();
            if (Regex.IsMatch(s, @"^\d{3,4}$")) s = s.Insert(s.Length - 2, ":");
            return TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out t) && t.TotalDays < 1;
        }
        protected override object ConvertEditValue(object value) { return value is string s && TryParse(s, out TimeSpan t) ? t : value; }
        protected override object ParseText(string text) { return TryParse(text, out TimeSpan t) ? (object)t : text; }
        protected override string GetDisplayText(object value) { return value is TimeSpan t ? t.ToString(@"hh\:mm") : Convert.ToString(value); }
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox Box { get { return (CheckBox)inner; } }
        public CheckEdit()
        {
            Box.Click += (s, e) => { if (!Properties.ReadOnly) Checked = Properties.RadioGroupIndex >= 0 || !Checked; };
            EditValue = false;
        }
        protected override Control CreateInner() { return new CheckBox { AutoCheck = false }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return IsValue(Properties.ValueChecked); } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        protected override void OnInnerTextChanged() { }

        protected override object ConvertEditValue(object value) { return value is DBNull || value == null ? Properties.ValueUnchecked : value; }

        bool IsValue(object target)
        {
            if (Equals(EditValue, target)) return true;
            try { return EditValue is IConvertible && target != null && Equals(Convert.ChangeType(EditValue, target.GetType(), CultureInfo.InvariantCulture), target); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
        }

        protected override void UpdateInner()
        {
            bool c = Checked;
            Box.Checked = c;
            if (c && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control o in Parent.Controls)
                    if (o != this && o is CheckEdit ce && ce.Properties.RadioGroupIndex == Properties.RadioGroupIndex) ce.Checked = false;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Text = Properties.Caption;
            Box.Appearance = Appearance.Normal;
        }
    }

    public interface ISearchControlClient { void ApplyFindFilter(string text); }

    public class SearchControl : TextEdit
    {
        Control client;
        /// <summary>
        /// The filter is applied at once on every value change and gets the editor's text. A
        /// DevExpress SearchControl waits for its find delay before filtering.
        /// </summary>
        public SearchControl() { EditValueChanged += (s, e) => (Client as ISearchControlClient)?.ApplyFindFilter(Text); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchControl(); }
        public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)base.Properties; } }
        public Control Client { get { return client; } set { client = value; Properties.Client = value; } }
        /// <summary>
        /// Declared but never raised in this stub, unlike DevExpress, where it fires when an item
        /// is picked from the drop-down list.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
    }
}
