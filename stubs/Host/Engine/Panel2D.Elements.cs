// Plain stand-in for the host's drawing engine: what Panel2D knows about its kinds of element -
// their layer names and drawing order, their world bounds, the selected element (its data and
// properties as the module asks for them, its deletion) and layer visibility.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using TGS.BasePB;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Rendering;
using TGS.Surface;

namespace TGS
{
    public partial class Panel2D
    {
        /// <summary>A selected element: its kind (EngineOp.Kind*), key in its store and, for an interpolation point or contour line, its index.</summary>
        sealed class Sel
        {
            public Sel(int kind, string key, int index = -1) { Kind = kind; Key = key; Index = index; }
            public readonly int Kind;
            public readonly string Key;
            public readonly int Index;
        }

        Sel selected;

        /// <summary>World bounds of some elements.</summary>
        struct Bounds
        {
            public double MinX, MinY, MaxX, MaxY;
            public bool Valid;

            public void Add(double x, double y)
            {
                if (double.IsNaN(x) || double.IsNaN(y) || double.IsInfinity(x) || double.IsInfinity(y)) return;
                if (!Valid) { MinX = MaxX = x; MinY = MaxY = y; Valid = true; return; }
                MinX = Math.Min(MinX, x); MaxX = Math.Max(MaxX, x);
                MinY = Math.Min(MinY, y); MaxY = Math.Max(MaxY, y);
            }

            public void Add(Bounds b) { if (b.Valid) { Add(b.MinX, b.MinY); Add(b.MaxX, b.MaxY); } }

            public static Bounds Of(IEnumerable<WellLocationData> wells)
            {
                var b = new Bounds();
                foreach (var w in wells)
                    foreach (uint slot in w.CoordsX.Keys)
                        if (w.CoordsY.ContainsKey(slot)) b.Add(w.CoordsX[slot], w.CoordsY[slot]);
                return b;
            }

            public static Bounds OfNodes(PointNodeDatas n)
            {
                var b = new Bounds();
                for (int i = 0; i + 2 < n.Values.Count; i += 3) b.Add(n.Values[i], n.Values[i + 1]);
                return b;
            }

            public static Bounds OfLines(KrigingContourLineDataList l)
            {
                var b = new Bounds();
                foreach (var line in l.Datas) foreach (var p in line.Points) b.Add(p.X, p.Y);
                return b;
            }

            public static Bounds Of(IEnumerable<PolygonPointData> rings)
            {
                var b = new Bounds();
                foreach (var r in rings) for (int i = 0; i < Math.Min(r.FX.Count, r.FY.Count); i++) b.Add(r.FX[i], r.FY[i]);
                return b;
            }

            public static Bounds Of(IEnumerable<DiscretePoint> points)
            {
                var b = new Bounds();
                foreach (var p in points) b.Add(p.FX, p.FY);
                return b;
            }

            public static Bounds Of(WorkspaceRange r)
            {
                var b = new Bounds();
                b.Add(r.Minx, r.Miny); b.Add(r.Maxx, r.Maxy);
                return b;
            }
        }

        Bounds AllBounds()
        {
            var b = new Bounds();
            b.Add(Bounds.Of(scene.Wells.Items.Select(kv => kv.Value)));
            foreach (var kv in scene.Tracks.Items) foreach (var s in kv.Value.NormalSegs.Concat(kv.Value.LateralSegs)) for (int i = 0; i < Math.Min(s.Xs.Count, s.Ys.Count); i++) b.Add(s.Xs[i], s.Ys[i]);
            foreach (var kv in scene.Maps.Items) b.Add(Bounds.OfNodes(kv.Value));
            foreach (var kv in scene.ContourLines.Items) b.Add(Bounds.OfLines(kv.Value));
            foreach (var kv in scene.Levels.Items) if (kv.Value.GridData?.GridRange != null) b.Add(Bounds.Of(kv.Value.GridData.GridRange));
            foreach (var kv in scene.Polygons.Items) b.Add(Bounds.Of(kv.Value.Points));
            b.Add(Bounds.Of(scene.PolyLines.Items.Concat(scene.Facies.Items).Concat(scene.Drawn.Items).Concat(scene.ControlLines.Items).Concat(scene.BorderLines.Items).Select(kv => kv.Value)));
            foreach (var kv in scene.Clouds.Items) b.Add(Bounds.Of(kv.Value.Points));
            foreach (var kv in scene.Marks.Items) b.Add(Bounds.Of(kv.Value.Points));
            return b;
        }

