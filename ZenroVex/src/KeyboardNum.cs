/*
 * Shows a modal number pad whose sixteen buttons share one click handler that edits a text box. OK
 * copies the text to GetValue and closes with OK, so the caller reads it after ShowDialog. Every
 * press, OK and Zrušit included, asks the main form to play the keyboard sound. The text is not
 * validated, so the caller must parse it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Numerická klávesnice na obrazovce; po OK vrací zadaný text v GetValue.
    /// </summary>
    public class KeyboardNum : Form
    {
        private Form1 main;
        private TextBox teValue;
        public string GetValue { get; set; }

        public KeyboardNum(Form1 main, Point position)
        {
            this.main = main;
            this.Text = "Klávesnice";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // Four 64-px columns plus a 4-px margin make 260 px of width; the 58-px text box strip
            // plus four 54-px rows make 274 px of height.
            this.ClientSize = new Size(4 * 64 + 4, 58 + 4 * 54);
            // okno zůstane celé na obrazovce
            Rectangle area = Screen.FromPoint(position).WorkingArea;
            // ClientSize is set first because clamping uses the outer Width and Height. A window
            // 266 px wide asked for at X 1800 on an area spanning 0 to 1920 moves to X 1654.
            this.Location = new Point(Math.Max(area.Left, Math.Min(position.X, area.Right - this.Width)), Math.Max(area.Top, Math.Min(position.Y, area.Bottom - this.Height)));

            this.teValue = new TextBox();
            this.teValue.Font = new Font(this.Font.FontFamily, 20F);
            this.teValue.SetBounds(4, 4, 4 * 64, 46);
            this.teValue.TextAlign = HorizontalAlignment.Right;
            this.Controls.Add(this.teValue);

            string[] keys = { "7", "8", "9", "←", "4", "5", "6", "C", "1", "2", "3", "-", "0", ",", "OK", "Zrušit" };
            for (int i = 0; i < keys.Length; i++)
            {
                Button b = new Button();
                b.Text = keys[i];
                b.TabStop = false;
                b.Font = new Font(this.Font.FontFamily, 14F);
                // Index 14 (OK) lands at column 14 % 4 = 2 and row 14 / 4 = 3, that is x 132 and y
                // 220.
                b.SetBounds(4 + (i % 4) * 64, 58 + (i / 4) * 54, 60, 50);
                b.Click += new EventHandler(this.kbt_Click);
                this.Controls.Add(b);
                if (keys[i] == "OK") this.AcceptButton = b;
                // This button's DialogResult closes the form by itself, so GetValue is not set.
                if (keys[i] == "Zrušit") { b.DialogResult = DialogResult.Cancel; this.CancelButton = b; }
            }
        }

        private void kbt_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            main.PlaySound("Keyboard");
            if (key == "OK")
            {
                this.GetValue = this.teValue.Text;
                this.DialogResult = DialogResult.OK;
            }
            else if (key == "←")
            {
                if (this.teValue.Text.Length > 0) this.teValue.Text = this.teValue.Text.Substring(0, this.teValue.Text.Length - 1);
            }
            else if (key == "C")
            {
                this.teValue.Text = "";
            }
            else if (key != "Zrušit")
            {
                this.teValue.Text += key;
            }
            this.teValue.SelectionStart = this.teValue.Text.Length;
        }
    }
}
