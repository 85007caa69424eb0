/*
 * Connects a SurfaceForm window to a project and to a map pane that is reached through the Wraper
 * object and skiaPane.RaiseEvent, with most payloads sent as protobuf byte arrays inside
 * InteropEventArgs. InitDataOper binds the project and colour-template refresh handlers, and
 * InitMap builds the pane and routes its callbacks into the static handler table. Window lifecycle
 * methods name a new window from the existing .sur files, load it from a .sur file plus a side
 * file named from the form Guid, and move these files together on save-as. Building or reloading
 * the surface fills _dictWellDepths with each usable well's depth pair, which getPointValue later
 * reduces to one value by mean, median or a frequency peak.
 */
using DataManager;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TGS;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.ModuleInterface;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.Module;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
using TGSProjectManage;
using TGS.Utility.Helper;
using DotNetUtilites.DigitalSignalProcess;
using SurfaceForm.ElementPropertyCache;
using ModuleInteropData;
using SurfaceForm.Dialog.UserDefinePanelControl;
using SurfaceForm.DataManager;
using System.Collections;
using System.IO;
using TGS.DataInterface.DataModel;
using TGS.Surface;
using Google.Protobuf;
using TGS.GeoShape;
using TGS.BasePB;
using WellDataAssist;
namespace SurfaceForm
{
    /// <summary>
    /// Handler type kept in DictCustomEvent; viewInterface_CustomOperation passes its bool result
    /// back to the pane as the answer to a pane-raised operation.
    /// </summary>
    public delegate bool UpdateCustomDelegate(TGS.InteropEventArgs e, SurfaceForm surfaceForm);

    /// <summary>
    /// Handler type kept in DictUIEvent, keyed by int, taking the changed resource, the form and a
    /// tooltip item.
    /// </summary>
    public delegate bool UpdateUIDelegate(TGS.ChangeResource source, SurfaceForm surfaceForm, DevExpress.Utils.ToolTipItem ttItem);
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        /// <summary>
        /// Runs once for the type before first use, so every SurfaceForm instance shares the same
        /// dispatch tables and menu labels.
        /// </summary>
        static SurfaceForm()
        {
            DictCustomEvent = new Dictionary<int, UpdateCustomDelegate>();

            // Maps context-menu ids 0 to 13 to their labels; lookups are by key, so listing 11
            // before 10 has no effect on indexing.
            DictMenu = new Dictionary<int, string>
            {
                {0,"添加控制点"},
                {1,"删除控制点"},
                {2,"转换为直线"},
                {3,"转换为曲线"},
                {4,"闭合区域"},
                {5,"开放区域"},
                {6,"断开"},
                {7,"尖突"},
                {8,"平滑"},
                {9,"对称"},
                {11,"删除"},
                {10,"连接"},
                {12,"显示锚点"},
                {13,"隐藏锚点"}
            };
            DictUIEvent = new Dictionary<int, UpdateUIDelegate>();
            //UI更新也需要实现该方法
            InitUIEventDictionary();
            InitCustomEventDictionary();
        }

        /// <summary>
        /// Looks up property info by the project's path string, the same key that InitDefaultNode
        /// and CheckAllMarkItem pass inline.
        /// </summary>
        private TGS.ModuleInterface.PropertyManager.PropertyInfo GetPropertyInfo(TGSProject project)
        {
            return TGS.ModuleInterface.PropertyManager.PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
        }
        /// <summary>
        /// 初始化数据操作
        /// </summary>
        /// <param name="dataProj">数据工程</param>
        public void InitDataOper(TGSProject dataProj)
        {
            // Must run before any method that reads project or surfaceDataOperator, such as
            // AddWindowNode, GetAllFileName or ReloadDatasource, since they dereference these
            // without null checks.
            this.project = dataProj;
            this.surfaceDataOperator = new SurfaceDataOperator(project);

            // The handlers are added with +=, so calling InitDataOper twice on the same project
            // makes each refresh event run RefreshColorTag and RefreshDisperseColorTag twice.
            project.GetTemplateManager().GetColorTemplateManager().RefreshColorTag += RefreshColorTag;

            project.GetTemplateManager().GetDisperseProTemplateManager()._colorTempManager.RefreshDisColorTag += RefreshDisperseColorTag;
        }

        /// <summary>
        /// 初始控件操作
        /// </summary>
        private void InitMap()
        {
            // The pane gets its layout and its key, mouse and selection hooks before it is added
            // to Controls.
            InitSkiaPanel();
            this.viewInterface = new Wraper();

            this.viewInterface.initView();
            this.viewInterface.initOperations();
            this.viewInterface.initParseMethods();
            // After this hook, callbacks raised from the view arrive in
            // viewInterface_CustomOperation and are dispatched through DictCustomEvent.
            this.viewInterface.CppToCSOperation += viewInterface_CustomOperation;
            skiaPane.setInteropInterface(this.viewInterface);
            this.Controls.Add(skiaPane);
            // Index 0 is the front of the z-order, and WinForms docks controls in reverse z-order,
            // so the Fill-docked pane is laid out last and takes only the space the other docked
            // controls, such as the ribbon, leave free.
            this.Controls.SetChildIndex(skiaPane, 0);
        }

