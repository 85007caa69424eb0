// Plain stand-in for the host's drawing engine: the mouse on Panel2D. A left click selects the
// nearest element and raises SelectChangedEvent(ADD_ELEMENT), a right click MOVE_ELEMENT (the
// context-menu case), a double click DELETE_ELEMENT; dragging empty space pans the view. The tools
// a request starts (add a well / interpolation point, draw a facies, control line, border line or
// polygon, measure, clip the work range, place an arrow or three points) collect clicks and hand
// the result to the module through the CppToCSOperation call-backs; Esc leaves a tool.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Google.Protobuf;
using TGS.BasePB;
using TGS.GeoBaseData;
using TGS.Surface;

namespace TGS
{
    public partial class Panel2D
    {
        enum Mode { None, AddWell, AddNode, Facies, Control, Border, Polygon, EditVertices, Ruler, Clip, Arrow, ThreePoints }

        Mode mode = Mode.None;
        bool drawClosed = true;
        readonly List<double[]> sketch = new List<double[]>();
        Point mouse, dragFrom;
        bool panning, clipping;
        string dragKey;
        int dragIndex = -1;
        const float Tolerance = 7f;

        bool StartMode(Mode m)
        {
            mode = m;
            sketch.Clear();
            Cursor = m == Mode.None ? Cursors.Default : Cursors.Cross;
            return true;
        }

        bool CancelMode() => StartMode(Mode.None);

        void Notify(ChangeResource how) => SelectChangedEvent?.Invoke(this, how);

