/*
 * Turns style objects held in element property data into serialized property messages for the
 * drawing pane, reloads well, track, polygon, surface and mark data, and routes pane selections to
 * context menus. Each Refresh…PropHandler reads a style from propData.objProp, looks up the node's
 * property by GUID for its base color, converts the style, stamps the GUID and sends the bytes
 * through sendEvent. The Reload… methods rebuild data for one object and push it the same way,
 * sometimes chaining into a Refresh handler or another Reload. updateUI asks skiaPane for the
 * selected element ID and runs the matching handler from the static DictUIEvent table filled by
 * InitUIEventDictionary. Those handlers query the pane, build menus, and the menu callbacks raise
 * further pane events.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using ProperTemplate;
using SurfaceForm.DataManager;
using SurfaceForm.Dialog.UserDefinePanelControl;
using SurfaceForm.ElementPropertyCache;
using SurfaceForm.Menu;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TGS;
using TGS.BaseData;
using TGS.BasePB;
using TGS.DataInterface.DataModel;
using TGS.DataInterface.DataModel.Entity;
using TGS.DataInterface.DataModel.Wrapper;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
using TGS.Surface;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        /// <summary>
        /// Builds one WellAllProp from the style, using the well group's color as the base, then
        /// gives each well shown on this form its own copy and sends all of them in a single event.
        /// Expects objProp to be a WellAllStyle and the group's WellsProperty to be found, because
        /// both are used without a check. A well GUID whose WellProperty lookup returns null is
        /// skipped, so the list may be shorter than _formInfo.wellNode or even empty, and it is
        /// still sent.
        /// </summary>
        protected bool RefreshWellsPropHandler(BaseElementProperty propData)
        {
            WellAllStyle style = propData.objProp as WellAllStyle;
            WellAllProp allProp = new WellAllProp();
            WellsProperty wellsProp = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_WELLS) as WellsProperty;
            List<string> wellGuids = _formInfo.wellNode.Keys.ToList();
            // The template is converted once, outside the loop, so every well starts from the same
            // style-derived values before its own overrides are applied.
            style.ConvertWellAllProp(ref allProp, (uint)wellsProp.ColorArgb, 0);

            WellAllPropList propList = new WellAllPropList();
            foreach (string guid in wellGuids)
            {
                WellProperty wellProp = PublicInterface.getNodePropertyInfoByGuid(project, guid, PropertyType.PROPERTY_TYPE_WELL) as WellProperty;
                if (wellProp == null)
                    continue;

                // Each well works on a clone, so the color and code overrides below are made on
                // that copy and the next well starts again from the template.
                WellAllProp prop = allProp.Clone();
                prop.StrGuid = wellProp.Guid;
                // WellLoca is null when the conversion did not fill a location part; then neither
                // the name color nor the well code is set for that part.
                if (prop.WellLoca != null)
                {
                    // Only in AS_WELL_COLOR mode does the name font take the well's own color; in
                    // any other mode it keeps the color the style produced.
                    if (StyleColorType.AS_WELL_COLOR == style.wellLocaProp.wellNameColorStyle)
                    {
                        prop.WellLoca.WellLocationProp.Font.FtColor = (uint)wellProp.ColorArgb;
                    }
                    prop.WellLoca.StrWellCode = wellProp.WellCode;
                }
                // Same rule for the track line: its color is replaced by the well's color only
                // when the track color style is AS_WELL_COLOR, while the well code is always
                // written.
                if (prop.WellTrack != null)
                {
                    if (StyleColorType.AS_WELL_COLOR == style.wellTraProp.wellTarColorStyle)
                    {
                        prop.WellTrack.WellTrackProp.Line.Color = (uint)wellProp.ColorArgb;
                    }
                    prop.WellTrack.StrWellCode = wellProp.WellCode;
                }
                propList.WellPropList.Add(prop);
            }
            return sendEvent((uint)PublicEvent.SEND_WELLALLPROP_EVENT, new InteropEventArgs(propList.ToByteArray()));
        }

        /// <summary>
        /// Returns false before using the style if the surface property cannot be found. Otherwise
        /// it converts the level style with the surface color as base, stamps the surface GUID,
        /// writes the color template name back onto the style, refreshes the color bar and sends
        /// the level settings.
        /// </summary>
        protected bool RefreshSurfacePropHandler(BaseElementProperty propData)
        {
            LevelStyle style = propData.objProp as LevelStyle;
            LevelSetProp levelProp = new LevelSetProp();
            SurfaceProperty surfaceProp = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_SURFACE) as SurfaceProperty;
            if (surfaceProp == null)
                return false;

            style.ConvertToLevelProp(ref levelProp, project, (uint)surfaceProp.ColorArgb);
            levelProp.StrSurfaceGuid = propData.objPropAttr.strObjGuid;
            // style is the same object as propData.objProp, so this assignment changes the
            // caller's cached style, for example the cached entry ReloadSurfaceData passes in.
            style.strColorTemp = getColorTemplateName(ref surfaceProp);
            RefreshSurfaceColorBar(surfaceProp.Guid);
            return sendEvent((uint)PublicEvent.SEND_SURFACE_LEVELPROP_EVENT, new InteropEventArgs(levelProp.ToByteArray()));
        }

        /// <summary>
        /// Expects the polygon property to exist, since its color and IsClose are read without a
        /// null check. Closed is taken from the stored polygon, not from the style.
        /// </summary>
        protected bool RefreshPolygonPropHandler(BaseElementProperty propData)
        {
            PolygonStyle style = propData.objProp as PolygonStyle;
            PolygonProp polygonProp = new PolygonProp();
            PolygonProperty polygon = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_POLYGON) as PolygonProperty;
            style.ConvertToPolygonProp(ref polygonProp, (uint)polygon.ColorArgb);
            polygonProp.StrPolygonGuid = propData.objPropAttr.strObjGuid;
            polygonProp.Closed = polygon.IsClose;
            return sendEvent((uint)PublicEvent.SEND_POLYGONPROP_PROTODATA_EVENT, new InteropEventArgs(polygonProp.ToByteArray()));
        }

        /// <summary>
        /// Same conversion pattern for a wells link section: the section's own color is the base
        /// color passed to the style conversion.
        /// </summary>
        protected bool RefreshWellsLinkSecPropHandler(BaseElementProperty propData)
        {
            WellsLinkSectionStyle style = propData.objProp as WellsLinkSectionStyle;
            WellsLinkSectionProp sectionProp = new WellsLinkSectionProp();
            ContrastSectionProperty section = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_CONTRASTSECTION) as ContrastSectionProperty;
            style.ConvertToWellsLinkSecProp(ref sectionProp, (uint)section.ColorArgb);
            sectionProp.StrWellsLinkSectionGuid = propData.objPropAttr.strObjGuid;
            return sendEvent((uint)PublicEvent.SEND_WELLSLINKSECTIONPROP_EVENT, new InteropEventArgs(sectionProp.ToByteArray()));
        }

        /// <summary>
        /// Lists every mark item under the folder GUID and keeps only those bound to this form's
        /// tag list. Each kept item gets a style-converted prop plus per-well colors. If the folder
        /// lookup returns null, the color helper returns false and adds nothing, but the item is
        /// still added without colors.
        /// </summary>
        protected bool RefreshWellMarkFloderPropHandler(BaseElementProperty propData)
        {
            WellMarkFloderStyle style = propData.objProp as WellMarkFloderStyle;
            WellMarkFloderProp floderProp = new WellMarkFloderProp();
            floderProp.StrGuid = propData.objPropAttr.strObjGuid;
            List<MarkItemProperty> markItemList = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetAllMarkItemProperties(propData.objPropAttr.strObjGuid);
            MarkFolderProperty markFloder = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_MARKFOLDER) as MarkFolderProperty;
            foreach (var markItem in markItemList)
            {
                if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(markItem.Guid))
                    continue;

                WellMarkItemProp itemProp = new WellMarkItemProp();
                style.ConvertToWellMarkItemProp(ref itemProp);
                itemProp.StrGuid = markItem.Guid;
                // Fills itemProp.Colors with at most one entry per well in the folder; the bool
                // result is not checked.
                getMarkItemAndLaelColor(markFloder, markItem, style, ref itemProp);
                floderProp.WellmarkItem.Add(itemProp);
            }
            return sendEvent((uint)PublicEvent.SEND_WELLMARKFLODERPROP_EVENT, new InteropEventArgs(floderProp.ToByteArray()));
        }

        /// <summary>
        /// Same pattern for point data: the point data node's color is the base color, and the
        /// lookup must succeed.
        /// </summary>
        protected bool RefreshPointCloudPropHandler(BaseElementProperty propData)
        {
            PointCloudStyle style = propData.objProp as PointCloudStyle;
            PointCloudProp cloudProp = new PointCloudProp();
            PointDataProperty pointData = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_POINTDATA) as PointDataProperty;
            style.ConvertToPointCloudProp(ref cloudProp, (uint)pointData.ColorArgb);
            cloudProp.StrGuid = propData.objPropAttr.strObjGuid;
            return sendEvent((uint)PublicEvent.SEND_POINTCLOUDPROP_EVENT, new InteropEventArgs(cloudProp.ToByteArray()));
        }

        /// <summary>
        /// Needs no node lookup or GUID; the workspace properties come from the coordinate style
        /// alone.
        /// </summary>
        protected bool RefreshCoordinatePropHandler(BaseElementProperty propData)
        {
            CoordPropStyle style = propData.objProp as CoordPropStyle;
            WorkSpaceProp workSpaceProp = new WorkSpaceProp();
            style.ConvertToCoordSetProp(ref workSpaceProp);
            return sendEvent((uint)PublicEvent.SEND_WORKSPACEPROP_EVENT, new InteropEventArgs(workSpaceProp.ToByteArray()));
        }

        /// <summary>
        /// Polylines reuse PolygonStyle and PolygonProp. The polyline is looked up first, then its
        /// owning polygon through PolygonGuid. A missing polygon returns true and sends nothing.
        /// Color comes from the polyline, closure from the polygon, and StrPolygonGuid carries the
        /// polyline's own GUID.
        /// </summary>
        protected bool RefreshPolyLinePropHandler(BaseElementProperty propData)
        {
            PolygonStyle style = propData.objProp as PolygonStyle;
            PolygonProp polygonProp = new PolygonProp();
            PolyLineProperty polyLine = PublicInterface.getNodePropertyInfoByGuid(project, propData.objPropAttr.strObjGuid, PropertyType.PROPERTY_TYPE_POLYLINE) as PolyLineProperty;
            PolygonProperty polygon = PublicInterface.getNodePropertyInfoByGuid(project, polyLine.PolygonGuid, PropertyType.PROPERTY_TYPE_POLYGON) as PolygonProperty;
            if (polygon == null)
                return true;

            style.ConvertToPolygonProp(ref polygonProp, (uint)polyLine.ColorArgb);
            polygonProp.StrPolygonGuid = propData.objPropAttr.strObjGuid;
            polygonProp.Closed = polygon.IsClose;
            return sendEvent((uint)PublicEvent.SEND_POLYLINEPROP_PROTODATA_EVENT, new InteropEventArgs(polygonProp.ToByteArray()));
        }

        /// <summary>
        /// Returns false, adding nothing, if any argument is null. For each well in the folder it
        /// reads that well's points from the folder's table and takes the first point whose name
        /// equals the item's ShowName, so each well adds at most one color entry. Wells with no
        /// point list, no points or no matching name add nothing.
        /// </summary>
        private bool getMarkItemAndLaelColor(MarkFolderProperty markFloder, MarkItemProperty markItem, WellMarkFloderStyle style, ref WellMarkItemProp wellMarkItemProp)
        {
            if (markFloder == null || markItem == null || style == null || wellMarkItemProp == null)
                return false;

            uint itemColor = (uint)markItem.ColorArgb;
            // The template color is looked up once by ShowName in the folder's discrete color
            // template and shared by every well in the loop.
            DisperseTemplate.DisperseColorData colorData = project.GetTemplateManager().GetColorTemplateManager().GetDisColorTagData(markFloder.DisColorTagName);
            uint templateColor = (uint)colorData.MatchColors(markItem.ShowName).backColor.ToArgb();
            foreach (string wellCode in markFloder.WellCodeList)
            {
                IPointList pointList = project.getWellDataPoint(wellCode, markFloder.TableName);
                if (pointList == null)
                    continue;

                List<IPoint> points = pointList.getAllPoint();
                if (points == null)
                    continue;

                foreach (IPoint point in points)
                {
                    MarkData mark = new MarkData(point);
                    DiscretePointColor pointColor = new DiscretePointColor();
                    if (markItem.ShowName == mark.Name)
                    {
                        pointColor.StrWellCode = wellCode;
                        // In AS_WELL_COLOR mode itemColor is replaced by the matching well's color
                        // just before use. Each later match replaces it again, so one well's color
                        // never carries over to the next.
                        if (StyleColorType.AS_WELL_COLOR == style.symbolColor)
                        {
                            WellProperty wellProp = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetWellPropertyByWellCode(wellCode);
                            itemColor = (uint)wellProp.ColorArgb;
                        }
                        // The symbol color is picked by the style's color type from the template
                        // color and itemColor, which is either the item's color or the well's
                        // color.
                        pointColor.UlSymbolColor = StyleColorDefine.getColorByColorType(style.symbolColor, templateColor, itemColor, 0);
                        // A label set to AS_SYMBOL_COLOR copies the symbol color. Otherwise it is
                        // picked with markItem.ColorArgb, so the label never takes the well color
                        // unless it copies it from the symbol.
                        if (StyleColorType.AS_SYMBOL_COLOR == style.labelColor)
                        {
                            pointColor.UllabelFtColor = pointColor.UlSymbolColor;
                        }
                        else
                        {
                            pointColor.UllabelFtColor = StyleColorDefine.getColorByColorType(style.labelColor, templateColor, (uint)markItem.ColorArgb, 0);
                        }
                        wellMarkItemProp.Colors.Add(pointColor);
                        // Stops at the first matching point so a well with several same-named
                        // marks still yields one entry.
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keys are pane event IDs compared against the selected element ID in updateUI. Each
        /// handler takes the change type and the form instance, so one static table serves every
        /// form.
        /// </summary>
        static void InitUIEventDictionary()
        {
            DictUIEvent.Add((int)PublicEvent.SURFACE_FACIES_SELECT_EVENT, (mouseType, form) => { form.UpdateFaciesUI(mouseType); });

            DictUIEvent.Add((int)PublicEvent.SURFACE_SELECTNODE_EVENT, (mouseType, form) => { form.UpdateNodePtUI(mouseType); });

            DictUIEvent.Add((int)PublicEvent.WELL_ELEMENT_SEL_ITEM_EVENT, (mouseType, form) => { form.UpdateWellUI(mouseType); });

            DictUIEvent.Add((int)PublicEvent.SURFACE_SHADE_GUIDE_EVENT, (mouseType, form) => { form.UpdateShadeguideUI(mouseType); });
        }

        /// <summary>
        /// Gets the selected element ID from the pane, stores it in curSelectElemID and runs the
        /// registered handler if there is one. _isModify is restored to its earlier value on every
        /// path. For example, if it was false and the handler's work set it to true, it ends false,
        /// so showing a menu does not mark the form modified.
        /// </summary>
        void updateUI(ChangeResource type)
        {
            bool isModiryOld = _isModify;

            InteropEventArgs e = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)PublicEvent.UPDATE_SELECTELEMENT_EVENT, e))
            {
                curSelectElemID = e.ResultData.ToInt();
                if (DictUIEvent.ContainsKey(curSelectElemID))
                {
                    DictUIEvent[curSelectElemID](type, this);
                    _isModify = isModiryOld;
                }
                else
                {
                    _isModify = isModiryOld;
                }
            }
            else
            {
                _isModify = isModiryOld;
            }
        }

        /// <summary>
        /// Makes two pane queries, either of which ends the method on failure: the selected well's
        /// location data and the current well location properties. The well name is mapped to a
        /// code to look up layer coordinates. Only MOVE_ELEMENT acts, by showing the well name
        /// menu.
        /// </summary>
        private void UpdateWellUI(ChangeResource mouseType)
        {
            InteropEventArgs nodeAreaInfo = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)PublicEvent.GET_WELLLOCATIONINFO_EVENT, nodeAreaInfo))
                return;

            WellLocationData calWellLocationInfo = new WellLocationData();
            calWellLocationInfo.MergeFrom(nodeAreaInfo.ResultData.DataArray);
            double[] cood = new double[3];
            double[] annotationCood = new double[2];
            WellDataBasic welldataBase = new WellDataBasic() { AliasName = calWellLocationInfo.WellName };
            string code = project.getWellCodeByName(calWellLocationInfo.WellName);
            // Coordinates are copied only when the lookup succeeds; on failure Coords stays as
            // constructed and the menu receives a well without them. Only the first two values, X
            // and Y, are used.
            if (surfaceDataOperator.getWellLayerCoord(new string[] { code, calWellLocationInfo.WellName }, ref cood, ref annotationCood))
            {
                welldataBase.Coords.Clear();
                welldataBase.Coords.Add(cood[0]);
                welldataBase.Coords.Add(cood[1]);
            }
            InteropEventArgs well_currentNodeArea = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)PublicEvent.GET_CURRENTWELLLOCATIONINFO_EVENT, well_currentNodeArea))
                return;

            WellLocationProp currentWellLocationInfo = new WellLocationProp();
            currentWellLocationInfo.MergeFrom(well_currentNodeArea.ResultData.DataArray);

            switch (mouseType)
            {
                case ChangeResource.ADD_ELEMENT:
                    break;

                case ChangeResource.DELETE_ELEMENT:
                    break;

                case ChangeResource.MOVE_ELEMENT:
                    ShowWellNameMenu(welldataBase, currentWellLocationInfo);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the selected node points from the pane; only MOVE_ELEMENT acts. A new
        /// NodePointsMenu is built on each call and stored in nodePtMenu. Its selection edits go to
        /// ModifyPtNodeData and its delete to DeleteSelectNode.
        /// </summary>
        private void UpdateNodePtUI(ChangeResource mouseType)
        {
            InteropEventArgs nodeField = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)PublicEvent.GET_CURRENTNODEPTFIELD_EVENT, nodeField))
                return;
            PointNodeDatas ptNodes = new PointNodeDatas();
            ptNodes.MergeFrom(nodeField.ResultData.DataArray);

            switch (mouseType)
            {
                case ChangeResource.ADD_ELEMENT:
                    break;

                case ChangeResource.DELETE_ELEMENT:
                    break;

                case ChangeResource.MOVE_ELEMENT:
                    //右键弹框选择功能
                    {
                        List<string> wellnames = null;
                        Dictionary<string, string> dictWellCode = GetWellCodeNames();
                        // GetWellCodeNames may return null; the menu then gets an empty name list
                        // instead of null.
                        if (dictWellCode != null)
                        {
                            wellnames = dictWellCode.Values.ToList();
                        }
                        else
                        {
                            wellnames = new List<string>();
                        }

                        nodePtMenu = new NodePointsMenu(ptNodes, wellnames);
                        nodePtMenu.PtNodeSelEvent += ModifyPtNodeData;
                        nodePtMenu.DeleteSelEvent += DeleteSelectNode;
                        nodePtMenu.Show(Cursor.Position);

                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Only DELETE_ELEMENT does anything. It reuses the color set button handler with null
        /// sender and arguments, so that handler must not depend on them.
        /// </summary>
        private void UpdateShadeguideUI(ChangeResource mouseType)
        {
            switch (mouseType)
            {
                case ChangeResource.ADD_ELEMENT:
                    break;

                case ChangeResource.MOVE_ELEMENT:
                    break;

                case ChangeResource.DELETE_ELEMENT:
                    ButItemColorSetClickEventHandler(null, null);

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Deletes the selected interpolation node only after the user answers Yes. The pane
        /// event's result is ignored.
        /// </summary>
        private void DeleteSelectNode()
        {
            DialogResult button = XtraMessageBox.Show("是否确定删除当前插值点？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (button == DialogResult.Yes)
            {
                InteropEventArgs e = new InteropEventArgs();
                skiaPane.RaiseEvent((int)PublicEvent.SURFACE_SELECTNODE_DELETE_EVENT, e);
            }
        }

        /// <summary>
        /// Sends the edited node data from the menu back to the pane as serialized bytes.
        /// </summary>
        private void ModifyPtNodeData(PointNodeDatas ptData)
        {
            InteropEventArgs arg = new InteropEventArgs(ptData.ToByteArray());
            skiaPane.RaiseEvent((int)PublicEvent.SURFACE_SELECTNODE_SET_EVENT, arg);
        }

        /// <summary>
        /// With well data, it stores the new X and Y in the data operator and mirrors them into the
        /// pane's location data. The point updated is the wellhead on the top layer and the well
        /// bottom otherwise. Without well data, it only sends wellProp through
        /// SendWellLocationProp.
        /// </summary>
        private void WellNameSelEvent(WellDataBasic welldata, WellLocationProp wellProp)
        {
            if (welldata != null)
            {
                surfaceDataOperator.modifyWellLayrCoord(new string[] { welldata.WellCode, welldata.AliasName }, welldata.Coords[0], welldata.Coords[1]);

                //处理属性页
                InteropEventArgs eArg = new InteropEventArgs();
                if (!skiaPane.RaiseEvent((int)PublicEvent.GET_WELLLOCATIONINFO_EVENT, eArg))
                    return;

                WellLocationData calWellLocation = new WellLocationData();
                calWellLocation.MergeFrom(eArg.ResultData.DataArray);
                // This starting value is always replaced by the branch below.
                WellLocationType locType = WellLocationType.SURFACE_HEAD; //修改井口的位置
                if (surfaceDataOperator.GeneralData.IsTopLayer)
                {
                    locType = WellLocationType.SURFACE_HEAD;
                }
                else
                {
                    locType = WellLocationType.WELL_BORTTOM;
                }
                // If the pane's data has no entry for that location type, the coordinates are left
                // unchanged but the data is still sent back.
                if (calWellLocation.CoordsX.Keys.Contains((uint)locType))
                {
                    calWellLocation.CoordsX[(uint)locType] = welldata.Coords[0];
                    calWellLocation.CoordsY[(uint)locType] = welldata.Coords[1];
                }

                var arg = new InteropEventArgs(calWellLocation.ToByteArray());
                skiaPane.RaiseEvent((int)PublicEvent.SET_WELLLOCATIONINFO_EVENT, arg);
            }
            else
            {
                SendWellLocationProp(wellProp);
            }
        }

        /// <summary>
        /// Confirms a facies selection first and returns if the pane reports none. On MOVE_ELEMENT,
        /// an edge line under the selection opens a Bezier edit menu built from the pane's data.
        /// Otherwise the facies menu is shown.
        /// </summary>
        private void UpdateFaciesUI(ChangeResource mouseType)
        {
            InteropEventArgs e = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)PublicEvent.GET_FACIES_SELECT_EVENT, e))
                return;

            switch (mouseType)
            {
                case ChangeResource.ADD_ELEMENT:
                    break;

                case ChangeResource.DELETE_ELEMENT:
                    break;

                case ChangeResource.MOVE_ELEMENT:

                    e = new InteropEventArgs();
                    if (skiaPane.RaiseEvent((int)PublicEvent.GET_FACIES_EDGE_LINE, e))
                    {
                        BezierEditMenu edit_menu = new BezierEditMenu();
                        edit_menu.MergeFrom(e.ResultData.DataArray);

                        showFaciesEdgeMenu(edit_menu);
                    }
                    else
                    {
                        // The facies menu is created once and reused. Subscribing only at creation
                        // keeps the handler from being attached again on each show.
                        if (faciesMenu == null)
                        {
                            faciesMenu = new FaciesMenu();
                            faciesMenu.MoveFaciesPosEvent += faciesMenu_MoveFaciesPosEvent;
                        }
                        faciesMenu.Show(Cursor.Position);
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Passes the operation code chosen in the facies menu to the pane unchanged.
        /// </summary>
        private void faciesMenu_MoveFaciesPosEvent(int oper)
        {
            skiaPane.RaiseEvent((int)PublicEvent.SET_FACIES_EDGEMENU_OPER_EVENT, new InteropEventArgs(oper));
        }

        /// <summary>
        /// Returns false for an empty well code or when the track data cannot be built. Otherwise
        /// it sends the well location and then the track data. The results of both sends are
        /// ignored, so true means only that the data was prepared.
        /// </summary>
        protected bool ReloadWellData(string strWellCode, string strWellName)
        {
            if (string.IsNullOrEmpty(strWellCode))
                return false;

            WellTrackData trackdata = null;

            if (!surfaceDataOperator.getWellStyleTrackDataRT(new string[] { strWellCode, strWellName }, out trackdata))
            {
                return false;
            }

            // The location data from getWellProtoData is used without a null check, and its name
            // is replaced with the caller's name.
            WellLocationData welldata = getWellProtoData(strWellCode);
            welldata.WellName = strWellName;

            //设置接口，填充井数据
            sendEvent((uint)PublicEvent.SET_WELLLOCATIONINFO_EVENT, new InteropEventArgs(welldata.ToByteArray()));

            sendEvent((uint)PublicEvent.GET_TRACKPROTOCLASS_EVENT, new InteropEventArgs(trackdata.ToByteArray()));
            return true;
        }

        #region 部件的数据更新

        /// <summary>
        /// Resolves the track GUID to its well code, then the well name, and reloads that whole
        /// well. It returns false if the track property is missing.
        /// </summary>
        protected bool RefreshTrackData(string strTrackGuid)
        {
            if (string.IsNullOrEmpty(strTrackGuid))
                return false;
            //找到对应的曲线Package 然后刷新
            TrackProperty trackprop = PublicInterface.getNodePropertyInfoByGuid(project, strTrackGuid, PropertyType.PROPERTY_TYPE_TRACK) as TrackProperty;
            if (trackprop == null)
                return false;

            return ReloadWellData(trackprop.WellCode, project.getWellNameByCode(trackprop.WellCode));
        }

        /// <summary>
        /// Converts the stored line entities into polygon data, sends it, then pushes the polygon's
        /// points to every polyline that references it. The result comes from that polyline step.
        /// </summary>
        protected bool ReloadPolygonData(string strObjGuid)
        {
            if (string.IsNullOrEmpty(strObjGuid))
                return false;

            List<LineEntity> EntityLines = PublicDataInterface.getPolygonData(project, strObjGuid);

            PolygonData polygonData = new PolygonData()
            {
                StrPolygonGuid = strObjGuid,
            };

            ConvertPolygonData(EntityLines, ref polygonData);
            sendEvent((uint)PublicEvent.SEND_POLYGONDATA_PROTODATA_EVENT, new InteropEventArgs(polygonData.ToByteArray()));

            return ReloadPolyLineData(strObjGuid, polygonData);
        }

        /// <summary>
        /// Always rebuilds the contour data. If the surface is shown on this form, it also refits
        /// the cached level style's range and step to the surface values and resends the level
        /// properties. The cached entry must exist and hold a LevelStyle, because of the direct
        /// cast.
        /// </summary>
        protected bool ReloadSurfaceData(string strObjGuid)
        {
            if (string.IsNullOrEmpty(strObjGuid))
                return false;
            UpDateSurfaceData(strObjGuid, UpDateType.UpDateContour);

            if (_formInfo.allGuidList.Contains(strObjGuid))
            {
                SurfaceProperty surfaceProp = PublicInterface.getNodePropertyInfoByGuid(project, strObjGuid, PropertyType.PROPERTY_TYPE_SURFACE) as SurfaceProperty;

                BaseElementProperty prop = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, strObjGuid, (int)BaseProtoType.BASE_PROTOTYPE_SURFACELEVSET);
                LevelStyle style = (LevelStyle)prop.objProp;
                double step = (double)style.fStep;
                double minval = surfaceProp.MinValue;
                double maxval = surfaceProp.MaxValue;
                // Set on the cached style before RefreshSurfacePropHandler converts it, so the
                // conversion sees the flag.
                style.bNeedCreateContourLine = true;
                // Adjusts the surface's min, max and the style's current step in place. The
                // adjusted values then replace the style's range and step as floats.
                PublicDataInterface.GetFitContourLineParam(ref minval, ref maxval, ref step);

                style.fStep = (float)step;
                style.fMinValue = (float)minval;
                style.fMaxValue = (float)maxval;

                RefreshSurfacePropHandler(prop);
            }

            return true;
        }

        /// <summary>
        /// Returns false if the GUID is empty or no mark item data can be built; otherwise returns
        /// the pane's result for the detail event.
        /// </summary>
        protected bool ReloadMarkItemData(string strObjGuid)
        {
            if (string.IsNullOrEmpty(strObjGuid))
                return false;
            WellMarkItemData data = GetWellMarkItemData(strObjGuid);
            if (data == null)
                return false;
            return skiaPane.RaiseEvent((int)PublicEvent.SEND_WELLMARKITEM_DATA_DETAIL_EVENT, new InteropEventArgs(data.ToByteArray()));
        }

        /// <summary>
        /// Reloads each mark item in the folder that is bound to this form. Individual failures are
        /// ignored, so any non-empty GUID returns true.
        /// </summary>
        protected bool ReloadMarKFloderData(string strObjGuid)
        {
            if (string.IsNullOrEmpty(strObjGuid))
                return false;

            List<MarkItemProperty> markItemList = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetAllMarkItemProperties(strObjGuid);
            foreach (var markItem in markItemList)
            {
                if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(markItem.Guid))
                    continue; //不属于当前层层面的。不需要刷新

                ReloadMarkItemData(markItem.Guid);
            }
            return true;
        }

        /// <summary>
        /// Returns true with nothing sent when the polygon has no related polylines. Only the first
        /// entry of polygonData.Points is used, so the data must hold at least one.
        /// </summary>
        protected bool ReloadPolyLineData(string strPolygonGuid, PolygonData polygonData)
        {
            if (string.IsNullOrEmpty(strPolygonGuid) || polygonData == null)
                return false;

            List<string> strPolyLineList = GetPolygonRelatePolyLineList(strPolygonGuid);
            if (strPolyLineList == null || strPolyLineList.Count == 0)
                return true;

            //下发多边形顶点数据。
            TGS.Surface.PolygonPointData polyPoint = polygonData.Points[0];
            // The same point object is reused: its line GUID is overwritten and it is serialized
            // on each pass, so each event carries the current polyline's GUID.
            foreach (string guid in strPolyLineList)
            {
                polyPoint.StrLineGuid = guid;
                skiaPane.RaiseEvent((int)PublicEvent.SEND_POLYLINEPTS_GUID_EVENT, new InteropEventArgs(polyPoint.ToByteArray()));
            }

            return true;
        }

        #endregion 部件的数据更新

        /// <summary>
        /// Every access builds a fresh list, so a caller changing the returned list does not affect
        /// later reads. The same holds for the option lists below.
        /// </summary>
        private List<string> FrameTypeList
        {
            get
            {
                return new List<string>() {
                    "内边框和中边框",
                    "内，中，外边框"
                };
            }
        }

        private List<string> TickGridStyleList
        {
            get
            {
                return new List<string>() { "主刻度", "主、次刻度", "主刻度和主网格", "主、次刻度和网格" };
            }
        }

        /// <summary>
        /// The order is fixed here, so any code that maps a selected position to a value depends on
        /// this order staying the same.
        /// </summary>
        private List<string> SymbolShowTypeList
        {
            get
            {
                return new List<string>() { "井口", "井底", "当前层" };
            }
        }

        private List<string> AdjustTypeList
        {
            get
            {
                return new List<string>() { "不处理", "替换前缀", "替换后缀", "扩展前缀", "扩展后缀" };
            }
        }

        /// <summary>
        /// Three fixed display labels in a set order; like the other lists, a new instance is built
        /// on every read.
        /// </summary>
        private List<string> TrackTypeList
        {
            get
            {
                return new List<string>() { "井口-当前层", "井口-井底", "井口-当前层-井底" };
            }
        }
    }
}
