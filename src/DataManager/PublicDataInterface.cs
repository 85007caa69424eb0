/*
 * Gathers and converts project data for surface gridding and contouring. Loaders read sample
 * points from well marker picks, point clouds or per-well data tables into Kpoint lists whose W
 * holds the value to contour. Other helpers derive extents, trim points to a grid range or test
 * them against polygon boundaries. Contour settings come from the W range through a round-step
 * search, and a stored surface can be reloaded from its grid file to build contour lines and a
 * rectangular mesh description. Project lookups go through TGSProject queries and the property
 * registry from GetPropertyInfo, and no state is shared apart from the EPSILON constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Drawing;
using TGSProjectManage;

using TGS.DataInterface.DataModel.Entity;
using TGS.DataInterface.DataModel;
using TGS.DataInterface.DataModel.Wrapper;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Contour;
using Line = GeostatisticalServices.Contour.Line;
using GeostatisticalServices.Service;
using TGS.Surface;
using TGS.GeoBaseData;
using SurfaceForm.Dialog;


namespace SurfaceForm.DataManager
{
    public class PublicDataInterface
    {
        /// <summary>
        /// EPSILON is a coordinate tolerance in map units, not a floating-point epsilon. Marker
        /// picks with both X and Y below it are skipped, and the well list treats picks within it
        /// on both axes as one location.
        /// </summary>
        private const double EPSILON = 1.0;
        /// <summary>
        /// Asks the PropertyHelper singleton for the property registry keyed by the project's path,
        /// and every folder, polygon and mark lookup below goes through it.
        /// </summary>
        public static PropertyInfo GetPropertyInfo(TGSProject project)
        {
            return PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
        }
        /// <summary>
        /// 获取网格数据
        /// </summary>
        /// <param name="project"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static SurfaceEntity getSurfaceData(TGSProject project, string guid)
        {
            // Single quotes are doubled so the guid can sit inside the quoted filter, and a null
            // guid becomes an empty string. Only the first match is returned, and the result is
            // null when the query fails or finds nothing.
            string condString = string.Format("guid='{0}'", (guid ?? string.Empty).Replace("'", "''"));
            List<SurfaceEntity> elist = null;
            if (!project.getEntityList<SurfaceEntity>(condString, out elist)) return null;
            if (elist.Count == 0) return null;

            return elist[0];


        }

        /// <summary>
        /// 获取点集合范围
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static WorkspaceRange getCurrentSamplingPointRange(List<Kpoint> points)
        {
            // Returns null for a null or empty list. Otherwise it returns the X/Y bounding box,
            // seeded with inverted extremes so the first point sets all four bounds. A single
            // point yields a range of zero width and height.
            if (points == null || points.Count < 1)
                return null;
            WorkspaceRange pRange = new WorkspaceRange();
            pRange.Maxx = double.MinValue;
            pRange.Minx = double.MaxValue;
            pRange.Maxy = double.MinValue;
            pRange.Miny = double.MaxValue;
            foreach (Kpoint point in points)
            {
                pRange.Maxx = point.X > pRange.Maxx ? point.X : pRange.Maxx;
                pRange.Minx = point.X < pRange.Minx ? point.X : pRange.Minx;
                pRange.Maxy = point.Y > pRange.Maxy ? point.Y : pRange.Maxy;
                pRange.Miny = point.Y < pRange.Miny ? point.Y : pRange.Miny;
            }
            return pRange;

        }

        /// <summary>
        /// 从井道坐标生成等值线点集合
        /// </summary>
        /// <param name="wells"></param>
        /// <returns></returns>
        public static List<Kpoint> generateContourPoints(List<WellLocationBasic> wells)
        {
            // Each well becomes one point with Z fixed at 0 and the well's w in W, the field
            // contouring reads. Null or empty input gives null rather than an empty list.
            if (wells == null || wells.Count < 1)
                return null;
            List<Kpoint> contourPoints = new List<Kpoint>();
            foreach (WellLocationBasic wl in wells)
            {
                contourPoints.Add(new Kpoint(wl.x, wl.y, 0, wl.w));
            }
            return contourPoints;
        }




        /// <summary>
        /// 从点集获取等值线参数
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public static ContourParamters generateContourParameters(List<Kpoint> dataList)
        {
            if (dataList == null || dataList.Count < 1)
            {
                return null;
            }
            // The min and max span W only, and GetFitContourLineStep picks the step. When all W
            // values are equal that call fails and leaves the step at 0, so the returned
            // parameters carry a zero step.
            double min, max, space;
            min = double.MaxValue; max = double.MinValue;
            foreach (Kpoint point in dataList)
            {
                min = min > point.W ? point.W : min;
                max = max < point.W? point.W : max;
            }
            space = 0;
            GetFitContourLineStep(min, max, ref space);
            return new ContourParamters(min, max, space);
        }

        /// <summary>
        /// 创建rectMeshData
        /// </summary>
        /// <param name="para"></param>
        /// <param name="gridDatas"></param>
        /// <param name="meshData"></param>
        /// <returns></returns>
        public static RectMeshData generateRectMeshData(KrigingAlgoPara para,Kpoint[,] gridDatas, ref RectMeshData meshData)
        {
            // Fills the caller's meshData in place and returns it. The extent and value range come
            // from the parameters, not from node coordinates.
            WorkspaceRange range = new WorkspaceRange();
            range.Minx = para.m_range.XMin;
            range.Maxx = para.m_range.XMax;
            range.Miny = para.m_range.YMin;
            range.Maxy = para.m_range.YMax;
            meshData.GridRange = range;
            meshData.MinValue = para.m_contourParameter.StarValue;
            meshData.MaxValue = para.m_contourParameter.EndValue;
            // Grid arrays are indexed [column, row], so dimension 0 counts X nodes and dimension 1
            // counts Y nodes; cell counts are nodes minus one.
            meshData.XMeshSize = (uint)( gridDatas.GetLength(0)-1 );
            meshData.YMeshSize = (uint)(gridDatas.GetLength(1)-1);
            // Each step divides the X extent by XMeshSize and the Y extent by YMeshSize; for a
            // 101-column by 51-row grid over X 0..1000, XCellStep is 1000/100 = 10.
            meshData.XCellStep = ( para.m_range.XMax - para.m_range.XMin)/ meshData.XMeshSize; 
            meshData.YCellStep = (para.m_range.YMax - para.m_range.YMin) /meshData.YMeshSize;
            // Only the sizes, steps and ranges are derived from gridDatas here, and its node
            // values are not copied into meshData.
            meshData.ClearMeshDatas();
            return meshData;
        }
        #region 提取井数据

        /// <summary>
        /// 获取指定层的井位置信息
        /// </summary>
        /// <param name="project"></param>
        /// <param name="prop"></param>
        /// <returns></returns>
        public static List<WellLocationBasic> getWellsFromCurrentLayer(TGSProject project, MarkItemProperty prop)
        {
            // The mark folder named by the item supplies the table holding marker picks, and every
            // well code in the project is queried against that table.
            MarkFolderProperty mfProp = GetPropertyInfo(project).GetProperty(PropertyType.MarkFolder, prop.MarkFolderGuid) as MarkFolderProperty;
            Dictionary<string, string> markWells = project.getAllWellCodeAndName();
            List<WellLocationBasic> Wells = new List<WellLocationBasic>();
            foreach (KeyValuePair<string, string> well in markWells)
            {
                IPointList pos = project.getWellDataPoint(well.Key, mfProp.TableName);

                foreach (IPoint mark in pos.getAllPoint())
                {
                    MarkData sg = new MarkData(mark);
                    // Only picks whose name equals the item's ShowName are used, and the value
                    // kept for a location is its Tvdss.
                    if (sg.Name == prop.ShowName)
                    {

                        // A pick with both coordinates below 1.0, negative ones included, is
                        // skipped.
                        if (sg.X < EPSILON && sg.Y < EPSILON)
                        {
                            continue;
                        }
                        bool bContains = false;
                        // Linear scan of kept wells: a pick within 1.0 of an entry on both X and Y
                        // is dropped, so the first well enumerated at a location wins. With a kept
                        // well at (1000, 2000), a pick at (1000.5, 2000.8) is skipped and one at
                        // (1001.2, 2000) is kept.
                        foreach (WellLocationBasic wb in Wells)
                        {
                            if (Math.Abs(sg.X - wb.x) < EPSILON && Math.Abs(sg.Y - wb.y) < EPSILON) bContains = true;
                        }
                        if (bContains) continue;

                        WellLocationBasic wellLocal = new WellLocationBasic();
                        wellLocal.wellName = well.Value;
                        wellLocal.wellCode = well.Key;
                        wellLocal.x = sg.X;
                        wellLocal.y = sg.Y;
                        wellLocal.w = sg.Tvdss;
                        Wells.Add(wellLocal);
                    }
                }
            }
            // The returned list is a new list ordered by wellName.
            Wells.Sort(delegate(WellLocationBasic x, WellLocationBasic y) { return string.Compare(x.wellName, y.wellName); });
            return Wells.OrderBy(x => x.wellName).ToList();

        }
        /// <summary>
        /// 按照标志层提取井点位数据
        /// </summary>
        /// <param name="project"></param>
        /// <param name="prop"></param>
        /// <param name="curPoints"></param>
        /// <returns></returns>
        public static bool getWellPointsByMarkItem(TGSProject project, MarkItemProperty prop, ref List<Kpoint> curPoints)
        {
            // Uses the same marker selection as getWellsFromCurrentLayer, but without the
            // duplicate-location check or sorting, so picks from several wells at one spot all
            // contribute. It returns false only for null arguments, and it clears curPoints before
            // filling it.
            if (project == null || prop == null || curPoints == null)
            {
                return false;
            }
            curPoints.Clear();
            MarkFolderProperty mfProp = GetPropertyInfo(project).GetProperty(PropertyType.MarkFolder, prop.MarkFolderGuid) as MarkFolderProperty;
            Dictionary<string, string> markWells = project.getAllWellCodeAndName();

            foreach (KeyValuePair<string, string> well in markWells)
            {
                IPointList pos = project.getWellDataPoint(well.Key, mfProp.TableName);

                foreach (IPoint mark in pos.getAllPoint())
                {
                    MarkData sg = new MarkData(mark);


                    // A name mismatch or a near-origin location (both coordinates under EPSILON)
                    // skips the pick.
                    if (!sg.Name.Equals(prop.ShowName) || (sg.X < EPSILON && sg.Y < EPSILON))
                    {
                        continue;
                    }

                    Kpoint point = new Kpoint();
                    point.X = sg.X;
                    point.Y = sg.Y;
                    point.Z = 0;
                    point.W = sg.Tvdss;
                    curPoints.Add(point);
                }
            }
            return true;
        }
        #endregion


        #region 点云数据转换为点集

        /// <summary>
        /// 从插值点获取点位置信息
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="curPoints"></param>
        /// <returns></returns>
        public static bool getPointsByPointDisData(TGSProject project, PointDataProperty prop, ref List<Kpoint> curPoints)
        {
            if (project == null || prop == null || curPoints == null)
            {
                return false;
            }
            // The list is cleared before the lookup, so a failed lookup leaves the caller with an
            // empty list.
            curPoints.Clear();

            // Point-cloud entities are matched on a version field equal to the property guid, as
            // GetPointCloudData shows.
            List<PointEntity> pointList = GetPointCloudData(project, prop.Guid);
            if (pointList == null)
            {
                return false;
            }
            List<WellLocationBasic> wells = new List<WellLocationBasic>();
            foreach (PointEntity item in pointList)
            {
                Kpoint point = new Kpoint();
                point.X = item.X;
                point.Y = item.Y;
                point.Z = 0;
                // The entity's Z becomes W, the contoured value, and Z is zeroed as in the other
                // loaders.
                point.W = item.Z;
                curPoints.Add(point);
            }

            return true;
        }

        /// <summary>
        /// 从属性获取对应的点集数据
        /// </summary>
        /// <param name="project"></param>
        /// <param name="prop"></param>
        /// <param name="curPoints"></param>
        /// <returns></returns>
        public static bool getPointsByDisDataAttrib(TGSProject project, DataFieldProperty prop, ref List<Kpoint> curPoints)
        {
            // Only project and prop are checked here, and curPoints is cleared and filled
            // directly.
            if (project == null || prop == null)
            {
                return false;
            }
            curPoints.Clear();

            // The point folder names the wells that carry this attribute and the guid of the XYZ
            // collection in each well's table. Wells lacking that collection are skipped.
            PointFolderProperty folderProp = GetPropertyInfo(project).GetProperty(PropertyType.PointFolder, prop.FolderGuid) as PointFolderProperty;
            string xyzGuid = folderProp.DataGuid;
            foreach (string wellCode in folderProp.WellCodeList)
            {
                IDataList dataList = null;

                IVarCollectionList varCollectionList = project.getVarCollection(wellCode, prop.TableName);
                IVarCollection varCollection;
                if (!varCollectionList.TryGet(xyzGuid, out varCollection))
                    continue;
                dataList = varCollection as IDataList;
                DataTable dataTable = dataList.getTable();
                // The value column is located by the property's ShowName, and coordinates come
                // from columns named X and Y. IndexOf gives -1 when no column has that name.
                int colIndex = dataTable.Columns.IndexOf(prop.ShowName);
                foreach (DataRow row in dataTable.Rows)
                {
                    double value = Convert.ToDouble(row[colIndex]);
                    // The attribute value is stored in both Z and W.
                    curPoints.Add(new Kpoint(Convert.ToDouble(row["X"]), Convert.ToDouble(row["Y"]), value, value));
                }
            }
            return true;
        }
        #endregion

        #region 缩小范围生成

        public static void screeningPointsInGridRange(ref List<Kpoint> points, GridParameter range)
        {
            // The loop runs backwards so that RemoveAt never shifts indices still to be visited.
            // Bounds are inclusive, so points lying on the range edge are kept.
            for (int i = points.Count - 1; i >= 0; i--)
            {
                if (points[i].X < range.XMin || points[i].X > range.XMax ||
                    points[i].Y < range.YMin || points[i].Y > range.YMax) points.RemoveAt(i);

            }
        }

        #endregion

        #region 多边形数据处理
        public static List<LineEntity> getPolygonData(TGSProject project, string strObjGuid)
        {
            if (project == null || string.IsNullOrEmpty(strObjGuid))
            {
                return null;
            }

            // A guid that does not resolve to a PolygonProperty gives null. Otherwise the vertex
            // entities are fetched with the property's own query condition, in the order the query
            // returns them.
            PolygonProperty polygonProp = GetPropertyInfo(project).GetProperty(PropertyType.Polygon, strObjGuid) as PolygonProperty;
            if (polygonProp == null) return null;

            List<LineEntity> lineData = new List<LineEntity>();
            project.getEntityList<LineEntity>(polygonProp.GetQueryCondition(), out lineData);
            return lineData;
        }

        public static bool ConvertDataToPointList(List<LineEntity> pointList, ref PointF[] dataList)
        {
            if (pointList == null)
            {
                return false;
            }
            // A null array is allocated to fit. A supplied array is filled from index 0 and must
            // hold at least pointList.Count elements, and coordinates are cast to float.
            if (dataList == null)
            {
                dataList = new PointF[pointList.Count];
            }
            int i = 0;
            foreach (LineEntity line in pointList)
            {
                dataList[i].X = (float)line.X;
                dataList[i].Y = (float)line.Y;
                ++i;
            }
            return true;


        }

        public static bool BIsPointInPolygonArea(PointF checkPoint, List<PointF[]> polygonDataList)
        {
            // With no polygons every point passes. Otherwise the point must lie inside each
            // polygon, so several polygons act as an intersection.
            if (polygonDataList == null || polygonDataList.Count == 0)
            {
                return true;
            }

            foreach (PointF[] polygonPoint in polygonDataList)
            {
                if (!IsInPolygon(checkPoint, polygonPoint))
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Even-odd ray test: a ray from checkPoint toward +X toggles inside at each edge it
        /// crosses. An edge counts only when one end is strictly above the point's Y and the other
        /// is at or below it, so a vertex at exactly that height is counted once. An empty array
        /// returns false.
        /// </summary>
        public static bool IsInPolygon(PointF checkPoint, PointF[] polygonPoint)
        {
            bool inside = false;
            int pointCount = polygonPoint.Length;
            PointF p1, p2;
            for (int i = 0, j = pointCount - 1; i < pointCount; j = i, i++)
            {
                p1 = polygonPoint[i];
                p2 = polygonPoint[j];
                if (checkPoint.Y < p2.Y)
                {
                    if (checkPoint.Y < p1.Y)
                    {
                        continue;
                    }
                    // With p2 above p1, this product comparison checks whether x is less than the
                    // edge's X at height y, without dividing by the Y difference. For edge
                    // (0,0)-(10,10) and point (2,5), 5*10 > 2*10, so the crossing at X=5 lies to
                    // the right and counts.
                    if ((checkPoint.Y - p1.Y) * (p2.X - p1.X) > (checkPoint.X - p1.X) * (p2.Y - p1.Y))
                    {
                        inside = !inside;
                    }
                }
                else if (checkPoint.Y < p1.Y)
                {
                    // Here p1 is above p2, so the Y difference is negative and the inequality is
                    // reversed to test the same right-hand crossing.
                    if ((checkPoint.Y - p1.Y) * (p2.X - p1.X) < (checkPoint.X - p1.X) * (p2.Y - p1.Y))
                    {
                        inside = !inside;
                    }
                }
            }
            return inside;
        }
        #endregion

        #region 等值线生成

        /// <summary>
        /// 从网格等值线
        /// </summary>
        /// <param name="project"></param>
        /// <param name="strGuid"></param>
        /// <param name="linesProto"></param>
        /// <param name="dStartValue"></param>
        /// <param name="dEndValue"></param>
        /// <param name="dValueSpace"></param>
        /// <returns></returns>
        public static bool CreateCouterLineByProp(TGSProject project,string strGuid, ref KrigingContourLineDataList linesProto,ref RectMeshData gridData, double dStartValue = 0, double dEndValue = 0, double dValueSpace = 0)
        {
            // Reloads a stored surface's grid file, builds contour lines from it and fills
            // gridData. It returns false for missing arguments, an unknown guid or a missing file.
            // Once the file is read it returns true even if contour generation fails, in which
            // case linesProto keeps its previous contents.
            if (string.IsNullOrEmpty(strGuid) || linesProto == null || gridData == null || project == null)
            {
                return false;
            }

            SurfaceEntity surfaceEntity = PublicDataInterface.getSurfaceData(project, strGuid);
            if (surfaceEntity == null) return false;
            // FilePath is joined to the project path by plain concatenation, so it must carry any
            // separator the project path lacks.
            string strGridDataPath = project.getProjectPath() + surfaceEntity.FilePath;
            if (!File.Exists(strGridDataPath))
            {
                return false;
            }
            Kpoint[,] gridDatas = null;
            KrigingAlgoPara para = null;
            
            LayerDataWriteRead.readGridDatas(strGridDataPath, ref gridDatas, ref para);
            // A non-zero dValueSpace overrides start, end and step together, while the default 0
            // keeps the saved values. The overridden range also becomes the mesh's value range
            // below.
            if (0 != dValueSpace)
            {
                para.m_contourParameter.StarValue = dStartValue;
                para.m_contourParameter.EndValue = dEndValue;
                para.m_contourParameter.Step = dValueSpace;
            }
            List<Line> lines = new List<Line>();
            //生成等值线
            bool bCreater = GenerateContourHelp.CreateContourLines(ref lines, ref gridDatas, para.m_contourParameter);
            if (bCreater)
            {
                linesProto = MultiData2Proto.generateContourDatas(para.m_contourParameter, lines);
                // The contour set is named by the surface guid, and so is the mesh below.
                linesProto.ContourName = strGuid;

            }


            // 生成矩形网格
            gridData.GridName = strGuid;
            gridData.FilePath = strGridDataPath;
            generateRectMeshData(para,gridDatas,ref gridData);
            return true;
        }
        /// <summary>
        /// 从输入的范围探测得到合适数值，调整范围及其步长粒度
        /// </summary>
        /// <param name="dGridMin"></param>
        /// <param name="dGridMax"></param>
        /// <param name="dLineStep"></param>
        /// <returns></returns>
        public static bool GetFitContourLineStep(double dGridMin, double dGridMax, ref double dLineStep)
        {
            // Picks a round step giving about 20 intervals. span/20 is scaled by powers of ten
            // into [1, 10), snapped to 1, 2, 2.5, 3 or 5 (5 for anything at or above 5), then
            // scaled back. For example, 0..47 gives 2.35, which snaps to 2.5, and 0..1000 gives
            // 50, which becomes 5 with t=1 and returns 50. For max <= min it returns false with
            // the step at 0.
            dLineStep = 0;
            if (dGridMax <= dGridMin)
            {
                return false;
            }
            double delt = dGridMax - dGridMin;
            double stepLen = delt / 20;
            int t = 0;
            while (stepLen > 0 && stepLen < 1)
            {
                stepLen = stepLen * 10;
                t--;
            }
            while (stepLen >= 10)
            {
                stepLen = stepLen / 10;
                t++;
            }
            // Candidate intervals are tried in order as [1,2), [2,2.5), [2.5,3) and [3,5). The
            // value goes to the nearer end, and a tie goes to the upper one.
            float[] tens2 = { 1, 2, 2.5f, 3, 5 };
            int i = 2;
            double down = tens2[0];
            double up = tens2[1];
            if (stepLen >= tens2[tens2.Length - 1])
            {
                dLineStep = tens2[tens2.Length - 1] * Math.Pow(10, t);
                return true;
            }
            while (i <= tens2.Length)
            {
                if (down <= stepLen && up > stepLen)
                {
                    dLineStep = stepLen - down < up - stepLen ? down : up;
                    dLineStep = dLineStep * Math.Pow(10, t);
                    return true;
                }
                if (i < tens2.Length)
                {
                    down = up;
                    up = tens2[i];
                    ++i;
                }
            }
            return false;



        }

        /// <summary>
        /// Gets the step, then moves min up and max down to multiples of it so every contour level
        /// lies on the step grid. For 3..47 the step is 2 (2.2 is nearer 2), min becomes 4 and max
        /// becomes 46. An empty or inverted range returns false and leaves both bounds unchanged.
        /// </summary>
        public static bool GetFitContourLineParam(ref double dGridMin, ref double dGridMax, ref double dLineStep)
        {
            if (dGridMin >= dGridMax)
            {
                return false;
            }
            if (!GetFitContourLineStep(dGridMin, dGridMax, ref dLineStep) || 0 == dLineStep)
            {
                return false;
            }
            double tmp = Math.Ceiling(dGridMin / dLineStep);
            dGridMin = tmp * dLineStep;
            tmp = Math.Floor(dGridMax / dLineStep);
            dGridMax = tmp * dLineStep;
            return true;
        }
        #endregion

        public static List<PointEntity> GetPointCloudData(TGSProject project, string strGuid)
        {
            if (project == null || string.IsNullOrEmpty(strGuid))
            {
                return null;
            }

            List<PointEntity> pointDatas = new List<PointEntity>();
            // Point-cloud rows are selected where version equals the guid, with single quotes
            // doubled. The result is null when the query reports failure.
            string condString = string.Format("version = '{0}'", strGuid.Replace("'", "''"));
            if (!project.getEntityList<PointEntity>(condString, out pointDatas))
            {
                return null;
            }

            return pointDatas;

        }

        public static bool GetSurfaceFactRange(SurfaceProperty property, ref GridParameter range)
        {
            if (property == null || range == null)
            {
                return false;
            }

            range.XMin = property.XMin;
            range.XMax = property.XMax;
            range.YMin = property.YMin;
            range.YMax = property.YMax;
            range.IncX = property.IDirInterval;
            range.IncY = property.JDirInterval;
            return true;
        }

    }
    /// <summary>
    /// Holds one well sample: the name and code from the project's well dictionary, the map
    /// position in x and y, and the value to contour in w (Tvdss when built by
    /// getWellsFromCurrentLayer).
    /// </summary>
    public class WellLocationBasic
    {
        public string wellName;
        public string wellCode;
        public double x;
        public double y;
        public double z;
        public double w;
    }


}
