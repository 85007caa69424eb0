/*
 * Collects well and marker-layer data from the project database and turns it into points on each
 * well for a surface layer. It also supplies trimmed or full well tracks for display.
 * SurfaceDataOperator keeps one SurfaceGeneralData instance, and callers fill it through
 * GeneralData. TableName, LayerField, LayerName and IsTopLayer choose which layer row is read and
 * whether its top or bottom is used, and addNewWellInfoData fills the per-well coordinate
 * dictionaries. Layer lookups go through GetWellLayerDepth, which reads the depths. Those depths
 * are then turned into coordinates by a WellDataLoader built on the project for each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WellDataAssist;
using TGSProjectManage;
using DataManager;
using TGS.DataInterface.DataModel;
using TGS.BaseData;
using TGS.GeoBaseData;
using Google.Protobuf;
using TGS.DataParse;
using TGS.GeoBaseProp;

namespace SurfaceForm.DataManager
{
    /// <summary>
    /// 井数据提取操作类
    /// </summary>
    public class SurfaceDataOperator
    {
        /// <summary>
        /// The only state shared by all the methods. Callers reach this same instance through the
        /// read-only GeneralData property, so settings made there are seen by every later call.
        /// </summary>
        private SurfaceGeneralData generalData = new SurfaceGeneralData();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProj">工程数据库管理</param>
        public SurfaceDataOperator(TGSProject dataProj)
        {
            // Each method that reads data builds its own WellDataLoader from this project, so the
            // project must be set before any lookup.
            project = dataProj;
        }

        /// <summary>
        /// 由层顶/底深度获取对应井上点，即获取井和层的交点（组成的地震骨架线）
        /// </summary>
        /// <param name="wellCode">井信息[Code，Name]</param>
        /// <param name="layerCoord">根据标志层获取的深度对应的井上点坐标</param>
        /// <param name="depths">层对应的深度</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool getWellLayerCoord(string[] wellCode,
                    ref double[] layerCoord,
                    ref double[] depths)
        {
            // TableName starts as null in SurfaceGeneralData, so this method fails until a layer
            // table has been chosen.
            if (generalData.TableName == null)
            {
                return false;
            }

            string wellDepthTop;
            string wellDepthBottom;
            string wellDepthJK;
            string wellDepthTypeD;

            // Asks the project for the names of the depth columns in the layer table. Only the top
            // and bottom names are passed on below; the other two outputs are ignored here.
            if (!project.getWellDepthRangeCol(generalData.TableName,
                        out wellDepthTop,
                        out wellDepthBottom,
                        out wellDepthJK,
                        out wellDepthTypeD))
            {
                return false;
            }
            //获取标志层在该井中的深度（顶底）
            string[] fieldName = { generalData.LayerField, wellDepthTop, wellDepthBottom };
            float faceDepthTop = 0;
            float faceDepthBottom = 0;
            // fieldName is ordered [layer name column, top column, bottom column], the order
            // GetWellLayerDepth indexes by. It fails when the table is missing, a column is
            // absent, a depth cell is not a number or no row has LayerName.
            if (!GetWellLayerDepth(wellCode,
                        generalData.TableName,
                        fieldName,
                        generalData.LayerName,
                        out faceDepthTop,
                        out faceDepthBottom))
            {
                return false;
            }

            //获取井上对应点
            WellDataLoader dataLoader = new WellDataLoader(project);
            List<double[]> coordLst = new List<double[]>();
            // The caller's depths array must have at least two slots. It is overwritten with the
            // layer top and bottom, widened from float to double.
            depths[0] = faceDepthTop;
            depths[1] = faceDepthBottom;
            dataLoader.GetDepthCoord(wellCode, depths, ref coordLst);

            //返回顶深度
            if (generalData.IsTopLayer)
            {
                // IsTopLayer picks the first point from coordLst, otherwise the second. Both
                // indexes need GetDepthCoord to have added at least two entries.
                layerCoord = coordLst[0];
            }
            else
            {
                layerCoord = coordLst[1];
            }

            // On success layerCoord is replaced by the list entry itself rather than written into
            // the caller's array, so the array passed in by ref is dropped.
            return true;
        }


        /// <summary>
        /// 获取层顶底的井上对应点
        /// </summary>
        /// <param name="wellCode">井信息;(wellCode,wellName)</param>
        /// <param name="layerCoord">该井上定义层对应的顶/底深度或者骨架线上点（顶或底</param>
        /// <param name="depths">层对应的顶/底深度(depthtop,depthbot)</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool getWellLayerTopBotCoord(string[] wellCode,
                    ref double[] layerCoord,
                    ref double[] depths)
        {
            //获取上次修改的井上点坐标
            if (generalData.IsTopLayer)
            {
                // TryGetValue sets layerCoord to the stored point when the well has one, and to
                // null when it does not. That value is what the caller gets back if any of the
                // checks below returns false.
                generalData.WellLayerCoordTop.TryGetValue(wellCode[0], out layerCoord);
            }
            else
            {
                generalData.WellLayerCoordBot.TryGetValue(wellCode[0], out layerCoord);
            }

            // From here on the method repeats getWellLayerCoord's steps, so a successful call
            // replaces the stored point with one freshly computed from the layer depths.
            if (generalData.TableName == null)
            {
                return false;
            }

            string wellDepthTop;
            string wellDepthBottom;
            string wellDepthJK;
            string wellDepthTypeD;
            //获取井深范围
            if (!project.getWellDepthRangeCol(generalData.TableName,
                        out wellDepthTop,
                        out wellDepthBottom,
                        out wellDepthJK,
                        out wellDepthTypeD))
            {
                // Fails when the project gives no depth column names for the table; layerCoord
                // then keeps the value read from the dictionary above.
                return false;
            }
            //获取标志层在该井中的深度（顶底）
            string[] fieldName = { generalData.LayerField, wellDepthTop, wellDepthBottom };
            float faceDepthTop = 0;
            float faceDepthBottom = 0;
            if (!GetWellLayerDepth(wellCode,
                        generalData.TableName,
                        fieldName,
                        generalData.LayerName,
                        out faceDepthTop,
                        out faceDepthBottom))
            {
                return false;
            }
            //返回深度
            depths[0] = faceDepthTop;
            // depths is filled before the coordinate lookup, so a caller gets the layer top and
            // bottom even though only one of them picks the returned point.
            depths[1] = faceDepthBottom;

            //计算顶深度对应点的坐标（x,y,depth）
            WellDataLoader dataLoader = new WellDataLoader(project);
            List<double[]> coordLst = new List<double[]>();
            depths[0] = faceDepthTop;
            depths[1] = faceDepthBottom;
            dataLoader.GetDepthCoord(wellCode, depths, ref coordLst);
            //返回顶深度
            if (generalData.IsTopLayer)
            {
                layerCoord = coordLst[0];
            }
            else
            {
                layerCoord = coordLst[1];
            }
            // The recomputed point is returned but not written back to WellLayerCoordTop or
            // WellLayerCoordBot, so the dictionaries keep any edit made by modifyWellLayrCoord.
            return true;
        }

        /// <summary>
        /// 修改井上点坐标
        /// </summary>
        /// <param name="wellCodeName">井名</param>
        /// <param name="coordx">x坐标</param>
        /// <param name="coordy">y坐标</param>
        /// <returns></returns>
        public bool modifyWellLayrCoord(string[] wellCodeName,
                    double coordx,
                    double coordy)
        {
            // The well code in slot 0 is the dictionary key. Only the dictionary chosen by
            // IsTopLayer is edited, and a well not yet added by addNewWellInfoData returns false.
            string wellCode = wellCodeName[0];
            if (generalData.IsTopLayer)
            {
                if (!generalData.WellLayerCoordTop.ContainsKey(wellCode))
                {
                    return false;
                }
                else
                {
                    // Only x and y change in place; the depth in slot 2 is kept.
                    generalData.WellLayerCoordTop[wellCode][0] = coordx;
                    generalData.WellLayerCoordTop[wellCode][1] = coordy;
                }
            }
            else
            {
                if (!generalData.WellLayerCoordBot.ContainsKey(wellCode))
                {
                    return false;
                }
                else
                {
                    generalData.WellLayerCoordBot[wellCode][0] = coordx;
                    generalData.WellLayerCoordBot[wellCode][1] = coordy;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取井轨迹样式数据
        /// </summary>
        /// <param name="wellCode">井信息;(wellCode,wellName)</param>
        /// <param name="type">轨迹类型</param>
        /// <param name="trackData">Track Data</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool getWellStyleTrackData(string[] wellCode,
                    WellTrackProp.Types.TrackType type,
                    out WellTrackData trackData)
        {
            // trackData stays null on every path except the cut track and the two pass-through
            // types.
            trackData = null;
            //根据井名读取轨迹数据
            WellDataLoader dataLoader = new WellDataLoader(project);
            // A null result means no track could be loaded for the well, and the method fails
            // before looking at the type.
            WellTrackData wellTrackData = dataLoader.GetWellTrackData(wellCode);
            if (wellTrackData == null)
            {
                return false;
            }
            //根据类型计算轨迹数据
            switch (type)
            {
                case WellTrackProp.Types.TrackType.GjxWellTrack:   //顶部层位
                    {
                        // Returns the result of the cut, which fails when the layer point cannot
                        // be found. In that case trackData is null even though the full track was
                        // loaded.
                        return createTopLayerTrack(wellCode, wellTrackData, out trackData);
                    }
                case WellTrackProp.Types.TrackType.JkWellTrack:
                case WellTrackProp.Types.TrackType.DzWellTrack:
                    {
                        // Both of these types return the loaded track unchanged, with no copy
                        // made.
                        trackData = wellTrackData;
                        break;
                    }
                default:
                    {
                        // Any other type still returns true, with trackData left null, so callers
                        // must check for null as well as the return value.
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// 获取井轨迹样式数据Real Time
        /// </summary>
        /// <param name="wellCode">井信息;(wellCode,wellName)</param>
        /// <param name="trackData">井轨迹数据</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool getWellStyleTrackDataRT(string[] wellCode, out WellTrackData trackData)
        {
            trackData = null;
            //根据井名读取轨迹数据
            WellDataLoader dataLoader = new WellDataLoader(project);
            // The static RemoveWellTrack is called with the well code before loading. Unlike
            // getWellStyleTrackData, there is no type switch, and the loaded track is always
            // returned as is.
            WellDataLoader.RemoveWellTrack(wellCode[0]);
            trackData = dataLoader.GetWellTrackData(wellCode);
            if (trackData == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加新的井基本信息数据
        /// </summary>
        /// <param name="wellBasic">井基本信息数据</param>
        public void addNewWellInfoData(WellDataBasic wellBasic)
        {
            // Everything stored here is keyed by WellCode, so calling again with the same code
            // replaces every entry for that well.
            string wellCode = wellBasic.WellCode;
            //更新井基本信息数据
            if (generalData.WellBasicLst.ContainsKey(wellCode))
            {
                generalData.WellBasicLst[wellCode] = wellBasic;
            }
            else
            {
                generalData.WellBasicLst.Add(wellCode, wellBasic);
            }
            //添加或更新井大地数据(顶底坐标)
            double[] topCoord = { wellBasic.Coords[0], wellBasic.Coords[1], 0 };
            // Both points share the well head x,y from Coords. The top gets depth 0 and the bottom
            // gets TotalMdDepth. For example, Coords (500, 800) with a total of 2000 gives
            // (500,800,0) and (500,800,2000).
            double[] botCoord = { wellBasic.Coords[0], wellBasic.Coords[1], (double)wellBasic.TotalMdDepth };
            if (generalData.WellTopCoord.ContainsKey(wellCode))
            {
                generalData.WellTopCoord[wellCode] = topCoord;
            }
            else
            {
                generalData.WellTopCoord.Add(wellCode, topCoord);
            }
            if (generalData.WellBotCoord.ContainsKey(wellCode))
            {
                generalData.WellBotCoord[wellCode] = botCoord;
            }
            else
            {
                generalData.WellBotCoord.Add(wellCode, botCoord);
            }
            //添加或更新井上点信息
            if (generalData.WellLayerCoordTop.ContainsKey(wellCode))
            {
                // The layer points are copies, so moving one through modifyWellLayrCoord leaves
                // the well head and bottom in WellTopCoord/WellBotCoord as they are.
                generalData.WellLayerCoordTop[wellCode] = (double[])topCoord.Clone();
            }
            else
            {
                generalData.WellLayerCoordTop[wellCode] = (double[])topCoord.Clone();
            }

            // Re-adding a well resets its top and bottom layer points to the well head and well
            // bottom, so any earlier edit through modifyWellLayrCoord is lost.
            if (generalData.WellLayerCoordBot.ContainsKey(wellCode))
            {
                generalData.WellLayerCoordBot[wellCode] = (double[])botCoord.Clone();
            }
            else
            {
                generalData.WellLayerCoordBot[wellCode] = (double[])botCoord.Clone();
            }
        }

        #region private method
        /// <summary>
        /// 构造骨架线为层顶的轨迹数据
        /// </summary>
        /// <param name="wellCode">井名信息[Code,Name]</param>
        /// <param name="originTrack">原轨迹数据</param>
        /// <param name="trackData">构造的轨迹数据</param>
        /// <returns></returns>
        private bool createTopLayerTrack(string[] wellCode,
                    WellTrackData originTrack,
                    out WellTrackData trackData)
        {
            // deQueue needs two slots because getWellLayerCoord writes the top and bottom depths
            // into it. The values are not used afterwards.
            double[] coord = new double[3];
            double[] deQueue = new double[2];
            if (!getWellLayerCoord(wellCode, ref coord, ref deQueue))
            {
                trackData = null;
                return false;
            }
            //截取数据
            trackData = new WellTrackData();
            trackData.WellCode = wellCode[0];
            trackData.Wellname = wellCode[1];
            // One output segment is made for each input segment, even when none of its points pass
            // the depth test, so the segment count always matches the original.
            for (int outer = 0; outer < originTrack.NormalSegs.Count; outer++)
            {
                TrackData originData = originTrack.NormalSegs[outer];
                TrackData trackSeg = new TrackData();
                for (int iner = 0; iner < originData.Ds.Count; iner++)
                {
                    double depth = originData.Ds[iner];
                    // Keeps the points whose depth is at or above the third value of the layer
                    // point, and copies only their x and y. For example, Ds of 0, 500, 1000 and
                    // 1500 with coord[2] = 1000 keep the first three points.
                    if (depth <= coord[2])
                    {
                        trackSeg.Xs.Add(originData.Xs[iner]);
                        trackSeg.Ys.Add(originData.Ys[iner]);
                    }
                }
                trackData.NormalSegs.Add(trackSeg);
            }
            return true;
        }

        /// <summary>
        /// 从数据库中获取井标志层的深度（顶底）
        /// </summary>
        /// <param name="wellCode">井名信息[Code,Name]</param>
        /// <param name="tableName">层表名</param>
        /// <param name="fieldName">field名字[Code,Top,Bottom]</param>
        /// <param name="layerName">标志层名</param>
        /// <param name="top">层顶深度</param>
        /// <param name="bot">层底深度</param>
        /// <returns></returns>
        public bool GetWellLayerDepth(string[] wellCode,
                    string tableName,
                    string[] fieldName,
                    string layerName,
                    out float top,
                    out float bot)
        {
            // Both depths default to 0, and a DBNull cell leaves its value at 0 while the call can
            // still return true.
            top = 0;
            bot = 0;
            // The table is read per well, by the code in slot 0, so each well has its own layer
            // rows.
            IDataList tableLst = project.getWellDataTable(wellCode[0], tableName);
            if (tableLst == null)
            {
                return false;
            }

            DataTable table = tableLst.getTable();
            if (table == null)
            {
                return false;
            }

            int codeIdx = table.Columns.IndexOf(fieldName[0]);
            int topIdx = table.Columns.IndexOf(fieldName[1]);
            int botIdx = table.Columns.IndexOf(fieldName[2]);
            // All three columns must exist. A missing one makes the method fail before any row is
            // read.
            if (!(codeIdx >= 0 && topIdx >= 0 && botIdx >= 0))
            {
                return false;
            }

            for (int outer = 0; outer < table.Rows.Count; outer++)
            {
                DataRow rowTemp = table.Rows[outer];
                // Matches on the string form of the layer cell, which must equal layerName
                // exactly. The first matching row decides the result, and later duplicates are
                // never read.
                if (rowTemp[codeIdx].ToString() == layerName)
                {
                    //获取层对应的深度
                    if (rowTemp[topIdx] != System.DBNull.Value)
                        if (!float.TryParse(rowTemp[topIdx].ToString(), out top))
                        {
                            // A top cell that is present but not a number fails the whole lookup.
                            // top may already hold a partial value, because TryParse sets it to 0
                            // on failure.
                            return false;
                        }
                    if (rowTemp[botIdx] != System.DBNull.Value)
                        if (!float.TryParse(rowTemp[botIdx].ToString(), out bot))
                        {
                            return false;
                        }
                    return true;
                }
            }
            // No row named layerName means failure, with both depths left at 0.
            return false;
        }

        /// <summary>
        /// 根据未截取情况下的深度查找在页面中的x，y坐标
        /// </summary>
        /// <param name="wellCode"></param>
        /// <param name="depthtop"></param>
        /// <param name="depthbot"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="xy">顶部深度所对应的坐标[top_x.top_y.bot_x,bot_y] </param>
        public void GetLayerDepthCoord(string[] wellCode,
            float depthtop, float depthbot,
            double x, double y, out double[] xy)
        {
            // Both the top and bottom pairs start as the x,y passed in. They are returned as they
            // are when no deviation data loads or when a search below finds no segment.
            xy = new double[4];
            xy[0] = x;
            xy[1] = y;
            xy[2] = x;
            xy[3] = y;

            WellDataLoader dataLoader = new WellDataLoader(project);
            // Datas[0].Values is read as the depth of each deviation point, in the same index
            // order as Xs and Ys.
            WellDataDeviation trajPts = dataLoader.GetWellDeviation(wellCode, true);
            if (trajPts == null)
                return;

            //顶部
            int topTemp = 0;
            // The first and last depths bound the search. The range tests below expect depth to
            // grow along the list.
            float topleft = trajPts.Datas[0].Values[0];
            float topright = trajPts.Datas[0].Values[trajPts.Xs.Count - 1];

            //上边的点
            if (depthtop < topleft)
            {
                // A top depth above the first point snaps to the first point instead of being
                // extrapolated.
                xy[0] = trajPts.Xs[0];
                xy[1] = trajPts.Ys[0];
            }
            else if (depthtop > topright)
            {
                // A top depth below the last point snaps to the last point.
                xy[0] = trajPts.Xs[trajPts.Xs.Count - 1];
                xy[1] = trajPts.Ys[trajPts.Ys.Count - 1];
            }
            else
            {
                for (int outer = 0; outer < trajPts.Xs.Count - 1; outer++)
                {
                    // topTemp records the segment reached by the top search, so the bottom search
                    // can start there instead of at 0.
                    topTemp = outer;
                    float depBefore = trajPts.Datas[0].Values[outer];
                    float depAfter = trajPts.Datas[0].Values[outer + 1];

                    //非截取深度刚好为原始的点()
                    if (Math.Abs(depBefore - depthtop) < double.Epsilon)
                    {
                        xy[0] = trajPts.Xs[outer];
                        xy[1] = trajPts.Ys[outer];
                        break;
                    }
                    //获得点的坐标(千万不能丢掉if别的法获得点的坐标了)
                    if (Math.Abs(depAfter - depthtop) < double.Epsilon)
                    {
                        xy[0] = trajPts.Xs[outer + 1];
                        xy[1] = trajPts.Ys[outer + 1];
                        break;
                    }

                    //截断深度位于原始深度之间
                    if (depthtop > depBefore && depthtop < depAfter)
                    {
                        // Linear interpolation inside one segment. For example, depths 100 and 200
                        // at points (0,0) and (10,20) with depthtop 150 give a fraction of 0.5 and
                        // the point (5,10).
                        double adepth = (depthtop - depBefore) / (depAfter - depBefore);
                        double x1 = trajPts.Xs[outer];
                        double y1 = trajPts.Ys[outer];
                        double x2 = trajPts.Xs[outer + 1];
                        double y2 = trajPts.Ys[outer + 1];
                        xy[0] = x1 + (x2 - x1) * adepth;
                        xy[1] = y1 + (y2 - y1) * adepth;
                        break;
                    }
                }
            }

            //底部
            //上边的点
            if (depthbot < topleft)
            {
                // Same clamping as for the top. A top that was clamped leaves topTemp at 0, so the
                // bottom search then scans from the start.
                xy[2] = trajPts.Xs[0];
                xy[3] = trajPts.Ys[0];
            }
            else if (depthbot > topright)
            {
                xy[2] = trajPts.Xs[trajPts.Xs.Count - 1];
                xy[3] = trajPts.Ys[trajPts.Xs.Count - 1];
            }
            else
            {
                // Starts at the top's segment, so a bottom depth lying in an earlier segment finds
                // no match and keeps the x,y passed in.
                for (int outer = topTemp; outer < trajPts.Xs.Count - 1; outer++)
                {
                    float depBefore = trajPts.Datas[0].Values[outer];
                    float depAfter = trajPts.Datas[0].Values[outer + 1];

                    //非截取深度刚好为原始的点
                    if (Math.Abs(depBefore - depthbot) < double.Epsilon)
                    {
                        xy[2] = trajPts.Xs[outer];
                        xy[3] = trajPts.Ys[outer];
                        break;
                    }
                    //获得点的坐标（千万不能丢掉if别的法获得点的坐标了）
                    if (Math.Abs(depAfter - depthbot) < double.Epsilon)
                    {
                        xy[2] = trajPts.Xs[outer + 1];
                        xy[3] = trajPts.Ys[outer + 1];
                        break;
                    }

                    //截取深度位于原始深度之间
                    if (depthbot > depBefore && depthbot < depAfter)
                    {
                        // Same interpolation as for the top. For example, depths 200 and 300 at
                        // (10,20) and (30,20) with depthbot 250 give (20,20).
                        double adepth = (depthbot - depBefore) / (depAfter - depBefore);
                        double x1 = trajPts.Xs[outer];
                        double y1 = trajPts.Ys[outer];
                        double x2 = trajPts.Xs[outer + 1];
                        double y2 = trajPts.Ys[outer + 1];
                        xy[2] = x1 + (x2 - x1) * adepth;
                        xy[3] = y1 + (y2 - y1) * adepth;
                        break;
                    }
                }
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// 工程数据库管理
        /// </summary>
        public TGSProject project
        {
            // Settable after construction as well, and every new WellDataLoader is built from its
            // value at the time of the call.
            get;
            set;
        }

        /// <summary>
        /// 常用数据
        /// </summary>
        public SurfaceGeneralData GeneralData
        {
            get
            {
                // Returns the same instance on every call, so callers change its properties
                // directly; there is no setter to replace it.
                return generalData;
            }
        }
        #endregion
    }

    /// <summary>
    /// 地震骨架线常用数据
    /// </summary>
    public class SurfaceGeneralData
    {
        /// <summary> 
        /// 构造函数
        /// </summary>
        public SurfaceGeneralData()
        {
            //井基本信息List
            WellBasicLst = new Dictionary<string, WellDataBasic>();
            //井大地坐标
            WellTopCoord = new Dictionary<string, double[]>();//设置为x,y,0
            WellBotCoord = new Dictionary<string, double[]>();//设置为x,y,井底深度
            //井上点坐标
            WellLayerCoordTop = new Dictionary<string, double[]>();
            // The layer point dictionaries hold [x, y, depth] arrays keyed by well code.
            // modifyWellLayrCoord edits them in place, and addNewWellInfoData resets them.
            WellLayerCoordBot = new Dictionary<string, double[]>();
            //数据
            WellTrackData = new Dictionary<string, TrackData>();
            // The top intersection is used by default. TableName, LayerName and LayerField stay
            // null until a caller sets them.
            IsTopLayer = true;
        }

        #region properties
        /// <summary>
        /// 层表名
        /// </summary>
        public string TableName
        {
            get;
            set;
        }
        /// <summary>
        /// 层名
        /// </summary>
        public string LayerName
        {
            get;
            set;
        }
        /// <summary>
        /// 层名称字段
        /// </summary>
        public string LayerField
        {
            get;
            set;
        }
        /// <summary>
        /// 地震骨架线和标志层的交点（true:顶部;false:底部）
        /// </summary>
        public bool IsTopLayer
        {
            get;
            set;
        }
        /// <summary>
        /// 井基本信息
        /// </summary>
        public Dictionary<string, WellDataBasic> WellBasicLst
        {
            get;
            set;
        }

        /// <summary>
        /// 井大地坐标(顶)
        /// </summary>
        public Dictionary<string, double[]> WellTopCoord
        {
            get;
            set;
        }

        /// <summary>
        /// 井大地坐标(底)
        /// </summary>
        public Dictionary<string, double[]> WellBotCoord
        {
            get;
            set;
        }

        /// <summary>
        /// 井上点坐标(顶部)
        /// </summary>
        public Dictionary<string, double[]> WellLayerCoordTop
        {
            get;
            set;
        }

        /// <summary>
        /// 井上点坐标(底)
        /// </summary>
        public Dictionary<string, double[]> WellLayerCoordBot
        {
            get;
            set;
        }

        /// <summary>
        /// 井轨迹数据
        /// </summary>
        public Dictionary<string, TrackData> WellTrackData
        {
            get;
            set;
        }
        #endregion
    }
}
