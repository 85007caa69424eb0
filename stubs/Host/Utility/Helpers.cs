// Stand-in for small host utilities the module calls: a new name that clashes with none of the
// existing ones, and the most frequent value of a sample (the centre of the fullest histogram bin).
using System.Collections.Generic;
using System.Linq;

namespace TGS.Utility.Helper
{
    public static class OrderdNameBuilder
    {
        /// <summary>prefix + suffix, then prefix + "1" + suffix, "2"... until the name is not in names.</summary>
        public static string GetNewStringName(string prefix, List<string> names, string separator, string suffix)
        {
            var used = new HashSet<string>(names ?? new List<string>());
            for (int i = 1; ; i++)
            {
                string name = prefix + separator + i + suffix;
                if (!used.Contains(name)) return name;
            }
        }
    }
}

namespace DotNetUtilites.DigitalSignalProcess
{
    public static class WaveProcess
    {
        /// <summary>The centre of the fullest of binCount equal bins over the values' range; 0 for no values.</summary>
        public static double CalFreMaxVal(double[] values, int binCount)
        {
            if (values == null || values.Length == 0) return 0;
            double min = values.Min(), max = values.Max();
            if (max - min <= 0 || binCount < 1) return min;
            double width = (max - min) / binCount;
            int[] counts = new int[binCount];
            foreach (double v in values) counts[System.Math.Min(binCount - 1, (int)((v - min) / width))]++;
            int best = System.Array.IndexOf(counts, counts.Max());
            return min + (best + 0.5) * width;
        }
    }
}
