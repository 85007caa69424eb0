/*
 * Updates this surface window when a data node's properties change. RefreshDataProperty casts the
 * node type id to a property type and hands the changed property to a matching handler: well
 * colours, polygons, mark folders, linked sections or point-cloud colour bars. The surface and
 * point-cloud colour-bar paths share one sequence. They look up the node property and the window's
 * cached style, fill in a range if none is stored, build colour stops from the colour-tag and
 * gradient templates, and raise a refresh event carrying the serialized shade data. All handlers
 * read _formInfo, project and the per-window property cache keyed by _formInfo.FormGuid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TGS;
using TGS.ModuleInterface;
using TGS.ModuleInterface.Window;
using TGS.ModuleInterface.PropertyManager;
using ModuleInteropData;
using Google.Protobuf;
using SurfaceForm.Module;

namespace SurfaceForm
{
    public partial class SurfaceForm : TGS.ModuleInterface.Window.RibbonListenerWindow,
           TGS.ModuleInterface.Window.IWindowControl, TGS.ModuleInterface.Window.IGSWindow
    {
        /// <summary>
        /// Node types without a case fall through, and the method returns true whatever the
        /// individual handlers report, so callers cannot detect a failed refresh from this result.
        /// </summary>
        public bool RefreshDataProperty(DataPropertyArgs args)
        {
            switch ((TGS.ModuleInterface.PropertyManager.PropertyType)args.NodeTypeId)
            {
                // A control node change is accepted but needs no redraw here.
                case TGS.ModuleInterface.PropertyManager.PropertyType.control_exist_pro:
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.well_exist_pro:
                    {
                        // This case relies on DataProperty really being a WellProperty; the
                        // as-cast gives null for any other type, and the member access on the next
                        // use would then throw.
                        TGS.ModuleInterface.PropertyManager.Property.WellProperty wellData
                            = args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.WellProperty;

                        // The signed ARGB value is cast to uint so the same 32 colour bits can be
                        // written into the rendering messages' colour fields.
                        RefreshDataColorTag(wellData.WellCode, wellData.ShowName, (uint)args.DataProperty.ColorArgb);
                    }
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.wellGroup_exist_pro:
                    {
                        TGS.ModuleInterface.PropertyManager.Property.WellsProperty wellsData
                            = args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.WellsProperty;
                        RefreshWellsDataTag(wellsData);
                    }
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.wellPolygon_exist_pro:
                    {
                        TGS.ModuleInterface.PropertyManager.PolygonProperty p =
                           args.DataProperty as TGS.ModuleInterface.PropertyManager.PolygonProperty;

                        // RefreshPolygonProp checks for null itself, so an unexpected property
                        // type only makes it return false.
                        RefreshPolygonProp(p);
                    }
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.markFolder_exist_pro:
                    {
                        TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty markProp =
                           args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty;

                        // The mark items are reloaded before the folder style is applied. The
                        // style lookup uses the folder guid from the property with the
                        // well_maker_pro type, not args.Guid.
                        ReloadMarkItemData(args.Guid);
                        RefreshWellMarkFloderPropHandler(
                            ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(
                            _formInfo.FormGuid, markProp.MarkFolderGuid, (int)TGS.ModuleInterface.PropertyManager.PropertyType.well_maker_pro));
                    }
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.wellSection_exist_pro:
                    {
                        TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty p =
                           args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty;

                        // A null cast result is handled inside RefreshWellsLinkSecProp, which
                        // returns false for it.
                        RefreshWellsLinkSecProp(p);
                    }
                    break;
                case TGS.ModuleInterface.PropertyManager.PropertyType.point_cloud_exist_pro:
                    // Point clouds are refreshed from the node guid alone; the colour data is
                    // re-read from the project instead of taken from args.DataProperty.
                    RefreshPointCloudColorBar(args.Guid);
                    break;
            }

            return true;
        }
        /// <summary>
        /// Returns false for an empty guid, a missing surface property or a colour bar with no
        /// stops. Otherwise it returns whatever the pane's RaiseEvent reports.
        /// </summary>
        protected bool RefreshSurfaceColorBar(string strSurfaceGuid)
        {
            if (string.IsNullOrEmpty(strSurfaceGuid))
                return false;
            TGS.ModuleInterface.PropertyManager.Property.SurfaceProperty nodeProp
                                = Dialog.UserDefinePanelControl.PublicInterface
                                .getNodePropertyInfoByGuid(project, strSurfaceGuid,
                                TGS.ModuleInterface.PropertyManager.PropertyType.surface_exist_pro)
                                    as TGS.ModuleInterface.PropertyManager.Property.SurfaceProperty;
            if (nodeProp == null)
                return false;

            // LevelStyle is a reference type, so the writes below change the cached object and
            // persist for later reads of this window's style.
            ElementPropertyCache.LevelStyle levelStyleData
                = ElementPropertyCache.BaseWindowsPropertyCache.
                getBaseElementProp(_formInfo.FormGuid,
                strSurfaceGuid, (int)TGS.ModuleInterface.PropertyManager.PropertyType.surface_level_pro).objProp as ElementPropertyCache.LevelStyle;
            // A minimum and maximum that are both zero count as a range that was never set. For
            // example, a surface with MinValue 1203.4 and MaxValue 1587.9 has both values passed
            // by ref to GetFitContourLineParam, which may adjust them and supplies a step. All
            // three results are stored back as floats.
            if (levelStyleData.fMaxValue == levelStyleData.fMinValue && levelStyleData.fMinValue == 0)
            {
                double dMinTem = nodeProp.MinValue;
                double dMaxTem = nodeProp.MaxValue;
                double dStepTem = 0;
                DataManager.PublicDataInterface.GetFitContourLineParam(ref dMinTem, ref dMaxTem, ref dStepTem);
                levelStyleData.fMinValue = (float)dMinTem;
                levelStyleData.fMaxValue = (float)dMaxTem;
                levelStyleData.fStep = (float)dStepTem;
            }
            string strColorTmpName = "";
            TGS.Surface.ShadeguidDataSet shadeTemData = new TGS.Surface.ShadeguidDataSet();

            // getColorBarDataByTemplate overwrites this name through its ref parameter, so the
            // title ends up as the name it actually used.
            strColorTmpName = getColorTemplateName(ref nodeProp);

            shadeTemData.StrObjGuid = strSurfaceGuid;
            shadeTemData.Clrdata = getColorBarDataByTemplate(ref nodeProp, ref strColorTmpName, levelStyleData.fMinValue, levelStyleData.fMaxValue);
            // With no colour stops there is nothing to draw, and no event is raised.
            if (shadeTemData.Clrdata == null || shadeTemData.Clrdata.MarkValue.Count == 0)
                return false;
            // The bar's depth range is taken from the first and last mark values, which follow the
            // order of the template's tag list.
            shadeTemData.FDepthMin = shadeTemData.Clrdata.MarkValue[0];
            shadeTemData.FDepthMax = shadeTemData.Clrdata.MarkValue[shadeTemData.Clrdata.MarkValue.Count - 1];
            // The stored step is used only when the marks span exactly the level range. Otherwise
            // the span is split into ten, so marks from 1200 to 1600 give a step of 40.
            if (shadeTemData.FDepthMin == levelStyleData.fMinValue && shadeTemData.FDepthMax == levelStyleData.fMaxValue)
            {
                shadeTemData.FDepthStep = levelStyleData.fStep;
            }
            else
            {
                shadeTemData.FDepthStep = (shadeTemData.FDepthMax - shadeTemData.FDepthMin) / 10;
            }
            shadeTemData.Title = strColorTmpName;

            // The shade data is sent as serialized protobuf bytes on the same event id that point
            // clouds use.
            return skiaPane.RaiseEvent((int)SurfaceModule.MsgCenterEventIds.MSG_REFRESH_SURFACE_COLORBAR, new TGS.InteropEventArgs(shadeTemData.ToByteArray()));
        }
        /// <summary>
        /// Follows the same path as RefreshSurfaceColorBar, but it reads a PointCloudStyle and
        /// takes its Z range from the point data.
        /// </summary>
        protected bool RefreshPointCloudColorBar(string strGuid)
        {
            if (string.IsNullOrEmpty(strGuid))
                return false;

            TGS.ModuleInterface.PropertyManager.Property.PointDataProperty nodeProp
                              = Dialog.UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, strGuid,
                              TGS.ModuleInterface.PropertyManager.PropertyType.point_cloud_exist_pro)
                                  as TGS.ModuleInterface.PropertyManager.Property.PointDataProperty;

            if (nodeProp == null)
                return false;
            var levelStyleData = ElementPropertyCache.BaseWindowsPropertyCache.
               getBaseElementProp(_formInfo.FormGuid,
               strGuid, (int)TGS.ModuleInterface.PropertyManager.PropertyType.point_cloud_style_pro).objProp as ElementPropertyCache.PointCloudStyle;

            if (levelStyleData.dZMinValue == levelStyleData.dZMaxValue && levelStyleData.dZMinValue == 0)
            {
                // An unset Z range is first filled from the point cloud itself by
                // GetPointColudZRange, which takes the cached style by ref.
                GetPointColudZRange(strGuid, ref levelStyleData);
                double dMinTem = levelStyleData.dZMinValue;
                double dMaxTem = levelStyleData.dZMaxValue;
                double dStepTem = 0;
                // Only the fitted step is kept. The adjusted dMinTem and dMaxTem are discarded, so
                // the bar uses the raw Z range.
                DataManager.PublicDataInterface.GetFitContourLineParam(ref dMinTem, ref dMaxTem, ref dStepTem);
                levelStyleData.dZStepValue = (float)dStepTem;
            }
            string strColorTmpName = "";
            TGS.Surface.ShadeguidDataSet shadeTemData = new TGS.Surface.ShadeguidDataSet();

            strColorTmpName = getColorTemplateName(ref nodeProp);

            shadeTemData.StrObjGuid = strGuid;
            shadeTemData.Clrdata = getColorBarDataByTemplate(ref nodeProp, ref strColorTmpName, levelStyleData.dZMinValue, levelStyleData.dZMaxValue);
            if (shadeTemData.Clrdata == null || shadeTemData.Clrdata.MarkValue.Count == 0)
                return false;
            shadeTemData.FDepthMin = shadeTemData.Clrdata.MarkValue[0];
            shadeTemData.FDepthMax = shadeTemData.Clrdata.MarkValue[shadeTemData.Clrdata.MarkValue.Count - 1];
            if (shadeTemData.FDepthMin == levelStyleData.dZMinValue && shadeTemData.FDepthMax == levelStyleData.dZMaxValue)
            {
                // The step is stored as a double in the style and narrowed to float for the
                // message.
                shadeTemData.FDepthStep = (float)levelStyleData.dZStepValue;
            }
            else
            {
                shadeTemData.FDepthStep = (shadeTemData.FDepthMax - shadeTemData.FDepthMin) / 10;
            }
            shadeTemData.Title = strColorTmpName;

            return skiaPane.RaiseEvent((int)SurfaceModule.MsgCenterEventIds.MSG_REFRESH_SURFACE_COLORBAR, new TGS.InteropEventArgs(shadeTemData.ToByteArray()));

        }
        /// <summary>
        /// Uses the window-wide well style to decide where the new colour applies. Name labels and
        /// tracks are recoloured only where their colour style is set to follow the well's colour.
        /// The well is reloaded in every case, and the method always returns true.
        /// </summary>
        protected bool RefreshDataColorTag(string strWellCode, string strWellName, uint color)
        {
            // get well info Element
            ElementPropertyCache.BaseElementProperty baseProp =
                ElementPropertyCache.BaseWindowsPropertyCache.getWellsProp(_formInfo.FormGuid, project);

            ElementPropertyCache.WellAllStyle wellsAllStyle =
           baseProp.objProp as ElementPropertyCache.WellAllStyle;

            //well name color
            if (Dialog.UserDefinePanelControl.StyleColorType.AS_WELL_COLOR
                == wellsAllStyle.wellLocaProp.wellNameColorStyle)
            {
                // The message names only the well code and the font colour; no other label
                // property is set in it.
                TGS.Surface.WellLocationSetProp wellsLocaProp = new TGS.Surface.WellLocationSetProp();
                wellsLocaProp.StrWellCode = strWellCode;
                wellsLocaProp.WellLocationProp = new TGS.GeoBaseProp.WellLocationProp();
                wellsLocaProp.WellLocationProp.Font = new TGS.Rendering.FontInfo();
                wellsLocaProp.WellLocationProp.Font.FtColor = color;
                sendEvent((uint)SurfaceModule.MsgCenterEventIds.MSG_WELL_LOCATION_PROP, new TGS.InteropEventArgs(wellsLocaProp.ToByteArray()));
            }
            //well track color
            if (Dialog.UserDefinePanelControl.StyleColorType.AS_WELL_COLOR
                == wellsAllStyle.wellTraProp.wellTarColorStyle)
            {
                // Only the track line colour is set in this message, keyed by the well code.
                TGS.Surface.WellTrackSetProp wellTratSetProp = new TGS.Surface.WellTrackSetProp();
                wellTratSetProp.StrWellCode = strWellCode;
                wellTratSetProp.WellTrackProp = new TGS.GeoBaseProp.WellTrackProp();
                wellTratSetProp.WellTrackProp.Line = new TGS.Rendering.StyleLine();
                wellTratSetProp.WellTrackProp.Line.Color = color;
                sendEvent((uint)SurfaceModule.MsgCenterEventIds.MSG_WELL_TRACK_SETPROP, new TGS.InteropEventArgs(wellTratSetProp.ToByteArray()));
            }

            // The reload runs even when neither colour style follows the well colour, so other
            // property changes still reach the display.
            ReloadWellData(strWellCode, strWellName);

            return true;
        }

        /// <summary>
        /// Well-group changes are accepted and reported as successful without updating anything.
        /// </summary>
        protected bool RefreshWellsDataTag(TGS.ModuleInterface.PropertyManager.Property.WellsProperty wellsData)
        {
            return true;
        }


        protected bool RefreshPolygonProp(TGS.ModuleInterface.PropertyManager.PolygonProperty polygonData)
        {
            if (polygonData == null)
                return false;

            // A polygon that this window does not show is skipped but still reports success.
            if (!_formInfo.allGuidList.Contains(polygonData.Guid))
                return true;

            // The redraw uses the cached wellPolygon_pro style entry for the polygon, not the
            // exist-type property that triggered the change.
            ElementPropertyCache.BaseElementProperty baseProp =
                ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid,
                polygonData.Guid, (int)PropertyType.wellPolygon_pro);

            return RefreshPolygonPropHandler(baseProp);
        }

        protected bool RefreshWellsLinkSecProp(TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty wellsLinkSecData)
        {
            if (wellsLinkSecData == null)
                return false;
            // The section guid is checked against the window's bound tag list inside
            // WellsLinkSectionDataChange.
            return WellsLinkSectionDataChange(wellsLinkSecData.Guid);
        }

        /// <summary>
        /// Returns the custom colour name when CustomizeColorTag is set, and the stored
        /// ColorTagName otherwise. A null name is replaced by the default template name and written
        /// back to the node property. An empty name is returned unchanged here, unlike in
        /// getColorBarDataByTemplate.
        /// </summary>
        protected string getColorTemplateName(ref TGS.ModuleInterface.PropertyManager.Property.SurfaceProperty nodeProp)
        {
            if (nodeProp == null)
                return null;

            string strColorTmpName = "通用连续颜色";

            if (nodeProp.CustomizeColorTag)
            {
                strColorTmpName = nodeProp.GetCustomizeColorName();
            }
            else
            {
                strColorTmpName = nodeProp.ColorTagName;
                if (strColorTmpName == null)
                {
                    strColorTmpName = "通用连续颜色";
                    nodeProp.ColorTagName = strColorTmpName;
                }
            }
            return strColorTmpName;
        }

        /// <summary>
        /// Does the same as the surface overload for point data: a null ColorTagName is defaulted
        /// and written back to the property.
        /// </summary>
        protected string getColorTemplateName(ref TGS.ModuleInterface.PropertyManager.Property.PointDataProperty nodeProp)
        {
            if (nodeProp == null)
                return null;

            string strColorTmpName = "通用连续颜色";

            if (nodeProp.CustomizeColorTag)
            {
                strColorTmpName = nodeProp.GetCustomizeColorName();
            }
            else
            {
                strColorTmpName = nodeProp.ColorTagName;
                if (strColorTmpName == null)
                {
                    strColorTmpName = "通用连续颜色";
                    nodeProp.ColorTagName = strColorTmpName;
                }
            }
            return strColorTmpName;
        }

        /// <summary>
        /// Reports the template name it used through strColorTemp. A custom tag is loaded from the
        /// surface config under the project path; other tags come from the project's colour
        /// template manager by name, with a null or empty name defaulted first. The gradient
        /// template named by TemplateName then sets how the axis values are spread.
        /// </summary>
        public TGS.Rendering.ColorBarData getColorBarDataByTemplate(ref TGS.ModuleInterface.PropertyManager.Property.SurfaceProperty nodeProp, ref string strColorTemp, double dZMinVaule, double dZMaxVaule)
        {
            if (nodeProp == null)
                return null;

            TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTagData tagData;
            if (nodeProp.CustomizeColorTag)
            {
                strColorTemp = nodeProp.GetCustomizeColorName();
                tagData =
                   project.GetTemplateManager().GetColorTemplateManager().GetColorTagData(
                   nodeProp.GetSurfaceConfigPath(project.getProjectPath()),
           nodeProp.GetCustomizeColorName());
            }
            else
            {
                strColorTemp = nodeProp.ColorTagName;
                if (strColorTemp == null || strColorTemp.Length == 0)
                {
                    strColorTemp = "通用连续颜色";
                    nodeProp.ColorTagName = strColorTemp;
                }
                tagData =
                project.GetTemplateManager().GetColorTemplateManager().GetColorTagData(nodeProp.ColorTagName);
            }

            TGS.Template.ProperTemplate.GradienTemplate.GradienData temData
                = project.GetTemplateManager().GetGradienProTemplateManager().GetGradienTempData(nodeProp.TemplateName);
            // The range is passed as maximum then minimum, matching the parameter order of
            // getColorBarDataFromTagData.
            return getColorBarDataFromTagData(ref tagData, dZMaxVaule, dZMinVaule, temData);
        }

        /// <summary>
        /// Differs from the surface overload only in loading custom tags from
        /// GetCustomizeColorPath.
        /// </summary>
        public TGS.Rendering.ColorBarData getColorBarDataByTemplate(ref TGS.ModuleInterface.PropertyManager.Property.PointDataProperty nodeProp, ref string strColorTemp, double dZMinVaule, double dZMaxVaule)
        {
            if (nodeProp == null)
                return null;

            TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTagData tagData;
            if (nodeProp.CustomizeColorTag)
            {
                strColorTemp = nodeProp.GetCustomizeColorName();
                tagData =
                   project.GetTemplateManager().GetColorTemplateManager().GetColorTagData(
                   nodeProp.GetCustomizeColorPath(project.getProjectPath()),
           nodeProp.GetCustomizeColorName());
            }
            else
            {
                strColorTemp = nodeProp.ColorTagName;
                if (strColorTemp == null || strColorTemp.Length == 0)
                {
                    strColorTemp = "通用连续颜色";
                    nodeProp.ColorTagName = strColorTemp;
                }
                tagData =
                project.GetTemplateManager().GetColorTemplateManager().GetColorTagData(nodeProp.ColorTagName);
            }

            TGS.Template.ProperTemplate.GradienTemplate.GradienData temData
                = project.GetTemplateManager().GetGradienProTemplateManager().GetGradienTempData(nodeProp.TemplateName);
            return getColorBarDataFromTagData(ref tagData, dZMaxVaule, dZMinVaule, temData);
        }
        /// <summary>
        /// Returns null for a missing tag set or a reversed range; equal bounds are allowed.
        /// CalNewAxisValue rewrites the tags' axis values for the given range through the ref
        /// parameter. Tags left without an axis value are skipped, so Pos, Clr and MarkValue always
        /// grow together and stay index-aligned. Values are narrowed to float for the rendering
        /// message.
        /// </summary>
        protected TGS.Rendering.ColorBarData getColorBarDataFromTagData(ref TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTagData tagData,
            double dMaxValue, double dMinValue, TGS.Template.ProperTemplate.GradienTemplate.GradienData temData)
        {
            if (tagData == null || dMaxValue < dMinValue)
                return null;

            TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTagData.CalNewAxisValue
               (ref tagData, (float)dMaxValue, (float)dMinValue, temData);

            TGS.Rendering.ColorBarData newBarData = new TGS.Rendering.ColorBarData();
            foreach (var colorTag in tagData.TagList)
            {
                if (colorTag.AxisValue == null)
                    continue;

                newBarData.Pos.Add(colorTag.FPos);
                newBarData.Clr.Add((uint)(colorTag.NewColorArgb));
                newBarData.MarkValue.Add((float)colorTag.AxisValue);
            }
            return newBarData;
        }

        protected bool WellsLinkSectionDataChange(string strGuid)
        {
            if (string.IsNullOrEmpty(strGuid))
                return false;
            // Only sections registered in this window's bound tag list are reloaded; any other
            // guid gives false.
            if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(strGuid))
                return false;

            return ReLoadWellsLinkSectionHandler(strGuid);
        }
        /// <summary>
        /// get the polygon relate PolyLine list
        /// </summary>
        /// <param name="strPolygonGuid">polygon guid</param>
        /// <returns></returns>
        protected List<string> GetPolygonRelatePolyLineList(string strPolygonGuid)
        {
            // Returns null for an empty guid, and an empty list when no polyline in the window
            // belongs to the polygon.
            if (string.IsNullOrEmpty(strPolygonGuid))
                return null;

            List<string> strPolyLineGuidList = new List<string>();
            // guidList maps each node guid in the window to its property type, so only polyline
            // entries are examined.
            foreach (var item in _formInfo.guidList)
            {
                if (PropertyType.well_PolyLine_pro != item.Value)
                    continue;

                TGS.ModuleInterface.PropertyManager.PolyLineProperty polyLineProp
                    = Dialog.UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, item.Key,
                    TGS.ModuleInterface.PropertyManager.PropertyType.well_PolyLine_pro) as TGS.ModuleInterface.PropertyManager.PolyLineProperty;

                // The polyline's property is assumed to exist. Equals compares the two guids
                // ordinally and case-sensitively.
                if (!polyLineProp.PolygonGuid.Equals(strPolygonGuid))
                    continue;

                strPolyLineGuidList.Add(item.Key);
            }

            return strPolyLineGuidList;
        }
    }
}
