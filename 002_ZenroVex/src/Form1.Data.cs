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
            DataTable tabulka = new DataTable();
            using (SQLiteCommand cmd = this.DbPrikaz(sql, hodnoty))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                adapter.Fill(tabulka);
            }
            return tabulka;
        }

        private SQLiteCommand DbPrikaz(string sql, object[] hodnoty)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, this.sqlConn);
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
