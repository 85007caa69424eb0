// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): variogram models and kriging.

using System;
using System.Collections.Generic;
using GeostatisticalServices.Geometry;

namespace GeostatisticalServices.Interpolation
{
    /// <summary>A variogram model: nugget C0, partial sill C1 (total sill C0 + C1) and Range.</summary>
    public interface IKrigingModel
    {
        double C0 { get; set; }
        double C1 { get; set; }
        double Range { get; set; }
        /// <summary>Semivariance at distance h; 0 at h = 0.</summary>
        double Variogram(double h);
    }

    /// <summary>Shared part of the models: gamma(h) = C0 + C1 * Shape(h / Range) for h &gt; 0.</summary>
    public abstract class KrigingModelBase : IKrigingModel
    {
        public double C0 { get; set; }
        public double C1 { get; set; } = 1.0;
        public double Range { get; set; } = 1.0;

        public double Variogram(double h)
        {
            if (h <= 0)
                return 0.0;
            double shape = Range > 0 ? Shape(h / Range) : 1.0;
            return C0 + C1 * shape;
        }

        /// <summary>Rises from 0 at r = 0 to (nearly) 1 at r = 1.</summary>
        protected abstract double Shape(double r);
    }

    public class ModelSpherical : KrigingModelBase
    {
        protected override double Shape(double r)
        {
            return r >= 1 ? 1.0 : 1.5 * r - 0.5 * r * r * r;
        }
    }

    /// <summary>Exponential model with practical range: 95% of the sill at Range.</summary>
    public class ModelExponential : KrigingModelBase
    {
        protected override double Shape(double r)
        {
            return 1.0 - Math.Exp(-3.0 * r);
        }
    }

    /// <summary>Gaussian model with practical range: 95% of the sill at Range.</summary>
    public class ModelGaussian : KrigingModelBase
    {
        protected override double Shape(double r)
        {
            return 1.0 - Math.Exp(-3.0 * r * r);
        }
    }

    public interface IKriging
    {
        void SetKrigingModel(IKrigingModel model);
        Search GetSearch();
        /// <summary>
        /// Estimate at (x, y). Returns { estimate, kriging variance, standard error }.
        /// z is not used (2D); flag true uses the search neighbourhood, false every sample.
        /// </summary>
        double[] Interpolate(double x, double y, double z, bool flag);
    }

    /// <summary>
    /// Base of the kriging variants: keeps the samples (NaN values dropped, samples at the same
    /// X, Y merged into their mean), the model and the search, and reuses the factored system
    /// while the neighbour set does not change.
    /// </summary>
    public abstract class KrigingBase : IKriging
    {
        protected readonly List<Kpoint> Samples;
        protected IKrigingModel Model = new ModelSpherical();
        private readonly Search _search = new Search();

        private int[] _lastSet;
        private int _lastKind;
        private double _lastC0, _lastC1, _lastRange;
        private LinearSolver _lastSolver;
        private bool _lastOk;

        protected KrigingBase(List<Kpoint> samples)
        {
            Samples = MergeSamples(samples);
        }

        public void SetKrigingModel(IKrigingModel model)
        {
            Model = model ?? throw new ArgumentNullException("model");
            _lastSet = null;
        }

        public Search GetSearch()
        {
            return _search;
        }

        public double[] Interpolate(double x, double y, double z, bool flag)
        {
            List<int> used;
            if (flag)
                used = _search.Select(Samples, x, y);
            else
            {
                used = new List<int>(Samples.Count);
                for (int k = 0; k < Samples.Count; k++) used.Add(k);
            }
            if (used.Count == 0)
                return new[] { double.NaN, double.NaN, double.NaN };
            used.Sort();
            return Estimate(used.ToArray(), x, y);
        }

        /// <summary>Estimate at (x, y) from the samples listed (sorted indices).</summary>
        protected abstract double[] Estimate(int[] used, double x, double y);

        /// <summary>
        /// Factored system of one kind for this neighbour set, built by build() only when the
        /// kind, the set or the model parameters changed. When the system is numerically singular
        /// (a gaussian model with a long range does this), a tiny nugget is tried on the sample
        /// diagonal: diagonalSign -1 for variogram systems, +1 for covariance systems. Null when
        /// nothing helps.
        /// </summary>
        private protected LinearSolver Solver(int kind, int[] used, Func<int[], double[,]> build, int diagonalSign)
        {
            if (_lastSet == null || _lastKind != kind || !SameSet(_lastSet, used)
                || _lastC0 != Model.C0 || _lastC1 != Model.C1 || _lastRange != Model.Range)
            {
                double[,] a = build(used);
                _lastSolver = new LinearSolver(a);
                _lastOk = _lastSolver.Factor();
                double sill = Math.Abs(Model.C0 + Model.C1);
                if (sill == 0) sill = 1.0;
                for (double eps = 1e-12; !_lastOk && eps <= 1e-6; eps *= 100)
                {
                    var b = (double[,])a.Clone();
                    for (int k = 0; k < used.Length; k++)
                        b[k, k] += diagonalSign * eps * sill;
                    _lastSolver = new LinearSolver(b);
                    _lastOk = _lastSolver.Factor();
                }
                _lastSet = used;
                _lastKind = kind;
                _lastC0 = Model.C0;
                _lastC1 = Model.C1;
                _lastRange = Model.Range;
            }
            return _lastOk ? _lastSolver : null;
        }

