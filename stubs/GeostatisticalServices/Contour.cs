// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): contour tracing.

using System;
using System.Collections.Generic;
using GeostatisticalServices.Geometry;
using GeostatisticalServices.Service;

namespace GeostatisticalServices.Contour
{
    /// <summary>Contour levels StarValue, StarValue + Step, ... up to EndValue (names as the module spells them).</summary>
    public class ContourParamters
    {
        public ContourParamters(double start, double end, double step)
        {
            StarValue = start;
            EndValue = end;
            Step = step;
        }

        public double StarValue { get; set; }
        public double EndValue { get; set; }
        public double Step { get; set; }
    }

    public enum LineType
    {
        OPEN = 0,
        CLOSED = 1
    }

    /// <summary>One traced contour line. A closed line repeats its first point at the end.</summary>
    public class Line
    {
        public Line()
        {
            Points = new List<Kpoint>();
        }

        public LineType LineType { get; set; }
        public double ContourValue { get; set; }
        public List<Kpoint> Points { get; set; }
    }

    /// <summary>
    /// Traces the contour lines of W over a node grid by marching squares and joins the cell
    /// segments into polylines. A node whose value is &gt;= the level counts as above it. Cells
    /// with a NaN (or infinite) corner are skipped, so lines end at their border. Saddle cells
    /// are resolved by the mean of the four corners.
    /// </summary>
    public class ContourLine
    {
        /// <summary>Safety cap on the number of levels traced.</summary>
        private const int MaxLevels = 10000;

        private readonly List<Line> _lines = new List<Line>();

        public ContourLine(SurfaceGrid grid, ContourParamters para)
        {
            if (grid == null || para == null)
                return;
            double start = para.StarValue, end = para.EndValue, step = para.Step;
            if (!(step > 0) || !(start <= end) || double.IsInfinity(step) || double.IsInfinity(start) || double.IsInfinity(end))
                return;
            int nx = grid.ColumnCount, ny = grid.RowCount;
            if (nx < 2 || ny < 2)
                return;

            // Only levels inside the data range can cut the grid.
            double min = double.MaxValue, max = double.MinValue;
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    double v = grid[i, j].W;
                    if (double.IsNaN(v) || double.IsInfinity(v)) continue;
                    if (v < min) min = v;
                    if (v > max) max = v;
                }
            if (min > max)
                return;

            double first = Math.Max(0, Math.Ceiling((Math.Max(start, min) - start) / step - 1e-9));
            double last = Math.Floor((Math.Min(end, max) - start) / step + 1e-9);
            if (!(first < 1e12))
                return;
            if (last - first + 1 > MaxLevels)
                last = first + MaxLevels - 1;
            for (double k = first; k <= last; k++)
            {
                double level = start + k * step;
                if (level > end + step * 1e-9) break;
                Trace(grid, level);
            }
        }

        public int LineCount { get { return _lines.Count; } }

        public Line this[int index] { get { return _lines[index]; } }

