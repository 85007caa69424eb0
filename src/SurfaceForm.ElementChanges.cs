/*
 * Handles element changes in the surface form: it asks the user for a control-line value and
 * returns it as a serialized ControlLineData, refreshes the work range on the map form, and
 * removes or refreshes elements by their node type. InitElementGuidList reconciles
 * _formInfo.guidList with the project. Guids the project no longer resolves are unchecked and
 * dropped, and those still present have their cached display properties reapplied. Surface
 * deletion ends with UpDateSurfaceData sending a Delete update event. Polygon removal ends with
 * RemoveRelatePolyLine, which unchecks the polylines tied to that polygon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.Template;
using ModuleInteropData;
using TGS.ModuleInterface;
using TGS.ModuleInterface.PropertyManager;
using TGS.Rendering.PB.Net;
using DevExpress.XtraBars;
using Google.Protobuf;

namespace SurfaceForm
{
    public partial class SurfaceForm
    {
        private bool GetControlLineData(TGS.InteropEventArgs e)
        {
            Dialog.LineValueSettingForm valueForm = new Dialog.LineValueSettingForm();
            valueForm.StartPosition = FormStartPosition.CenterScreen;
            // A cancelled dialog returns false and leaves e.ResultData unset.
            if (valueForm.ShowDialog() != DialogResult.OK)
                return false;

            TGS.Surface.ControlLineData lineData = new TGS.Surface.ControlLineData();
            lineData.Value = valueForm.lineValue;
            lineData.Type = TGS.Surface.ControlLineData.Types.LineType.Contour;
            // A value within 1e-05 of zero turns the line into a fault instead of a contour. For
            // example, 0.000005 gives Fault and 0.001 stays Contour.
            if (Math.Abs(lineData.Value) < 1e-05)
                lineData.Type = TGS.Surface.ControlLineData.Types.LineType.Fault;
            lineData.InterType = TGS.Surface.ControlLineData.Types.InterpolateType.Linear;
            lineData.Radius = 10f;
            // The result goes back to the caller as protobuf bytes in e.ResultData, with linear
            // interpolation and a fixed radius of 10.
            e.ResultData = new TGS.DataParameter(lineData.ToByteArray());
            return true;
        }

        private bool UpdateWorkRange(TGS.InteropEventArgs e)
        {
            // With no map form open there is nothing to refresh, so this counts as success. That
            // check comes first, so even a null e returns true in that case.
            if (surMapForm == null)
                return true;
            if (e == null || e.ParaData == null)
                return false;

            TGS.Surface.SurfaceSetProp setProp = new TGS.Surface.SurfaceSetProp();
            // MergeFrom fills a fresh message from the serialized bytes the caller sent in
            // ParaData.
            setProp.MergeFrom(e.ParaData.DataArray);
            surMapForm.RefreshForm(_formInfo.FormGuid, this.Text, setProp);
            return true;
        }

        private bool endClipWorkRangeOper(TGS.InteropEventArgs e)
        {
            // This only clears the clip-in-progress flag; nothing else is undone.
            bIsInClipWorkRangeOpering = false;
            return true;
        }

        protected bool DeleteElementNode(DataPropertyArgs dataProperty)
        {
            // Each case casts DataProperty with 'as' and then reads its members, so the property
            // object must match the type id. Type ids not listed fall through and still return
            // true.
            switch (dataProperty.NodeTypeId)
            {
                case 52:
                    SurfaceProperty surfaceProp = dataProperty.DataProperty as SurfaceProperty;
                    _formInfo.HandleNodeCheckChange(surfaceProp.Guid, PropertyType.Surface, false, "");
                    CheckSurfaceNodeHandler(surfaceProp.Guid, false);
                    // Only after the surface is unchecked in the form and the view is an update
                    // event with Delete sent for it.
                    UpDateSurfaceData(surfaceProp.Guid, TGS.Surface.UpDateType.Delete);
                    break;
                case 8:
                    WellProperty wellProp = dataProperty.DataProperty as WellProperty;
                    _formInfo.HandleNodeCheckChange(wellProp.Guid, PropertyType.Well, false, wellProp.WellCode);
                    CheckWellNodeHandler(wellProp.WellCode, false);
                    break;
                case 2:
                    // Type id 2 unchecks the wells node as a whole rather than one well by code.
                    CheckWellsNode(false);
                    break;
                case 159:
                    _formInfo.HandleNodeCheckChange(dataProperty.Guid, PropertyType.Polygon, false, "");
                    // The polygon goes first, then every polyline bound to it through
                    // RemoveRelatePolyLine.
                    CheckPolygonHandler(dataProperty.Guid, false);
                    RemoveRelatePolyLine(dataProperty.Guid);
                    break;
                case 160:
                    _formInfo.HandleNodeCheckChange(dataProperty.Guid, PropertyType.PolyLine, false, "");
                    CheckPolyLineDataNodeHandler(dataProperty.Guid, false);
                    break;
                case 16:
                    ContrastSectionProperty sectionProp = dataProperty.DataProperty as ContrastSectionProperty;
                    _formInfo.HandleNodeCheckChange(sectionProp.Guid, PropertyType.ContrastSection, false, "");
                    CheckWellsLinkSectionHandler(sectionProp, false);
                    break;
                case 34:
                    MarkItemProperty markItemProp = dataProperty.DataProperty as MarkItemProperty;
                    onResponseMarkItemData(markItemProp, false);
                    break;
                case 30:
                    MarkFolderProperty markFolderProp = dataProperty.DataProperty as MarkFolderProperty;
                    onResponseMarkFloderData(markFolderProp, false);
                    break;
                case 161:
                    PointDataProperty pointProp = dataProperty.DataProperty as PointDataProperty;
                    onResponseClickPointData(pointProp, false);
                    break;
            }
            return true;
        }

        protected bool InitElementGuidList()
        {
            // Guids are collected here and passed to HandleNodeCheckChange and
            // RemoveRelatePolyLine only after the loop has finished enumerating
            // _formInfo.guidList.
            List<KeyValuePair<string, PropertyType>> removedList = new List<KeyValuePair<string, PropertyType>>();
            List<string> removedPolygonList = new List<string>();
            foreach (KeyValuePair<string, PropertyType> item in _formInfo.guidList)
            {
                DataProperty property = Dialog.UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, item.Key, item.Value);
                // A null property means the project no longer resolves this guid. The element is
                // taken out of the view and the guid is queued for removal, whatever its type.
                if (property == null)
                {
                    if (item.Value == PropertyType.Well && _formInfo.wellNode.ContainsKey(item.Key))
                    {
                        // A well is removed from the view only when wellNode maps its guid to a
                        // well code. Other unresolved types with no branch here, such as
                        // MarkFolder, are still queued for removal.
                        RemoveWellByWellCode(_formInfo.wellNode[item.Key]);
                    }
                    else if (item.Value == PropertyType.Surface)
                    {
                        CheckSurfaceNodeHandler(item.Key, false);
                    }
                    else if (item.Value == PropertyType.Polygon)
                    {
                        CheckPolygonHandler(item.Key, false);
                        // Polygons are also queued so their related polylines can be cleared once
                        // the loop ends.
                        removedPolygonList.Add(item.Key);
                    }
                    else if (item.Value == PropertyType.PolyLine)
                    {
                        CheckPolyLineDataNodeHandler(item.Key, false);
                    }
                    else if (item.Value == PropertyType.ContrastSection)
                    {
                        // property is null here; removing the section needs only its guid.
                        CheckWellsLinkSectionHandler(new ContrastSectionProperty { Guid = item.Key }, false);
                    }
                    else if (item.Value == PropertyType.MarkItem)
                    {
                        removeWellMarkItemData(item.Key);
                    }
                    else if (item.Value == PropertyType.PointData)
                    {
                        CheckPointDataNodeHandler(item.Key, false);
                    }
                    removedList.Add(item);
                }
                else
                {
                    if (item.Value == PropertyType.Well)
                    {
                        // Unlike the branch above, this indexes wellNode without a ContainsKey
                        // check, so every resolved well guid in the list must have a well code
                        // entry.
                        RefreshWellPropHandler(item.Key, _formInfo.wellNode[item.Key]);
                    }
                    else if (item.Value == PropertyType.Surface)
                    {
                        // Each refresh reads the cached property for this form and element, keyed
                        // by a per-type property code. Surfaces and point data also rebuild their
                        // color bars. A resolved MarkItem has no refresh branch.
                        RefreshSurfacePropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, (int)PropertyType.surface_level_pro));
                        RefreshSurfaceColorBar(item.Key);
                    }
                    else if (item.Value == PropertyType.Polygon)
                    {
                        RefreshPolygonPropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, (int)PropertyType.wellPolygon_pro));
                    }
                    else if (item.Value == PropertyType.PolyLine)
                    {
                        // The literal 160 is the same id DeleteElementNode uses for polylines.
                        RefreshPolyLinePropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, 160));
                    }
                    else if (item.Value == PropertyType.ContrastSection)
                    {
                        RefreshWellsLinkSecPropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, (int)TGS.ModuleInterface.Window.FileTypeConst.FILETYPE_PC_WELLSLINKSETION));
                    }
                    else if (item.Value == PropertyType.MarkFolder)
                    {
                        RefreshWellMarkFloderPropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, (int)PropertyType.well_maker_pro));
                    }
                    else if (item.Value == PropertyType.PointData)
                    {
                        RefreshPointCloudPropHandler(ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, item.Key, (int)PropertyType.point_cloud_style_pro));
                        RefreshPointCloudColorBar(item.Key);
                    }
                }
            }
            foreach (KeyValuePair<string, PropertyType> removed in removedList)
            {
                // Each queued guid is unchecked with its stored property type and an empty code.
                _formInfo.HandleNodeCheckChange(removed.Key, removed.Value, false, "");
            }
            foreach (string polygonGuid in removedPolygonList)
            {
                // This runs after the guid list updates, so polylines that RemoveRelatePolyLine
                // unchecks are handled after the polygon entries themselves.
                RemoveRelatePolyLine(polygonGuid);
            }
            return true;
        }

        protected bool UpDateSurfaceData(string strObjGuid, TGS.Surface.UpDateType updateType)
        {
            // An empty guid or a guid with no surface entity returns false, and no event is sent.
            if (string.IsNullOrEmpty(strObjGuid))
                return false;

            SurfaceEntity surfaceEntity = DataManager.PublicDataInterface.getSurfaceData(project, strObjGuid);
            if (surfaceEntity == null)
                return false;

            TGS.Surface.SurfaceDataUpdateEvent updateEvent = new TGS.Surface.SurfaceDataUpdateEvent();
            updateEvent.StrObjGuid = strObjGuid;
            updateEvent.UpdateType = updateType;
            // The entity path is appended directly to the project path with no separator added.
            // For example, "proj/" plus "surf/a.dat" gives "proj/surf/a.dat".
            updateEvent.StrFilePath = project.getProjectPath() + surfaceEntity.FilePath;
            // The method returns whatever sendEvent reports for event 608.
            return sendEvent(608u, new TGS.InteropEventArgs(updateEvent.ToByteArray()));
        }

        protected bool RemoveRelatePolyLine(string strPolygonGuid)
        {
            // An empty polygon guid returns false.
            if (string.IsNullOrEmpty(strPolygonGuid))
                return false;

            List<string> polyLineList = GetPolygonRelatePolyLineList(strPolygonGuid);
            // A polygon with no related polylines counts as success, and no event is raised.
            if (polyLineList == null || polyLineList.Count == 0)
                return true;

            foreach (string polyLineGuid in polyLineList)
            {
                // Each polyline is removed from the bind tag's checked list and from the form's
                // checked state before its own handler unchecks it.
                _formInfo.BindTagList.CheckTagDataGuidList.Remove(polyLineGuid);
                _formInfo.HandleNodeCheckChange(polyLineGuid, PropertyType.PolyLine, false, "");
                CheckPolyLineDataNodeHandler(polyLineGuid, false);
            }
            // Event 52 is raised once, with null arguments, after all related polylines are
            // handled.
            TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke(52, null);
            return true;
        }
    }
}
