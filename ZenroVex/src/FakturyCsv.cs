using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ZenroVex
{
    /// <summary>
    /// Seznam faktur v CSV (bez UI): záhlaví se jmény sloupců tabulky faktury, oddělovač středník, čísla s desetinnou tečkou,
    /// data yyyy-MM-dd HH:mm:ss, UTF-8. Položky faktur CSV nenese; import zapíše řádky jako nové faktury.
    /// </summary>
    public static class FakturyCsv
    {
        public static void Export(IEnumerable<DataRow> faktury, DataColumnCollection sloupce, string soubor)
        {
            string[] nazvy = sloupce.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => n != "ID" && n != "UctenkaID").ToArray();
            List<string> radky = new List<string> { string.Join(";", nazvy) };
            radky.AddRange(faktury.Select(r => string.Join(";", nazvy.Select(n => Pole(r[n])))));
            File.WriteAllLines(soubor, radky, new UTF8Encoding(true));
        }

        /// <summary>
        /// Načte faktury ze souboru, jaký zapíše Export; soubor s neznámým sloupcem nebo chybným řádkem skončí InvalidDataException
        /// a nic se neuloží. Vrací počet faktur.
        /// </summary>
        public static int Import(FakturaLogika logika, string soubor)
        {
            List<List<string>> radky = Form1.CtiCsv(File.ReadAllText(soubor, Encoding.UTF8));
            List<string> zahlavi = radky.Count == 0 ? new List<string>() : radky[0];
            PropertyInfo[] vlastnosti = zahlavi.Select(n => n == "ID" || n == "UctenkaID" ? null : typeof(Faktura).GetProperty(n.Trim())).ToArray();
            if (zahlavi.Count == 0 || vlastnosti.Contains(null)) throw new InvalidDataException("Záhlaví (první řádek) má obsahovat jména sloupců faktur, oddělená středníkem.");
            List<Faktura> faktury = new List<Faktura>();
            for (int i = 1; i < radky.Count; i++)
            {
                if (radky[i].Count != zahlavi.Count) throw new InvalidDataException("Řádek " + (i + 1) + " má " + radky[i].Count + " polí místo " + zahlavi.Count + ".");
                Faktura f = new Faktura();
                for (int j = 0; j < vlastnosti.Length; j++) vlastnosti[j].SetValue(f, FakturaLogika.Hodnota(radky[i][j], vlastnosti[j].PropertyType));
                faktury.Add(f);
            }
            faktury.ForEach(logika.Uloz);
            return faktury.Count;
        }

        private static string Pole(object v)
        {
            string s = v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            return Form1.PoleCsv(s);
        }
    }
}
