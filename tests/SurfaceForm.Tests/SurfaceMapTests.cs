/*
 * Runs whole surface maps of the sample project through their ribbon buttons, dialogs, mouse and
 * key input and project-tree events. It reads map state back by raising numbered events on the
 * map's skiaPane and parsing the protobuf bytes that come back. Module and NewMap build a map
 * whose create-from-wells dialog is answered in advance. Ask and Wells read state, while Press,
 * OnPage, AnswerBox and Pixels stand in for clicks, ribbon lookups, property boxes and looking at
 * the picture. Dialog and file-dialog answers are queued before the step expected to show them.
 * The save-and-reopen cases empty BaseWindowsPropertyCache.windowPropMap in between, so styles
 * must come back from the saved file.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ModuleInteropData;
using SurfaceForm.Dialog;
using SurfaceForm.ElementPropertyCache;
using SurfaceForm.Module;
using TGS;
using TGS.GeoBaseData;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
using TGSProjectManage;
using Xunit;
using Google.Protobuf;

namespace SurfaceForm.Tests
{
    public class SurfaceMapTests
    {
        /// <summary>
        /// Builds a fresh module for each case so no window or state is shared between cases.
        /// </summary>
        internal static SurfaceModule Module()
        {
            // Init gives the module its name and ".sur" as its file extension; new maps are saved
            // under that extension, as the first map case checks.
            var module = new SurfaceModule();
            module.Init(IDDefine.ModuleID.MODULE_NAME, ".sur");
            return module;
        }

        /// <summary>A new map of the S1 top from every well, made through the create-from-wells dialog.</summary>
        internal static SurfaceForm NewMap(SurfaceModule module, TGSProject project)
        {
            // The answer is queued before NewWindow, which shows CreateFrom while the map is made;
            // a cancel there makes NewWindow return null.
            AnswerCreateFrom();
            var map = (SurfaceForm)module.NewWindow(new object[] { project });
            map.Show();
            return map;
        }

        /// <summary>Answers the next create-from-wells dialog: the S1 top from every well.</summary>
        internal static void AnswerCreateFrom()
        {
            Ui.WhenShown<CreateFrom>(form =>
            {
                // The table and field are chosen by their displayed text, and index 0 of the layer
                // list is the layer whose tops place the wells, S1 in the sample.
                Ui.Get<ComboBoxEdit>(form, "comboBoxEditTable").EditValue = "分层数据";
                Ui.Get<ComboBoxEdit>(form, "comboBoxEditField").EditValue = "层位";
                Ui.Get<ListBoxControl>(form, "listBoxControlLayerName").SelectedIndex = 0;
                Ui.Click(form, "btnOK");
            });
        }

        /// <summary>
        /// Raises event id on the map's skiaPane with empty arguments and fails the case if the
        /// pane reports it unhandled. It then merges the result bytes into a new T, so T has to be
        /// the message type the pane writes for that id, such as WellLocationDataList for 223 or
        /// WorkspaceRange for 205.
        /// </summary>
        internal static T Ask<T>(SurfaceForm map, int id) where T : Google.Protobuf.IMessage, new()
        {
            var args = new InteropEventArgs();
            Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(id, args));
            var message = new T();
            message.MergeFrom(args.ResultData.DataArray);
            return message;
        }

        /// <summary>
        /// Wells on the map keyed by well code; ToDictionary throws if two wells share a code.
        /// </summary>
        internal static Dictionary<string, WellLocationData> Wells(SurfaceForm map) =>
            Ask<WellLocationDataList>(map, 223).Datas.ToDictionary(w => w.WellCode);

        [Fact]
        public void NewMapPutsTheWellsAtTheirLayerPoints()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var wells = Wells(map);
                // The third entries of CoordsX and CoordsY are read as each well's point on the
                // chosen layer.
                Assert.Equal(new[] { "W001", "W002", "W003", "W004", "W005" }, wells.Keys.OrderBy(k => k).ToArray());
                // S1 top of the deviated W003 is at MD 1230, between the stations at 1000 and 1650.
                Assert.Equal(1620 + 280 * 230 / 650.0, wells["W003"].CoordsX[2], 3);
                // 230 of the 650 between stations is 0.3538 of the way: X = 1620 + 280 × 0.3538 ≈
                // 1719.08 and Y = 1350 − 100 × 0.3538 ≈ 1314.62, checked to three places.
                Assert.Equal(1350 - 100 * 230 / 650.0, wells["W003"].CoordsY[2], 3);
                Assert.Equal(1200, wells["W001"].CoordsX[2], 6);
                // The extension comes from the module's Init.
                Assert.EndsWith(".sur", map.WindowInfo.WindowPath);
            }
        }

        [Fact]
        public void CancelledNewMapLeavesNoFile()
        {
            var project = SampleProject.Open();
            // The create dialog is cancelled, so no map is made.
            Ui.WhenShown<CreateFrom>(form => Ui.Click(form, "btnCancel"));
            Assert.Null(Module().NewWindow(new object[] { project }));
            // Every subfolder of the project is searched; the check holds only while the opened
            // sample holds no .sur file to begin with.
            Assert.Empty(System.IO.Directory.GetFiles(project.getProjectPath(), "*.sur", System.IO.SearchOption.AllDirectories));
        }

        [Fact]
        public void SavedMapOpensAgainWithItsWellsRangeAndStyles()
        {
            var project = SampleProject.Open();
            var module = Module();
            string path;
            WorkspaceRange range;
            string formGuid;
            int elements;
            // info is the project's property registry; both the section ticked below and its
            // removal go through it.
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(module, project))
            {
                // The element count is taken before the section is ticked, so an equal count after
                // reopening shows the removed section is not drawn.
                elements = Ui.Get<Panel2D>(map, "skiaPane").ElementCount;
                // A section ticked here and deleted from the project while the map is closed is not shown again.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 16, Checked = true, DataPropertys = { info.GetProperty(PropertyType.ContrastSection, "cs-t1t5t4") } });
                // The range is read before saving so the reopened map can be compared with it.
                range = Ask<WorkspaceRange>(map, 205);
                formGuid = Ui.Get<FormInfo>(map, "_formInfo").FormGuid;
                // The style key is derived from the form GUID and the window-property type, and
                // the same call after reopening finds it only if the reopened map keeps this form
                // GUID.
                string styleGuid = SurfaceSetGuidCreator.createGuid(formGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
                // A window style under type 1666 with colour 0xFF204060 goes into the cache so the
                // save writes it out.
                BaseWindowsPropertyCache.updateElementPropertyCache(formGuid,
                    new BaseElementProperty(styleGuid, "", 1666, false, new WindowsSetStyle { strGuid = styleGuid, uWindowsColor = 0xFF204060 }));
                Ui.Get<BarButtonItem>(map, "btnSave").PerformClick();
                path = map.WindowInfo.WindowPath;
            }
            // Emptying the cache makes the reopened map load its style from the file; with the
            // cache left full, the colour check would pass from memory alone.
            BaseWindowsPropertyCache.windowPropMap.Clear();
            // The section leaves the project while the map is closed.
            info.RemoveProperty("cs-t1t5t4");

            using (var reopened = (SurfaceForm)module.OpenFile(path, project))
            {
                Assert.NotNull(reopened);
                // bIsOpenSuccess reports that the file's content loaded, beyond a window being
                // returned.
                Assert.True(reopened.bIsOpenSuccess);
                Assert.Equal(5, Wells(reopened).Count);
                Assert.Equal(elements, Ui.Get<Panel2D>(reopened, "skiaPane").ElementCount);
                Assert.Equal(range, Ask<WorkspaceRange>(reopened, 205));
                string styleGuid = SurfaceSetGuidCreator.createGuid(formGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
                var style = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(formGuid, styleGuid, 1666).objProp;
                Assert.Equal(0xFF204060u, style.uWindowsColor);
            }
        }

        [Fact]
        public void ReopenedMapTicksItsScaleBarAndNorthArrow()
        {
            var project = SampleProject.Open();
            var module = Module();
            string path;
            using (var map = NewMap(module, project))
            {
                // The scale-bar and north-arrow toggles are found by position, page 2, group 2,
                // links 2 and 3, so moving them in the ribbon changes what is clicked here.
                var shapes = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon").Pages[2].Groups[2];
                shapes.ItemLinks[2].Item.PerformClick();
                shapes.ItemLinks[3].Item.PerformClick();
                Ui.Get<BarButtonItem>(map, "btnSave").PerformClick();
                path = map.WindowInfo.WindowPath;
            }
            // Emptied so that the ticks after reopening must come from the saved file.
            BaseWindowsPropertyCache.windowPropMap.Clear();

            using (var reopened = (SurfaceForm)module.OpenFile(path, project))
            {
                var shapes = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(reopened, "ribbon").Pages[2].Groups[2];
                Assert.True(((BarCheckItem)shapes.ItemLinks[2].Item).Checked);
                Assert.True(((BarCheckItem)shapes.ItemLinks[3].Item).Checked);
            }
        }

        [Fact]
        public void TickingAWellAndAPolygonAddsThemAndUntickingRemovesThem()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                WellProperty w002 = info.GetWellPropertyByWellCode("W002");
                // Node type 8 with W002's property: unticking takes the well off the map, and
                // ticking it again brings it back.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 8, Checked = false, DataPropertys = { w002 } });
                Assert.False(Wells(map).ContainsKey("W002"));
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 8, Checked = true, DataPropertys = { w002 } });
                Assert.True(Wells(map).ContainsKey("W002"));

                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                PolygonProperty polygon = (PolygonProperty)info.GetProperty(PropertyType.Polygon, "pg-boundary");
                // Counts are taken relative to the map before ticking, so the rest of the map's
                // content does not affect the check.
                int before = panel.ElementCount;
                // Type 159 with the boundary polygon adds exactly one element, and unticking
                // removes that one again.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 159, Checked = true, DataPropertys = { polygon } });
                Assert.Equal(before + 1, panel.ElementCount);
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 159, Checked = false, DataPropertys = { polygon } });
                Assert.Equal(before, panel.ElementCount);
            }
        }
    

        [Fact]
        public void TickingAPolylineAndAWellLinkSectionDrawsThemAndTheSectionPanelAppliesItsStyle()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // Both counts below are relative to this starting count.
                int before = panel.ElementCount;
                DataProperty polyline = info.GetProperty(PropertyType.PolyLine, "pl-fault");
                DataProperty section = info.GetProperty(PropertyType.ContrastSection, "cs-t1t5t4");
                // The polyline under type 160 and the section under type 16 each add one element.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 160, Checked = true, DataPropertys = { polyline } });
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 16, Checked = true, DataPropertys = { section } });
                Assert.Equal(before + 2, panel.ElementCount);

                // A click half way between T1 and T5 selects the section, drawn through W001, W005 and W004.
                System.Drawing.PointF at = panel.WorldToClient((1200 + 1900) / 2.0, (2600 + 2000) / 2.0);
                // The world midpoint is (1550, 2300). Press takes fractions of the panel size, so
                // the client point is divided by Width and Height, and Press multiplies back and
                // truncates to whole pixels.
                Press(panel, at.X / panel.Width, at.Y / panel.Height);
                // Event 511 returns what the last click picked, here the section with its guid and
                // its wells in drawn order; the facies case reads clicks the same way.
                var drawn = Ask<TGS.Surface.WellsLinkSectionData>(map, 511);
                Assert.Equal("cs-t1t5t4", drawn.StrWellsLinkSectionGuid);
                Assert.Equal(new[] { "W001", "W005", "W004" }, drawn.Points.Select(p => p.StrWellCode).ToArray());

                // The section's setting panel is looked up by type 16 and its GUID; Single fails
                // unless exactly one panel comes back.
                ISettingControl sectionPanel = map.GetSettingControls(new InstanceSign { TypeID = 16, InstanceID = section.Guid }).Single();
                Ui.Get<ComboBoxEdit>(sectionPanel, "comboBoxEdit_2DLineStyle").EditValue = "虚线";
                // The style 虚线 comes back as line-style type 1, and the width typed as 8 comes
                // back as 0.8.
                Ui.Get<ComboBoxEdit>(sectionPanel, "comboBoxEdit_2DLineWidth").Text = "8";
                sectionPanel.ApplySetting();
                var args = new InteropEventArgs(section.Guid);
                // Event 593 takes the section GUID as its argument and answers with that section's
                // WellsLinkSectionProp.
                Assert.True(panel.RaiseEvent(593, args));
                var prop = new TGS.Surface.WellsLinkSectionProp();
                prop.MergeFrom(args.ResultData.DataArray);
                Assert.Equal(1, prop.LineStyle.LineStyle.Type);
                Assert.Equal(0.8f, prop.LineStyle.LineStyle.Width, 5);

                // Unticking both returns the element count to where it started.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 160, Checked = false, DataPropertys = { polyline } });
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 16, Checked = false, DataPropertys = { section } });
                Assert.Equal(before, panel.ElementCount);
            }
        }
    

        static void PorosityPoints(SurfaceForm map)
        {
                // The curve dialog is answered before btnGetWellPointData opens it. Table 测井曲线 and
                // curve POR are filled in for every well with btnBat, and averaging is ticked,
                // which gives each well the mean of its samples in the layer.
                Ui.WhenShown<CurveSelectForm>(form =>
                {
                    Ui.Get<ComboBoxEdit>(form, "comboBoxEditTables").EditValue = "测井曲线";
                    Ui.Get<ComboBoxEdit>(form, "comboBoxEditCurve").EditValue = "POR";
                    Ui.Click(form, "btnBat");
                    Ui.Get<CheckEdit>(form, "checkEditAverage").Checked = true;
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "btnGetWellPointData").PerformClick();
        }

        [Fact]
        public void WellValuesFromALogCurveBecomeInterpolationPoints()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // Values is flat, three numbers per point, x, y and value, in the order of
                // Source.Wellcodes, so well i starts at 3 × i.
                var points = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                int w001 = points.Source.Wellcodes.IndexOf("W001");
                // S1 of W001 spans MD 1120-1185; the newest POR version has 0.17 and 0.21 there.
                Assert.Equal(1200, points.Values[3 * w001], 6);
                // The mean of 0.17 and 0.21 is 0.19.
                Assert.Equal(0.19, points.Values[3 * w001 + 2], 6);
                // Five wells give five triples.
                Assert.Equal(5, points.Values.Count / 3);
            }
        }
    

        [Fact]
        public void ContoursWithALinearTrendFitThePointsByLeastSquaresAndASingularFitIsRefused()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // A quadratic (6 terms) on 5 points cannot be fitted: refused, the raw points stay.
                var messages = new List<string>();
                // Message boxes are recorded and answered OK; the finally block puts the handler
                // back even if the construct step throws.
                XtraMessageBox.Handler = (text, caption, buttons, icon) => { messages.Add(text); return System.Windows.Forms.DialogResult.OK; };
                try
                {
                    Ui.WhenShown<ContourTypeForm>(form =>
                    {
                        // radioGroup_type index 1 with order 2 asks for a quadratic trend.
                        Ui.Get<RadioGroup>(form, "radioGroup_type").SelectedIndex = 1;
                        Ui.Get<SpinEdit>(form, "spinEdit_order").EditValue = 2;
                        Ui.Click(form, "btnOK");
                    });
                    // Construct opens ContourTypeForm, which was answered above.
                    Ui.Get<BarButtonItem>(map, "barButtonItemConstruct").PerformClick();
                }
                finally { XtraMessageBox.Handler = null; }
                // Exactly one message is raised: the refusal.
                Assert.Single(messages);
                // Dispose stays false on event 507's data when no fit was applied.
                Assert.False(Ask<TGS.Surface.PointNodeDatas>(map, 507).Dispose);

                Ui.WhenShown<ContourTypeForm>(form =>
                {
                    Ui.Get<RadioGroup>(form, "radioGroup_type").SelectedIndex = 1;
                    // Order 1 gives three terms (constant, x, y) on five points, which can be
                    // fitted.
                    Ui.Get<SpinEdit>(form, "spinEdit_order").EditValue = 1;
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "barButtonItemConstruct").PerformClick();

                var points = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                // After a fit, Dispose is true and TrendType records the trend choice as 1.
                Assert.True(points.Dispose);
                Assert.Equal(1, points.TrendType);
                // A least-squares plane leaves residuals that sum to zero and are orthogonal to x.
                double sum = 0, moment = 0;
                for (int i = 0; i < points.Values.Count; i += 3)
                {
                    // Each point's residual is the third slot of Values minus the third slot of
                    // Data.
                    double residual = points.Values[i + 2] - points.Data[i + 2];
                    sum += residual;
                    // x is centred on 1200 only to keep the numbers small: because the residuals
                    // sum to zero, Σr(x − 1200) equals Σr·x.
                    moment += residual * (points.Values[i] - 1200);
                }
                // The sum is checked to nine places and the moment to six, since the moment is
                // weighted by x offsets.
                Assert.Equal(0, sum, 9);
                Assert.Equal(0, moment, 6);
            }
        }
    

        [Fact]
        public void PickingAnotherLayerMovesTheWellsToIt()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                // The layer dialog is answered before btn_SelectUnit opens it.
                Ui.WhenShown<SelectWellUnitForn>(form =>
                {
                    // Every layer can be picked by a click at its place in the list.
                    var list = Ui.Get<ListBoxControl>(form, "listBoxControl_layer");
                    for (int i = 0; i < list.Items.Count; i++)
                    {
                        // ClickItem clicks at the item's place in the list, and the selected index
                        // must follow for every item.
                        Ui.ClickItem(list, i);
                        Assert.Equal(i, list.SelectedIndex);
                    }
                    // S2 is chosen by its text, wherever it sits in the list.
                    Ui.ClickItem(list, list.Items.IndexOf("S2"));
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "btn_SelectUnit").PerformClick();

                var wells = Wells(map);
                // S2 top of W003 is at MD 1300, between the stations at 1000 and 1650.
                Assert.Equal(1620 + 280 * 300 / 650.0, wells["W003"].CoordsX[2], 3);
                Assert.Equal(1350 - 100 * 300 / 650.0, wells["W003"].CoordsY[2], 3);
            }
        }

        [Fact]
        public void ExportedPictureIsWritten()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".png");
                // The save-dialog answer is queued before the export button asks for a file.
                Ui.AnswerFileDialog(file);
                Ui.Get<BarButtonItem>(map, "btnExportPic").PerformClick();
                // Image.FromFile throws when the file is missing or is not an image, so reaching
                // the size check already means a picture was written.
                using (var picture = System.Drawing.Image.FromFile(file))
                    Assert.True(picture.Width > 100 && picture.Height > 100);
                // The copied picture stays readable on the clipboard after the copy.
                Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon").Items.Single(i => i.Name == "butItemCopyBit").PerformClick();
                // ContainsImage asks the clipboard whether it holds image data after the copy
                // command.
                Assert.True(System.Windows.Forms.Clipboard.ContainsImage());
            }
        }
    

        [Fact]
        public void ChosenWellsAreTheOnesShown()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                Ui.WhenShown<SelectWellForm>(form =>
                {
                    // Every well can be unticked by a click at its place in the list, and ticked again.
                    var list = Ui.Get<System.Windows.Forms.CheckedListBox>(form, "checkedListBox_well");
                    // All five wells start ticked, and one click on each unticks it.
                    Assert.Equal(5, list.CheckedIndices.Count);
                    for (int i = 0; i < list.Items.Count; i++)
                        Ui.ClickItem(list, i);
                    Assert.Empty(list.CheckedIndices);
                    // The list shows well names; T1 and T4 belong to W001 and W004, the only two
                    // left on the map.
                    Ui.ClickItem(list, list.Items.IndexOf("T1"));
                    Ui.ClickItem(list, list.Items.IndexOf("T4"));
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "btn_selectWell").PerformClick();

                var wells = Wells(map);
                Assert.Equal(new[] { "W001", "W004" }, wells.Keys.OrderBy(k => k).ToArray());
                // A chosen well keeps its coordinates: W004's second X entry is 2300.
                Assert.Equal(2300, wells["W004"].CoordsX[1], 6);
            }
        }
    

        [Fact]
        public void WorkspaceRangeSetInItsDialogReachesTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                // RangeForm gets no WhenShown answer. It is found among the open forms after the
                // click and filled in directly, so the button's click returns while the form is
                // still open.
                Ui.Get<BarButtonItem>(map, "btn_rangeSetting").PerformClick();
                var form = System.Windows.Forms.Application.OpenForms.OfType<RangeForm>().Single();
                Ui.Get<TextEdit>(form, "textEdit_minX").Text = "500";
                Ui.Get<TextEdit>(form, "textEdit_maxX").Text = "3500";
                Ui.Get<TextEdit>(form, "textEdit_minY").Text = "800";
                Ui.Get<TextEdit>(form, "textEdit_maxY").Text = "3200";
                // OK sends the four limits to the map, and event 205 returns them unchanged.
                Ui.Click(form, "btnOK");

                var range = Ask<WorkspaceRange>(map, 205);
                Assert.Equal(new WorkspaceRange { Minx = 500, Maxx = 3500, Miny = 800, Maxy = 3200 }, range);
            }
        }
    

        [Fact]
        public void WheelUpZoomsTheWorkRangeInAndDownOut()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<SurfacePanel2D>(map, "skiaPane");
                // Width reads the current x span of the work range from event 205.
                double Width() { var r = Ask<WorkspaceRange>(map, 205); return r.Maxx - r.Minx; }
                double before = Width();
                // A wheel delta of 120 at the panel centre zooms in and −120 zooms out; only the
                // direction of each change is checked, not its size.
                panel.skiaPane_MouseWheel_ScaleWorkRange(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, panel.Width / 2, panel.Height / 2, 120));
                double zoomedIn = Width();
                panel.skiaPane_MouseWheel_ScaleWorkRange(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, panel.Width / 2, panel.Height / 2, -120));
                Assert.True(zoomedIn < before);
                Assert.True(Width() > zoomedIn);
            }
        }
    

        [Fact]
        public void PolygonPanelAppliesItsLineStyleToTheMap()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                PolygonProperty polygon = (PolygonProperty)info.GetProperty(PropertyType.Polygon, "pg-boundary");
                // The polygon is ticked first so that its setting panel exists, then the panel is
                // looked up by type 159 and the polygon's GUID.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 159, Checked = true, DataPropertys = { polygon } });

                ISettingControl panel = map.GetSettingControls(new InstanceSign { TypeID = 159, InstanceID = polygon.Guid }).Single();
                Ui.Get<ComboBoxEdit>(panel, "lineTypeComboBoxEdit").EditValue = "虚线";
                Ui.Get<ComboBoxEdit>(panel, "lineWidthComboBoxEdit").Text = "8";
                // ApplySetting sends 虚线 and width 8 to the map; event 579 reads them back as type
                // 1 and 0.8.
                panel.ApplySetting();

                var args = new InteropEventArgs(polygon.Guid);
                Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(579, args));
                var prop = new TGS.Surface.PolygonProp();
                prop.MergeFrom(args.ResultData.DataArray);
                Assert.Equal(1, prop.LineStyle.LineStyle.Type);
                Assert.Equal(0.8f, prop.LineStyle.LineStyle.Width, 5);
            }
        }
    

        [Fact]
        public void MapSettingsScaleReachesTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                // The map-settings button is found by position: page 2, group 1, link 1.
                var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon");
                ((BarButtonItem)ribbon.Pages[2].Groups[1].ItemLinks[1].Item).PerformClick();
                // SurfaceLevelSetForm is still open after the click and is found among the open
                // forms.
                var form = System.Windows.Forms.Application.OpenForms.OfType<SurfaceLevelSetForm>().Single();
                Ui.Get<TextEdit>(form, "textBoxScale").Text = "25000";
                Ui.Click(form, "OKButton");

                // Event 252 returns the map's SurfaceSetProp, whose FScale takes the typed scale.
                Assert.Equal(25000f, Ask<TGS.Surface.SurfaceSetProp>(map, 252).FScale);
            }
        }
    

        [Fact]
        public void PartialRangeFromMapSettingsKeepsTheUnsetBoundAndTheRangeDialogKeepsTheScale()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                // maxY is kept so the unticked y-maximum bound can be checked as unchanged.
                double maxY = Ask<WorkspaceRange>(map, 205).Maxy;
                var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon");
                ((BarButtonItem)ribbon.Pages[2].Groups[1].ItemLinks[1].Item).PerformClick();
                var form = System.Windows.Forms.Application.OpenForms.OfType<SurfaceLevelSetForm>().Single();
                // Each bound is ticked before its text is set, so the value is used; y-maximum
                // stays unticked.
                foreach (var (box, value) in new[] { ("xMinCoord", "500"), ("xMaxCoord", "3500"), ("yMinCoord", "800") })
                {
                    Ui.Get<System.Windows.Forms.CheckBox>(form, box + "CheckBox").Checked = true;
                    Ui.Get<TextEdit>(form, box + "TextBox").Text = value;
                }
                Ui.Get<TextEdit>(form, "textBoxScale").Text = "10000";
                Ui.Click(form, "OKButton");

                // The ribbon's scale box shows the new scale.
                Assert.Equal(10000f, System.Convert.ToSingle(Ui.Get<BarEditItem>(map, "txt_scale").EditValue));
                Ui.Get<BarButtonItem>(map, "btn_rangeSetting").PerformClick();
                // The range dialog is confirmed without edits. It must keep the partial range and
                // the scale 10000, the latter read from the x axis of event 206's WorkSpaceProp.
                Ui.Click(System.Windows.Forms.Application.OpenForms.OfType<RangeForm>().Single(), "btnOK");
                Assert.Equal(new WorkspaceRange { Minx = 500, Maxx = 3500, Miny = 800, Maxy = maxY }, Ask<WorkspaceRange>(map, 205));
                Assert.Equal(10000f, Ask<TGS.GeoBaseProp.WorkSpaceProp>(map, 206).AxisX.Scale);
            }
        }
    

        [Fact]
        public void RenamedMapMovesItsFileAndItsRibbonStaysReadable()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                string oldPath = map.WindowInfo.WindowPath;
                // The window-settings button is found by position: page 2, group 1, link 2.
                var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon");
                ((BarButtonItem)ribbon.Pages[2].Groups[1].ItemLinks[2].Item).PerformClick();
                var form = System.Windows.Forms.Application.OpenForms.OfType<SurfaceWindowsSetForm>().Single();
                Ui.Get<System.Windows.Forms.TextBox>(form, "windowsNameTextBox").Text = "S1构造图";
                // Renaming sets the window caption and moves the file: the new name plus .sur
                // exists and the old path is gone.
                Ui.Click(form, "buttonOK");

                Assert.Equal("S1构造图", map.Text);
                Assert.Equal("S1构造图.sur", System.IO.Path.GetFileName(map.WindowInfo.WindowPath));
                Assert.True(System.IO.File.Exists(map.WindowInfo.WindowPath));
                Assert.False(System.IO.File.Exists(oldPath));
                // The window colour (white) reaches the form, not the skinned ribbon: its captions stay readable.
                Assert.All(Descendants(ribbon).OfType<System.Windows.Forms.ButtonBase>(), b => Assert.Equal(System.Drawing.SystemColors.ControlText, b.ForeColor));
            }
        }

        /// <summary>
        /// Every control below c, depth first, each child followed by its own descendants; c itself
        /// is not included.
        /// </summary>
        static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control c) =>
            c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
    

        [Fact]
        public void ExportedPointFileImportsIntoAnotherMap()
        {
            var project = SampleProject.Open();
            var module = Module();
            // One temp path serves both the export and the import, each answering its file dialog
            // with it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".pt");
            TGS.Surface.PointNodeDatas exported;
            using (var map = NewMap(module, project))
            {
                PorosityPoints(map);
                exported = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                Ui.AnswerFileDialog(file);
                Ui.Get<BarButtonItem>(map, "btnExportPointData").PerformClick();
            }
            // A second map from the same module imports the file the first one wrote.
            using (var other = NewMap(module, project))
            {
                Ui.AnswerFileDialog(file);
                Ui.Get<BarButtonItem>(other, "btnImportPointData").PerformClick();
                var imported = Ask<TGS.Surface.PointNodeDatas>(other, 507);
                // Values and well codes must match in full and in the same order.
                Assert.Equal(exported.Values.ToArray(), imported.Values.ToArray());
                Assert.Equal(exported.Source.Wellcodes.ToArray(), imported.Source.Wellcodes.ToArray());
            }
        }
    

        [Fact]
        public void CoordinateAxesHideAndShow()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon");
                // The axes toggle sits at page 2, group 2, link 1. It starts ticked, and each
                // click flips both its check and the axes' Visible in event 206.
                var axes = (BarCheckItem)ribbon.Pages[2].Groups[2].ItemLinks[1].Item;
                Assert.True(axes.Checked);
                axes.PerformClick();
                Assert.False(axes.Checked);
                Assert.False(Ask<TGS.GeoBaseProp.WorkSpaceProp>(map, 206).Visible);
                axes.PerformClick();
                Assert.True(Ask<TGS.GeoBaseProp.WorkSpaceProp>(map, 206).Visible);
            }
        }


        /// <summary>An item of a ribbon page by its caption, in the page's groups or their drop-down menus.</summary>
        internal static BarItem OnPage(SurfaceForm map, string page, string caption)
        {
            var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(map, "ribbon");
            // Single throws unless exactly one page carries this text.
            var items = ribbon.Pages.Single(p => p.Text == page).Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item).ToList();
            // Drop-down menu items are added one level deep. The inner ToList copies them before
            // AddRange grows items, so the list is not read while it changes.
            items.AddRange(items.OfType<BarSubItem>().SelectMany(s => s.ItemLinks).Select(l => l.Item).ToList());
            // The caption must match exactly one item across the groups and their menus.
            return items.Single(i => i.Caption == caption);
        }

        /// <summary>The captions a property grid shows for a message.</summary>
        static string[] Fields(object message) =>
            System.ComponentModel.TypeDescriptor.GetProperties(message).Cast<System.ComponentModel.PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => p.DisplayName).ToArray();

        /// <summary>A field changed as the property grid changes it.</summary>
        static void Set(object message, string field, object value) =>
            System.ComponentModel.TypeDescriptor.GetProperties(message)[field].SetValue(message, value);

        /// <summary>Answers the next decoration property box: records "page/field" for what it shows, lets edit change its messages (one a page), then presses 确定.</summary>
        static void AnswerBox(string caption, List<string> shown, System.Action<object[]> edit)
        {
            // Any XtraForm shown with this caption is answered. Its single TabControl holds one
            // PropertyGrid per page, and messages[i] is the object on page i.
            Ui.WhenShown<XtraForm>(form =>
            {
                var pages = form.Controls.OfType<System.Windows.Forms.TabControl>().Single().TabPages.Cast<System.Windows.Forms.TabPage>().ToList();
                var messages = pages.Select(p => p.Controls.OfType<System.Windows.Forms.PropertyGrid>().Single().SelectedObject).ToArray();
                // Fields are recorded in page order, then in descriptor order, so the cases
                // compare them as ordered arrays.
                for (int i = 0; i < pages.Count; i++) shown.AddRange(Fields(messages[i]).Select(f => pages[i].Text + "/" + f));
                edit(messages);
                // 确定 is the SimpleButton in the form's single Panel; Single throws if the layout
                // differs.
                form.Controls.OfType<System.Windows.Forms.Panel>().Single().Controls.OfType<SimpleButton>().Single(b => b.Text == "确定").PerformClick();
            }, caption);
        }

        /// <summary>How many pixels of the map's picture have exactly this colour.</summary>
        static int Pixels(Panel2D panel, uint argb)
        {
            // The map is rendered into a new bitmap that is disposed once counting ends.
            using (var bmp = panel.RenderBitmap())
            {
                // Locked as 32-bit ARGB, each pixel is one int and rows carry no padding, so Width
                // × Height ints cover the whole image.
                var data = bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                var px = new int[bmp.Width * bmp.Height];
                System.Runtime.InteropServices.Marshal.Copy(data.Scan0, px, 0, px.Length);
                bmp.UnlockBits(data);
                // Only exact colour matches count, so blended edge pixels are left out and the
                // cases compare against a minimum count. The unchecked cast turns a colour above
                // int.MaxValue into the same bits as a negative int.
                return px.Count(p => p == unchecked((int)argb));
            }
        }

        [Fact]
        public void LineAndDecorationBoxesShowStyleFieldsTheMapKeepsAndDraws()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                var panel = Ui.Get<Panel2D>(map, "skiaPane");

                // The contour-line property form is opened and then found among the open forms.
                Ui.Get<BarButtonItem>(map, "btn_contourLineProp").PerformClick();
                var lineForm = System.Windows.Forms.Application.OpenForms.OfType<ContourLinePropForm>().Single();
                object line = Ui.Get<System.Windows.Forms.PropertyGrid>(lineForm, "propertyGrid_line").SelectedObject;
                Assert.Equal(new[] { "线颜色", "线宽(mm)", "线型" }, Fields(line));
                // LineType is set to 1 through its descriptor, then OK; event 569 returns the
                // map's line prop with it.
                Set(line, "LineType", 1);
                Ui.Click(lineForm, "btnOK");
                Assert.Equal(1, Ask<TGS.LineBaseProp>(map, 569).LineType);

                var shown = new List<string>();
                // In the scale-bar box, page 0 (样式) takes the fill colour, and page 1 (数据) takes
                // unit km and length 0.5.
                AnswerBox("比例尺设置", shown, m => { Set(m[0], "FillColor", 0xFF20A040u); Set(m[1], "Unit", "km"); Set(m[1], "Length", 0.5); });
                OnPage(map, "公共", "比例尺设置").PerformClick();
                Assert.Equal(new[] { "样式/线颜色", "样式/线宽(mm)", "样式/填充颜色", "数据/单位", "数据/长度" }, shown.ToArray());
                // Event 238 returns the scale data carrying the new length.
                Assert.Equal(0.5, Ask<TGS.GeoShape.PB.Net.ScaleData>(map, 238).Length);
                // Showing the scale bar draws its new fill colour in more than 100 pixels.
                OnPage(map, "公共", "比例尺").PerformClick();
                Assert.True(Pixels(panel, 0xFF20A040) > 100);

                // The north arrow is shown first and its settings applied after, and its fill
                // colour must then appear in the picture.
                OnPage(map, "公共", "指北针").PerformClick();
                shown.Clear();
                AnswerBox("指北针设置", shown, m => Set(m[0], "FillColor", 0xFFC03090u));
                OnPage(map, "公共", "指北针设置").PerformClick();
                // The north-arrow box shows a 线型 field and has no data page.
                Assert.Equal(new[] { "样式/线颜色", "样式/线宽(mm)", "样式/线型", "样式/填充颜色" }, shown.ToArray());
                Assert.True(Pixels(panel, 0xFFC03090) > 20);
            }
        }

        [Fact]
        public void ResultToolsOnTheCommonPagePlaceAnArrowInTheStyleOfItsBox()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // Both tools are enabled on the 公共 page of a new map.
                Assert.True(OnPage(map, "公共", "插入图片").Enabled);
                Assert.True(OnPage(map, "公共", "三点定位").Enabled);
                var shown = new List<string>();
                AnswerBox("古水流设置", shown, m => Set(m[0], "FillColor", 0xFF3060D0u));
                OnPage(map, "公共", "古水流设置").PerformClick();
                Assert.NotEmpty(shown);
                // Pixels already in the colour are counted first, so only what the arrow adds is
                // judged.
                int before = Pixels(panel, 0xFF3060D0);
                OnPage(map, "公共", "古水流").PerformClick();
                // The world point (1500, 2300) is converted to a client point for the press, and
                // an arrow placed there adds more than 20 pixels of its fill colour.
                System.Drawing.PointF at = panel.WorldToClient(1500, 2300);
                Press(panel, at.X / panel.Width, at.Y / panel.Height);
                Assert.True(Pixels(panel, 0xFF3060D0) > before + 20);
            }
        }
    

        [Fact]
        public void WellDisplaySettingsReachTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var wells = Ui.Get<BarCheckItem>(map, "check_well");
                // Setting Checked and then clicking leaves the well toggle off, so event 227
                // reports the wells hidden.
                wells.Checked = true;
                wells.PerformClick();
                // The x offset typed as 12 reaches the prop as Ox 12.
                Ui.Get<BarEditItem>(map, "btnWellXoffset").EditValue = "12";

                var prop = Ask<TGS.GeoBaseProp.WellLocationProp>(map, 227);
                Assert.False(prop.Visible);
                Assert.Equal(12f, prop.Ox);
            }
        }
    

        [Fact]
        public void TracksTickedOnANewMapAreDrawnToTheLayer()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                // A new map starts with track type 井口-当前层.
                Assert.Equal("井口-当前层", Ui.Get<BarEditItem>(map, "txt_TrackType").EditValue);
                Ui.Get<BarCheckItem>(map, "check_tra").PerformClick();
                // Event 221 with W003 answers true once check_tra has been clicked.
                var track = new InteropEventArgs("W003");
                Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(221, track));
                Assert.True(track.ResultData.ToBool());
                // The well-head-to-layer track of the deviated W003 ends at its S1 top (MD 1230).
                Ui.Get<DataManager.SurfaceDataOperator>(map, "surfaceDataOperator").getWellStyleTrackData(
                    new[] { "W003", "T3" }, TGS.GeoBaseProp.WellTrackProp.Types.TrackType.GjxWellTrack, out WellTrackData cut);
                // The last x of the first normal segment equals the S1 top X of W003, about
                // 1719.08, as in the first map case.
                Assert.Equal(1620 + 280 * 230 / 650.0, cut.NormalSegs[0].Xs.Last(), 3);
            }
        }
    

        [Fact]
        public void PointAddedByClickingTakesTheValueEntered()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // The add-point tool is armed, and its value dialog is answered before the press
                // on the map.
                Ui.Get<BarButtonItem>(map, "btnAddNodePoint").PerformClick();
                Ui.WhenShown<AddNodePointForm>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_Value").Text = "0.3";
                    Ui.Click(form, "btnOK");
                });
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                var at = new System.Drawing.Point(panel.Width / 2, panel.Height / 2);
                // The world coordinates of the centre are taken before the press so the new point
                // can be compared with them.
                panel.ClientToWorld(at, out double x, out double y);
                // OnMouseDown is protected, so reflection calls it to deliver a left press at the
                // centre.
                typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, at.X, at.Y, 0) });

                var points = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                // Five well points plus the new one, whose triple starts at 3 × 5 = 15.
                Assert.Equal(6, points.Values.Count / 3);
                Assert.Equal(x, points.Values[15], 6);
                Assert.Equal(y, points.Values[16], 6);
                Assert.Equal(0.3, points.Values[17], 6);
            }
        }
    

        [Fact]
        public void WellAddedByClickingTakesTheNameAndPlaceEntered()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // X is taken at the centre with the same truncation Press uses, so it matches
                // where the well lands; y is discarded because the dialog sets Y.
                panel.ClientToWorld(new System.Drawing.Point((int)(panel.Width * 0.5), (int)(panel.Height * 0.5)), out double x, out _);
                Ui.Get<BarButtonItem>(map, "btn_addNewWell").PerformClick();
                Ui.WhenShown<ModifyWellDataForm>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_name").Text = "N1";
                    Ui.Get<TextEdit>(form, "textEdit_Y").Text = "2100";
                    Ui.Click(form, "btnOK");
                });
                // The press places N1 at the clicked x and at the typed Y of 2100.
                Press(panel, 0.5, 0.5);
                var n1 = Wells(map)["N1"];
                Assert.Equal(x, n1.CoordsX[2], 3);
                Assert.Equal(2100, n1.CoordsY[2], 6);

                // Cancel adds nothing.
                Ui.Get<BarButtonItem>(map, "btn_addNewWell").PerformClick();
                Ui.WhenShown<ModifyWellDataForm>(form => Ui.Click(form, "btnCancel"));
                Press(panel, 0.3, 0.3);
                // Five sample wells plus N1: the cancelled dialog adds nothing.
                Assert.Equal(6, Wells(map).Count);
            }
        }
    

        [Fact]
        public void ContourFillSwitchesBetweenRegionAndNet()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // Each fill button sets the contour fill type, which event 504 returns.
                Ui.Get<BarButtonItem>(map, "barItemFillRegion").PerformClick();
                Assert.Equal(TGS.Surface.ContourProp.Types.FillType.FillRegion, Ask<TGS.Surface.ContourProp>(map, 504).Type);
                Ui.Get<BarButtonItem>(map, "barItemFillNet").PerformClick();
                Assert.Equal(TGS.Surface.ContourProp.Types.FillType.FillNet, Ask<TGS.Surface.ContourProp>(map, 504).Type);
            }
        }


        [Fact]
        public void SmoothingAskedIsTakenForTheCurrentMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // Both smoothing buttons are pressed; event 556 returns a string that SmoothingOf
                // turns into the list checked here.
                Ui.Get<BarButtonItem>(map, "btnAutoSmooth").PerformClick();
                Ui.Get<BarButtonItem>(map, "btnPartSmooth").PerformClick();
                var args = new InteropEventArgs();
                Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(556, args));
                Assert.Equal(new[] { 0, 1 }, Ui.Get<Panel2D>(map, "skiaPane").SmoothingOf(args.ResultData.ToString()));
            }
        }
    

        [Fact]
        public void DeletedProjectNodeLeavesTheMap()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                int before = panel.ElementCount;
                PolygonProperty polygon = (PolygonProperty)info.GetProperty(PropertyType.Polygon, "pg-boundary");
                // The polygon is ticked first so that DeleteNode has an element to take away.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 159, Checked = true, DataPropertys = { polygon } });
                // DeleteNode for the ticked polygon takes it off the map, back to the starting
                // count.
                map.Invoke((int)WindowEvents.DeleteNode, new DataPropertyArgs { NodeTypeId = 159, DataProperty = polygon });
                Assert.Equal(before, panel.ElementCount);

                WellProperty w003 = info.GetWellPropertyByWellCode("W003");
                // Deleting W003's node removes that well from the map.
                map.Invoke((int)WindowEvents.DeleteNode, new DataPropertyArgs { NodeTypeId = 8, DataProperty = w003 });
                Assert.False(Wells(map).ContainsKey("W003"));
            }
        }
    

        /// <summary>A mouse press on the map at a fraction of its size.</summary>
        internal static void Press(Panel2D panel, double fx, double fy, int clicks = 1, System.Windows.Forms.MouseButtons button = System.Windows.Forms.MouseButtons.Left)
        {
            // OnMouseDown is protected, so reflection calls it and the panel's press handling runs
            // without real mouse input. Fractions are multiplied by the current size and
            // truncated; 0.5 of an 801-pixel width is 400. A clicks value of 2 gives a double
            // click.
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(panel, new object[] { new System.Windows.Forms.MouseEventArgs(button, clicks, (int)(panel.Width * fx), (int)(panel.Height * fy), 0) });
        }

        [Fact]
        public void FaciesDrawnByClicksIsAddedToTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                int before = panel.ElementCount;
                Ui.Get<BarButtonItem>(map, "btnAddFacies").PerformClick();
                // Three corners are pressed, and a double click on the last corner closes the
                // facies.
                Press(panel, 0.4, 0.4);
                Press(panel, 0.6, 0.4);
                Press(panel, 0.5, 0.6);
                Press(panel, 0.5, 0.6, 2);
                Assert.Equal(before + 1, panel.ElementCount);
            }
        }


        [Fact]
        public void RightClickOnAFaciesEdgeOpensTheEdgeMenuAndInsideTheFaciesMenu()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                Ui.Get<BarButtonItem>(map, "btnAddFacies").PerformClick();
                // The first facies is the triangle (0.4, 0.4), (0.6, 0.4), (0.5, 0.6), in
                // fractions of the panel.
                Press(panel, 0.4, 0.4);
                Press(panel, 0.6, 0.4);
                Press(panel, 0.5, 0.6);
                Press(panel, 0.5, 0.6, 2);
                // A second facies, drawn after (above) the first, overlapping its right side.
                Ui.Get<BarButtonItem>(map, "btnAddFacies").PerformClick();
                Press(panel, 0.52, 0.42);
                Press(panel, 0.8, 0.42);
                Press(panel, 0.8, 0.7);
                Press(panel, 0.52, 0.7);
                Press(panel, 0.52, 0.7, 2);

                // (0.5, 0.45) lies inside the triangle and left of the second facies, which begins
                // at x 0.52, so the facies menu opens and the edge menu does not.
                Press(panel, 0.5, 0.45, 1, System.Windows.Forms.MouseButtons.Right);
                var faciesMenu = Ui.Get<System.Windows.Forms.ContextMenuStrip>(map, "faciesMenu");
                Assert.NotNull(faciesMenu);
                faciesMenu.Close();
                Assert.Null(Ui.Get<System.Windows.Forms.ContextMenuStrip>(map, "faciesEdgeMenu"));

                // (0.5, 0.4) lies on the triangle's top edge, so the edge menu opens.
                Press(panel, 0.5, 0.4, 1, System.Windows.Forms.MouseButtons.Right);
                var edgeMenu = Ui.Get<System.Windows.Forms.ContextMenuStrip>(map, "faciesEdgeMenu");
                Assert.NotNull(edgeMenu);
                Assert.Equal("添加控制点", edgeMenu.Items[0].Text);
                edgeMenu.Items[0].PerformClick();
                edgeMenu.Close();
                // An edge operation leaves the drawing order: a click where both lie still picks the second.
                Press(panel, 0.545, 0.46);
                // At y 0.46 the triangle spans x 0.43 to 0.57 and the rectangle begins at 0.52, so
                // 0.545 lies in both; event 511 names the facies that was picked.
                Assert.Equal("相2", Ask<TGS.Surface.PolygonPointData>(map, 511).StrLineGuid);
            }
        }

        [Fact]
        public void ControlLineTakesTheValueAskedFor()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                int before = panel.ElementCount;
                // The control-line tool is armed, and the value dialog answer is queued before the
                // presses.
                OnPage(map, "平面分析", "添加控制线").PerformClick();
                Ui.WhenShown<LineValueSettingForm>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_value").Text = "0.2";
                    Ui.Click(form, "btnOK");
                });
                Press(panel, 0.3, 0.5);
                Press(panel, 0.7, 0.5);
                // Two left presses place the line and a right press ends it, adding one element.
                Press(panel, 0.7, 0.5, 1, System.Windows.Forms.MouseButtons.Right);
                Assert.Equal(before + 1, panel.ElementCount);
            }
        }

        [Fact]
        public void BorderAndControlLinesAreDrawnInTheStyleSetInTheirBoxes()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // The border line takes no value: the value answer is queued only after its
                // presses, for the control line.
                OnPage(map, "平面分析", "添加边界线").PerformClick();
                Press(panel, 0.3, 0.4);
                Press(panel, 0.7, 0.4);
                Press(panel, 0.7, 0.4, 1, System.Windows.Forms.MouseButtons.Right);
                Ui.WhenShown<LineValueSettingForm>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_value").Text = "0.2";
                    Ui.Click(form, "btnOK");
                });
                OnPage(map, "平面分析", "添加控制线").PerformClick();
                Press(panel, 0.3, 0.6);
                Press(panel, 0.7, 0.6);
                Press(panel, 0.7, 0.6, 1, System.Windows.Forms.MouseButtons.Right);

                // Each line kind gets its own colour through LineDialog, and pixels in that exact
                // colour show it was drawn in that style.
                foreach (var (caption, argb) in new[] { ("边界线设置", 0xFF10C060u), ("控制线设置", 0xFFC01060u) })
                {
                    Ui.WhenShown<LineDialog>(form =>
                    {
                        Ui.Get<ColorPickEdit>(form, "colorPickEditLineColor").EditValue = System.Drawing.Color.FromArgb(unchecked((int)argb));
                        Ui.Click(form, "btnOK");
                    });
                    OnPage(map, "平面分析", caption).PerformClick();
                    Assert.True(Pixels(panel, argb) > 50);
                }
                // Graded, with the smallest maximum width.
                float maxWidth = 0;
                Ui.WhenShown<LineDialog>(form =>
                {
                    Ui.Get<RadioGroup>(form, "radioGroup1").SelectedIndex = 1;
                    Ui.Get<ComboBoxEdit>(form, "comboBoxEditMaxLineWidth").SelectedIndex = 0;
                    Ui.Click(form, "btnOK");
                    // lineInfo is read inside the answer, right after OK, while the form object is
                    // still at hand.
                    maxWidth = form.lineInfo.LineMaxWidth;
                });
                OnPage(map, "平面分析", "边界线设置").PerformClick();
                // The smallest maximum width on offer is 0.1.
                Assert.Equal(0.1f, maxWidth);
            }
        }
    

        [Fact]
        public void ColourBarRangeSetInItsDialogReachesTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                PorosityPoints(map);
                // The range 0.1..0.3 at step 0.05 goes to the colour bar; event 549 returns it,
                // compared as floats to five places.
                Ui.WhenShown<ShadeguideDialog>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_MinVal").Text = "0.1";
                    Ui.Get<TextEdit>(form, "textEdit_MaxVal").Text = "0.3";
                    Ui.Get<TextEdit>(form, "textEdit_StepVal").Text = "0.05";
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "btnClrBarPropertt").PerformClick();

                var bar = Ask<TGS.GeoBaseData.ShadeguidData>(map, 549);
                Assert.Equal(0.1f, bar.ValueBegin, 5);
                Assert.Equal(0.3f, bar.ValueEnd, 5);
            }
        }
    

        [Fact]
        public void WellMovedFromItsContextMenuMovesOnTheMap()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // W005 stands at world (1900, 2000), and a right press there opens the well menu.
                System.Drawing.PointF at = panel.WorldToClient(1900, 2000);
                Press(panel, at.X / panel.Width, at.Y / panel.Height, 1, System.Windows.Forms.MouseButtons.Right);
                var menu = Ui.Get<Menu.WellNameMenu>(map, "wellMenu");
                Ui.WhenShown<ModifyWellDataForm>(form =>
                {
                    Ui.Get<TextEdit>(form, "textEdit_X").Text = "1950";
                    Ui.Get<TextEdit>(form, "textEdit_Y").Text = "2050";
                    Ui.Click(form, "btnOK");
                });
                // ChangeWellData opens ModifyWellDataForm, which was answered above with the new
                // place.
                menu.ChangeWellData.PerformClick();
                menu.Close();

                var w005 = Wells(map)["W005"];
                Assert.Equal(1950, w005.CoordsX[2], 6);
                Assert.Equal(2050, w005.CoordsY[2], 6);
            }
        }
    

        [Fact]
        public void RegionalEquationResultsBecomeInterpolationPoints()
        {
            // The project is also made ProjectManager.ActiveProject for this case.
            var project = ProjectManager.ActiveProject = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                Ui.WhenShown<SelCrvByEquForm>(form =>
                {
                    var versions = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewVersion");
                    // Focus moves to row 1 and back, so row 0 becomes focused through a focus
                    // change rather than as the initial row.
                    versions.FocusedRowHandle = 1;
                    versions.FocusedRowHandle = 0;
                    Ui.Get<ToggleSwitch>(form, "swROrW").IsOn = true;
                    Ui.Click(form, "btnSure");
                });
                // btnDataTrend opens SelCrvByEquForm, which was answered above.
                Ui.Get<BarButtonItem>(map, "btnDataTrend").PerformClick();

                var points = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                Assert.Equal(5, points.Values.Count / 3);
                int w002 = points.Source.Wellcodes.IndexOf("W002");
                // W002's point keeps its x of 2300 and takes the equation result 0.18.
                Assert.Equal(2300, points.Values[3 * w002], 6);
                Assert.Equal(0.18, points.Values[3 * w002 + 2], 6);
            }
        }
    

        [Fact]
        public void TickingMarkItemsAndPointDataAddsThem()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                DataProperty s2 = info.GetProperty(PropertyType.MarkItem, "mi-s2");
                // The mark item is unticked first so the count is taken with it off, whatever its
                // state on a new map.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 34, Checked = false, DataPropertys = { s2 } });
                int before = panel.ElementCount;
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 34, Checked = true, DataPropertys = { s2 } });
                Assert.Equal(before + 1, panel.ElementCount);

                DataProperty cloud = info.GetProperty(PropertyType.PointData, "pd-seis");
                // Point data under type 161 adds one more element, and unticking removes just that
                // one.
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 161, Checked = true, DataPropertys = { cloud } });
                Assert.Equal(before + 2, panel.ElementCount);
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 161, Checked = false, DataPropertys = { cloud } });
                Assert.Equal(before + 1, panel.ElementCount);
            }
        }
    

        [Fact]
        public void WellPanelHidesTheWellNames()
        {
            var project = SampleProject.Open();
            var info = PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            using (var map = NewMap(Module(), project))
            {
                WellProperty w002 = info.GetWellPropertyByWellCode("W002");
                map.Invoke((int)WindowEvents.CheckNodeEvent, new CheckTreeNodeArgs { NodeTypeId = 8, Checked = true, DataPropertys = { w002 } });
                DataProperty wells = info.GetProperty(PropertyType.WELLS_PROPERTY, "wells");
                // The names were put on a surface before: a panel opened again keeps that surface.
                string formGuid = Ui.Get<FormInfo>(map, "_formInfo").FormGuid;
                // The cached style names a surface position for the well names, stored under the
                // wells GUID with type 2.
                var before = new WellAllStyle();
                before.wellLocaProp.wellNamePosStyle = Dialog.UserDefinePanelControl.StylePositionType.SURFACE_POS;
                before.wellLocaProp.strWellNamePosName = "S1面";
                before.wellLocaProp.strWellNamePosGuid = "S1-surface";
                BaseWindowsPropertyCache.updateElementPropertyCache(formGuid, new BaseElementProperty(wells.Guid, "", 2, false, before));
                ISettingControl panel = map.GetSettingControls(new InstanceSign { TypeID = 2, InstanceID = wells.Guid }).Single();
                Ui.Get<CheckEdit>(panel, "check_WellName").Checked = false;
                // Applying with the names unticked must leave that surface in the cached style.
                panel.ApplySetting();
                var applied = (WellAllStyle)BaseWindowsPropertyCache.getBaseElementProp(formGuid, wells.Guid, 2).objProp;
                Assert.Equal("S1-surface", applied.wellLocaProp.strWellNamePosGuid);

                var pane = Ui.Get<Panel2D>(map, "skiaPane");
                // Event 228 is raised with W002 before 230 is read, and 230's WellLocationProp
                // then reports the names hidden.
                Assert.True(pane.RaiseEvent(228, new InteropEventArgs("W002")));
                Assert.False(Ask<TGS.GeoBaseProp.WellLocationProp>(map, 230).Visible);
            }
        }
    

        [Fact]
        public void FilteredWellValuesKeepOnlyTheSamplesPassingTheConditionOutsideSuspectRanges()
        {
            var project = SampleProject.Open();
            // A suspect range on W005 from 1170 to 1190, with empty table and curve and version
            // −1, is added before the map is made.
            project.addEntity(new TGS.DataInterface.DataModel.IffyRange { WellName = "W005", CurveTable = "", CurveName = "", CurveVersion = -1, TopDepth = 1170, BottomDepth = 1190 }, out _);
            using (var map = NewMap(Module(), project))
            {
                Ui.WhenShown<CurveSelectForm>(form =>
                {
                    Ui.Get<ComboBoxEdit>(form, "comboBoxEditTables").EditValue = "测井曲线";
                    Ui.Get<ComboBoxEdit>(form, "comboBoxEditCurve").EditValue = "POR";
                    Ui.Click(form, "btnBat");
                    Ui.Get<CheckEdit>(form, "checkEditAverage").Checked = true;
                    // Filtering is switched on with POR >= 0.2 as its only condition.
                    Ui.Get<ToggleSwitch>(form, "twOpenFiltrate").IsOn = true;
                    Ui.Get<ComboBoxEdit>(form, "cbxFirstCurveTable").EditValue = "测井曲线";
                    Ui.Get<ComboBoxEdit>(form, "cbxFirstCurve").EditValue = "POR";
                    Ui.Get<ComboBoxEdit>(form, "cbxFirstSign").SelectedIndex = (int)CompareSignType.moreAndEqual;
                    Ui.Get<SpinEdit>(form, "spinEditFirstValue").Value = 0.2m;
                    Ui.Click(form, "btnOK");
                });
                Ui.Get<BarButtonItem>(map, "btnGetWellPointData").PerformClick();

                var points = Ask<TGS.Surface.PointNodeDatas>(map, 507);
                int w001 = points.Source.Wellcodes.IndexOf("W001");
                // Of W001's S1 samples (0.17 at 1140, 0.21 at 1170) only 0.21 passes POR >= 0.2.
                Assert.Equal(0.21, points.Values[3 * w001 + 2], 6);
                // W005's 0.20 at 1150 and 0.24 at 1180 both pass, but 1180 lies in a suspect range (过滤异常值 is ticked).
                int w005 = points.Source.Wellcodes.IndexOf("W005");
                Assert.Equal(0.20, points.Values[3 * w005 + 2], 6);
            }
        }
    

        [Fact]
        public void DeleteKeyRemovesTheSelectedWell()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // Event 228 with W002 comes before the Delete key, and W002 is the well the key
                // removes.
                Assert.True(panel.RaiseEvent(228, new InteropEventArgs("W002")));
                // OnKeyDown is protected, so reflection delivers the Delete key to the panel.
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete) });
                Assert.False(Wells(map).ContainsKey("W002"));
                // Only W002 goes, leaving four of the five wells.
                Assert.Equal(4, Wells(map).Count);
            }
        }
    

        /// <summary>
        /// Depth-first search for the first TreeView under parent, in Controls order; returns null
        /// when there is none.
        /// </summary>
        static System.Windows.Forms.TreeView FindTree(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                if (c is System.Windows.Forms.TreeView tree) return tree;
                var inner = FindTree(c);
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void LayerUntickedInLayerControlIsHidden()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                Ui.WhenShown<LayerControlForm>(form =>
                {
                    var tree = FindTree(form);
                    // Tree node 0 is compared with layer 0 of event 539, so the case relies on
                    // both lists keeping the same order.
                    var wells = tree.Nodes[0];
                    // A click on the node's tick box, just left of its text.
                    typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, wells.Bounds.Left - 8, wells.Bounds.Top + wells.Bounds.Height / 2, 0) });
                    // Closing the form inside the answer lets the btnLayerControl click return.
                    form.Close();
                });
                Ui.Get<BarButtonItem>(map, "btnLayerControl").PerformClick();

                var layers = Ask<TGS.GeoBase.LayerDataLst>(map, 539);
                Assert.False(layers.Layerdata[0].LayerInfo.Visible);
                // Every layer after the first stays visible.
                Assert.True(layers.Layerdata.Skip(1).All(l => l.LayerInfo.Visible));
            }
        }
    

        [Fact]
        public void ClosedPolygonIsDrawnWithThePolygonTool()
        {
            var project = SampleProject.Open();
            using (var map = NewMap(Module(), project))
            {
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                int before = panel.ElementCount;
                // butItemCreatePolyClose is a check item, so clicking it turns the tool on.
                var tool = Ui.Get<BarCheckItem>(map, "butItemCreatePolyClose");
                tool.PerformClick();
                Assert.True(tool.Checked);
                Press(panel, 0.3, 0.3);
                Press(panel, 0.7, 0.3);
                Press(panel, 0.5, 0.7);
                // A double click on the last corner closes the polygon and adds one element.
                Press(panel, 0.5, 0.7, 2);
                Assert.Equal(before + 1, panel.ElementCount);
            }
        }
    }
}
