// Plain stand-in for the host's drawing engine: how Panel2D draws its scene with GDI+ - the
// workspace frame, ticks and grid; wells (dot and name), tracks (polylines), interpolation points
// with their values, contour lines (polylines with value labels), grid extents, polygons,
// polylines, facies, control / border lines, well-link sections, well marks, point clouds; the
// colour bar, scale bar, north arrow, inserted image; the selection and the tool being used.
// World coordinates are fitted into the control from the stored workspace range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.GeoShape.PB.Net;
using TGS.Rendering;
using TGS.Surface;

namespace TGS
{
    public partial class Panel2D
    {
        const float PxPerMm = 3.78f;
        readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        RectangleF shadeRect = RectangleF.Empty;

        bool ShadeVisible => scene.Has("shade") && scene.Flag("shadeShown", true);

        #region GDI+ helpers

        static Color ColorOf(uint argb, Color fallback)
        {
            if (argb == 0) return fallback;
            if ((argb >> 24) == 0) argb |= 0xFF000000;
            return Color.FromArgb(unchecked((int)argb));
        }

        static Pen PenOf(StyleLine line, Color fallback, float widthMm = 0.2f)
        {
            var pen = new Pen(ColorOf(line?.Color ?? 0, fallback), Math.Max(1f, (line != null && line.Width > 0 ? line.Width : widthMm) * PxPerMm));
            switch (line?.Type ?? 0)
            {
                case 1: pen.DashStyle = DashStyle.Dash; break;
                case 2: pen.DashStyle = DashStyle.Dot; break;
                case 3: pen.DashStyle = DashStyle.DashDot; break;
                case 4: pen.DashStyle = DashStyle.DashDotDot; break;
            }
            return pen;
        }

        Font FontOf(FontInfo f)
        {
            string name = string.IsNullOrEmpty(f?.FtName) ? "Sans" : f.FtName;
            float px = Math.Max(7f, Math.Min(72f, (f != null && f.FtHeight > 0 ? f.FtHeight : 3f) * PxPerMm));
            FontStyle style = ((f?.Flag ?? 0) & 1) != 0 ? FontStyle.Bold : FontStyle.Regular;
            if (((f?.Flag ?? 0) & 2) != 0) style |= FontStyle.Italic;
            string key = name + "|" + px + "|" + style;
            if (!fonts.TryGetValue(key, out Font font))
            {
                try { font = new Font(name, px, style, GraphicsUnit.Pixel); }
                catch (ArgumentException) { font = new Font(FontFamily.GenericSansSerif, px, style, GraphicsUnit.Pixel); }
                fonts[key] = font;
            }
            return font;
        }

        void Label(Graphics g, string text, FontInfo f, PointF at, Color fallback)
        {
            if (string.IsNullOrEmpty(text) || !Ok(at)) return;
            using (var brush = new SolidBrush(ColorOf(f?.FtColor ?? 0, fallback))) g.DrawString(text, FontOf(f), brush, at);
        }

        static bool Ok(PointF p) => !float.IsNaN(p.X) && !float.IsNaN(p.Y) && Math.Abs(p.X) < 1e6 && Math.Abs(p.Y) < 1e6;

        static PointF[] Pts(Xf t, IList<float> xs, IList<float> ys)
        {
            var pts = new PointF[Math.Min(xs.Count, ys.Count)];
            for (int i = 0; i < pts.Length; i++) pts[i] = t.W(xs[i], ys[i]);
            return pts.Where(Ok).ToArray();
        }

        static PointF[] Pts(Xf t, IList<double> xs, IList<double> ys)
        {
            var pts = new PointF[Math.Min(xs.Count, ys.Count)];
            for (int i = 0; i < pts.Length; i++) pts[i] = t.W(xs[i], ys[i]);
            return pts.Where(Ok).ToArray();
        }

        static void Lines(Graphics g, Pen pen, PointF[] pts, bool closed)
        {
            if (closed && pts.Length >= 3) g.DrawPolygon(pen, pts);
            else if (pts.Length >= 2) g.DrawLines(pen, pts);
        }

        static void Dot(Graphics g, Brush fill, Pen outline, PointF p, float r, bool square = false)
        {
            if (!Ok(p)) return;
            var rect = new RectangleF(p.X - r, p.Y - r, 2 * r, 2 * r);
            if (square) { g.FillRectangle(fill, rect); if (outline != null) g.DrawRectangle(outline, rect.X, rect.Y, rect.Width, rect.Height); }
            else { g.FillEllipse(fill, rect); if (outline != null) g.DrawEllipse(outline, rect); }
        }

