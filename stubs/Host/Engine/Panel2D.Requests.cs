// Plain stand-in for the host's drawing engine: the requests Panel2D answers. Each handler keeps
// the message sent (keyed by its id/guid/name), replaces it on a later request, removes it on a
// remove request, and answers a GET with what was kept (ResultData = the message bytes, or a
// bool / int / string). Partial display updates (workspace, well and contour properties) only
// overwrite the fields the message sets. Ids: see EventIds.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using TGS.BasePB;
using TGS.GeoBase;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Rendering;
using TGS.Surface;

namespace TGS
{
    public partial class Panel2D
    {
        #region helpers

        void On(int id, Func<InteropEventArgs, bool> handler) => requests[id] = handler;

        /// <summary>Whether the last right-click on the selected facies was on its edge (the edge menu).</summary>
        bool faciesEdgeHit;

        static T In<T>(InteropEventArgs e) where T : class, IMessage, new()
        {
            var m = new T();
            if (e.ParaData != null) m.MergeFrom(e.ParaData.DataArray);
            return m;
        }

        static string Text(InteropEventArgs e) => e.ParaData?.ToString() ?? "";
        static bool Answer(InteropEventArgs e, IMessage m) { if (m == null) return false; e.ResultData = new DataParameter(m.ToByteArray()); return true; }
        static bool Answer(InteropEventArgs e, bool v) { e.ResultData = new DataParameter(v); return true; }
        static bool Answer(InteropEventArgs e, int v) { e.ResultData = new DataParameter(v); return true; }
        static bool Answer(InteropEventArgs e, string v) { e.ResultData = new DataParameter(v); return true; }
        static bool AnswerBytes(InteropEventArgs e, byte[] b) { e.ResultData = new DataParameter(b ?? new byte[0]); return true; }

        static T Clone<T>(T m) where T : class, IMessage
        {
            var copy = (IMessage)Activator.CreateInstance(m.GetType());
            copy.MergeFrom(m.ToByteArray());
            return (T)copy;
        }

        /// <summary>Copies onto target the fields of incoming that differ from a fresh message's.</summary>
        static void Overlay(object target, object incoming)
        {
            object blank = Activator.CreateInstance(incoming.GetType());
            foreach (PropertyInfo p in incoming.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0) continue;
                object v = p.GetValue(incoming);
                if (v == null) continue;
                if (v is IMessage)
                {
                    object cur = p.GetValue(target);
                    if (cur != null) Overlay(cur, v);
                    else if (p.CanWrite) p.SetValue(target, Clone((IMessage)v));
                }
                else if (v is IList list && !(v is byte[]))
                {
                    if (list.Count == 0 || !(p.GetValue(target) is IList to)) continue;
                    to.Clear();
                    foreach (object item in list) to.Add(item);
                }
                else if (p.CanWrite && ((incoming as IFieldPresence)?.HasField(p.Name) == true || !Equals(v, p.GetValue(blank))))
                    p.SetValue(target, v);
            }
        }

        static FontInfo DefaultFont() => new FontInfo { FtName = "宋体", FtHeight = 3, FtColor = 0xFF000000 };
        static StyleLine Line(float width, uint color) => new StyleLine { Type = 0, Width = width, Color = color };

        static WellLocationProp DefaultWellProp() => new WellLocationProp { Visible = true, Font = DefaultFont(), SymbolVisible = true, SymbolSz = 3 };
        static WellTrackProp DefaultTrackProp() => new WellTrackProp { Visible = true, Line = Line(0.3f, 0xFF0000C0) };
        static ContourProp DefaultContourProp() => new ContourProp { ShowLine = true, MarkStep = 1, MarkProp = new ValueMarkProp { Visiable = true, Precision = 1, Ft = DefaultFont() } };
        static PointNodeProp DefaultNodeProp() => new PointNodeProp { Sz = 2, Clr = unchecked((int)0xFF000000), ShowLabe = true, Precision = 2, Ft = DefaultFont() };

        static WorkSpaceProp DefaultWorkSpaceProp() => new WorkSpaceProp
        {
            Visible = true,
            MainTickLength = 2,
            AxisX = new SpaceAxis { Main = 5, Scale = 2000 },
            AxisY = new SpaceAxis { Main = 5, Scale = 2000 },
            MainFont = DefaultFont(),
            TickLine = Line(0.2f, 0xFF000000),
            MainGridLine = Line(0.1f, 0xFFB0B0B0),
            Outerls = Line(0.6f, 0xFF000000),
            Middlels = Line(0.3f, 0xFF000000),
            Innerls = Line(0.2f, 0xFF000000),
        };

        WorkSpaceProp WorkProp => scene.Get<WorkSpaceProp>("wsProp") ?? DefaultWorkSpaceProp();
        WellLocationProp WellProp(string code) => scene.WellProps.Get(code ?? "") ?? scene.WellProps.Get("") ?? DefaultWellProp();
        WellTrackProp TrackProp(string code) => scene.TrackProps.Get(code ?? "") ?? scene.TrackProps.Get("") ?? DefaultTrackProp();

        /// <summary>Name of the current contour map (made by CreateContour); "" when none.</summary>
        string CurMap
        {
            get { string n = scene.GetText("map"); return scene.Maps.Has(n) ? n : ""; }
            set { scene.PutText("map", value); }
        }

