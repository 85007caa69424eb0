/*
 * Stores kriged and well-adjusted grids in the project's LayerData folder and reads them back.
 * Each save picks a fresh guid, writes the grid file, registers a SurfaceEntity under that guid,
 * adds and fills a SurfaceProperty, and then raises event 24 with the guid. readGridDatas turns
 * the node part of such a file back into a Kpoint array and rebuilds the grid range and contour
 * parameters from the header.
 */
using System;
using System.IO;
using System.Drawing;

using GeostatisticalServices.Geometry;
using GeostatisticalServices.Service;
using GeostatisticalServices.Contour;
using SurfaceForm.Dialog;
using UserDefinePanelControl = SurfaceForm.Dialog.UserDefinePanelControl;

using TGSProjectManage;
using TGS.ModuleInterface.EventCenter;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface;
using TGS.ModuleInterface.PropertyManager;
using DevExpress.XtraEditors;


namespace SurfaceForm.DataManager
{
    public class LayerDataWriteRead
    {
        /// <summary>
        /// The entity records only the guid and the project-relative path; the id assigned by
        /// addEntity is not kept.
        /// </summary>
        private static SurfaceEntity SaveSurface(TGSProject tgsProject, string relativePath, string dataGuid)
        {
            SurfaceEntity mySurface = new SurfaceEntity();
            mySurface.Guid = dataGuid;
            mySurface.FilePath = relativePath;
            int nEntityId;

            tgsProject.addEntity<SurfaceEntity>(mySurface, out nEntityId);


            return mySurface;
        }

        /// <summary>
        /// Returns false without touching the property when it is null, the guid is empty, the min
        /// exceeds the max, or either extent is empty or inverted; equal min and max pass. A grid
        /// with no kept node, whose StarValue stayed at double.MaxValue, is rejected here.
        /// </summary>
        public static bool SetSurfaceProperty(string strMarkItrmGuid, double dZMinValue, double dZMaxValue, GridParameter range, ref SurfaceProperty property) /*计算界面属性*/
        {
            if (property == null || string.IsNullOrEmpty(strMarkItrmGuid) || dZMinValue > dZMaxValue)
            {
                return false;
            }

            if (range.XMin >= range.XMax || range.YMin >= range.YMax)
            {
                return false;
            }
            property.MaxValue = dZMaxValue;
            property.MinValue = dZMinValue;
            property.MarkItemGuid = strMarkItrmGuid;
            property.XMin = range.XMin;
            property.XMax = range.XMax;
            property.YMin = range.YMin;
            property.YMax = range.YMax;
            // The property holds node counts, while the file header holds node counts minus one.
            property.INum = range.ColumnCount;
            property.JNum = range.RowCount; 
            property.IDirInterval = range.IncX;
            property.JDirInterval = range.IncY;
            property.TemplateName = "海拔深度";
            property.ColorTagName = "通用连续颜色";

            return true;
        }

        /// <summary>
        /// Bad arguments end the method without writing or reporting anything; this includes the
        /// inverted Z range left by a grid with no kept node.
        /// </summary>
        private static void writeGridData(Kpoint[,] data, string filePath, double dXmin, double dXmax, double dYmin, double dYmax, double dZmin, double dZmax)
        {
            if (data == null || string.IsNullOrEmpty(filePath))
            {
                return;
            }
            if (dXmax < dXmin || dYmax < dYmin || dZmax < dZmin)
            {
                return;
            }

            BinaryWriter bw = new BinaryWriter(File.Open(filePath, FileMode.Create));
            int nVersion = 0;
            int ndataType = 0;

            // The first array dimension is the X (column) count, matching how CreateGridDatas
            // fills data.
            int I_Count = data.GetLength(0);
            int J_Count = data.GetLength(1);

            int INum = I_Count - 1;
            int JNum = J_Count - 1;
            int allValueCount = I_Count * J_Count;

            bw.Write(nVersion);
            bw.Write(ndataType);

            bw.Write(dXmin);
            bw.Write(dXmax);
            bw.Write(dYmin);
            bw.Write(dYmax);
            bw.Write(dZmin);
            bw.Write(dZmax);

            bw.Write(INum);
            bw.Write(JNum);
            bw.Write(allValueCount);
            int i1, i2, i3, i4;


            // Nodes go out row by row from the first Y index, with W written as the value;
            // readGridDatas reads them in this order and copies W into Z.
            for (int j = 0; j < J_Count; j++)
            {
                for (int i = 0; i < I_Count; i++)
                {
                    bw.Write(data[i, j].X);
                    bw.Write(data[i, j].Y);
                    bw.Write(data[i, j].W);
                }
            }

            // Each cell lists its corners in the order (i,j), (i+1,j), (i+1,j+1), (i,j+1): with
            // I_Count 3, cell i 0, j 1 writes 3, 4, 7, 6. readGridDatas stops before this section.
            for (int j = 0; j < J_Count - 1; j++)
            {
                for (int i = 0; i < I_Count - 1; i++)
                {
                    i1 = j * I_Count + i;
                    i2 = i1 + 1;
                    i3 = i2 + I_Count;
                    i4 = i1 + I_Count;
                    bw.Write(i1);
                    bw.Write(i2);
                    bw.Write(i3);
                    bw.Write(i4);
                }
            }

            bw.Close();
        }

