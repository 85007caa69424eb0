/*
 * Writes intermediate data of the surface workflow to text files for inspection: grid nodes (in
 * two traversal orders, one with cell connectivity), well sample points, contour lines and well
 * trajectory segments. Each static method stands alone. It creates or overwrites the file at the
 * given path, writes labelled values through a StreamWriter and closes it before returning. Grid
 * and well dumps take their extents from the passed parameter object rather than from the data, so
 * callers should pass the same parameters that produced the data.
 */
using GeostatisticalServices.Contour;
using Line = GeostatisticalServices.Contour.Line;
using GeostatisticalServices.Geometry;
using SurfaceForm.Dialog;


using System.Collections.Generic;
using System.IO;
using TGS.GeoBaseData;

namespace SurfaceForm.DataManager
{
    public class Log
    {
        /// <summary>
        /// Writes a header, then every node row by row (j outer, i inner), then one quad per cell
        /// as four node indices. The header extents come from krigingPara rather than from the node
        /// coordinates, and the z bounds are the contour start and end values, not the data minimum
        /// and maximum.
        /// </summary>
        public static void Log_writeGridData(ref Kpoint[,] data, ref KrigingAlgoPara krigingPara, string filePath,string layerName)
        {

            // FileMode.Create truncates an existing file, so each call replaces any earlier dump
            // at that path.
            StreamWriter sw = new StreamWriter(File.Open(filePath, FileMode.Create));
            double xMin = krigingPara.m_range.XMin;
            double xMax = krigingPara.m_range.XMax;
            double yMin = krigingPara.m_range.YMin;
            double yMax = krigingPara.m_range.YMax;
            double zMin = krigingPara.m_contourParameter.StarValue;
            double zMax = krigingPara.m_contourParameter.EndValue;
            // This dump treats dimension 0 as X and dimension 1 as Y, as generateRectMeshData does.
            int widthCount = data.GetLength(0);
            int heightCount = data.GetLength(1);
            // Cell counts are node counts minus one, so a 101 by 51 node grid reports 100 by 50
            // cells and 5151 nodes.
            int xCellCount = widthCount - 1;
            int yCellCount = heightCount - 1;
            int nodeCount = widthCount * heightCount;

            sw.Write(string.Format("层名：{0}\r\n", layerName));
            sw.Write("网格范围：最小x：");
            sw.Write(xMin);
            sw.Write("最大x：");
            sw.Write(xMax);
            sw.Write("最小y：");
            sw.Write(yMin);
            sw.Write("最大y：");
            sw.Write(yMax);
            sw.Write("最小z：");
            sw.Write(zMin);
            sw.Write("最大z：");
            sw.Write(zMax);
            sw.Write("网格个数x:");
            sw.Write(xCellCount);
            sw.Write("网格个数y：");
            sw.Write(yCellCount);
            sw.Write("节点总数：");

            sw.Write(nodeCount);
            for (int j = 0; j < heightCount; ++j)
            {
                for (int i = 0; i < widthCount; ++i)
                {
                    sw.Write("\r\n");
                    sw.Write(string.Format("节点位置(i{0},j{1}) X:{2}",i,j,data[i, j].X));
                    sw.Write(" Y:");
                    sw.Write(data[i, j].Y);
                    sw.Write(" W:");
                    sw.Write(data[i, j].W);
                }
            }
            sw.Write("\r\n");
            // The cell loop covers (widthCount-1) x (heightCount-1) cells. Corner indices number
            // nodes column by column (i*heightCount + j), which is not the row-by-row order used
            // for the node list above.
            for (int j = 0; j < heightCount - 1; ++j)
            {
                for (int i = 0; i < widthCount - 1; ++i)
                {
                    // For heightCount 3 and the cell at i=1, j=0, the corners are A=3, D=6, C=7
                    // and B=4, which are nodes (1,0), (2,0), (2,1) and (1,1), written around the
                    // cell in A, D, C, B order.
                    int nodeA = j + i * heightCount;
                    int nodeD = j + (i + 1) * heightCount;
                    int nodeC = nodeD + 1;
                    int nodeB = nodeA + 1;
                    sw.Write(nodeA);
                    sw.Write(nodeD);
                    sw.Write(nodeC);
                    sw.Write(nodeB);
                }
            }
            sw.Close();
        }
        /// <summary>
        /// Writes the same header as Log_writeGridData, but lists nodes column by column (i outer,
        /// j inner), which matches that method's column-major cell numbering, and writes no cell
        /// connectivity.
        /// </summary>
        public static void Log_writeGridData_columns(ref Kpoint[,] data, ref KrigingAlgoPara krigingPara, string filePath, string layerName)
        {

            StreamWriter sw = new StreamWriter(File.Open(filePath, FileMode.Create));
            double xMin = krigingPara.m_range.XMin;
            double xMax = krigingPara.m_range.XMax;
            double yMin = krigingPara.m_range.YMin;
            double yMax = krigingPara.m_range.YMax;
            double zMin = krigingPara.m_contourParameter.StarValue;
            double zMax = krigingPara.m_contourParameter.EndValue;
            int widthCount = data.GetLength(0);
            int heightCount = data.GetLength(1);
            int xCellCount = widthCount - 1;
            int yCellCount = heightCount - 1;
            int nodeCount = widthCount * heightCount;

            sw.Write(string.Format("层名：{0}\r\n", layerName));
            sw.Write("网格范围：最小x：");
            sw.Write(xMin);
            sw.Write("最大x：");
            sw.Write(xMax);
            sw.Write("最小y：");
            sw.Write(yMin);
            sw.Write("最大y：");
            sw.Write(yMax);
            sw.Write("最小z：");
            sw.Write(zMin);
            sw.Write("最大z：");
            sw.Write(zMax);
            sw.Write("网格个数x:");
            sw.Write(xCellCount);
            sw.Write("网格个数y：");
            sw.Write(yCellCount);
            sw.Write("节点总数：");

            sw.Write(nodeCount);
            for (int i = 0; i < widthCount; ++i)
            {
                for (int j = 0; j < heightCount; ++j)
                {
                    sw.Write("\r\n");
                    sw.Write(string.Format("节点位置(i{0},j{1}) X:{2}", i, j, data[i, j].X));
                    sw.Write(" Y:");
                    sw.Write(data[i, j].Y);
                    sw.Write(" W:");
                    sw.Write(data[i, j].W);
                }
            }
            sw.Close();
        }
        /// <summary>
        /// Writes the layer name and the workspace extent with its X and Y increments, then one
        /// line per well in list order, numbered from 1, with its name, coordinates and w value.
        /// </summary>
        public static void Log_writeWellData(string filePath, ref KrigingAlgoPara krigingPara, List<WellLocationBasic> wells, string layerName)
        {
            StreamWriter sw = new StreamWriter(File.Open(filePath, FileMode.Create));
            sw.Write(string.Format("层名:{0}\r\n", layerName));
            sw.Write(string.Format("工区范围：maxx:{0},minx:{1},maxy:{2},miny:{3},xInc:{4},yInc:{5}\r\n井位数据\r\n", krigingPara.m_range.XMax, krigingPara.m_range.XMin, krigingPara.m_range.YMax, krigingPara.m_range.YMin, krigingPara.m_range.IncX, krigingPara.m_range.IncY));
            uint num = 1;
            foreach (WellLocationBasic item in wells)
            {
                sw.Write(string.Format("{0}井,名:{1}, 座标x:{2}, 座标y:{3}, 深度:{4} \r\n", num++, item.wellName, item.x, item.y, item.w));
            }

            sw.Close();
        }
        /// <summary>
        /// Writes the contour range and step, then each line numbered from 1 with its value and a
        /// flag that is true only for LineType.CLOSED, followed by its points numbered from 1 with
        /// X, Y, Z and W.
        /// </summary>
        public static void Log_writeContourLines(string filePath, List<Line> lines, ContourParamters para)
        {
            StreamWriter sw = new StreamWriter(File.Open(filePath, FileMode.Create));
            sw.Write(string.Format("等值线最大值：{0},最小值：{1},步长:{2}", para.EndValue, para.StarValue, para.Step));
            int num = 1;
            foreach (Line line in lines)
            {
                // The leading \r\n ends the unterminated range line before the first contour, and
                // it leaves a blank line between later contours.
                sw.WriteLine(string.Format("\r\n第{0}条线,值：{1},是否闭合:{2}", num++, line.ContourValue, line.LineType == LineType.CLOSED));
                for (int i = 0; i < line.Points.Count; i++)
                {
                    sw.WriteLine(string.Format("第{0}个点，x：{1},y:{2},z:{3},w:{4}", i + 1, line.Points[i].X, line.Points[i].Y, line.Points[i].Z, line.Points[i].W));
                }

            }

            sw.Close();

        }
        /// <summary>
        /// Writes the normal trajectory segments and then the lateral ones, each under a section
        /// label, with one x,y pair per line. Xs and Ys are read in parallel, so each segment's Ys
        /// must hold at least as many items as its Xs.
        /// </summary>
        public static void Log_writeWellTrack(string filePath, WellTrackData trackData)
        {
            StreamWriter sw = new StreamWriter(File.Open(filePath, FileMode.Create));
            sw.WriteLine("普通轨迹段");
            foreach (TrackData normalSeg in trackData.NormalSegs)
            {
                for (int i = 0; i < normalSeg.Xs.Count; i++)
                {
                    sw.WriteLine(string.Format("x:{0},y:{1}",normalSeg.Xs[i],normalSeg.Ys[i]));
                }

            }

            sw.WriteLine("水平轨迹段");
            // Despite its name, this loop variable walks LateralSegs.
            foreach (TrackData normalSeg in trackData.LateralSegs)
            {
                for (int i = 0; i < normalSeg.Xs.Count; i++)
                {
                    sw.WriteLine(string.Format("x:{0},y:{1}", normalSeg.Xs[i], normalSeg.Ys[i]));
                }

            }
            sw.Close();
        }
    }


}
