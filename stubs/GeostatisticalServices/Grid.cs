// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): grid extent and node grid.

using System;
using GeostatisticalServices.Geometry;

namespace GeostatisticalServices.Service
{
    /// <summary>
    /// A regular grid: extent and node spacing. ColumnCount and RowCount are node counts,
    /// round(Width / IncX) + 1 and round(Height / IncY) + 1.
    /// </summary>
    public class GridParameter
    {
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
        public double IncX { get; set; }
        public double IncY { get; set; }

        public double Width { get { return XMax - XMin; } }
        public double Height { get { return YMax - YMin; } }

        public int ColumnCount { get { return NodeCount(Width, IncX); } }
        public int RowCount { get { return NodeCount(Height, IncY); } }

        private static int NodeCount(double length, double inc)
        {
            if (double.IsNaN(length) || length < 0)
                return 0;
            if (length == 0)
                return 1;
            if (!(inc > 0) || double.IsInfinity(length / inc))
                return 0;
            return (int)Math.Round(length / inc) + 1;
        }
    }

    /// <summary>
    /// A node grid, data[column i, row j]; column i runs along X, row j along Y.
    /// </summary>
    public class SurfaceGrid
    {
        private readonly Kpoint[,] _data;
        private readonly GridParameter _param;

        public SurfaceGrid(Kpoint[,] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            _data = data;
            _param = new GridParameter();
            int nx = data.GetLength(0);
            int ny = data.GetLength(1);
            if (nx > 0 && ny > 0)
            {
                double x0 = data[0, 0].X, x1 = data[nx - 1, 0].X;
                double y0 = data[0, 0].Y, y1 = data[0, ny - 1].Y;
                _param.XMin = Math.Min(x0, x1);
                _param.XMax = Math.Max(x0, x1);
                _param.YMin = Math.Min(y0, y1);
                _param.YMax = Math.Max(y0, y1);
                _param.IncX = nx > 1 ? (_param.XMax - _param.XMin) / (nx - 1) : 0;
                _param.IncY = ny > 1 ? (_param.YMax - _param.YMin) / (ny - 1) : 0;
            }
        }

        /// <summary>The extent and spacing read from the corner nodes (name as the module spells it).</summary>
        public GridParameter GridParamter { get { return _param; } }

        public int ColumnCount { get { return _data.GetLength(0); } }
        public int RowCount { get { return _data.GetLength(1); } }

        public Kpoint this[int i, int j]
        {
            get { return _data[i, j]; }
            set { _data[i, j] = value; }
        }

        /// <summary>
        /// Bilinear value of W at (x, y); NaN outside the grid (beyond a small tolerance) or when a
        /// corner of the cell holding the point is not a number.
        /// </summary>
        internal double Bilinear(double x, double y)
        {
            int i, j;
            double tx, ty;
            if (!Locate(x, y, out i, out j, out tx, out ty))
                return double.NaN;
            int i1 = Math.Min(i + 1, ColumnCount - 1);
            int j1 = Math.Min(j + 1, RowCount - 1);
            double v00 = _data[i, j].W, v10 = _data[i1, j].W, v01 = _data[i, j1].W, v11 = _data[i1, j1].W;
            return (1 - tx) * (1 - ty) * v00 + tx * (1 - ty) * v10 + (1 - tx) * ty * v01 + tx * ty * v11;
        }

        /// <summary>
        /// Finds the cell (i, j) holding (x, y) and the fractions tx, ty inside it, measured from
        /// the node at XMin/YMin and along increasing node index.
        /// </summary>
        internal bool Locate(double x, double y, out int i, out int j, out double tx, out double ty)
        {
            i = j = 0;
            tx = ty = 0;
            if (ColumnCount == 0 || RowCount == 0)
                return false;
            if (!Axis(x, _data[0, 0].X, ColumnCount > 1 ? _data[ColumnCount - 1, 0].X : _data[0, 0].X, ColumnCount, out i, out tx))
                return false;
            if (!Axis(y, _data[0, 0].Y, RowCount > 1 ? _data[0, RowCount - 1].Y : _data[0, 0].Y, RowCount, out j, out ty))
                return false;
            return true;
        }

        private static bool Axis(double v, double first, double last, int count, out int index, out double t)
        {
            index = 0;
            t = 0;
            const double tol = 1e-9;
            if (count == 1)
                return Math.Abs(v - first) <= tol * Math.Max(1.0, Math.Abs(first));
            double f = (v - first) / (last - first) * (count - 1);
            if (double.IsNaN(f) || f < -tol || f > count - 1 + tol)
                return false;
            index = (int)Math.Floor(f);
            if (index < 0) index = 0;
            if (index > count - 2) index = count - 2;
            t = f - index;
            if (t < 0) t = 0;
            if (t > 1) t = 1;
            return true;
        }
    }
}