        protected double Gamma(Kpoint a, Kpoint b)
        {
            return Model.Variogram(Distance(a.X - b.X, a.Y - b.Y));
        }

        protected double Gamma(Kpoint a, double x, double y)
        {
            return Model.Variogram(Distance(a.X - x, a.Y - y));
        }

        protected static double Distance(double dx, double dy)
        {
            return Math.Sqrt(dx * dx + dy * dy);
        }

        protected static double[] Result(double estimate, double variance)
        {
            if (variance < 0 && variance > -1e-9 * Math.Max(1.0, Math.Abs(estimate)))
                variance = 0;
            return new[] { estimate, variance, variance >= 0 ? Math.Sqrt(variance) : double.NaN };
        }

        private static bool SameSet(int[] a, int[] b)
        {
            if (a.Length != b.Length) return false;
            for (int k = 0; k < a.Length; k++)
                if (a[k] != b[k]) return false;
            return true;
        }

        private static List<Kpoint> MergeSamples(List<Kpoint> input)
        {
            var merged = new List<Kpoint>();
            var counts = new List<int>();
            var where = new Dictionary<(double, double), int>();
            if (input == null)
                return merged;
            foreach (Kpoint p in input)
            {
                if (double.IsNaN(p.W) || double.IsInfinity(p.W) || double.IsNaN(p.X) || double.IsNaN(p.Y))
                    continue;
                int at;
                if (where.TryGetValue((p.X, p.Y), out at))
                {
                    Kpoint q = merged[at];
                    q.W = (q.W * counts[at] + p.W) / (counts[at] + 1);
                    merged[at] = q;
                    counts[at]++;
                }
                else
                {
                    where[(p.X, p.Y)] = merged.Count;
                    merged.Add(p);
                    counts.Add(1);
                }
            }
            return merged;
        }
    }

    /// <summary>Ordinary kriging: unknown constant mean, weights sum to one.</summary>
    public class Kriging : KrigingBase
    {
        public Kriging(List<Kpoint> samples) : base(samples) { }

        protected override double[] Estimate(int[] used, double x, double y)
        {
            int n = used.Length;
            LinearSolver solver = Solver(1, used, BuildOrdinary, -1);
            if (solver == null)
                return Result(double.NaN, double.NaN);
            var b = new double[n + 1];
            for (int k = 0; k < n; k++)
                b[k] = Gamma(Samples[used[k]], x, y);
            b[n] = 1.0;
            double[] w = solver.Solve(b);
            double est = 0, variance = 0;
            for (int k = 0; k < n; k++)
            {
                est += w[k] * Samples[used[k]].W;
                variance += w[k] * b[k];
            }
            variance += w[n];
            return Result(est, variance);
        }

        private double[,] BuildOrdinary(int[] used)
        {
            int n = used.Length;
            var a = new double[n + 1, n + 1];
            for (int r = 0; r < n; r++)
            {
                for (int c = 0; c < n; c++)
                    a[r, c] = Gamma(Samples[used[r]], Samples[used[c]]);
                a[r, n] = 1.0;
                a[n, r] = 1.0;
            }
            return a;
        }
    }

    /// <summary>Simple kriging around a known mean, taken as the mean of all samples.</summary>
    public class SimpleKriging : KrigingBase
    {
        private readonly double _mean;

        public SimpleKriging(List<Kpoint> samples) : base(samples)
        {
            double sum = 0;
            foreach (Kpoint p in Samples) sum += p.W;
            _mean = Samples.Count > 0 ? sum / Samples.Count : double.NaN;
        }

        /// <summary>Covariance C(h) = C0 + C1 - gamma(h).</summary>
        private double Cov(double gamma)
        {
            return Model.C0 + Model.C1 - gamma;
        }

        protected override double[] Estimate(int[] used, double x, double y)
        {
            int n = used.Length;
            LinearSolver solver = Solver(2, used, u =>
            {
                var a = new double[u.Length, u.Length];
                for (int r = 0; r < u.Length; r++)
                    for (int c = 0; c < u.Length; c++)
                        a[r, c] = Cov(Gamma(Samples[u[r]], Samples[u[c]]));
                return a;
            }, +1);
            if (solver == null)
                return Result(double.NaN, double.NaN);
            var b = new double[n];
            for (int k = 0; k < n; k++)
                b[k] = Cov(Gamma(Samples[used[k]], x, y));
            double[] w = solver.Solve(b);
            double est = _mean, variance = Model.C0 + Model.C1;
            for (int k = 0; k < n; k++)
            {
                est += w[k] * (Samples[used[k]].W - _mean);
                variance -= w[k] * b[k];
            }
            return Result(est, variance);
        }
    }

