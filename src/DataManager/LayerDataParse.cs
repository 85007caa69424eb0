/*
 * Converts imported grid surfaces into SurfaceData node lists and saves them as a binary file in
 * the project's Surface folder. GridSurfaceToEarth picks a per-format reader that walks the source
 * Z list in that format's node order, emits nodes row by row from Ymin, and turns the -999.25
 * blank into NaN. SaveSurfaceDataTxt then writes a header, every node's X, Y and Z, and four
 * corner indices per grid cell, the same layout LayerDataWriteRead uses for kriged grids.
 */
using System;
using System.IO;
using System.Collections.Generic;

using DataManagerUI.ImportDialog;
using TGS.DataParse.SurfaceResolve;

using TGS.DataInterface.DataModel.Entity;
using TGSProjectManage;

namespace SurfaceForm.DataManager
{
    public delegate double InvalidValue(double dValue);
    public class LayerDataParse
    {
        /// <summary>
        /// WriteSurfaceDataTxt looks the type code up here, so saving with an ImportType missing
        /// from this map throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<ImportDialog.ImportType, SurfaceType> SurfaceTypes = new Dictionary<ImportDialog.ImportType, SurfaceType>
        {
            {ImportDialog.ImportType.CPS3,SurfaceType.CPS3Grid},
            {ImportDialog.ImportType.SeismSurface,SurfaceType.Seismic_Surface},
            {ImportDialog.ImportType.IRAP,SurfaceType.IRAPClassicASCII},
            {ImportDialog.ImportType.ZMAP,SurfaceType.ZMAPPlusGrid}
        };

        /// <summary>
        /// Tolerance for matching the blank value: any Z within 0.01 of -999.25, such as -999.26,
        /// becomes NaN.
        /// </summary>
        private const double EPSILON = 0.01;
        public const double INVALID_ZVALUE = double.NaN;
        private const double Invalid = -999.25;
        /// <summary>
        /// NaN never equals itself, so a comparison with INVALID_ZVALUE would never match; IsNaN
        /// and IsInfinity are used instead.
        /// </summary>
        public static bool IsInvalid_ZValue(double dValue)
        {
            return double.IsNaN(dValue) || double.IsInfinity(dValue);
        }

        /// <summary>
        /// Returns the path relative to the project folder, built from the Surface folder and
        /// dataGuid, while the file itself is written at the absolute path; the folder is created
        /// first if absent.
        /// </summary>
        public static string SaveSurfaceDataTxt(TGSProject tgsProject, string dataGuid, ImportDialog.ImportType importType, SurfaceData surfaceData)
        {
            string relativeGeologyAlgorithm = tgsProject.getProjectPath() + "Surface\\";

            if (!Directory.Exists(relativeGeologyAlgorithm))
            {
                Directory.CreateDirectory(relativeGeologyAlgorithm);
            }
            string relativePath = "Surface\\" + dataGuid + ".txt";
            string fileName1 = tgsProject.getProjectPath() + relativePath;

            WriteSurfaceDataTxt(surfaceData, importType, fileName1);

            return relativePath;
        }

        /// <summary>
        /// 保存Grid数据
        /// </summary>
        /// <param name="surfaceData"></param>
        /// <param name="filePath"></param>
        private static void WriteSurfaceDataTxt(SurfaceData surfaceData, ImportDialog.ImportType importType, string filePath)
        {
            BinaryWriter bw = new BinaryWriter(File.Open(filePath, FileMode.Create));
            // Header: version 1, the mapped surface type, the six extents, the cell counts per
            // direction and the node count; the grid writer in LayerDataWriteRead writes version 0
            // and type 0 instead.
            int nVersion = 1;

            int ndataType = (int)SurfaceTypes[importType];
            bw.Write(nVersion);
            bw.Write(ndataType);

            bw.Write(surfaceData.Xmin);
            bw.Write(surfaceData.Xmax);
            bw.Write(surfaceData.Ymin);
            bw.Write(surfaceData.Ymax);
            bw.Write(surfaceData.Zmin);
            bw.Write(surfaceData.Zmax);

            // Cell counts, not node counts, are stored: 101 nodes become 100, and readGridDatas
            // adds the one back.
            int dataINum = surfaceData.INum - 1;
            int dataJNum = surfaceData.JNum - 1;

            bw.Write(dataINum);
            bw.Write(dataJNum);

            int allValueNum = surfaceData.AllValueListList.Count;

            bw.Write(allValueNum);

            WriteSurfaceData(bw, surfaceData);
            bw.Close();
        }

        /// <summary>
        /// 保存地质特征数据
        /// </summary>
        /// <param name="bw"></param>
        /// <param name="surfaceData"></param>
        private static void WriteSurfaceData(BinaryWriter bw, SurfaceData surfaceData)
        {
            int i, j;
            // Each entry of AllValueListList is an index into the coordinate lists; the Get*Value
            // readers fill it with 0, 1, 2 and so on, so nodes go out in list order.
            for (int n = 0; n < surfaceData.AllValueListList.Count; n++)
            {
                i = surfaceData.AllValueListList[n];
                bw.Write(surfaceData.XListList[i]);
                bw.Write(surfaceData.YListList[i]);
                bw.Write(surfaceData.ZListList[i]);
            }

            int m, n1, m1, m2, m3, m4;
            // Node m lies in row m / INum and column m % INum, and nodes on the last row or column
            // start no cell. With INum 4, node 5 is row 1, column 1 and writes corners 5, 6, 10,
            // 9, for (INum-1)*(JNum-1) cells in all.
            for (m = 0; m < surfaceData.AllValueListList.Count; m++)
            {
                j = m / surfaceData.INum;
                n1 = m % surfaceData.INum;
                if (j > surfaceData.JNum - 2 || n1 > surfaceData.INum - 2) continue;
                m1 = m;
                m2 = m + 1;
                m3 = m + surfaceData.INum + 1;
                m4 = m + surfaceData.INum;
                bw.Write(m1);
                bw.Write(m2);
                bw.Write(m3);
                bw.Write(m4);
            }
        }

