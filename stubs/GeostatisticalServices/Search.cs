// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): search neighbourhood.

using System;
using System.Collections.Generic;
using GeostatisticalServices.Geometry;

namespace GeostatisticalServices.Interpolation
{
    /// <summary>
    /// Picks the samples used for one estimate: those inside an ellipse around the target (major
    /// radius r1 along angle, minor r2 across it), nearest first, at most Max of them. When fewer
    /// than Min lie inside, the nearest ones outside are added until Min is reached (or the samples
    /// run out). By default the ellipse is unbounded and every sample is used.
    /// </summary>
    public class Search
    {
        internal double Angle { get; private set; }
        internal double Radius1 { get; private set; }
        internal double Radius2 { get; private set; }
        internal int MinCount { get; private set; }
        internal int MaxCount { get; private set; }

        public Search()
        {
            Radius1 = double.PositiveInfinity;
            Radius2 = double.PositiveInfinity;
            MinCount = 1;
            MaxCount = int.MaxValue;
        }

        /// <summary>angle in degrees, counter-clockwise from the X axis; a radius &lt;= 0 means unbounded.</summary>
        public void SetAniso(double angle, double r1, double r2)
        {
            Angle = angle;
            Radius1 = r1 > 0 ? r1 : double.PositiveInfinity;
            Radius2 = r2 > 0 ? r2 : double.PositiveInfinity;
        }

        /// <summary>Minimum and maximum number of neighbours; max &lt;= 0 means no limit.</summary>
        public void SetParameters(int min, int max)
        {
            if (max <= 0) max = int.MaxValue;
            if (min < 0) min = 0;
            if (min > max) min = max;
            MinCount = min;
            MaxCount = max;
        }

        /// <summary>Indices of the samples to use for a target at (x, y), nearest first.</summary>
        internal List<int> Select(IList<Kpoint> samples, double x, double y)
        {
            double a = Angle * Math.PI / 180.0;
            double c = Math.Cos(a), s = Math.Sin(a);
            int n = samples.Count;
            var ellipse = new double[n];   // <= 1 inside the search ellipse
            var plain = new double[n];     // plain distance, breaks ties
            var order = new List<int>(n);
            for (int k = 0; k < n; k++)
            {
                double dx = samples[k].X - x, dy = samples[k].Y - y;
                double u = (dx * c + dy * s) / Radius1;
                double v = (-dx * s + dy * c) / Radius2;
                ellipse[k] = Math.Sqrt(u * u + v * v);
                plain[k] = Math.Sqrt(dx * dx + dy * dy);
                order.Add(k);
            }
            order.Sort((p, q) =>
            {
                int r = ellipse[p].CompareTo(ellipse[q]);
                return r != 0 ? r : plain[p].CompareTo(plain[q]);
            });

            var result = new List<int>();
            foreach (int k in order)
            {
                if (result.Count >= MaxCount)
                    break;
                if (ellipse[k] <= 1.0 || result.Count < MinCount)
                    result.Add(k);
                else
                    break;
            }
            return result;
        }
    }
}
