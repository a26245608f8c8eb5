// Stand-in for DevExpress.XtraEditors.Repository items (editor settings), EditorButton, masks and editor enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// The library's MaskType also has kinds this enum lacks, such as Simple and Custom.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only four of the library's predefined button kinds exist here; DevExpress's ButtonPredefines
    /// also has kinds such as Ellipsis, DropDown and the spin buttons.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio }
    public enum BorderStyles { Default, NoBorder, Simple, UltraFlat }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        bool readOnly;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; }
        internal event EventHandler Changed;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class ComboBoxItemCollection : List<object> { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
        public int MaxSeconds { get; set; }
        public DateTime TouchUIMinValue { get; set; }
        public DateTime TouchUIMaxValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check"; CheckStyles checkStyle; int radioGroupIndex = -1;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnChanged(); } }
        public int RadioGroupIndex { get => radioGroupIndex; set { radioGroupIndex = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public object Client { get; set; }
    }

    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