        /// <summary>Colour of value v on a colour bar spanning min..max (its own marks when it has them).</summary>
        static Color ColorAt(ColorBarData bar, double v, double min, double max)
        {
            if (bar == null || bar.Clr.Count == 0) return Color.DimGray;
            if (bar.MarkValue.Count == bar.Clr.Count && bar.MarkValue.Count > 1) { min = bar.MarkValue.Min(); max = bar.MarkValue.Max(); }
            double f = max > min ? Math.Max(0, Math.Min(1, (v - min) / (max - min))) : 0;
            int n = bar.Clr.Count;
            double[] pos = Enumerable.Range(0, n).Select(i => bar.Pos.Count == n ? (double)bar.Pos[i] : n == 1 ? 0 : i / (double)(n - 1)).ToArray();
            if (f <= pos[0]) return ColorOf(bar.Clr[0], Color.DimGray);
            for (int i = 1; i < n; i++)
            {
                if (f > pos[i]) continue;
                double w = pos[i] > pos[i - 1] ? (f - pos[i - 1]) / (pos[i] - pos[i - 1]) : 1;
                Color a = ColorOf(bar.Clr[i - 1], Color.DimGray), b = ColorOf(bar.Clr[i], Color.DimGray);
                return Color.FromArgb((int)(a.R + (b.R - a.R) * w), (int)(a.G + (b.G - a.G) * w), (int)(a.B + (b.B - a.B) * w));
            }
            return ColorOf(bar.Clr[n - 1], Color.DimGray);
        }

        static double NiceStep(double span, int count)
        {
            double raw = Math.Abs(span) / Math.Max(1, count);
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double m = raw / p;
            return (m < 1.5 ? 1 : m < 3.5 ? 2 : m < 7.5 ? 5 : 10) * p;
        }

        static string Num(double v, uint precision) => v.ToString("F" + Math.Min(precision, 6));

        /// <summary>Where a well is drawn: the slot its symbol position asks for, else layer point, head, bottom.</summary>
        static PointF WellPoint(Xf t, WellLocationData w, WellLocationProp p)
        {
            uint[] slots = (int)p.SymbolType == 1 ? new uint[] { 1, 2, 3, 0, 4 } : new uint[] { 2, 3, 0, 1, 4 };
            foreach (uint s in slots)
                if (w.CoordsX.ContainsKey(s) && w.CoordsY.ContainsKey(s)) return t.W(w.CoordsX[s], w.CoordsY[s]);
            return new PointF(float.NaN, float.NaN);
        }

        static PointF SectionPoint(Xf t, WellsLinkSectionPoint p)
        {
            foreach (uint s in new uint[] { 2, 3, 0, 1, 4 })
                if (p.CoordX.ContainsKey(s) && p.CoordY.ContainsKey(s)) return t.W(p.CoordX[s], p.CoordY[s]);
            return new PointF(float.NaN, float.NaN);
        }

        /// <summary>Name shown for a well after the renaming rule of its display (replace / extend prefix or suffix).</summary>
        static string WellLabel(WellLocationData w, WellLocationProp p)
        {
            string name = !string.IsNullOrEmpty(w.DisplayName) ? w.DisplayName : !string.IsNullOrEmpty(w.WellName) ? w.WellName : w.WellCode;
            string b = p.BaseStr ?? "", n = p.NewStr ?? "";
            switch ((int)p.Type)
            {
                case 1: return b != "" && name.StartsWith(b) ? n + name.Substring(b.Length) : name;
                case 2: return b != "" && name.EndsWith(b) ? name.Substring(0, name.Length - b.Length) + n : name;
                case 3: return n + name;
                case 4: return name + n;
                default: return name;
            }
        }

        #endregion

        void Render(Graphics g, Rectangle b, bool live)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            SurfaceSetProp sp = scene.Get<SurfaceSetProp>("setProp");
            g.Clear(ColorOf(sp?.SurfaceColor ?? 0, BackColor));
            Xf t = Transform(b);
            WorkspaceRange r = Range;
            PointF tl = t.W(r.Minx, r.Maxy), br = t.W(r.Maxx, r.Miny);
            var frame = RectangleF.FromLTRB(tl.X, tl.Y, br.X, br.Y);

