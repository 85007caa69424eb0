// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraTab: a tab control and its pages, on System.Windows.Forms.TabControl / TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
    }

    /// <summary>Tab control; TabPages.AddRange takes XtraTabPage[]; SelectedTabPage / SelectedTabPageIndex
    /// select a page.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pending;

        /// <summary>The selected page; a page set before it is added is selected when it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) { _pending = value; return; }
                _pending = null;
                SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_pending != null && e.Control == _pending) { SelectedTab = _pending; _pending = null; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
