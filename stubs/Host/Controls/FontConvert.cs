// Stand-in for the host platform's font-size conversion (TGS.Utility.FontConvert): PoundMMConvert
// turns a size in points into millimetres and back (1 pt = 25.4 / 72 mm), and FontTransformer
// turns a point size into the text a font-size combo shows (a Chinese size name such as "小四"
// where the size has one, else the number) and such a text back into points. Sizes travel as
// strings in the current culture, as the dialogs write them and read them with float.Parse.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TGS.Utility.FontConvert
{
    public static class PoundMMConvert
    {
        /// <summary>Millimetres per point.</summary>
        public const double MmPerPoint = 25.4 / 72.0;

        /// <summary>Millimetres to points, rounded to 0.01 pt. Throws FormatException on a non-number.</summary>
        public static string mmToPound(string mm)
        {
            double value = FontTransformer.ParseNumber(mm);
            return FontTransformer.FormatNumber(Math.Round(value / MmPerPoint, 2));
        }

        /// <summary>Points to millimetres, rounded to 1e-6 mm. Throws FormatException on a non-number.</summary>
        public static string PoundTomm(string pound)
        {
            double value = FontTransformer.ParseNumber(pound);
            return FontTransformer.FormatNumber(Math.Round(value * MmPerPoint, 6));
        }
    }

    public class FontTransformer
    {
        /// <summary>The Chinese font-size names, largest first, with their sizes in points.</summary>
        internal static readonly KeyValuePair<string, double>[] NamedSizes =
        {
            new KeyValuePair<string, double>("初号", 42),
            new KeyValuePair<string, double>("小初", 36),
            new KeyValuePair<string, double>("一号", 26),
            new KeyValuePair<string, double>("小一", 24),
            new KeyValuePair<string, double>("二号", 22),
            new KeyValuePair<string, double>("小二", 18),
            new KeyValuePair<string, double>("三号", 16),
            new KeyValuePair<string, double>("小三", 15),
            new KeyValuePair<string, double>("四号", 14),
            new KeyValuePair<string, double>("小四", 12),
            new KeyValuePair<string, double>("五号", 10.5),
            new KeyValuePair<string, double>("小五", 9),
            new KeyValuePair<string, double>("六号", 7.5),
            new KeyValuePair<string, double>("小六", 6.5),
            new KeyValuePair<string, double>("七号", 5.5),
            new KeyValuePair<string, double>("八号", 5),
        };

        /// <summary>
        /// The text to show for a size in points: the size name when one has that size (within
        /// 0.01 pt), otherwise the number. Text that is not a number is returned unchanged.
        /// </summary>
        public string SetFontSize(string pound)
        {
            double value;
            if (!TryParseNumber(pound, out value)) return pound;
            foreach (KeyValuePair<string, double> named in NamedSizes)
            {
                if (Math.Abs(named.Value - value) < 0.01) return named.Key;
            }
            return FormatNumber(value);
        }

        /// <summary>
        /// The size in points for a shown text: a size name gives its points, a number is
        /// returned as it is (trimmed). Anything else is returned unchanged.
        /// </summary>
        public string GetFontSize(string text)
        {
            if (text == null) return null;
            string key = text.Trim();
            foreach (KeyValuePair<string, double> named in NamedSizes)
            {
                if (named.Key == key) return FormatNumber(named.Value);
            }
            return key;
        }

        internal static bool TryParseNumber(string text, out double value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(text)) return false;
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                || double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        internal static double ParseNumber(string text)
        {
            double value;
            if (!TryParseNumber(text, out value))
                throw new FormatException("Not a font size: '" + text + "'");
            return value;
        }

        internal static string FormatNumber(double value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }
    }
}
