// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): adjusting a grid to well values.

using System;
using System.Collections.Generic;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Interpolation;

namespace GeostatisticalServices.Service
{
    /// <summary>
    /// Moves a reference grid onto well values. The residual of a well is its W minus the
    /// reference interpolated bilinearly at the well. Wells outside the grid or in a cell with a
    /// NaN corner have no residual and are left out. Result grids have the reference's nodes;
    /// NaN nodes stay NaN.
    /// </summary>
    public class WellAdjustmentProcessor
    {
        private const int LocalPasses = 200;

        private readonly SurfaceGrid _reference;
        private readonly List<Kpoint> _wells;

        public WellAdjustmentProcessor(SurfaceGrid reference, List<Kpoint> wells)
        {
            _reference = reference ?? throw new ArgumentNullException("reference");
            _wells = wells != null ? new List<Kpoint>(wells) : new List<Kpoint>();
        }

        /// <summary>
        /// One point per usable well: X, Y and Z of the well, W = residual, Zinte = reference
        /// value at the well, id = the well's index in the input list.
        /// </summary>
        public List<Kpoint> GetWellsResidualHeight()
        {
            var result = new List<Kpoint>();
            for (int k = 0; k < _wells.Count; k++)
            {
                Kpoint well = _wells[k];
                if (double.IsNaN(well.W) || double.IsInfinity(well.W))
                    continue;
                double refValue = _reference.Bilinear(well.X, well.Y);
                if (double.IsNaN(refValue) || double.IsInfinity(refValue))
                    continue;
                Kpoint p = new Kpoint(well.X, well.Y, well.Z, well.W - refValue);
                p.Zinte = refValue;
                p.id = k;
                result.Add(p);
            }
            return result;
        }

        /// <summary>
        /// Local adjustment: each well's residual is put on the four corners of the cell that
        /// holds it, in proportion to their bilinear weights, so the adjusted grid interpolated at
        /// the well gives the well value. Nodes of other cells keep the reference value. Wells
        /// sharing cells are balanced by repeated passes. The grid parameter names the target
        /// grid; the result keeps the reference's nodes.
        /// </summary>
        public SurfaceGrid MakeGridByLocal(GridParameter grid)
        {
            Kpoint[,] data = CopyReference();
            var result = new SurfaceGrid(data);

            var cells = new List<(int i, int j, double tx, double ty, double target)>();
            foreach (Kpoint well in GetWellsResidualHeight())
            {
                int i, j;
                double tx, ty;
                if (_reference.Locate(well.X, well.Y, out i, out j, out tx, out ty))
                    cells.Add((i, j, tx, ty, well.Zinte + well.W));
            }
            if (cells.Count == 0)
                return result;

            int nx = data.GetLength(0), ny = data.GetLength(1);
            double scale = 0;
            foreach (var c in cells) scale = Math.Max(scale, Math.Abs(c.target));
            double tolerance = 1e-12 * Math.Max(1.0, scale);

            for (int pass = 0; pass < LocalPasses; pass++)
            {
                double worst = 0;
                foreach (var c in cells)
                {
                    int i1 = Math.Min(c.i + 1, nx - 1), j1 = Math.Min(c.j + 1, ny - 1);
                    double w00 = (1 - c.tx) * (1 - c.ty), w10 = c.tx * (1 - c.ty);
                    double w01 = (1 - c.tx) * c.ty, w11 = c.tx * c.ty;
                    double now = w00 * data[c.i, c.j].W + w10 * data[i1, c.j].W + w01 * data[c.i, j1].W + w11 * data[i1, j1].W;
                    double r = c.target - now;
                    worst = Math.Max(worst, Math.Abs(r));
                    if (r == 0)
                        continue;
                    // Minimum change of the corners that takes the bilinear value to the target.
                    // Corners counted twice (grid of one column or row) add their weights.
                    var corners = new Dictionary<(int, int), double>();
                    Add(corners, c.i, c.j, w00);
                    Add(corners, i1, c.j, w10);
                    Add(corners, c.i, j1, w01);
                    Add(corners, i1, j1, w11);
                    double sum2 = 0;
                    foreach (double w in corners.Values) sum2 += w * w;
                    if (!(sum2 > 0))
                        continue;
                    foreach (var kv in corners)
                    {
                        int ci = kv.Key.Item1, cj = kv.Key.Item2;
                        data[ci, cj].W += r * kv.Value / sum2;
                        data[ci, cj].Z = data[ci, cj].W;
                    }
                }
                if (worst <= tolerance)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Global adjustment: every node gets the reference value plus the residuals spread by
        /// the given IDW (built on GetWellsResidualHeight()). Where the IDW finds nothing the
        /// node keeps the reference value. The result keeps the reference's nodes.
        /// </summary>
        public SurfaceGrid MakeGridByGlobal(IDW idw, GridParameter grid)
        {
            if (idw == null)
                idw = new IDW(GetWellsResidualHeight());
            Kpoint[,] data = CopyReference();
            int nx = data.GetLength(0), ny = data.GetLength(1);
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    double w = data[i, j].W;
                    if (double.IsNaN(w) || double.IsInfinity(w))
                        continue;
                    double r = idw.Interpolate(data[i, j].X, data[i, j].Y, 0, true)[0];
                    if (double.IsNaN(r) || double.IsInfinity(r))
                        r = 0;
                    data[i, j].W = w + r;
                    data[i, j].Z = data[i, j].W;
                }
            return new SurfaceGrid(data);
        }

        private static void Add(Dictionary<(int, int), double> corners, int i, int j, double w)
        {
            double old;
            corners.TryGetValue((i, j), out old);
            corners[(i, j)] = old + w;
        }

        /// <summary>A copy of the reference nodes with Z = W; non-finite values become NaN.</summary>
        private Kpoint[,] CopyReference()
        {
            int nx = _reference.ColumnCount, ny = _reference.RowCount;
            var data = new Kpoint[nx, ny];
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    Kpoint p = _reference[i, j];
                    if (double.IsNaN(p.W) || double.IsInfinity(p.W))
                        p.W = double.NaN;
                    p.Z = p.W;
                    data[i, j] = p;
                }
            return data;
        }
    }
}
