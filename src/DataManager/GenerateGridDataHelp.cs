/*
 * Turns scattered well points into a regular grid of kriged values. Wells are sorted by Y then X
 * and exact duplicates are dropped, and the kriging variant and variogram model named in
 * KrigingAlgoPara are built. Each node is then interpolated, nodes outside the adjust-area
 * polygons are blanked to NaN, and the min and max of the kept values go back into the contour
 * parameters.
 */
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

using SurfaceForm.Dialog;

using GeostatisticalServices.Service;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Interpolation;
using TGS.DataInterface.DataModel.Entity;

namespace SurfaceForm.DataManager
{
    public class KPoint_Compare : IEqualityComparer<Kpoint>
    {
        /// <summary>
        /// Orders by Y first, then X, so a sorted list runs row by row from the smallest Y; for
        /// example (5,1) sorts before (2,3) because 1 &lt; 3. Coordinates must match exactly to
        /// compare equal.
        /// </summary>
        public static int CompareKPoint(Kpoint p1, Kpoint p2)
        {
            if (p1.X == p2.X && p1.Y == p2.Y)
            {
                return 0;
            }
            else if (p1.Y < p2.Y || (p1.Y == p2.Y && p1.X < p2.X))
                return -1;
            else
                return 1;

        }
        public bool Equals(Kpoint x, Kpoint y)
        {
            return CompareKPoint(x, y) == 0;
        }

        /// <summary>
        /// Equal points give equal strings, which keeps the hash consistent with Equals; different
        /// points can still collide, e.g. (1,23) and (12,3) both hash "123", and Equals then tells
        /// them apart.
        /// </summary>
        public int GetHashCode(Kpoint obj)
        {
            return (obj.X.ToString() + obj.Y).GetHashCode();
        }
    }
    public class GenerateGridDataHelp
    {
        public static bool CreateGridDatas(ref Kpoint[,] data, ref KrigingAlgoPara isoLinePara, List<Kpoint> wellData)
        {
            // Sort works on the caller's list in place, while Distinct below builds a new list, so
            // the caller sees its wells reordered but keeps any duplicates.
            IKriging kriging = null;
            // 排序
            wellData.Sort(KPoint_Compare.CompareKPoint);
            //去重
            wellData = wellData.Distinct(new KPoint_Compare()).ToList();
            // A type outside these three leaves kriging null.
            switch (isoLinePara.m_krigingType)
            {
                case KrigingType.Kriging:
                    kriging = new Kriging(wellData);
                    break;
                case KrigingType.SimpleKriging:
                    kriging = new SimpleKriging(wellData);
                    break;
                case KrigingType.UniversalKriging:
                    kriging = new UniversalKriging(wellData);
                    break;
            }


            IKrigingModel model = null;
            switch (isoLinePara.m_krigingModelType)
            {
                case KrigingModelType.ModelGaussian:
                    model = new ModelGaussian();
                    break;
                case KrigingModelType.ModelExponential:
                    model = new ModelExponential();
                    break;
                case KrigingModelType.ModelSpherical:
                    model = new ModelSpherical();
                    break;
            }
            model.C0 = isoLinePara.m_krigingModelParameter.C0;
            model.C1 = isoLinePara.m_krigingModelParameter.C1;
            model.Range = isoLinePara.m_krigingModelParameter.Range;

            kriging.SetKrigingModel(model);
            GridParameter grid = isoLinePara.m_range;
            // The larger grid side, e.g. 1000 for a 1000 by 600 extent, is passed as both axis
            // values with angle 0, and both search limits are set to the deduplicated well count.
            double maxdis = grid.Width > grid.Height ? grid.Width : grid.Height;
            kriging.GetSearch().SetAniso(0, maxdis, maxdis);

            kriging.GetSearch().SetParameters(wellData.Count, wellData.Count);

            List<PointF[]> adjustAreaPointList = new List<PointF[]>();
            if (isoLinePara.m_adjustAreaList != null)
            {
                foreach (var item in isoLinePara.m_adjustAreaList)
                {
                    PointF[] pointList = null;

                    PublicDataInterface.ConvertDataToPointList(item.Value, ref pointList);
                    adjustAreaPointList.Add(pointList);
                }
            }

            // If no node is kept, these stay at MaxValue and MinValue, so StarValue ends up above
            // EndValue.
            double dZMinValue = double.MaxValue;
            double dZMaxValue = double.MinValue;

            // The first index is the column (X) and the second the row (Y); with XMin 0 and IncX
            // 50, column 3 sits at X = 150.
            data = new Kpoint[grid.ColumnCount, grid.RowCount];
            for (int i = 0; i < grid.ColumnCount; i++)
                for (int j = 0; j < grid.RowCount; j++)
                {
                    data[i, j].X = grid.XMin + grid.IncX * i;
                    data[i, j].Y = grid.YMin + grid.IncY * j;
                    // Any interpolation failure abandons the whole grid with false, leaving data
                    // as a partly filled array.
                    try
                    {
                        data[i, j].W = kriging.Interpolate(data[i, j].X, data[i, j].Y, 0, true)[0];
                    }
                    catch
                    {
                        return false;
                    }
                    data[i, j].Z = data[i, j].W;
                    // NaN or infinite estimates are kept as they are and take no part in the
                    // polygon test or the min/max.
                    if (LayerDataParse.IsInvalid_ZValue(data[i, j].W))
                    {
                        continue;
                    }
                    if (!PublicDataInterface.BIsPointInPolygonArea(new PointF((float)data[i, j].X, (float)data[i, j].Y), adjustAreaPointList))
                    {
                        data[i, j].W = double.NaN;
                        data[i, j].Z = double.NaN;
                    }
                    else
                    {
                        //数据项中记录 最大最小值,计算 Z值 对应颜色模版
                        dZMinValue = dZMinValue > data[i, j].W ? data[i, j].W : dZMinValue;
                        dZMaxValue = dZMaxValue < data[i, j].W ? data[i, j].W : dZMaxValue;
                    }
                }


            isoLinePara.m_contourParameter.StarValue = dZMinValue;
            isoLinePara.m_contourParameter.EndValue = dZMaxValue;
            //生成等值线模板 最小值 最大值

            return true;
        }
    }
}
