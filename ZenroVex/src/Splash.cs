/*
 * A borderless white window, kept on top and out of the taskbar, shows the program name and a
 * loading message in large type, centered on screen. It has no logic of its own and never closes
 * itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Úvodní okno zobrazené během načítání programu.
    /// </summary>
    public class Splash : Form
    {
        public Splash()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 160);
            Label label = new Label { Dock = DockStyle.Fill, Text = "ZenroVex" + System.Environment.NewLine + "Načítání…", TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 18F) };
            this.Controls.Add(label);
        }
    }
}
