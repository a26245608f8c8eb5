using System;
using System.Windows.Forms;

namespace ZenroVex
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace. Úvodní okno (Splash) zobrazuje Form1 sám při načítání.
        /// Parametr "--data složka" (nebo proměnná prostředí ZENROVEX_DATA) určuje složku s daty.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