        /// <summary>
        /// 添加子节点到主节点上
        /// </summary>
        private void AddWindowNode()
        {
            // The window path becomes project path + result subfolder + separator + name + ".sur",
            // for example a chosen name N gives ".../<subfolder>/N.sur".
            string fileName = GetNewName();

            _formInfo.FormName = fileName;
            this.Form.Text = fileName;
            this.WindowInfo.WindowPath = project.getProjectPath() + project.getDataResult(_proSubDirType) + System.IO.Path.DirectorySeparatorChar + fileName + ".sur";
            this.WindowInfo.WindowName = fileName;
            _formInfo.FormName = this.Text;

            // Resource-tree defaults are loaded only after the name and path are set.
            InitDefaultNode();//加载井道默认节点到资源管理器上
        }
        /// <summary>
        /// Marks every mark item, then every mark-folder guid and well-filter guid of each
        /// MarkFolderProperty as checked, adds them to CheckTagDataGuidList and finally asks the
        /// resource tree to refresh so it shows the new checks.
        /// </summary>
        protected void InitDefaultNode()
        {
            //加载标记点默认节点（都勾选）
            CheckAllMarkItem();

            //加载标记点名集合默认节点(勾选)
            List<MarkFolderProperty> markFolderProList = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetPropertyList<MarkFolderProperty>(TGS.ModuleInterface.PropertyManager.PropertyType.MarkFolder);
            foreach (MarkFolderProperty item in markFolderProList)
            {
                //标记点集合
                List<string> folderGuidList = item.GetAllFolderGuid();
                foreach (string guid in folderGuidList)
                {
                    _formInfo.HandleNodeCheckChange(guid, true);//都勾选，类型为Mark，返回为空(构建树节点时会根据勾选的节点将其过滤)
                }
                // Folder and filter guids are appended with AddRange and no Contains test, so a
                // guid that is already in the list is added again.
                _formInfo.BindTagList.CheckTagDataGuidList.AddRange(folderGuidList);

                //过滤器
                List<string> filterGuidList = item.GetAllWellFilter();
                foreach (string guid in filterGuidList)
                {
                    _formInfo.HandleNodeCheckChange(guid, true);//都勾选，类型为Filter
                }
                _formInfo.BindTagList.CheckTagDataGuidList.AddRange(filterGuidList);
            }

            // Fired once, after all check states are set, so the tree is rebuilt a single time.
            EventHelper.Instance.Invoke((int)WindowEvents.RereshResourceTree);
        }