        #region layers

        static readonly int[] DefaultOrder =
        {
            EngineOp.KindLevel, EngineOp.KindFacies, EngineOp.KindContourLine, EngineOp.KindPolygon, EngineOp.KindPolyLine, EngineOp.KindDrawnPolygon,
            EngineOp.KindPointCloud, EngineOp.KindSection, EngineOp.KindBorderLine, EngineOp.KindControlLine, EngineOp.KindTrack, EngineOp.KindWell,
            EngineOp.KindMark, EngineOp.KindNode,
        };

        static string KindName(int kind)
        {
            switch (kind)
            {
                case EngineOp.KindWell: return "井位";
                case EngineOp.KindTrack: return "井轨迹";
                case EngineOp.KindNode: return "插值点";
                case EngineOp.KindContourLine: return "等值线";
                case EngineOp.KindLevel: return "等值图";
                case EngineOp.KindPolygon: return "多边形";
                case EngineOp.KindPolyLine: return "多段线";
                case EngineOp.KindDrawnPolygon: return "手绘多边形";
                case EngineOp.KindSection: return "连井剖面";
                case EngineOp.KindMark: return "井标签";
                case EngineOp.KindPointCloud: return "离散点云";
                case EngineOp.KindFacies: return "相";
                case EngineOp.KindControlLine: return "控制线";
                case EngineOp.KindBorderLine: return "边界线";
                case EngineOp.KindShadeGuide: return "色标";
                default: return kind.ToString();
            }
        }

        static int KindOfName(string name) => DefaultOrder.Concat(new[] { EngineOp.KindShadeGuide }).FirstOrDefault(k => KindName(k) == name);

        IEnumerable<string> KeysOf(int kind)
        {
            switch (kind)
            {
                case EngineOp.KindWell: return scene.Wells.Keys;
                case EngineOp.KindTrack: return scene.Tracks.Keys;
                case EngineOp.KindNode: return CurMap == "" ? new string[0] : new[] { CurMap };
                case EngineOp.KindContourLine: return scene.ContourLines.Keys;
                case EngineOp.KindLevel: return scene.Levels.Keys;
                case EngineOp.KindPolygon: return scene.Polygons.Keys;
                case EngineOp.KindPolyLine: return scene.PolyLines.Keys;
                case EngineOp.KindDrawnPolygon: return scene.Drawn.Keys;
                case EngineOp.KindSection: return scene.Sections.Keys;
                case EngineOp.KindMark: return scene.Marks.Keys;
                case EngineOp.KindPointCloud: return scene.Clouds.Keys;
                case EngineOp.KindFacies: return scene.Facies.Keys;
                case EngineOp.KindControlLine: return scene.ControlLines.Keys;
                case EngineOp.KindBorderLine: return scene.BorderLines.Keys;
                default: return null;
            }
        }

        /// <summary>Kinds in drawing order (first drawn first); MoveOperLayerObj can set it.</summary>
        IEnumerable<int> DrawOrder()
        {
            IntArray order = scene.Get<IntArray>("order");
            List<int> kinds = order == null ? new List<int>() : order.Values.Where(k => DefaultOrder.Contains(k)).Distinct().ToList();
            return kinds.Concat(DefaultOrder.Where(k => !kinds.Contains(k))).ToList();
        }

        /// <summary>Hidden layers ("kind:" a whole kind, "kind:key" one element), kept in the scene as "hidden"; null = not read yet.</summary>
        HashSet<string> hidden;

        HashSet<string> Hidden => hidden ?? (hidden = new HashSet<string>(scene.Get<StringArray>("hidden")?.Values ?? Enumerable.Empty<string>()));

        bool IsHidden(int kind, string key) => Hidden.Contains(kind + ":") || (key != "" && Hidden.Contains(kind + ":" + key));

        void SetHidden(int kind, string key, bool hide)
        {
            if (hide) Hidden.Add(kind + ":" + key); else Hidden.Remove(kind + ":" + key);
            var a = new StringArray();
            a.Values.AddRange(Hidden);
            scene.Put("hidden", a);
        }

        static string NewKey<T>(string prefix, Store<T> store) where T : class, IMessage, new()
        {
            int n = store.Count + 1;
            while (store.Has(prefix + n)) n++;
            return prefix + n;
        }

        #endregion

        #region the selected element

