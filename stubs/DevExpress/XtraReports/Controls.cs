// Stand-in for DevExpress.XtraReports.UI's bands, labels, lines, pictures, barcodes, styles and bindings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        /// <summary>
        /// Font stays null until it is set. A DevExpress XRControl with no font of its own returns
        /// its parent's font instead.
        /// </summary>
        public Font Font { get; set; }
        internal TextAlignment? AlignmentSet;
        public TextAlignment TextAlignment { get => AlignmentSet ?? TextAlignment.TopLeft; set => AlignmentSet = value; }
        public bool Visible { get; set; } = true;
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
    }

    public class XRLabel : XRControl { }
    public class XRLine : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public bool ShowText { get; set; } = true;
    }

    public abstract class Band : XRControl
    {
        protected Band() { SizeF = new SizeF(0, 100); }
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public List<SubBand> SubBands { get; } = new List<SubBand>();
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }
    public class SubBand : Band { }
}
