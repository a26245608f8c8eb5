// Stand-in for DevExpress.XtraPrinting.TextAlignment, the text placement of report controls.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight }
}