        /// <summary>
        /// The steps run in order: file, SurfaceEntity, SurfaceProperty, property values, then
        /// event 24, so the event goes out after the entity and property under the new guid exist.
        /// A fresh guid per call means each save adds a new file rather than replacing one.
        /// </summary>
        public static void writeGridDatas(TGSProject project, ref Kpoint[,] data, ref KrigingAlgoPara krigingPara, string nodeShowName, string markItemPropGuid)
        {
            string relativeGeologyAlgorithm = project.getProjectPath() + "LayerData\\";

            if (!Directory.Exists(relativeGeologyAlgorithm))
            {
                Directory.CreateDirectory(relativeGeologyAlgorithm);
            }
            //保留到工程目录

            string strGuid = Guid.NewGuid().ToString();
            string relativePath = "LayerData\\" + strGuid + ".txt";

            string filePath = project.getProjectPath() + relativePath;

            //保存LayerData Txt文件
          writeGridData(data, krigingPara, filePath);
            //保存turter数据项

            SaveSurface(project, relativePath, strGuid);

            SurfaceProperty prop = PublicDataInterface.GetPropertyInfo(project).AddSurfaceProperty(strGuid, nodeShowName, Color.Black.ToArgb(), "", SurfaceLineType.三条线);

            // The Z range comes from the contour StarValue and EndValue that CreateGridDatas set.
            SetSurfaceProperty(markItemPropGuid, krigingPara.m_contourParameter.StarValue, krigingPara.m_contourParameter.EndValue, krigingPara.m_range, ref prop);

        
            EventHelper.Instance.Invoke(24, strGuid);

        }

        /// <summary>
        /// 便于后面使用 保存为三角网数据
        /// 返回生成的三角网数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strFile"></param>
        private static void writeGridData(Kpoint[,] data, KrigingAlgoPara krigingPara, string filePath)
        {
            // Extents come from m_range and the Z range from the contour start and end values.
            writeGridData(data, filePath, krigingPara.m_range.XMin, krigingPara.m_range.XMax, krigingPara.m_range.YMin, krigingPara.m_range.YMax, krigingPara.m_contourParameter.StarValue, krigingPara.m_contourParameter.EndValue);
        }

