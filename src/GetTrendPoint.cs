/*
 * Fits a polynomial trend surface to scattered [x, y, z] points by least squares and evaluates it
 * at new points. calcFunctor builds the normal equations from the monomial vector that Terms makes
 * for each point, solves them with Solve and keeps the result in coefficients. calcValue then
 * multiplies the same monomial vector at a new point with those coefficients. calcFunctor must run
 * before calcValue, and Exp must not change between the two calls, because the length and order of
 * Terms follow Exp and must match coefficients.
 */
using System;

namespace SurfaceForm
{
    /// <summary>
    /// 趋势面拟合：以最小二乘法求 z = Σ a(i,j)·x^i·y^j (i + j ≤ Exp) 的多项式趋势面
    /// </summary>
    public class GetTrendPoint
    {
        public class GetZ
        {
            /// <summary>
            /// 多项式阶数
            /// </summary>
            public int Exp { get; set; } = 1;

            /// <summary>
            /// Null until calcFunctor succeeds; holds one coefficient per monomial, in the order
            /// Terms produces, so calcValue called earlier dereferences null.
            /// </summary>
            private double[] coefficients;

            /// <summary>
            /// 由数据点 [x, y, z] 求多项式系数；方程组奇异时抛出异常
            /// </summary>
            public void calcFunctor(double[][] points)
            {
                // This is the number of monomials x^i·y^j with i + j ≤ Exp; for Exp = 2 it is
                // 3·4/2 = 6 (1, x, y, x², xy, y²).
                int termCount = (Exp + 1) * (Exp + 2) / 2;
                // Augmented matrix: columns 0..termCount-1 accumulate AᵀA, and column termCount
                // holds the right-hand side Σ t_r·z.
                double[,] normal = new double[termCount, termCount + 1];
                foreach (double[] point in points)
                {
                    double[] terms = Terms(point[0], point[1]);
                    for (int r = 0; r < termCount; r++)
                    {
                        for (int c = 0; c < termCount; c++)
                        {
                            // Each point adds t_r·t_c, so the matrix stays symmetric; with no
                            // points it stays all zero, and Solve then throws because the pivot 0
                            // is not above 1e-12·0.
                            normal[r, c] += terms[r] * terms[c];
                        }
                        normal[r, termCount] += terms[r] * point[2];
                    }
                }
                // Solve reduces normal in place; it is not reused afterwards.
                coefficients = Solve(normal, termCount);
            }

            /// <summary>
            /// 求点 [x, y] 处的趋势值
            /// </summary>
            public double calcValue(double[] point)
            {
                double[] terms = Terms(point[0], point[1]);
                double value = 0;
                for (int k = 0; k < terms.Length; k++)
                {
                    value += coefficients[k] * terms[k];
                }
                return value;
            }

            private double[] Terms(double x, double y)
            {
                // Order is by total degree, then by rising power of y: Exp = 2 gives [1, x, y, x²,
                // xy, y²]. Math.Pow(0, 0) is 1, so the constant term stays 1 at x = 0.
                double[] terms = new double[(Exp + 1) * (Exp + 2) / 2];
                int k = 0;
                for (int degree = 0; degree <= Exp; degree++)
                {
                    for (int j = 0; j <= degree; j++)
                    {
                        terms[k++] = Math.Pow(x, degree - j) * Math.Pow(y, j);
                    }
                }
                return terms;
            }

            // Gaussian elimination with partial pivoting on the augmented matrix. A pivot that is
            // only rounding left of its column's size (relative test) means the system is singular.
            private static double[] Solve(double[,] m, int n)
            {
                // scale[c] is the largest |entry| of column c over the coefficient part, taken
                // before elimination, so the singular test compares each pivot with the column's
                // original size.
                double[] scale = new double[n];
                for (int r = 0; r < n; r++)
                {
                    for (int c = 0; c < n; c++) scale[c] = Math.Max(scale[c], Math.Abs(m[r, c]));
                }
                for (int col = 0; col < n; col++)
                {
                    int pivot = col;
                    for (int r = col + 1; r < n; r++)
                    {
                        // Partial pivoting takes the row at or below col with the largest |value|
                        // in this column.
                        if (Math.Abs(m[r, col]) > Math.Abs(m[pivot, col])) pivot = r;
                    }
                    // Example: if a column's largest original entry is 1e6, a best pivot of 1e-6
                    // or less counts as zero and the system is rejected.
                    if (Math.Abs(m[pivot, col]) <= 1e-12 * scale[col])
                    {
                        throw new InvalidOperationException("trend surface system is singular");
                    }
                    // The swap runs to c = n so the right-hand side moves with its row.
                    for (int c = 0; c <= n; c++)
                    {
                        double t = m[col, c]; m[col, c] = m[pivot, c]; m[pivot, c] = t;
                    }
                    // Gauss-Jordan: the column is cleared in every other row, above and below, so
                    // the matrix ends up diagonal. The inner loop starts at col because earlier
                    // columns of the pivot row are already zero.
                    for (int r = 0; r < n; r++)
                    {
                        if (r == col) continue;
                        double f = m[r, col] / m[col, col];
                        for (int c = col; c <= n; c++) m[r, c] -= f * m[col, c];
                    }
                }
                double[] x = new double[n];
                // With a diagonal left part, each unknown is its right-hand side divided by its
                // diagonal entry.
                for (int r = 0; r < n; r++) x[r] = m[r, n] / m[r, r];
                return x;
            }
        }
    }
}
