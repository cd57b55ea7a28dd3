// Stand-in for the DevExpress tab control (no registry here serves it): only the members that the
// project's forms use, on the Windows Forms TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>
    /// Keeps the namespace that a form's using line names; the forms use none of its types.
    /// </summary>
    internal class NamespaceMarker { }
}