        /// <summary>
        /// A null krigingPara is replaced with a new one; its contour parameters and range are
        /// overwritten from the file header either way.
        /// </summary>
        public static void readGridDatas(string fileName, ref Kpoint[,] gridData, ref KrigingAlgoPara krigingPara)
        {
            if (krigingPara == null)
                krigingPara = new KrigingAlgoPara();

            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // Version and type are read only to move past them; their values are not checked, so
            // files from either writer load.
            int nVersion = br.ReadInt32();
            int dataType = br.ReadInt32();

            GridParameter range = new GridParameter();
            range.XMin = br.ReadDouble();
            range.XMax = br.ReadDouble();
            range.YMin = br.ReadDouble();
            range.YMax = br.ReadDouble();

           

            double dZMin = br.ReadDouble();
            double dZMax = br.ReadDouble();

            //这个步长确定的不合理，只能读取时在此处解决。
            double dStep = (dZMax - dZMin) / 20;
            // The contour step is fixed at a twentieth of the Z range, e.g. 1000 to 1400 gives 20;
            // equal Zmin and Zmax give a step of 0.
            ContourParamters para = new ContourParamters(dZMin, dZMax, dStep);

            krigingPara.m_contourParameter = para;

            // The header stores cell counts, so one is added to get nodes, and the spacing divides
            // the extent by cells: X from 0 to 1000 with 11 nodes gives IncX 100.
            int dataINum = br.ReadInt32() + 1;
            int dataJNum = br.ReadInt32() + 1;

            //为了写区间（其他属性转换）,以及转换过程由 点值转换为了网格的角点。
            range.IncX = (range.XMax - range.XMin) / (dataINum - 1);
            range.IncY = (range.YMax - range.YMin) / (dataJNum - 1);

            krigingPara.m_range = range;


            int allValueNum = br.ReadInt32();

            // The array is sized from the cell counts plus one, not from allValueNum.
            gridData = new Kpoint[dataINum, dataJNum];
            try
            {
                for (int j = 0; j < dataJNum; j++)
                {
                    for (int i = 0; i < dataINum; i++)
                    {
                        gridData[i, j].X = br.ReadDouble();
                        gridData[i, j].Y = br.ReadDouble();
                        gridData[i, j].W = br.ReadDouble();
                        gridData[i, j].Z = gridData[i, j].W;
                    }
                }
            }
            catch (EndOfStreamException)
            {
                // A short file shows a message and ends reading; nodes not reached keep default
                // zero values and the method returns normally. Other exceptions pass to the
                // caller.
                DevExpress.XtraEditors.XtraMessageBox.Show("数据读取异常！");
            }
            br.Close();
            fs.Close();
        }

        public static bool readGridFactRange(TGSProject project, string strObjGuid, ref GridParameter range)
        {
            if (string.IsNullOrEmpty(strObjGuid) || range == null || project == null)
            {
                return false;
            }
            // Returns false when the guid maps to no SurfaceProperty; otherwise
            // PublicDataInterface fills range from it.
            SurfaceProperty pProp = UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, strObjGuid, PropertyType.地层面) as SurfaceProperty;
            if (pProp == null)
            {
                return false;
            }

            //根据surfaceprop获取grid——parameter
            return PublicDataInterface.GetSurfaceFactRange(pProp, ref range);
        }

        /// <summary>
        /// Same sequence as writeGridDatas, but extents come from m_gridPara and the Z range from
        /// m_contourPara of the adjustment parameters.
        /// </summary>
        public static void writeGridAdjustDatas(TGSProject project, Kpoint[,] data, KrigingAdjustModelPara adjustPara, string nodeShowName, string markItemPropGuid)
        {
            string relativeGeologyAlgorithm = project.getProjectPath() + "LayerData\\";

            if (!Directory.Exists(relativeGeologyAlgorithm))
            {
                Directory.CreateDirectory(relativeGeologyAlgorithm);
            }
            //保留到工程目录

            string strGuid = Guid.NewGuid().ToString();
            string relativePath = "LayerData\\" + strGuid + ".txt";

            string filePath = project.getProjectPath() + relativePath;

            //保存LayerData Txt文件
            writeGridData(data, adjustPara, filePath);
            //保存turter数据项

            SaveSurface(project, relativePath, strGuid);

            SurfaceProperty prop = PublicDataInterface.GetPropertyInfo(project).AddSurfaceProperty(strGuid, nodeShowName, Color.Black.ToArgb(), "", SurfaceLineType.三条线);

            SetSurfaceProperty(markItemPropGuid, adjustPara.m_contourPara.StarValue, adjustPara.m_contourPara.EndValue, adjustPara.m_gridPara, ref prop);

            //分发消息
            EventHelper.Instance.Invoke(24, strGuid);

        }

        private static void writeGridData(Kpoint[,] data, KrigingAdjustModelPara adjustPara, string filePath)
        {
            writeGridData(data, filePath, adjustPara.m_gridPara.XMin, adjustPara.m_gridPara.XMax, adjustPara.m_gridPara.YMin, adjustPara.m_gridPara.YMax, adjustPara.m_contourPara.StarValue, adjustPara.m_contourPara.EndValue);
        }
    }
}
