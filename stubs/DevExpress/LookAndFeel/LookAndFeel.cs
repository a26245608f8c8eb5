// Stand-in for DevExpress.LookAndFeel (UserLookAndFeel, DefaultLookAndFeel, LookAndFeelStyle): a skin name picks plain back/fore colours for open forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// A skin name set through the shared default object only recolours the back and fore colours
    /// of open forms, whereas DevExpress paints whole skins onto its controls.
    /// </summary>
    public enum LookAndFeelStyle { Flat, UltraFlat, Office2003, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName = "DevExpress Style";
        public static UserLookAndFeel Default { get { return defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel()); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get { return skinName; } set { SetSkinStyle(value); } }

        public void SetSkinStyle(string name)
        {
            skinName = name ?? "";
            if (this != Default) return;
            foreach (Form f in Application.OpenForms) ApplySkin(f);
        }

        // Dark skins turn forms dark; every other name restores the system colours.
        internal static void ApplySkin(Form f)
        {
            string n = Default.skinName.ToLowerInvariant();
            bool dark = n.Contains("dark") || n.Contains("black");
            f.BackColor = dark ? Color.FromArgb(45, 45, 48) : n.Contains("blue") ? Color.FromArgb(222, 232, 245) : SystemColors.Control;
            f.ForeColor = dark ? Color.WhiteSmoke : SystemColors.ControlText;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
