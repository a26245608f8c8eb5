/*
 * A black window with two labels: SetText puts the item line in the upper label and the formatted
 * total in the lower one. The constructor calls it once with an empty line and zero.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Zákaznický displej: poslední položka účtenky a celková částka. Je-li druhá obrazovka, zabere ji celou.
    /// </summary>
    public class Display : Form
    {
        private Label laPolozka;
        private Label laCelkem;

        public Display()
        {
            this.Text = "Zákaznický displej";
            this.ShowInTaskbar = false;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(480, 160);
            this.laCelkem = new Label { Dock = DockStyle.Bottom, Height = 80, ForeColor = Color.Lime, Font = new Font(FontFamily.GenericSansSerif, 32F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleRight };
            this.laPolozka = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font(FontFamily.GenericSansSerif, 20F), TextAlign = ContentAlignment.MiddleLeft };
            this.Controls.Add(this.laPolozka);
            this.Controls.Add(this.laCelkem);
            // With more than one screen the window fills the second one without a border; the
            // Manual start position keeps Bounds from being overridden when the form is shown.
            if (Screen.AllScreens.Length > 1)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.StartPosition = FormStartPosition.Manual;
                this.Bounds = Screen.AllScreens[1].Bounds;
            }
            this.SetText("", 0);
        }

        /// <summary>
        /// Ukáže poslední řádek účtenky (např. "Káva 2 x 35,00") a celkovou částku účtenky.
        /// </summary>
        public void SetText(string polozka, decimal celkem)
        {
            this.laPolozka.Text = polozka;
            // The format groups thousands and keeps two decimals in the current culture, so 1234.5
            // shows as 1 234,50 Kč under Czech settings.
            this.laCelkem.Text = celkem.ToString("#,0.00") + " Kč";
        }
    }
}
