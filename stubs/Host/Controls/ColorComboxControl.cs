// Stand-in for the host platform's colour-bar combo (TGS.Controls.ColorComboxControl): a drop-down
// list of named colour bars, each item drawn as a preview of its gradient followed by its name.
// The first bar is selected at construction; setting Text to a bar's name selects that bar.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TGS.Rendering;

namespace TGS.Controls
{
    public class ColorComboxControl : ComboBox
    {
        private readonly Dictionary<string, ColorBarData> colorBars;

        /// <summary>Lists the names of <paramref name="colorBars"/>; the bars are looked up again at each paint.</summary>
        public ColorComboxControl(Dictionary<string, ColorBarData> colorBars)
        {
            this.colorBars = colorBars ?? new Dictionary<string, ColorBarData>();
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            foreach (string name in this.colorBars.Keys)
            {
                Items.Add(name);
            }
            if (Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }

        /// <summary>Setting selects the item of that name when there is one.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int index = value == null ? -1 : FindStringExact(value);
                if (index >= 0)
                {
                    if (SelectedIndex != index) SelectedIndex = index;
                }
                else
                {
                    base.Text = value;
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                string name = Items[e.Index].ToString();
                Rectangle bounds = e.Bounds;
                int barWidth = bounds.Width / 2;
                Rectangle bar = new Rectangle(bounds.X + 2, bounds.Y + 2, barWidth - 4, bounds.Height - 4);

                ColorBarData data;
                if (colorBars.TryGetValue(name, out data) && data != null && bar.Width > 0 && bar.Height > 0)
                {
                    DrawGradient(e.Graphics, bar, data);
                    e.Graphics.DrawRectangle(Pens.Gray, bar);
                }

                Rectangle textRect = new Rectangle(bounds.X + barWidth, bounds.Y, bounds.Width - barWidth, bounds.Height);
                TextRenderer.DrawText(e.Graphics, name, e.Font ?? Font, textRect, e.ForeColor,
                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>Fills <paramref name="rect"/> column by column with the bar's colours, stops taken in order of position.</summary>
        private static void DrawGradient(Graphics g, Rectangle rect, ColorBarData data)
        {
            int n = System.Math.Min(data.Pos.Count, data.Clr.Count);
            if (n == 0) return;
            List<ColorAtla> stops = new List<ColorAtla>();
            for (int i = 0; i < n; i++)
            {
                Color c = Color.FromArgb((int)data.Clr[i]);
                stops.Add(new ColorAtla(data.Pos[i], c.R, c.G, c.B));
            }
            stops.Sort();

            for (int x = 0; x < rect.Width; x++)
            {
                float p = rect.Width > 1 ? x / (float)(rect.Width - 1) : 0f;
                Color c = ColorAt(stops, p);
                using (SolidBrush brush = new SolidBrush(c))
                {
                    g.FillRectangle(brush, rect.X + x, rect.Y, 1, rect.Height);
                }
            }
        }

        private static Color ColorAt(List<ColorAtla> stops, float p)
        {
            ColorAtla first = stops[0];
            ColorAtla last = stops[stops.Count - 1];
            if (p <= first.colorPercent) return Color.FromArgb(first.rRGB, first.gRGB, first.bRGB);
            if (p >= last.colorPercent) return Color.FromArgb(last.rRGB, last.gRGB, last.bRGB);
            for (int i = 0; i < stops.Count - 1; i++)
            {
                ColorAtla a = stops[i];
                ColorAtla b = stops[i + 1];
                if (p >= a.colorPercent && p <= b.colorPercent)
                {
                    float steps = p - a.colorPercent;
                    float count = b.colorPercent - a.colorPercent;
                    return Color.FromArgb(Clamp(ColorOper.Interpolate(a.rRGB, b.rRGB, steps, count)),
                                          Clamp(ColorOper.Interpolate(a.gRGB, b.gRGB, steps, count)),
                                          Clamp(ColorOper.Interpolate(a.bRGB, b.bRGB, steps, count)));
                }
            }
            return Color.FromArgb(last.rRGB, last.gRGB, last.bRGB);
        }

        private static int Clamp(int v)
        {
            return v < 0 ? 0 : (v > 255 ? 255 : v);
        }
    }
}
