using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace ZenroVex
{
    public partial class SestavaUzaverka : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Returns SQL text; poleDB is inserted unquoted, so it must be a column name or SQL
        /// expression.
        /// </summary>
        private string DateDBToComparableDate(string poleDB)
        {
            // SQLite substr is 1-based; fixed positions assume "dd?MM?yyyy?HH:mm:ss" text and
            // yield "yyyy-MM-dd HH:mm:ss".
            return "(substr(" + poleDB + ", 7, 4) || '-' || substr(" + poleDB + ", 4, 2) || '-' || substr(" + poleDB + ", 1, 2) || ' ' || substr(" + poleDB + ", 12, 8))";
        }

        #region Disposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