        /// <summary>One interpolation point of a set, as its own PointNodeDatas.</summary>
        static PointNodeDatas NodeAt(PointNodeDatas all, int i)
        {
            var one = new PointNodeDatas { Property = all.Property, Dispose = all.Dispose, TrendType = all.TrendType, Source = new PointSourceInfo() };
            one.Values.AddRange(all.Values.Skip(i * 3).Take(3));
            if (all.Data.Count == all.Values.Count) one.Data.AddRange(all.Data.Skip(i * 3).Take(3));
            if (i < all.Types_.Count) one.Types_.Add(all.Types_[i]);
            if (i < all.Radius.Count) one.Radius.Add(all.Radius[i]);
            PointSourceInfo s = all.Source;
            if (s != null)
            {
                if (i < s.Wellcodes.Count) one.Source.Wellcodes.Add(s.Wellcodes[i]);
                if (i < s.Wells.Count) one.Source.Wells.Add(s.Wells[i]);
                if (i < s.Tables.Count) one.Source.Tables.Add(s.Tables[i]);
                if (i < s.Curves.Count) one.Source.Curves.Add(s.Curves[i]);
                if (i < s.Versions.Count) one.Source.Versions.Add(s.Versions[i]);
            }
            return one;
        }

        static void Replace<T>(Google.Protobuf.Collections.RepeatedField<T> list, int i, Google.Protobuf.Collections.RepeatedField<T> from)
        {
            if (from.Count > 0 && i < list.Count) list[i] = from[0];
        }

        static void RemoveAt<T>(Google.Protobuf.Collections.RepeatedField<T> list, int i)
        {
            if (i < list.Count) list.RemoveAt(i);
        }

        /// <summary>Replaces the selected interpolation point with the (single) point sent.</summary>
        bool SetSelectedNode(PointNodeDatas one)
        {
            PointNodeDatas all = selected?.Kind == EngineOp.KindNode ? scene.Maps.Get(selected.Key) : null;
            int i = selected?.Index ?? -1;
            if (all == null || i < 0 || one.Values.Count < 3 || i * 3 + 2 >= all.Values.Count) return false;
            for (int j = 0; j < 3; j++) all.Values[i * 3 + j] = one.Values[j];
            if (one.Data.Count >= 3 && all.Data.Count == all.Values.Count) for (int j = 0; j < 3; j++) all.Data[i * 3 + j] = one.Data[j];
            Replace(all.Types_, i, one.Types_);
            Replace(all.Radius, i, one.Radius);
            if (one.Source != null && all.Source != null)
            {
                Replace(all.Source.Wellcodes, i, one.Source.Wellcodes);
                Replace(all.Source.Wells, i, one.Source.Wells);
                Replace(all.Source.Tables, i, one.Source.Tables);
                Replace(all.Source.Curves, i, one.Source.Curves);
                Replace(all.Source.Versions, i, one.Source.Versions);
            }
            return true;
        }

        IMessage SelectedData()
        {
            if (selected == null) return null;
            string k = selected.Key;
            switch (selected.Kind)
            {
                case EngineOp.KindWell: return scene.Wells.Get(k);
                case EngineOp.KindTrack: return scene.Tracks.Get(k);
                case EngineOp.KindNode: { var all = scene.Maps.Get(k); return all == null ? null : NodeAt(all, selected.Index); }
                case EngineOp.KindContourLine: return scene.ContourLines.Get(k);
                case EngineOp.KindLevel: return scene.Levels.Get(k);
                case EngineOp.KindPolygon: return scene.Polygons.Get(k);
                case EngineOp.KindPolyLine: return scene.PolyLines.Get(k);
                case EngineOp.KindDrawnPolygon: return scene.Drawn.Get(k);
                case EngineOp.KindSection: return scene.Sections.Get(k);
                case EngineOp.KindMark: return scene.Marks.Get(k);
                case EngineOp.KindPointCloud: return scene.Clouds.Get(k);
                case EngineOp.KindFacies: return scene.Facies.Get(k);
                case EngineOp.KindControlLine: return scene.ControlLines.Get(k);
                case EngineOp.KindBorderLine: return scene.BorderLines.Get(k);
                case EngineOp.KindShadeGuide: return scene.Get<ShadeguidData>("shade");
                default: return null;
            }
        }

