/*
 * Builds the surface map window and answers the view's call-backs that need the user. The
 * constructor sets up the ribbon and the per-window state, then either registers a new window node
 * or loads a saved map. A static table maps view event ids to handlers. CreateWellLocation and
 * CreateNodePoint decode a clicked position, let a dialog complete the record and return it
 * serialized in e.ResultData. getPointValue reduces one well's curve over its depth interval to a
 * single value, using GetCurve, IsFilterPass and Compare for the filter conditions. GetWellPos
 * picks the map position of a well from its coordinate slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Google.Protobuf;
using TGS;
using TGS.DataInterface.DataModel;
using TGS.GeoBaseData;
using TGS.ModuleInterface.Window;
using TGSProjectManage;
using SurfaceForm.Dialog;
using SurfaceForm.ElementPropertyCache;
using SurfaceInteropID;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        /// <summary>
        /// An empty path makes a new map (a new window node with a new guid); otherwise the map
        /// saved at path is opened, and bIsOpenSuccess tells whether that worked.
        /// </summary>
        public SurfaceForm(string path, TGSProject project)
        {
            InitializeComponent();
            // The designer hides the analysis and workspace pages; the map shows them beside the
            // common page.
            ribbonPageSurface.Visible = true;
            ribbonPageWorkSpace.Visible = true;
            InitCommonPage();
            InitDataOper(project);

            _formInfo = new FormInfo();
            _formInfo.FormGuid = Guid.NewGuid().ToString();
            // Keyed by well code; getPointValue reads an entry as [upper, lower] depth bounds and
            // throws KeyNotFoundException for a well with no entry.
            _dictWellDepths = new Dictionary<string, double[]>();
            _dictWellCurves = new Dictionary<string, string[]>();
            _dynamicIds = GetEventIDs();
            _proSubDirType = ProSubDirType.Surface;
            globSetPropsOper = new SurfaceElementSetPropertyOper();
            elementPropertyOper = new RefreshApplyHandler();

            skiaPane = new SurfacePanel2D();
            InitMap();
            InitWorkPage();
            registerUserSettingControlHandler();
            this.FormClosed += new FormClosedEventHandler(SurfaceForm_FormClosed);

            if (string.IsNullOrEmpty(path))
            {
                AddWindowNode();
            }
            else
            {
                InitData(path);
            }
        }

        /// <summary>
        /// 注册视图回调：控制线取值、工区范围变化、放大操作结束
        /// </summary>
        static void InitCustomEventDictionary()
        {
            // Each entry takes the event args and the target form as parameters, so the one static
            // table serves every open window without capturing an instance.
            DictCustomEvent.Add((int)CppToCSOperatonID.GetControlLineData, (e, form) => form.GetControlLineData(e));
            DictCustomEvent.Add((int)CppToCSOperatonID.WorkRangeChanged, (e, form) => form.UpdateWorkRange(e));
            DictCustomEvent.Add((int)CppToCSOperatonID.EndClipWorkRangeOper, (e, form) => form.endClipWorkRangeOper(e));
            DictCustomEvent.Add((int)CppToCSOperatonID.CreateNodePoint, (e, form) => form.CreateNodePoint(e));
            // This key comes from the workspace enum, unlike the others, so its int value must
            // differ from theirs to stay a distinct entry.
            DictCustomEvent.Add((int)WorkspaceInteropID.CppToCSOperatonID.CreateWellLocation, (e, form) => form.CreateWellLocation(e));
        }

        /// <summary>
        /// 图面加井：在点击位置(x, y)新建一口井，由用户填写井名与坐标后交回视图；新井以井名为井编码
        /// </summary>
        private bool CreateWellLocation(TGS.InteropEventArgs e)
        {
            // Returning false leaves e.ResultData unset.
            if (e == null || e.ParaData == null)
                return false;
            TGS.BasePB.DoubleArray at = new TGS.BasePB.DoubleArray();
            // The payload is a DoubleArray whose first two values are the clicked x and y.
            at.MergeFrom(e.ParaData.DataArray);
            TGS.BaseData.WellDataBasic wellData = new TGS.BaseData.WellDataBasic();
            wellData.Coords.Add(at.Values[0]);
            wellData.Coords.Add(at.Values[1]);
            ModifyWellDataForm form = new ModifyWellDataForm(wellData, true);
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            wellData = form.wellLocData;
            wellData.WellCode = wellData.WellName;
            // The well is registered in the data before the view gets it.
            surfaceDataOperator.addNewWellInfoData(wellData);
            WellLocationData well = new WellLocationData();
            well.WellCode = wellData.WellCode;
            well.WellName = wellData.WellName;
            well.DisplayName = wellData.AliasName;
            // 井口、井底与当前层(顶2/底3)都在点击的位置
            uint layerSlot = surfaceDataOperator.GeneralData.IsTopLayer ? 2u : 3u;
            // Slots 2 and 3 never equal 0 or 1, so the three Add calls never repeat a key. Since
            // GetWellPos tries 2 and 3 first, the new well resolves to the clicked point on the
            // current layer.
            foreach (uint slot in new uint[] { 0, 1, layerSlot })
            {
                well.CoordsX.Add(slot, wellData.Coords[0]);
                well.CoordsY.Add(slot, wellData.Coords[1]);
            }
            // The view receives the serialized WellLocationData, not the WellDataBasic filled by
            // the dialog.
            e.ResultData = new TGS.DataParameter(well.ToByteArray());
            return true;
        }

        /// <summary>
        /// 点击加点：在点击位置(x, y)新建一个插值点，由用户填写数值与井名后交回视图
        /// </summary>
        private bool CreateNodePoint(TGS.InteropEventArgs e)
        {
            if (e == null || e.ParaData == null)
                return false;
            TGS.BasePB.DoubleArray at = new TGS.BasePB.DoubleArray();
            at.MergeFrom(e.ParaData.DataArray);
            TGS.Surface.PointNodeDatas point = new TGS.Surface.PointNodeDatas();
            // Values is laid out as x, y, value; the value starts at 0 for the dialog to fill.
            point.Values.Add(at.Values[0]);
            point.Values.Add(at.Values[1]);
            point.Values.Add(0);
            // Only the names of the selected wells are offered, not their codes.
            AddNodePointForm form = new AddNodePointForm(point, GetSelectedWellCodeAndNames().Values.ToList());
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            // The form's nodeData, not the local point, is what the view receives.
            e.ResultData = new TGS.DataParameter(form.nodeData.ToByteArray());
            return true;
        }

        /// <summary>
        /// 由井位数据新建平面图：选择井、数据表、顶底和层位
        /// </summary>
        private bool CreateFromWells()
        {
            CreateFrom form = new CreateFrom(project);
            // The creation itself happens in form_CreateEvent when the dialog raises CreateEvent;
            // the return value only reports whether the dialog closed with OK.
            form.CreateEvent += form_CreateEvent;
            return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// 打开窗口：视图恢复后，重新读取层位设置、工区范围与井的显示属性
        /// </summary>
        private void LoadWindow()
        {
            bIsOpenSuccess = OpenDocument(WindowInfo.WindowPath);
            // On failure none of the reads below run, and bIsOpenSuccess stays false for the
            // caller.
            if (!bIsOpenSuccess)
            {
                return;
            }
            ReloadDatasource();
            GetWorkspaceRange();
            GetWorkspaceProp();
            GetWellLoctionProp();
            GetWellTrackProp();
            LoadWorkSpaceData();
            // Runs last, after every read above.
            UpdateRibbonButtonState();
        }

        /// <summary>
        /// 多条件过滤取值：层段内主曲线的样点，只保留满足过滤条件的深度，再按统计方式取值。
        /// 第k组条件只对在第k组曲线列表中有曲线的井起作用；组间按isAndRelation做与/或组合。
        /// </summary>
        private double getPointValue(string wellCode, string tableName, string curveName, int version,
            List<CurveParam> firstParamList, List<CurveParam> secondParamList, List<CurveParam> thirdParamList,
            bool[] isAndRelation, FilterParam[] filterConditionArray)
        {
            double[] oneDepth = _dictWellDepths[wellCode];
            ICurve curveData = GetCurve(wellCode, tableName, curveName, version);
            if (curveData == null)
            {
                return double.NaN;
            }
            // filterConditionArray[k] pairs with the k-th list, so it must have three entries.
            List<CurveParam>[] paramLists = { firstParamList, secondParamList, thirdParamList };
            ICurve[] filterCurves = new ICurve[3];
            for (int k = 0; k < 3; k++)
            {
                // A null list, or one with no row for this well, leaves group k unused; only the
                // first row for the well is taken.
                CurveParam param = paramLists[k] == null ? null : paramLists[k].FirstOrDefault(p => p.WellCode == wellCode);
                if (param != null && filterConditionArray[k] != null)
                {
                    filterCurves[k] = GetCurve(wellCode, param.CurveTable, param.CurveName, param.Version);
                }
            }

            //过滤异常值：与4参数的取值一样去掉可疑深度段
            List<double[]> ifRanges = _filter ? GetIffRanges(wellCode, tableName, curveName, version, oneDepth[0], oneDepth[1]) : new List<double[]>();
            List<double> waveDatas = new List<double>();
            double[] depths = curveData.getDepths();
            double[] datas = curveData.getData(0);
            for (int i = 0; i < depths.Length; i++)
            {
                // A sample is dropped when it lies outside the interval, carries the null marker,
                // or falls in a suspect range.
                if (depths[i] < oneDepth[0] || depths[i] > oneDepth[1] || isNullVale(datas[i]) || IsInRanges(ifRanges, depths[i]))
                {
                    continue;
                }
                // Example: with groups 0 and 2 in use and isAndRelation[1] true, keep = pass0 &&
                // pass2; the relation before group 2 applies even though group 1 is unused.
                bool? keep = null;
                for (int k = 0; k < 3; k++)
                {
                    if (filterCurves[k] == null)
                    {
                        continue;
                    }
                    bool pass = IsFilterPass(filterCurves[k], depths[i], filterConditionArray[k]);
                    // The first condition in use starts the result; later ones join it by the
                    // relation chosen before them.
                    keep = keep == null ? pass : (k > 0 && isAndRelation[k - 1] ? keep.Value && pass : keep.Value || pass);
                }
                // keep stays null when no condition is in use, so every valid sample is then kept.
                if (keep != false)
                {
                    waveDatas.Add(datas[i]);
                }
            }

            // 0 gives the mean, 1 GetMiddle, and any other value the CalFreMaxVal result over the
            // collected samples.
            if (_calcType == 0)
            {
                return GetAverage(waveDatas);
            }
            else if (_calcType == 1)
            {
                return GetMiddle(waveDatas);
            }
            return DotNetUtilites.DigitalSignalProcess.WaveProcess.CalFreMaxVal(waveDatas.ToArray(), 100);
        }

        private ICurve GetCurve(string wellCode, string tableName, string curveName, int version)
        {
            ICurveList curveList = project.getWellDataCurve(wellCode, tableName);
            // Null when either the table or the curve version is missing.
            return curveList == null ? null : curveList.getCurve(curveName, version);
        }

        /// <summary>
        /// 过滤曲线在该深度(最近样点)的值是否满足条件；无值时不满足
        /// </summary>
        private bool IsFilterPass(ICurve filterCurve, double depth, FilterParam filter)
        {
            double[] depths = filterCurve.getDepths();
            double[] datas = filterCurve.getData(0);
            if (depths.Length == 0)
            {
                return false;
            }
            int nearest = 0;
            // Linear scan for the sample nearest the depth; on a tie the earlier one wins, e.g.
            // depths [10, 12] at 11 give index 0.
            for (int i = 1; i < depths.Length; i++)
            {
                if (Math.Abs(depths[i] - depth) < Math.Abs(depths[nearest] - depth))
                {
                    nearest = i;
                }
            }
            // The data array is read in step with the depths, index for index.
            double value = datas[nearest];
            if (isNullVale(value))
            {
                return false;
            }
            bool pass = Compare(value, filter.firstSingType, filter.firstValue);
            // The second limit takes part only when isOnOtherFilter is set, joined by AND or OR as
            // isAndRelation says.
            if (filter.isOnOtherFilter)
            {
                bool other = Compare(value, filter.secondSingType, filter.secondValue);
                pass = filter.isAndRelation ? pass && other : pass || other;
            }
            return pass;
        }

        private static bool Compare(double value, CompareSignType sign, double limit)
        {
            switch (sign)
            {
                case CompareSignType.less: return value < limit;
                case CompareSignType.lessAndEqual: return value <= limit;
                // This is exact double equality.
                case CompareSignType.Equal: return value == limit;
                case CompareSignType.more: return value > limit;
                // Covers moreAndEqual and any other sign value.
                default: return value >= limit;
            }
        }

        /// <summary>
        /// 去掉没有选定曲线的行
        /// </summary>
        private void removeCurveParamListNotValData(List<CurveParam> paramList)
        {
            // Works in place; a row is dropped when either its table or its curve name is empty.
            paramList.RemoveAll(p => string.IsNullOrEmpty(p.CurveTable) || string.IsNullOrEmpty(p.CurveName));
        }

        /// <summary>
        /// 井在图上的位置：层位点，否则井底，否则井口
        /// </summary>
        private bool GetWellPos(string wellCode, WellLocationDataList datas, ref double x, ref double y)
        {
            // The first entry with this code is used.
            WellLocationData well = datas.Datas.FirstOrDefault(d => d.WellCode == wellCode);
            if (well == null)
            {
                return false;
            }
            // Order tried: top-layer point, bottom-layer point, well bottom, wellhead; a slot
            // counts only when both X and Y exist, and x, y are left unchanged when none does.
            foreach (uint slot in new uint[] { 2, 3, 1, 0 })
            {
                if (well.CoordsX.ContainsKey(slot) && well.CoordsY.ContainsKey(slot))
                {
                    x = well.CoordsX[slot];
                    y = well.CoordsY[slot];
                    return true;
                }
            }
            return false;
        }
    }
}
