/*
 * Handles the events of the kriging settings dialog. Text edits, arrow-key steps and the
 * expand/shrink buttons keep the shared surfaceClcParam grid in step: its range bounds, cell
 * increments, cell counts, width and height. Selection buttons open the OpenWellDataCheckUI picker
 * and pass the chosen node's tag to the form's delegates. A boundary polygon and the inside-only
 * flag are written into both m_parameter and m_modelAdjustPara, and either object is created on
 * demand. Apply reads the controls into m_parameter for model creation or into m_modelAdjustPara
 * otherwise, validates them and hands the result to eventUpdatelayerData or
 * eventUpdateAdjustModel; OK runs Apply first unless an earlier Apply succeeded, then closes the
 * form.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using TGSProjectManage;
using SurfaceForm.DataManager;

using TGS.Controls;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.PropertyManager;
using DevExpress.XtraTreeList.Nodes;
using TGS.Controls.Tree.NodeTag;
namespace SurfaceForm.Dialog
{
    public partial class KrigingPropSettingForm : XtraForm
    {
        #region kriging插值网格用参数

        /// <summary>
        /// X间隔控件值变化事件
        /// </summary>
        private void xInc_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is processed while the editor still holds focus; a null sender skips this
            // check and forces the current value to be handled.
            if (sender != null && xInc.ContainsFocus) return;
            double dxInc=0;
            // Text that is not a number, or a step of zero or less, is refused and the stored IncX
            // is shown again.
            if (!double.TryParse(xInc.EditValue.ToString(), out dxInc) || dxInc<=0)
            {
                // The handler is detached while the old value is written back, so that write does
                // not re-enter this method.
                xInc.EditValueChanged -= xInc_EditValueChanged;//移除事件
                xInc.EditValue = surfaceClcParam.m_range.IncX;
                xInc.Refresh();
                xInc.EditValueChanged += xInc_EditValueChanged;//添加事件
                return;
            }

            // An unchanged step returns early, so the grid is not rebuilt for nothing.
            if (dxInc == surfaceClcParam.m_range.IncX)
            {
                return;
            }
            surfaceClcParam.m_range.IncX = dxInc;

            // surfaceClcParam is passed by ref so RefreshInterpolationParam can update or replace
            // it before RefreshParamValue runs.
            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }
        /// <summary>
        /// Y间隔控件值变化事件
        /// </summary>
        private void yInc_EditValueChanged(object sender, EventArgs e)
        {
            // Same focus rule as the X step: no processing while yInc holds focus, and a null
            // sender forces it.
            if (sender != null && yInc.ContainsFocus) return;
            double dInc = 0;
            // A non-numeric or non-positive Y step is refused and the stored IncY is restored with
            // the handler detached.
            if (!double.TryParse(yInc.EditValue.ToString(), out dInc) || dInc <= 0)
            {
                yInc.EditValueChanged -= yInc_EditValueChanged;//移除事件
                yInc.EditValue = surfaceClcParam.m_range.IncY;
                yInc.Refresh();
                yInc.EditValueChanged += yInc_EditValueChanged;//添加事件
                return;
            }
            if (dInc == surfaceClcParam.m_range.IncY)
            {
                return;
            }

            // A new Y step is stored, then the grid is refreshed through the same two calls as the
            // X step.
            surfaceClcParam.m_range.IncY = dInc;

            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }

        /// <summary>
        /// 最小X值变化响应的事件
        /// </summary>
        private void xMinGridRange_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is processed while xMin holds focus; a null sender bypasses this.
            if (sender != null && xMin.ContainsFocus) return;
            double dxMin = 0;
            //输入的不数值，或者不是范围之内的数值则维持原先数值
            if ( !double.TryParse(xMin.EditValue.ToString(), out dxMin)|| dxMin >= surfaceClcParam.m_range.XMax)
            {
                // The handler is detached so writing back the stored XMin does not re-enter this
                // method.
                xMin.EditValueChanged -= xMinGridRange_EditValueChanged;//移除事件
                xMin.EditValue = surfaceClcParam.m_range.XMin;
                xMin.Refresh();
                xMin.EditValueChanged += xMinGridRange_EditValueChanged;//添加事件
               return;
            }

            // An unchanged XMin returns early.
            if (dxMin == surfaceClcParam.m_range.XMin)
            {
 
                return;
            }

            // Moving XMin keeps IncX and uXGridNum and slides XMax along with it; e.g. XMin 100,
            // IncX 10, uXGridNum 20 gives XMax 300.
            surfaceClcParam.m_range.XMin = dxMin;
            surfaceClcParam.m_range.XMax = dxMin + surfaceClcParam.m_range.IncX * surfaceClcParam.uXGridNum;

            // The xMax handler is detached so showing the derived XMax does not run its validation
            // and grid refresh.
            xMax.EditValueChanged -= xMaxGridRange_EditValueChanged;//移除事件
            xMax.EditValue = surfaceClcParam.m_range.XMax;
            xMax.Refresh();
            xMax.EditValueChanged += xMaxGridRange_EditValueChanged;//添加事件
        }
        /// <summary>
        /// 最小X值按下向下按键的事件
        /// </summary>
        private void xMin_KeyDown(object sender, EventArgs e)
        {
            
            // Adds one cell on the left: XMin 100, XMax 300, IncX 10, 20 cells become XMin 90, 21
            // cells, width 210.
            surfaceClcParam.m_range.XMin -= surfaceClcParam.m_range.IncX;
            // XMin is stored before the editor is set, so if xMinGridRange_EditValueChanged runs
            // it finds an equal value and returns.
            xMin.EditValue = surfaceClcParam.m_range.XMin;

            surfaceClcParam.uXGridNum += 1;
            surfaceClcParam.dWidth = surfaceClcParam.m_range.XMax - surfaceClcParam.m_range.XMin;

            RefreshParamValue();
        }
        /// <summary>
        /// 最小X值按下向上按键的事件
        /// </summary>
        private void xMin_KeyUp(object sender, EventArgs e)
        {
            // Drops one cell from the left only if XMin stays below XMax; e.g. XMin 290, IncX 10,
            // XMax 300 gives 300, which is refused.
            double dxMin = surfaceClcParam.m_range.XMin + surfaceClcParam.m_range.IncX;
            if (dxMin >= surfaceClcParam.m_range.XMax)
            {
                return;
            }
            else
            {
                // The model is updated before the editor, so the change handler sees no
                // difference.
                surfaceClcParam.m_range.XMin = dxMin;
                xMin.EditValue = dxMin;

                surfaceClcParam.uXGridNum -= 1;
                surfaceClcParam.dWidth = surfaceClcParam.m_range.XMax - surfaceClcParam.m_range.XMin;

                RefreshParamValue();
            }
        }
        /// <summary>
        /// 最大X值变化响应的事件
        /// </summary>
        private void xMaxGridRange_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is processed while xMax holds focus; a null sender bypasses this.
            if (sender != null && xMax.ContainsFocus) return;
            double dxMax = 0;
            //输入的不数值，或者不是范围之内的数值则维持原先数值
            if ( !double.TryParse(xMax.EditValue.ToString(), out dxMax) || dxMax <= surfaceClcParam.m_range.XMin)
            {
                // A non-numeric XMax, or one not above XMin, is refused and the stored value is
                // shown with the handler detached.
                xMax.EditValueChanged -= xMaxGridRange_EditValueChanged;//移除事件
                xMax.EditValue = surfaceClcParam.m_range.XMax;
                xMax.EditValueChanged += xMaxGridRange_EditValueChanged;//添加事件
                xMax.Refresh();
                return;
            }

            if (dxMax == surfaceClcParam.m_range.XMax)
            {
                return;
            }
            // Unlike XMin, a new XMax does not shift the other bound; the grid is recomputed from
            // the new extent instead.
            surfaceClcParam.m_range.XMax = dxMax;

            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }
        /// <summary>
        /// 最大X值按下向下按键的事件
        /// </summary>
        private void xMax_KeyDown(object sender, EventArgs e)
        {
            // Drops one cell from the right only if XMax stays above XMin; otherwise nothing
            // changes.
            double dxMax = surfaceClcParam.m_range.XMax - surfaceClcParam.m_range.IncX;

            if (dxMax <= surfaceClcParam.m_range.XMin)
            {
                return;
            }
            else
            {
                // The model is set before the editor so the change handler finds an equal value.
                surfaceClcParam.m_range.XMax = dxMax;
                xMax.EditValue = dxMax;

                surfaceClcParam.uXGridNum -= 1;
                surfaceClcParam.dWidth = surfaceClcParam.m_range.XMax - surfaceClcParam.m_range.XMin;

                RefreshParamValue();
            }

        }
        /// <summary>
        /// 最大X值按下向上按键的事件
        /// </summary>
        private void xMax_KeyUp(object sender, EventArgs e)
        {
            // Adds one cell on the right with no upper limit, then recomputes the cell count and
            // width directly without RefreshInterpolationParam.
            surfaceClcParam.m_range.XMax += surfaceClcParam.m_range.IncX;
            xMax.EditValue =surfaceClcParam.m_range.XMax;

            surfaceClcParam.uXGridNum += 1;
            surfaceClcParam.dWidth = surfaceClcParam.m_range.XMax - surfaceClcParam.m_range.XMin;

            RefreshParamValue();
        }

        /// <summary>
        /// 最小Y值变化响应的事件
        /// </summary>
        private void yMinGridRange_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is processed while yMin holds focus; a null sender bypasses this.
            if (sender != null && yMin.ContainsFocus) return;
            double dyMin = 0;
            // A non-numeric YMin, or one not below YMax, is refused and the stored value is
            // restored.
            if ( !double.TryParse(yMin.EditValue.ToString(),out dyMin) || dyMin >= surfaceClcParam.m_range.YMax)
            {
                yMin.EditValueChanged -= yMinGridRange_EditValueChanged;//移除事件
                yMin.EditValue = surfaceClcParam.m_range.YMin;
                yMin.EditValueChanged += yMinGridRange_EditValueChanged;//添加事件
                yMin.Refresh();
                return;
            }

            // An unchanged YMin returns early.
            if (dyMin== surfaceClcParam.m_range.YMin)
            {
                return;
            }
            // As with XMin, YMax moves with YMin so IncY and uYGridNum stay the same; e.g. YMin
            // 50, IncY 5, 40 cells gives YMax 250.
            surfaceClcParam.m_range.YMin = dyMin;
            surfaceClcParam.m_range.YMax = dyMin + surfaceClcParam.m_range.IncY * surfaceClcParam.uYGridNum;

            // The yMax handler is detached so the derived value does not trigger its validation
            // and refresh.
            yMax.EditValueChanged -= yMaxGridRange_EditValueChanged;//移除事件
            yMax.EditValue = surfaceClcParam.m_range.YMax;
            yMax.Refresh();
            yMax.EditValueChanged += yMaxGridRange_EditValueChanged;//添加事件
        }

        /// <summary>
        /// 最小Y值按下向下按键的事件
        /// </summary>
        private void yMin_KeyDown(object sender, EventArgs e)
        {
            // Adds one cell below: YMin moves down by IncY, the cell count grows by one and
            // dHeight is recomputed.
            surfaceClcParam.m_range.YMin -= surfaceClcParam.m_range.IncY;
            yMin.EditValue = surfaceClcParam.m_range.YMin;

            surfaceClcParam.uYGridNum += 1;
            surfaceClcParam.dHeight = surfaceClcParam.m_range.YMax - surfaceClcParam.m_range.YMin;

            RefreshParamValue();

        }
        /// <summary>
        /// 最小Y值按下向上按键的事件
        /// </summary>
        private void yMin_KeyUp(object sender, EventArgs e)
        {
            // Removes a cell from the bottom only if YMin stays below YMax.
            double dyMin = surfaceClcParam.m_range.YMin + surfaceClcParam.m_range.IncY;
            if (dyMin >= surfaceClcParam.m_range.YMax)
            {
                return;
            }
            else
            {
                // The model is stored before the editor so the change handler finds no difference.
                surfaceClcParam.m_range.YMin = dyMin;
                yMin.EditValue = dyMin;

                surfaceClcParam.uYGridNum -= 1;
                surfaceClcParam.dHeight = surfaceClcParam.m_range.YMax - surfaceClcParam.m_range.YMin;

                RefreshParamValue();
            }
        }
        /// <summary>
        /// 最大Y值变化响应的事件
        /// </summary>
        private void yMaxGridRange_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is processed while yMax holds focus; a null sender bypasses this.
            if (sender != null && yMax.ContainsFocus) return;
            double dyMax = 0;
            //输入的不数值，或者不是范围之内的数值则维持原先数值
            if (!double.TryParse(yMax.EditValue.ToString(), out dyMax) || dyMax <= surfaceClcParam.m_range.YMin)
            {
                yMax.EditValueChanged -= yMaxGridRange_EditValueChanged;//移除事件
                yMax.EditValue = surfaceClcParam.m_range.YMax;
                yMax.EditValueChanged += yMaxGridRange_EditValueChanged;//添加事件
                yMax.Refresh();
                return;
            }

            if (dyMax == surfaceClcParam.m_range.YMax)
            {
                return;
            }
            // A new YMax leaves YMin in place and the grid is recomputed from the new extent.
            surfaceClcParam.m_range.YMax = dyMax;

            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }
        /// <summary>
        /// 最大Y值按下向下按键的事件
        /// </summary>
        private void yMax_KeyDown(object sender, EventArgs e)
        {
            // Removes a cell from the top only if YMax stays above YMin.
            double dyMax = surfaceClcParam.m_range.YMax - surfaceClcParam.m_range.IncY;
            if (dyMax <= surfaceClcParam.m_range.YMin)
            {
                return;
            }
            else
            {
                surfaceClcParam.m_range.YMax = dyMax;
                yMax.EditValue = dyMax;

                surfaceClcParam.uYGridNum -= 1;
                surfaceClcParam.dHeight = surfaceClcParam.m_range.YMax - surfaceClcParam.m_range.YMin;

                RefreshParamValue();
            }

        }
        /// <summary>
        /// 最大Y值按下向上按键的事件
        /// </summary>
        private void yMax_KeyUp(object sender, EventArgs e)
        {
            // Adds one cell on top with no limit, updating the cell count and dHeight directly.
            surfaceClcParam.m_range.YMax += surfaceClcParam.m_range.IncY;
            yMax.EditValue = surfaceClcParam.m_range.YMax;

            surfaceClcParam.uYGridNum += 1;
            surfaceClcParam.dHeight = surfaceClcParam.m_range.YMax - surfaceClcParam.m_range.YMin;

            RefreshParamValue();
        }
        /// <summary>
        /// 选择输入按钮
        /// </summary>
        private void inputBtn_Click(object sender, EventArgs e)
        {
            // The picker is limited to the types in sourceDataTypeList; a null result, or a result
            // that is not a TreeListNode, means nothing was chosen.
            TreeListNode node = EventHelper.Instance.Invoke((int)CustomEventType.OpenWellDataCheckUI, sourceDataTypeList.ToArray()) as TreeListNode;
            if (node == null) return;
            if (selectDataNodeEvent != null)
            {
                // The node's tag is passed on only if it is a NodeTagData; any other tag reaches
                // the delegate as null.
                selectDataNodeEvent(node.Tag as NodeTagData);
            }
        }
        /// <summary>
        /// 按下DELETE清空选择数据集
        /// </summary>
        private void textEdit_input_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 46 is the Delete key.
            if (e.KeyValue == 46)
            {
                textEdit_input.Text = "";
                PropItemComboBoxEdit.Properties.Items.Clear();
                PropItemComboBoxEdit.Text = "";
                if (selectDataNodeEvent != null)
                {
                    // Passing null tells the subscriber that the source data set was cleared.
                    selectDataNodeEvent(null);
                }
            }
        }
        #endregion

        #region kriging调整模型用参数
        /// <summary>
        /// 输入按钮
        /// </summary>
        private void btn_inputAdjust_Click(object sender, EventArgs e)
        {
            // Only point-shape adjustment nodes can be picked here.
            int[] Type=new int[]{(int)TreeNodeTagType.TreeNodeType_ADJUST_POINTSHAPE};
            TreeListNode node = EventHelper.Instance.Invoke((int)CustomEventType.OpenWellDataCheckUI, Type) as TreeListNode;

            if (node == null) return;

            if (selectAdjustNodeEvent != null)
            {
                selectAdjustNodeEvent(node.Tag as NodeTagData);
            }
        }
        /// <summary>
        /// 选择边界多边形
        /// </summary>
        private void bndBtn_Click(object sender, EventArgs e)
        {
            // Only polygon nodes can be picked as the boundary.
            int[] Type = new int[] { (int)TreeNodeTagType.TreeNodeType_POLYGON };
            TreeListNode node = EventHelper.Instance.Invoke((int)CustomEventType.OpenWellDataCheckUI, Type) as TreeListNode;
            if (node == null) return;

            string strGuid = node.GetTagGuid();

            var property = PublicDataInterface.GetPropertyInfo(project).GetProperty(TGS.ModuleInterface.PropertyManager.PropertyType.Type_Polygon_Property, strGuid) as PolygonProperty;
            // A GUID with no polygon property is ignored, so no boundary is stored.
            if (property == null)
            {
                return;
            }
            List<LineEntity> boundlst = new List<LineEntity>();
            boundlst = PublicDataInterface.getPolygonData(project, strGuid);

            if (m_parameter == null)
            {
                m_parameter = new KrigingAlgoPara();
            }
            if (m_parameter.m_adjustAreaList == null)
            {
                m_parameter.m_adjustAreaList = new Dictionary<string, List<LineEntity>>();
            }
            // Each dictionary is emptied first, so only one boundary polygon, keyed by its GUID,
            // is held at a time.
            m_parameter.m_adjustAreaList.Clear();
            m_parameter.m_adjustAreaList[strGuid] = boundlst;

            if  (m_modelAdjustPara == null)
            {
                m_modelAdjustPara = new KrigingAdjustModelPara();
            }
            if (m_modelAdjustPara.m_adjustAreaList == null)
            {
                m_modelAdjustPara.m_adjustAreaList = new Dictionary<string, List<LineEntity>>();
            }
            m_modelAdjustPara.m_adjustAreaList.Clear();
            // Both parameter objects hold the same boundary list under the same key, so model
            // creation and adjustment use one boundary.
            m_modelAdjustPara.m_adjustAreaList[strGuid] = boundlst;

            textEdit3.Text = property.ShowName;
            // The inside-only option is enabled only once a boundary has been chosen.
            OnlyUseInBounderCheckEdit.Enabled =true;
        }
        //仅用多边形内数据
        private void OnlyUseInBounderCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_parameter == null)
            {
                m_parameter = new KrigingAlgoPara();
            }
            // The flag is written to both parameter objects, so either operation type sees it.
            m_parameter.bOnlyDataInBounder = OnlyUseInBounderCheckEdit.Checked;

            if (m_modelAdjustPara == null)
            {
                m_modelAdjustPara = new KrigingAdjustModelPara();
            }
            m_modelAdjustPara.bOnlyDataInBounder = OnlyUseInBounderCheckEdit.Checked;
        }
        /// <summary>
        /// 提取数据对应的最大值和最小值
        /// </summary>
        private void obtainDataMaxMin_Click(object sender, EventArgs e)
        {
            // The picker is limited to rangeDataTypeList; the chosen tag goes to
            // selectRangeNodeEvent.
            TreeListNode node = EventHelper.Instance.Invoke((int)CustomEventType.OpenWellDataCheckUI, rangeDataTypeList.ToArray()) as TreeListNode;
            if (node == null)
            {
                return;
            }
            else
            {
                if (selectRangeNodeEvent != null)
                {
                    selectRangeNodeEvent(node.Tag as NodeTagData);
                }
            }
        }
        /// <summary>
        /// 为true时范围参数和文件名参数可用
        /// </summary>
        private void checkEdit_zhiding_CheckedChanged(object sender, EventArgs e)
        {
            // The specified-value box and the output path controls exclude each other: checking
            // enables the first and disables the others.
            textEdit_zhiding.Enabled = checkEdit_zhiding.Checked;
            textEdit_output.Enabled = !checkEdit_zhiding.Checked;
            outPutBtn.Enabled = !checkEdit_zhiding.Checked;

            if (!checkEdit_zhiding.Checked)
            {
                //为false时清空指定框
                textEdit_zhiding.Text = "";
            }

        }

        private void textEdit3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // 清空选择区域
            if (e.KeyValue == 46)
            {
                // Unchecking raises OnlyUseInBounderCheckEdit_CheckedChanged, which sets
                // bOnlyDataInBounder to false in both parameter objects before the box is
                // disabled.
                OnlyUseInBounderCheckEdit.Checked = false;
                OnlyUseInBounderCheckEdit.Enabled = false;
                textEdit3.Text = "";
                // The boundary dictionaries are emptied, not removed, and only if they exist.
                if (m_parameter != null && m_parameter.m_adjustAreaList != null)
                {
                    m_parameter.m_adjustAreaList.Clear();
                }
                if (m_modelAdjustPara != null && m_modelAdjustPara.m_adjustAreaList != null)
                {
                    m_modelAdjustPara.m_adjustAreaList.Clear();
                }
            }

        }
        /// <summary>
        /// 按下DELETE清空选择数据集
        /// </summary>
        private void textEdit_adjust_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete (key value 46) clears the adjustment data set and its property list.
            if (e.KeyValue == 46)
            {
                combox_adjustModelProp.Properties.Items.Clear();
                combox_adjustModelProp.Text = "";
                textEdit_adjust.Text = "";

                if (selectAdjustNodeEvent != null)
                {
                    // Passing null tells the subscriber the adjustment data set was removed.
                    selectAdjustNodeEvent(null);
                }
            }
        }
        #endregion
        /// <summary>
        /// 更新网格范围和属性
        /// </summary>
        public bool RefreshCreatGridParam()
        {
            // The grid is checked first; an invalid one stops here before m_parameter is touched.
            if (!CheckSurfaceClcParam())
            {
                XtraMessageBox.Show("插值网格范围参数非法", "提示");
                return false;
            }

            if (m_parameter == null)
            {
                m_parameter = new KrigingAlgoPara();
            }
            // Fields are written as they are read, so a later parse failure leaves m_parameter
            // partly updated: range, types and an empty model parameter.
            m_parameter.m_range = surfaceClcParam.m_range;

            // The enum values come straight from the combo index, so the item order must match the
            // KrigingType and KrigingModelType order.
            m_parameter.m_krigingType = (KrigingType)combox_KType.SelectedIndex;
            m_parameter.m_krigingModelType = (KrigingModelType)combox_KMType.SelectedIndex;

            m_parameter.m_krigingModelParameter = new KrigingModelParameter();
            double dTemp = 0;
            // Convert.ToString turns a null value into an empty string, which fails TryParse and
            // is reported like text that is not a number.
            if (!double.TryParse(Convert.ToString(totalSill.EditValue), out dTemp))
            {
                XtraMessageBox.Show("基台值数据非法","提示");
                return false;
            }
            // The sill box feeds C1, the nugget C0 and the range box Range.
            m_parameter.m_krigingModelParameter.C1 =dTemp;
            if (!double.TryParse(Convert.ToString(nugget.EditValue), out dTemp))
            {
                XtraMessageBox.Show("块金数据非法", "提示");
                return false;
            }
            m_parameter.m_krigingModelParameter.C0 = dTemp;
            if (!double.TryParse(Convert.ToString(range.EditValue), out dTemp))
            {
                XtraMessageBox.Show("变程数据非法", "提示");
                return false;
            }
            m_parameter.m_krigingModelParameter.Range = dTemp;
            return true;
            

        }
        //当用户对于选择对话框进行确认操作时，才把参数设置到插值中,关闭对话框
        private bool setContourGridPara()
        {
            // False is returned when validation fails or no subscriber is attached; otherwise the
            // subscriber's result decides.
            if (!RefreshCreatGridParam() || eventUpdatelayerData == null)
            {
                return false;
            }
            return eventUpdatelayerData(m_parameter);
        }

        public bool RefreshAdjustGridParam()
        {

            if (m_modelAdjustPara == null)
            {
                m_modelAdjustPara = new KrigingAdjustModelPara();
            }

            // The adjustment path does not call CheckSurfaceClcParam; it takes the current range
            // as it is.
            m_modelAdjustPara.m_gridPara = surfaceClcParam.m_range;

            // As in the model-creation path, combo indexes are cast straight to enums, so item
            // order must match the enum order.
            m_modelAdjustPara.m_krigingType = (KrigingType)combox_KType.SelectedIndex;
            m_modelAdjustPara.m_input = Convert.ToString(textEdit_adjust.EditValue);
            m_modelAdjustPara.m_property = combox_adjustModelProp.Text;
            m_modelAdjustPara.m_adjustArea = (AdjustArea)radioGroup_adjustArea.SelectedIndex;
            m_modelAdjustPara.m_clacFunc = (CalcFunc)comboBoxEdit_calcFunc.SelectedIndex;
            // Index 0, 1 or 2 chooses the inverse, squared or quadrupled distance weight; any
            // other index, including no selection, falls back to inverse distance.
            switch (comboBoxEdit_quanzhong.SelectedIndex)
            {
                case 0:
                    m_modelAdjustPara.m_dataPointWeight = DataPointWeight.Inverse_Distance;
                    break;
                case 1:
                    m_modelAdjustPara.m_dataPointWeight = DataPointWeight.Inverse_Distance_Squared;
                    break;
                case 2:
                    m_modelAdjustPara.m_dataPointWeight = DataPointWeight.Inverse_Distance_Quadraupled;
                    break;
                default:
                    m_modelAdjustPara.m_dataPointWeight = DataPointWeight.Inverse_Distance;
                    break;
            }
            m_modelAdjustPara.b_isEffectRadius = checkEdit_isEffectRadius.Checked;
            // A box never filled (null) is radius 0; typed text that is no number is refused like
            // the other fields.
            double dRadius = 0;
            // A non-null value that converts to an empty string also fails TryParse and is
            // refused.
            if (textedit_effectRadius.EditValue != null && !double.TryParse(Convert.ToString(textedit_effectRadius.EditValue), out dRadius))
            {
                XtraMessageBox.Show("影响半径数据非法", "提示");
                return false;
            }
            m_modelAdjustPara.m_effectRadius = dRadius;
            return true;
        }

        private bool setAdjustmodel()
        {
            // False is returned when the adjustment fields are invalid or no subscriber is
            // attached.
            if (!RefreshAdjustGridParam() || eventUpdateAdjustModel == null)
            {
                return false;
            }
            return eventUpdateAdjustModel(m_modelAdjustPara);
        }
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Apply runs here only if no Apply has succeeded yet.
            if (!bAppOperSeted)
            {
                // The form closes whether or not this Apply succeeds; only a successful Apply sets
                // DialogResult to OK.
                btnApply_Click(sender, e);
            }

            this.Close();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            bool bRet = true;
            // ModelCreateOper builds the interpolation parameters; any other operation type builds
            // the adjustment model.
            if (operType == KrigingSettingOperType.ModelCreateOper)
            {
                bRet=setContourGridPara();
            }
            else
            {
                bRet= setAdjustmodel();
            }
            if (!bRet)
            { return; }
            // The flag is set only on success, so OK does not apply again after a successful
            // Apply; on a modal form, setting DialogResult also closes it.
            bAppOperSeted = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
        /// <summary>
        /// 等比例扩大事件
        /// </summary>
        private void Expand_Click(object sender, EventArgs e)
        {
            // With no grid parameters there is nothing to widen.
            if(surfaceClcParam==null)
            {
                return;
            }

            // Grows the range by one cell on every side: X 100..300 with IncX 10 becomes 90..310;
            // cell counts and sizes are left to RefreshInterpolationParam.
            surfaceClcParam.m_range.XMin -= surfaceClcParam.m_range.IncX;
            surfaceClcParam.m_range.XMax += surfaceClcParam.m_range.IncX;
            surfaceClcParam.m_range.YMin -= surfaceClcParam.m_range.IncY;
            surfaceClcParam.m_range.YMax += surfaceClcParam.m_range.IncY;

            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }
        /// <summary>
        /// 等比例缩小事件
        /// </summary>
        private void Shrink_Click(object sender, EventArgs e)
        {
            if (surfaceClcParam == null)
            {
                return;
            }

            // The reverse of Expand: each bound moves inward by one step, e.g. X 100..300 with
            // IncX 10 becomes 110..290.
            surfaceClcParam.m_range.XMin += surfaceClcParam.m_range.IncX;
            surfaceClcParam.m_range.XMax -= surfaceClcParam.m_range.IncX;
            surfaceClcParam.m_range.YMin += surfaceClcParam.m_range.IncY;
            surfaceClcParam.m_range.YMax -= surfaceClcParam.m_range.IncY;

            RefreshInterpolationParam(ref surfaceClcParam);
            RefreshParamValue();
        }

        /// <summary>
        /// 选择源数据属性值委托
        /// </summary>
        private void PropItemComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (changeDataPropItemEvent != null)
            {
                // The selected property name is trimmed before it is passed on.
                changeDataPropItemEvent(PropItemComboBoxEdit.Text.Trim());
            }
        }
        /// <summary>
        /// 调整属性值委托
        /// </summary>
        private void combox_adjustModelProp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (changeAdjustPropItemEvent != null)
            {
                // The adjustment property name is trimmed before it is passed on.
                changeAdjustPropItemEvent(combox_adjustModelProp.Text.Trim());
            }
        }
        #region 公共函数
        /// <summary>
        /// 设置文本输入框掩码
        /// </summary>
        /// <param name="textEdit">文本编辑框</param>
        /// <param name="strRegEx">正则表达式</param>
        protected void SetTextEditRegEx(ref TextEdit textEdit, string strRegEx)
        {
            // A null editor or an empty pattern leaves the existing mask unchanged.
            if (textEdit == null || string.IsNullOrEmpty(strRegEx))
            {
                return;
            }
            // The mask type is set before the pattern, so the pattern is read as a regular
            // expression.
            textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEdit.Properties.Mask.EditMask = strRegEx;
        }
        /// <summary>
        /// 检查插值网格参数
        /// </summary>
        /// <returns></returns>
        protected bool CheckSurfaceClcParam()
        {
            if (surfaceClcParam == null)
            {
                return false;
            }
            // Both axes need at least one cell, and both extents must be positive.
            if (surfaceClcParam.uXGridNum < 1 || surfaceClcParam.uYGridNum < 1)
            {
                return false;
            }
            if (surfaceClcParam.dHeight <= 0 || surfaceClcParam.dWidth <= 0)
            {
                return false;
            }
            return true;
        }
        #endregion
       

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, that is, on explicit
            // disposal rather than finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed last, whatever the flag.
            base.Dispose(disposing);
        }
    }
}