        /// <summary>
        /// 转换网格表面为地质界面
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="earth"></param>
        public static SurfaceData GridSurfaceToEarth(GridSurface grid, ImportDialog.ImportType importType)
        {
            // Header fields are copied for every type, but nodes are filled only for CPS3, IRAP
            // and ZMAP; SeismSurface and any other type leave the lists empty.
            SurfaceData earth = new SurfaceData();

            earth.INum = grid.IDirNodes;
            earth.JNum = grid.JDirNodes;
            earth.Xmin = grid.Xmin;
            earth.Xmax = grid.Xmax;
            earth.Ymin = grid.Ymin;
            earth.Ymax = grid.Ymax;
            earth.Zmin = grid.Zmin;
            earth.Zmax = grid.Zmax;

            // GetZmapValue steps X by JDirInterval and Y by IDirInterval, while the IRAP and CPS3
            // readers use IDirInterval for X and JDirInterval for Y.
            earth.JDirInterval = grid.JDirInterval;
            earth.IDirInterval = grid.IDirInterval;

            switch (importType)
            {
                case ImportDialog.ImportType.CPS3:
                    GetCps3Value(grid, earth);
                    break;
                case ImportDialog.ImportType.IRAP:
                    GetIrapValue(grid, earth);
                    break;
                case ImportDialog.ImportType.ZMAP:
                    GetZmapValue(grid, earth);
                    break;
            }
            return earth;
        }
         
        /// <summary>
        /// 逆时针
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="earth"></param>
        private static void GetZmapValue(GridSurface grid, SurfaceData earth)
        {
            int allValueCount = 0;

            double dblXMin = Invalid;
            double dblYMin = Invalid;
            double dblZ = Invalid;
            for (int j = 0; j < grid.JDirNodes; j++)
            {
                for (int i = 0; i < grid.IDirNodes; i++)
                {
                    // Output runs row by row from Ymin, but the source is read column by column
                    // with rows reversed: with JDirNodes 3, output row 0, column 1 takes source
                    // entry 1*3 + 2 = 5.
                    dblXMin = grid.Xmin + i * grid.JDirInterval;
                    dblYMin = grid.Ymin + j * grid.IDirInterval;
                    earth.XListList.Add(dblXMin);
                    earth.YListList.Add(dblYMin);

                    //定位是反的 所以改变下存取方式
                    dblZ = grid.ZvalueList[i * grid.JDirNodes + grid.JDirNodes - 1 - j];
                  
                    if (Math.Abs(dblZ - Invalid) < EPSILON)
                    {
                        dblZ = double.NaN;
                    }
                    earth.ZListList.Add(dblZ);
                    earth.AllValueListList.Add(allValueCount++);
                }
            }
        }

        /// <summary>
        /// 顺时针
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="earth"></param>
        private static void GetIrapValue(GridSurface grid, SurfaceData earth)
        {
            int allValueCount = 0;

            double dblXMin = Invalid;
            double dblYMin = Invalid;
            double dblZ = Invalid;
            // Here i counts rows (J) and j columns (I); the source is already row by row from
            // Ymin, so with IDirNodes 4, row 2, column 1 reads entry 2*4 + 1 = 9.
            for (int i = 0; i < grid.JDirNodes; i++)
            {
                for (int j = 0; j < grid.IDirNodes; j++)
                {
                    dblXMin = grid.Xmin + j * grid.IDirInterval;
                    dblYMin = grid.Ymin + i * grid.JDirInterval;
                    earth.XListList.Add(dblXMin);
                    earth.YListList.Add(dblYMin);

                    dblZ = grid.ZvalueList[i * grid.IDirNodes + j];

                    if (Math.Abs(dblZ - Invalid) < EPSILON)
                    {
                        dblZ = double.NaN;
                    }

                    earth.ZListList.Add(dblZ);
                    earth.AllValueListList.Add(allValueCount++);
                }
            }
        }

        /// <summary>
        /// 逆时针
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="earth"></param>
        private static void GetCps3Value(GridSurface grid, SurfaceData earth)
        {
            int allValueCount = 0;

            double dblXMin = Invalid;
            double dblYMin = Invalid;
            double dblZ = Invalid;
            // Same column-by-column, rows-reversed source layout as ZMAP, but with IRAP's loop
            // names and spacing: with JDirNodes 3, row i 0 and column j 1 read entry 1*3 + 2 = 5.
            for (int i = 0; i < grid.JDirNodes; i++)
            {
                for (int j = 0; j < grid.IDirNodes; j++)
                {
                    dblXMin = grid.Xmin + j * grid.IDirInterval;
                    dblYMin = grid.Ymin + i * grid.JDirInterval;
                    earth.XListList.Add(dblXMin);
                    earth.YListList.Add(dblYMin);

                    //定位是反的 所以改变下存取方式
                    dblZ = grid.ZvalueList[j * grid.JDirNodes + grid.JDirNodes - 1 - i];

                    if (Math.Abs(dblZ - Invalid) < EPSILON)
                    {
                        dblZ = double.NaN;
                    }
                    earth.ZListList.Add(dblZ);
                    earth.AllValueListList.Add(allValueCount++);
                }
            }
        }
    }
}
