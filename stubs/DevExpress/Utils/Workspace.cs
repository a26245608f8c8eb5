// Stand-in for DevExpress.Utils.WorkspaceManager (named layouts of dock panels kept in memory and in XML files) and Utils.Animation transitions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars.Docking;

namespace DevExpress.Utils.Animation
{
    /// <summary>
    /// A layout keeps only each dock panel's visibility, dock side and size as XML. The transition
    /// and animation settings are stored but never read, whereas DevExpress animates the switch
    /// between workspaces.
    /// </summary>
    public class PushTransition { }
}

namespace DevExpress.Utils
{
    public class WorkspaceManager
    {
        readonly Dictionary<string, XElement> workspaces = new Dictionary<string, XElement>();
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Control TargetControl { get; set; }
        public object TransitionType { get; set; }

        // The panels on the control, with the dock manager's panels whose tab is hidden (out of the control tree).
        static IEnumerable<DockPanel> Panels(Control root)
        {
            return Tree(root).Concat(DockManager.All.Where(m => m.Form == root).SelectMany(m => m.RootPanels)).Distinct();
        }

        static IEnumerable<DockPanel> Tree(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is DockPanel p) yield return p;
                foreach (var q in Tree(c)) yield return q;
            }
        }

        public void CaptureWorkspace(string name)
        {
            workspaces[name] = new XElement("Workspace", new XAttribute("Name", name),
                TargetControl == null ? null : Panels(TargetControl).Select(p => new XElement("Panel", new XAttribute("Name", p.Name),
                    new XAttribute("Visibility", p.Visibility), new XAttribute("Dock", p.Dock), new XAttribute("Width", p.Width), new XAttribute("Height", p.Height))));
        }

        public bool ApplyWorkspace(string name)
        {
            if (!workspaces.TryGetValue(name, out XElement w) || TargetControl == null) return false;
            var panels = Panels(TargetControl).ToList();
            foreach (var e in w.Elements("Panel"))
            {
                var p = panels.FirstOrDefault(x => x.Name == (string)e.Attribute("Name"));
                if (p == null) continue;
                p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
                if (p.TabHost != null) continue;
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                p.Size = new System.Drawing.Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
            }
            return true;
        }

        public void SaveWorkspace(string name, string path)
        {
            if (!workspaces.ContainsKey(name)) CaptureWorkspace(name);
            workspaces[name].Save(path);
        }

        public bool LoadWorkspace(string name, string path)
        {
            if (!System.IO.File.Exists(path)) return false;
            workspaces[name] = XElement.Load(path);
            return true;
        }
    }
}
