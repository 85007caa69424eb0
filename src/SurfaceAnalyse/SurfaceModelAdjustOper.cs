/*
 * Corrects a surface grid against well-marker depths and saves the corrected grid to the project.
 * CreateForm must run first: it registers the per-node-type handlers and opens the shared Kriging
 * parameter form. The form's events come back into the Select/Change handlers, which route by node
 * type id. Those handlers record the reference surface node, the calibration node and that node's
 * well points in this object's fields. AdjustModelAppHandler then reads the surface file, filters
 * the well points to the grid range and any boundaries, adjusts the grid and writes the result.
 */
using System;
using System.Collections.Generic;
using TGSProjectManage;
using TGS.ModuleInterface.UI;
using TGS.Controls.Tree.NodeTag;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using SurfaceForm.Dialog;
using TGS.Controls;
using System.Drawing;
using TGS.ModuleInterface;
using TGS.DataInterface.DataModel.Entity;
using DataManager.NodeTag.Surface;
using GeostatisticalServices.Service;
using SurfaceForm.DataManager;
using GeostatisticalServices.Geometry;
using DataManager.NodeTag.Mark;
using System.IO;
using DataManager;
using DevExpress.XtraEditors;

namespace SurfaceForm.SurfaceAnalyse
{
    class SurfaceModelAdjustOper
    {
        public TGSProject Project
        {
            get;
            private set;
        }
        /// <summary>
        /// Reference surface node chosen on the form; set before the type-specific handler runs and
        /// cleared when the form reports no selection; AdjustModelAppHandler refuses to run while
        /// it is null.
        /// </summary>
        private NodeTagData CurNodeTagData = null;
        /// <summary>
        /// Calibration node chosen on the form; its TagGuid is passed on when the adjusted surface
        /// is written.
        /// </summary>
        private NodeTagData CurCaliNodeTagData = null;
        /// <summary>
        /// Well points of the calibration node, filled through ref by
        /// WellMarkItemAdjustNodePropChangeHandler and cleared when the calibration selection is
        /// reset; AdjustModelAppHandler filters a copy, so this list keeps its points between runs.
        /// </summary>
        private List<Kpoint> CurCaliSamplePoint = new List<Kpoint>();

        /// <summary>
        /// Kept across CreateForm calls, so the same form instance is reused once obtained.
        /// </summary>
        private KrigingPropSettingForm ParameterForm = null;

        #region 节点回调处理类

        //数据节点处理器管理
        //1、需要生成待校正层面数据节点和分层数据库节点
        public struct DataNodeHandler
        {
            public SelectNodeHandEvent SelectHandler;
            public ChangePropItemHandEvent ChangePropItemHandler;
        }

        //数据节点类型定义
        protected Dictionary<int, DataNodeHandler> SourceDataNodeHandler = new Dictionary<int, DataNodeHandler>();
        protected Dictionary<int, DataNodeHandler> CaliDataNodeHandler = new Dictionary<int, DataNodeHandler>();

        //节点处理器注册
        protected void RegisterNodeHandler()
        {
            DataNodeHandler cDataHandler = new DataNodeHandler();
            cDataHandler.SelectHandler += SelectSurfaceNodeHandler;
            cDataHandler.ChangePropItemHandler += SurfaceNodePropChangeHandler;
            // Only type id 52 is routed as a surface source; the same id is given to
            // SetDataNodeTypeList, so the form offers only nodes this dictionary can handle.
            SourceDataNodeHandler[52] = cDataHandler;

            //校正数据只能来自于标点分层数据节点
            DataNodeHandler wellMarkCalicataHandler = new DataNodeHandler();
            wellMarkCalicataHandler.SelectHandler += SelectWellMarkItemAdjustNodeHandler;
            wellMarkCalicataHandler.ChangePropItemHandler += WellMarkItemAdjustNodePropChangeHandler;
            // Indexer assignment replaces any earlier entry, so calling RegisterNodeHandler again
            // leaves one handler pair per key.
            CaliDataNodeHandler[34] = wellMarkCalicataHandler;

        }
        #endregion


