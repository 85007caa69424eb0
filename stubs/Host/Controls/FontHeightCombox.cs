// Stand-in for the host platform's font-height combo (TGS.Controls.Cotrol.FontHeightCombox): a
// ComboBoxEdit listing the Chinese font-size names and common point sizes. SetFontHeight shows a
// height given in millimetres; GetFontHeight reads the shown (or typed) size back in millimetres.
using System.Collections.Generic;
using TGS.Utility.FontConvert;

namespace TGS.Controls.Cotrol
{
    public class FontHeightCombox : DevExpress.XtraEditors.ComboBoxEdit
    {
        private static readonly string[] PointSizes =
        {
            "5", "5.5", "6.5", "7.5", "8", "9", "10", "10.5", "11", "12", "14", "16", "18",
            "20", "22", "24", "26", "28", "36", "48", "72"
        };

        private readonly FontTransformer transformer = new FontTransformer();
        private float lastHeight;
        private string lastText;

        public FontHeightCombox()
        {
            List<object> items = new List<object>();
            foreach (KeyValuePair<string, double> named in FontTransformer.NamedSizes) items.Add(named.Key);
            items.AddRange(PointSizes);
            Properties.Items.AddRange(items.ToArray());
        }

        /// <summary>Shows <paramref name="heightMm"/> (millimetres) as a size name or a point size.</summary>
        public void SetFontHeight(float heightMm)
        {
            lastHeight = heightMm;
            lastText = transformer.SetFontSize(PoundMMConvert.mmToPound(heightMm.ToString()));
            EditValue = lastText;
        }

        /// <summary>
        /// The shown size in millimetres. While the text is still the one SetFontHeight showed, or
        /// when it is no size, the height last given to SetFontHeight (0 if none) is returned.
        /// </summary>
        public float GetFontHeight()
        {
            string text = EditValue != null ? EditValue.ToString() : Text;
            if (text == lastText) return lastHeight;
            double points;
            if (!FontTransformer.TryParseNumber(transformer.GetFontSize(text), out points)) return lastHeight;
            return (float)System.Math.Round(points * PoundMMConvert.MmPerPoint, 6);
        }
    }
}