        // Edge keys: horizontal edge (i,j)-(i+1,j) is 2*(j*nx+i), vertical edge (i,j)-(i,j+1) is 2*(j*nx+i)+1.
        private void Trace(SurfaceGrid grid, double level)
        {
            int nx = grid.ColumnCount, ny = grid.RowCount;
            var links = new Dictionary<int, List<int>>();
            var points = new Dictionary<int, Kpoint>();

            for (int j = 0; j < ny - 1; j++)
                for (int i = 0; i < nx - 1; i++)
                {
                    // corners counter-clockwise: 0 (i,j), 1 (i+1,j), 2 (i+1,j+1), 3 (i,j+1)
                    double v0 = grid[i, j].W, v1 = grid[i + 1, j].W, v2 = grid[i + 1, j + 1].W, v3 = grid[i, j + 1].W;
                    if (!Finite(v0) || !Finite(v1) || !Finite(v2) || !Finite(v3))
                        continue;
                    bool a0 = v0 >= level, a1 = v1 >= level, a2 = v2 >= level, a3 = v3 >= level;
                    int bottom = 2 * (j * nx + i), top = 2 * ((j + 1) * nx + i);
                    int left = 2 * (j * nx + i) + 1, right = 2 * (j * nx + i + 1) + 1;

                    var cut = new List<int>(4);
                    if (a0 != a1) cut.Add(bottom);
                    if (a1 != a2) cut.Add(right);
                    if (a2 != a3) cut.Add(top);
                    if (a3 != a0) cut.Add(left);
                    if (cut.Count == 0)
                        continue;
                    foreach (int e in cut)
                        if (!points.ContainsKey(e))
                            points[e] = EdgePoint(grid, e, nx, level);

                    if (cut.Count == 2)
                        Link(links, cut[0], cut[1]);
                    else
                    {
                        // Saddle: cut off the two corners whose side differs from the cell centre.
                        bool centre = (v0 + v1 + v2 + v3) / 4 >= level;
                        if (a0 != centre) Link(links, bottom, left);
                        if (a1 != centre) Link(links, bottom, right);
                        if (a2 != centre) Link(links, right, top);
                        if (a3 != centre) Link(links, top, left);
                    }
                }

            var done = new HashSet<int>();
            // Open lines start at an edge with one link.
            foreach (var kv in links)
                if (kv.Value.Count == 1 && !done.Contains(kv.Key))
                    AddLine(Walk(kv.Key, links, done), points, level, false);
            // What is left forms loops.
            foreach (var kv in links)
                if (!done.Contains(kv.Key))
                    AddLine(Walk(kv.Key, links, done), points, level, true);
        }

        private static bool Finite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }

        private static void Link(Dictionary<int, List<int>> links, int a, int b)
        {
            List<int> l;
            if (!links.TryGetValue(a, out l)) links[a] = l = new List<int>(2);
            l.Add(b);
            if (!links.TryGetValue(b, out l)) links[b] = l = new List<int>(2);
            l.Add(a);
        }

        private static List<int> Walk(int start, Dictionary<int, List<int>> links, HashSet<int> done)
        {
            var chain = new List<int>();
            int prev = -1, cur = start;
            while (true)
            {
                chain.Add(cur);
                done.Add(cur);
                int next = -1;
                foreach (int n in links[cur])
                    if (n != prev && !done.Contains(n)) { next = n; break; }
                if (next < 0) break;
                prev = cur;
                cur = next;
            }
            return chain;
        }

        private void AddLine(List<int> chain, Dictionary<int, Kpoint> points, double level, bool closed)
        {
            var line = new Line { ContourValue = level, LineType = closed ? LineType.CLOSED : LineType.OPEN };
            foreach (int e in chain)
            {
                Kpoint p = points[e];
                int n = line.Points.Count;
                // A level equal to a node value puts several edge points on that node: keep one.
                if (n > 0 && line.Points[n - 1].X == p.X && line.Points[n - 1].Y == p.Y)
                    continue;
                line.Points.Add(p);
            }
            if (closed)
            {
                while (line.Points.Count > 1 && line.Points[line.Points.Count - 1].X == line.Points[0].X
                       && line.Points[line.Points.Count - 1].Y == line.Points[0].Y)
                    line.Points.RemoveAt(line.Points.Count - 1);
                if (line.Points.Count < 3)
                    return;
                line.Points.Add(line.Points[0]);
            }
            else if (line.Points.Count < 2)
                return;
            for (int k = 0; k < line.Points.Count; k++)
            {
                Kpoint p = line.Points[k];
                p.id = _lines.Count;
                line.Points[k] = p;
            }
            _lines.Add(line);
        }

        private static Kpoint EdgePoint(SurfaceGrid grid, int key, int nx, double level)
        {
            int node = key / 2;
            int i = node % nx, j = node / nx;
            Kpoint a = grid[i, j];
            Kpoint b = (key % 2 == 0) ? grid[i + 1, j] : grid[i, j + 1];
            double t = (level - a.W) / (b.W - a.W);
            if (t < 0) t = 0;
            if (t > 1) t = 1;
            return new Kpoint(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y), level, level);
        }
    }
}