        #region 参数界面数校正操作
        /// <summary>
        /// Must be called before the form raises events, because every handler dereferences
        /// ParameterForm; the method always returns true.
        /// </summary>
        public bool CreateForm(TGSProject project)
        {
            Project = project;

            RegisterNodeHandler();

            //获取或管理克矿反算参数窗口界面
            getSetKrigingParameter();

            return true;
        }
        //参数界面设置
        private void getSetKrigingParameter()
        {
            //参数界面显示
            KrigingPropSettingForm.CloseForm();
            if (ParameterForm == null)
                ParameterForm = KrigingPropSettingForm.GetForm();

            ParameterForm.updateTabControl(2);
            ParameterForm.project = Project;
            ParameterForm.operType = KrigingSettingOperType.ModelAdjustOper;
            //禁止克里金反算操作
            ParameterForm.SetClcControlsEnabled(false);

            // A dialog still open from an earlier click was closed above, so these are attached once.
            ParameterForm.eventUpdateAdjustModel += AdjustModelAppHandler; //校正
            ParameterForm.selectDataNodeEvent += SelectDataNodeHandler; //数据被动选择
            ParameterForm.selectAdjustNodeEvent += SelectAdjustNodeHandler;
            ParameterForm.changeDataPropItemEvent += ChangeDataPropItemHandler; //属性选择
            ParameterForm.changeAdjustPropItemEvent += ChangeAdjustDataPropItemHandler; //属性选择

            //设置节点类型
            ParameterForm.SetDataNodeTypeList(new List<int> { 52 });

            ParameterForm.Show(FrameEnvironment.UIFrame as System.Windows.Forms.Form);
        }
        protected bool SelectSurfaceNodeHandler(NodeTagData nodeTag)
        {
            List<string> propNameList = new List<string>();
            // The `as` cast relies on the node being of type 52, which SelectDataNodeHandler
            // guarantees before calling here.
            SurfaceNameTagData cSelSurfaceTag = nodeTag as SurfaceNameTagData;
            CurNodeTagData = nodeTag;

            //参数窗口
            ParameterForm.SetSelectDataNodeName(cSelSurfaceTag.Property.ShowName);

            // Only "Z" is offered, so the property list always has one entry and it is
            // preselected.
            propNameList.Add("Z");// 默认
            ParameterForm.SetSelectDataNodePropItemse(propNameList, propNameList[0]);
            return true;
        }
        protected bool SurfaceNodePropChangeHandler(string strItemName)
        {
            SurfaceNameTagData cSelSurfaceTag = CurNodeTagData as SurfaceNameTagData;
            // Reads the stored node rather than the item name, so SelectDataNodeHandler must have
            // set CurNodeTagData first.
            ParameterForm.initParameter(GetSurfaceGridParam(cSelSurfaceTag.Property));
            return true;
        }

        protected bool SelectDataNodeHandler(NodeTagData nodeTag)
        {
            if (nodeTag == null)
            {
                CurNodeTagData = null;
                return false;
            }

            int iTypeId = nodeTag.GetTypeId();
            if (!SourceDataNodeHandler.ContainsKey(iTypeId))
                return false;
            // Assigned before dispatch so the later property-change handler finds the same node in
            // CurNodeTagData.
            CurNodeTagData = nodeTag;
            return SourceDataNodeHandler[iTypeId].SelectHandler(CurNodeTagData);
        }

        protected bool ChangeDataPropItemHandler(string strItemName)
        {
            // A null node or an empty item name ends the call with false and no handler is
            // invoked.
            if (CurNodeTagData == null || string.IsNullOrEmpty(strItemName))
            {
                return false;
            }
            int iTypeId = CurNodeTagData.GetTypeId();
            if (!SourceDataNodeHandler.ContainsKey(iTypeId))
                return false;
            return SourceDataNodeHandler[iTypeId].ChangePropItemHandler(strItemName);
        }