        SurfaceSetProp CurrentSetProp()
        {
            SurfaceSetProp sp = scene.Get<SurfaceSetProp>("setProp") ??
                new SurfaceSetProp { SurfaceColor = 0xFFFFFFFF, DisUint = DisToEdgeUint.MM, FDisToViewTop = 10, FDisToViewLeft = 20 };
            WorkspaceRange r = Range;
            sp.FRangeMinX = (float)r.Minx; sp.FRangeMaxX = (float)r.Maxx;
            sp.FRangeMinY = (float)r.Miny; sp.FRangeMaxY = (float)r.Maxy;
            sp.FScale = WorkProp.AxisX?.Scale ?? 0;
            return sp;
        }

        void SetRange(double minx, double miny, double maxx, double maxy)
        {
            scene.Put("range", new WorkspaceRange { Minx = minx, Miny = miny, Maxx = maxx, Maxy = maxy });
        }

        /// <summary>
        /// Widens the workspace range so that it holds the bounds of a new element (with a 5% edge).
        /// When the view held no element before, the range becomes those bounds.
        /// </summary>
        void Include(Bounds b, bool wasEmpty)
        {
            if (!b.Valid) return;
            double dx = Math.Max(b.MaxX - b.MinX, 1) * 0.05, dy = Math.Max(b.MaxY - b.MinY, 1) * 0.05;
            double minx = b.MinX - dx, miny = b.MinY - dy, maxx = b.MaxX + dx, maxy = b.MaxY + dy;
            WorkspaceRange r = scene.Get<WorkspaceRange>("range");
            if (r != null && !wasEmpty)
            {
                if (b.MinX >= r.Minx && b.MaxX <= r.Maxx && b.MinY >= r.Miny && b.MaxY <= r.Maxy) return;
                minx = Math.Min(minx, r.Minx); miny = Math.Min(miny, r.Miny);
                maxx = Math.Max(maxx, r.Maxx); maxy = Math.Max(maxy, r.Maxy);
            }
            SetRange(minx, miny, maxx, maxy);
            RaiseWorkRangeChanged();
        }

        /// <summary>Runs a change that adds elements, then widens the range to their bounds.</summary>
        bool Adding(Action change, Func<Bounds> bounds)
        {
            bool wasEmpty = scene.IsEmpty;
            change();
            Include(bounds(), wasEmpty);
            return true;
        }

        void SetWellProp(string code, WellLocationProp prop)
        {
            if (prop == null) return;
            code = code ?? "";
            if (code == "")
            {
                foreach (var kv in scene.WellProps.Items) Overlay(kv.Value, prop);
                if (!scene.WellProps.Has("")) { var all = DefaultWellProp(); Overlay(all, prop); scene.WellProps.Set("", all); }
            }
            else
            {
                WellLocationProp one = scene.WellProps.Get(code) ?? Clone(WellProp(""));
                Overlay(one, prop);
                scene.WellProps.Set(code, one);
            }
        }

        void SetTrackProp(string code, WellTrackProp prop)
        {
            if (prop == null) return;
            code = code ?? "";
            if (code == "")
            {
                foreach (var kv in scene.TrackProps.Items) Overlay(kv.Value, prop);
                if (!scene.TrackProps.Has("")) { var all = DefaultTrackProp(); Overlay(all, prop); scene.TrackProps.Set("", all); }
            }
            else
            {
                WellTrackProp one = scene.TrackProps.Get(code) ?? Clone(TrackProp(""));
                Overlay(one, prop);
                scene.TrackProps.Set(code, one);
            }
        }

        bool RemoveWell(string code)
        {
            bool removed = scene.Wells.Remove(code);
            scene.Tracks.Remove(code);
            if (selected != null && selected.Key == code && (selected.Kind == EngineOp.KindWell || selected.Kind == EngineOp.KindTrack)) selected = null;
            return removed;
        }

        bool RemoveLevel(string guid)
        {
            bool removed = scene.Levels.Remove(guid) | scene.ContourLines.Remove(guid);
            scene.LevelProps.Remove(guid);
            DropShadeOf(guid);
            return removed;
        }

        void DropShadeOf(string guid)
        {
            scene.ShadeSets.Remove(guid);
            if (scene.GetText("shadeOf") == guid) { scene.Drop("shade"); scene.Drop("shadeOf"); }
        }

        void SetShade(ShadeguidData data, string owner)
        {
            scene.Put("shade", data);
            scene.PutText("shadeOf", owner);
        }

        static ShadeguidData ShadeFrom(ColorBarData bar, double min, double max, double step, string title)
        {
            if (bar != null && bar.MarkValue.Count > 1 && min >= max)
            {
                min = bar.MarkValue.Min();
                max = bar.MarkValue.Max();
            }
            if (step <= 0) step = (max - min) / 10;
            return new ShadeguidData { ValueBegin = (float)min, ValueEnd = (float)max, ValueStep = (float)step, Clrdata = bar ?? new ColorBarData(), Title = title ?? "" };
        }

