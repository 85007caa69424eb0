/*
 * Drives the kriging surface-model dialog. CreateForm stores the project, fills three type-id
 * dispatch tables and opens the parameter form with its events bound to this class. When the form
 * selects a tree node, the node is routed by its type id to an interpolation-data,
 * calibration-data or range handler. Interpolation and calibration selections are remembered, and
 * the later property-change events load their sample points into the two point lists. When the
 * form asks for a grid, CreateGridAppHandler filters those points, kriges a grid, can calibrate it
 * against the calibration points, and writes it as a new surface layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeostatisticalServices.Geometry;

using TGSProjectManage;
using TGS.Controls.Tree.NodeTag;
using TGS.GeoBaseData;

using DataManager.NodeTag.Mark;
using DataManager.NodeTag;
using DataManager.NodeTag.PointData;
using DataManager.NodeTag.Point;
using DataManager.NodeTag.Line;
using DataManager.NodeTag.Surface;

using SurfaceForm.DataManager;
using SurfaceForm.Dialog;

using DevExpress.XtraEditors;

namespace SurfaceForm.SurfaceAnalyse
{
    /// <summary>
    /// Holds no state of its own beyond the project, the two selected nodes and their cached sample
    /// points. Every handler reads or writes these fields, so the form's events must arrive in
    /// order: a node is selected before its property item changes, and both come before a grid
    /// request.
    /// </summary>
    class SurfaceModelCreateOper
    {
        /// <summary>
        /// Pairs the two callbacks used for one node type: one updates the form when the node is
        /// selected, the other loads sample points when a property item is chosen.
        /// </summary>
        public struct DataNodeHandler
        {
            public SelectNodeHandEvent SelectHandler;

            public ChangePropItemHandEvent ChangePropItemHandler;
        }

        /// <summary>
        /// 项目
        /// </summary>
        public TGSProject Project
        {
            // Set by CreateForm before any handler runs. Every data lookup passes it to
            // PublicDataInterface.
            get;
            private set;
        }

        #region  节点处理函数
        /// <summary>
        /// 数据节点
        /// </summary>
        private NodeTagData CurInterNodeTagData = null;

        /// <summary>
        /// 校正数据节点
        /// </summary>
        private NodeTagData CurCaliNodeTagData;

        /// <summary>
        /// 采样点
        /// </summary>
        private List<Kpoint> CurInterSamplePoint = new List<Kpoint>();

        /// <summary>
        /// Calibration sample points, loaded by WellMarkItemAdjustNodePropChangeHandler and copied,
        /// not changed, by CreateGridAppHandler.
        /// </summary>
        private List<Kpoint> CurCaliSamplePoint = new List<Kpoint>();

        /// <summary>
        /// 参数界面
        /// </summary>
        private KrigingPropSettingForm ParameterForm = null;

        /// <summary>
        /// 数据节点处理函数
        /// </summary>
        protected Dictionary<int, DataNodeHandler> InterDataNodeHandler = new Dictionary<int, DataNodeHandler>();

        /// <summary>
        /// 选择范围节点
        /// </summary>
        protected Dictionary<int, SelectNodeHandEvent> RangeNodeHandler = new Dictionary<int, SelectNodeHandEvent>();

        /// <summary>
        /// 校正节点类型处理
        /// </summary>
        protected Dictionary<int, DataNodeHandler> CaliDataNodeHandler = new Dictionary<int, DataNodeHandler>();

        #endregion

        /// <summary>
        /// 注册节点处理函数
        /// </summary>
        protected void RegisterNodeHandler()
        {
            // Each struct starts with null delegate fields, so += here simply stores the single
            // handler.
            DataNodeHandler stMarkNodeHand = new DataNodeHandler();
            stMarkNodeHand.SelectHandler += new SelectNodeHandEvent(SelectWellMarkItemNodeHandler);
            stMarkNodeHand.ChangePropItemHandler += new ChangePropItemHandEvent(WellMarkItemPropChangeHandler);

            DataNodeHandler stPoint = new DataNodeHandler();
            stPoint.SelectHandler += new SelectNodeHandEvent(SelectPointDataAttrNodeHandler);
            stPoint.ChangePropItemHandler += new ChangePropItemHandEvent(PointDataAttrPropChangeHandler);

            DataNodeHandler stPointDis = new DataNodeHandler();
            stPointDis.SelectHandler += new SelectNodeHandEvent(SelectPointDataDisNodeHandler);
            stPointDis.ChangePropItemHandler += new ChangePropItemHandEvent(PointDataDisPropChangeHandler);
        

            // Keys are SurfaceDataType values cast to int, matched later against
            // NodeTagData.GetTypeId(). Indexer assignment overwrites an existing key, so a
            // repeated CreateForm call replaces entries instead of throwing as Dictionary.Add
            // would.
            InterDataNodeHandler[(int)SurfaceDataType.StratigraphyName] = stMarkNodeHand;
            InterDataNodeHandler[(int)SurfaceDataType.PointDataAttr] = stPoint;
            InterDataNodeHandler[(int)SurfaceDataType.PointData] = stPointDis;


            DataNodeHandler stMarkNodeCaliHand = new DataNodeHandler();
            stMarkNodeCaliHand.SelectHandler += new SelectNodeHandEvent(SelectWellMarkItemAdjustNodeHandler);
            stMarkNodeCaliHand.ChangePropItemHandler += new ChangePropItemHandEvent(WellMarkItemAdjustNodePropChangeHandler);

            // Only stratigraphy nodes are accepted as calibration data. Any other type id makes
            // the dispatchers return false.
            CaliDataNodeHandler[(int)SurfaceDataType.StratigraphyName] = stMarkNodeCaliHand;


            // Range handlers only compute a bounding box for the form, so they need no
            // property-change callback and are stored as bare delegates.
            RangeNodeHandler[(int)SurfaceDataType.Polygon] = new SelectNodeHandEvent(SelectRangePolygonNodeHanlder);

            RangeNodeHandler[(int)SurfaceDataType.StratigraphyName] = new SelectNodeHandEvent(SelectRangeWellMarkItemNodeHandler);

            RangeNodeHandler[(int)SurfaceDataType.SurfaceName] = new SelectNodeHandEvent(SelectRangeSurfaceNodeHandler);

            RangeNodeHandler[(int)SurfaceDataType.PointData] = new SelectNodeHandEvent(SelectRangePointDisNodeHandler);
        }

        /// <summary>
        /// 主控制台
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public bool CreateForm(TGSProject project)
        {
            // The project must be set before the dialog opens, because every handler that loads
            // data reads it.
            this.Project = project;

            // Registration runs before the dialog is shown, so the dispatch tables are full before
            // the first form event.
            RegisterNodeHandler();

            getSetKrigingParameter();

            return true; 
        }

        /// <summary>
        /// A dialog still open from an earlier click is closed first, so the handlers below are
        /// attached to a fresh dialog only once.
        /// </summary>
        private void getSetKrigingParameter()
        {
            KrigingPropSettingForm.CloseForm();
            if(ParameterForm == null)
                ParameterForm = KrigingPropSettingForm.GetForm();

            ParameterForm.updateTabControl(0);
            ParameterForm.project = this.Project;
            ParameterForm.operType = KrigingSettingOperType.ModelCreateOper;
            ParameterForm.SetClcControlsEnabled(true);
            ParameterForm.selectDataNodeEvent += new SelectNodeHandEvent(SelectDataNodeHandler);
            ParameterForm.changeDataPropItemEvent += new ChangePropItemHandEvent(ChangeDataPropItemHandler);
            ParameterForm.eventUpdatelayerData += new updateLayerData(CreateGridAppHandler);
            ParameterForm.selectRangeNodeEvent += new SelectNodeHandEvent(SelectRangeNodeHandler);

            ParameterForm.selectAdjustNodeEvent += new SelectNodeHandEvent(SelectAdjustNodeHandler);
            ParameterForm.changeAdjustPropItemEvent += new ChangePropItemHandEvent(ChangeAdjustPropItemHandler);
           
            ParameterForm.SetDataNodeTypeList(new List<int> {(int)SurfaceDataType.StratigraphyName, (int)SurfaceDataType.PointData });
            ParameterForm.SetRangeNodeTypeList(new List<int> { (int)SurfaceDataType.Polygon, (int)SurfaceDataType.SurfaceName, (int)SurfaceDataType.StratigraphyName, (int)SurfaceDataType.PointData});

            // The form is shown non-modally with the application frame as owner, so CreateForm
            // returns before any modelling happens.
            ParameterForm.Show(TGS.ModuleInterface.UI.FrameEnvironment.UIFrame);
        }

        /// <summary>
        /// 创建格网数据
        /// </summary>
        /// <param name="krigingParameter"></param>
        /// <returns></returns>
        private bool CreateGridAppHandler(KrigingAlgoPara krigingParameter)
        {
            if (CurInterNodeTagData == null)
            {
                XtraMessageBox.Show("未选择数据节点，不能创建模型", "提示");
                return false;
            }

            // Works on a copy, so the range and boundary filters leave CurInterSamplePoint intact
            // for the next grid request with different parameters.
            List<Kpoint> samplePoint = new List<Kpoint>();

            samplePoint.AddRange(CurInterSamplePoint);

            // Passed by ref, so the call can trim or replace the copy. Points outside the grid
            // range chosen in the form are removed.
            PublicDataInterface.screeningPointsInGridRange(ref samplePoint, krigingParameter.m_range);

            if (samplePoint.Count == 0)
            {
                XtraMessageBox.Show("当前范围内没有有效的插值井点数据，创建模型失败!", "提示");
                return false;
            }

            //计算闭合多边形内的井点数据
            if (krigingParameter.bOnlyDataInBounder && krigingParameter.m_adjustAreaList != null)
            {
                    // The boundary filter applies only when the form asks for it and supplies
                    // polygons. A null area list skips it even if the flag is set.
                    SurfaceModelAdjustOper.FilterSourceDataByBounder(ref samplePoint, krigingParameter.m_adjustAreaList);
            }

            if (samplePoint.Count == 0)
            {
                XtraMessageBox.Show("当前边界内没有有效的井点数据，创建模型失败!", "提示");
                return false;
            }

            // Contour parameters are derived from the filtered points, so they match the data that
            // is actually gridded.
            krigingParameter.m_contourParameter = PublicDataInterface.generateContourParameters(samplePoint);
      
            Kpoint[,] allKpoints = null;
            // allKpoints starts null and is filled by the helper. krigingParameter is passed by
            // ref because the helper can adjust it before it is written.
            bool hr = GenerateGridDataHelp.CreateGridDatas(ref allKpoints, ref krigingParameter, samplePoint);

            if (!hr)
            {
                XtraMessageBox.Show("创建模型操作失败！", "提示");
                return false;
            }
            // With no calibration node selected, the raw kriged grid is written under the data
            // node's guid and the request succeeds.
            if (CurCaliNodeTagData == null)//只创建不校正
            {
                LayerDataWriteRead.writeGridDatas(Project, ref allKpoints, ref krigingParameter, GetNewSurfaceShowName(), CurInterNodeTagData.TagGuid);
                return true;
            }
            else
            {
                //创建并校正
                ParameterForm.RefreshAdjustGridParam();
                ParameterForm.m_modelAdjustPara.m_contourPara = krigingParameter.m_contourParameter;
                ParameterForm.m_modelAdjustPara.m_gridPara = krigingParameter.m_range;
                KrigingAdjustModelPara modelPara = ParameterForm.m_modelAdjustPara;
                //***原始数据
                List<Kpoint> CurAdjustSamplePoint = new List<Kpoint>();
                // Copied for the same reason as the interpolation points: the filters below must
                // not change the cached calibration list.
                CurAdjustSamplePoint.AddRange(CurCaliSamplePoint);

                //过滤数据
                PublicDataInterface.screeningPointsInGridRange(ref CurAdjustSamplePoint, krigingParameter.m_range);
                if (CurAdjustSamplePoint.Count == 0)
                {
                    XtraMessageBox.Show("当前范围内没有有效的井点数据，校正数据失败！", "提示");
                    // If calibration cannot run, the uncalibrated grid is still saved, but false
                    // is returned so the caller knows calibration failed.
                    LayerDataWriteRead.writeGridDatas(Project, ref allKpoints, ref krigingParameter, GetNewSurfaceShowName(), CurInterNodeTagData.TagGuid);
                    return false;
                }

                //计算闭合多边形内的井点数据
                if (modelPara.bOnlyDataInBounder && modelPara.m_adjustAreaList != null)
                {
                    // Uses the calibration parameters' own boundary flag and polygons, which can
                    // differ from those used for the interpolation points.
                    SurfaceModelAdjustOper.FilterSourceDataByBounder(ref CurAdjustSamplePoint, modelPara.m_adjustAreaList);
                }

                if (CurAdjustSamplePoint.Count == 0)
                {
                    XtraMessageBox.Show("当前边界内没有有效的井点数据，校正数据失败！", "提示");
                    LayerDataWriteRead.writeGridDatas(Project, ref allKpoints, ref krigingParameter, GetNewSurfaceShowName(), CurInterNodeTagData.TagGuid);
                    return false;
                }

                // Changes allKpoints in place by ref. On failure the grid is still written, in
                // whatever state the call left it.
                if (!SurfaceModelAdjustOper.AdjustSurfaceData(modelPara, CurAdjustSamplePoint, ref allKpoints))
                {
                    XtraMessageBox.Show("层面校正操作失败！", "提示");
                    LayerDataWriteRead.writeGridDatas(Project, ref allKpoints, ref krigingParameter, GetNewSurfaceShowName(), CurInterNodeTagData.TagGuid);
                    return false;
                }

                // The calibrated contour parameters replace the earlier ones, so the saved layer's
                // contour settings match the adjusted grid.
                krigingParameter.m_contourParameter = modelPara.m_contourPara;
                LayerDataWriteRead.writeGridDatas(Project, ref allKpoints, ref krigingParameter, GetNewSurfaceShowName(), CurInterNodeTagData.TagGuid);

                return true;
            }
 
        }
        /// <summary>
        /// 地层对象地理信息的设置
        /// </summary>
        /// <param name="nodeTag"></param>
        /// <returns></returns>
        protected bool SelectWellMarkItemNodeHandler(NodeTagData nodeTag)
        {
            // Stratigraphy marks are offered a single fixed item "Z", preselected as the first
            // list entry.
            List<string> nameList = new List<string>();

            StratigraphyNameTagData tag = nodeTag as StratigraphyNameTagData;

            ParameterForm.SetSelectDataNodeName(tag.Property.ShowName);

            nameList.Add("Z");

            ParameterForm.SetSelectDataNodePropItemse(nameList, nameList[0]);

            return true;
        }

        /// <summary>
        /// Reads the stored node, not an argument. SelectDataNodeHandler must have stored a
        /// stratigraphy node first, or the 'as' cast yields null.
        /// </summary>
        protected bool WellMarkItemPropChangeHandler(string strItemName)
        {

            StratigraphyNameTagData nodeTagData = CurInterNodeTagData as StratigraphyNameTagData;

            // Replaces CurInterSamplePoint through ref with the well points of the selected mark.
            // Its result is returned, unlike the other data loaders, which always report true.
            return  PublicDataInterface.getWellPointsByMarkItem(Project,nodeTagData.Property,ref CurInterSamplePoint);
        }

        protected bool SelectPointDataAttrNodeHandler(NodeTagData nodeTag)
        {
            List<string> nameList = new List<string>();

            // Reads the stored node. The dispatcher sets CurInterNodeTagData to nodeTag just
            // before this call, so both refer to the same object.
            PointDataAttribTagData tag = CurInterNodeTagData as PointDataAttribTagData;

            ParameterForm.SetSelectDataNodeName(tag.Property.ShowName);

            // Point-attribute nodes offer their own display name as the only property item.
            nameList.Add(tag.Property.ShowName);

            ParameterForm.SetSelectDataNodePropItemse(nameList, nameList[0]);
            return true;
        }
        protected bool PointDataAttrPropChangeHandler(string strItemName)
        {
            PointDataAttribTagData nodeTagData = CurInterNodeTagData as PointDataAttribTagData;

            // The loader's result is ignored and true is always returned, so the form treats the
            // point-attribute load as successful.
            PublicDataInterface.getPointsByDisDataAttrib(Project, nodeTagData.Property, ref CurInterSamplePoint);
            return true;
        }

        protected bool SelectPointDataDisNodeHandler(NodeTagData nodeTag)
        {
            List<string> nameList = new List<string>();

            // Point-data nodes, like stratigraphy marks, offer the single fixed item "Z".
            PointDataTagData tag = nodeTag as PointDataTagData;

            ParameterForm.SetSelectDataNodeName(tag.Property.ShowName);

            nameList.Add("Z");

            ParameterForm.SetSelectDataNodePropItemse(nameList, nameList[0]);

            return true;
        }

        protected bool PointDataDisPropChangeHandler(string strItemName)
        {
            PointDataTagData nodeTagData = CurInterNodeTagData as PointDataTagData;

            // Replaces CurInterSamplePoint with the points of the selected point data set. The
            // loader's result is not checked.
            PublicDataInterface.getPointsByPointDisData(Project, nodeTagData.Property, ref CurInterSamplePoint);
            return true;
        }
        /// <summary>
        /// 创建层面的节点回调接口函数
        /// </summary>
        /// <param name="nodeTag"></param>
        /// <returns></returns>
        protected bool SelectDataNodeHandler(NodeTagData nodeTag)
        {
            // A null selection clears the node and its cached points, so a later grid request
            // stops at the "no data node" check.
            if (nodeTag == null)
            {  
                CurInterNodeTagData = null;
                CurInterSamplePoint.Clear();
                return false;
            }
            //节点数据发生变化，更新内存
            CurInterNodeTagData = nodeTag;

            int typeID = CurInterNodeTagData.GetTypeId();

            if (!InterDataNodeHandler.ContainsKey(typeID))
            {
                return false;
            }

            return InterDataNodeHandler[typeID].SelectHandler(CurInterNodeTagData);
        }

        /// <summary>
        /// 属性发生变化的回调接口函
        /// </summary>
        /// <param name="strItemName"></param>
        /// <returns></returns>
        protected bool ChangeDataPropItemHandler(string strItemName)
        {
            // An empty item name is rejected before dispatch, so loaders never run until the form
            // reports a real property item.
            if (CurInterNodeTagData == null || string.IsNullOrEmpty(strItemName))
            {
                return false;
            }

            int typeID = CurInterNodeTagData.GetTypeId();

            if (!InterDataNodeHandler.ContainsKey(typeID))
            {
                return false;
            }

            return InterDataNodeHandler[typeID].ChangePropItemHandler(strItemName);
        }

        protected bool SelectRangePolygonNodeHanlder(NodeTagData nodeTag)
        {
            // Assumes the registered type id always comes with a PolygonTagData tag. Any other
            // type gives null here.
            PolygonTagData tag = nodeTag as PolygonTagData;

            List<TGS.DataInterface.DataModel.Entity.LineEntity> lineEntitys =
           PublicDataInterface.getPolygonData(Project, tag.Property.Guid);

            WorkspaceRange workRange = new WorkspaceRange();
            // Builds the bounding box from the vertices. Each coordinate is cast to double before
            // Min/Max, and an empty vertex list makes Min throw InvalidOperationException.
            // Example: vertices (1,5), (4,2), (3,8) give x 1..4 and y 2..8.
            workRange.Minx = lineEntitys.Select(s => s.X).ToList().Select(s => ((double)s)).Min();
            workRange.Maxx = lineEntitys.Select(s => s.X).ToList().Select(s => ((double)s)).Max();
            workRange.Miny = lineEntitys.Select(s => s.Y).ToList().Select(s => ((double)s)).Min();
            workRange.Maxy = lineEntitys.Select(s => s.Y).ToList().Select(s => ((double)s)).Max();

            ParameterForm.initParameter(workRange);

            return true;
        }

        protected bool SelectRangeWellMarkItemNodeHandler(NodeTagData nodeTag)
        {
            StratigraphyNameTagData tag = nodeTag as StratigraphyNameTagData;

            // The range of a stratigraphy node is the extent of its well points, computed by
            // GetMarkItemRange.
            ParameterForm.initParameter( GetMarkItemRange(tag.Property) );

            return true;
        }

        protected bool SelectRangeSurfaceNodeHandler(NodeTagData nodeTag)
        {
            SurfaceNameTagData tag = nodeTag as SurfaceNameTagData;

            // Uses the bounds stored in the surface property. A null property passes a null range
            // to the form.
            ParameterForm.initParameter(GetSurfaceRange(tag.Property));

            return true;
        }

        protected bool SelectRangePointDisNodeHandler(NodeTagData nodeTag)
        {
            PointDataTagData tag = nodeTag as PointDataTagData;

            // Loads the point cloud by the node's guid, not through the typed tag, and then builds
            // its bounding box as the polygon handler does.
            List<TGS.DataInterface.DataModel.Entity.PointEntity> pointEntitys =
           PublicDataInterface.GetPointCloudData(Project, nodeTag.TagGuid);

            WorkspaceRange workRange = new WorkspaceRange();
            workRange.Minx = pointEntitys.Select(s => s.X).ToList().Select(s => ((double)s)).Min();
            workRange.Maxx = pointEntitys.Select(s => s.X).ToList().Select(s => ((double)s)).Max();
            workRange.Miny = pointEntitys.Select(s => s.Y).ToList().Select(s => ((double)s)).Min();
            workRange.Maxy = pointEntitys.Select(s => s.Y).ToList().Select(s => ((double)s)).Max();

            ParameterForm.initParameter(workRange);

            return true;
        }

        /// <summary>
        /// 范围发生变化的回调接口函数
        /// </summary>
        /// <param name="nodeTag"></param>
        /// <returns></returns>
        protected bool SelectRangeNodeHandler(NodeTagData nodeTag)
        {
            // Unlike the data selection, a null range node changes no state here and only returns
            // false.
            if (nodeTag == null)
            {
                return false;
            }

            int typeID = nodeTag.GetTypeId();

            if (!RangeNodeHandler.ContainsKey(typeID))
            {
                return false;
            }

            return RangeNodeHandler[typeID](nodeTag);
        }



        /// <summary>
        /// 选择井点数据发生变化
        /// </summary>
        /// <param name="nodeTag"></param>
        /// <returns></returns>
        protected bool SelectWellMarkItemAdjustNodeHandler(NodeTagData nodeTag)
        {
            List<string> nameList = new List<string>();

            // The calibration selection shows the mark name in the calibration section of the
            // form, with the fixed item "Z".
            StratigraphyNameTagData tag = nodeTag as StratigraphyNameTagData;

            ParameterForm.SetSelectAdjustNodeName(tag.Property.ShowName);

            nameList.Add("Z");

            ParameterForm.SetAdjustNodePropNameList(nameList, nameList[0]);

            return true;
        }

        protected bool WellMarkItemAdjustNodePropChangeHandler(string strItemName)
        {
            // Reads CurCaliNodeTagData, which SelectAdjustNodeHandler stores before this can run.
            StratigraphyNameTagData nodeTagData = CurCaliNodeTagData as StratigraphyNameTagData;

            // Fills CurCaliSamplePoint by ref. The loader's result is ignored and true is
            // returned.
            PublicDataInterface.getWellPointsByMarkItem(Project,nodeTagData.Property,ref CurCaliSamplePoint);

            return true;
        }

        /// <summary>
        /// 选择校正数据的节点
        /// </summary>
        /// <param name="nodeTag"></param>
        /// <returns></returns>
        protected bool SelectAdjustNodeHandler(NodeTagData nodeTag)
        {
            // Clearing the calibration node makes CreateGridAppHandler take the create-only path
            // on the next request.
            if (nodeTag == null)
            {
                CurCaliNodeTagData = null;
                CurCaliSamplePoint.Clear();
                return false;
            }
            //节点数据发生变化，更新内存
            CurCaliNodeTagData = nodeTag;

            int typeID = CurCaliNodeTagData.GetTypeId();

            if (!CaliDataNodeHandler.ContainsKey(typeID))
            {
                return false;
            }

            return CaliDataNodeHandler[typeID].SelectHandler(CurCaliNodeTagData);
        }

        /// <summary>
        /// 数据字段名发生变化
        /// </summary>
        /// <param name="strItemName"></param>
        /// <returns></returns>
        protected bool ChangeAdjustPropItemHandler(string strItemName)
        {
            // Same guard as the data path: needs a stored calibration node and a non-empty item
            // name.
            if (CurCaliNodeTagData == null || String.IsNullOrEmpty(strItemName))
            {
                return false;
            }

            int typeID = CurCaliNodeTagData.GetTypeId();

            if (!CaliDataNodeHandler.ContainsKey(typeID))
            {
                return false;
            }

            return CaliDataNodeHandler[typeID].ChangePropItemHandler(strItemName);
        }


        /// <summary>
        /// 层面范围
        /// </summary>
        /// <param name="prop"></param>
        /// <returns></returns>
        private WorkspaceRange GetSurfaceRange(TGS.ModuleInterface.PropertyManager.Property.SurfaceProperty prop)
        {
            if (prop == null)
            {
                return null;
            }

            // Copies the surface property's stored extent straight into the range without reading
            // any grid data.
            WorkspaceRange rang = new WorkspaceRange();
            rang.Minx = prop.XMin;
            rang.Miny = prop.YMin;
            rang.Maxx = prop.XMax;
            rang.Maxy = prop.YMax;
            return rang;
        }

        /// <summary>
        /// 井点范围
        /// </summary>
        /// <param name="prop"></param>
        /// <returns></returns>
        private WorkspaceRange GetMarkItemRange(TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty prop)
        {
            List<Kpoint> samplePoint = new List<Kpoint>();
            // Loads the well points into a local list, so computing a range never changes the
            // cached sample points.
            PublicDataInterface.getWellPointsByMarkItem(Project, prop, ref samplePoint);

            return PublicDataInterface.getCurrentSamplingPointRange(samplePoint);
        }

        /// <summary>
        /// 修改之后，保存的图层名
        /// </summary>
        /// <returns></returns>
        private string GetNewSurfaceShowName()
        {   
            // Picks the layer name in priority order: the designated name when that option is on
            // and non-empty, then the output name, then the input name with the calibration item
            // name and the suffix "校正" added.
            string outputCengming = "井深等值线";

            if (ParameterForm.isZhidingOutputCengming())
            {
                outputCengming = ParameterForm.getZhidingOutputCengming() ;

                if(!String.IsNullOrEmpty(outputCengming ))
                    return outputCengming;
            }

            outputCengming = ParameterForm.getOutputCengming();
            if (!string.IsNullOrEmpty(outputCengming))
                return outputCengming;

            // Example: output name empty, input "A", calibration item "B" gives "AB校正". With no
            // calibration item the result is just "A".
            outputCengming = ParameterForm.getInputCengming();
            string adjustCengming = ParameterForm.getAdjustItemName();
            if (!string.IsNullOrEmpty(adjustCengming))
            {
                outputCengming += adjustCengming + "校正";
            }

            return outputCengming; 
        }
    }
}
