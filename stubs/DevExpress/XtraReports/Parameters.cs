// Stand-in for DevExpress.XtraReports.Parameters: named report parameters read by expressions.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => Find(p => p.Name == name);
    }
}
