/*
 * Shows a dialog that lists map layers as a two-level tree and lets the user toggle visibility and
 * reorder layers. The constructor turns the layer list into tree data and places a
 * LayerTreeControl inside the view group. That tree data has one top node per layer group and one
 * child per sub-layer, with display names looked up through the project. Check and move
 * notifications from the tree control are passed on to the public checkItemOper and moveLayerOper
 * delegates. The four move buttons call the tree control's move methods directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TGS.GeoBase;
using TGS.ModuleInterface;
using TGS.ModuleInterface.PropertyManager;
using TGS.WellDataSelectUI;
using TGSProjectManage;
using LayerOperType = TGS.GeoBase.LayerOperType;
using CheckItemEvent = SurfaceForm.Dialog.LayerTreeControl.CheckItemEvent;
using MoveLayerEvent = SurfaceForm.Dialog.LayerTreeControl.MoveLayerEvent;
namespace SurfaceForm.Dialog
{
    public partial class LayerControlForm : XtraForm
    {
        #region 外部事件声明

        /// <summary>
        /// 向外提供更改LAYER节点是否显示的事件
        /// </summary>
        public CheckItemEvent checkItemOper;
        /// <summary>
        /// 向外提供改变图层次序的事件
        /// </summary>
        public MoveLayerEvent moveLayerOper;

        #endregion

        #region 变量声明
        /// <summary>
        /// 工程管理器
        /// </summary>
        protected TGSProject project;
        #endregion
        #region 构造函数
        /// <summary>
        /// Order matters here. The project must be set before MakeTreeListData because GetLayerName
        /// reads it. InitializeComponent must have created groupLayerViewControl before
        /// InitControlData adds the tree to it.
        /// </summary>
        public LayerControlForm(LayerDataLst layerList, TGSProject project)
        {
            InitializeComponent();
            SetProject(project);
            LayerTreeData softData = MakeTreeListData(layerList);
            InitControlData(softData);
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// 初始化图层管理树控件
        /// </summary>
        /// <param name="data"></param>
        private void InitControlData(LayerTreeData data)
        {
            // Handlers are attached before the data is loaded, and the tree becomes the only child
            // of groupLayerViewControl. The move-button handlers find it by casting Controls[0],
            // so putting another control ahead of it would break them.
            LayerTreeControl layerTreeControl = new LayerTreeControl();
            layerTreeControl.CheckItemOper += new CheckItemEvent(CheckItemEvent);
            layerTreeControl.MoveLayerEventOper += new MoveLayerEvent(MoveLayerEvent);
            layerTreeControl.Dock = DockStyle.Fill;
            this.groupLayerViewControl.Controls.Add(layerTreeControl);
            layerTreeControl.InitData(data);
        }
        /// <summary>
        /// 组织数据结构
        /// </summary>
        /// <param name="layerList"></param>
        /// <returns></returns>
        private LayerTreeData MakeTreeListData(LayerDataLst layerList)
        {
            LayerTreeData data = new LayerTreeData();
            for (int i = 0; i < layerList.Layerdata.Count; i++)
            {
                MultyLayer multyLayer = layerList.Layerdata[i];
                LayerData layerinfo = multyLayer.LayerInfo;

                // The top-level node uses the layer name as both key and display text, with an
                // empty parent name and type id -1.
                LayerTreeNode faNode = new LayerTreeNode(
                    layerinfo.LayerName, "", layerinfo.LayerName, -1, layerinfo.Visible);
                data.Nodes.Add(faNode);//添加一级图层
                // Groups without sub-layers still get a top-level node; only the child loop is
                // skipped.
                if (!multyLayer.Layer.Any())//没有二级图层
                    continue;
                foreach (LayerData l in multyLayer.Layer)
                {
                    // Child nodes keep the raw layer name as key, keep their parent name, and take
                    // their display text from GetLayerName using the type id.
                    LayerTreeNode node =
                        new LayerTreeNode(l.LayerName, l.StrParentLayerName, GetLayerName(l.LayerName, l.LayertypeId),
                                          l.LayertypeId, l.Visible);
                    faNode.Nodes.Add(node);
                }
            }
            return data;
        } 
        #endregion

        #region IInitalize 成员
        /// <summary>
        /// 设置引用工程
        /// </summary>
        /// <param name="project"></param>
        public void SetProject(TGSProject project)
        {
            this.project = project;
        }



        #endregion
        #region 内部方法
        /// <summary>
        /// 取得图层名称
        /// </summary>
        /// <param name="strObjKey"></param>
        /// <param name="nObjTypeID"></param>
        /// <returns></returns>
        protected string GetLayerName(string strObjKey, int nObjTypeID)
        {
            // Returns empty text for a null or empty key or a negative id. Ids 10003 and 10004
            // resolve through the project's well-name lookup. Ids 314, 316, 317, 318, 319 and 321
            // each pick a property type and go on to the lookup below. Any other id returns the
            // key unchanged.
            if (string.IsNullOrEmpty(strObjKey) || nObjTypeID < 0)
                return "";
            DataProperty dataProperty = null;
            int nPropType = 0;
            if (314 == nObjTypeID)
            {
                nPropType = (int)PropertyType.W_WSL_WELLBASICINFO;
            }
            else if (319 == nObjTypeID)
            {
                nPropType = (int)PublicObject.S_LAYERTREE_ASSIST;
            }
            else if (10004 == nObjTypeID || 10003 == nObjTypeID)
            {
                //对象层与图层层
                return project.getWellNameByCode(strObjKey) as string;
            }
            else if (316 == nObjTypeID)
            {
                nPropType = (int)PublicObject.S_LAYERTREE_GEOSHAPE;
            }
            else if (317 == nObjTypeID)
            {
                nPropType = (int)PublicObject.S_LAYERTREE_LANDMARK;
            }
            else if (318 == nObjTypeID)
            {
                nPropType = ((int)PublicObject.S_LAYERTREE_SCALE);
            }
            else if (321 == nObjTypeID)
            {
                nPropType = ((int)PublicObject.S_LAYERTREE_GEOTIFF);
            }
            else
            {
                return strObjKey;
            }
            // PublicObject values are cast through int to PropertyType so both enums can feed the
            // same GetProperty call. For example, id 317 with key K returns the ShowName of the
            // S_LAYERTREE_LANDMARK property for K, or empty text when none is found.
            dataProperty = global::SurfaceForm.DataManager.PublicDataInterface.GetPropertyInfo(project).GetProperty((PropertyType)nPropType, strObjKey);
            if (dataProperty != null)
                return dataProperty.ShowName;
            return "";
        }      
        /// <summary>
        /// 处理CheckItemEvent事件，向外传递选择更改
        /// </summary>
        private void CheckItemEvent(LayerTreeNodeTagData data, bool check)
        {
            // Forwards only when a subscriber exists and the node data is non-null; otherwise the
            // change is dropped without notice.
            if (checkItemOper != null && data != null)
            {
                checkItemOper(data, check);
            }
        }

        /// <summary>
        /// 处理moveLayerEventOper事件，向外传递移动层次事件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="moveOperType"></param>
        /// <returns></returns>
        private bool MoveLayerEvent(LayerTreeNodeOperData data, LayerOperType moveOperType)
        {
            // With no subscriber or null data this returns true. Otherwise the subscriber's return
            // value is passed back to the tree control unchanged.
            if (moveLayerOper != null && data != null)
            {
                return moveLayerOper(data, moveOperType);
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Each move button relies on the tree control being Controls[0] of groupLayerViewControl.
        /// </summary>
        private void butMoveTop_Click(object sender, EventArgs e)
        {
            ((LayerTreeControl)groupLayerViewControl.Controls[0]).MoveToTop();
        }

        private void butMoveUp_Click(object sender, EventArgs e)
        {
            ((LayerTreeControl)groupLayerViewControl.Controls[0]).MoveUp();
        }

        private void butMoveDown_Click(object sender, EventArgs e)
        {
            ((LayerTreeControl)groupLayerViewControl.Controls[0]).MoveDown();
        }

        private void butMoveBottom_Click(object sender, EventArgs e)
        {
            ((LayerTreeControl)groupLayerViewControl.Controls[0]).MoveToBottom();
        }

        private void butApply_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK and Cancel both only close the form. This form keeps no pending changes, so neither
        /// button commits or reverts anything here.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
