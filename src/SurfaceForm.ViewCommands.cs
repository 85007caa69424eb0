/*
 * Turns ribbon commands on the surface window into requests for the embedded drawing pane. Most
 * handlers build an InteropEventArgs, often holding a protobuf message serialized with
 * ToByteArray, and pass it to skiaPane.RaiseEvent with an InteropEvent code. The display toggles
 * for the color bar, coordinate system, scale bar and compass each read the window style from
 * BaseWindowsPropertyCache under a GUID derived from the form GUID, change one flag, write it
 * back, and then call a separate method that updates the view. Settings dialogs open without
 * blocking and report back through callbacks such as surfacesSetHandler, surfaceWindowsSetHandler
 * and coordinatePropSetHandler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TGS;
using TGS.GeoShape;
using TGS.BasePB;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Surface;
using TGS.BaseTypePB;
using TGS.ModuleInterface;
using TGS.ModuleInterface.Window;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using DevExpress.XtraEditors;
using TGS.ModuleInterface.EventCenter;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using SurfaceForm.ElementPropertyCache;
using TGS.GeoShape.PB.Net;
using SurfaceForm.Dialog;
using UserDefinePanelControl = SurfaceForm.Dialog.UserDefinePanelControl;
using DevExpress.Utils;
using Google.Protobuf;
namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        /// <summary>
        /// Switches closed-polygon drawing mode. The three drawing-mode buttons act as a group:
        /// turning one on clears the other two.
        /// </summary>
        private void ButItemCreatePolyClose_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.butItemCreatePolyClose.Checked)
            {
                // The other handlers are detached while their buttons are cleared, so that a
                // CheckedChanged on butItemCreatePoly cannot run and send its own polygon event in
                // the middle of this one. Each handler is attached again right after, so later
                // clicks still reach it.
                this.butItemCreatePoly.CheckedChanged -= new ItemClickEventHandler(ButItemCreatePoly_CheckedChanged);
                this.butItemEditPt.ItemClick -= new ItemClickEventHandler(ButItemEditPt_ItemClick);
                this.butItemCreatePoly.Checked = false;
                this.butItemEditPt.Checked = false;
                this.butItemEditPt.ItemClick += new ItemClickEventHandler(ButItemEditPt_ItemClick);
                this.butItemCreatePoly.CheckedChanged += new ItemClickEventHandler(ButItemCreatePoly_CheckedChanged);
            }           
            // The pane receives two ints, [isChecked, closeFlag]. Turning closed mode on sends
            // [1,1] and turning it off sends [0,1]. The open-polygon handler below uses the same
            // event code and sends [1,0] or [0,0], so the second value is what tells the two modes
            // apart.
            int isChecked = 0;
            if (this.butItemCreatePolyClose.Checked)
            {
                isChecked = 1;
            }
            int closeFlag = 1;
            IntArray intData = new IntArray();
            intData.Values.Add(isChecked);
            intData.Values.Add(closeFlag);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_DILMGPOLYGON, new InteropEventArgs(intData.ToByteArray()));
        }
        /// <summary>
        /// Mirror of the closed-polygon handler, with closeFlag fixed at 0. The closed-polygon and
        /// point-edit buttons are cleared with their handlers detached, for the same reason as
        /// above.
        /// </summary>
        private void ButItemCreatePoly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.butItemCreatePoly.Checked)
            {
                this.butItemCreatePolyClose.CheckedChanged -= new ItemClickEventHandler(ButItemCreatePolyClose_CheckedChanged);
                this.butItemEditPt.ItemClick -= new ItemClickEventHandler(ButItemEditPt_ItemClick);
                this.butItemCreatePolyClose.Checked = false;
                this.butItemEditPt.Checked = false;
                this.butItemEditPt.ItemClick += new ItemClickEventHandler(ButItemEditPt_ItemClick);
                this.butItemCreatePolyClose.CheckedChanged += new ItemClickEventHandler(ButItemCreatePolyClose_CheckedChanged);
            }         
            int isChecked = 0;
            if (this.butItemCreatePoly.Checked)
            {
                isChecked = 1;
            }
            int closeFlag = 0;
            IntArray intData = new IntArray();
            intData.Values.Add(isChecked);
            intData.Values.Add(closeFlag);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_DILMGPOLYGON, new InteropEventArgs(intData.ToByteArray()));
        }
        /// <summary>
        /// Point-edit mode. When it is switched on, both polygon-creation buttons are cleared
        /// without their handlers firing. The edit event carries no payload and is sent whether the
        /// button ended up checked or unchecked.
        /// </summary>
        private void ButItemEditPt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.butItemEditPt.Checked)
            {
                this.butItemCreatePolyClose.CheckedChanged -= new ItemClickEventHandler(ButItemCreatePolyClose_CheckedChanged);
                this.butItemCreatePoly.CheckedChanged -= new ItemClickEventHandler(ButItemCreatePoly_CheckedChanged);
                this.butItemCreatePolyClose.Checked = false;
                this.butItemCreatePoly.Checked = false;
                this.butItemCreatePolyClose.CheckedChanged += new ItemClickEventHandler(ButItemCreatePolyClose_CheckedChanged);
                this.butItemCreatePoly.CheckedChanged += new ItemClickEventHandler(ButItemCreatePoly_CheckedChanged);
            }
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_EDITDILMGPOLYGON, new InteropEventArgs());
        }
        private void ButItemRuler_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The ruler state goes to the pane as a bare bool, not as a protobuf message.
            Boolean beChecked = this.butItemRuler.Checked;
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_SHOWRULER, new InteropEventArgs(beChecked));
        }
        protected void ButItemLayerMangerClickEventHandler(object sender, ItemClickEventArgs e)
        {
            this.btnLayerControl_ItemClick(sender, e);
        }

        /// <summary>
        /// Opens the surface level dialog loaded with the pane's current surface settings. If the
        /// pane rejects the read request, the method returns and no dialog is shown.
        /// </summary>
        protected void ButItemSurfaceSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs unitOutBuffer = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)(InteropEvent.INTER_SURFACE_GET_SURFACESETPROP), unitOutBuffer))
            {
                return;
            }
            SurfaceSetProp surSetProp = new SurfaceSetProp();
            // This relies on the pane filling ResultData whenever RaiseEvent returns true.
            surSetProp.MergeFrom(unitOutBuffer.ResultData.DataArray);
            // Each form has one cached surface style entry. Its key combines the form GUID with
            // the surface-property type, and only its name is used here, for the dialog title.
            SurfaceSetStyle surStyle = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.SurfacePropertyFormType), (int)Property_Module_Type.DISPLAY_SURFACE).objProp as SurfaceSetStyle;
            string SurProName = surStyle.strSurfaceName;
            if (string.IsNullOrEmpty(SurProName))
            {
                SurProName = this.Text;
            }
            // Each click builds a new dialog and stores it in surMapForm. The dialog is shown
            // non-modal and TopMost. The user's choices come back through surfacesSetHandler.
            surMapForm = new SurfaceLevelSetForm(_formInfo.FormGuid, SurProName, surSetProp);
            surMapForm.appHandler += new SurfaceLevelSetForm.EventHandler(surfacesSetHandler);
            surMapForm.StartPosition = FormStartPosition.CenterScreen;
            surMapForm.TopMost = true;
            surMapForm.Show();
        }       
        /// <summary>
        /// Callback for the surface level dialog. It converts the style to SurfaceSetProp and sends
        /// it to the pane, which may answer in ResultData of the same args object. The X and Y
        /// range values in that answer are copied into the caller's style through the ref
        /// parameter, so the dialog holds the ranges the pane reports. If the send fails, the
        /// method returns false and leaves surfaceStyle unchanged.
        /// </summary>
        public bool surfacesSetHandler(ref SurfaceSetStyle surfaceStyle)
        {
            SurfaceSetProp fillingOptions = new SurfaceSetProp();
            SurfaceSetProp surSetRange = new SurfaceSetProp();
            surfaceStyle.ConvertToSurfaceSetProp(ref fillingOptions);
            InteropEventArgs inBufff = new InteropEventArgs(fillingOptions.ToByteArray());
            if (!skiaPane.RaiseEvent((int)(InteropEvent.INTER_SURFACE_SET_SURFACESETPROP), inBufff))
            {
                return false;
            }
            //获取返回值更新表单
            if (inBufff.ResultData != null)
            {
                surSetRange.MergeFrom(inBufff.ResultData.DataArray);
                surfaceStyle.fRangeMinX = surSetRange.FRangeMinX;
                surfaceStyle.fRangeMaxX = surSetRange.FRangeMaxX;
                surfaceStyle.fRangeMinY = surSetRange.FRangeMinY;
                surfaceStyle.fRangeMaxY = surSetRange.FRangeMaxY;
            }
            // The 比例 box shows the scale the engine now has.
            GetWorkspaceProp();
            LoadWorkSpaceData();
            return true;
        }

        /// <summary>
        /// Opens the window settings dialog, non-modal and TopMost. Its apply event is wired to
        /// surfaceWindowsSetHandler.
        /// </summary>
        protected void ButItemViewSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            SurfaceWindowsSetForm winSet = new SurfaceWindowsSetForm(_formInfo.FormGuid, this.Text, project);
            winSet.ApplyHandbookEvent += new SurfaceWindowsSetForm.appHandler(surfaceWindowsSetHandler);
            winSet.StartPosition = FormStartPosition.CenterScreen;
            winSet.TopMost = true;
            winSet.Show();            
        }        
        /// <summary>
        /// Applies window settings. A rename happens only when the new name differs from the
        /// current caption. In that case the name is set on WindowInfo, on _formInfo and in the
        /// caption, and the project is asked to rename the result item at the current path.
        /// </summary>
        public bool surfaceWindowsSetHandler(WindowsSetStyle windowStyle)
        {
            if (!windowStyle.strWindowsName.Equals(this.Text) )
            {
                this.WindowInfo.WindowName = windowStyle.strWindowsName;
                _formInfo.FormName = windowStyle.strWindowsName;
                this.Text = windowStyle.strWindowsName;
                string newPath = "";
                // The path changes only if the project reports success. If the rename fails, the
                // window still shows the new name but WindowPath keeps its old value.
                if (project.renameResultItem(this.WindowInfo.WindowPath, windowStyle.strWindowsName, ref newPath) == true)
                {
                    this.WindowInfo.WindowPath = newPath;
                    this.WindowInfo.WindowName = this.Text;
                }
            }
            // The color is applied on every call, renamed or not. The uint ARGB is cast to int,
            // and in the default unchecked context 0xFFFF0000 becomes -65536, which Color.FromArgb
            // reads as opaque red.
            this.ForeColor = Color.FromArgb((int)windowStyle.uWindowsColor);
            return true;
        }
        protected void ButItemShowAllClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // Resets the view to show every element.
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_RESETVIEW, new InteropEventArgs());
        }
        protected void ButItemAutoFitViewHieghtClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // The height-fit, width-fit and center-fit buttons all send the same AUTOFITVIEW
            // event. Only the refresh type passed as the argument selects the kind of fit.
            InteropEventArgs eventOutParameter = new InteropEventArgs((int)InteropEventRefreshType.REFRESH_WITH_HEIGHT_VIEW);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_AUTOFITVIEW, eventOutParameter);
        }
        protected void ButItemAutoFitViewWidthClickEventHandler(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs eventOutParameter = new InteropEventArgs((int)InteropEventRefreshType.REFRESH_WITH_WIDTH_VIEW);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_AUTOFITVIEW, eventOutParameter);
        }
        protected void ButItemViewFitCenterClickEventHandler(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs eventOutParameter = new InteropEventArgs((int)InteropEventRefreshType.REFRESH_WITH_CENTER_VIEW);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_AUTOFITVIEW, eventOutParameter);
        }
        protected void ButItemViewDefaultAngleClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // Restores the default view angle. The circular variant below uses its own event code.
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_ORGNIALANGLE, new InteropEventArgs());
        }
        protected void ButItemCirViewDefaultAngleClickEventHandler(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_CIRORGNIALANGLE, new InteropEventArgs());
        }
        //放大界面调节
        private void ButItemZoomInClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // The flag is set before the zoom request, so whatever else in the class reads it
            // already sees true while the pane handles the zoom.
            bIsInClipWorkRangeOpering = true;
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_DOUBLEZOOMIN, new InteropEventArgs());
        }       
        /// <summary>
        /// Clears the view. It empties the checked and indeterminate tag lists and the node GUIDs
        /// held in _formInfo, broadcasts WELL_REMOVEALL through EventHelper, and then asks the pane
        /// to remove all elements.
        /// </summary>
        protected void ButItemClearViewClickEventHandler(object sender, ItemClickEventArgs e)
        {
            _formInfo.BindTagList.CheckTagDataGuidList.Clear();          
            _formInfo.BindTagList.IndeterminateTagGuiDatas.Clear();
            _formInfo.RemoveAllNodeGuid();
            EventHelper.Instance.Invoke((int)ModuleEvent.WELL_REMOVEALL, null);
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_REMOVEALLELEMENT, new InteropEventArgs());
            // The check item to clear is found by fixed position: page 2, group 2, first link. If
            // the ribbon is reordered, a different item will be unchecked.
            BarItemLink barlink = this.Ribbon.Pages[2].Groups[2].ItemLinks[0];
            BarItem item = barlink.Item;
            BarCheckItem checkitem = item as BarCheckItem;
            checkitem.Checked = false;
        }
        /// <summary>
        /// Color bar toggle. The cached window style replaces the new instance created on the
        /// previous line. Its flag is taken from the sender's check state, so sender must be a
        /// BarCheckItem; otherwise the as-cast yields null and the property access throws.
        /// </summary>
        protected void ButItemColorClickEventHandler(object sender,ItemClickEventArgs e)
        {
            //颜色标尺属性-设置
            WindowsSetStyle colStyle = new WindowsSetStyle();
            colStyle = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp;            
            colStyle.bColorBarVisible = (sender as BarCheckItem).Checked;
            // This GUID is the same key used for the lookup above, so the cache update replaces
            // the entry that was just read rather than adding a new one.
            string guid = SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
            colStyle.strGuid = guid;
            BaseElementProperty winsProp = new BaseElementProperty(guid, "",(int)Property_Module_Type.DISPLAY_WINDOW, false, colStyle);            
            //更新并发送
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, winsProp);
            // The cache is updated first, then the view is changed, so both agree on the new
            // visibility.
            this.btn_ShowClrBar_ItemClick(sender, e);                     
        }
        /// <summary>
        /// Coordinate system toggle. It follows the same read, flag, write-back pattern on the
        /// window style and then makes the coordinate element itself visible or hidden.
        /// </summary>
        protected void ButItemCoordinateClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //控制坐标系显示
            WindowsSetStyle coordStyle = new WindowsSetStyle();
            coordStyle = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp;
            coordStyle.bCoordVisible = (sender as BarCheckItem).Checked;
            string guid = SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
            coordStyle.strGuid = guid;
            BaseElementProperty winsProp = new BaseElementProperty(guid,"",(int)Property_Module_Type.DISPLAY_WINDOW, false, coordStyle);
            //更新并发送
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, winsProp);
            this.coordShowAndHideHandler((sender as BarCheckItem).Checked);
        }
        /// <summary>
        /// Works on a separate cache entry, keyed by the coordinate-property type, from the window
        /// style entry above. It sets bVisible on that style and returns the result of
        /// applyPropData.
        /// </summary>
        protected bool coordShowAndHideHandler(bool bIsShow)
        {
            BaseElementProperty retProp = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.CoordinatePropertyFormType), (int)Property_Module_Type.DISPLAY_COORDINATE);
            CoordPropStyle coordStyle = (CoordPropStyle)(retProp.objProp);
            coordStyle.bVisible = bIsShow;
            return elementPropertyOper.applyPropData(retProp);
        }
        /// <summary>
        /// Scale bar toggle, in the same pattern as the color bar toggle, with bScaleVisible as the
        /// flag.
        /// </summary>
        protected void ButItemScaleClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //比例尺属性-设置
            WindowsSetStyle scaleStyle = new WindowsSetStyle();
            scaleStyle = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp;
            scaleStyle.bScaleVisible = (sender as BarCheckItem).Checked;
            string guid = SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
            scaleStyle.strGuid = guid;
            BaseElementProperty winsProp = new BaseElementProperty(guid, "", (int)Property_Module_Type.DISPLAY_WINDOW, false, scaleStyle);
            //更新并发送
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, winsProp);
            btnShowScale_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Compass toggle, in the same pattern, with bCompassVisible as the flag.
        /// </summary>
        protected void ButItemNorthDirClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //指北针属性-设置
            WindowsSetStyle nDirStyle = new WindowsSetStyle();
            nDirStyle = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp;
            nDirStyle.bCompassVisible = (sender as BarCheckItem).Checked;
            string guid = SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
            nDirStyle.strGuid = guid;
            BaseElementProperty winsProp = new BaseElementProperty(guid, "", (int)Property_Module_Type.DISPLAY_WINDOW, false, nDirStyle);
            //更新并发送
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, winsProp);  
            btnNorthPoint_CheckedChanged(sender, e); 
        }    
        protected void ButItemCopyBitClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // The "bmp" extension sets the file type that copyViewToClipboard asks the pane to
            // render.
            this.copyViewToClipboard("bmp");
        }

        /// <summary>
        /// Refreshes the color bar of every surface and point-cloud node in _formInfo.guidList
        /// whose color template name equals strColorTemp. A null or empty name returns at once.
        /// Entries whose property lookup gives null, or whose template differs, are skipped.
        /// </summary>
        protected void RefreshColorTag(string strColorTemp)
        {
            if (string.IsNullOrEmpty(strColorTemp))
            {
                return;
            }
            foreach (KeyValuePair<string, PropertyType> data in _formInfo.guidList)
            {
                if (PropertyType.SURFACE_PROPERTY == data.Value)
                {
                    SurfaceProperty nodeprop = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, data.Key, data.Value) as SurfaceProperty;
                    if(nodeprop == null || !this.getColorTemplateName(ref nodeprop).Equals(strColorTemp))
                    {
                        // The continue also skips the point-data check for this entry, which does
                        // no harm because each entry has a single PropertyType.
                        continue;
                    }
                    this.RefreshSurfaceColorBar(data.Key);                    
                }
                if(PropertyType.POINT_DATA_PROPERTY == data.Value)
                {
                    PointDataProperty nodeprop = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, data.Key, data.Value) as PointDataProperty;
                    if (nodeprop == null || !this.getColorTemplateName(ref nodeprop).Equals(strColorTemp))
                    {
                        continue;
                    }
                    this.RefreshPointCloudColorBar(data.Key);
                }
            }
            return;
        }
        /// <summary>
        /// Handles discrete color templates. For each well mark folder in guidList whose
        /// DisColorTagName matches, the cached folder style is re-applied, but only if its symbol
        /// or its label takes its color from the mark item.
        /// </summary>
        protected void RefreshDisperseColorTag(string strTempName)
        {
            if (string.IsNullOrEmpty(strTempName))
            {
                return;
            }
            foreach (KeyValuePair<string, PropertyType> data in _formInfo.guidList)
            {
                if (PropertyType.WELLMARKFOLDER_PROPERTY == data.Value)
                {
                    MarkFolderProperty nodeprop = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, data.Key, data.Value) as MarkFolderProperty;
                    if (nodeprop == null || !nodeprop.DisColorTagName.Equals(strTempName))
                    {
                        continue;
                    }
                    BaseElementProperty retProp = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, nodeprop.Guid, (int)Property_Module_Type.DISPLAY_WELLMARK_FLODER);
                    WellMarkFloderStyle prop = retProp.objProp as WellMarkFloderStyle;
                    // For example, a folder with symbolColor set to AS_MARKITEM_COLOR and any
                    // labelColor is refreshed, while a folder where neither color is
                    // AS_MARKITEM_COLOR is skipped.
                    if (nodeprop == null || !((prop.symbolColor == UserDefinePanelControl.StyleColorType.AS_MARKITEM_COLOR) ||
                        (prop.labelColor == UserDefinePanelControl.StyleColorType.AS_MARKITEM_COLOR)))
                    {
                        continue;
                    }
                    RefreshWellMarkFloderPropHandler(retProp);
                }
                
            }
        }
        /// <summary>
        /// Asks the pane for its current color style and opens the project's color template editor
        /// for the template named in Title.
        /// </summary>
        protected void ButItemColorSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs unitOutBuffer = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)(InteropEvent.INTER_SURFACE_GET_COLORSTYLE), unitOutBuffer))
            {
                return;
            }
            ShadeguidData colorOptionObject = new ShadeguidData();
            // As with the surface settings read, this relies on ResultData being set whenever
            // RaiseEvent returns true.
            colorOptionObject.MergeFrom(unitOutBuffer.ResultData.DataArray);
            //颜色标尺-设置
            string shadeGuid = colorOptionObject.Title;
            if (string.IsNullOrEmpty(shadeGuid))
            {
                // When the pane reports no template name, a fixed default template is opened
                // instead.
                shadeGuid = "通用连续颜色";
            }
            project.GetTemplateManager().GetColorTemplateManager().EditColorTag(shadeGuid);
            return;
        }
        /// <summary>
        /// Has the pane render the view to SurfaceCopyTemp.&lt;type&gt; in the project folder, then
        /// loads that file and puts the image on the clipboard. The same file name is reused, so
        /// each copy overwrites the last one. A null project or an empty type returns silently. A
        /// failed render shows a message box and leaves the clipboard unchanged.
        /// </summary>
        protected void copyViewToClipboard(string strOutPicType)
        {
            if (string.IsNullOrEmpty(strOutPicType) || project == null)
            {
                return;
            }
            string filePath = project.getProjectPath() + "SurfaceCopyTemp." + strOutPicType;
            if (!skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_OUTPUTIMAGE, new InteropEventArgs(filePath)))
            {
                MessageBox.Show("复制失败", "操作结束", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (Bitmap picCopyToClip = new Bitmap(filePath))
            {
                // A Bitmap built from a file keeps the file locked. Copying it into a new Bitmap
                // lets the using block dispose the file-backed one while the clipboard receives
                // the copy.
                Clipboard.SetImage(new Bitmap(picCopyToClip));
            }
            return;
        }
        /// <summary>
        /// Callback for the coordinate dialog. It stamps the style with the per-form coordinate
        /// GUID, stores it in the cache, and returns the result of applyPropData. A null style
        /// returns false before the cache is touched.
        /// </summary>
        protected bool coordinatePropSetHandler(CoordPropStyle coordStyle)
        {
            if (coordStyle == null)
            { 
                return false; 
            }            
            string guid = SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.CoordinatePropertyFormType);
            coordStyle.strGuid = guid;
            BaseElementProperty coordProp = new BaseElementProperty(guid, "", (int)Property_Module_Type.DISPLAY_COORDINATE, false, coordStyle);
            //更新并发送
            BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, coordProp);
            return elementPropertyOper.applyPropData(coordProp);
        }
        /// <summary>
        /// Opens the coordinate dialog. Unlike the other settings dialogs here, this one is not
        /// made TopMost.
        /// </summary>
        protected void ButItemCoordinateSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //坐标系-设置
            CoordinatePropertySetForm winSet = new CoordinatePropertySetForm(_formInfo.FormGuid);
            winSet.processHandler += new CoordinatePropertySetForm.EventHandler(coordinatePropSetHandler);            
            winSet.StartPosition = FormStartPosition.CenterScreen;
            winSet.Show();
        }
        protected void ButItemScaleSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //比例尺-设置
            btnScaleProp_ItemClick(sender, e);
        }
        /// <summary>
        /// Sends whichever of the scale appearance and scale data is present, each as a separate
        /// event. It returns true regardless of the RaiseEvent results, even when both arguments
        /// are null.
        /// </summary>
        protected bool SetScaleHandler(ScaleProp scaleProp, ScaleData scaleData)
        {
            if (scaleProp != null)
            {
                skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_SETSCALEPROP, new InteropEventArgs(scaleProp.ToByteArray()));
            }
            if (scaleData != null)
            {
                skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_SETSCALEDATA, new InteropEventArgs(scaleData.ToByteArray()));
            }            
            return true;
        }
        /// <summary>
        /// The compass property dialog opens only while the compass is shown. Its visibility is
        /// read from the ribbon item at page 2, group 2, link 3, so this depends on the ribbon
        /// layout.
        /// </summary>
        protected void ButItemNorthDirSetClickEventHandler(object sender, ItemClickEventArgs e)
        {
            //指北针-设置
            BarCheckItem itemIsCheck = this.Ribbon.Pages[2].Groups[2].ItemLinks[3].Item as BarCheckItem; 
            if(!itemIsCheck.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先显示指北针..", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            btnNorthPtProp_ItemClick(sender, e);
        }
        /// <summary>
        /// Wraps the shared LineAreaProp in a CompassProp and returns the pane's result. A null
        /// prop returns false without sending anything.
        /// </summary>
        protected bool SetCompassHandler(LineAreaProp prop)
        {
            if (prop != null)
            {
                CompassProp setProp=new CompassProp();
                setProp.Prop = prop;
                return skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_SETCOMPASSPROP, new InteropEventArgs(setProp.ToByteArray()));
            }
            return false;
        }
        /// <summary>
        /// The same wrapping as SetCompassHandler, but with ArrowProp and the arrow event code.
        /// </summary>
        protected bool SetArrowHandler(LineAreaProp prop)
        {
            if (prop != null)
            {
                ArrowProp setProp = new ArrowProp();
                setProp.Prop = prop;
                return skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_SETARROWPROP, new InteropEventArgs(setProp.ToByteArray()));
            }
            return false;
        }
        protected void ButItemCopyVectorClickEventHandler(object sender, ItemClickEventArgs e)
        {
            // The "emf" extension makes the pane render a vector file, which is then loaded
            // through the same Bitmap path as the bitmap copy.
            this.copyViewToClipboard("emf");
        }
        
        protected void ButItemOutPicClickEventHandler(object sender, ItemClickEventArgs e)
        {
            this.btnExportPic_ItemClick(sender, e);
        }
        protected void ExportPDFFile(object sender, ItemClickEventArgs e)
        {
            this.btnExportPDF_ItemClick(sender, e);
        }
        /// <summary>
        /// Maps eight property module types to refresh methods on elementPropertyOper. These
        /// include well display, surface, polygon, polyline, well link section, well mark folder,
        /// point cloud and coordinate. The coordinate entry is the type that
        /// coordShowAndHideHandler and coordinatePropSetHandler pass to applyPropData.
        /// </summary>
        public void registerUserSettingControlHandler()
        {
            //井道数据设置
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.DISPLAY_SINGLE_WELL, this.RefreshWellsPropHandler);
            //曲面属性管理
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.SURFACE_DATA, this.RefreshSurfacePropHandler);
            //多边形数据管理
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.DOLYGONE, this.RefreshPolygonPropHandler);
            // 折线文件数据管理
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.POLYLINE, this.RefreshPolyLinePropHandler);
            // 连井剖面-Guid连井对象属性修改
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.WELL_LINK_SEC, this.RefreshWellsLinkSecPropHandler);
            // 井标文件-Guid井标文件属性修改
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.DISPLAY_WELLMARK_FLODER, this.RefreshWellMarkFloderPropHandler);
            // 点云属性管理
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.POINTCLOUD_DATA, this.RefreshPointCloudPropHandler);
            // 为坐标系设置事件接口
            elementPropertyOper.registerApplyHandler((int)Property_Module_Type.DISPLAY_COORDINATE, this.RefreshCoordinatePropHandler);
        }
        // 更新单井数据属性，根据指定的strWellCode更新井数据的显示属性
        protected bool RefreshWellPropHandler(string strGuid, string strWellCode)
        {
            // Both the data node GUID and the well code are required; if either is missing, the
            // method returns false and nothing is sent.
            if (string.IsNullOrEmpty(strWellCode) || string.IsNullOrEmpty(strGuid))
            {
                return false;
            }
            // The full well style comes from the per-form wells entry in the cache. The wells
            // folder node and the data node are looked up separately so that both of their ARGB
            // colors can be passed to ConvertWellAllProp.
            BaseElementProperty wellsProp = BaseWindowsPropertyCache.getWellsProp(_formInfo.FormGuid,project);            
            WellAllProp wellProp = new WellAllProp();
            WellAllStyle wellStyle = (WellAllStyle)wellsProp.objProp;
            WellsProperty wellsPropInfo = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, wellsProp.objPropAttr.strObjGuid, PropertyType.WELLS_PROPERTY) as WellsProperty;
            DataProperty nodeprop = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.DATA_PROPERTY);
            wellStyle.ConvertWellAllProp(ref wellProp, (uint)wellsPropInfo.ColorArgb, (uint)nodeprop.ColorArgb);
            // The message is keyed by the well code, not by strGuid, so the pane updates that
            // single well.
            wellProp.StrGuid = strWellCode;
            // Location and track are sent as separate events, each stamped with the well code, and
            // only when the conversion produced that part. The method still returns true when
            // neither part is present.
            if (wellProp.WellLoca != null)
            {
                wellProp.WellLoca.StrWellCode = strWellCode;
                this.sendEvent((uint)(InteropEvent.INTER_SURAPE_WELLORIGNLOCA), new InteropEventArgs(wellProp.WellLoca.ToByteArray()));
            }
            if (wellProp.WellTrack != null)
            {
                wellProp.WellTrack.StrWellCode = strWellCode;
                this.sendEvent((uint)(InteropEvent.INTER_SURAPE_WELLTRACK), new InteropEventArgs(wellProp.WellTrack.ToByteArray()));
            }
            return true;
        }
    }

}