        IMessage SelectedProp()
        {
            if (selected == null) return null;
            string k = selected.Key;
            switch (selected.Kind)
            {
                case EngineOp.KindWell: return WellProp(k);
                case EngineOp.KindTrack: return TrackProp(k);
                case EngineOp.KindNode: return scene.NodeProps.Get(k) ?? DefaultNodeProp();
                case EngineOp.KindContourLine: case EngineOp.KindLevel: return scene.LevelProps.Get(k);
                case EngineOp.KindPolygon: return scene.PolygonProps.Get(k);
                case EngineOp.KindPolyLine: return scene.PolyLineProps.Get(k);
                case EngineOp.KindSection: return scene.SectionProps.Get(k);
                case EngineOp.KindMark: return scene.MarkProps.Get(k);
                case EngineOp.KindPointCloud: return scene.CloudProps.Get(k);
                case EngineOp.KindFacies: return scene.FaciesProps.Get(k) ?? new FaciesProp { VisableName = true, Ft = DefaultFont(), FillInfo = new StyleFill { Visible = true, PureColor = 0x8080C0FF } };
                case EngineOp.KindControlLine: return scene.ControlValues.Get(k);
                case EngineOp.KindShadeGuide: return scene.Get<ShadeguidProp>("shadeProp") ?? new ShadeguidProp { Font = DefaultFont() };
                default: return null;
            }
        }

        /// <summary>Removes the selected element (for an interpolation point, that point of its set).</summary>
        bool DeleteSelected()
        {
            Sel s = selected;
            if (s == null) return false;
            selected = null;
            switch (s.Kind)
            {
                case EngineOp.KindWell: return RemoveWell(s.Key);
                case EngineOp.KindTrack: return scene.Tracks.Remove(s.Key);
                case EngineOp.KindNode:
                    {
                        PointNodeDatas all = scene.Maps.Get(s.Key);
                        int i = s.Index;
                        if (all == null || i < 0 || i * 3 + 2 >= all.Values.Count) return false;
                        bool withData = all.Data.Count == all.Values.Count;
                        for (int j = 0; j < 3; j++) { all.Values.RemoveAt(i * 3); if (withData) all.Data.RemoveAt(i * 3); }
                        RemoveAt(all.Types_, i);
                        RemoveAt(all.Radius, i);
                        if (all.Source != null)
                        {
                            RemoveAt(all.Source.Wellcodes, i); RemoveAt(all.Source.Wells, i); RemoveAt(all.Source.Tables, i);
                            RemoveAt(all.Source.Curves, i); RemoveAt(all.Source.Versions, i);
                        }
                        return true;
                    }
                case EngineOp.KindContourLine:
                    {
                        KrigingContourLineDataList l = scene.ContourLines.Get(s.Key);
                        if (l == null || s.Index < 0 || s.Index >= l.Datas.Count) return false;
                        l.Datas.RemoveAt(s.Index);
                        return true;
                    }
                case EngineOp.KindLevel: return RemoveLevel(s.Key);
                case EngineOp.KindPolygon: return scene.Polygons.Remove(s.Key);
                case EngineOp.KindPolyLine: return scene.PolyLines.Remove(s.Key);
                case EngineOp.KindDrawnPolygon: return scene.Drawn.Remove(s.Key);
                case EngineOp.KindSection: return scene.Sections.Remove(s.Key);
                case EngineOp.KindMark: return scene.Marks.Remove(s.Key);
                case EngineOp.KindPointCloud: DropShadeOf(s.Key); return scene.Clouds.Remove(s.Key);
                case EngineOp.KindFacies: scene.FaciesProps.Remove(s.Key); return scene.Facies.Remove(s.Key);
                case EngineOp.KindControlLine: scene.ControlValues.Remove(s.Key); return scene.ControlLines.Remove(s.Key);
                case EngineOp.KindBorderLine: return scene.BorderLines.Remove(s.Key);
                case EngineOp.KindShadeGuide: scene.Drop("shade"); return true;
                default: return false;
            }
        }

        /// <summary>Whether (x, y) lies inside a closed outline (even-odd rule).</summary>
        static bool Inside(PolygonPointData ring, double x, double y)
        {
            bool inside = false;
            int n = Math.Min(ring.FX.Count, ring.FY.Count);
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                double xi = ring.FX[i], yi = ring.FY[i], xj = ring.FX[j], yj = ring.FY[j];
                if ((yi > y) != (yj > y) && x < (xj - xi) * (y - yi) / (yj - yi) + xi) inside = !inside;
            }
            return inside;
        }

        #endregion
    }
}