        /// <summary>Selects the element nearest to a control pixel, as a click would, and raises SelectChangedEvent; false when nothing is there.</summary>
        public bool SelectAt(Point p, ChangeResource how)
        {
            selected = HitTest(p);
            Invalidate();
            if (selected == null) return false;
            Notify(how);
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            mouse = e.Location;
            ClientToWorld(e.Location, out double x, out double y);
            bool left = e.Button == MouseButtons.Left, right = e.Button == MouseButtons.Right;
            switch (mode)
            {
                case Mode.None:
                    if (left && e.Clicks >= 2) { if (selected != null && Same(HitTest(e.Location), selected)) Notify(ChangeResource.DELETE_ELEMENT); }
                    else if (left) { if (!SelectAt(e.Location, ChangeResource.ADD_ELEMENT)) { panning = true; dragFrom = e.Location; } }
                    else if (right) SelectAt(e.Location, ChangeResource.MOVE_ELEMENT);
                    break;
                case Mode.AddWell:
                    if (left) AddWellAt(x, y);
                    CancelMode();
                    break;
                case Mode.AddNode:
                    if (left) AddNodeAt(x, y);
                    CancelMode();
                    break;
                case Mode.Arrow:
                    if (left)
                    {
                        var a = new DoubleArray();
                        a.Values.Add(x); a.Values.Add(y);
                        scene.Arrows.Set(NewKey("箭头", scene.Arrows), a);
                    }
                    CancelMode();
                    break;
                case Mode.Clip:
                    if (left) { clipping = true; dragFrom = e.Location; }
                    break;
                case Mode.EditVertices:
                    if (left) PickVertex(e.Location);
                    break;
                default:
                    if (left && e.Clicks >= 2 || right) FinishSketch();
                    else if (left)
                    {
                        sketch.Add(new[] { x, y });
                        if (mode == Mode.ThreePoints && sketch.Count == 3) FinishSketch();
                    }
                    break;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (panning)
            {
                viewPan = new PointF(viewPan.X + e.X - mouse.X, viewPan.Y + e.Y - mouse.Y);
                Invalidate();
            }
            else if (dragKey != null)
            {
                ClientToWorld(e.Location, out double x, out double y);
                PolygonPointData d = scene.Drawn.Get(dragKey);
                if (d != null && dragIndex < d.FX.Count) { d.FX[dragIndex] = (float)x; d.FY[dragIndex] = (float)y; }
                Invalidate();
            }
            else if (mode != Mode.None) Invalidate();
            mouse = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            panning = false;
            if (dragKey != null)
            {
                PolygonPointData d = scene.Drawn.Get(dragKey);
                if (d != null) InvokeCppToCS(EngineOp.CbUpdatePolygon, new InteropEventArgs(d.ToByteArray()));
                dragKey = null;
            }
            if (clipping)
            {
                clipping = false;
                ClipTo(dragFrom, e.Location);
                CancelMode();
            }
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Escape || keyData == Keys.Delete || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { CancelMode(); Invalidate(); }
            base.OnKeyDown(e);
        }

        static bool Same(Sel a, Sel b) => a != null && b != null && a.Kind == b.Kind && a.Key == b.Key && a.Index == b.Index;

        #region tools

        void AddWellAt(double x, double y)
        {
            var at = new DoubleArray();
            at.Values.Add(x); at.Values.Add(y);
            var e = new InteropEventArgs(at.ToByteArray());
            if (!InvokeCppToCS(EngineOp.CbCreateWellLocation, e) || e.ResultData == null) return;
            var w = new WellLocationData();
            w.MergeFrom(e.ResultData.DataArray);
            if (string.IsNullOrEmpty(w.WellCode)) return;
            scene.Wells.Set(w.WellCode, w);
            selected = new Sel(EngineOp.KindWell, w.WellCode);
            Notify(ChangeResource.ADD_ELEMENT);
        }

        void AddNodeAt(double x, double y)
        {
            PointNodeDatas all = scene.Maps.Get(CurMap);
            if (all == null) return;
            var at = new DoubleArray();
            at.Values.Add(x); at.Values.Add(y);
            var e = new InteropEventArgs(at.ToByteArray());
            if (!InvokeCppToCS(EngineOp.CbCreateNodePoint, e) || e.ResultData == null) return;
            var one = new PointNodeDatas();
            one.MergeFrom(e.ResultData.DataArray);
            if (one.Values.Count < 3) return;
            int index = all.Values.Count / 3;
            all.Values.AddRange(one.Values.Take(3));
            if (all.Data.Count > 0) all.Data.AddRange(one.Data.Count >= 3 ? one.Data.Take(3) : one.Values.Take(3));
            all.Types_.Add(one.Types_.Count > 0 ? one.Types_[0] : InterpolateType.Discrete);
            all.Radius.Add(one.Radius.Count > 0 ? one.Radius[0] : 100f);
            if (all.Source != null)
            {
                PointSourceInfo s = one.Source ?? new PointSourceInfo();
                all.Source.Wellcodes.Add(s.Wellcodes.FirstOrDefault() ?? "");
                all.Source.Wells.Add(s.Wells.FirstOrDefault() ?? "");
                all.Source.Tables.Add(s.Tables.FirstOrDefault() ?? "");
                all.Source.Curves.Add(s.Curves.FirstOrDefault() ?? "");
                all.Source.Versions.Add(s.Versions.FirstOrDefault());
            }
            selected = new Sel(EngineOp.KindNode, CurMap, index);
            Notify(ChangeResource.ADD_ELEMENT);
        }

        PolygonPointData SketchLine(string key, int id)
        {
            var line = new PolygonPointData { StrLineGuid = key, Id = id };
            foreach (double[] p in sketch) { line.FX.Add((float)p[0]); line.FY.Add((float)p[1]); }
            return line;
        }

        void FinishSketch()
        {
            switch (mode)
            {
                case Mode.Facies:
                    if (sketch.Count >= 3)
                    {
                        string name = NewKey("相", scene.Facies);
                        scene.Facies.Set(name, SketchLine(name, 1));
                        selected = new Sel(EngineOp.KindFacies, name);
                        Notify(ChangeResource.ADD_ELEMENT);
                    }
                    break;
                case Mode.Control:
                    if (sketch.Count >= 2)
                    {
                        string key = NewKey("控制线", scene.ControlLines);
                        PolygonPointData line = SketchLine(key, 0);
                        ControlLineData value = RequestControlLineData(line);
                        if (value != null) { scene.ControlLines.Set(key, line); scene.ControlValues.Set(key, value); }
                    }
                    break;
                case Mode.Border:
                    if (sketch.Count >= 2) { string key = NewKey("边界线", scene.BorderLines); scene.BorderLines.Set(key, SketchLine(key, 0)); }
                    break;
                case Mode.Polygon:
                    if (sketch.Count >= (drawClosed ? 3 : 2))
                    {
                        string key = Guid.NewGuid().ToString();
                        PolygonPointData line = SketchLine(key, drawClosed ? 1 : 0);
                        scene.Drawn.Set(key, line);
                        InvokeCppToCS(EngineOp.CbCreatePolygon, new InteropEventArgs(line.ToByteArray()));
                    }
                    sketch.Clear();
                    return; // stays in the tool until the module turns it off
                case Mode.Ruler:
                    {
                        var length = new DoubleArray();
                        length.Values.Add(SketchLength());
                        InvokeCppToCS(EngineOp.CbUpdateMeasurTool, new InteropEventArgs(length.ToByteArray()));
                        return; // the measured line stays shown until the ruler is turned off
                    }
                case Mode.ThreePoints:
                    if (sketch.Count == 3)
                    {
                        var v = new DoubleArray();
                        foreach (double[] p in sketch) { v.Values.Add(p[0]); v.Values.Add(p[1]); }
                        scene.ThreePoints.Set(NewKey("三点", scene.ThreePoints), v);
                        InvokeCppToCS(EngineOp.CbCreateThreePosition, new InteropEventArgs(v.ToByteArray()));
                    }
                    break;
            }
            CancelMode();
        }

        double SketchLength()
        {
            double len = 0;
            for (int i = 1; i < sketch.Count; i++) len += Math.Sqrt(Math.Pow(sketch[i][0] - sketch[i - 1][0], 2) + Math.Pow(sketch[i][1] - sketch[i - 1][1], 2));
            return len;
        }

        /// <summary>Sets the work range to a dragged rectangle (a click halves it about the point), then tells the module.</summary>
        void ClipTo(Point a, Point b)
        {
            ClientToWorld(a, out double x1, out double y1);
            ClientToWorld(b, out double x2, out double y2);
            if (Math.Abs(a.X - b.X) < 5 || Math.Abs(a.Y - b.Y) < 5)
            {
                WorkspaceRange r = Range;
                double hw = (r.Maxx - r.Minx) / 4, hh = (r.Maxy - r.Miny) / 4;
                SetRange(x1 - hw, y1 - hh, x1 + hw, y1 + hh);
            }
            else SetRange(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
            ResetView();
            RaiseWorkRangeChanged();
            EndClipWorkRange();
        }

        void PickVertex(Point p)
        {
            Xf t = Transform(ClientRectangle);
            double best = Tolerance;
            foreach (var kv in scene.Drawn.Items)
                for (int i = 0; i < Math.Min(kv.Value.FX.Count, kv.Value.FY.Count); i++)
                {
                    double d = Dist(t.W(kv.Value.FX[i], kv.Value.FY[i]), p);
                    if (d <= best) { best = d; dragKey = kv.Key; dragIndex = i; }
                }
        }

        void DrawTool(Graphics g, Xf t)
        {
            if (clipping)
            {
                using (var pen = new Pen(Color.Gray, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    g.DrawRectangle(pen, Math.Min(dragFrom.X, mouse.X), Math.Min(dragFrom.Y, mouse.Y), Math.Abs(mouse.X - dragFrom.X), Math.Abs(mouse.Y - dragFrom.Y));
            }
            if (sketch.Count == 0) return;
            PointF[] pts = sketch.Select(p => t.W(p[0], p[1])).Concat(mode == Mode.Ruler ? new PointF[0] : new PointF[] { mouse }).ToArray();
            using (var pen = new Pen(Color.OrangeRed, 1.5f))
            {
                if (pts.Length >= 2) g.DrawLines(pen, pts);
                foreach (PointF p in pts) g.DrawRectangle(pen, p.X - 2, p.Y - 2, 4, 4);
            }
            if (mode == Mode.Ruler && pts.Length > 1) Label(g, SketchLength().ToString("0.##"), null, pts[pts.Length - 1], Color.OrangeRed);
        }

        #endregion

        #region hit test

        static double Dist(PointF a, PointF b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));

        static double DistToLine(PointF[] pts, PointF p, bool closed)
        {
            double best = double.MaxValue;
            int n = pts.Length;
            for (int i = 1; i < n + (closed && n > 2 ? 1 : 0); i++)
            {
                PointF a = pts[i - 1], b = pts[i % n];
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                double f = len > 0 ? Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len)) : 0;
                best = Math.Min(best, Dist(new PointF((float)(a.X + f * dx), (float)(a.Y + f * dy)), p));
            }
            return n == 1 ? Dist(pts[0], p) : best;
        }

        /// <summary>The element nearest to a control pixel: points and lines within a few pixels first, then areas.</summary>
        Sel HitTest(Point p)
        {
            if (!shadeRect.IsEmpty && shadeRect.Contains(p)) return new Sel(EngineOp.KindShadeGuide, "");
            Xf t = Transform(ClientRectangle);
            Sel best = null;
            double bestDist = Tolerance + 0.01;
            void Try(int kind, string key, int index, double d)
            {
                // strict: on a tie the kind tried first (wells before points) keeps it
                if (d < bestDist && !IsHidden(kind, "") && !IsHidden(kind, key)) { bestDist = d; best = new Sel(kind, key, index); }
            }
            foreach (var kv in scene.Wells.Items) Try(EngineOp.KindWell, kv.Key, -1, Dist(WellPoint(t, kv.Value, WellProp(kv.Key)), p));
            PointNodeDatas nodes = scene.Maps.Get(CurMap);
            if (nodes != null) for (int i = 0; i + 2 < nodes.Values.Count; i += 3) Try(EngineOp.KindNode, CurMap, i / 3, Dist(t.W(nodes.Values[i], nodes.Values[i + 1]), p));
            foreach (var kv in scene.Marks.Items) foreach (var m in kv.Value.Points) Try(EngineOp.KindMark, kv.Key, -1, Dist(t.W(m.FX, m.FY), p));
            foreach (var kv in scene.Clouds.Items) foreach (var c in kv.Value.Points) Try(EngineOp.KindPointCloud, kv.Key, -1, Dist(t.W(c.FX, c.FY), p));
            if (best != null) return best;

            foreach (var kv in scene.Tracks.Items) foreach (var s in kv.Value.NormalSegs.Concat(kv.Value.LateralSegs)) { var pts = Pts(t, s.Xs, s.Ys); if (pts.Length > 0) Try(EngineOp.KindTrack, kv.Key, -1, DistToLine(pts, p, false)); }
            foreach (var kv in scene.ContourLines.Items)
                for (int i = 0; i < kv.Value.Datas.Count; i++)
                {
                    var pts = Pts(t, kv.Value.Datas[i].Points.Select(q => q.X).ToList(), kv.Value.Datas[i].Points.Select(q => q.Y).ToList());
                    if (pts.Length > 0) Try(EngineOp.KindContourLine, kv.Key, i, DistToLine(pts, p, false));
                }
            foreach (var kv in scene.Polygons.Items) foreach (var ring in kv.Value.Points) { var pts = Pts(t, ring.FX, ring.FY); if (pts.Length > 0) Try(EngineOp.KindPolygon, kv.Key, -1, DistToLine(pts, p, true)); }
            void Lines(int kind, Store<PolygonPointData> store, bool closed)
            {
                foreach (var kv in store.Items) { var pts = Pts(t, kv.Value.FX, kv.Value.FY); if (pts.Length > 0) Try(kind, kv.Key, -1, DistToLine(pts, p, closed)); }
            }
            Lines(EngineOp.KindPolyLine, scene.PolyLines, false);
            Lines(EngineOp.KindDrawnPolygon, scene.Drawn, true);
            Lines(EngineOp.KindControlLine, scene.ControlLines, false);
            Lines(EngineOp.KindBorderLine, scene.BorderLines, false);
            Lines(EngineOp.KindFacies, scene.Facies, true);
            foreach (var kv in scene.Sections.Items)
            {
                var pts = kv.Value.Points.Where(q => q.BIsShow).Select(q => SectionPoint(t, q)).Where(Ok).ToArray();
                if (pts.Length > 0) Try(EngineOp.KindSection, kv.Key, -1, DistToLine(pts, p, false));
            }
            if (best != null) return best;

            double x = t.X(p.X), y = t.Y(p.Y);
            foreach (var kv in scene.Facies.Items.Reverse()) if (!IsHidden(EngineOp.KindFacies, kv.Key) && Inside(kv.Value, x, y)) return new Sel(EngineOp.KindFacies, kv.Key);
            foreach (var kv in scene.Levels.Items.Reverse())
            {
                WorkspaceRange gr = kv.Value.GridData?.GridRange;
                if (gr != null && !IsHidden(EngineOp.KindLevel, kv.Key) && x >= gr.Minx && x <= gr.Maxx && y >= gr.Miny && y <= gr.Maxy) return new Sel(EngineOp.KindLevel, kv.Key);
            }
            return null;
        }

        #endregion
    }
}
