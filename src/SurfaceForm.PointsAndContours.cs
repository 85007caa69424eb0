/*
 * Builds point data for the surface pane and drives its contour settings, talking to the pane only
 * through skiaPane.RaiseEvent codes that carry protobuf-serialized messages. Points come from well
 * curves picked in CurveSelectForm, from equation results, from a .pt text file, or from a
 * polynomial trend fitted by GetTrendPoint.GetZ over the pane's current points. Each path fills
 * PointNodeDatas with x, y, z triples in Values plus parallel Types_, Radius and Source entries,
 * sends them with event 501, and then calls defaultFill with their value range so the colour scale
 * matches. Curve selection results are kept in form fields such as _dictWellCurves and
 * _defaultCurve rather than in locals. Contour property handlers read the current ContourProp with
 * event 504, open a form, and write changes back with event 503 or 557. Depth helpers drop curve
 * samples that lie outside a depth window or inside flagged ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;

using Google.Protobuf;

using DevExpress.XtraEditors;
using TGS.DataParse;
using SurfaceForm.Dialog;

namespace SurfaceForm
{
    public partial class SurfaceForm : TGS.ModuleInterface.Window.RibbonListenerWindow, TGS.ModuleInterface.Window.IWindowControl, TGS.ModuleInterface.Window.IGSWindow
    {
        /// <summary>
        /// 过滤过的数据范围
        /// </summary>
        /// <param name="curveData"></param>
        /// <param name="top"></param>
        /// <param name="bot"></param>
        /// <param name="iffRanges"></param>
        /// <returns></returns>
        private List<double> FilterData(TGS.DataInterface.DataModel.ICurve curveData, double top, double bot, List<double[]> iffRanges)
        {
            // Keeps the channel-0 sample at each depth that lies in [top, bot] inclusive, is
            // outside every flagged range and is not a null value; depths and datas are read by
            // the same index. Because the loop breaks at the first depth past bot, depths are
            // walked as ascending. Example: depths 98, 100, 110, 125 with top 100, bot 120 and one
            // range [105, 112] keep only the sample at 100: 98 is skipped, 110 is flagged, and 125
            // ends the loop.
            List<double> data = new List<double>();
            double[] depths = curveData.getDepths();
            double[] datas = curveData.getData(0u);
            for (int i = 0; i < depths.Length; i++)
            {
                if (depths[i] < top)
                {
                    continue;
                }
                if (depths[i] > bot)
                {
                    break;
                }
                if ((IsInRanges(iffRanges, depths[i])) || (isNullVale(datas[i])))
                {
                    continue;
                }
                data.Add(datas[i]);
            }
            return data;
        }
        /// <summary>
        /// Returns true when value falls inside any [start, end] pair, with both ends inclusive; an
        /// empty list returns false. For ranges {[100, 120]}, 120 is inside and 120.5 is not.
        /// Element 0 is read as the lower bound and element 1 as the upper, so a reversed pair
        /// never matches.
        /// </summary>
        private bool IsInRanges(List<double[]> ranges, double value)
        {
            for (int i = 0; i < ranges.Count; i++)
            {
                if ((ranges[i][0] <= value) && (value <= ranges[i][1]))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends every range from outRes that overlaps [top, bot] as an unclipped {TopDepth,
        /// BottomDepth} pair. Ranges whose bottom is less than top are skipped, and the loop stops
        /// at the first range whose top is greater than bot, so entries after it are never
        /// examined. Example: with top 100 and bot 200, [90, 110] is added whole, [50, 95] is
        /// skipped, and [210, 230] ends the loop. Only the list that ranges refers to is changed.
        /// </summary>
        private void GetRanges(List<TGS.DataInterface.DataModel.IffyRange> outRes, double top, double bot, ref List<double[]> ranges)
        {
            foreach (TGS.DataInterface.DataModel.IffyRange range in outRes)
            {
                if (range.BottomDepth < top)
                {
                    continue;
                }
                if (range.TopDepth > bot)
                {
                    break;
                }
                ranges.Add(new double[] { range.TopDepth, range.BottomDepth });
            }
        }
        /// <summary>
        /// Collects flagged depth ranges for one well within [top, bot] from two project queries
        /// into a single list: one for the given table, curve and version, and one with the curve
        /// arguments shown on the second call. Both results pass through GetRanges in that order,
        /// so the list is neither sorted nor merged across the two sets; IsInRanges only needs any
        /// pair to match, so filtering does not depend on that order.
        /// </summary>
        private List<double[]> GetIffRanges(string wellName, string tableName, string curveName, int version, double top, double bot)
        {
            List<double[]> ranges = new List<double[]>();
            List<TGS.DataInterface.DataModel.IffyRange> outRes = null;
            project.getEntityList<TGS.DataInterface.DataModel.IffyRange>(TGS.DataInterface.DataModel.IffyRange.AskByWellName(wellName) + " and " + TGS.DataInterface.DataModel.IffyRange.AskByCurve(tableName, curveName, version), out outRes);
            GetRanges(outRes, top, bot, ref ranges);
            project.getEntityList<TGS.DataInterface.DataModel.IffyRange>(TGS.DataInterface.DataModel.IffyRange.AskByWellName(wellName) + " and " + TGS.DataInterface.DataModel.IffyRange.AskByCurve("", "", -1), out outRes);
            GetRanges(outRes, top, bot, ref ranges);
            return ranges;
        }

        /// <summary>
        /// 缺省设色方案
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        private void defaultFill(double minValue, double maxValue)
        {
            // When event 564 is not handled, the scale comes from the Default2.clr file under the
            // startup Config folder, with one mark value per colour spread evenly from minValue.
            // Otherwise the colour bar data returned by the pane is used as is. Either way, the
            // result is sent back with event 502.
            TGS.Rendering.ColorBarData model = new TGS.Rendering.ColorBarData();
            TGS.InteropEventArgs e = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)564, e))
            {
                string file = Application.StartupPath + "\\Config\\色标方案\\Default2.clr";
                model = LoadClrFile(file);

                // The step between marks is (max - min) / colour count, so marks start at min and
                // the last one falls one step below max. Example: min 10, max 30 and 4 colours
                // give step 5 and marks 10, 15, 20, 25. When the span is 1e-6 or less the step
                // stays 1, so min 7 with 4 colours gives 7, 8, 9, 10.
                float spaceNums = 1.0f;
                if ((maxValue - minValue) > 1e-6)
                {
                    spaceNums = (float)((maxValue - minValue) / model.Clr.Count);
                }
                for (int i = 0; i < model.Clr.Count; i++)
                {
                    model.MarkValue.Add((float)minValue + (i * spaceNums));
                }
            }
            else
            {
                // model is a fresh ColorBarData here, so only the pane's data fills it; minValue
                // and maxValue are not applied on this path.
                model.MergeFrom(e.ResultData.DataArray);
            }

            skiaPane.RaiseEvent((ushort)502, new TGS.InteropEventArgs(model.ToByteArray()));
        }

        /// <summary>
        /// 取井编号和井名字典
        /// </summary>
        /// <param name="datalist"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetWellCodeNames(TGS.GeoBaseData.WellLocationDataList datalist)
        {
            // Maps each WellCode to its WellName in list order. Dictionary.Add throws
            // ArgumentException on a repeated WellCode, so the list must hold each code once.
            Dictionary<string, string> codenames = new Dictionary<string, string>();
            for (int i = 0; i < datalist.Datas.Count; i++)
            {
                codenames.Add(datalist.Datas[i].WellCode, datalist.Datas[i].WellName);
            }
            return codenames;
        }

        /// <summary>
        /// 取井编号和井名
        /// </summary>
        private Dictionary<string, string> GetWellCodeNames()
        {
            // Asks the pane for its well list with event 223 and returns null when the event is
            // not handled, which callers must check; otherwise it decodes the returned bytes and
            // builds the code-to-name map.
            TGS.InteropEventArgs e = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)223, e))
            {
                return null;
            }
            TGS.GeoBaseData.WellLocationDataList datas = new TGS.GeoBaseData.WellLocationDataList();
            datas.MergeFrom(e.ResultData.DataArray);
            return GetWellCodeNames(datas);
        }

        /// <summary>
        /// 生成用于绘制点位图的数据
        /// </summary>
        /// <param name="dataRange"></param>
        /// <param name="wellCodeNames"></param>
        /// <returns></returns>
        private TGS.Surface.PointNodeDatas GetPointDatas(ref double[] dataRange, ref Dictionary<string, string> wellCodeNames)
        {
            // Builds one point per well that has a curve assigned in the dialog and yields a
            // finite value, then copies Values into Data at the end. wellCodeNames is cleared
            // first and refilled only with wells that produced a point. Returns null when the pane
            // gives no well list or the dialog is cancelled; a non-null result can still hold zero
            // points, which callers check through Types_.Count.
            wellCodeNames.Clear();
            TGS.InteropEventArgs e = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)223, e))
            {
                return null;
            }
            TGS.GeoBaseData.WellLocationDataList datas = new TGS.GeoBaseData.WellLocationDataList();
            datas.MergeFrom(e.ResultData.DataArray);
            // These locals only carry the dialog's multi-condition filter settings from
            // SelectCurve to getPointValue; while isMultiCondition stays false they are not read.
            bool isMultiCondition = false;
            //过滤数据条件情况
            bool[] isAndRelation = new bool[2];
            //第一组条件数据源
            List<CurveParam> firstParamList = new List<CurveParam>();
            //第二组条件数据源
            List<CurveParam> secondParamList = new List<CurveParam>();
            //第三组条件数据源
            List<CurveParam> thirdParamList = new List<CurveParam>();
            //三组条件情况
            FilterParam[] filterConditionArray = new FilterParam[3];
            Dictionary<string, string> codenames = GetWellCodeNames(datas);
            // SelectCurve writes the chosen per-well curves, default curve, calculation type and
            // filter flag into fields of the form, so these settings outlive this call.
            if (false == SelectCurve(codenames, ref _dictWellCurves, ref _defaultCurve, ref _calcType,
                ref _filter,ref isMultiCondition, ref isAndRelation,ref firstParamList, ref secondParamList, ref thirdParamList,ref filterConditionArray))
            {
                return null;
            }
            TGS.Surface.PointNodeDatas pointdatas = new TGS.Surface.PointNodeDatas();
            pointdatas.Source = new TGS.Surface.PointSourceInfo();
            // Min starts at double.MaxValue and max at double.MinValue so the first point sets
            // both; if no well yields a point, the range keeps these sentinels.
            dataRange[0] = double.MaxValue;
            dataRange[1] = double.MinValue;
            pointdatas.Property = _defaultCurve;
            double value;
            for (int i = 0; i < datas.Datas.Count; i++)
            {
                string wellcode = datas.Datas[i].WellCode;
                // Wells with no entry in the dialog's mapping are skipped. Each entry holds the
                // table, the curve name and the version text at indexes 0, 1 and 2; int.Parse
                // throws FormatException if the version text is not an integer.
                if (!_dictWellCurves.ContainsKey(wellcode))
                {
                    continue;
                }
                string wellname = datas.Datas[i].WellName;
                string[] tableCurveVersion = _dictWellCurves[wellcode];
                //计算得到点位图的点数据
                if (!isMultiCondition)
                {
                    value = getPointValue(wellcode, tableCurveVersion[0], tableCurveVersion[1], int.Parse(tableCurveVersion[2]));
                }
                else
                {
                    value = getPointValue(wellcode, tableCurveVersion[0], tableCurveVersion[1], int.Parse(tableCurveVersion[2]), 
                        firstParamList, secondParamList, thirdParamList, isAndRelation, filterConditionArray);
                }
                //当等值线暂是无效值时，跳过
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    continue;
                }
                //默认的数据曲线名称
                if (string.IsNullOrWhiteSpace(pointdatas.Property))
                {
                    pointdatas.Property = tableCurveVersion[1];
                }
                // Types_ and Radius get one entry per point, Values gets three, and each Source
                // list gets one, so index i in Types_, Radius and Source matches Values[3i..3i+2].
                pointdatas.Types_.Add(TGS.Surface.InterpolateType.Discrete);
                pointdatas.Radius.Add(100.0f);
                //点位图的点位坐标
                if (datas.Datas[i].CoordsX.ContainsKey(2))
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsX[2]);
                }
                else if (datas.Datas[i].CoordsX.ContainsKey(3))
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsX[3]);
                }
                else
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsX[1]);
                }
                if (datas.Datas[i].CoordsY.ContainsKey(2))
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsY[2]);
                }
                else if (datas.Datas[i].CoordsY.ContainsKey(3))
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsY[3]);
                }
                else
                {
                    pointdatas.Values.Add(datas.Datas[i].CoordsY[1]);
                }
                pointdatas.Values.Add(value);
                if (value < dataRange[0])
                {
                    dataRange[0] = value;
                }
                if (value > dataRange[1])
                {
                    dataRange[1] = value;
                }
                // Adding a well code that is already present throws ArgumentException, so each
                // well code may appear only once in the pane's list.
                wellCodeNames.Add(wellcode, wellname);
                //记录数据源信息
                pointdatas.Source.Wellcodes.Add(wellcode);
                pointdatas.Source.Wells.Add(wellname);
                pointdatas.Source.Tables.Add(tableCurveVersion[0]);
                pointdatas.Source.Curves.Add(tableCurveVersion[1]);
                pointdatas.Source.Versions.Add(int.Parse(tableCurveVersion[2]));
            }
            // Data starts as a copy of Values; the trend handlers later call ClearData and refill
            // Data with fitted values.
            for (int i = 0; i < pointdatas.Values.Count; i++)
            {
                pointdatas.Data.Add(pointdatas.Values[i]);
            }
            return pointdatas;
        }

        /// <summary>
        /// 设置生成点数据参数界面
        /// </summary>
        /// <returns></returns>
        private bool SelectCurve(Dictionary<string, string> codeNames, ref Dictionary<string, string[]> dictWellCurves, ref string defaultCurve, ref int calcType, ref bool filter, 
            ref bool isDataFilter,ref bool[] isAndRelation, ref List<CurveParam> firstParamList,
            ref List<CurveParam> secondParamList, ref List<CurveParam> thirdParamList, ref FilterParam[] filterConditionArray)
        {
            // Shows the curve selection dialog modally with the well map and project. Only on OK
            // are the ref outputs overwritten; on cancel they keep their incoming values, and
            // false makes GetPointDatas return null.
            CurveSelectForm form = new CurveSelectForm(codeNames, project);
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.GetData(ref defaultCurve, ref calcType, ref filter, ref dictWellCurves);

                isDataFilter = form.isOnFilter;
                isAndRelation = form.isAndRelation;
                firstParamList = form.FirstCtrDataSource;
                secondParamList = form.SecondCtrDataSource;
                thirdParamList = form.ThirdCtrDataSource;
                filterConditionArray = form.filterConditionArray;

                // Each condition list is passed through removeCurveParamListNotValData before
                // control returns, so getPointValue receives the lists after that step.
                removeCurveParamListNotValData(firstParamList);
                removeCurveParamListNotValData(secondParamList);
                removeCurveParamListNotValData(thirdParamList);

                return true;
            }
            return false;
        }

        //取井位置数据方法
        private void btnGetWellPointData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds points from the selected curves, pushes them with event 501, sets the colour
            // scale from their value range, then refreshes the shade bar and ribbon buttons. A
            // null result means the user cancelled or the pane had no wells, and the handler
            // returns silently; an empty result shows a message and sends nothing.
            double[] dataRange = new double[2];
            Dictionary<string, string> codenames = new Dictionary<string, string>();
            TGS.Surface.PointNodeDatas pointdatas = GetPointDatas(ref dataRange, ref codenames);
            if (null == pointdatas)
            {
                return;
            }
            else if (pointdatas.Types_.Count == 0)
            {
                XtraMessageBox.Show("当前曲线不存在数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Dispose is false here, matching the original-data choice in
            // barButtonItemConstruct_ItemClick; the trend paths set it to true.
            pointdatas.Dispose = false;
            skiaPane.RaiseEvent((ushort)501, new TGS.InteropEventArgs(pointdatas.ToByteArray()));
            defaultFill(dataRange[0], dataRange[1]);
            UpdateShadeguidBar();
            UpdateRibbonButtonState();
        }

        /// <summary>
        /// 通过地区标准求点数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataTrend_ItemClick(object sender, ItemClickEventArgs e)
        {
            //获取当前项目中的井信息
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            // Builds points from equation results instead of curves: each selected result is
            // placed at its well's position and takes RMin when IsRValue is set, otherwise RMax.
            // Results whose well position GetWellPos cannot find are skipped. Unlike the curve
            // path, the point list is sent even when no result was placed.
            if (!skiaPane.RaiseEvent((ushort)223, args))
            {
                return;
            }
            TGS.GeoBaseData.WellLocationDataList datas = new TGS.GeoBaseData.WellLocationDataList();
            datas.MergeFrom(args.ResultData.DataArray);
            //获取可以使用的数据方程
            SelCrvByEquForm equa = new SelCrvByEquForm();
            if (DialogResult.OK != equa.ShowDialog())
            {
                return;
            }
            // wellx and welly are overwritten by GetWellPos on each successful lookup before they
            // are added to Values.
            double wellx = 0;
            double welly = 0;
            double z = 0;
            double[] dataRange = new double[] { double.MaxValue, double.MinValue };
            double[] posXRange = new double[] { double.MaxValue, double.MinValue };
            double[] posYRange = new double[] { double.MaxValue, double.MinValue };
            TGS.Surface.PointNodeDatas pointdatas = new TGS.Surface.PointNodeDatas();
            pointdatas.Dispose = false;
            pointdatas.Property = equa.SelectEquation.CurveName;
            pointdatas.Source = new TGS.Surface.PointSourceInfo();
            for (int i = 0; i < equa.SelectedResult.Count; i++)
            {
                TGS.DataInterface.DataModel.EquationResultDetail result = equa.SelectedResult[i];
                if (!GetWellPos(result.WellCode, datas, ref wellx, ref welly))
                {
                    continue;
                }
                if (equa.IsRValue)
                {
                    z = result.RMin;
                }
                else
                {
                    z = result.RMax;
                }
                pointdatas.Types_.Add(TGS.Surface.InterpolateType.Discrete);
                pointdatas.Radius.Add(100.0f);
                pointdatas.Values.Add(wellx);
                pointdatas.Values.Add(welly);
                pointdatas.Values.Add(z);
                pointdatas.Source.Wells.Add(result.WellName);
                pointdatas.Source.Wellcodes.Add(result.WellCode);
                pointdatas.Source.Tables.Add(result.CurveTable);
                pointdatas.Source.Curves.Add(result.CurveName);
                pointdatas.Source.Versions.Add(result.CurveVersion);
                ChangeValueRange(ref posXRange, wellx);
                ChangeValueRange(ref posYRange, welly);
                ChangeValueRange(ref dataRange, z);
            }
            skiaPane.RaiseEvent((ushort)501, new TGS.InteropEventArgs(pointdatas.ToByteArray()));
            defaultFill(dataRange[0], dataRange[1]);
            UpdateRibbonButtonState();
        }

        private void barButtonItemConstruct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the pane's current points with event 507 and lets the user choose between the
            // original values and a polynomial trend surface of a chosen order. The point count
            // passed to the dialog is Values.Count / 3, and the dialog starts from the current
            // Dispose flag (1 when true) and TrendType.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)507,args))
            {
                return;
            }
            TGS.Surface.PointNodeDatas datas = new TGS.Surface.PointNodeDatas();
            datas.MergeFrom(args.ResultData.DataArray);
            ContourTypeForm typeForm = new ContourTypeForm(datas.Values.Count / 3);
            typeForm.SetData(datas.Dispose ? 1 : 0,datas.TrendType);
            if (typeForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // selectType 0 keeps the original values, and any other value takes the trend path;
            // selectOrder stays 1 if GetData does not change it.
            int selectType = 0;
            int selectOrder = 1;
            typeForm.GetData(ref selectType, ref selectOrder);
            double[] dataRange = new double[2] { double.MaxValue, double.MinValue };
            GetTrendPoint.GetZ data;
            double[][] dataArray;
            double[] xRange;
            double[] yRange;
            if (selectType == 0)
            {
                //原始数据
                datas.Dispose = false;
                // With original data, only the value range is recomputed, from the z at every
                // third Values entry (indexes 2, 5, 8, ...), and the same Values are sent back.
                datas.ClearData();
                for (int i = 0; i < datas.Values.Count; i += 3)
                {
                    ChangeValueRange(ref dataRange, datas.Values[i + 2]);
                }
            }
            else
            {
                //地质初步认识数据
                datas.Dispose = true;
                datas.ClearData();
                data = new GetTrendPoint.GetZ();
                // Each triple becomes a row {x, y, z}, and x and y are then shifted by their
                // minima so the fit works on offsets from the lowest corner. Example: x values
                // 1000 and 1200 become 0 and 200. The minima are added back when writing Data, so
                // Data holds the original positions.
                dataArray = new double[datas.Values.Count / 3][];
                xRange = new double[2] { double.MaxValue, double.MinValue };
                yRange = new double[2] { double.MaxValue, double.MinValue };
                int index = 0;
                for (int i = 0; i < dataArray.Length; i++)
                {
                    index = i * 3;
                    dataArray[i] = new double[3] { datas.Values[index], datas.Values[index + 1], datas.Values[index + 2] };
                    ChangeValueRange(ref xRange, datas.Values[index]);
                    ChangeValueRange(ref yRange, datas.Values[index + 1]);
                }
                for (int i = 0; i < dataArray.Length; i++)
                {
                    dataArray[i][0] -= xRange[0];
                    dataArray[i][1] -= yRange[0];
                }
                // The order is capped at the number of points, so order 3 with 2 points becomes 2.
                // The capped order is stored in TrendType, which the dialog reads next time, and
                // is set as Exp on the fitter.
                if (selectOrder > dataArray.Length)
                {
                    selectOrder = dataArray.Length;
                }
                datas.TrendType = selectOrder;
                data.Exp = selectOrder;
                // If calcFunctor throws, a message is shown and nothing is sent, so the pane keeps
                // its previous points even though datas was already changed locally.
                try
                {
                    data.calcFunctor(dataArray);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("多项式求解失败，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                double value = 0;
                // Data is refilled with triples of original x, original y and the fitted value at
                // that point. dataRange follows the fitted values, not the measured ones, so the
                // colour scale spans the trend surface.
                for (int i = 0; i < dataArray.Length; i++)
                {
                    datas.Data.Add(dataArray[i][0] + xRange[0]);
                    datas.Data.Add(dataArray[i][1] + yRange[0]);
                    value = data.calcValue(dataArray[i]);
                    datas.Data.Add(value);
                    ChangeValueRange(ref dataRange, value);
                }
                insertTrendDatas(data, xRange, yRange, ref datas, ref dataRange);
            }
            // Both paths end by sending datas with event 501 and resetting the colour scale from
            // dataRange.
            skiaPane.RaiseEvent((ushort)501, new TGS.InteropEventArgs(datas.ToByteArray()));
            defaultFill(dataRange[0], dataRange[1]);
        }

        private void btnChangeContour_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Event 508 returns a string array whose first entry is compared with the user's
            // choice; picking that same id, or a blank id, sends nothing. Otherwise, the chosen id
            // goes to the pane with event 509 and the shade bar is refreshed.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)508, args))
            {
                return;
            }
            TGS.BasePB.StringArray datas = new TGS.BasePB.StringArray();
            datas.MergeFrom(args.ResultData.DataArray);
            ChangeContourForm changeCtrForm = new ChangeContourForm(datas);
            if (changeCtrForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string ctrId = changeCtrForm.GetCurrentContour();
            //当前选择的等值线与原先缺省的等值线相同时,无需继续执行下去
            if (ctrId == datas.Values[0])
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(ctrId))
            {
                return;
            }
            args = new TGS.InteropEventArgs(ctrId);
            skiaPane.RaiseEvent((ushort)509, args);
            UpdateShadeguidBar();
        }

        /// <summary>
        /// Widens [range[0], range[1]] to include value, changing the array in place. Starting from
        /// {double.MaxValue, double.MinValue}, the value 5 gives {5, 5} and then 2 gives {2, 5}.
        /// </summary>
        private void ChangeValueRange(ref double[] range, double value)
        {
            if (value < range[0])
            {
                range[0] = value;
            }
            if (value > range[1])
            {
                range[1] = value;
            }
        }

        /// <summary>
        /// 根据数据点求取趋势的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemTrend_ItemClick(object sender, ItemClickEventArgs e)
        {
            //该功能为了适应向导，返回处理事件
            TGS.InteropEventArgs catchTrendPara = new TGS.InteropEventArgs();
            // If event 507 returns current points, they are used; otherwise points are built
            // through GetPointDatas, which opens the curve dialog, and a cancel there returns null
            // and ends the handler. The code-to-name map filled by GetPointDatas is not used
            // further here.
            TGS.Surface.PointNodeDatas datas = null;
            Dictionary<string, string> codesNames = new Dictionary<string, string>();
            if (skiaPane.RaiseEvent((ushort)507,catchTrendPara))
            {
                datas = new TGS.Surface.PointNodeDatas();
                datas.MergeFrom(catchTrendPara.ResultData.DataArray);
            }
            else
            {
                double[] dataRange = new double[2];
                datas = GetPointDatas(ref dataRange, ref codesNames);
            }

            if (datas == null)
            {
                return;
            }
            // Dispose and the fit steps match the trend path of barButtonItemConstruct_ItemClick,
            // except that Exp is never set here, so GetZ fits with whatever order it holds on
            // construction and TrendType keeps its incoming value.
            datas.Dispose = true;
            datas.ClearData();
            GetTrendPoint.GetZ data = new GetTrendPoint.GetZ();
            double[][] dataArray = new double[datas.Values.Count / 3][];
            double[] xRange = new double[2] { double.MaxValue, double.MinValue };
            double[] yRange = new double[2] { double.MaxValue, double.MinValue };
            int index = 0;
            for (int i = 0; i < dataArray.Length; i++)
            {
                index = i * 3;
                dataArray[i] = new double[3] { datas.Values[index], datas.Values[index + 1], datas.Values[index + 2] };
                ChangeValueRange(ref xRange, datas.Values[index]);
                ChangeValueRange(ref yRange, datas.Values[index + 1]);
            }
            for (int i = 0; i < dataArray.Length; i++)
            {
                dataArray[i][0] -= xRange[0];
                dataArray[i][1] -= yRange[0];
            }
            // A failed fit shows a message and returns before event 501, so the pane's points stay
            // unchanged.
            try
            {
                data.calcFunctor(dataArray);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("多项式求解失败，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // dataRange2 collects only the fitted values; the measured range that GetPointDatas
            // produced is not kept.
            double[] dataRange2 = new double[2] { double.MaxValue, double.MinValue };
            double value = 0;
            for (int i = 0; i < dataArray.Length; i++)
            {
                datas.Data.Add(dataArray[i][0] + xRange[0]);
                datas.Data.Add(dataArray[i][1] + yRange[0]);
                value = data.calcValue(dataArray[i]);
                datas.Data.Add(value);

                ChangeValueRange(ref dataRange2, value);
            }

            insertTrendDatas(data, xRange, yRange, ref datas,ref dataRange2);

            skiaPane.RaiseEvent((ushort)501, new TGS.InteropEventArgs(datas.ToByteArray()));
            defaultFill(dataRange2[0], dataRange2[1]);
        }

        private void insertTrendDatas(GetTrendPoint.GetZ algo, double[] xrange,double[] yrange,ref TGS.Surface.PointNodeDatas datas, ref double[] zrange)
        {
        }

        private bool CheckFileIsUsed(string filePath)
        {
            // Reports true, meaning in use, when the file cannot be opened for reading with
            // FileShare.None, which fails while another handle holds it. The empty catch turns
            // every exception into true, including a missing file or denied access. The finally
            // block closes the stream only when the open succeeded.
            bool inUse = true;
            FileStream stream = null;
            try
            {
                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return inUse;
        }

        private void UpdateShadeguidBar()
        {
            // Sends event 554 with empty arguments; it is called after point data or the current
            // contour changes.
            skiaPane.RaiseEvent((ushort)554, new TGS.InteropEventArgs());
        }

        private void btnImportPointData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports points from a .pt text file whose fields are split on tabs, spaces and
            // commas. At least 8 columns are needed: 0 well name, 2 table, 3 curve, 4 version, 5
            // x, 6 y, 7 value; column 1 is not read. A locked file shows a message, while a file
            // with no rows or fewer than 8 columns returns without one.
            OpenFileDialog opener = new OpenFileDialog();
            opener.Filter = "插值点数据|*.pt";
            opener.Title = "选择插值点数据文件";
            if (opener.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //查看当前的文件是否被占用
            if (CheckFileIsUsed(opener.FileName))
            {
                XtraMessageBox.Show("文件被占用，请先关闭文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Well codes are looked up by the name in column 0; a name not found in the project
            // leaves the point's code blank instead of dropping the point.
            Dictionary<string,string> wellCodeDicts = project.getAllWellNameAndCode();
            TxtParse parse = new TxtParse();
            DataTable dt = parse.parse(opener.FileName, "\t ,", 0, true);
            if (null == dt || dt.Rows.Count == 0 || dt.Columns.Count < 8)
            {
                return;
            }
            TGS.Surface.PointNodeDatas datas = new TGS.Surface.PointNodeDatas();
            datas.Source = new TGS.Surface.PointSourceInfo();
            double[] dataRange = new double[] { double.MaxValue, double.MinValue };
            double x, y, value;
            string wellName, tableName, curveName;
            string defaultCurveText = "";
            string wellCodeText = "";
            datas.Dispose = false;
            int curveVersion = -1;
            // With exactly 8 columns, Data is left empty and the colour range follows column 7. A
            // row whose x, y or value fails double.TryParse under the current culture is skipped,
            // and an unparsable version becomes -1.
            if (dt.Columns.Count == 8)
            {
                for (int i = 0; i < dt.Rows.Count; i ++)
                {
                    System.Data.DataRow row = dt.Rows[i];
                    if (!double.TryParse(row[5].ToString(), out x))
                    {
                        continue;
                    }
                    if (!double.TryParse(row[6].ToString(), out y))
                    {
                        continue;
                    }
                    if (!double.TryParse(row[7].ToString(), out value))
                    {
                        continue;
                    }
                    wellName = row[0].ToString();
                    if (wellCodeDicts.ContainsKey(wellName))
                    {
                        wellCodeText = wellCodeDicts[wellName];
                    }
                    else
                    {
                        wellCodeText = "";
                    }
                    tableName = row[2].ToString();
                    curveName = row[3].ToString();
                    if (!int.TryParse(row[4].ToString(), out curveVersion))
                    {
                        curveVersion = -1;
                    }
                    if (string.IsNullOrWhiteSpace(defaultCurveText))
                    {
                        defaultCurveText = curveName;
                    }
                    datas.Types_.Add(TGS.Surface.InterpolateType.Discrete);
                    datas.Radius.Add(100.0f);
                    datas.Values.Add(x);
                    datas.Values.Add(y);
                    datas.Values.Add(value);
                    datas.Source.Wells.Add(wellName);
                    datas.Source.Wellcodes.Add(wellCodeText);
                    datas.Source.Tables.Add(tableName);
                    datas.Source.Curves.Add(curveName);
                    datas.Source.Versions.Add(curveVersion);
                    ChangeValueRange(ref dataRange, value);
                }
            }
            else
            {
                //如果是趋势点数据，则需要加入趋势的数据和趋势的位置
                double spaceValue = 0;
                for (int i = 0; i < dt.Rows.Count; i ++)
                {
                    System.Data.DataRow row = dt.Rows[i];
                    if (!double.TryParse(row[5].ToString(), out x))
                    {
                        continue;
                    }
                    if (!double.TryParse(row[6].ToString(), out y))
                    {
                        continue;
                    }
                    if (!double.TryParse(row[7].ToString(), out value))
                    {
                        continue;
                    }
                    if (!double.TryParse(row[8].ToString(), out spaceValue))
                    {
                        continue;
                    }
                    wellName = row[0].ToString();
                    if (wellCodeDicts.ContainsKey(wellName))
                    {
                        wellCodeText = wellCodeDicts[wellName];
                    }
                    else
                    {
                        wellCodeText = "";
                    }
                    tableName = row[2].ToString();
                    curveName = row[3].ToString();
                    if (!int.TryParse(row[4].ToString(), out curveVersion))
                    {
                        curveVersion = -1;
                    }
                    if (string.IsNullOrWhiteSpace(defaultCurveText))
                    {
                        defaultCurveText = curveName;
                    }
                    datas.Types_.Add(TGS.Surface.InterpolateType.Discrete);
                    datas.Radius.Add(100.0f);
                    datas.Values.Add(x);
                    datas.Values.Add(y);
                    datas.Values.Add(value);
                    datas.Data.Add(x);
                    datas.Data.Add(y);
                    datas.Data.Add(spaceValue);
                    datas.Source.Wells.Add(wellName);
                    datas.Source.Wellcodes.Add(wellCodeText);
                    datas.Source.Tables.Add(tableName);
                    datas.Source.Curves.Add(curveName);
                    datas.Source.Versions.Add(curveVersion);
                    ChangeValueRange(ref dataRange, spaceValue);
                }
            }
            // Property is the first non-blank curve name among the kept rows, or blank if there is
            // none.
            datas.Property = defaultCurveText;
            skiaPane.RaiseEvent((ushort)501, new TGS.InteropEventArgs(datas.ToByteArray()));
            defaultFill(dataRange[0], dataRange[1]);
            UpdateRibbonButtonState();
        }

        private void barButtonItemPara_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the current ContourProp with event 504 and opens the algorithm form
            // non-modally; each apply in that form calls form_SetContourAlgo. Every click opens a
            // new form.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)504,args))
            {
                return;
            }
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.MergeFrom(args.ResultData.DataArray);
            ContourAlgoForm form = new ContourAlgoForm(prop.AlgoPara);
            form.SetContourAlgoEvent += new ContourAlgoForm.SetContourAlgoDelegate(form_SetContourAlgo);
            form.Show();
        }

        private void form_SetContourAlgo(TGS.Surface.ContourAlgoParam para)
        {
            // Sends a ContourProp that carries only AlgoPara with event 503; its other fields keep
            // their protobuf defaults.
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.AlgoPara = para;
            skiaPane.RaiseEvent((ushort)503, new TGS.InteropEventArgs(prop.ToByteArray()));
        }

        private void barButtonItemColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises 504 for the current ContourProp, then reuses the same args for event 556 and
            // passes that result's ToString text to the form. The static ContourPropFrom.exist
            // flag keeps a second window from opening; it is set here before Show, and both events
            // are still raised when a window already exists.
            TGS.InteropEventArgs inArg = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)504,inArg))
            {
                return;
            }
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.MergeFrom(inArg.ResultData.DataArray);
            if (!skiaPane.RaiseEvent((ushort)556,inArg))
            {
                return;
            }
            string value = inArg.ResultData.ToString();
            if (ContourPropFrom.exist)
            {
                return;
            }
            ContourPropFrom form = new ContourPropFrom(prop,value);
            ContourPropFrom.exist = true;
            form.SetContourPropEvent += new ContourPropFrom.SetContourPropDelegate(form_SetContourProp);
            form.SetLinestylePropEvent += new ContourPropFrom.SetCoutourLinePropDelegate(form_SetContourLineLstProp);
            form.Show();
        }

        private void form_SetContourProp(TGS.Surface.ContourProp prop)
        {
            // Forwards the complete property message from the form with event 503.
            skiaPane.RaiseEvent((ushort)503, new TGS.InteropEventArgs(prop.ToByteArray()));
        }

        private void form_SetContourLineLstProp(TGS.Surface.IsoLineSytlePropList lstProp)
        {
            // Line style list edits from the same form go out with event 557.
            skiaPane.RaiseEvent((ushort)557, new TGS.InteropEventArgs(lstProp.ToByteArray()));
        }

        private void barButtonItemLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the label form non-modally with the current MarkStep and MarkProp read through
            // event 504; changes come back through form_ChangeMarkEvent.
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent((ushort)504,args))
            {
                return;
            }
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.MergeFrom(args.ResultData.DataArray);
            ContourMarkForm form = new ContourMarkForm(prop.MarkStep, prop.MarkProp);
            form.ChangeMarkEvent += new ContourMarkForm.ChangeMarkDelegate(form_ChangeMarkEvent);
            form.Show();
        }

        private void form_ChangeMarkEvent(uint step, TGS.Surface.ValueMarkProp markProp)
        {
            // Only MarkProp and MarkStep are set in the message sent with event 503.
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.MarkProp = markProp;
            prop.MarkStep = step;
            skiaPane.RaiseEvent((ushort)503, new TGS.InteropEventArgs(prop.ToByteArray()));
        }

        private void barItemFillNet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends a ContourProp with only Type set to FillNet through event 503;
            // barItemFillRegion_ItemClick does the same with FillRegion.
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.Type = TGS.Surface.ContourProp.Types.FillType.FillNet;
            skiaPane.RaiseEvent((ushort)503, new TGS.InteropEventArgs(prop.ToByteArray()));
        }

        private void barItemFillRegion_ItemClick(object sender, ItemClickEventArgs e)
        {
            TGS.Surface.ContourProp prop = new TGS.Surface.ContourProp();
            prop.Type = TGS.Surface.ContourProp.Types.FillType.FillRegion;
            skiaPane.RaiseEvent((ushort)503, new TGS.InteropEventArgs(prop.ToByteArray()));
        }
    }
}
