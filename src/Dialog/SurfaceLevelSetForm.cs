using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SurfaceForm.Dialog.MeshProductDemo.PassFilter;
using SurfaceForm.Dialog.Model;
using DataProject.PropertyManager;
using DataProject.PropertyManager.Property;
using SurfaceForm.Dialog.Model.Instance;
using TGS.ModuleInterface.Node.Type;
using TGS.Surface;
using WellDataForm;
using TGS.Template;
using TGSControl.Control.View;
using TGS.Template.Color;
using TGS.DataParse;
using ModuleInteropData;
using TGSPanel2D.Persistene;
using TGS.Panel2D;
using TGS.Panel;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.PropertyInfo;
using TGS.ModuleInterface.Util;
using TGS.ModuleInterface.Base;
using TGS.GeoShapeGrid;
using Node = DevExpress.XtraTreeList.Nodes.TreeListNode;
using TGS.Project;
using TGS.GeoShape;
using ToolTip = System.Windows.Forms.ToolTip;
using TGSPanel2D.Util;
using TGS.GeoShape.PB.Net;
using TGS.Rendering.PB.Net;
using TGS.RenderCore.Base;
using TGS.Template.Color.Continue;
using System.Windows.Forms.DataVisualization.Charting;
using GeostatisticalInterop.Util;
using gspStratigicInter;
using WellDataLogData;
using SurfaceForm.Dialog.TableForm;
using SurfaceForm.Dialog.SectionApartMent;
using SurfaceForm.RenderCore.Type;
using TGS.Template.Color.Interface;
using TGS.Template.Color.Disperse;

namespace SurfaceForm.Dialog
{
    public partial class SurfaceLevelSetForm : XtraForm
    {
       
    }
}
