// Stand-in for DevExpress.Data enums used by grid columns (sort order, unbound column type).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, DateTime }
}
