/*
 * Corrects a reference grid so that it honours the well values. For AdjustArea.Local it uses the
 * local method of WellAdjustmentProcessor; for any other value it runs an IDW interpolation of the
 * wells' residual heights and passes that to the global method. The new grid is returned through
 * surfaceGrid, and both branches return true.
 */
using SurfaceForm.Dialog;

using GeostatisticalServices.Service;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Interpolation;
using System.Collections.Generic;

namespace SurfaceForm.DataManager
{
    public class GenerateModelAdjustHelp
    {
        public static bool CreateModelAdjuatDatas(ref Kpoint[,] referData, ref KrigingAdjustModelPara adjustPara, List<Kpoint> wellData, ref SurfaceGrid surfaceGrid)
        {
            // referData is only read to build the reference grid; the adjusted result goes to
            // surfaceGrid.
            SurfaceGrid referGrid = new SurfaceGrid(referData);
            WellAdjustmentProcessor welladjust = new WellAdjustmentProcessor(referGrid, wellData);

            if (adjustPara.m_adjustArea == AdjustArea.Local)
            { 
                /*插值结果偏离井控制点，使插值结果与井完全吻合，
                   局部调整适用于当目标地质体井点较为密集（例如油藏体），根据井层底残差进行局部调整。
                   新生成的调整后网格的网格节点加权（平均）来自于参考网格的节点值（原计算网格数值）
                   与残差内插网格计算加权（平均）得到，局部调整在网格单元角点计算
                   */

                surfaceGrid = welladjust.MakeGridByLocal(referGrid.GridParamter);
                return true;
            }
            else
            {

                IDW idw = new IDW(welladjust.GetWellsResidualHeight());
                idw.Weigth = (int)adjustPara.m_dataPointWeight;
                // As in the kriging setup, the larger grid side serves as both search axis values
                // and the limits equal the well count, e.g. a 2000 by 800 grid gives 2000.
                double maxdis = referGrid.GridParamter.Width > referGrid.GridParamter.Height ? referGrid.GridParamter.Width : referGrid.GridParamter.Height;
                idw.GetSearch().SetAniso(0, maxdis, maxdis);
                idw.GetSearch().SetParameters(wellData.Count, wellData.Count);
                /*插值结果偏离井控制点，使插值结果与井完全吻合，
                  全局调整将会把所有的网格节点进行调整（中间井区域并不准确，一些外推区域即插值的边界区域会比实际井值更加准确），用于区块体上。
                  新生成的调整后网格的网格节点加权（平均）来自于参考网格的节点值（原计算网格数值）
                 与残差内插网格计算加权（平均）得到，全局调整在网格节点处计算
                 */

                surfaceGrid = welladjust.MakeGridByGlobal(idw, referGrid.GridParamter);
                return true;
            }
        }
    }
}
