// Stand-in for DevExpress.DataAccess.Sql (SqlDataSource and its designer select queries), run against SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DevExpress.DataAccess.Sql
{
    public abstract class SqlQuery
    {
        public string Name { get; set; }
        internal abstract string GetSql();
        internal abstract IEnumerable<string> GetColumnNames();
    }

    public class Table
    {
        public string Name { get; set; }
        public string MetaSerializable { get; set; }
    }

    public class ColumnExpression
    {
        public string ColumnName { get; set; }
        public Table Table { get; set; }
    }

    public class Column
    {
        public ColumnExpression Expression { get; set; }
    }

    public class SelectQuery : SqlQuery
    {
        public List<Column> Columns { get; } = new List<Column>();
        public List<Table> Tables { get; } = new List<Table>();

        internal override IEnumerable<string> GetColumnNames() => Columns.Select(c => c.Expression?.ColumnName).Where(n => n != null);

        internal override string GetSql()
        {
            string cols = Columns.Count == 0 ? "*" : string.Join(", ", Columns.Select(c =>
                (c.Expression?.Table != null ? Q(c.Expression.Table.Name) + "." : "") + Q(c.Expression?.ColumnName)));
            // Builds a plain SELECT over the listed tables, comma-separated with no join
            // condition, so two tables give a cross product. DevExpress also applies a query's
            // relations and filters.
            return "SELECT " + cols + " FROM " + string.Join(", ", Tables.Select(t => Q(t.Name)));
        }

        static string Q(string name) => "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
    }

    public class SqlQueryCollection : List<SqlQuery> { }

    /// <summary>Runs its queries on SQLite; binds as a DataSet whose tables are named by the query names.</summary>
    public class SqlDataSource : Component, IListSource
    {
        /// <summary>Set by the program at start: the SQLite connection string used for every ConnectionName.</summary>
        public static string DefaultConnectionString { get; set; }

        DataSet data;
        bool filled;

        public SqlDataSource(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public string ResultSchemaSerializable { get; set; }
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();

        /// <summary>Reruns every query into the same DataTables, so bound grids and editors follow.</summary>
        public void Fill()
        {
            EnsureTables();
            // Every query runs on DefaultConnectionString and ConnectionName is never read,
            // whereas DevExpress looks up the connection by ConnectionName. With no connection
            // string set, nothing runs and the tables get only their column names.
            filled = !string.IsNullOrEmpty(DefaultConnectionString);
            if (filled)
                using (var con = new SQLiteConnection(DefaultConnectionString))
                {
                    con.Open();
                    foreach (var q in Queries.Where(q => q.Name != null))
                    {
                        DataTable t = data.Tables[q.Name];
                        t.Clear();
                        try
                        {
                            using (var ad = new SQLiteDataAdapter(q.GetSql(), con)) ad.Fill(t);
                        }
                        catch (Exception ex) when (ex is SQLiteException || ex is FormatException || ex is InvalidCastException) { System.Diagnostics.Trace.WriteLine("SqlDataSource " + q.Name + ": " + ex.Message); }
                        t.AcceptChanges();
                    }
                }
            // A query that could not run still exposes its columns, so bindings to them hold.
            foreach (var q in Queries.Where(q => q.Name != null))
            {
                DataTable t = data.Tables[q.Name];
                if (t.Columns.Count == 0) foreach (string c in q.GetColumnNames().Distinct()) t.Columns.Add(c, typeof(object));
            }
        }

        void EnsureTables()
        {
            if (data == null) data = new DataSet(Name ?? "SqlDataSource");
            foreach (var q in Queries)
                if (q.Name != null && !data.Tables.Contains(q.Name)) data.Tables.Add(q.Name);
        }

        bool IListSource.ContainsListCollection => true;

        IList IListSource.GetList()
        {
            if (!filled) Fill();
            return ((IListSource)data).GetList();
        }
    }
}
