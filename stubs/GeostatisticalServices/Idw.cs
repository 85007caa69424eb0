// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): inverse distance weighting.

using System;
using System.Collections.Generic;
using GeostatisticalServices.Geometry;

namespace GeostatisticalServices.Interpolation
{
    /// <summary>
    /// Inverse distance weighting: weights 1 / d^Weigth over the search neighbours. At a sample
    /// the estimate is that sample's value (the mean of the samples there, if several coincide).
    /// </summary>
    public class IDW
    {
        private readonly List<Kpoint> _samples = new List<Kpoint>();
        private readonly Search _search = new Search();

        public IDW(List<Kpoint> samples)
        {
            if (samples != null)
                foreach (Kpoint p in samples)
                    if (!double.IsNaN(p.W) && !double.IsInfinity(p.W) && !double.IsNaN(p.X) && !double.IsNaN(p.Y))
                        _samples.Add(p);
            Weigth = 2;
        }

        /// <summary>Power of the distance (name as the module spells it).</summary>
        public double Weigth { get; set; }

        public Search GetSearch()
        {
            return _search;
        }

        /// <summary>
        /// Returns { estimate }; NaN when no sample is found. z is not used; flag true uses the
        /// search neighbourhood, false every sample.
        /// </summary>
        public double[] Interpolate(double x, double y, double z, bool flag)
        {
            List<int> used;
            if (flag)
                used = _search.Select(_samples, x, y);
            else
            {
                used = new List<int>(_samples.Count);
                for (int k = 0; k < _samples.Count; k++) used.Add(k);
            }
            if (used.Count == 0)
                return new[] { double.NaN };

            double exactSum = 0;
            int exactCount = 0;
            double sumW = 0, sumWV = 0;
            foreach (int k in used)
            {
                Kpoint p = _samples[k];
                double dx = p.X - x, dy = p.Y - y;
                double d = Math.Sqrt(dx * dx + dy * dy);
                if (d == 0)
                {
                    exactSum += p.W;
                    exactCount++;
                    continue;
                }
                double w = 1.0 / Math.Pow(d, Weigth);
                sumW += w;
                sumWV += w * p.W;
            }
            if (exactCount > 0)
                return new[] { exactSum / exactCount };
            if (!(sumW > 0) || double.IsInfinity(sumW))
            {
                // Weights under- or overflowed: fall back to the nearest sample.
                return new[] { _samples[used[0]].W };
            }
            return new[] { sumWV / sumW };
        }
    }
}