        void ShadeFromMap(string name)
        {
            ColorBarData bar = scene.MapColors.Get(name);
            PointNodeDatas nodes = scene.Maps.Get(name);
            if (bar == null || nodes == null) return;
            var z = new List<double>();
            for (int i = 2; i < nodes.Values.Count; i += 3) z.Add(nodes.Values[i]);
            SetShade(ShadeFrom(bar, z.Count > 0 ? z.Min() : 0, z.Count > 0 ? z.Max() : 0, 0, name), name);
        }

        bool RemoveMap(string name)
        {
            if (!scene.Maps.Remove(name)) return false;
            scene.MapColors.Remove(name); scene.MapProps.Remove(name); scene.NodeProps.Remove(name); scene.IsoLineProps.Remove(name); scene.Smoothing.Remove(name);
            if (selected != null && selected.Kind == EngineOp.KindNode && selected.Key == name) selected = null;
            DropShadeOf(name);
            if (CurMap == "") { CurMap = scene.Maps.Keys.LastOrDefault() ?? ""; ShadeFromMap(CurMap); }
            return true;
        }

        /// <summary>Applies a zoom type (0 fit width, 1 fit height, 2 zoom in, 3 zoom out, 4 centre) to the view.</summary>
        bool AdaptView(int zoomType)
        {
            var centre = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            switch (zoomType)
            {
                case 2: ZoomView(1.25, centre); break;
                case 3: ZoomView(0.8, centre); break;
                case 4: viewPan = PointF.Empty; break;
                default:
                    Rectangle page = PageRect(ClientRectangle);
                    WorkspaceRange r = Range;
                    double w = Math.Max(r.Maxx - r.Minx, 1e-9), h = Math.Max(r.Maxy - r.Miny, 1e-9);
                    double fit = Math.Min(page.Width / w, page.Height / h);
                    viewZoom = zoomType == 0 ? page.Width / (w * fit) : page.Height / (h * fit);
                    viewPan = PointF.Empty;
                    break;
            }
            return true;
        }

        /// <summary>Scales the workspace range about the world point under a pixel (wheel on the map).</summary>
        bool ScaleWorkArea(InteropEventArgs e, double factor)
        {
            DoubleArray at = In<DoubleArray>(e);
            WorkspaceRange r = Range;
            double x = (r.Minx + r.Maxx) / 2, y = (r.Miny + r.Maxy) / 2;
            if (at.Values.Count >= 2) ClientToWorld(new System.Drawing.Point((int)at.Values[0], (int)at.Values[1]), out x, out y);
            SetRange(x - (x - r.Minx) * factor, y - (y - r.Miny) * factor, x + (r.Maxx - x) * factor, y + (r.Maxy - y) * factor);
            RaiseWorkRangeChanged();
            return Answer(e, true);
        }

        LayerDataLst LayerList()
        {
            var list = new LayerDataLst();
            foreach (int kind in DrawOrder())
            {
                IEnumerable<string> keys = KeysOf(kind);
                if (keys == null) continue;
                var layer = new MultyLayer { LayerInfo = new LayerData { LayerName = KindName(kind), LayertypeId = -1, Visible = !IsHidden(kind, "") } };
                foreach (string key in keys)
                    layer.Layer.Add(new LayerData { LayerName = key, StrParentLayerName = layer.LayerInfo.LayerName, LayertypeId = kind, Visible = !IsHidden(kind, key) });
                list.Layerdata.Add(layer);
            }
            return list;
        }

        #endregion

