// Stand-in for DevExpress.XtraReports.ReportGeneration.ReportGenerator: a designer component with no behaviour used.
using System.ComponentModel;

namespace DevExpress.XtraReports.ReportGeneration
{
    public class ReportGenerator : Component
    {
        public ReportGenerator(IContainer container) { container?.Add(this); }
    }
}
