/*
 * Connects the surface window's ribbon and tree to a rendering pane. Layer, well, well-link
 * section, mark and point-cloud data are packed into protobuf messages and sent through
 * skiaPane.RaiseEvent with numeric event IDs, and replies come back as byte arrays that are merged
 * into protobuf types. Showing a layer pulls a surface's property, cached style and grid geometry
 * from the project, fills in a fitted contour range when the style has no step, and adds the layer
 * under its GUID, which hideLayerData also uses to remove it. A section reload first clears the
 * pane's copy, which unchecks the wells the pane reports, then re-checks the shown wells and loads
 * fresh data. Contour editing reads the pane's current settings, lets the user change them in
 * dialogs, recomputes lines from the grid file and sends them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Google.Protobuf;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

using TGS.Surface;
using TGS.DataInterface.DataModel;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.PropertyManager;
using TGS.GeoBaseData;
using TGS.Rendering;
using TGS.Utility;
using TGS.Controls.Tree.NodeTag;
using TGS.ModuleInterface.Window;
using TGS.ModuleInterface.PropertyManager.Property;
using GeostatisticalServices.Service;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Contour;
using TGS.BaseData;
using TGS.BasePB;
using System.Drawing;

namespace SurfaceForm
{
    using global::SurfaceForm.DataManager;
    using global::SurfaceForm.ElementPropertyCache;
    using global::SurfaceForm.Dialog;
    using global::SurfaceForm.Dialog.UserDefinePanelControl;
    using Line = GeostatisticalServices.Contour.Line;

    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        #region 工具栏按钮
        //成图相关
        private void UpdateRibbonButtonState()
        {
            bool bUpdate = false;
            // Asks the pane whether a layer is currently loaded. The reply in args.ResultData then
            // enables or disables all of the surface-drawing, colour-bar and contour buttons below
            // together.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (false == skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_GET_CUR_HAVE_LAYERDATA_ID, args))
            {
                bUpdate = false;
            }
            bUpdate = args.ResultData.ToBool();

            //表层绘制菜单
            this.barButtonItemConstruct.Enabled = bUpdate;
            this.btnChangeContour.Enabled = bUpdate;
            this.btnDeleteContour.Enabled = bUpdate;
            this.barButtonItemPara.Enabled = bUpdate;
            this.barButtonItemColor.Enabled = bUpdate;
            this.barButtonItemLabel.Enabled = bUpdate;
            this.barSubItemFillType.Enabled = bUpdate;
            this.btnExportPointData.Enabled = bUpdate;
            this.btnAddNodePoint.Enabled = bUpdate;
            this.btnNodePtProperty.Enabled = bUpdate;
            this.btnSaveTrend.Enabled = bUpdate;
            this.btnAutoSmooth.Enabled = bUpdate;
            this.btnPartSmooth.Enabled = bUpdate;
            this.btnAddControlLine.Enabled = bUpdate;
            this.btnControlProp.Enabled = bUpdate;

            this.btn_ShowClrBar.Enabled = bUpdate;
            this.btnClrBarPropertt.Enabled = bUpdate;

            this.btn_contourLineData.Enabled = bUpdate;
            this.btn_contourLineProp.Enabled = bUpdate;

        }

        /// <summary>
        /// 获取全场所有井
        /// </summary>
        /// <returns></returns>
        private WellLocationDataList getAllWellsInSurface()
        {
            // Returns null both when the pane rejects the request and when it reports no wells, so
            // a non-null result holds at least one well location.
            TGS.InteropEventArgs returnArgs = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.FUNC_GET_ALL_WELLS_IN_GRIDS_ID, returnArgs))
            {
                return null;
            }
            WellLocationDataList locationList = new WellLocationDataList();
            locationList.MergeFrom(returnArgs.ResultData.DataArray);
            if (locationList.Datas.Count < 1)
            {
                return null;
            }

            return locationList;
        }


        private bool RemoveWellByWellCode(string strWellCode)
        {
            // Empty codes are refused before any event is raised. Otherwise the result is whatever
            // success flag the pane returns for removing that well code.
            if (string.IsNullOrEmpty(strWellCode))
            {
                return false;
            }
            return skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_REMOVE_WELL_BY_WELLCODE, new TGS.InteropEventArgs(strWellCode));
        }

        /// <summary>
        /// 显示成图层数据
        /// </summary>
        /// <param name="strGuid"></param>
        /// <returns></returns>
        private bool showLayerData(string strGuid)
        {
            // Builds a LevelData message for one surface and asks the pane to add it as a layer.
            // Returns false when the GUID is empty, when the surface property or surface entity
            // cannot be found, or when the pane rejects the event.
            if (string.IsNullOrEmpty(strGuid)) return false;

            SurfaceProperty prop = PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.PROPERTYTYPE_SURFACE) as SurfaceProperty;
            if (null == prop) return false;


            RectMeshData gridData = new RectMeshData();


            // The cached style for this window and GUID supplies the contour step and value range.
            // The cast expects the cached object for the layer-data file type to be a LevelStyle.
            BaseElementProperty baseStyleProp = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, strGuid, (int)FileTypeConst.FILETYPE_LAYERDATA);
            LevelStyle style = (LevelStyle)baseStyleProp.objProp;


            // A zero step means no range has been set yet, so a fitted minimum, maximum and step
            // are derived from the surface's own value range and written into the style. A
            // non-zero step keeps the values already in the style.
            if (0.0f == style.fStep)
            {
                double dStep = 0.0f;
                var dMin = prop.MinValue;
                var dMax = prop.MaxValue;
                DataManager.PublicDataInterface.GetFitContourLineParam(ref dMin, ref dMax, ref dStep);
                style.fStep = (float)dStep;
                style.fMinValue = (float)dMin;
                style.fMaxValue = (float)dMax;
            }

            SurfaceProperty nodeSurfaceProperty = PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.PROPERTYTYPE_SURFACE) as SurfaceProperty;
            if (null == nodeSurfaceProperty) return false;
            string strTemplateName = "";
            // The colour bar is built from the property's colour template spread over the style's
            // minimum and maximum. The template name is sent along with the colour bar.
            TGS.Rendering.ColorBarData ColorBarData = getColorBarDataByTemplate(ref nodeSurfaceProperty, ref strTemplateName, style.fMinValue, style.fMaxValue);
            gridData.ColorBarData = ColorBarData;
            gridData.StrColorTemplate = strTemplateName;

            gridData.Interval = style.fStep;


            gridData.MinValue = style.fMinValue;
            gridData.MaxValue = style.fMaxValue;


            SurfaceEntity entity = DataManager.PublicDataInterface.getSurfaceData(project, strGuid);
            if (null == entity) return false;
            // The grid file path is the project path with the entity's stored path appended by
            // plain string concatenation.
            gridData.FilePath = project.getProjectPath() + entity.FilePath;

            GridParameter gridPara = new GridParameter();
            // Grid extent, cell sizes and counts come from the surface's actual range. Columns map
            // to the X mesh size and rows to the Y mesh size.
            DataManager.PublicDataInterface.GetSurfaceFactRange(prop, ref gridPara);
            gridData.GridRange = new WorkspaceRange();
            gridData.GridRange.Minx = gridPara.XMin;
            gridData.GridRange.Maxx = gridPara.XMax;
            gridData.GridRange.Miny = gridPara.YMin;
            gridData.GridRange.Maxy = gridPara.YMax;
            gridData.XCellStep = gridPara.IncX;
            gridData.YCellStep = gridPara.IncY;
            gridData.XMeshSize = (uint)gridPara.ColumnCount;
            gridData.YMeshSize = (uint)gridPara.RowCount;
            gridData.GridName = strGuid; //网格数据的名字和ID一一对应

            // The level is named with the same GUID as the grid. hideLayerData later passes this
            // GUID to the pane to remove the layer.
            LevelData args = new LevelData();
            args.GridData = gridData;
            args.LevelName = strGuid;
            //发送事件
            return sendEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_ADD_NEW_LAYER_ID, new TGS.InteropEventArgs(args.ToByteArray()));
        }

        /// <summary>
        /// 关闭成图层
        /// </summary>
        /// <param name="strGuid"></param>
        /// <returns></returns>
        private bool hideLayerData(string strGuid)
        {
            if (string.IsNullOrEmpty(strGuid)) return false;

            // A layer is removed only while the GUID still resolves to a surface entity in the
            // project. The pane is then asked to drop the layer carrying that GUID.
            SurfaceEntity surEntity = DataManager.PublicDataInterface.getSurfaceData(project, strGuid);
            if (null == surEntity) return false;


            TGS.InteropEventArgs args = new TGS.InteropEventArgs(strGuid);
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_REMOVE_LAYER_ID, args))
                return false;

            return true;
        }

        /// <summary>
        /// 刷新成图色版控钮的状态
        /// </summary>
        /// <returns></returns>
        protected bool RefreshColorBarBut()
        {
            bool bHave = false;
            // Mirrors the pane's have-layer state onto the check item in the first link of the
            // third group on the colour-bar ribbon page, then repaints the ribbon. This method
            // returns true on every path.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (false == skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_GET_CUR_HAVE_LAYERDATA_ID, args))
            {
                bHave = false;
            }
            bHave = args.ResultData.ToBool();

            if (bHave)
            {
                ((DevExpress.XtraBars.BarCheckItem)this.Ribbon.Pages[(int)ContrastWindowsConst.RibbonPageColorBar].Groups[2].ItemLinks[0].Item).Checked = true;
            }
            else
            {
                ((DevExpress.XtraBars.BarCheckItem)this.Ribbon.Pages[(int)ContrastWindowsConst.RibbonPageColorBar].Groups[2].ItemLinks[0].Item).Checked = false;
            }
            this.Ribbon.Refresh();
            return true;
        }
        #endregion

        #region 连井大剖面相关
        protected bool ReLoadWellsLinkSectionHandler(string strGuid)
        {
            // Order matters here. Clearing first unchecks and unbinds every well the pane held for
            // this section. GetWellsLinkSecData then re-checks only the wells marked shown, so
            // wells dropped from the section end up unchecked.
            if (string.IsNullOrEmpty(strGuid))
            {
                return false;
            }
            ContrastSectionProperty data = PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.PROPERTYTYPE_CONTRAST_SECTION) as ContrastSectionProperty;
            if (null == data)
            {
                return false;
            }

            ClearWellsLinkSectionData(strGuid);

            WellsLinkSectionData pData = GetWellsLinkSecData(strGuid, true);

            // The pane's success flag for the load is not read. The alignment style below is
            // updated either way.
            skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_LOAD_WELL_LINK_SECTION_ID, new TGS.InteropEventArgs(pData.ToByteArray()));


            BaseElementProperty baseEleProp = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, strGuid, (int)FileTypeConst.FILETYPE_PC_WELLSLINKSETION);
            StylePositionType stylePositionType = StylePositionType.TOP_POS;
            // The section's alignment type is converted to a StylePositionType, starting from
            // TOP_POS. The result is written into the cached section style, saved back to the
            // cache and pushed to the property display.
            PublicInterface.ConvertAlginStyle(ref stylePositionType, data.SectionAlignmentData.Type);

            ((WellsLinkSectionStyle)baseEleProp.objProp).alignStyle = stylePositionType;
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, baseEleProp);
            RefreshWellsLinkSecPropHandler(baseEleProp);

            return true;
        }

        public WellsLinkSectionData GetWellsLinkSecData(string strGuid, bool bCheckWellNode)
        {
            // Returns null for an empty GUID or for a GUID that is not a contrast section.
            // Otherwise it returns a WellsLinkSectionData, which may hold no points.
            if (string.IsNullOrEmpty(strGuid))
            {
                return null;
            }
            ContrastSectionProperty data = PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.PROPERTYTYPE_CONTRAST_SECTION) as ContrastSectionProperty;
            if (null == data)
            {
                return null;
            }

            // Wells are keyed by well code, with name and visibility as the value. Dictionary.Add
            // throws if the same well code appears twice in the section.
            Dictionary<string, KeyValuePair<string, bool>> strList = new Dictionary<string, KeyValuePair<string, bool>>();
            foreach (SectionWell item in data.WellSetting.SectionWells)
            {
                strList.Add(item.WellCode, new KeyValuePair<string, bool>(item.WellName, item.IsShow));
                // With bCheckWellNode set, each shown well is checked in the tree, marked checked
                // for this window, and its properties are refreshed.
                if (bCheckWellNode && item.IsShow)
                {
                    CheckWellNodeHandler(item.WellCode, true);
                    var prop = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetWellPropertyByWellCode(item.WellCode);
                    _formInfo.HandleNodeCheckChange(prop.Guid, PropertyType.PROPERTYTYPE_BASE_WELL, true, prop.WellCode);
                    RefreshWellPropHandler(prop.Guid, item.WellCode);
                    // The Contains test keeps the checked-tag list free of duplicate GUIDs when a
                    // well is already bound.
                    if (false == _formInfo.BindTagList.CheckTagDataGuidList.Contains(prop.Guid))
                    {
                        _formInfo.BindTagList.CheckTagDataGuidList.Add(prop.Guid);
                    }
                }
            }

            // The tree form is told to refresh its tag check marks once, after all wells have been
            // processed.
            TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke((int)ContrastWindowsConst.ContrastTreeFormHandlerUpdateTagCheckState, null);

            return CheckWellsLinkSectionPointsHandler(data, strList);
        }

        /// <summary>
        /// 删除连井大剖面
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected bool RemoveWellsLinkSectionHandler(ContrastSectionProperty data)
        {
            //发送事件
            WellsLinkSectionData strGuid = new WellsLinkSectionData();
            // Only the section GUID and title are filled in. The pane receives no well points for
            // a removal.
            strGuid.StrWellsLinkSectionGuid = data.Guid;
            strGuid.StrTitleName = data.ShowName;
            TGS.InteropEventArgs args = new TGS.InteropEventArgs(strGuid.ToByteArray());
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_REMOVE_WELL_LINK_SECTION_ID, args))
            {
                return false;
            }
            return true;
        }

        protected bool ClearWellsLinkSectionData(string strGuid)
        {
            // The pane clears its data for the section and replies with the well codes it held, as
            // a StringArray. Each of those wells is then unchecked and unbound from this window's
            // checked-tag list.
            if (string.IsNullOrEmpty(strGuid))
            {
                return false;
            }
            WellsLinkSectionData data = new WellsLinkSectionData();
            data.StrWellsLinkSectionGuid = strGuid;
            //发送事件
            TGS.InteropEventArgs args = new TGS.InteropEventArgs(data.ToByteArray());
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_CLEAR_WELL_LINK_SECTION_ID, args))
            {
                return false;
            }

            StringArray pData = new StringArray();
            pData.MergeFrom(args.ResultData.DataArray);
            foreach (var item in pData.Values)
            {
                //1.取消对应井TAG的选中状态。
                CheckWellNodeHandler(item, false);
                //2.移除井实体与Tag的绑定
                var prop = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetWellPropertyByWellCode(item);
                _formInfo.HandleNodeCheckChange(prop.Guid, PropertyType.PROPERTYTYPE_BASE_WELL, false, prop.WellCode);
                _formInfo.BindTagList.CheckTagDataGuidList.Remove(prop.Guid);
            }
            // One refresh of the tree's check marks follows the whole batch of unchecked wells.
            TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke((int)ContrastWindowsConst.ContrastTreeFormHandlerUpdateTagCheckState, null);

            return true;
        }

        protected bool ConvertPolygonData(List<LineEntity> linesData, ref PolygonData data)
        {
            // Groups consecutive line entities that share a LineGuid into one PolygonPointData.
            // Only adjacent runs merge: GUIDs A, A, B, A give three entries with 2, 1 and 1
            // points. Version and ID come from the first entity of each run.
            if (null == linesData || null == data || 0 == linesData.Count)
            {
                return false;
            }

            string strGuid = "";
            PolygonPointData pPoint = null;
            foreach (var item in linesData)
            {
                if (false == strGuid.Equals(item.LineGuid))
                {
                    if (!(null == pPoint))
                    {
                        // A GUID change closes the previous run, so the finished group is appended
                        // before the next one starts.
                        data.Points.Add(pPoint);
                    }
                    strGuid = item.LineGuid;
                    pPoint = new PolygonPointData();
                    pPoint.StrLineGuid = item.LineGuid;
                    pPoint.StrVersion = item.Version;
                    pPoint.Id = item.ID;
                }
                pPoint.FX.Add((float)item.X);
                pPoint.FY.Add((float)item.Y);
            }

            // The last run has no following GUID change to close it, so it is appended here.
            if (!(null == pPoint))
            {
                data.Points.Add(pPoint);
            }
            return true;
        }

        protected bool ConvertwellsLinkSectionData(Dictionary<string, KeyValuePair<string, bool>> wellList, ref WellsLinkSectionData data)
        {

            WellLocationData pData = null;
            foreach (var item in wellList)
            {
                pData = getWellProtoData(item.Key);
                // Wells whose location data cannot be loaded are skipped silently. The section can
                // therefore hold fewer points than the dictionary has entries.
                if (null == pData)
                {
                    continue;
                }
                WellsLinkSectionPoint pLinkSecPt = new WellsLinkSectionPoint();
                pLinkSecPt.StrWellCode = item.Key;
                pLinkSecPt.StrWellName = item.Value.Key;
                pLinkSecPt.BIsShow = item.Value.Value;
                // Entries keyed 0, 1 and 4 of the well's coordinate maps are copied into the
                // section point. These are map key lookups, so a key missing from the well's map
                // throws KeyNotFoundException.
                pLinkSecPt.CoordX[0u] = pData.CoordsX[0u];
                pLinkSecPt.CoordY[0u] = pData.CoordsY[0u];
                pLinkSecPt.CoordX[1u] = pData.CoordsX[1u];
                pLinkSecPt.CoordY[1u] = pData.CoordsY[1u];
                pLinkSecPt.CoordX[4u] = pData.CoordsX[4u];
                pLinkSecPt.CoordY[4u] = pData.CoordsY[4u];

                data.Points.Add(pLinkSecPt);
            }
            // Returns true whether or not any well was converted.
            return true;
        }

        protected WellsLinkSectionData CheckWellsLinkSectionPointsHandler(ContrastSectionProperty data, Dictionary<string, KeyValuePair<string, bool>> wellList)
        {

            if (null == data)
            {
                return null;
            }

            // Wraps the converted well points in a message tagged with the section GUID and title.
            // The boolean from the conversion is not inspected.
            WellsLinkSectionData pData = new WellsLinkSectionData();
            pData.StrWellsLinkSectionGuid = data.Guid;
            pData.StrTitleName = data.ShowName;

            ConvertwellsLinkSectionData(wellList, ref pData);

            return pData;
        }

        #endregion

        #region 标志集相关
        protected bool removeWellMarkItemData(string strNodeGuid)
        {
            // Removal is keyed by the mark item's node GUID, the same value GetWellMarkItemData
            // stores in StrGuid.
            if (string.IsNullOrEmpty(strNodeGuid))
            {
                return false;
            }
            return skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_REMOVE_WELL_MARK_ID, new TGS.InteropEventArgs(strNodeGuid));
        }

        protected WellMarkItemData GetWellMarkItemData(string strObjGuid)
        {
            //获取样式
            MarkItemProperty markItemProperty = PublicInterface.getNodePropertyInfoByGuid(project, strObjGuid, PropertyType.PROPERTYTYPE_MARKITEM) as MarkItemProperty;
            // The mark item points to its parent folder, which holds the well list and the table
            // name the mark points are read from. Both the item and the folder must resolve, or
            // null is returned.
            if (null == markItemProperty)
            {
                return null;
            }
            MarkFolderProperty markFolderProperty = PublicInterface.getNodePropertyInfoByGuid(project, markItemProperty.MarkFolderGuid, PropertyType.PROPERTYTYPE_MARKFOLDER) as MarkFolderProperty;
            if (null == markFolderProperty)
            {
                return null;
            }

            WellMarkItemData data = new WellMarkItemData();
            string strWellTagGuid = "";
            foreach (var item in markFolderProperty.WellCodeList)
            {
                strWellTagGuid = markFolderProperty.GetWellFilterGuid(item);
                // Only wells whose filter GUID is currently checked in this window contribute a
                // point. Wells with no filter GUID are skipped.
                if (string.IsNullOrEmpty(strWellTagGuid) || false == _formInfo.BindTagList.CheckTagDataGuidList.Contains(strWellTagGuid))
                {
                    continue;
                }

                // Each well's points in the folder's table are scanned, and the first point whose
                // name equals the mark item's name is added. A well therefore contributes at most
                // one point, and Tvdss becomes its Z value.
                IPointList pointList = project.getWellDataPoint(item, markFolderProperty.TableName);
                if (null == pointList)
                {
                    continue;
                }
                var pts = pointList.getAllPoint();

                if (null == pts)
                {
                    continue;
                }
                foreach (var point in pts)
                {
                    TGS.DataInterface.DataModel.Wrapper.MarkData markData = new TGS.DataInterface.DataModel.Wrapper.MarkData(point);
                    DiscretePoint pDiscretePt = new DiscretePoint();
                    if (markItemProperty.ShowName == markData.Name)
                    {
                        pDiscretePt.StrKey = item;
                        //可以根据井对标志名称定制
                        pDiscretePt.StrLabelName = markItemProperty.ShowName;
                        pDiscretePt.FX = markData.X;
                        pDiscretePt.FY = markData.Y;
                        pDiscretePt.FZ = markData.Tvdss;

                        data.Points.Add(pDiscretePt);
                        break;
                    }
                }
            }
            // The result is returned even when no well matched, with an empty point list.
            // showWellMarkItemData treats an empty list as failure and sends nothing.
            data.StrGuid = strObjGuid;

            return data;
        }

        protected bool showWellMarkItemData(MarkItemProperty markItemProperty)
        {
            if (null == markItemProperty)
            {
                return false;
            }
            MarkFolderProperty markFolderProperty = PublicInterface.getNodePropertyInfoByGuid(project, markItemProperty.MarkFolderGuid, PropertyType.PROPERTYTYPE_MARKFOLDER) as MarkFolderProperty;
            if (null == markFolderProperty)
            {
                return false;
            }

            WellMarkItemData data = GetWellMarkItemData(markItemProperty.Guid);
            if (null == data || 0 == data.Points.Count)
            {
                return false;
            }
            return skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.PANE_ADD_NEW_WELL_MARK_ID, new TGS.InteropEventArgs(data.ToByteArray()));
        }

        #endregion
        protected bool ConvertPointCloudData(List<TGS.DataInterface.DataModel.Entity.PointEntity> ptList, ref PointCloudData pointCloudData)
        {
            // Copies each point's X, Y and Z into the cloud while tracking the Z extremes, then
            // replaces those extremes with a fitted range and step. With an empty list, the
            // extremes stay at double.MaxValue and double.MinValue when they are passed to the
            // fit.
            if (null == ptList || null == pointCloudData)
            {
                return false;
            }

            double dMin = double.MaxValue, dMax = double.MinValue, dStep = 0.0;
            foreach (var item in ptList)
            {
                DiscretePoint pDiscretePt = new DiscretePoint();
                pDiscretePt.FX = item.X;
                pDiscretePt.FY = item.Y;
                pDiscretePt.FZ = item.Z;
                pointCloudData.Points.Add(pDiscretePt);
                dMin = (dMin > item.Z) ? item.Z : dMin;
                dMax = (dMax < item.Z) ? item.Z : dMax;
            }

            DataManager.PublicDataInterface.GetFitContourLineParam(ref dMin, ref dMax, ref dStep);
            pointCloudData.FZMinValue = (float)dMin;
            pointCloudData.FZMaxValue = (float)dMax;
            pointCloudData.FZStepValue = (float)dStep;


            // The property is found through pointCloudData.StrGuid, so the caller must set that
            // GUID first. If no point-data property is found, false is returned even though the
            // points were already added.
            var Pprop = PublicInterface.getNodePropertyInfoByGuid(project, pointCloudData.StrGuid, PropertyType.PROPERYTYPE_ANALYSISDATA) as PointDataProperty;
            if (null == Pprop)
            {
                return false;
            }
            string strTemplateName = "";
            // The colour bar spans the fitted range, not the raw Z extremes.
            pointCloudData.Clrdata = getColorBarDataByTemplate(ref Pprop, ref strTemplateName, dMin, dMax);
            pointCloudData.StrColorBar = strTemplateName;
            return true;
        }


        protected bool GetPointColudZRange(string strGuid, ref PointCloudStyle style)
        {
            if (string.IsNullOrEmpty(strGuid) || null == style)
            {
                return false;
            }


            // The points are read only to find the Z extremes. For example, Z values 12.3, 47.9
            // and 30 give 12.3 and 47.9 before fitting. Only the fitted minimum and maximum are
            // written into the style.
            List<TGS.DataInterface.DataModel.Entity.PointEntity> ptList = DataManager.PublicDataInterface.GetPointCloudData(project, strGuid);
            if (null == ptList || 0 == ptList.Count)
            {
                return false;
            }
            //计算点的范围和有效迭代个数
            double dMinValue = double.MaxValue, dMaxValue = double.MinValue;
            double dStepValue = 0.0;
            foreach (var item in ptList)
            {
                dMinValue = (dMinValue > item.Z) ? item.Z : dMinValue;
                dMaxValue = (dMaxValue < item.Z) ? item.Z : dMaxValue;
            }
            ptList.Clear();

            DataManager.PublicDataInterface.GetFitContourLineParam(ref dMinValue, ref dMaxValue, ref dStepValue);

            style.dZMinValue = dMinValue;
            style.dZMaxValue = dMaxValue;
            return true;
        }

        private ColorBarData LoadClrFile(string clrFilerPath)
        {
            ColorBarData ColorBarData = new ColorBarData();
            // A missing file yields an empty ColorBarData rather than null.
            if (!System.IO.File.Exists(clrFilerPath))
            {
                return ColorBarData;
            }

            string[] strArray = System.IO.File.ReadAllLines(clrFilerPath);

            int iColor = strArray.Length;
            float fValue = 0.0f;

            // The file's first line is skipped. Each later line is read as a space-separated
            // position in percent, then red, green and blue, so "50 255 0 0" adds position 0.5
            // with opaque red. A position that fails to parse becomes 0.
            for (int i = 1; i < iColor; i++)
            {
                string[] strTemp = strArray[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                float.TryParse(strTemp[0], out fValue);
                fValue /= 100.0f;

                int rValue = Convert.ToInt32(strTemp[1]);
                int gValue = Convert.ToInt32(strTemp[2]);
                int bValue = Convert.ToInt32(strTemp[3]);

                Color clr = Color.FromArgb(rValue, gValue, bValue);
                ColorBarData.Pos.Add(fValue);
                ColorBarData.Clr.Add((uint)clr.ToArgb());
            }

            return ColorBarData;
        }


        private WellLocationData getWellProtoData(string strWellCode)
        {
            // Builds a well's location message from its basic data and deviation survey. Returns
            // null for an empty code, a missing survey, or a failed top or bottom coordinate
            // lookup.
            if (string.IsNullOrEmpty(strWellCode)) return null;

            WellLocationData pData = new WellLocationData();

            var dic = project.getAllWellCodeAndName();
            // The well name comes from the project's code-to-name map. An unknown code gives a
            // null name, because FirstOrDefault returns a default pair.
            string[] wellCodeName = { strWellCode, dic.Where(q => q.Key == strWellCode).FirstOrDefault().Value };

            WellDataAssist.WellDataLoader wellLoader = new WellDataAssist.WellDataLoader(project);

            TGS.BaseData.WellDataBasic dh = wellLoader.GetWellBasicData(wellCodeName);

            pData.Welltype = "默认井符号";
            // The default well type string is kept when the basic data has no type of its own.
            if (!string.IsNullOrEmpty(dh.Welltype))
            { pData.Welltype = dh.Welltype; }

            double[] TopCoords = new double[3];
            double[] BotCoords = new double[3];
            double[] MidCoords = new double[3];

            #region 井眼
            pData.Deviation = wellLoader.GetWellDeviation(wellCodeName, true); // 获取井斜数据
            if (null == pData.Deviation)
            {
                return null;
            }
            // The middle coordinate is the survey point at index count / 2, so 7 survey points
            // give index 3. Its Z is set to 0.
            int deviationCount = pData.Deviation.Xs.Count;
            MidCoords[0] = pData.Deviation.Xs[deviationCount / 2];
            MidCoords[1] = pData.Deviation.Ys[deviationCount / 2];
            MidCoords[2] = 0;
            // The top and bottom lookups must both succeed for the well to be returned. The
            // positions stored below, however, come from the first and last survey points.
            if (MidCoords == null || !wellLoader.GetWellTopCoord(wellCodeName, ref TopCoords) || !wellLoader.GetWellBotCoord(wellCodeName, ref BotCoords))
                return null;

            pData.WellName = wellCodeName[1];
            pData.DisplayName = wellCodeName[1];
            pData.WellCode = strWellCode;

            // Coordinates are stored in maps keyed by EnumWellLocation values, and
            // ConvertwellsLinkSectionData later reads them from these maps by key.
            pData.CoordsX.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_TOP, pData.Deviation.Xs[0]);
            pData.CoordsY.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_TOP, pData.Deviation.Ys[0]);
            pData.CoordsX.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_BOT, pData.Deviation.Xs[deviationCount - 1]);
            pData.CoordsY.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_BOT, pData.Deviation.Ys[deviationCount - 1]);

            pData.CoordsX.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_MID, MidCoords[0]);
            pData.CoordsY.Add((uint)TGS.Surface.Common.EnumWellLocation.EWL_MID, MidCoords[1]);

            #endregion

            return pData;
        }




        #region 绘图相关
        private void btn_contourLineProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the pane's current contour line properties and opens a non-modal editor. Each
            // update raised by the editor is sent back to the pane through
            // Prop_updateContourLineProp.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.FUNC_GET_SURFACE_LINE_PROP, args))
            {
                return;
            }

            TGS.LineBaseProp lineProp = new TGS.LineBaseProp();
            lineProp.MergeFrom(args.ResultData.DataArray);
            ContourLinePropForm prop = new ContourLinePropForm();
            prop.setLineBaseProp(lineProp);
            prop.updateContourLineProp += Prop_updateContourLineProp;
            prop.Show();
        }

        private void Prop_updateContourLineProp(TGS.LineBaseProp prop)
        {
            // Sends the edited properties to the pane. Nothing beyond the success flag is read
            // from the reply.
            TGS.InteropEventArgs returnArgs = new TGS.InteropEventArgs(prop.ToByteArray());
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.FUNC_SET_SURFACE_LINE_PROP, returnArgs))
            {
                return;
            }
        }

        private void btn_contourLineData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks the tree form only for a checked node of the layer-data type. That node's tag
            // GUID identifies the surface.
            int[] filterTypes = { (int)FileTypeConst.FILETYPE_LAYERDATA, };

            TreeListNode node = (TreeListNode)TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke((int)ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode, filterTypes);
            if (null == node) return;
            var guid = NodeTagData.GetTagGuid(node);

            var prop = PublicDataInterface.GetPropertyInfo(project).GetProperty(PropertyType.PROPERTYTYPE_SURFACE, guid) as SurfaceProperty;
            if (null == prop) return;
            SurfaceEntity entity = PublicDataInterface.getSurfaceData(project, guid);
            if (null == entity) return;
            //获取全数据文件
            string strFullDataFilePath = project.getProjectPath() + entity.FilePath;
            // The grid file must exist, because the contours are recomputed from this file rather
            // than from data held by the pane.
            if (false == File.Exists(strFullDataFilePath)) return;


            TGS.InteropEventArgs args = new TGS.InteropEventArgs(guid);
            // The pane returns the layer's current contour settings. They are used only to prefill
            // the dialog's minimum, maximum and interval.
            if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.FUNC_GET_SURFACE_CONTOUR_PARAM, args))
            {
                return;
            }

            KrigingContourLineDataList pDatas = new KrigingContourLineDataList();
            pDatas.MergeFrom(args.ResultData.DataArray);

            ContourParameterDialog pParaDlg = new ContourParameterDialog();
            pParaDlg.initParameter(pDatas.MinValue, pDatas.MaxValue, pDatas.Interval);
            if (System.Windows.Forms.DialogResult.OK == pParaDlg.ShowDialog())
            {
                //1.根据文件名得到网格点数据，生产等值线数据
                Kpoint[,] gridDatas = null;
                KrigingAlgoPara pConParam = null;
                // The stored grid and its kriging parameters are read from the file. The dialog's
                // start, end and step then overwrite the contour part of those parameters before
                // lines are generated.
                LayerDataWriteRead.readGridDatas(strFullDataFilePath, ref gridDatas, ref pConParam);
                double dEndValue = 0.0;
                double dStarValue = 0.0;
                double dStep = 0.0;
                pParaDlg.getParameter(ref dStarValue, ref dEndValue, ref dStep);
                pConParam.m_contourParameter.StarValue = dStarValue;
                pConParam.m_contourParameter.EndValue = dEndValue;
                pConParam.m_contourParameter.Step = dStep;

                List<Line> lines = null;
                // If line generation fails, nothing is sent and the pane keeps its existing
                // contours.
                if (!GenerateContourHelp.CreateContourLines(ref lines, ref gridDatas, pConParam.m_contourParameter))
                    return;

                KrigingContourLineDataList pDataList = MultiData2Proto.generateContourDatas(pConParam.m_contourParameter, lines);
                // The contour list is named with the surface GUID, matching the name the layer was
                // added under in showLayerData.
                pDataList.ContourName = guid;

                args = new TGS.InteropEventArgs(pDataList.ToByteArray());
                if (!skiaPane.RaiseEvent((int)TGS.Surface.Common.InteropSurfaceIDConst.FUNC_CALC_SURFACE_CONTOUR, args)) { }
            }

        }
        #endregion
    }
}
