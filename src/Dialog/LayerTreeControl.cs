/*
 * User control showing a checkable layer tree built in InitializeComponent.
 */
using System.Windows.Forms;

namespace SurfaceForm.Dialog
{
    public partial class LayerTreeControl : UserControl
    {
        public LayerTreeControl()
        {
            // Must run before InitData, since it creates treeList1.
            InitializeComponent();
        }
    }
}