        protected bool SelectWellMarkItemAdjustNodeHandler(NodeTagData nodeTag)
        {
            List<string> propNameList = new List<string>();
            StratigraphyNameTagData cSelSurfaceTag = nodeTag as StratigraphyNameTagData;
            //参数窗口
            ParameterForm.SetSelectAdjustNodeName(cSelSurfaceTag.Property.ShowName);

            propNameList.Add("Z");
            ParameterForm.SetAdjustNodePropNameList(propNameList, propNameList[0]);
            return true;
        }
        protected bool WellMarkItemAdjustNodePropChangeHandler(string strItemName)
        {
            // Relies on SelectAdjustNodeHandler having stored the node; the `as` cast assumes it
            // was registered under type 34.
            StratigraphyNameTagData cSelSurfaceTag = CurCaliNodeTagData as StratigraphyNameTagData;

            // Loads the marker's well points into CurCaliSamplePoint through ref; the boolean from
            // that call becomes this handler's result.
            return PublicDataInterface.getWellPointsByMarkItem(Project, cSelSurfaceTag.Property, ref CurCaliSamplePoint);
        }

        protected bool SelectAdjustNodeHandler(NodeTagData nodeTag)
        {
            if (nodeTag == null)
            {
                CurCaliNodeTagData = null;
                // Cleared together with the node so a deselected calibration layer cannot
                // contribute points to a later adjustment.
                CurCaliSamplePoint.Clear();
                return false;
            }
            int iTypeId = nodeTag.GetTypeId();
            if (!CaliDataNodeHandler.ContainsKey(iTypeId))
                return false;
            CurCaliNodeTagData = nodeTag;
            return CaliDataNodeHandler[iTypeId].SelectHandler(CurCaliNodeTagData);
        }

        protected bool ChangeAdjustDataPropItemHandler(string strItemName)
        {
            if (CurCaliNodeTagData == null || string.IsNullOrEmpty(strItemName))
            {
                return false;
            }

            int iTypeId = CurCaliNodeTagData.GetTypeId();
            if (!CaliDataNodeHandler.ContainsKey(iTypeId))
                return false;
            return CaliDataNodeHandler[iTypeId].ChangePropItemHandler(strItemName);
        }
        //从属性界面获取所有校正参数并应用
        private bool AdjustModelAppHandler(KrigingAdjustModelPara adjustParameter)
        {
            // Checks run in order: both nodes chosen, surface entity found, file on disk, points
            // inside the grid range, points inside the boundaries. Each failure shows a message
            // and returns false before anything is written.
            if (CurNodeTagData == null)
            {
                XtraMessageBox.Show("没有输入参考层面数据，无法校正", "提示");
                return false;
            }

            if (CurCaliNodeTagData == null)
            {
                XtraMessageBox.Show("没有输入校正分层数据，无法校正", "提示");
                return false;
            }

            SurfaceEntity surfaceEntity = PublicDataInterface.getSurfaceData(Project, CurNodeTagData.TagGuid);
            if (surfaceEntity == null)
            {
                XtraMessageBox.Show("没有获取到层面数据！", "提示");
                return false;
            }
            // Plain string concatenation, so the project path and the entity's FilePath are joined
            // without an added separator.
            string strSurfacePath = Project.getProjectPath() + surfaceEntity.FilePath;
            if (!File.Exists(strSurfacePath))
            {
                XtraMessageBox.Show("没有获取到层面数据！", "提示");
                return false;
            }

            Kpoint[,] gridDatasZ = null;
            KrigingAlgoPara cKriParameter = new KrigingAlgoPara(); //获取参考层的栅格数据和参考范围数据
            // Fills the grid values and the algorithm parameters through ref from the surface
            // file.
            LayerDataWriteRead.readGridDatas(strSurfacePath, ref gridDatasZ, ref cKriParameter);

            // Copies the file's grid range and contour settings, so the adjusted grid keeps the
            // extent of the source surface.
            adjustParameter.m_gridPara = cKriParameter.m_range;
            adjustParameter.m_contourPara = cKriParameter.m_contourParameter;

            //获取校正点列表并筛选
            List<Kpoint> krigingControlPoints = new List<Kpoint>();
            // Copied so the range and boundary filters below remove points only from this local
            // list.
            krigingControlPoints.AddRange(CurCaliSamplePoint);
            PublicDataInterface.screeningPointsInGridRange(ref krigingControlPoints, cKriParameter.m_range);

            if (krigingControlPoints.Count == 0)
            {
                XtraMessageBox.Show("当前范围内没有有效的井点数据！", "提示");
                return false;
            }

            // 筛选边界内数据
            if (adjustParameter.bOnlyDataInBounder || adjustParameter.m_adjustAreaList != null)
            {
                FilterSourceDataByBounder(ref krigingControlPoints, adjustParameter.m_adjustAreaList);
            }

            if (krigingControlPoints.Count == 0)
            {
                XtraMessageBox.Show("当前边界内没有有效的井点数据！", "提示");
                return false;
            }

            //表面校正
            if (!AdjustSurfaceData(adjustParameter, krigingControlPoints, ref gridDatasZ))
            {
                XtraMessageBox.Show("层面校正操作失败！", "提示");
                return false;
            }

            //添加到工程树
            LayerDataWriteRead.writeGridAdjustDatas(Project, gridDatasZ, adjustParameter, getNewSurfaceShowName(), CurCaliNodeTagData.TagGuid);

            return true;
        }
        private GridParameter GetSurfaceGridParam(SurfaceProperty prop)
        {
            if (prop == null)
                return null;

            GridParameter gridPara = new GridParameter();
            PublicDataInterface.GetSurfaceFactRange(prop, ref gridPara);

            return gridPara;
        }
        #endregion