        void RegisterRequests()
        {
            // ---- workspace (WorkspaceInteropID.OperationID) ----
            On(EngineOp.CreateWorkspace, e => { if (e.ParaData != null && e.ParaData.DataArray.Length > 0) scene.Put("range", In<WorkspaceRange>(e)); return true; });
            On(EngineOp.IsWorkAreaEmpty, e => Answer(e, scene.IsEmpty));
            On(EngineOp.ModifyWorkspaceRange, e => { scene.Put("range", In<WorkspaceRange>(e)); return true; });
            On(EngineOp.UpdateWorkspaceRange, e => { scene.Put("range", In<WorkspaceRange>(e)); return true; });
            On(EngineOp.GetWorkspaceRange, e => Answer(e, scene.Get<WorkspaceRange>("range")));
            On(EngineOp.ModifyWorkspaceProp, e => { var p = WorkProp; Overlay(p, In<WorkSpaceProp>(e)); scene.Put("wsProp", p); return true; });
            On(EngineOp.GetWorkspaceProp, e => Answer(e, WorkProp));
            On(EngineOp.IsCurPointInWorkRange, e =>
            {
                DoubleArray p = In<DoubleArray>(e); WorkspaceRange r = Range;
                return Answer(e, p.Values.Count >= 2 && p.Values[0] >= r.Minx && p.Values[0] <= r.Maxx && p.Values[1] >= r.Miny && p.Values[1] <= r.Maxy);
            });
            On(EngineOp.ClipWorkRange, e => StartMode(Mode.Clip));
            On(EngineOp.AddWellLocations, e => { var list = In<WellLocationDataList>(e); return Adding(() => { foreach (var w in list.Datas) scene.Wells.Set(w.WellCode, w); }, () => Bounds.Of(list.Datas)); });
            On(EngineOp.AddWellLocation, e => { var w = In<WellLocationData>(e); return Adding(() => scene.Wells.Set(w.WellCode, w), () => Bounds.Of(new[] { w })); });
            On(EngineOp.RemoveWellLocation, e => RemoveWell(In<WellLocationData>(e).WellCode));
            On(EngineOp.RemoveWell, e => RemoveWell(Text(e)));
            On(EngineOp.RemoveAllWells, e => { foreach (string c in scene.Wells.Keys) RemoveWell(c); scene.Tracks.Clear(); return true; });
            On(EngineOp.AddWellTrack, e => { var t = In<WellTrackData>(e); scene.Tracks.Set(t.WellCode, t); return true; });
            On(EngineOp.UpdateWellTrackData, e => { var t = In<WellTrackData>(e); scene.Tracks.Set(t.WellCode, t); return true; });
            On(EngineOp.RemoveWellTrack, e => scene.Tracks.Remove(Text(e)));
            On(EngineOp.ModifyWellTrackProp, e => { var p = In<WellTrackSetProp>(e); SetTrackProp(p.StrWellCode, p.WellTrackProp); return true; });
            On(EngineOp.GetWellTrackProp, e => Answer(e, TrackProp("")));
            On(EngineOp.ExsitWellTrack, e => Answer(e, scene.Tracks.Has(Text(e))));
            On(EngineOp.GetWellCodes, e => { var a = new StringArray(); a.Values.AddRange(scene.Wells.Keys); return Answer(e, a); });
            On(EngineOp.GetWellLocations, e => { var l = new WellLocationDataList(); l.Datas.AddRange(scene.Wells.Items.Select(kv => kv.Value)); return Answer(e, l); });
            On(EngineOp.ModifyWellsProp, e =>
            {
                foreach (WellAllProp p in In<WellAllPropList>(e).WellPropList)
                {
                    if (p.WellLoca != null) SetWellProp(p.WellLoca.StrWellCode, p.WellLoca.WellLocationProp);
                    if (p.WellTrack != null) SetTrackProp(p.WellTrack.StrWellCode, p.WellTrack.WellTrackProp);
                }
                return true;
            });
            On(EngineOp.ModifyWellLocationProp, e => { var p = In<WellLocationSetProp>(e); SetWellProp(p.StrWellCode, p.WellLocationProp); return true; });
            On(EngineOp.GetWellLoctionProp, e => Answer(e, WellProp("")));
            On(EngineOp.FindSelectWellLocation, e =>
            {
                string code = Text(e);
                WellLocationData w = scene.Wells.Get(code);
                if (w == null) return false;
                selected = new Sel(EngineOp.KindWell, code);
                PointF at = WellPoint(Transform(ClientRectangle), w, WellProp(code));
                viewPan = new PointF(viewPan.X + ClientSize.Width / 2f - at.X, viewPan.Y + ClientSize.Height / 2f - at.Y);
                return true;
            });
            On(EngineOp.ModifyAllWellLocation, e =>
            {
                var list = In<WellLocationDataList>(e);
                var codes = new HashSet<string>(list.Datas.Select(w => w.WellCode));
                foreach (string c in scene.Wells.Keys.Where(c => !codes.Contains(c)).ToList()) RemoveWell(c);
                return Adding(() => { foreach (var w in list.Datas) scene.Wells.Set(w.WellCode, w); }, () => Bounds.Of(list.Datas));
            });
            On(EngineOp.GetSelectedWellProperty, e => Answer(e, selected?.Kind == EngineOp.KindWell ? WellProp(selected.Key) : null));
            On(EngineOp.GetSelectedWellData, e => Answer(e, selected?.Kind == EngineOp.KindWell ? scene.Wells.Get(selected.Key) : null));
            On(EngineOp.ModifyWellData, e => { var w = In<WellLocationData>(e); if (!scene.Wells.Has(w.WellCode)) return false; scene.Wells.Set(w.WellCode, w); return true; });
            On(EngineOp.StartAddWellLocation, e => StartMode(Mode.AddWell));
            On(EngineOp.ShowHideScale, e => { scene.SetFlag("scaleShown", e.ParaData?.ToBool() ?? true); return true; });
            On(EngineOp.ModifyScaleData, e => { scene.PutBytes("scaleData", e.ParaData?.DataArray); return true; });
            On(EngineOp.ModifyScaleProp, e => { scene.PutBytes("scaleProp", e.ParaData?.DataArray); return true; });
            On(EngineOp.GetScaleProp, e => AnswerBytes(e, scene.GetBytes("scaleProp")));
            On(EngineOp.GetScaleData, e => AnswerBytes(e, scene.GetBytes("scaleData")));
            On(EngineOp.StartAddArrow, e => StartMode(Mode.Arrow));
            On(EngineOp.AddImagePicture, e => { string path = Text(e); if (!File.Exists(path)) return false; scene.PutText("image", path); return true; });
            On(EngineOp.ShowCompass, e => { scene.SetFlag("compassShown", e.ParaData?.ToBool() ?? true); return true; });
            On(EngineOp.StartThreePoints, e => StartMode(Mode.ThreePoints));
            On(EngineOp.GetCompassProp, e => AnswerBytes(e, scene.GetBytes("compassProp")));
            On(EngineOp.SetCompassProp, e => { scene.PutBytes("compassProp", e.ParaData?.DataArray); return true; });
            On(EngineOp.GetArrowProp, e => AnswerBytes(e, scene.GetBytes("arrowProp")));
            On(EngineOp.SetArrowProp, e => { scene.PutBytes("arrowProp", e.ParaData?.DataArray); return true; });
            On(EngineOp.ClearView, e =>
            {
                scene.Clear("range", "wsProp", "setProp", "surfaceData", "shadeProp", "scaleProp", "scaleData", "compassProp", "arrowProp", "lineProp", "borderProp", "controlProp");
                selected = null;
                hidden = null;
                CancelMode();
                return true;
            });
            On(EngineOp.ViewAll, e =>
            {
                ResetView();
                Bounds b = AllBounds();
                if (b.Valid) { Include(b, true); }
                return true;
            });
            On(EngineOp.AutoFitViewRange, e => AdaptView(e.ParaData?.ToInt() ?? 4));
            On(EngineOp.SetDefaultView, e => { ResetView(); return true; });
            On(EngineOp.ResetToDefaultView, e => { ResetView(); return true; });
            On(EngineOp.GetCurLayerProp, e => Answer(e, CurrentSetProp()));
            On(EngineOp.SetCurLayerProp, e =>
            {
                SurfaceSetProp sp = In<SurfaceSetProp>(e);
                scene.Put("setProp", sp);
                // A bound not sent keeps its current value.
                WorkspaceRange r = Range;
                double x0 = sp.HasField("FRangeMinX") ? sp.FRangeMinX : r.Minx, x1 = sp.HasField("FRangeMaxX") ? sp.FRangeMaxX : r.Maxx;
                double y0 = sp.HasField("FRangeMinY") ? sp.FRangeMinY : r.Miny, y1 = sp.HasField("FRangeMaxY") ? sp.FRangeMaxY : r.Maxy;
                if (x1 > x0 && y1 > y0) SetRange(x0, y0, x1, y1);
                if (sp.FScale > 0)
                {
                    WorkSpaceProp ws = WorkProp;
                    ws.AxisX.Scale = ws.AxisY.Scale = sp.FScale;
                    scene.Put("wsProp", ws);
                }
                return Answer(e, CurrentSetProp());
            });

            // ---- contour maps and interpolation points (SurfaceInteropID.OperationID) ----
            On(EngineOp.CreateFacies, e => { var f = In<PolygonPointData>(e); if (f.FX.Count < 3) return false; string n = string.IsNullOrEmpty(f.StrLineGuid) ? NewKey("相", scene.Facies) : f.StrLineGuid; f.StrLineGuid = n; scene.Facies.Set(n, f); return true; });
            On(EngineOp.CreateContour, e =>
            {
                var nodes = In<PointNodeDatas>(e);
                string name = string.IsNullOrEmpty(nodes.Property) ? NewKey("等值线图", scene.Maps) : nodes.Property;
                if (selected?.Kind == EngineOp.KindNode && selected.Key == name) selected = null;
                return Adding(() => { scene.Maps.Set(name, nodes); CurMap = name; ShadeFromMap(name); }, () => Bounds.OfNodes(nodes));
            });
            On(EngineOp.FillContour, e =>
            {
                if (CurMap == "") return false;
                scene.MapColors.Set(CurMap, In<ColorBarData>(e));
                ShadeFromMap(CurMap);
                return true;
            });
            On(EngineOp.ModifyContourProp, e =>
            {
                if (CurMap == "") return false;
                ContourProp p = scene.MapProps.Get(CurMap) ?? DefaultContourProp();
                Overlay(p, In<ContourProp>(e));
                scene.MapProps.Set(CurMap, p);
                return true;
            });
            On(EngineOp.GetContourProp, e => CurMap != "" && Answer(e, scene.MapProps.Get(CurMap) ?? DefaultContourProp()));
            On(EngineOp.ModifyNodePoints, e => { if (CurMap == "") return false; scene.Maps.Set(CurMap, In<PointNodeDatas>(e)); return true; });
            On(EngineOp.ReCreateContour, e => CurMap != "");
            On(EngineOp.GetNodePoints, e => Answer(e, scene.Maps.Get(CurMap)));
            On(EngineOp.GetDealNodePoints, e => Answer(e, scene.Maps.Get(CurMap)));
            On(EngineOp.GetAllContourNames, e =>
            {
                if (CurMap == "") return false;
                var a = new StringArray();
                a.Values.Add(CurMap);
                a.Values.AddRange(scene.Maps.Keys.Where(k => k != CurMap));
                return Answer(e, a);
            });
            On(EngineOp.SetCurrentContour, e => { string n = Text(e); if (!scene.Maps.Has(n)) return false; CurMap = n; ShadeFromMap(n); return true; });
            On(EngineOp.GetSelectedElemID, e => selected != null && Answer(e, selected.Kind));
            On(EngineOp.GetSelectedElemData, e => Answer(e, SelectedData()));
            On(EngineOp.GetSelectedElemProperty, e => Answer(e, SelectedProp()));
            On(EngineOp.DeleteSelected, e => { int kind = selected?.Kind ?? 0; return DeleteSelected() && Answer(e, kind); });
            On(EngineOp.ChangeFaciesName, e =>
            {
                string name = Text(e);
                if (selected?.Kind != EngineOp.KindFacies || string.IsNullOrEmpty(name) || scene.Facies.Has(name)) return false;
                PolygonPointData f = scene.Facies.Get(selected.Key);
                f.StrLineGuid = name;
                scene.Facies.Rename(selected.Key, name);
                scene.FaciesProps.Rename(selected.Key, name);
                selected = new Sel(EngineOp.KindFacies, name);
                return true;
            });
            On(EngineOp.ChangeFaciesProp, e => { if (selected?.Kind != EngineOp.KindFacies) return false; scene.FaciesProps.Set(selected.Key, In<FaciesProp>(e)); return true; });
            // The facies menu and the edge menu send their operation under one id: after an edge hit it is an
            // edge edit (not done here), otherwise a move of the facies in the drawing order.
            On(EngineOp.MoveFaciesPos, e => !faciesEdgeHit && selected?.Kind == EngineOp.KindFacies && scene.Facies.Move(selected.Key, e.ParaData?.ToInt() ?? 0));
            // A right-click on the selected facies' outline is on an edge: the edge menu is answered (no field is read).
            On(EngineOp.GetFaciesEdgeLine, e =>
            {
                PolygonPointData f = selected?.Kind == EngineOp.KindFacies ? scene.Facies.Get(selected.Key) : null;
                return faciesEdgeHit = f != null && DistToLine(Pts(Transform(ClientRectangle), f.FX, f.FY), mouse, true) <= Tolerance && Answer(e, new BezierEditMenu());
            });
            On(EngineOp.GetFaciesHitState, e =>
            {
                if (selected?.Kind != EngineOp.KindFacies) return false;
                PolygonPointData f = scene.Facies.Get(selected.Key);
                PointNodeDatas nodes = scene.Maps.Get(CurMap);
                int inside = 0;
                if (nodes != null)
                    for (int i = 0; i + 2 < nodes.Values.Count; i += 3)
                        if (Inside(f, nodes.Values[i], nodes.Values[i + 1])) inside++;
                return Answer(e, inside);
            });
            On(EngineOp.SaveDocument, e => { SaveScene(Text(e)); return true; });
            On(EngineOp.OpenDocument, e => { string path = Text(e); if (!File.Exists(path)) return false; LoadScene(path); return true; });
            On(EngineOp.ExportFile, e => { ExportImage(Text(e)); return true; });
            On(EngineOp.ExportPDF, e => { ExportPdf(Text(e)); return true; });
            On(EngineOp.AdaptView, e => AdaptView(e.ParaData?.ToInt() ?? 4));
            On(EngineOp.ScaleupTheWorkArea, e => ScaleWorkArea(e, 0.8));
            On(EngineOp.ScaledownTheWorkArea, e => ScaleWorkArea(e, 1.25));
            On(EngineOp.MouseMoveInPanel, e => Answer(e, 0));
            On(EngineOp.AddFacies, e => StartMode(Mode.Facies));
            On(EngineOp.SetSurfaceData, e => { scene.Put("surfaceData", In<TGS.Surface.SurfaceData>(e)); return true; });
            On(EngineOp.GetSurfaceData, e => Answer(e, scene.Get<TGS.Surface.SurfaceData>("surfaceData")));
            On(EngineOp.UpdateSurfaceLayer, e => true);
            On(EngineOp.GetNodePointProperty, e => Answer(e, scene.NodeProps.Get(CurMap) ?? DefaultNodeProp()));
            On(EngineOp.SetNodePointProperty, e => { scene.NodeProps.Set(CurMap, In<PointNodeProp>(e)); return true; });
            On(EngineOp.StartAddNodePoint, e => CurMap != "" && StartMode(Mode.AddNode));
            On(EngineOp.ModifySelectNodePoint, e => SetSelectedNode(In<PointNodeDatas>(e)));
            On(EngineOp.DeleteSelectNodePoint, e => selected?.Kind == EngineOp.KindNode && DeleteSelected());
            On(EngineOp.GetSelectedNodePtData, e => Answer(e, selected?.Kind == EngineOp.KindNode ? SelectedData() : null));
            On(EngineOp.GetSufaceLayerLst, e => Answer(e, LayerList()));
            On(EngineOp.SetDisplayerLayerObj, e => { var l = In<LayerData>(e); SetHidden(l.LayertypeId < 0 ? KindOfName(l.LayerName) : l.LayertypeId, l.LayertypeId < 0 ? "" : l.LayerName, !l.Visible); return true; });
            On(EngineOp.MoveOperLayerObj, e =>
            {
                var order = new IntArray();
                foreach (MultyLayer m in In<LayerDataLst>(e).Layerdata) { int k = KindOfName(m.LayerInfo.LayerName); if (k != 0) order.Values.Add(k); }
                scene.Put("order", order);
                return true;
            });
            On(EngineOp.SmoothContour, e =>
            {
                if (CurMap == "") return false;
                IntArray asked = scene.Smoothing.Get(CurMap) ?? new IntArray();
                asked.Values.Add(e.ParaData?.ToInt() ?? 0);
                scene.Smoothing.Set(CurMap, asked);
                return true;
            });
            On(EngineOp.AddBorderLine, e => StartMode(Mode.Border));
            On(EngineOp.AddControlLine, e => StartMode(Mode.Control));
            On(EngineOp.ShowShadeguideBar, e => { scene.SetFlag("shadeShown", e.ParaData?.ToBool() ?? true); return true; });
            On(EngineOp.UpdateShadeGuide, e => { if (e.ParaData != null && e.ParaData.DataArray.Length > 0) SetShade(In<ShadeguidData>(e), scene.GetText("shadeOf")); return true; });
            On(EngineOp.GetShadeguideProp, e => Answer(e, scene.Get<ShadeguidProp>("shadeProp") ?? new ShadeguidProp { Font = DefaultFont() }));
            On(EngineOp.GetShadeguideData, e => Answer(e, scene.Get<ShadeguidData>("shade")));
            On(EngineOp.SetShadeguideData, e => { SetShade(In<ShadeguidData>(e), scene.GetText("shadeOf")); return true; });
            On(EngineOp.SetShadeguideProp, e => { scene.Put("shadeProp", In<ShadeguidProp>(e)); return true; });
            On(EngineOp.CellShadeguidData, e =>
            {
                var set = In<ShadeguidDataSet>(e);
                scene.ShadeSets.Set(set.StrObjGuid, set);
                SetShade(ShadeFrom(set.Clrdata, set.FDepthMin, set.FDepthMax, set.FDepthStep, set.Title), set.StrObjGuid);
                return true;
            });
            On(EngineOp.RemoveShadeData, e => { scene.Drop("shade"); scene.Drop("shadeOf"); return true; });
            On(EngineOp.SwithShadeguidBar, e => { if (CurMap != "") ShadeFromMap(CurMap); return true; });
            On(EngineOp.HasColorBarElement, e => Answer(e, scene.Has("shade")));
            On(EngineOp.GetCurContourMapName, e => CurMap != "" && Answer(e, CurMap));
            On(EngineOp.ModifyContourLineLstProp, e => { if (CurMap == "") return false; scene.IsoLineProps.Set(CurMap, In<IsoLineSytlePropList>(e)); return true; });
            On(EngineOp.DeleteContourMap, e => RemoveMap(Text(e) != "" ? Text(e) : CurMap));
            On(EngineOp.GetBorderLineProp, e => AnswerBytes(e, scene.GetBytes("borderProp")));
            On(EngineOp.SetBorderLineProp, e => { scene.PutBytes("borderProp", e.ParaData?.DataArray); return true; });
            On(EngineOp.GetControlLineProp, e => AnswerBytes(e, scene.GetBytes("controlProp")));
            On(EngineOp.SetControlLineProp, e => { scene.PutBytes("controlProp", e.ParaData?.DataArray); return true; });
            // The module reads the answer even when the request fails, so it always answers.
            On(EngineOp.ExistCurrentContourMap, e => Answer(e, scene.Maps.Count > 0 || scene.Levels.Count > 0));
            On(EngineOp.GetCurContourMapColor, e => Answer(e, scene.MapColors.Get(CurMap)));

            // ---- surfaces (grids) and their contour lines ----
            On(EngineOp.GetContourLineProp, e => AnswerBytes(e, scene.GetBytes("lineProp")));
            On(EngineOp.SetContourLineProp, e => { scene.PutBytes("lineProp", e.ParaData?.DataArray); return true; });
            On(EngineOp.GetContourLineData, e =>
            {
                string guid = Text(e);
                KrigingContourLineDataList lines = scene.ContourLines.Get(guid);
                RectMeshData grid = scene.Levels.Get(guid)?.GridData;
                if (lines != null) return Answer(e, new KrigingContourLineDataList { ContourName = guid, MinValue = lines.MinValue, MaxValue = lines.MaxValue, Interval = lines.Interval });
                if (grid != null) return Answer(e, new KrigingContourLineDataList { ContourName = guid, MinValue = grid.MinValue, MaxValue = grid.MaxValue, Interval = grid.Interval });
                return false;
            });
            On(EngineOp.UpdateContourMap, e => { var l = In<KrigingContourLineDataList>(e); return Adding(() => scene.ContourLines.Set(l.ContourName, l), () => Bounds.OfLines(l)); });
            On(EngineOp.CreateLevelObj, e =>
            {
                var level = In<LevelData>(e);
                RectMeshData g = level.GridData;
                return Adding(() =>
                {
                    scene.Levels.Set(level.LevelName, level);
                    if (g?.ColorBarData != null && g.ColorBarData.Clr.Count > 0)
                        SetShade(ShadeFrom(g.ColorBarData, g.MinValue, g.MaxValue, g.Interval, g.StrColorTemplate), level.LevelName);
                }, () => g?.GridRange == null ? new Bounds() : Bounds.Of(g.GridRange));
            });
            On(EngineOp.RemoveLevelObj, e => RemoveLevel(Text(e)));
            On(EngineOp.ModifyLevelProp, e => { var p = In<LevelSetProp>(e); scene.LevelProps.Set(p.StrSurfaceGuid, p); return true; });
            On(EngineOp.UpdateSurfaceDate, e =>
            {
                var u = In<SurfaceDataUpdateEvent>(e);
                if (u.UpdateType == UpDateType.Delete) { RemoveLevel(u.StrObjGuid); return true; }
                LevelData level = scene.Levels.Get(u.StrObjGuid);
                if (level?.GridData != null) level.GridData.FilePath = u.StrFilePath;
                return true;
            });

            // ---- polygons, polylines, sections, marks, point clouds ----
            On(EngineOp.CreatePolygonObj, e => { var p = In<PolygonData>(e); return Adding(() => scene.Polygons.Set(p.StrPolygonGuid, p), () => Bounds.Of(p.Points)); });
            On(EngineOp.RemovePolygonObj, e => scene.Polygons.Remove(In<PolygonData>(e).StrPolygonGuid));
            On(EngineOp.GetPolygonProp, e => Answer(e, scene.PolygonProps.Get(Text(e))));
            On(EngineOp.SetPolygonProp, e => { var p = In<PolygonProp>(e); scene.PolygonProps.Set(p.StrPolygonGuid, p); return true; });
            On(EngineOp.SetPolygonData, e => { var p = In<PolygonData>(e); if (!scene.Polygons.Has(p.StrPolygonGuid)) return false; scene.Polygons.Set(p.StrPolygonGuid, p); return true; });
            On(EngineOp.CreatePolyLineObj, e => { var p = In<PolygonPointData>(e); return Adding(() => scene.PolyLines.Set(p.StrLineGuid, p), () => Bounds.Of(new[] { p })); });
            On(EngineOp.RemovePolyLineObj, e => scene.PolyLines.Remove(In<PolygonData>(e).StrPolygonGuid));
            On(EngineOp.SetPolyLineProp, e => { var p = In<PolygonProp>(e); scene.PolyLineProps.Set(p.StrPolygonGuid, p); return true; });
            On(EngineOp.SetPolyLineData, e => { var p = In<PolygonPointData>(e); if (!scene.PolyLines.Has(p.StrLineGuid)) return false; scene.PolyLines.Set(p.StrLineGuid, p); return true; });
            On(EngineOp.CreateWellsLinkSectionObj, e => { var s = In<WellsLinkSectionData>(e); scene.Sections.Set(s.StrWellsLinkSectionGuid, s); return true; });
            On(EngineOp.SetWellsLinkSectionData, e => { var s = In<WellsLinkSectionData>(e); scene.Sections.Set(s.StrWellsLinkSectionGuid, s); return true; });
            On(EngineOp.RemoveWellsLinkSectionObj, e => scene.Sections.Remove(In<WellsLinkSectionData>(e).StrWellsLinkSectionGuid));
            On(EngineOp.ClearWellsLinkSectionData, e =>
            {
                WellsLinkSectionData s = scene.Sections.Get(In<WellsLinkSectionData>(e).StrWellsLinkSectionGuid);
                if (s == null) return false;
                var codes = new StringArray();
                codes.Values.AddRange(s.Points.Where(p => p.BIsShow).Select(p => p.StrWellCode));
                s.Points.Clear();
                return Answer(e, codes);
            });
            On(EngineOp.GetWellsLinkSectionProp, e => Answer(e, scene.SectionProps.Get(Text(e))));
            On(EngineOp.SetWellsLinkSectionProp, e => { var p = In<WellsLinkSectionProp>(e); scene.SectionProps.Set(p.StrWellsLinkSectionGuid, p); return true; });
            On(EngineOp.CreateMarkItemData, e => { var m = In<WellMarkItemData>(e); scene.Marks.Set(m.StrGuid, m); return true; });
            On(EngineOp.SetMarkItemData, e => { var m = In<WellMarkItemData>(e); scene.Marks.Set(m.StrGuid, m); return true; });
            On(EngineOp.RemoveMarkItemData, e => scene.Marks.Remove(Text(e)));
            On(EngineOp.SetMarkItemProp, e => { foreach (WellMarkItemProp p in In<WellMarkFloderProp>(e).WellmarkItem) scene.MarkProps.Set(p.StrGuid, p); return true; });
            On(EngineOp.CreatePointCloud, e => { var c = In<PointCloudData>(e); return Adding(() => scene.Clouds.Set(c.StrGuid, c), () => Bounds.Of(c.Points)); });
            On(EngineOp.RemovePointCloud, e => { string guid = Text(e); DropShadeOf(guid); return scene.Clouds.Remove(guid); });
            On(EngineOp.SetPointCloudProp, e => { var p = In<PointCloudProp>(e); scene.CloudProps.Set(p.StrGuid, p); return true; });

            // ---- interactive tools ----
            On(EngineOp.StartMeasureLenth, e => (e.ParaData?.ToBool() ?? true) ? StartMode(Mode.Ruler) : CancelMode());
            On(EngineOp.StartCreatePolygon, e =>
            {
                IntArray flags = In<IntArray>(e);
                if (flags.Values.Count == 0 || flags.Values[0] == 0) return CancelMode();
                drawClosed = flags.Values.Count < 2 || flags.Values[1] != 0;
                return StartMode(Mode.Polygon);
            });
            On(EngineOp.EditDrawnPolygon, e => mode == Mode.EditVertices ? CancelMode() : StartMode(Mode.EditVertices));
            On(EngineOp.StopCurTrack, e => CancelMode());
        }
    }
}
