/*
 * Drives a settings dialog for building a kriging surface, reached through one shared instance
 * that GetForm creates on demand and replaces once it has been disposed. Outside code feeds it
 * node names, property lists and allowed node types through the Set methods, and reads the user's
 * choices back through the get methods. Grid geometry is kept in surfaceClcParam: initParameter
 * snaps a workspace or grid range outward onto whole multiples of the increments via
 * GetFitInterpolationParam. RefreshParamValue then copies that result into the text boxes, with
 * the range and increment change handlers detached while it writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataManager;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using GeostatisticalServices.Service;
using TGS.DataInterface;
using TGS.GeoBaseData;
using TGS.Utility;
using TGSProjectManage;
using WellDataAssist;

namespace SurfaceForm.Dialog
{
    public partial class KrigingPropSettingForm : XtraForm
    {
        /// <summary>
        /// Working grid geometry behind the text boxes. The initParameter overloads and
        /// RefreshParamValue read and replace it, and RefreshInterpolationParam takes its bounds
        /// from here.
        /// </summary>
        private SurfaceParam surfaceClcParam = new SurfaceParam();
        /// <summary>
        /// Node type codes handed in through SetDataNodeTypeList; rangeDataTypeList below is filled
        /// the same way by SetRangeNodeTypeList.
        /// </summary>
        protected List<int> sourceDataTypeList = new List<int>();
        protected List<int> rangeDataTypeList = new List<int>();
        protected bool bAppOperSeted = false;
        /// <summary>
        /// Chooses where initParameter(GridParameter) takes its increments from: in ModelCreateOper
        /// it keeps the form's current increments, otherwise it adopts the grid's own.
        /// </summary>
        public KrigingSettingOperType operType = KrigingSettingOperType.ModelCreateOper;
        private KrigingAlgoPara m_parameter;
        public KrigingAdjustModelPara m_modelAdjustPara;
        /// <summary>
        /// Shared instance handed out by GetForm; CloseForm closes it but keeps the reference.
        /// </summary>
        private static KrigingPropSettingForm KrigingForm;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private XtraTabControl tabControl;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage3;
        private GroupControl creat2DGridSurface;
        private CheckEdit checkEdit_zhiding;
        private ComboBoxEdit PropItemComboBoxEdit;
        private TextEdit textEdit3;
        private TextEdit textEdit_zhiding;
        private TextEdit textEdit_output;
        private TextEdit textEdit_input;
        private SimpleButton bndBtn;
        private SimpleButton outPutBtn;
        private SimpleButton inputBtn;
        private LabelControl bndLab;
        private LabelControl outPutLab;
        private LabelControl labelControl1;
        private LabelControl inputLab;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl3;
        private GroupControl groupControl6;
        private TextEdit searchDirection;
        private TextEdit searchMinPoint;
        private TextEdit anisortropy;
        private LabelControl labelControl30;
        private TextEdit searchMaxPoint;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private GroupControl groupControl5;
        private TextEdit yInc;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private SimpleButton obtainDataNode;
        private TextEdit xInc;
        private LabelControl labelControl29;
        private GroupControl groupControl1;
        private TextEdit heightTextEdit;
        private LabelControl labelControl8;
        private LabelControl labelControl16;
        private SimpleButton Shrink;
        private LabelControl labelControl15;
        private SimpleButton Expand;
        private SimpleButton obtainDataMaxMin;
        private TextEdit widthTextEdit;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton btnApply;
        private SimpleButton btnSure;
        private SimpleButton btnCancel;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControl layoutControl2;
        private ComboBoxEdit combox_KType;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private ComboBoxEdit combox_calcMethod;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem14;
        private TextEdit nugget;
        private LabelControl labelControl25;
        private TextEdit totalSill;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private ComboBoxEdit combox_KMType;
        private LabelControl labelControl21;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem18;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem20;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit range;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        private LayoutControl layoutControl4;
        private LabelControl labelControl10;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem23;
        private LabelControl labelControl12;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem24;
        private TextEdit textEdit_adjust;
        private LabelControl labelControl13;
        private EmptySpaceItem emptySpaceItem26;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem25;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem27;
        private EmptySpaceItem emptySpaceItem28;
        private LabelControl labelControl28;
        private ComboBoxEdit combox_adjustModelProp;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem30;
        private LayoutControlItem layoutControlItem32;
        private LabelControl labelControl34;
        private RadioGroup radioGroup_adjustArea;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private ComboBoxEdit comboBoxEdit_calcFunc;
        private EmptySpaceItem emptySpaceItem31;
        private EmptySpaceItem emptySpaceItem32;
        private EmptySpaceItem emptySpaceItem33;
        private EmptySpaceItem emptySpaceItem34;
        private LayoutControlItem layoutControlItem35;
        private LabelControl labelControl35;
        private EmptySpaceItem emptySpaceItem35;
        private EmptySpaceItem emptySpaceItem38;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem39;
        private EmptySpaceItem emptySpaceItem36;
        private EmptySpaceItem emptySpaceItem37;
        private ComboBoxEdit comboBoxEdit_quanzhong;
        private EmptySpaceItem emptySpaceItem40;
        private LayoutControlItem layoutControlItem37;
        private CheckEdit checkEdit_isEffectRadius;
        private LabelControl labelControl36;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem41;
        private EmptySpaceItem emptySpaceItem42;
        private EmptySpaceItem emptySpaceItem43;
        private LayoutControlItem layoutControlItem39;
        private TextEdit textedit_effectRadius;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem45;
        private EmptySpaceItem emptySpaceItem46;
        private EmptySpaceItem emptySpaceItem47;
        private SimpleButton btn_inputAdjust;
        private LayoutControlItem layoutControlItem26;
        private LabelControl labelControl40;
        private LabelControl labelControl39;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private LabelControl labelControl14;
        private LabelControl labelControl11;
        private TextEdit se_ysize;
        private TextEdit se_xsize;
        private TextEdit xMin;
        private TextEdit xMax;
        private TextEdit yMin;
        private TextEdit yMax;
        private SimpleButton xMinUp;
        private SimpleButton xMinDown;
        private SimpleButton xMaxDown;
        private SimpleButton xMaxUp;
        private SimpleButton yMinDown;
        private SimpleButton yMinUp;
        private SimpleButton yMaxDown;
        private SimpleButton yMaxUp;
        private CheckEdit OnlyUseInBounderCheckEdit;

        //当前的工程
        public TGSProject project { get; set; }
        public event updateLayerData eventUpdatelayerData;

        public event UpdateModelAdjust eventUpdateAdjustModel;

        /// <summary>
        /// An empty or null name is ignored, so the input box keeps its previous node name.
        /// </summary>
        public void SetSelectDataNodeName(string strNodeName)
        {
            if (string.IsNullOrEmpty(strNodeName))
            {
                return;
            }

            textEdit_input.EditValue = strNodeName;
        }

        /// <summary>
        /// If either argument is missing, the whole update is skipped, so a null list or an empty
        /// current item leaves the old items and selection in place.
        /// </summary>
        public void SetSelectDataNodePropItemse(List<string> propItemsList, string strCurPropItem)
        {
            if (propItemsList == null || string.IsNullOrEmpty(strCurPropItem))
            {
                return;
            }

            // Clearing first makes the new list replace the old items instead of adding to them.
            PropItemComboBoxEdit.Properties.Items.Clear();
            PropItemComboBoxEdit.Properties.Items.AddRange(propItemsList);
            PropItemComboBoxEdit.Text = strCurPropItem;
        }

        /// <summary>
        /// Same guard as SetSelectDataNodeName, but this writes Text, and getAdjustItemName reads
        /// Text back.
        /// </summary>
        public void SetSelectAdjustNodeName(string strNodeName)
        {
            if (string.IsNullOrEmpty(strNodeName))
            {
                return;
            }

            textEdit_adjust.Text = strNodeName;
        }

        /// <summary>
        /// Mirrors SetSelectDataNodePropItemse for the adjustment property box; nothing changes
        /// unless both a list and a current item are given.
        /// </summary>
        public void SetAdjustNodePropNameList(List<string> propItemsList, string strCurPropItem)
        {
            if (propItemsList == null || string.IsNullOrEmpty(strCurPropItem))
            {
                return;
            }

            combox_adjustModelProp.Properties.Items.Clear();
            combox_adjustModelProp.Properties.Items.AddRange(propItemsList);
            combox_adjustModelProp.Text = strCurPropItem;
        }

        // 界面选中节点
        public event SelectNodeHandEvent selectDataNodeEvent;
        public event SelectNodeHandEvent selectAdjustNodeEvent;
        public event SelectNodeHandEvent selectRangeNodeEvent;
        // 点击起算属性信息框触发
        public event ChangePropItemHandEvent changeDataPropItemEvent;
        // 点击调整属性信息框触发
        public event ChangePropItemHandEvent changeAdjustPropItemEvent;

        /// <summary>
        /// Copies the elements into the form's own list, so later changes to the caller's list do
        /// not reach it; null is ignored, while an empty list clears the stored types.
        /// </summary>
        public void SetDataNodeTypeList(List<int> nodeTypeList)
        {
            if (nodeTypeList == null)
            {
                return;
            }

            sourceDataTypeList.Clear();
            sourceDataTypeList.AddRange(nodeTypeList);
        }

        /// <summary>
        /// Same copy rule as SetDataNodeTypeList, applied to rangeDataTypeList.
        /// </summary>
        public void SetRangeNodeTypeList(List<int> nodeTypeList)
        {
            if (nodeTypeList == null)
            {
                return;
            }

            rangeDataTypeList.Clear();
            rangeDataTypeList.AddRange(nodeTypeList);
        }

        /// <summary>
        /// Construction order matters: the controls must exist before initProperty fills the combo
        /// boxes, and the patterns and enabled states are set before RefreshParamValue writes the
        /// starting grid values.
        /// </summary>
        public KrigingPropSettingForm()
        {
            InitializeComponent();
            initProperty();
            InitControls();
            // Besides showing the values of the freshly created SurfaceParam, this call hooks up
            // the EditValueChanged handlers for the range and increment boxes.
            RefreshParamValue();
            // While the user is typing in a box, checking waits until focus leaves it; Leave
            // calls the handler with no sender, which the handlers' focus test lets through.
            xInc.Leave += (s, e) => xInc_EditValueChanged(null, e);
            yInc.Leave += (s, e) => yInc_EditValueChanged(null, e);
            xMin.Leave += (s, e) => xMinGridRange_EditValueChanged(null, e);
            xMax.Leave += (s, e) => xMaxGridRange_EditValueChanged(null, e);
            yMin.Leave += (s, e) => yMinGridRange_EditValueChanged(null, e);
            yMax.Leave += (s, e) => yMaxGridRange_EditValueChanged(null, e);
        }

        /// <summary>
        /// Double-checked locking on obj: the unlocked test skips the lock once an instance exists,
        /// and the second test inside the lock keeps two threads from both creating a form.
        /// </summary>
        public static KrigingPropSettingForm GetForm()
        {
            if (KrigingForm == null)
            {
                lock (obj)
                {
                    if (KrigingForm == null)
                    {
                        KrigingForm = new KrigingPropSettingForm();
                    }
                }
            }

            // A form closed after Show is disposed, so the next call builds a fresh one; any
            // settings held in the old instance's fields, such as surfaceClcParam, start over with
            // their defaults.
            if (KrigingForm.IsDisposed)
            {
                lock (obj)
                {
                    if (KrigingForm.IsDisposed)
                    {
                        KrigingForm = new KrigingPropSettingForm();
                    }
                }
            }

            return KrigingForm;
        }

        /// <summary>
        /// The reference is not cleared here; GetForm's IsDisposed test is what decides whether a
        /// new instance is needed.
        /// </summary>
        public static void CloseForm()
        {
            if (KrigingForm != null)
            {
                KrigingForm.Close();
            }
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        protected void InitControls()
        {
            // Each decimal pattern is one or more digits, an optional single point, then up to six
            // decimal digits, with no sign. For example, 1234.5 matches, but -5 and .5 do not
            // begin with a digit.
            SetTextEditRegEx(ref xMin, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref xMax, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref yMin, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref yMax, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref widthTextEdit, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref heightTextEdit, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");

            SetTextEditRegEx(ref xInc, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref yInc, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            // The grid count boxes take only whole numbers, matching the uint counts they display.
            SetTextEditRegEx(ref se_xsize, @"[0-9]{1,}");
            SetTextEditRegEx(ref se_ysize, @"[0-9]{1,}");

            SetTextEditRegEx(ref totalSill, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref nugget, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            SetTextEditRegEx(ref range, @"[0-9]{1,}[.]{0,1}[0-9]{0,6}");

            // Both controls start disabled.
            textEdit_zhiding.Enabled = false;
            OnlyUseInBounderCheckEdit.Enabled = false;
        }

        /// <summary>
        /// 设置参数界面上控件是否可用
        /// </summary>
        /// <param name="bEnabled">可用性标识，true可用，false不可用</param>
        public void SetClcControlsEnabled(bool bEnabled)
        {
            // Switches the grid geometry controls as a group: the bounds, size and increment
            // boxes, their step buttons, and the expand, shrink and data range buttons. The node
            // pickers and model settings are not touched.
            xMin.Enabled = bEnabled;
            xMax.Enabled = bEnabled;
            yMin.Enabled = bEnabled;
            yMax.Enabled = bEnabled;
            heightTextEdit.Enabled = bEnabled;
            widthTextEdit.Enabled = bEnabled;
            xMinUp.Enabled = bEnabled;
            xMinDown.Enabled = bEnabled;
            xMaxUp.Enabled = bEnabled;
            xMaxDown.Enabled = bEnabled;
            yMinUp.Enabled = bEnabled;
            yMinDown.Enabled = bEnabled;
            yMaxUp.Enabled = bEnabled;
            yMaxDown.Enabled = bEnabled;
            xInc.Enabled = bEnabled;
            yInc.Enabled = bEnabled;
            se_xsize.Enabled = bEnabled;
            se_ysize.Enabled = bEnabled;

            Expand.Enabled = bEnabled;
            Shrink.Enabled = bEnabled;
            obtainDataMaxMin.Enabled = bEnabled;
        }

        /// <summary>
        /// 初始化计算属性页面
        /// </summary>
        private void initProperty()
        {
            // Defaults are chosen by index, so reordering any item array below changes which entry
            // starts selected.
            combox_calcMethod.EditValue = "克里金(Kriging)";
            combox_KType.Properties.Items.AddRange(new object[] { "普通克里金(Ordinary Kriging)" });
            combox_KType.SelectedIndex = 0;

            combox_KMType.Properties.Items.AddRange(new object[] { "高斯(Gaussian)", "指数(Exponential)", "球状(Spherical)" });
            combox_KMType.SelectedIndex = 0;

            comboBoxEdit_calcFunc.Properties.Items.AddRange(new object[] { "收敛(convergent)", "移动平均(moving average", "最小曲率(mini curvature)", "cos扩展(cos expansion)", "半径(radius)" });
            // Index 1 is fixed as the calculation function because the box is disabled right
            // after, and the user cannot change it.
            comboBoxEdit_calcFunc.SelectedIndex = 1;
            comboBoxEdit_calcFunc.Enabled = false;

            comboBoxEdit_quanzhong.Properties.Items.AddRange(new object[] { "距离反比(inverse distance)", "距离反比的平方(inverse distance squared)", "距离反比的四倍(inverse distance quadraupled)" });
            comboBoxEdit_quanzhong.SelectedIndex = 1;
        }

        /// <summary>
        /// 根据插值区域的几何范围计算内插参数值
        /// </summary>
        /// <param name="range">插值区域的几何范围</param>
        /// <param name="surfaceParam">内插参数对象</param>
        public static bool GetFitInterpolationParam(WorkspaceRange range, double dIncXValue, double dIncYValue, ref SurfaceParam surfaceParam)
        {
            // Returns false and leaves surfaceParam untouched on null input, so callers that
            // ignore the result keep the previous geometry.
            if (range == null || surfaceParam == null)
            {
                return false;
            }

            // An empty or inverted range, or a zero or negative increment, is rejected; this also
            // keeps the divisions below away from zero.
            if (range.Miny >= range.Maxy || range.Minx >= range.Maxx ||
                dIncXValue <= 0 || dIncYValue <= 0)
            {
                return false;
            }


            // Bounds snap outward to multiples of the increment. For example, Minx 123 and Maxx
            // 987 with increment 50 give floor(2.46)*50 = 100 and ceil(19.74)*50 = 1000. Floor and
            // ceiling keep the snapped box covering the input for negative coordinates too.
            surfaceParam.m_range.XMin = Math.Floor(range.Minx / dIncXValue) * dIncXValue;
            surfaceParam.m_range.XMax = Math.Ceiling(range.Maxx / dIncXValue) * dIncXValue;
            surfaceParam.m_range.YMin = Math.Floor(range.Miny / dIncYValue) * dIncYValue;
            surfaceParam.m_range.YMax = Math.Ceiling(range.Maxy / dIncYValue) * dIncYValue;
            surfaceParam.m_range.IncX = dIncXValue;
            surfaceParam.m_range.IncY = dIncYValue;

            // The size is taken from the snapped bounds, not the raw range; in the example the
            // width is 1000 - 100 = 900.
            surfaceParam.dHeight = surfaceParam.m_range.YMax - surfaceParam.m_range.YMin;
            surfaceParam.dWidth = surfaceParam.m_range.XMax - surfaceParam.m_range.XMin;

            // The count is the number of increments across the snapped size: 900 / 50 gives 18.
            // Because the valid range has Max > Min, the size is positive and each count is at
            // least 1.
            surfaceParam.uXGridNum = Convert.ToUInt32(Math.Ceiling(surfaceParam.dWidth / dIncXValue));
            surfaceParam.uYGridNum = Convert.ToUInt32(Math.Ceiling(surfaceParam.dHeight / dIncYValue));

            return true;
        }

        //根据已经设置的ractMin和rectMax，重新设置拟合参数
        public bool RefreshInterpolationParam(ref SurfaceParam surfaceParam)
        {
            // Combines two sources: the bounds come from the form's own surfaceClcParam, and the
            // increments come from the argument. Passing a parameter with a new increment
            // therefore re-snaps the current box to that increment.
            if (surfaceParam == null)
            {
                return false;
            }

            // Reusing already snapped bounds with an unchanged increment reproduces them exactly,
            // so only a changed increment moves the edges.
            WorkspaceRange range = new WorkspaceRange();
            range.Minx = surfaceClcParam.m_range.XMin;
            range.Maxx = surfaceClcParam.m_range.XMax;
            range.Miny = surfaceClcParam.m_range.YMin;
            range.Maxy = surfaceClcParam.m_range.YMax;

            // The result and the false cases come straight from GetFitInterpolationParam,
            // including rejection of zero or negative increments in the argument.
            return GetFitInterpolationParam(range, surfaceParam.m_range.IncX, surfaceParam.m_range.IncY, ref surfaceParam);
        }

        protected void RefreshParamValue()
        {
            // The counts, width and height are written while their boxes keep any handlers they
            // have; only the increment and range boxes are detached below.
            if (surfaceClcParam == null)
            {
                return;
            }

            se_xsize.EditValue = surfaceClcParam.uXGridNum;
            se_xsize.Refresh();

            se_ysize.EditValue = surfaceClcParam.uYGridNum;
            se_ysize.Refresh();

            widthTextEdit.EditValue = surfaceClcParam.dWidth;
            widthTextEdit.Refresh();

            heightTextEdit.EditValue = surfaceClcParam.dHeight;
            heightTextEdit.Refresh();

            // Detaching before writing stops the increment handlers from treating these writes as
            // user edits and recalculating mid-update.
            xInc.EditValueChanged -= new EventHandler(xInc_EditValueChanged);
            yInc.EditValueChanged -= new EventHandler(yInc_EditValueChanged);

            xInc.EditValue = surfaceClcParam.m_range.IncX;
            xInc.Refresh();

            yInc.EditValue = surfaceClcParam.m_range.IncY;
            yInc.Refresh();


            // Same reason for the four bound boxes: without detaching, setting XMin would fire its
            // handler while the other bounds still showed old values.
            xMin.EditValueChanged -= new EventHandler(xMinGridRange_EditValueChanged);
            xMax.EditValueChanged -= new EventHandler(xMaxGridRange_EditValueChanged);
            yMin.EditValueChanged -= new EventHandler(yMinGridRange_EditValueChanged);
            yMax.EditValueChanged -= new EventHandler(yMaxGridRange_EditValueChanged);

            xMin.EditValue = surfaceClcParam.m_range.XMin;
            xMin.Refresh();

            xMax.EditValue = surfaceClcParam.m_range.XMax;
            xMax.Refresh();

            yMin.EditValue = surfaceClcParam.m_range.YMin;
            yMin.Refresh();

            yMax.EditValue = surfaceClcParam.m_range.YMax;
            yMax.Refresh();


            // Each handler is removed once and added once per call, so repeated refreshes do not
            // pile up duplicate subscriptions.
            xMin.EditValueChanged += new EventHandler(xMinGridRange_EditValueChanged);
            xMax.EditValueChanged += new EventHandler(xMaxGridRange_EditValueChanged);
            yMin.EditValueChanged += new EventHandler(yMinGridRange_EditValueChanged);
            yMax.EditValueChanged += new EventHandler(yMaxGridRange_EditValueChanged);

            xInc.EditValueChanged += new EventHandler(xInc_EditValueChanged);
            yInc.EditValueChanged += new EventHandler(yInc_EditValueChanged);
        }

        /// <summary>
        /// 初始化内插参数
        /// </summary>
        /// <param name="workspaceRange">工程范围</param>
        public void initParameter(WorkspaceRange workspaceRange)
        {
            // A null range is ignored and the displayed values stay as they were.
            if (workspaceRange == null)
            {
                return;
            }

            // The 50 defaults apply only when surfaceClcParam is null; otherwise the increments
            // already on the form are kept.
            double dXIncValue = 50;
            double dYIncValue = 50;

            if (surfaceClcParam == null)
            {
                surfaceClcParam = new SurfaceParam();
            }
            else
            {
                dXIncValue = surfaceClcParam.m_range.IncX;
                dYIncValue = surfaceClcParam.m_range.IncY;
            }

            // The boolean result is not checked, so an invalid range or non-positive increment
            // leaves surfaceClcParam as it was, and the refresh below redisplays those old values.
            GetFitInterpolationParam(workspaceRange, dXIncValue, dYIncValue, ref surfaceClcParam);

            RefreshParamValue();
        }

        public void initParameter(GridParameter workspaceRange)
        {
            // Unlike the other overload, a null workspaceRange is not tested before its fields are
            // read.
            if (surfaceClcParam == null)
            {
                surfaceClcParam = new SurfaceParam();
            }

            double dXIncValue = 50;
            double dYIncValue = 50;

            // In model creation the form's own increments win. Otherwise the grid's own IncX and
            // IncY are used, so in either branch the 50 values are overwritten.
            if (operType == KrigingSettingOperType.ModelCreateOper)
            {
                dXIncValue = surfaceClcParam.m_range.IncX;
                dYIncValue = surfaceClcParam.m_range.IncY;
            }
            else
            {
                dXIncValue = workspaceRange.IncX;
                dYIncValue = workspaceRange.IncY;
            }

            // GridParameter bounds are copied into a WorkspaceRange so the shared snapping routine
            // can be reused. A grid whose bounds are already multiples of the chosen increment
            // comes back unchanged.
            WorkspaceRange range = new WorkspaceRange();
            range.Minx = workspaceRange.XMin;
            range.Maxx = workspaceRange.XMax;
            range.Miny = workspaceRange.YMin;
            range.Maxy = workspaceRange.YMax;

            // As in the other overload, failure is silent and the refresh redisplays the previous
            // geometry.
            GetFitInterpolationParam(range, dXIncValue, dYIncValue, ref surfaceClcParam);

            RefreshParamValue();
        }

        //获取界面选取的数据图层名称
        public string getInputCengming()
        {
            // Convert.ToString returns an empty string for a null EditValue, so callers get an
            // empty name instead of null when nothing is selected.
            return Convert.ToString(textEdit_input.EditValue);
        }

        //获取用户指定的输出图层名称
        public string getOutputCengming()
        {
            return Convert.ToString(textEdit_output.EditValue);
        }

        //获取用户是否指定输出图层名的checkbox控件值
        public bool isZhidingOutputCengming()
        {
            // This is the checkbox state only; the name itself comes from
            // getZhidingOutputCengming.
            return checkEdit_zhiding.Checked;
        }

        //获取指定输出图层
        public string getZhidingOutputCengming()
        {
            return Convert.ToString(textEdit_zhiding.EditValue);
        }

        public string getAdjustItemName()
        {
            // Reads Text, which SetSelectAdjustNodeName writes, rather than EditValue.
            return textEdit_adjust.Text;
        }

        /// <summary>
        /// 控件切换对应界面
        /// </summary>
        /// <param name="index"></param>
        public void updateTabControl(int index)
        {
            // Any out-of-range index, negative or too large, falls back to the first page. For
            // example, with three pages, index 5 selects page 0 and index 2 selects the third
            // page.
            if (index < 0 || index >= tabControl.TabPages.Count)
            {
                tabControl.SelectedTabPageIndex = 0;
            }
            else
                tabControl.SelectedTabPageIndex = index;
        }
    }
}