    /// <summary>
    /// Universal kriging with a linear drift a + b x + c y. With fewer than three neighbours, or
    /// neighbours on one line, it falls back to ordinary kriging.
    /// </summary>
    public class UniversalKriging : Kriging
    {
        // Drift coordinates are centred and scaled on the samples to keep the system well conditioned.
        private readonly double _cx, _cy, _scale;

        public UniversalKriging(List<Kpoint> samples) : base(samples)
        {
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Kpoint p in Samples)
            {
                minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
            }
            _cx = Samples.Count > 0 ? (minX + maxX) / 2 : 0;
            _cy = Samples.Count > 0 ? (minY + maxY) / 2 : 0;
            double span = Samples.Count > 0 ? Math.Max(maxX - minX, maxY - minY) : 0;
            _scale = span > 0 ? span / 2 : 1.0;
        }

        protected override double[] Estimate(int[] used, double x, double y)
        {
            int n = used.Length;
            LinearSolver solver = n >= 3 ? Solver(3, used, BuildUniversal, -1) : null;
            if (solver == null)
                return base.Estimate(used, x, y);
            var b = new double[n + 3];
            for (int k = 0; k < n; k++)
                b[k] = Gamma(Samples[used[k]], x, y);
            b[n] = 1.0;
            b[n + 1] = (x - _cx) / _scale;
            b[n + 2] = (y - _cy) / _scale;
            double[] w = solver.Solve(b);
            double est = 0, variance = 0;
            for (int k = 0; k < n; k++)
                est += w[k] * Samples[used[k]].W;
            for (int k = 0; k < n + 3; k++)
                variance += w[k] * b[k];
            return Result(est, variance);
        }

        private double[,] BuildUniversal(int[] used)
        {
            int n = used.Length;
            var a = new double[n + 3, n + 3];
            for (int r = 0; r < n; r++)
            {
                Kpoint p = Samples[used[r]];
                for (int c = 0; c < n; c++)
                    a[r, c] = Gamma(p, Samples[used[c]]);
                double[] f = { 1.0, (p.X - _cx) / _scale, (p.Y - _cy) / _scale };
                for (int k = 0; k < 3; k++)
                {
                    a[r, n + k] = f[k];
                    a[n + k, r] = f[k];
                }
            }
            return a;
        }
    }

    /// <summary>
    /// Gaussian elimination with partial pivoting, kept in factored form so that several right
    /// hand sides can be solved against one matrix.
    /// </summary>
    internal class LinearSolver
    {
        private readonly double[,] _a;
        private readonly int[] _perm;
        private readonly int _n;

        public LinearSolver(double[,] matrix)
        {
            _n = matrix.GetLength(0);
            _a = (double[,])matrix.Clone();
            _perm = new int[_n];
        }

        /// <summary>Eliminates in place; false when the matrix is singular.</summary>
        public bool Factor()
        {
            double scale = 0;
            foreach (double v in _a) scale = Math.Max(scale, Math.Abs(v));
            if (!(scale > 0) || double.IsInfinity(scale))
                return false;
            for (int k = 0; k < _n; k++) _perm[k] = k;
            for (int k = 0; k < _n; k++)
            {
                int p = k;
                for (int r = k + 1; r < _n; r++)
                    if (Math.Abs(_a[r, k]) > Math.Abs(_a[p, k])) p = r;
                if (Math.Abs(_a[p, k]) <= scale * 1e-15)
                    return false;
                if (p != k)
                {
                    for (int c = 0; c < _n; c++)
                    {
                        double t = _a[k, c]; _a[k, c] = _a[p, c]; _a[p, c] = t;
                    }
                    int tp = _perm[k]; _perm[k] = _perm[p]; _perm[p] = tp;
                }
                for (int r = k + 1; r < _n; r++)
                {
                    double m = _a[r, k] / _a[k, k];
                    _a[r, k] = m;
                    if (m == 0) continue;
                    for (int c = k + 1; c < _n; c++)
                        _a[r, c] -= m * _a[k, c];
                }
            }
            return true;
        }

        public double[] Solve(double[] b)
        {
            var x = new double[_n];
            for (int r = 0; r < _n; r++)
            {
                double s = b[_perm[r]];
                for (int c = 0; c < r; c++) s -= _a[r, c] * x[c];
                x[r] = s;
            }
            for (int r = _n - 1; r >= 0; r--)
            {
                double s = x[r];
                for (int c = r + 1; c < _n; c++) s -= _a[r, c] * x[c];
                x[r] = s / _a[r, r];
            }
            return x;
        }
    }
}