        /// <summary>
        /// Uses the four-argument HandleNodeCheckChange overload with an explicit MarkItem type and
        /// an empty string, and adds each guid to CheckTagDataGuidList only if it is not already
        /// there.
        /// </summary>
        private void CheckAllMarkItem()
        {
            List<MarkItemProperty> markItemProList = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetPropertyList<MarkItemProperty>(TGS.ModuleInterface.PropertyManager.PropertyType.MarkItem);
            foreach (MarkItemProperty item in markItemProList)
            {
                _formInfo.HandleNodeCheckChange(item.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.MarkItem, true, "");//都勾选，类型为MarkItem
                if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(item.Guid))
                {
                    _formInfo.BindTagList.CheckTagDataGuidList.Add(item.Guid);
                }
            }
        }

        //为节点取名（避免和已有窗口的节点重名） 
        private string GetNewName()
        {
            // Every existing .sur base name, including those in subfolders, is passed to
            // OrderdNameBuilder together with the fixed prefix and empty extra parts.
            List<string> windowNames = GetAllFileName();

            string preFix = "平面窗口";

            return OrderdNameBuilder.GetNewStringName(preFix, windowNames, "", "");
        }

        private List<string> GetAllFileName()
        {
            // Builds the same directory as AddWindowNode, and Directory.GetFiles throws
            // DirectoryNotFoundException if that folder does not exist.
            string dir = project.getProjectPath() + project.getDataResult(_proSubDirType) + System.IO.Path.DirectorySeparatorChar;  //数据文件目录   

            string[] files = System.IO.Directory.GetFiles(dir, "*.sur", System.IO.SearchOption.AllDirectories);

            List<string> strLogs = new List<string>();

            foreach (string file in files)
            {
                strLogs.Add(System.IO.Path.GetFileNameWithoutExtension(file));
            }
            // Drops empty base names, for example a file named just ".sur".
            strLogs.RemoveAll(string.IsNullOrEmpty);
            return strLogs;
        }

        /// <summary>
        /// Side file name for the pane's saved state: Guid "G" gives "G.sur.data", and an empty
        /// Guid gives "", so callers that append this would end up with a folder path ending in
        /// "/".
        /// </summary>
        private string GetNewNameForBackstage(string strViewGuid)
        {
            if (string.IsNullOrEmpty(strViewGuid))
            {
                return "";
            }
            return strViewGuid + ".sur.data";
        }
        /// <summary>
        /// Explicit interface member that hands the form itself to the host as its control.
        /// </summary>
        Control IWindowControl.Control
        {
            get
            {
                return this;
            }
        }
        #region IWindow 接口
        //当工程带过来需要修改的数据时
        public override void Modify(IList<TGS.ModuleInterface.Window.ModifyParam> modifyDatas)
        {
            // A null list is ignored, and each entry is routed by its TypeID; types that are not
            // listed in the switch are skipped silently.
            if (modifyDatas == null)
            {
                return;
            }
            foreach (TGS.ModuleInterface.Window.ModifyParam modifyData in modifyDatas)
            {
                switch (modifyData.Sign.TypeID)
                {
                    case (int)WindowDataType.Well:
                        {
                            // Wells are reloaded by code, together with the name that the project
                            // resolves from that code.
                            ReloadWellData(modifyData.Sign.InstanceID, project.getWellNameByCode(modifyData.Sign.InstanceID));
                            break;
                        }
                    case (int)WindowDataType.Track:
                        RefreshTrackData(modifyData.Sign.InstanceID);
                        break;
                    case (int)WindowDataType.Polygon:
                        ReloadPolygonData(modifyData.Sign.InstanceID);
                        break;
                    case (int)WindowDataType.Surface:
                        ReloadSurfaceData(modifyData.Sign.InstanceID);
                        break;
                    case (int)WindowDataType.MarkFloder:
                        ReloadMarKFloderData(modifyData.Sign.InstanceID);
                        break;
                }
            }
        }

        /// <summary>
        /// 请用SaveFormAllInfo
        /// </summary>
        private void SaveFormAllInfo()
        {
            // Writes the form info, then the style cache, then the pane's side file, all based on
            // the current WindowPath.
            this.SaveFormInfo();
            this.SaveFormStyleInfo();
            this.SaveWindowInterOper(this.WindowInfo.WindowPath);
        }
        private void SaveFormStyleInfo()
        {
            // The style cache is written in the directory of the .sur file and keyed by the form
            // Guid.
            BaseElementPropertyCacheFileOper.refreshFile(Path.GetDirectoryName(this.WindowInfo.WindowPath), this._formInfo.FormGuid, this.globSetPropsOper);
        }
        private bool SaveFormInfo()
        {
            // Returns false with no path; otherwise it copies the current caption into FormName
            // before saving, so the stored name matches the window title.
            if (string.IsNullOrEmpty(this.WindowInfo.WindowPath))
            {
                return false;
            }
            else
            {
                _formInfo.FormName = ((Control)this).Text;
                _formInfo.SaveData(WindowInfo.WindowPath);
                return true;
            }
        }

        //断层平面打开文件
        public void InitData(string formSavePath)
        {
            // WindowPath is set even when the file is missing, so callers must check
            // bIsOpenSuccess rather than the path.
            WindowInfo.WindowPath = formSavePath;
            if (!System.IO.File.Exists(formSavePath))
            {
                bIsOpenSuccess = false;
                return;
            }
            _formInfo = FormInfo.LoadData(formSavePath);
            // Every guid stored with the form is marked checked before the resource tree is
            // refreshed.
            _formInfo.BindTagList.CheckTagDataGuidList.AddRange(_formInfo.allGuidList);
            Text = _formInfo.FormName;
            EventHelper.Instance.Invoke((int)WindowEvents.RereshResourceTree);
            _formInfo.BindTagList.ActionFormTypeId = 5;
            this.WindowInfo.WindowName = this.Text;

            // LoadWindow can clear bIsOpenSuccess, and the style cache and element guid list are
            // set up only after a successful load.
            LoadWindow();
            if (!this.bIsOpenSuccess)
            {
                return;
            }
            BaseElementPropertyCacheFileOper.InitFileOper(Path.GetDirectoryName(formSavePath), this._formInfo.FormGuid, this.globSetPropsOper);
            this.InitElementGuidList();
            // The common page's scale-bar and north-arrow toggles follow the loaded window style.
            WindowsSetStyle winStyle = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, SurfaceSetGuidCreator.createGuid(_formInfo.FormGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp;
            ((DevExpress.XtraBars.BarCheckItem)ribbon.Pages[2].Groups[2].ItemLinks[2].Item).Checked = winStyle.bScaleVisible;
            ((DevExpress.XtraBars.BarCheckItem)ribbon.Pages[2].Groups[2].ItemLinks[3].Item).Checked = winStyle.bCompassVisible;
        }
        #endregion
        /// <summary>
        /// Unknown operation ids return false, which tells the pane the operation was not handled.
        /// </summary>
        private bool viewInterface_CustomOperation(int opTypeID, InteropEventArgs e)
        {
            if (DictCustomEvent.ContainsKey(opTypeID))
            {
                return DictCustomEvent[opTypeID](e, this);
            }

            return false;
        }

        /// <summary>
        /// Location and Size are only starting values, since Dock Fill recomputes the bounds at
        /// layout time.
        /// </summary>
        private void InitSkiaPanel()
        {
            ((Control)skiaPane).AutoScrollOffset = new Point(1, 3);
            ((Control)skiaPane).Dock = DockStyle.Fill;
            ((Control)skiaPane).Location = new Point(0, 147);
            ((Control)skiaPane).Margin = new Padding(3, 4, 3, 4);
            ((Control)skiaPane).Name = "skiaPane";
            ((Control)skiaPane).Size = new Size(810, 362);
            ((Control)skiaPane).TabIndex = 3;
            skiaPane.SelectChangedEvent += skiaPane_SelectChangedEvent;
            ((Control)(this.skiaPane)).KeyDown +=
                new KeyEventHandler(this.skiaPane_KeyDown);
            ((Control)(this.skiaPane)).MouseDown +=
                new MouseEventHandler(this.skiaPane_MouseDown);
        }

        /// <summary>
        /// Focusing the pane first lets a following Delete key reach skiaPane_KeyDown; only then is
        /// the UI refreshed for the change.
        /// </summary>
        private void skiaPane_SelectChangedEvent(object sender, ChangeResource source)
        {

            ((Control)sender).Select();
            updateUI(source);
        }
        private void skiaPane_MouseDown(object sender, MouseEventArgs e)
        {
            ((Control)sender).Select();
            // Replaces the field with the clicked pane, and the as-cast stores null if the sender
            // is not a Panel2D.
            skiaPane = sender as Panel2D;
        }
        /// <summary>
        /// Each direction the pane reports maps to a cursor, and any other value falls back to
        /// Arrow.
        /// </summary>
        private Cursor getCursorByCursorType(MouseDirection nType)
        {
            switch (nType)
            {
                case MouseDirection.HorizontalMove:
                    return Cursors.NoMoveHoriz;
                case MouseDirection.VerticalMove:
                    return Cursors.NoMoveVert;
                case MouseDirection.WestNorthMove:
                    return Cursors.SizeNWSE;
                case MouseDirection.EastNorthMove:
                    return Cursors.SizeNESW;
                default:
                    return Cursors.Arrow;
            }
        }
        /// <summary>
        /// Nothing is done while a clip-work-range operation is running; otherwise the mouse
        /// position is sent as a two-value DoubleArray, so a point (120,45) is sent as [120,45].
        /// </summary>
        private void skiaPane_MouseMove(object sender, MouseEventArgs e)
        {
            if (bIsInClipWorkRangeOpering)
            {
                return;
            }
            DoubleArray param = new DoubleArray();
            param.Values.Add(e.X);
            param.Values.Add(e.Y);
            InteropEventArgs args = new InteropEventArgs(param.ToByteArray());
            // If the pane does not answer, the cursor stays as it is.
            if (!skiaPane.RaiseEvent((int)LayerEventCode.GeoLayerMouseDirection, args))
            {
                return;
            }
            uint nMouseDirection = (uint)args.ResultData.ToInt();
            this.Cursor = this.getCursorByCursorType((MouseDirection)nMouseDirection);
        }

        private void skiaPane_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; other keys are ignored.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSeclectElem();
            }
        }

        private void DeleteSeclectElem()
        {
            InteropEventArgs args = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)BaseElementEvent.DeleteSelectElem, args))
            {
                int nResult = args.ResultData.ToInt();
            }
        }

        /// <summary>
        /// 获取工程
        /// </summary>
        public TGSProject project { get; private set; }

        public override void OnWndActivated()
        {
        }

        public override void OnWndDeactivated()
        {
        }

        /// <summary>
        /// Save-as is done by renaming: an empty path fails, the same path succeeds with nothing
        /// written, and otherwise the .sur file, the side file and the style cache file move to the
        /// new folder before both are rewritten.
        /// </summary>
        public override bool SaveWindow(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            if (path.Equals(this.WindowInfo.WindowPath))
            {
                return true;
            }
            //重命名 文件名
            if (System.IO.File.Exists(this.WindowInfo.WindowPath))
            {
                // File.Move throws if the target exists, so an existing target is deleted first,
                // unless it is the same file compared by full path and ignoring case.
                if (System.IO.File.Exists(path) && !string.Equals(Path.GetFullPath(path), Path.GetFullPath(this.WindowInfo.WindowPath), StringComparison.OrdinalIgnoreCase))
                {
                    System.IO.File.Delete(path);
                }
                System.IO.File.Move(this.WindowInfo.WindowPath, path);
            }
            string backFileName = this.GetNewNameForBackstage(this._formInfo.FormGuid);
            string pnewPath = Path.GetDirectoryName(path);
            string poldPath = Path.GetDirectoryName(this.WindowInfo.WindowPath);
            string pnewTmsFile = pnewPath + "/" + backFileName;
            string poldTmsfile = poldPath + "/" + backFileName;
            // The side file moves only if it exists and the two path strings differ, and this
            // comparison is ordinal and case-sensitive.
            if (System.IO.File.Exists(poldTmsfile) && !pnewTmsFile.Equals(poldTmsfile))
            {
                System.IO.File.Move(poldTmsfile, pnewTmsFile);
            }
            //后台文件重命名
            this.SaveWindowInterOper(pnewTmsFile);
            //样式缓存文件 重命名
            backFileName = BaseElementPropertyCacheFileOper.createFileName(this._formInfo.FormGuid);
            pnewTmsFile = pnewPath + "/" + backFileName;
            poldTmsfile = poldPath + "/" + backFileName;
            if (System.IO.File.Exists(poldTmsfile) && !pnewTmsFile.Equals(poldTmsfile))
            {
                System.IO.File.Move(poldTmsfile, pnewTmsFile);
            }
            //根据最新的文件名  重新生成相关的文件信息  
            this.WindowInfo.WindowPath = path;
            this.SaveFormStyleInfo();
            _formInfo.FormName = Path.GetFileNameWithoutExtension(path);
            this.WindowInfo.WindowName = this._formInfo.FormName;
            this.SaveFormInfo();
            return true;
        }

        /// <summary>
        /// Returns a one-element array holding the settings control for the sign's type, where
        /// Polygon and Fault share one control that also receives the TypeID; a null sign, an empty
        /// id or any other type gives null.
        /// </summary>
        public override ISettingControl[] GetSettingControls(InstanceSign sign)
        {
            if (sign == null || string.IsNullOrEmpty(sign.InstanceID))
            {
                return null;
            }

            ISettingControl[] userControls = new ISettingControl[1];
            if ((int)WindowDataType.WellLocation == sign.TypeID)
            {
                userControls[0] = new WellsSettingUserControl(_formInfo.FormGuid, sign.InstanceID, project, elementPropertyOper);
                return userControls;
            }
            if ((int)WindowDataType.Surface == sign.TypeID)
            {
                userControls[0] = new SurfaceSettingUserControl(_formInfo.FormGuid, sign.InstanceID, project, elementPropertyOper);
                return userControls;
            }

            if ((int)WindowDataType.Polygon == sign.TypeID || (int)WindowDataType.Fault == sign.TypeID)
            {
                userControls[0] = new PolygonSettingUserControl(_formInfo.FormGuid, sign.InstanceID, sign.TypeID, elementPropertyOper);
                return userControls;
            }
            if ((int)WindowDataType.WellLink == sign.TypeID)
            {
                userControls[0] = new WellsLinkSectionSettingUserControl(_formInfo.FormGuid, sign.InstanceID, project, elementPropertyOper);
                return userControls;
            }

            if ((int)WindowDataType.MarkFloder == sign.TypeID)
            {
                userControls[0] = new WellMarkFloderUserControl(_formInfo.FormGuid, sign.InstanceID, elementPropertyOper);
                return userControls;
            }

            if ((int)WindowDataType.PointClood == sign.TypeID)
            {
                userControls[0] = new PointCloudUserControl(_formInfo.FormGuid, sign.InstanceID, elementPropertyOper);
                return userControls;
            }
            return null;
        }

        #region 监听注册

        /// <summary>
        /// The same _dynamicIds set is used to add and to remove, so registration and removal stay
        /// symmetric; a null event center is ignored.
        /// </summary>
        public override void RegistListener(TGS.ModuleInterface.EventCenter.IEventCenter eventCenter)
        {
            if (eventCenter == null)
                return;
            eventCenter.AddListener(_dynamicIds, this);
        }
        public override void RemoveListener(TGS.ModuleInterface.EventCenter.IEventCenter eventCenter)
        {
            if (eventCenter == null)
                return;
            eventCenter.RemoveListener(_dynamicIds, this);
        }
        #endregion
        #region 皮肤切换
        public override void SetLanguage(string language)
        {
        }

        public override void SetSkin(string skinName)
        {
        }

        #endregion
        #region 平面窗体额外接口
        /// <summary>
        /// With no path given, a save dialog is shown, and cancelling it gives "" and false;
        /// otherwise the side file goes next to the path, for example "dir/X.sur" gives
        /// "dir/&lt;FormGuid&gt;.sur.data", and the pane's SaveForm result is returned.
        /// </summary>
        public bool SaveWindowInterOper(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                path = GetDefaultPath();
            }
            if (path == "")
            {
                return false;
            }
            string dirPath = Path.GetDirectoryName(path);
            dirPath = dirPath + "/" + GetNewNameForBackstage(_formInfo.FormGuid);
            InteropEventArgs args = new InteropEventArgs(dirPath);
            if (!skiaPane.RaiseEvent((int)GeneralFormEvent.SaveForm, args))
            {
                return false;
            }
            return true;
        }

        public bool OpenDocument(string path)
        {
            // Needs _formInfo to be loaded first, because the side file name comes from its
            // FormGuid; a missing side file returns false without asking the pane.
            isCreate = false;
            string dirPath = Path.GetDirectoryName(path);
            dirPath = dirPath + "/" + GetNewNameForBackstage(_formInfo.FormGuid);
            if (!File.Exists(dirPath))
            {
                return false;
            }
            InteropEventArgs args = new InteropEventArgs(dirPath);
            if (!skiaPane.RaiseEvent((int)GeneralFormEvent.LoadForm, args))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Collects the distinct values of fieldName over every range of each well, in increasing
        /// order and first-seen order; wells with no range list are skipped, and a failed
        /// tryGetString adds nothing.
        /// </summary>
        private List<string> GetAllLayers(Dictionary<string, string> wellCodeNames, string tableName,string fieldName)
        {
            List<string> allLayers = new List<string>();
            string newName = "";
            foreach (string wellCode in wellCodeNames.Keys)
            {
                IRangeList rangeList = project.getWellDataRange(wellCode, tableName);
                if (rangeList == null)
                    continue;
                foreach (IRange range in rangeList.getAllRange(TGS.DataInterface.DataModel.SortOrder.Increasing))
                {
                    if(range.tryGetString(fieldName,ref newName))
                    {
                        if (!allLayers.Contains(newName))
                        {
                            allLayers.Add(newName);
                        }
                    }
                }
            }
            return allLayers;
        }
        /// <summary>
        /// Asks the pane for its current surface settings, copies them into GeneralData, rebuilds
        /// _dictWellDepths for the selected wells and recomputes allLayers; if the pane does not
        /// answer, all of this state is left unchanged.
        /// </summary>
        private void ReloadDatasource()
        {
            InteropEventArgs txtArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)SurfaceEvent.ReloadSurfaceData, txtArgs))
            {
                return;
            }
            SurfaceData followArgs = new TGS.Surface.SurfaceData();
            followArgs.MergeFrom(txtArgs.ResultData.DataArray);


            surfaceDataOperator.GeneralData.TableName = followArgs.TableName;
            surfaceDataOperator.GeneralData.LayerField = followArgs.FieldName;
            surfaceDataOperator.GeneralData.LayerName = followArgs.LayerName;
            surfaceDataOperator.GeneralData.IsTopLayer = followArgs.Top;

            _dictWellDepths.Clear();
            Dictionary<string, string> wellCodeNames = GetSelectedWellCodeAndNames();
            WellDataLoader reader = new WellDataLoader(project);
            foreach(var kvp in wellCodeNames)
            {
                string[] wellCodeName = { kvp.Key, kvp.Value };
                double[] oneDepth = new double[2];
                double[] bottom = new double[3];
                double[] top = new double[3];
                double[] layerCoord = new double[3];
                // The checks short-circuit, so a well that fails any lookup gets no depth entry,
                // and getPointValue would later throw KeyNotFoundException for it.
                if (!reader.GetWellTopCoord(wellCodeName, ref bottom) || !reader.GetWellBotCoord(wellCodeName, ref top) || !surfaceDataOperator.getWellLayerCoord(wellCodeName, ref layerCoord, ref oneDepth))
                {
                    continue;
                }

                // The keys come from a dictionary that was just cleared, so Add never meets a
                // duplicate key.
                _dictWellDepths.Add(kvp.Key, oneDepth);
            }
            allLayers = GetAllLayers(wellCodeNames, followArgs.TableName, followArgs.FieldName);
        }
     

        #endregion
        #region 监听

        public override int[] GetEventIDs()
        {
            return new int[]{
                (int)WindowEvents.GetBuffEvent,
                (int)WindowEvents.ModifyProperty,
                (int)WindowEvents.DeleteNode};
        }

        /// <summary>
        /// eArgs is cast directly, so a payload of the wrong type throws InvalidCastException; keys
        /// with no case return null.
        /// </summary>
        public override object Invoke(int key, object eArgs = null)
        {
            switch (key)
            {
                case (int)WindowEvents.CheckNodeEvent:
                    return CheckNode((CheckTreeNodeArgs)eArgs);
                case (int)WindowEvents.ModifyProperty:
                    return RefreshDataProperty((ModuleInteropData.DataPropertyArgs)eArgs);
                case (int)WindowEvents.CheckOrUncheckWell:
                    return CheckWellsNode((bool)eArgs);
                case (int)WindowEvents.DeleteNode:
                    return DeleteElementNode((DataPropertyArgs)eArgs);
                case (int)WindowEvents.WellFilter:
                    return OnWellFilter((WellFilterArgs)eArgs);
            }
            return null;
        }
        /// <summary>
        /// Returns false for null args or when no pane exists; the uint id is cast to int
        /// unchecked, so ids above int.MaxValue become negative.
        /// </summary>
        public bool sendEvent(UInt32 ulOperID, TGS.InteropEventArgs args)
        {
            if (args == null || skiaPane == null)
            {
                return false;
            }
            return skiaPane.RaiseEvent((int)ulOperID, args);
        }


        /// <summary>
        /// closeReason is not used, and the method returns true after Close.
        /// </summary>
        public override bool CloseWindow(CloseReason closeReason)
        {
            Close();
            return true;
        }

        /// <summary>
        /// Clears the tags and then pushes this window's BindTagList, so the tag view shows this
        /// window's checked items.
        /// </summary>
        public override void ActivateWindow()
        {
            this.Activate();

            TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke((int)TGS.ModuleInterface.EventArgs.ModuleEvents.TagsInvalid);
            TGS.ModuleInterface.EventCenter.EventHelper.Instance.Invoke((int)TGS.ModuleInterface.EventArgs.ModuleEvents.RefreshTags, this._formInfo.BindTagList);
        }

        public override void ShowWindow()
        {
            this.Show();
            this.Activate();
        }

        public void UpdateWindow(string methodName)
        {
        }

        /// <summary>
        /// Starts the dialog in the project's surface subfolder, creating it if needed; if the
        /// project folder is missing, the dialog opens in its default folder, and cancelling
        /// returns "".
        /// </summary>
        private string GetDefaultPath()
        {
            SaveFileDialog filedlg = new SaveFileDialog();
            filedlg.Filter = GetFileFilterString();
            filedlg.FileName = this.Text;
            // Trailing backslashes are trimmed so the joined path has no doubled separator, for
            // example "P\" becomes "P", then "P\<subfolder>\".
            string strPath = this.ParentModule.ProjectPath.TrimEnd('\\');

            if (System.IO.Directory.Exists(strPath))
            {
                strPath = strPath + "\\" + project.getDataResult(ProSubDirType.Surface) + "\\";

                System.IO.Directory.CreateDirectory(strPath);
                filedlg.InitialDirectory = strPath;
                filedlg.RestoreDirectory = true;
            }
            if (filedlg.ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            return filedlg.FileName;
        }

        public string GetFileFilterString()
        {
            // Takes the module's first suffix; if there is none, FirstOrDefault gives null, which
            // string.Format inserts as empty, giving the filter pattern "*".
            string suffix = this.ParentModule.ModuleInfo.FileSuffixs.FirstOrDefault();//获取后缀格式
            return string.Format("平面文件(*{0})|*{0}", suffix);
        }
        private void SurfaceForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each activation switches the ribbon to page index 2 and expands it.
        /// </summary>
        private void SurfaceForm_Activated(object sender, EventArgs e)
        {
            ribbon.SelectedPage = ribbon.Pages[2];
            ribbon.Minimized = false;
            ribbon.Select();
            ribbon.Show();
        }
        #endregion
        /// <summary>
        /// Sets a fixed workspace of -4000 to 4000 on both axes before building from wells;
        /// CreateFromWells is not called if the range is refused, and nothing is saved unless both
        /// steps succeed.
        /// </summary>
        public bool CreateSurface()
        {
            WorkspaceRange range = new WorkspaceRange();
            range.Minx = -4000;
            range.Maxx = 4000;
            range.Miny = -4000;
            range.Maxy = 4000;
            InteropEventArgs args = new InteropEventArgs(range.ToByteArray());
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.SetWorkspaceRange, args) || !CreateFromWells())
            {
                return false;
            }
            WindowInfo.WindowName = _formInfo.FormName;
            Text = this.WindowInfo.WindowName;
            // The .sur file is written only once the new map is accepted.
            SaveFormInfo();
            project.refreshResults(true);
            UpdateRibbonButtonState();
            return true;
        }

        /// <summary>
        /// Records the chosen data source, gathers usable wells, sends the surface settings and
        /// then the well locations to the pane, and finally reads the workspace range and
        /// properties back.
        /// </summary>
        private bool form_CreateEvent(Dictionary<string, string> wellCns, SurfaceData datasource, List<string> alllayers)
        {
            isCreate = true;
            allLayers = alllayers;
            surfaceDataOperator.GeneralData.TableName = datasource.TableName;
            surfaceDataOperator.GeneralData.LayerField = datasource.FieldName;
            surfaceDataOperator.GeneralData.LayerName = datasource.LayerName;
            surfaceDataOperator.GeneralData.IsTopLayer = datasource.Top;

            _dictWellDepths.Clear();
            string topCol, botCol, topCoordX, topCoordY;
            // Fails before anything is sent if the table has no depth-range column names.
            if (!project.getWellDepthRangeCol(datasource.TableName, out topCol, out botCol, out topCoordX, out topCoordY))
            {
                return false;
            }
            string[] inColumn = { datasource.FieldName, topCol, topCoordX };
            WellLocationDataList wellLocationDataList = new WellLocationDataList();
            WellDataLoader reader = new WellDataLoader(project);
            foreach (var cn in wellCns)
            {
                string[] wellCodeName = { cn.Key, cn.Value };
                double[] oneDepth = new double[2];
                double[] oneXyCoord = new double[3];
                double[] bottom = new double[3];
                double[] top = new double[3];
                double[] layerCoord = new double[3];
                // A well that fails any of the three lookups is left out of both _dictWellDepths
                // and the location list.
                if (!reader.GetWellTopCoord(wellCodeName, ref bottom) || !reader.GetWellBotCoord(wellCodeName, ref top) || !surfaceDataOperator.getWellLayerCoord(wellCodeName, ref layerCoord, ref oneDepth))
                {
                    continue;
                }

                _dictWellDepths.Add(wellCodeName[0], oneDepth);

                WellLocationData wellLocationData = new WellLocationData();
                wellLocationData.WellCode = cn.Key;
                wellLocationData.WellName = cn.Value;
                wellLocationData.DisplayName = cn.Value;
                // Key 0 takes the point filled by GetWellTopCoord and key 1 the point filled by
                // GetWellBotCoord; the layer point goes under key 2 when datasource.Top is set and
                // under key 3 otherwise, so Top=false gives keys 0, 1 and 3.
                wellLocationData.CoordsX.Add((uint)0, bottom[0]);
                wellLocationData.CoordsY.Add((uint)0, bottom[1]);
                wellLocationData.CoordsX.Add((uint)1, top[0]);
                wellLocationData.CoordsY.Add((uint)1, top[1]);
                if (datasource.Top)
                {
                    wellLocationData.CoordsX.Add((uint)2, layerCoord[0]);
                    wellLocationData.CoordsY.Add((uint)2, layerCoord[1]);
                }
                else
                {
                    wellLocationData.CoordsX.Add((uint)3, layerCoord[0]);
                    wellLocationData.CoordsY.Add((uint)3, layerCoord[1]);                  
                }
                wellLocationDataList.Datas.Add(wellLocationData);
            }
            // With no usable wells, the method fails before any surface data reaches the pane.
            if (wellLocationDataList.Datas.Count == 0)
            {
                return false;
            }

            // The surface settings are sent before the well locations.
            InteropEventArgs args = new InteropEventArgs(datasource.ToByteArray());
            if (!skiaPane.RaiseEvent((int)SurfaceEvent.SetSurfaceData, args))
            {
                return false;
            }

            args = new InteropEventArgs(wellLocationDataList.ToByteArray());
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.AddWellLocation, args))
            {
                return false;
            }

            // Each getter keeps its old field value if the pane does not answer, except
            // GetWellTrackProp, which resets to an empty WellTrackProp.
            GetWorkspaceRange();
            GetWorkspaceProp();
            GetWellLoctionProp();
            GetWellTrackProp();
            LoadWorkSpaceData();

            UpdateRibbonButtonState();
            return true;
        }

        private void GetWorkspaceRange()
        {
            InteropEventArgs txtArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.GetWorkspaceRange, txtArgs))
            {
                return;
            }
            _workspaceRange = new WorkspaceRange();
            _workspaceRange.MergeFrom(txtArgs.ResultData.DataArray);
        }

        private void GetWorkspaceProp()
        {
            InteropEventArgs txtArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.GetWorkspaceCoordProp, txtArgs))
            {
                return;
            }
            _workSpaceProp = new WorkSpaceProp();
            _workSpaceProp.MergeFrom(txtArgs.ResultData.DataArray);
        }

        private void GetWellLoctionProp()
        {
            InteropEventArgs txtArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.GetWellLoctionProp, txtArgs))
            {
                return;
            }
            _wellLocationProp = new WellLocationProp();
            _wellLocationProp.MergeFrom(txtArgs.ResultData.DataArray);
        }

        private void GetWellTrackProp()
        {
            InteropEventArgs txtArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)WorkspaceEvent.GetWellTrackProp, txtArgs))
            {
                _wellTrackProp = new WellTrackProp();
                return;
            }
            _wellTrackProp = new WellTrackProp();
            _wellTrackProp.MergeFrom(txtArgs.ResultData.DataArray);
        }
        /// <summary>
        /// Values below -998.5 count as nulls, so -999 is null while -998 is kept.
        /// </summary>
        private bool isNullVale(double val)
        {
            if (val < -998.5)
                return true;
            return false;
        }

        /// <summary>
        /// Plain arithmetic mean; an empty list returns 0 instead of dividing by zero.
        /// </summary>
        private double GetAverage(List<double> data)
        {
            double retVal = 0;
            double val = 0;
            int iCount = 0;
            for (int i = 0; i < data.Count; i++)
            {
                val = data[i];
                retVal += val;
                iCount++;
            }
            if (iCount > 0)
            {
                return retVal / iCount;
            }
            else
                return 0;
        }

        /// <summary>
        /// Sorts a copy, so the caller's list keeps its order; [4,1,3,2] gives (2+3)/2 = 2.5,
        /// [5,1,3] gives 3, and an empty list gives 0.
        /// </summary>
        private double GetMiddle(List<double> data)
        {
            List<double> doubleVals = new List<double>();
            double val = 0;
            for (int i = 0; i < data.Count; i++)
            {
                val = data[i];
                doubleVals.Add(val);
            }
            if (doubleVals.Count == 0) return 0.0;
            doubleVals.Sort();

            if ((doubleVals.Count % 2) == 0)
            {
                int index = doubleVals.Count / 2;
                return (doubleVals[index - 1] + doubleVals[index]) / 2.0;
            }
            else
                return doubleVals[doubleVals.Count / 2];
        }

        /// <summary>
        /// The _dictWellDepths indexer throws KeyNotFoundException for a well that has no depth
        /// entry; a missing curve table or curve gives NaN.
        /// </summary>
        private double getPointValue(string wellCode, string tableName, string curveName, int version = -1)
        {
            double[] oneDepth = _dictWellDepths[wellCode];

            ICurveList curveList = project.getWellDataCurve(wellCode, tableName);
            if (curveList == null)
            {
                return double.NaN;
            }
            ICurve curveData = curveList.getCurve(curveName, version);
            if (curveData == null)
            {
                return double.NaN;
            }

            List<double> waveDatas = null;
            // With _filter set, only samples inside the intervals from GetIffRanges between the
            // two depths are used; otherwise every sample between the depths is used.
            if (_filter)
            {
                //迭加系控件的iffranges
                List<double[]> ifRanges = GetIffRanges(wellCode, tableName, curveName, version, oneDepth[0], oneDepth[1]);
                waveDatas = FilterData(curveData, oneDepth[0], oneDepth[1], ifRanges);
            }
            else
            {
                //顶底深间的值
                waveDatas = FilterData(curveData, oneDepth[0], oneDepth[1]);
            }


            // _calcType 0 gives the mean and 1 the median, and any other value goes to
            // WaveProcess.CalFreMaxVal with 100 as its second argument.
            if (_calcType == 0)//Average
            {
                return GetAverage(waveDatas);
            }
            else if (_calcType == 1) //Mid
            {
                return GetMiddle(waveDatas);
            }
            else //MaxVal  
            {
                return WaveProcess.CalFreMaxVal(waveDatas.ToArray(), 100);
            }
        }

        /// <summary>
        /// Keeps the non-null samples whose depth lies in [top, bot] inclusive, and stops at the
        /// first depth below bot, so depths must ascend; for depths [10,20,30,40] with top 15 and
        /// bot 30, the samples at 20 and 30 are kept.
        /// </summary>
        private List<double> FilterData(ICurve curveData, double top, double bot)
        {
            List<double> filterDatas = new List<double>();
            double[] depths = curveData.getDepths();
            double[] datas = curveData.getData(0);
            int i = 0;
            while (i < depths.Length)
            {
                if (depths[i] < top)//上面空着的无效值
                {
                    i++;
                    continue;
                }
                else if (depths[i] > bot)
                {
                    break;
                }
                else
                {
                    if (isNullVale(datas[i]))
                    {
                        i++;
                        continue;
                    }
                    filterDatas.Add(datas[i]);
                }
                i++;
            }
            return filterDatas;
        }
    }
}
