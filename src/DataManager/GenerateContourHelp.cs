/*
 * Builds contour lines over a Kpoint grid with the given contour parameters and copies them into
 * the caller's list, returning false when no line is produced.
 */
using GeostatisticalServices.Contour;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Service;

namespace SurfaceForm.DataManager
{
    internal class GenerateContourHelp
    {
        public static bool CreateContourLines(ref System.Collections.Generic.List<Line> lines, ref Kpoint[,] data,
            ContourParamters contourPara)
        {
            SurfaceGrid grid = new SurfaceGrid(data);
            ContourLine contourLines = new ContourLine(grid, contourPara);
            // With no lines the ref list is left as the caller passed it.
            if (contourLines.LineCount == 0)
            {
                return false;
            }

            lines = new System.Collections.Generic.List<Line>(contourLines.LineCount);
            for (int n = 0; n < contourLines.LineCount; n++)
            {
                lines.Add(contourLines[n]);
            }

            return true;
        }
    }
}