            WorkSpaceProp ws = WorkProp;
            if (scene.Has("range")) DrawWorkspace(g, t, r, frame, ws);
            if (!string.IsNullOrEmpty(sp?.StrSurfaceName))
                Label(g, sp.StrSurfaceName, new FontInfo { FtHeight = 5, Flag = 1 }, new PointF(b.X + b.Width / 2f - sp.StrSurfaceName.Length * 8, b.Y + 4), Color.Black);

            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(frame, 2, 2));
            foreach (int kind in DrawOrder()) if (!IsHidden(kind, "")) DrawKind(g, t, kind);
            LineAreaProp arrowStyle = scene.Get<ArrowProp>("arrowProp")?.Prop;
            foreach (var kv in scene.Arrows.Items) if (kv.Value.Values.Count >= 2) DrawArrow(g, t.W(kv.Value.Values[0], kv.Value.Values[1]), arrowStyle);
            foreach (var kv in scene.ThreePoints.Items) DrawThreePoints(g, t, kv.Value.Values);
            DrawImage(g, frame);
            if (live) { DrawSelection(g, t); DrawTool(g, t); }
            g.Restore(state);

            shadeRect = RectangleF.Empty;
            if (ShadeVisible) DrawShade(g, b, frame);
            if (scene.Flag("scaleShown", false)) DrawScaleBar(g, t, r, frame, ws);
            if (scene.Flag("compassShown", false)) DrawCompass(g, frame, scene.Get<CompassProp>("compassProp")?.Prop);
        }

        void DrawWorkspace(Graphics g, Xf t, WorkspaceRange r, RectangleF frame, WorkSpaceProp ws)
        {
            if (!ws.Visible) { using (var pen = PenOf(ws.Innerls, Color.Black)) g.DrawRectangle(pen, frame.X, frame.Y, frame.Width, frame.Height); return; }
            int style = (int)ws.Tick;
            bool minor = style == 1 || style == 3, grid = style == 2 || style == 3;
            double sx = ws.AxisX != null && ws.AxisX.Step > 0 && (r.Maxx - r.Minx) / ws.AxisX.Step <= 50 ? ws.AxisX.Step : NiceStep(r.Maxx - r.Minx, (int)Math.Max(ws.AxisX?.Main ?? 5, 2));
            double sy = ws.AxisY != null && ws.AxisY.Step > 0 && (r.Maxy - r.Miny) / ws.AxisY.Step <= 50 ? ws.AxisY.Step : NiceStep(r.Maxy - r.Miny, (int)Math.Max(ws.AxisY?.Main ?? 5, 2));
            float tick = Math.Max(3f, (ws.MainTickLength > 0 ? ws.MainTickLength : 2) * PxPerMm);
            Font font = FontOf(ws.MainFont);
            using (var gridPen = PenOf(ws.MainGridLine, Color.LightGray, 0.1f))
            using (var tickPen = PenOf(ws.TickLine, Color.Black))
            using (var text = new SolidBrush(ColorOf(ws.MainFont?.FtColor ?? 0, Color.Black)))
            {
                for (double x = Math.Ceiling(r.Minx / sx) * sx; x <= r.Maxx + 1e-9 * sx; x += sx)
                {
                    float px = t.W(x, 0).X;
                    if (grid) g.DrawLine(gridPen, px, frame.Top, px, frame.Bottom);
                    g.DrawLine(tickPen, px, frame.Bottom, px, frame.Bottom - tick);
                    g.DrawLine(tickPen, px, frame.Top, px, frame.Top + tick);
                    string s = x.ToString("0.###");
                    g.DrawString(s, font, text, px - g.MeasureString(s, font).Width / 2, frame.Bottom + 8);
                    if (minor) for (int k = 1; k < 5; k++) { float mx = t.W(x + k * sx / 5, 0).X; if (mx < frame.Right) g.DrawLine(tickPen, mx, frame.Bottom, mx, frame.Bottom - tick / 2); }
                }
                for (double y = Math.Ceiling(r.Miny / sy) * sy; y <= r.Maxy + 1e-9 * sy; y += sy)
                {
                    float py = t.W(0, y).Y;
                    if (grid) g.DrawLine(gridPen, frame.Left, py, frame.Right, py);
                    g.DrawLine(tickPen, frame.Left, py, frame.Left + tick, py);
                    g.DrawLine(tickPen, frame.Right, py, frame.Right - tick, py);
                    string s = y.ToString("0.###");
                    SizeF size = g.MeasureString(s, font);
                    g.DrawString(s, font, text, frame.Left - size.Width - 8, py - size.Height / 2);
                    if (minor) for (int k = 1; k < 5; k++) { float my = t.W(0, y + k * sy / 5).Y; if (my > frame.Top) g.DrawLine(tickPen, frame.Left, my, frame.Left + tick / 2, my); }
                }
            }
            using (var inner = PenOf(ws.Innerls, Color.Black)) g.DrawRectangle(inner, frame.X, frame.Y, frame.Width, frame.Height);
            RectangleF middle = RectangleF.Inflate(frame, 4, 4);
            using (var mid = PenOf(ws.Middlels, Color.Black, 0.3f)) g.DrawRectangle(mid, middle.X, middle.Y, middle.Width, middle.Height);
            if (ws.Frame == WorkSpaceProp.Types.FrameType.Isometric)
            {
                RectangleF outer = RectangleF.Inflate(frame, 8, 8);
                using (var o = PenOf(ws.Outerls, Color.Black, 0.6f)) g.DrawRectangle(o, outer.X, outer.Y, outer.Width, outer.Height);
            }
        }

        void DrawKind(Graphics g, Xf t, int kind)
        {
            switch (kind)
            {
                case EngineOp.KindLevel:
                    using (var pen = new Pen(Color.SteelBlue, 1) { DashStyle = DashStyle.Dash })
                        foreach (var kv in scene.Levels.Items)
                        {
                            WorkspaceRange gr = kv.Value.GridData?.GridRange;
                            if (gr == null || IsHidden(kind, kv.Key)) continue;
                            PointF a = t.W(gr.Minx, gr.Maxy), c = t.W(gr.Maxx, gr.Miny);
                            if (Ok(a) && Ok(c)) g.DrawRectangle(pen, a.X, a.Y, c.X - a.X, c.Y - a.Y);
                        }
                    break;
                case EngineOp.KindFacies:
                    foreach (var kv in scene.Facies.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        PointF[] pts = Pts(t, kv.Value.FX, kv.Value.FY);
                        if (pts.Length < 3) continue;
                        FaciesProp fp = scene.FaciesProps.Get(kv.Key);
                        if (fp?.FillInfo == null || fp.FillInfo.Visible)
                            using (var fill = new SolidBrush(Color.FromArgb(110, ColorOf(fp?.FillInfo?.PureColor ?? 0, Color.Khaki)))) g.FillPolygon(fill, pts);
                        using (var pen = new Pen(Color.SaddleBrown, 1.5f)) g.DrawPolygon(pen, pts);
                        if (fp == null || fp.VisableName)
                            Label(g, kv.Key, fp?.Ft, new PointF(pts.Average(p => p.X) - 10, pts.Average(p => p.Y) - 6), Color.SaddleBrown);
                    }
                    break;
                case EngineOp.KindContourLine:
                    foreach (var kv in scene.ContourLines.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        LevelSetProp lp = scene.LevelProps.Get(kv.Key);
                        RectMeshData grid = scene.Levels.Get(kv.Key)?.GridData;
                        ValueMarkProp mark = lp?.ContourLineProp?.MarkProp ?? lp?.ContourMapProp?.MarkProp;
                        // The contour line style (等值线设置), when one is kept, is drawn over the level's own.
                        LineBaseProp lbp = scene.Get<LineBaseProp>("lineProp");
                        StyleLine style = LineOf(lbp) ?? lp?.ContourLineProp?.LineStyle;
                        foreach (var line in kv.Value.Datas)
                        {
                            PointF[] pts = Pts(t, line.Points.Select(p => p.X).ToList(), line.Points.Select(p => p.Y).ToList());
                            Color c = grid?.ColorBarData != null ? ColorAt(grid.ColorBarData, line.ContourValue, kv.Value.MinValue, kv.Value.MaxValue) : Color.DimGray;
                            using (var pen = PenOf(style, c)) Lines(g, pen, pts, false);
                            if (pts.Length > 1 && (mark == null || mark.Visiable))
                                Label(g, Num(line.ContourValue, mark?.Precision ?? 1), mark?.Ft, pts[pts.Length / 2], Color.DimGray);
                        }
                    }
                    break;
                case EngineOp.KindPolygon:
                    foreach (var kv in scene.Polygons.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        PolygonProp pp = scene.PolygonProps.Get(kv.Key);
                        using (var pen = PenOf(pp?.LineStyle?.LineStyle, Color.DarkGreen, 0.3f))
                            foreach (var ring in kv.Value.Points) Lines(g, pen, Pts(t, ring.FX, ring.FY), pp?.Closed ?? true);
                    }
                    break;
                case EngineOp.KindPolyLine:
                    foreach (var kv in scene.PolyLines.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        PolygonProp pp = scene.PolyLineProps.Get(kv.Key);
                        using (var pen = PenOf(pp?.LineStyle?.LineStyle, Color.DarkCyan, 0.3f)) Lines(g, pen, Pts(t, kv.Value.FX, kv.Value.FY), false);
                    }
                    break;
                case EngineOp.KindDrawnPolygon:
                    using (var pen = new Pen(Color.Magenta, 1.5f))
                        foreach (var kv in scene.Drawn.Items) if (!IsHidden(kind, kv.Key)) Lines(g, pen, Pts(t, kv.Value.FX, kv.Value.FY), kv.Value.Id == 1);
                    break;
                case EngineOp.KindPointCloud:
                    foreach (var kv in scene.Clouds.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        PointCloudData cloud = kv.Value;
                        PointCloudProp cp = scene.CloudProps.Get(kv.Key);
                        float rad = Math.Max(1.5f, (cp != null && cp.FSymbolSz > 0 ? cp.FSymbolSz : 1.2f) * PxPerMm / 2);
                        double min = cloud.FZMinValue, max = cloud.FZMaxValue;
                        if (max <= min && cloud.Points.Count > 0) { min = cloud.Points.Min(p => p.FZ); max = cloud.Points.Max(p => p.FZ); }
                        foreach (var p in cloud.Points)
                        {
                            Color c = cloud.Clrdata != null && cloud.Clrdata.Clr.Count > 0 ? ColorAt(cloud.Clrdata, p.FZ, min, max) : ColorOf(cp?.USymbolColor ?? 0, Color.Teal);
                            using (var brush = new SolidBrush(c)) Dot(g, brush, null, t.W(p.FX, p.FY), rad, cp?.SymbolType == SymbolType.SYMBOL_RECT);
                        }
                    }
                    break;
                case EngineOp.KindSection:
                    foreach (var kv in scene.Sections.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        WellsLinkSectionProp sp = scene.SectionProps.Get(kv.Key);
                        PointF[] pts = kv.Value.Points.Where(p => p.BIsShow).Select(p => SectionPoint(t, p)).Where(Ok).ToArray();
                        using (var pen = PenOf(sp?.LineStyle?.LineStyle, Color.OrangeRed, 0.4f)) Lines(g, pen, pts, false);
                        using (var brush = new SolidBrush(ColorOf(sp?.SymbolColor ?? 0, Color.OrangeRed)))
                            foreach (PointF p in pts) Dot(g, brush, null, p, 3, sp?.SymbolType == SymbolType.SYMBOL_RECT);
                        if (pts.Length > 0 && (sp == null || sp.BTitleVisble))
                            Label(g, kv.Value.StrTitleName, sp?.TitleFont, new PointF(pts[0].X + 4, pts[0].Y + 4), Color.OrangeRed);
                    }
                    break;
                case EngineOp.KindBorderLine:
                    // The style set in 边界线设置 / 控制线设置 (a StyleLine), when one is kept, draws every such line.
                    using (var pen = PenOf(scene.Get<StyleLine>("borderProp"), Color.Sienna, 2.5f / PxPerMm))
                        foreach (var kv in scene.BorderLines.Items) if (!IsHidden(kind, kv.Key)) Lines(g, pen, Pts(t, kv.Value.FX, kv.Value.FY), false);
                    break;
                case EngineOp.KindControlLine:
                    StyleLine controlStyle = scene.Get<StyleLine>("controlProp");
                    using (var pen = controlStyle != null ? PenOf(controlStyle, Color.RoyalBlue) : new Pen(Color.RoyalBlue, 1.5f) { DashStyle = DashStyle.Dash })
                        foreach (var kv in scene.ControlLines.Items)
                        {
                            if (IsHidden(kind, kv.Key)) continue;
                            PointF[] pts = Pts(t, kv.Value.FX, kv.Value.FY);
                            Lines(g, pen, pts, false);
                            ControlLineData v = scene.ControlValues.Get(kv.Key);
                            if (v != null && pts.Length > 0) Label(g, v.Value.ToString("0.###"), null, pts[pts.Length / 2], Color.RoyalBlue);
                        }
                    break;
                case EngineOp.KindTrack:
                    foreach (var kv in scene.Tracks.Items)
                    {
                        WellTrackProp tp = TrackProp(kv.Key);
                        if (!tp.Visible || IsHidden(kind, kv.Key)) continue;
                        using (var pen = PenOf(tp.Line, Color.Navy, 0.3f))
                            foreach (TrackData seg in kv.Value.NormalSegs.Concat(kv.Value.LateralSegs)) Lines(g, pen, Pts(t, seg.Xs, seg.Ys), false);
                    }
                    break;
                case EngineOp.KindWell:
                    foreach (var kv in scene.Wells.Items)
                    {
                        WellLocationProp wp = WellProp(kv.Key);
                        if (!wp.Visible || IsHidden(kind, kv.Key)) continue;
                        PointF p = WellPoint(t, kv.Value, wp);
                        if (!Ok(p)) continue;
                        float rad = Math.Max(2f, (wp.SymbolSz > 0 ? wp.SymbolSz : 3) * PxPerMm / 2);
                        if (wp.SymbolVisible)
                            using (var pen = new Pen(Color.Black, 1.2f)) Dot(g, Brushes.White, pen, p, rad);
                        Label(g, WellLabel(kv.Value, wp), wp.Font, new PointF(p.X + rad + 1 + wp.Ox * PxPerMm, p.Y - rad - FontOf(wp.Font).Height + wp.Oy * PxPerMm), Color.Black);
                    }
                    break;
                case EngineOp.KindMark:
                    foreach (var kv in scene.Marks.Items)
                    {
                        if (IsHidden(kind, kv.Key)) continue;
                        WellMarkItemProp mp = scene.MarkProps.Get(kv.Key);
                        float rad = Math.Max(2f, (mp != null && mp.FSymbolSz > 0 ? mp.FSymbolSz : 2) * PxPerMm / 2);
                        foreach (var p in kv.Value.Points)
                        {
                            PointF at = t.W(p.FX, p.FY);
                            DiscretePointColor pc = mp?.Colors.FirstOrDefault(c => c.StrWellCode == p.StrKey);
                            using (var brush = new SolidBrush(ColorOf(pc?.UlSymbolColor ?? 0, Color.Purple))) Dot(g, brush, null, at, rad, true);
                            if (mp == null || mp.BLabelVisable) Label(g, p.StrLabelName, mp?.LabelFont, new PointF(at.X + rad + 1, at.Y + 1), ColorOf(pc?.UllabelFtColor ?? 0, Color.Purple));
                        }
                    }
                    break;
                case EngineOp.KindNode:
                    {
                        PointNodeDatas nodes = scene.Maps.Get(CurMap);
                        if (nodes == null || IsHidden(kind, CurMap)) break;
                        PointNodeProp np = scene.NodeProps.Get(CurMap) ?? DefaultNodeProp();
                        float rad = Math.Max(2f, (np.Sz > 0 ? np.Sz : 2) * PxPerMm / 2);
                        using (var brush = new SolidBrush(ColorOf(unchecked((uint)np.Clr), Color.Black)))
                            for (int i = 0; i + 2 < nodes.Values.Count; i += 3)
                            {
                                PointF at = t.W(nodes.Values[i], nodes.Values[i + 1]);
                                if (!Ok(at)) continue;
                                g.FillPolygon(brush, new[] { new PointF(at.X, at.Y - rad), new PointF(at.X - rad, at.Y + rad), new PointF(at.X + rad, at.Y + rad) });
                                if (np.ShowLabe) Label(g, Num(nodes.Values[i + 2], np.Precision), np.Ft, new PointF(at.X + rad, at.Y), Color.Black);
                            }
                        break;
                    }
            }
        }

        void DrawSelection(Graphics g, Xf t)
        {
            if (selected == null) return;
            using (var pen = new Pen(Color.Red, 2f))
            {
                foreach (PointF[] part in SelectedShape(t))
                {
                    if (part.Length == 1) g.DrawEllipse(pen, part[0].X - 7, part[0].Y - 7, 14, 14);
                    else Lines(g, pen, part, false);
                }
                if (selected.Kind == EngineOp.KindShadeGuide && !shadeRect.IsEmpty) g.DrawRectangle(pen, shadeRect.X - 2, shadeRect.Y - 2, shadeRect.Width + 4, shadeRect.Height + 4);
            }
        }

        /// <summary>The selected element as points and polylines in control pixels.</summary>
        IEnumerable<PointF[]> SelectedShape(Xf t)
        {
            string k = selected.Key;
            switch (selected.Kind)
            {
                case EngineOp.KindWell: { var w = scene.Wells.Get(k); if (w != null) yield return new[] { WellPoint(t, w, WellProp(k)) }; break; }
                case EngineOp.KindNode:
                    {
                        var n = scene.Maps.Get(k); int i = selected.Index * 3;
                        if (n != null && i >= 0 && i + 1 < n.Values.Count) yield return new[] { t.W(n.Values[i], n.Values[i + 1]) };
                        break;
                    }
                case EngineOp.KindTrack: { var tr = scene.Tracks.Get(k); if (tr != null) foreach (var s in tr.NormalSegs.Concat(tr.LateralSegs)) yield return Pts(t, s.Xs, s.Ys); break; }
                case EngineOp.KindContourLine:
                    {
                        var l = scene.ContourLines.Get(k);
                        if (l != null && selected.Index >= 0 && selected.Index < l.Datas.Count)
                            yield return Pts(t, l.Datas[selected.Index].Points.Select(p => p.X).ToList(), l.Datas[selected.Index].Points.Select(p => p.Y).ToList());
                        break;
                    }
                case EngineOp.KindPolygon: { var p = scene.Polygons.Get(k); if (p != null) foreach (var ring in p.Points) yield return Closed(Pts(t, ring.FX, ring.FY)); break; }
                case EngineOp.KindFacies: case EngineOp.KindPolyLine: case EngineOp.KindDrawnPolygon: case EngineOp.KindControlLine: case EngineOp.KindBorderLine:
                    {
                        PolygonPointData d = SelectedData() as PolygonPointData;
                        if (d != null) yield return selected.Kind == EngineOp.KindFacies ? Closed(Pts(t, d.FX, d.FY)) : Pts(t, d.FX, d.FY);
                        break;
                    }
                case EngineOp.KindSection: { var s = scene.Sections.Get(k); if (s != null) yield return s.Points.Where(p => p.BIsShow).Select(p => SectionPoint(t, p)).Where(Ok).ToArray(); break; }
                case EngineOp.KindMark: { var m = scene.Marks.Get(k); if (m != null) foreach (var p in m.Points) yield return new[] { t.W(p.FX, p.FY) }; break; }
                case EngineOp.KindPointCloud: { var c = scene.Clouds.Get(k); if (c != null) { Bounds b = Bounds.Of(c.Points); if (b.Valid) yield return Box(t, b); } break; }
                case EngineOp.KindLevel: { var gr = scene.Levels.Get(k)?.GridData?.GridRange; if (gr != null) yield return Box(t, Bounds.Of(gr)); break; }
            }
        }

        static PointF[] Closed(PointF[] pts) => pts.Length > 2 ? pts.Concat(new[] { pts[0] }).ToArray() : pts;
        static PointF[] Box(Xf t, Bounds b) => new[] { t.W(b.MinX, b.MinY), t.W(b.MaxX, b.MinY), t.W(b.MaxX, b.MaxY), t.W(b.MinX, b.MaxY), t.W(b.MinX, b.MinY) };

        void DrawShade(Graphics g, Rectangle b, RectangleF frame)
        {
            ShadeguidData shade = scene.Get<ShadeguidData>("shade");
            ShadeguidProp prop = scene.Get<ShadeguidProp>("shadeProp");
            float top = Math.Max(b.Y + 30, frame.Top), height = Math.Min(Math.Max(60, frame.Height), 300);
            shadeRect = new RectangleF(b.Right - 100, top, 20, height);
            double lo = shade.ValueBegin, hi = shade.ValueEnd;
            if (hi <= lo && shade.Clrdata.MarkValue.Count > 1) { lo = shade.Clrdata.MarkValue.Min(); hi = shade.Clrdata.MarkValue.Max(); }
            bool labelled = hi > lo;
            if (!labelled) { lo = 0; hi = 1; }
            for (int i = 0; i < (int)height; i++)
            {
                double v = hi - (hi - lo) * i / height;
                using (var pen = new Pen(ColorAt(shade.Clrdata, v, lo, hi))) g.DrawLine(pen, shadeRect.Left, top + i, shadeRect.Right, top + i);
            }
            g.DrawRectangle(Pens.Black, shadeRect.X, shadeRect.Y, shadeRect.Width, shadeRect.Height);
            Label(g, shade.Title, prop?.Font, new PointF(shadeRect.Left - 10, top - 18), Color.Black);
            double step = shade.ValueStep > 0 && (hi - lo) / shade.ValueStep <= 15 ? shade.ValueStep : NiceStep(hi - lo, 8);
            if (labelled)
                for (double v = lo; v <= hi + step * 1e-6; v += step)
                    Label(g, Num(v, (uint)Math.Max(0, 1 - Math.Floor(Math.Log10(step)))), prop?.Font, new PointF(shadeRect.Right + 4, (float)(top + height * (hi - v) / (hi - lo)) - 6), Color.Black);
        }

        /// <summary>The scale bar: its data gives the length in m or km (0 picks one), its display the line and fill colours.</summary>
        void DrawScaleBar(Graphics g, Xf t, WorkspaceRange r, RectangleF frame, WorkSpaceProp ws)
        {
            ScaleProp prop = scene.Get<ScaleProp>("scaleProp") ?? new ScaleProp();
            ScaleData data = scene.Get<ScaleData>("scaleData") ?? new ScaleData();
            double unit = data.Unit == "km" ? 1000 : 1;
            double len = data.Length > 0 ? data.Length * unit : NiceStep(r.Maxx - r.Minx, 5);
            float px = (float)(len * t.K), x0 = frame.Left + 10, y0 = frame.Bottom - 16;
            using (var fill = new SolidBrush(ColorOf(prop.FillColor, Color.White))) g.FillRectangle(fill, x0 - 4, y0 - 18, px + 60, 28);
            using (var pen = PenOf(new StyleLine { Color = prop.LineColor, Width = prop.LineWidth }, Color.Black, 0.26f))
            {
                g.DrawLine(pen, x0, y0, x0 + px, y0);
                g.DrawLine(pen, x0, y0 - 5, x0, y0);
                g.DrawLine(pen, x0 + px, y0 - 5, x0 + px, y0);
            }
            float scale = ws.AxisX?.Scale ?? 0;
            Label(g, "0", null, new PointF(x0 - 3, y0 - 18), Color.Black);
            Label(g, (len / unit).ToString("0.###") + (data.Unit == "km" ? "km" : "m") + (scale > 0 ? "   1:" + scale.ToString("0") : ""), null, new PointF(x0 + px - 6, y0 - 18), Color.Black);
        }

        static StyleLine LineOf(LineAreaProp p) => p == null ? null : new StyleLine { Color = p.LineColor, Width = p.LineWidth, Type = p.LineType };
        static StyleLine LineOf(LineBaseProp p) => p == null ? null : new StyleLine { Color = p.LineColor, Width = p.LineWidth, Type = p.LineType };

        static void DrawCompass(Graphics g, RectangleF frame, LineAreaProp style)
        {
            float cx = frame.Right - 30, cy = frame.Top + 40;
            var shape = new[] { new PointF(cx, cy - 25), new PointF(cx - 8, cy + 10), new PointF(cx, cy + 3), new PointF(cx + 8, cy + 10) };
            using (var fill = new SolidBrush(ColorOf(style?.FillColor ?? 0, Color.Black))) g.FillPolygon(fill, shape);
            using (var pen = PenOf(LineOf(style), Color.Black, 0.26f)) g.DrawPolygon(pen, shape);
            using (var font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold, GraphicsUnit.Pixel)) g.DrawString("N", font, Brushes.Black, cx - 5, cy - 40);
        }

        static void DrawArrow(Graphics g, PointF p, LineAreaProp style)
        {
            if (!Ok(p)) return;
            using (var pen = PenOf(LineOf(style), Color.DarkBlue, 0.5f)) g.DrawLine(pen, p.X - 20, p.Y, p.X + 12, p.Y);
            using (var fill = new SolidBrush(ColorOf(style?.FillColor ?? 0, Color.DarkBlue)))
                g.FillPolygon(fill, new[] { new PointF(p.X + 22, p.Y), new PointF(p.X + 10, p.Y - 6), new PointF(p.X + 10, p.Y + 6) });
        }

        static void DrawThreePoints(Graphics g, Xf t, IList<double> v)
        {
            if (v.Count < 6) return;
            PointF[] pts = { t.W(v[0], v[1]), t.W(v[2], v[3]), t.W(v[4], v[5]) };
            using (var pen = new Pen(Color.DarkOrange, 1.5f)) Lines(g, pen, pts, true);
            foreach (PointF p in pts) Dot(g, Brushes.DarkOrange, null, p, 3);
        }

        void DrawImage(Graphics g, RectangleF frame)
        {
            string path = scene.GetText("image");
            if (path == "" || !File.Exists(path)) return;
            try
            {
                using (Image img = Image.FromFile(path))
                {
                    float s = Math.Min(1f, 150f / Math.Max(img.Width, img.Height));
                    g.DrawImage(img, frame.Left + 10, frame.Top + 10, img.Width * s, img.Height * s);
                }
            }
            catch (OutOfMemoryException) { }
            catch (IOException) { }
        }
    }
}
