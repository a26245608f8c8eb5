using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZenroVex;

namespace Tests
{
    // Starts the program's main window on a data folder as Program.Main does, and answers the modal dialogs it opens.
    internal static class Pos
    {
        public static readonly List<string> Messages = new List<string>();
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static Timer timer;

        public static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static Form1 Start(string folder)
        {
            Environment.SetEnvironmentVariable("ZENROVEX_DATA", folder);
            Form1 main = new Form1();
            main.Show();
            Pump();
            return main;
        }

        // A designer field of a window (the designer keeps them private).
        public static T Get<T>(object window, string field)
        {
            return (T)window.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(window);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public static void Sql(string folder, string sql, params object[] values)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(folder, "data", "enterdata.db") + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        // Each answer acts on the topmost modal window, in turn, as it appears. An answer runs from the message
        // queue, not inside the timer's tick, so a window that it opens in turn gets the next answer. A window whose
        // answer fails is closed, so the test fails on its checks instead of waiting on the window.
        public static void Answer(params Action<Form>[] steps)
        {
            foreach (Action<Form> step in steps) answers.Enqueue(step);
            if (timer != null) return;
            Form answered = null;
            bool running = false;
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || answers.Count == 0 || (running && top == answered)) return;
                Action<Form> step = answers.Dequeue();
                answered = top;
                running = true;
                top.BeginInvoke(new Action(() => { try { step(top); } catch (Exception) { top.Close(); } running = false; }));
            };
            timer.Start();
        }

        public static Action<Form> Type(string editor, string text, string button)
        {
            return form =>
            {
                form.Controls.Find(editor, true)[0].Text = text;
                ((IButtonControl)form.Controls.Find(button, true)[0]).PerformClick();
            };
        }

        public static readonly Action<Form> Ano = f => { f.DialogResult = DialogResult.Yes; f.Close(); };

        // Clicks a ribbon or menu item of a window.
        public static void Klik(Form okno, string polozka)
        {
            Get<DevExpress.XtraBars.BarItem>(okno, polozka).PerformClick();
            Pump();
        }

        // Clicks an item of a popup menu as the shown menu does.
        public static void Klik(DevExpress.Utils.Menu.DXMenuItem polozka)
        {
            using (ToolStripItem t = (ToolStripItem)typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("CreateStripItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(polozka, null)) t.PerformClick();
        }

        // Fills the file name of a Mono file dialog (a modal form) and confirms it.
        public static Action<Form> Soubor(string cesta)
        {
            return form =>
            {
                System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                object dialog = form.GetType().GetField("owner", bf).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(dialog)).Text = cesta;
                form.AcceptButton.PerformClick();
            };
        }

        // Closes a message box, keeping its caption and text.
        public static void CloseMessage(Form box)
        {
            object text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
            Messages.Add(box.Text + ": " + text);
            box.DialogResult = DialogResult.OK;
            box.Close();
        }

        // Text of a PDF from the stand-in: its <hex> Tj strings in WinAnsi, Czech letters from code 128 in the order of
        // its /Differences; each string followed by '|'.
        public static string PdfText(byte[] pdf)
        {
            const string extra = "ČčĎďĚěŇňŘřŠšŤťŮůŽžĹĺĽľŔŕ€–—„“‚‘…•";
            StringBuilder sb = new StringBuilder();
            foreach (Match m in Regex.Matches(Encoding.ASCII.GetString(pdf), "<([0-9A-F]*)> Tj"))
            {
                for (int i = 0; i < m.Groups[1].Value.Length; i += 2)
                {
                    int b = Convert.ToInt32(m.Groups[1].Value.Substring(i, 2), 16);
                    sb.Append(b >= 128 && b < 128 + extra.Length ? extra[b - 128] : (char)b);
                }
                sb.Append('|');
            }
            return sb.ToString();
        }
    }
}
