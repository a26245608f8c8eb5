/*
 * Builds a Prijemce from the current row of an open SQLite reader, copying five prij-prefixed
 * columns into matching members.
 */
using System;
using System.Data.SQLite;

namespace ZenroVex
{
    public class Prijemce : Subjekt
    {
        public static Prijemce GetFromOpenSQLiteReader(SQLiteDataReader r)
        {
            Prijemce p = new Prijemce();
            // The reader must already be positioned on a row; Convert.ToString turns a database
            // null into an empty string, not null.
            p.Nazev = Convert.ToString(r["prijNazev"]);
            p.Jmeno = Convert.ToString(r["prijJmeno"]);
            p.Ulice = Convert.ToString(r["prijUlice"]);
            p.Misto = Convert.ToString(r["prijMisto"]);
            p.PSC = Convert.ToString(r["prijPSC"]);
            return p;
        }
    }
}
