using System;
using System.Data;
using System.Data.SQLite;

namespace ZenroVex
{
    // Společné přístupy k databázi a k rozpracované účtence (tabulka uctenka, kterou ukazuje gcCheckoutList).
    public partial class Form1
    {
        /// <summary>
        /// Provede příkaz; hodnoty se předávají jako parametry @p0, @p1, ...
        /// </summary>
        public int DbExec(string sql, params object[] hodnoty)
        {
            using (SQLiteCommand cmd = this.DbPrikaz(sql, hodnoty))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object DbScalar(string sql, params object[] hodnoty)
        {
            using (SQLiteCommand cmd = this.DbPrikaz(sql, hodnoty))
            {
                return cmd.ExecuteScalar();
            }
        }

        public DataTable DbTable(string sql, params object[] hodnoty)
        {
            return DbTable(this.sqlConn, sql, hodnoty);
        }

        public static DataTable DbTable(SQLiteConnection spojeni, string sql, params object[] hodnoty)
        {
            DataTable tabulka = new DataTable();
            using (SQLiteCommand cmd = DbPrikaz(spojeni, sql, hodnoty))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                // Sloupec bez deklarovaného typu (SUM, ROUND, ...) nese každou hodnotu tak, jak ji drží SQLite, ne typ prvního řádku.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    tabulka.Columns.Add(reader.GetName(i), string.IsNullOrEmpty(reader.GetDataTypeName(i)) ? typeof(object) : reader.GetFieldType(i));
                }
                object[] radek = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(radek);
                    tabulka.LoadDataRow(radek, true);
                }
            }
            return tabulka;
        }

        private SQLiteCommand DbPrikaz(string sql, object[] hodnoty)
        {
            return DbPrikaz(this.sqlConn, sql, hodnoty);
        }

        public static SQLiteCommand DbPrikaz(SQLiteConnection spojeni, string sql, object[] hodnoty)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, spojeni);
            for (int i = 0; i < hodnoty.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, hodnoty[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Znovu načte účtenku, rozpracované účtenky a stoly (dsSqlPokladnicka) do jejich tabulek.
        /// </summary>
        public void ObnovUctenku()
        {
            this.dsSqlPokladnicka.Fill();
        }

        public decimal CelkemUctenky()
        {
            return DbDecimal(this.DbScalar("SELECT COALESCE(SUM(CenaCelkem), 0) FROM uctenka"));
        }
    }
}
