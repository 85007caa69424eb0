/*
 * Checks the module's data helpers against a known plane, z = 100 + 0.5x + 0.25y. The tests krige
 * a 6 by 6 sample set onto an 11 by 11 grid, contour that grid, adjust it to two wells, write it
 * to a grid file registered as a project surface and read it back, and find a layer point on a
 * deviated well. Plane, PlaneSamples, Para and Grid build the shared inputs, so every expected
 * value can be computed straight from Plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeostatisticalServices.Contour;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Service;
using SurfaceForm.DataManager;
using SurfaceForm.Dialog;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using Xunit;
using Line = GeostatisticalServices.Contour.Line;

namespace SurfaceForm.Tests
{
    public class DataManagerTests
    {
        /// <summary>
        /// The plane is linear in x and y, so an exact interpolator must reproduce it. For example,
        /// (30, 40) gives 100 + 15 + 10 = 125, and over the grid it runs from 100 at (0, 0) to 175
        /// at (100, 100).
        /// </summary>
        static double Plane(double x, double y) => 100 + 0.5 * x + 0.25 * y;

        // Samples on every other node of a 0..100 grid with a 10 step.
        static List<Kpoint> PlaneSamples() =>
            (from x in Enumerable.Range(0, 6) from y in Enumerable.Range(0, 6)
             select new Kpoint(x * 20, y * 20, Plane(x * 20, y * 20), Plane(x * 20, y * 20))).ToList();

        /// <summary>
        /// This range with a step of 10 gives (100 - 0) / 10 + 1 = 11 nodes along each axis, which
        /// the size checks rely on.
        /// </summary>
        static KrigingAlgoPara Para(KrigingType type, KrigingModelType model) => new KrigingAlgoPara
        {
            m_range = new GridParameter { XMin = 0, XMax = 100, YMin = 0, YMax = 100, IncX = 10, IncY = 10 },
            m_contourParameter = new ContourParamters(0, 0, 10),
            m_krigingType = type,
            m_krigingModelType = model,
            m_krigingModelParameter = new KrigingModelParameter(0, 100, 300),
        };

        /// <summary>
        /// Fails the calling test at once when gridding reports false. para goes in by ref and
        /// comes back as the helper left it, and the start and end value checks read it from there.
        /// </summary>
        static Kpoint[,] Grid(KrigingType type, KrigingModelType model, out KrigingAlgoPara para)
        {
            para = Para(type, model);
            Kpoint[,] data = null;
            Assert.True(GenerateGridDataHelp.CreateGridDatas(ref data, ref para, PlaneSamples()));
            return data;
        }

        [Theory]
        [InlineData(KrigingType.Kriging, KrigingModelType.ModelGaussian, 0.5)]
        [InlineData(KrigingType.SimpleKriging, KrigingModelType.ModelSpherical, 3)]
        [InlineData(KrigingType.UniversalKriging, KrigingModelType.ModelExponential, 1e-6)]
        public void KrigingReproducesThePlaneOfItsSamples(KrigingType type, KrigingModelType model, double tolerance)
        {
            Kpoint[,] data = Grid(type, model, out KrigingAlgoPara para);
            Assert.Equal(11, data.GetLength(0));
            Assert.Equal(11, data.GetLength(1));
            for (int i = 0; i < 11; i++)
                for (int j = 0; j < 11; j++)
                {
                    double expected = Plane(i * 10, j * 10);
                    // Nodes with both indices even lie on multiples of 20, the sample sites, and
                    // must match to 1e-6. The others, such as (30, 40) at [3, 4], need match only
                    // to the model's tolerance.
                    Assert.Equal(expected, data[i, j].W, i % 2 == 0 && j % 2 == 0 ? 1e-6 : tolerance);
                }
            Assert.Equal(Plane(0, 0), para.m_contourParameter.StarValue, 1e-6);
            Assert.Equal(Plane(100, 100), para.m_contourParameter.EndValue, 1e-6);
        }

        [Fact]
        public void ContoursOfAPlaneAreStraightLinesAtTheirLevels()
        {
            Kpoint[,] data = Grid(KrigingType.UniversalKriging, KrigingModelType.ModelGaussian, out _);
            var lines = new List<Line>();
            // Levels 110 to 170 in steps of 20 give four lines, all inside the plane's 100 to 175
            // range.
            Assert.True(GenerateContourHelp.CreateContourLines(ref lines, ref data, new ContourParamters(110, 170, 20)));
            Assert.Equal(new[] { 110.0, 130, 150, 170 }, lines.Select(l => l.ContourValue).OrderBy(v => v).ToArray());
            foreach (Line line in lines)
            {
                // A straight contour of a plane runs from grid edge to grid edge, so none of them
                // closes.
                Assert.Equal(LineType.OPEN, line.LineType);
                foreach (Kpoint p in line.Points)
                    Assert.Equal(line.ContourValue, Plane(p.X, p.Y), 3);
            }
        }

        [Theory]
        [InlineData(AdjustArea.Local)]
        [InlineData(AdjustArea.Global)]
        public void AdjustedModelHonoursTheWells(AdjustArea area)
        {
            Kpoint[,] reference = Grid(KrigingType.UniversalKriging, KrigingModelType.ModelGaussian, out _);
            // The grid index is coordinate / 10, so the wells sit on nodes [3, 4] and [7, 6],
            // where the plane gives 125 and 150. The adjusted grid must move those nodes to the
            // wells' last values, 180 and 120.
            var wells = new List<Kpoint> { new Kpoint(30, 40, 0, 180), new Kpoint(70, 60, 0, 120) };
            var para = new KrigingAdjustModelPara { m_adjustArea = area, m_dataPointWeight = DataPointWeight.Inverse_Distance_Squared };
            SurfaceGrid adjusted = null;
            Assert.True(GenerateModelAdjustHelp.CreateModelAdjuatDatas(ref reference, ref para, wells, ref adjusted));
            Assert.Equal(180, adjusted[3, 4].W, 6);
            Assert.Equal(120, adjusted[7, 6].W, 6);
        }

        [Fact]
        public void GridFileReadsBackAndRegistersTheSurface()
        {
            var project = SampleProject.Open();
            Kpoint[,] data = Grid(KrigingType.Kriging, KrigingModelType.ModelGaussian, out KrigingAlgoPara para);
            LayerDataWriteRead.writeGridDatas(project, ref data, ref para, "S1顶面", "mi-s1");

            // Single fails unless exactly one surface carries the name just written.
            SurfaceProperty prop = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath())
                .GetPropertyList<SurfaceProperty>(PropertyType.SURFACE).Single(p => p.ShowName == "S1顶面");
            Assert.Equal(11, prop.INum);
            Assert.True(project.getEntityList<SurfaceEntity>("guid='" + prop.Guid + "'", out List<SurfaceEntity> entities));
            Kpoint[,] read = null;
            KrigingAlgoPara readPara = null;
            // The entity's FilePath is joined to the project path by plain concatenation, and the
            // read-back values are compared exactly, not within a tolerance.
            LayerDataWriteRead.readGridDatas(project.getProjectPath() + entities.Single().FilePath, ref read, ref readPara);
            Assert.Equal(100, readPara.m_range.XMax);
            for (int i = 0; i < 11; i++)
                for (int j = 0; j < 11; j++)
                    Assert.Equal(data[i, j].W, read[i, j].W);
        }

        [Fact]
        public void LayerPointOfADeviatedWellFollowsItsTrack()
        {
            var op = new SurfaceDataOperator(SampleProject.Open());
            op.GeneralData.TableName = "LAYERS";
            op.GeneralData.LayerField = "LAYER";
            op.GeneralData.LayerName = "S1";
            op.GeneralData.IsTopLayer = true;
            double[] coord = null, depths = new double[2];
            // coord goes in null and is filled by the call; depths is preset to two entries, and
            // the call overwrites them.
            Assert.True(op.getWellLayerCoord(new[] { "W003", "T3" }, ref coord, ref depths));
            // MD 1230 lies between the stations at 1000 (1620, 1350) and 1650 (1900, 1250).
            Assert.Equal(1620 + 280 * 230 / 650.0, coord[0], 3);
            // Going 230 / 650 of the way along the segment gives about (1719.08, 1314.62).
            Assert.Equal(1350 - 100 * 230 / 650.0, coord[1], 3);
            Assert.Equal(new[] { 1230.0, 1300 }, depths);
        }
    }
}
