// Stand-in for the host platform's colour-bar helpers (TGS.Controls.ColorAtla, ColorOper): a colour
// stop of a colour bar (a position from 0 to 1 and an RGB colour, ordered by position) and the
// linear interpolation of one colour channel between two stops.
using System;

namespace TGS.Controls
{
    /// <summary>One stop of a colour bar: its position (0 to 1) and its red, green and blue (0 to 255).</summary>
    public class ColorAtla : IComparable<ColorAtla>
    {
        public float colorPercent;
        public int rRGB;
        public int gRGB;
        public int bRGB;

        public ColorAtla(float percent, int r, int g, int b)
        {
            colorPercent = percent;
            rRGB = r;
            gRGB = g;
            bRGB = b;
        }

        /// <summary>Orders stops by position, so List&lt;ColorAtla&gt;.Sort() puts them left to right.</summary>
        public int CompareTo(ColorAtla other)
        {
            if (other == null) return 1;
            return colorPercent.CompareTo(other.colorPercent);
        }
    }

    public static class ColorOper
    {
        /// <summary>
        /// One channel value at step <paramref name="steps"/> of <paramref name="count"/> on the way
        /// from <paramref name="start"/> to <paramref name="end"/>. Steps are held to 0..count, so
        /// the result lies between start and end; an empty span (count &lt;= 0) gives start.
        /// </summary>
        public static int Interpolate(int start, int end, float steps, float count)
        {
            if (!(count > 0)) return start;
            if (steps < 0) steps = 0;
            if (steps > count) steps = count;
            return (int)(start + steps * (end - start) / count);
        }
    }
}