        #region 待校正层校正数据处理
        //建立参与层面校正的井点集合
        public static bool AdjustSurfaceData(KrigingAdjustModelPara adjustParameter, List<Kpoint> wellPoints,
            ref Kpoint[,] gridDatas)
        {
            // Null grid, null parameters or no well points return false before any adjustment is
            // attempted.
            if (gridDatas == null || adjustParameter == null || wellPoints == null
                || wellPoints.Count == 0)
                return false;

            SurfaceGrid curSurfaceGrid = null;

            // Builds the adjusted SurfaceGrid through ref; a false result stops here without
            // converting anything.
            if (!GenerateModelAdjustHelp.CreateModelAdjuatDatas(ref gridDatas, ref adjustParameter, wellPoints, ref curSurfaceGrid))
            {
                return false;
            }

            //调整后的矩阵
            ConvertSurfaceGridToKpointList(ref gridDatas, curSurfaceGrid, ref adjustParameter);

            return true;
        }

        protected static bool ConvertSurfaceGridToKpointList(ref Kpoint[,] gridDatas, SurfaceGrid surfaceGrid,
            ref KrigingAdjustModelPara adjustParameter)
        {
            if (surfaceGrid == null)
                return false;

            // One polygon per entry of the adjustment area dictionary, each built from that
            // entry's line list.
            List<PointF[]> boundaryList = new List<PointF[]>();

            if (adjustParameter.m_adjustAreaList != null)
            {
                foreach (var item in adjustParameter.m_adjustAreaList)
                {
                    PointF[] pts = null;
                    PublicDataInterface.ConvertDataToPointList(item.Value, ref pts);
                    boundaryList.Add(pts);
                }
            }


            if (gridDatas == null)
            {
                // Allocated as [ColumnCount, RowCount], the same column-then-row order the loop
                // below uses.
                gridDatas = new Kpoint[surfaceGrid.ColumnCount, surfaceGrid.RowCount];
            }

            PointF pt = new PointF(0, 0);
            // Start at the opposite extremes so the first valid W replaces both. For valid W
            // values 1200, 1350 and 1100, StarValue ends at 1100 and EndValue at 1350. If no cell
            // is valid, they stay Double.MaxValue and Double.MinValue.
            double minValue = Double.MaxValue;
            double maxValue = Double.MinValue;
            for (int i = 0; i < surfaceGrid.ColumnCount; i++)
            {
                for (int j = 0; j < surfaceGrid.RowCount; j++)
                {
                    pt.X = (float)surfaceGrid[i, j].X;
                    pt.Y = (float)surfaceGrid[i, j].Y;
                    gridDatas[i, j].X = surfaceGrid[i, j].X;
                    gridDatas[i, j].Y = surfaceGrid[i, j].Y;
                    gridDatas[i, j].W = surfaceGrid[i, j].W;
                    gridDatas[i, j].Z = surfaceGrid[i, j].Z;
                    //如果在边界范围外，无效化
                    if (LayerDataParse.IsInvalid_ZValue(surfaceGrid[i, j].W))
                    {
                        gridDatas[i, j].W = Double.NaN;
                        gridDatas[i, j].Z = Double.NaN;
                        continue;
                    }

                    // Cells outside every boundary polygon are also set to NaN, so only cells
                    // inside a boundary set the contour range.
                    if (!PublicDataInterface.BIsPointInPolygonArea(pt, boundaryList))
                    {
                        gridDatas[i, j].W = Double.NaN;
                        gridDatas[i, j].Z = Double.NaN;
                        continue;
                    }
                    //统计当前栅格中的值
                    minValue = minValue > surfaceGrid[i, j].W ? surfaceGrid[i, j].W : minValue;
                    maxValue = maxValue < surfaceGrid[i, j].W ? surfaceGrid[i, j].W : maxValue;

                }
            }
            adjustParameter.m_contourPara.StarValue = minValue;
            adjustParameter.m_contourPara.EndValue = maxValue;

            return true;
        }
        //bounderMap：边界数据，wellPoints处理后的井点列表
        public static bool FilterSourceDataByBounder(ref List<Kpoint> wellPoints, Dictionary<string, List<LineEntity>> bounderMap)
        {
            // Returns false and leaves the list unchanged when there are no points or no
            // boundaries.
            if (wellPoints == null || wellPoints.Count == 0 || bounderMap == null || bounderMap.Count == 0)
            {
                return false;
            }

            List<PointF[]> boundaryList = new List<PointF[]>();
            foreach (var item in bounderMap)
            {
                PointF[] pts = null;
                PublicDataInterface.ConvertDataToPointList(item.Value, ref pts);
                boundaryList.Add(pts);
            }

            PointF pt = new PointF(0, 0);
            int count = wellPoints.Count;
            int i = 0;
            // Removes points in place without advancing the index after a removal. For A inside, B
            // outside and C inside: A is kept and i becomes 1; B is removed and count becomes 2;
            // C, now at index 1, is kept and the loop ends.
            while (i < count)
            {
                pt.X = (float)wellPoints[i].X;
                pt.Y = (float)wellPoints[i].Y;
                //如果在边界范围外，则剔除
                if (!PublicDataInterface.BIsPointInPolygonArea(pt, boundaryList))
                {
                    wellPoints.RemoveAt(i);
                    count -= 1;
                    continue;
                }
                i++;
            }
            return true;
        }

        #endregion


        #region mark用户UI选择及校正数据处理

        /// <summary>
        /// Name priority: the specified output name when that option is on and the name is not
        /// empty, then the output name, then input name plus adjust item name plus "校正".
        /// </summary>
        private string getNewSurfaceShowName()
        {
            string strShowName = string.Empty;
            if (ParameterForm.isZhidingOutputCengming())
            {
                strShowName = ParameterForm.getZhidingOutputCengming();
                if (!string.IsNullOrEmpty(strShowName))
                    return strShowName;
            }

            strShowName = ParameterForm.getOutputCengming();
            if (!string.IsNullOrEmpty(strShowName))
                return strShowName;

            // For input name "A" and adjust item name "B", the result is "AB校正".
            strShowName = ParameterForm.getInputCengming() + ParameterForm.getAdjustItemName() + "校正";
            return strShowName;
        }

        #endregion
   }

}
