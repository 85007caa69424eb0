using System;
using System.Collections.Generic;
using System.Linq;
using DataManager.NodeTag;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using GeostatisticalServices.Geometry;
using SurfaceForm.DataManager;
using SurfaceForm.Dialog;
using SurfaceForm.UIListener;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGSProjectManage;
using TGS.ModuleInterface.Window;
using Xunit;
using Google.Protobuf;

namespace SurfaceForm.Tests
{
    public class SurfaceModelTests
    {
        /// <summary>The host's side: answers the data-node picker with the given properties in turn and records new surfaces (event 24).</summary>
        class Host : IListener
        {
            /// <summary>
            /// First in, first out: each picker request in Invoke dequeues one entry, so entries
            /// must be queued in the order the buttons are clicked. A request made with nothing
            /// queued throws from Dequeue.
            /// </summary>
            public readonly Queue<DataProperty> Picks = new Queue<DataProperty>();
            /// <summary>
            /// Surface guids in creation order, taken from the event 24 argument; tests use its
            /// count to tell how many surfaces were written.
            /// </summary>
            public readonly List<string> NewSurfaces = new List<string>();
            public readonly List<string> Messages = new List<string>();

            public Host()
            {
                // Replaces the message box with a recorder that always answers OK, so a refusal
                // lands here instead of blocking the test on a modal dialog.
                XtraMessageBox.Handler = (text, caption, buttons, icon) => { Messages.Add(text); return System.Windows.Forms.DialogResult.OK; };
            }

            /// <summary>The node the data tree has ticked.</summary>
            public DataProperty Ticked;

            /// <summary>
            /// Only these three event ids reach Invoke; any other id from the forms goes to other
            /// listeners or none.
            /// </summary>
            public int[] GetEventIDs() => new[] { (int)CustomEventType.OpenWellDataCheckUI, 24, (int)ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode };

            public object Invoke(int key, object eArgs = null)
            {
                if (key == 24) { NewSurfaces.Add((string)eArgs); return null; }
                // The checked-node query answers with Ticked and never touches the queue; every
                // other non-24 request consumes the next queued pick.
                DataProperty pick = key == (int)ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode ? Ticked : Picks.Dequeue();
                // The answer is a tree node on a throwaway TreeList, carrying the property's
                // display name and a tag built from it, as a picked node would.
                return new DevExpress.XtraTreeList.TreeList().AppendNode(new object[] { pick.ShowName }, null, NodeTagFactory.Create(pick));
            }
        }

        static Kpoint[,] Grid(TGSProject project, string surfaceGuid)
        {
            // The guid filter is built by string concatenation, and Single then throws unless
            // exactly one entity matches.
            project.getEntityList<SurfaceEntity>("guid='" + surfaceGuid + "'", out List<SurfaceEntity> entities);
            Kpoint[,] grid = null;
            KrigingAlgoPara para = null;
            // The stored path is relative and is prefixed with the project path; the kriging
            // parameters read alongside the grid are discarded.
            LayerDataWriteRead.readGridDatas(project.getProjectPath() + entities.Single().FilePath, ref grid, ref para);
            return grid;
        }

        static double At(Kpoint[,] grid, double x, double y)
        {
            // Linear scan with a 1e-6 tolerance on both coordinates, and the first matching node
            // wins. NaN means no node lies at that point, and it makes the Assert.Equal that
            // follows fail.
            foreach (Kpoint p in grid)
                if (System.Math.Abs(p.X - x) < 1e-6 && System.Math.Abs(p.Y - y) < 1e-6) return p.W;
            return double.NaN;
        }

        /// <summary>Runs a test on a fresh sample project with the host listening on the event centre, then stops it listening.</summary>
        static void WithHost(Action<TGSProject, PropertyInfo, Host> test)
        {
            // The project is also made the active project, since the forms reach it through
            // ProjectManager rather than through a parameter.
            var project = ProjectManager.ActiveProject = SampleProject.Open();
            var host = new Host();
            EventHelper.Instance.AddListener(host);
            // The finally block unregisters the host and clears the message handler even when an
            // assertion throws, so the next test starts without a stale listener.
            try { test(project, PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()), host); }
            finally { EventHelper.Instance.RemoveListener(host); XtraMessageBox.Handler = null; }
        }

        /// <summary>Picks the S1 mark item as the data and as the grid range (from its wells).</summary>
        static void PickS1(Host host, PropertyInfo info)
        {
            KrigingPropSettingForm form = KrigingPropSettingForm.GetForm();
            // Two picks are queued: inputBtn takes the first as the data, and obtainDataMaxMin
            // takes the second to derive the grid range.
            host.Picks.Enqueue(info.GetProperty(PropertyType.MarkItem, "mi-s1"));
            host.Picks.Enqueue(info.GetProperty(PropertyType.MarkItem, "mi-s1"));
            Ui.Click(form, "inputBtn");
            var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
            // The range button is on the second tab, so that tab is selected before the click and
            // the first tab is restored afterwards.
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
            Ui.Click(form, "obtainDataMaxMin");
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage1");
        }

        /// <summary>Opens 调整层面模型 (clicked the given times) on the reference surface and the S2 tops.</summary>
        static KrigingPropSettingForm PickAdjust(Host host, PropertyInfo info, string reference, int clicks)
        {
            // The queue order matches the click order below: inputBtn takes the reference surface,
            // then btn_inputAdjust takes the S2 tops.
            host.Picks.Enqueue(info.GetProperty(PropertyType.SURFACE, reference));
            host.Picks.Enqueue(info.GetProperty(PropertyType.MarkItem, "mi-s2"));
            // Picks are queued before the menu opens; clicks above 1 open the adjust form
            // repeatedly.
            for (int i = 0; i < clicks; i++) UIEventFunction.AddModelAdjustForm();
            KrigingPropSettingForm form = KrigingPropSettingForm.GetForm();
            var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage1");
            Ui.Click(form, "inputBtn");
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");
            Ui.Click(form, "btn_inputAdjust");
            return form;
        }

        static KrigingPropSettingForm Apply(string sill, string nugget, string range)
        {
            KrigingPropSettingForm form = KrigingPropSettingForm.GetForm();
            // A null sill leaves all variogram fields as the form has them, which the adjust tests
            // rely on. Otherwise the third model type entry is chosen and sill, nugget and range
            // are set as text.
            if (sill != null)
            {
                Ui.Get<ComboBoxEdit>(form, "combox_KMType").SelectedIndex = 2;
                Ui.Get<TextEdit>(form, "totalSill").Text = sill;
                Ui.Get<TextEdit>(form, "nugget").Text = nugget;
                Ui.Get<TextEdit>(form, "range").Text = range;
            }
            Ui.Click(form, "btnApply");
            return form;
        }

        [Fact]
        public void SurfaceModelFromAMarkItemPassesThroughTheWellTops()
        {
            WithHost((project, info, host) =>
            {
                UIEventFunction.AddModelManagerForm();
                PickS1(host, info);
                // Sill 400, nugget 0 and range 3000, entered as text just as a user would type
                // them.
                Apply("400", "0", "3000");
                KrigingPropSettingForm.CloseForm();

                Assert.Empty(host.Messages);
                string guid = host.NewSurfaces.Single();
                var surface = (SurfaceProperty)info.GetProperty(PropertyType.SURFACE, guid);
                Kpoint[,] grid = Grid(project, guid);
                // S1 tops as depth below sea level: W001 MD 1120 with KB 30, W005 MD 1135 with KB 29.
                Assert.Equal(1090, At(grid, 1200, 2600), 3);
                // 1135 − 29 = 1106 at W005.
                Assert.Equal(1106, At(grid, 1900, 2000), 3);
                Assert.True(surface.MinValue <= 1090 && surface.MaxValue >= 1106);
            });
        }

        [Fact]
        public void OkAfterARefusedApplyWritesTheSurface()
        {
            WithHost((project, info, host) =>
            {
                UIEventFunction.AddModelManagerForm();
                PickS1(host, info);
                // An empty sill is refused: one message is recorded and, as the later Single
                // shows, no surface is written.
                KrigingPropSettingForm form = Apply("", "0", "3000");
                Assert.Equal("基台值数据非法", host.Messages.Single());
                Ui.Get<TextEdit>(form, "totalSill").Text = "400";
                // OK, after the sill is corrected, has to produce the one surface that the refused
                // Apply did not.
                Ui.Click(form, "btnSure");
                KrigingPropSettingForm.CloseForm();

                Assert.Single(host.NewSurfaces);
            });
        }

        [Fact]
        public void MenuClickedTwiceStillWritesOneSurfacePerApply()
        {
            WithHost((project, info, host) =>
            {
                UIEventFunction.AddModelManagerForm();
                // Opening the manager twice must not cause one Apply to write two surfaces.
                UIEventFunction.AddModelManagerForm();
                PickS1(host, info);
                Apply("400", "0", "3000");
                Assert.Single(host.NewSurfaces);

                // The adjust menu is clicked twice and reuses the first surface as the reference;
                // again one Apply must add exactly one surface.
                PickAdjust(host, info, host.NewSurfaces[0], 2);
                Apply(null, null, null);
                KrigingPropSettingForm.CloseForm();

                Assert.Empty(host.Messages);
                Assert.Equal(2, host.NewSurfaces.Count);
            });
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void AdjustedSurfaceModelHonoursTheOtherWellTops(int area)
        {
            WithHost((project, info, host) =>
            {
                UIEventFunction.AddModelManagerForm();
                PickS1(host, info);
                Apply("400", "0", "3000");
                KrigingPropSettingForm.CloseForm();
                string reference = host.NewSurfaces.Single();

                KrigingPropSettingForm form = PickAdjust(host, info, reference, 1);
                // The area index is set before Apply, so it takes effect on both the refused run
                // and the accepted run.
                Ui.Get<RadioGroup>(form, "radioGroup_adjustArea").SelectedIndex = area;
                // An effect radius that is no number is refused with a message, not thrown.
                Ui.Get<TextEdit>(form, "textedit_effectRadius").Text = "abc";
                Apply(null, null, null);
                Assert.Equal("影响半径数据非法", host.Messages.Single());
                // Still only the reference surface, so the refused Apply wrote nothing.
                Assert.Single(host.NewSurfaces);
                host.Messages.Clear();
                // A radius of 0 is accepted without a message.
                Ui.Get<TextEdit>(form, "textedit_effectRadius").Text = "0";
                Apply(null, null, null);
                KrigingPropSettingForm.CloseForm();

                Assert.Empty(host.Messages);
                Kpoint[,] adjusted = Grid(project, host.NewSurfaces.Last());
                // S2 tops below sea level: W001 MD 1185 with KB 30, W005 MD 1200 with KB 29.
                Assert.Equal(2, host.NewSurfaces.Count);
                // 1185 − 30 = 1155 at W001 on the adjusted surface, not the S1 value of 1090.
                Assert.Equal(1155, At(adjusted, 1200, 2600), 3);
                // 1200 − 29 = 1171 at W005.
                Assert.Equal(1171, At(adjusted, 1900, 2000), 3);
            });
        }
    

        [Fact]
        public void SurfaceTickedIntoAMapIsContouredAgainWithTheNewLevels()
        {
            WithHost((project, info, host) =>
            {
                UIEventFunction.AddModelManagerForm();
                PickS1(host, info);
                Apply("400", "0", "3000");
                KrigingPropSettingForm.CloseForm();
                var surface = (SurfaceProperty)info.GetProperty(PropertyType.SURFACE, host.NewSurfaces.Single());

                using (var map = SurfaceMapTests.NewMap(SurfaceMapTests.Module(), project))
                {
                    var panel = Ui.Get<TGS.Panel2D>(map, "skiaPane");
                    int before = panel.ElementCount;
                    // Ticking the surface into the map must add exactly one element to the drawing
                    // panel.
                    map.Invoke((int)WindowEvents.CheckNodeEvent, new ModuleInteropData.CheckTreeNodeArgs { NodeTypeId = 52, Checked = true, DataPropertys = { surface } });
                    Assert.Equal(before + 1, panel.ElementCount);

                    // The contour button asks the host which node is checked; this makes the
                    // answer the surface just added.
                    host.Ticked = surface;
                    bool shown = false;
                    // The handler is registered before the click so it can fill in the dialog that
                    // the click opens.
                    Ui.WhenShown<ContourParameterDialog>(dialog =>
                    {
                        shown = true;
                        Ui.Get<TextEdit>(dialog, "textEdit_start").Text = "1105";
                        // From 1105 to 1195 in steps of 15 gives (1195 − 1105) / 15 = 6 intervals.
                        Ui.Get<TextEdit>(dialog, "textEdit_end").Text = "1195";
                        Ui.Get<TextEdit>(dialog, "textEdit_step").Text = "15";
                        Ui.Click(dialog, "btnOK");
                    });
                    // 等值线范围设置 as the ribbon shows it: enabled once the surface is in the map.
                    var button = SurfaceMapTests.OnPage(map, "平面分析", "等值线范围设置");
                    Assert.True(button.Enabled);
                    button.PerformClick();
                    Assert.True(shown);

                    var args = new TGS.InteropEventArgs(surface.Guid);
                    // Asks the panel for the surface's contour data by guid; the reply is protobuf
                    // bytes in ResultData.
                    Assert.True(panel.RaiseEvent(571, args));
                    var lines = new TGS.Surface.KrigingContourLineDataList();
                    lines.MergeFrom(args.ResultData.DataArray);
                    // The contours were rebuilt with the dialog's start and step rather than with
                    // the earlier levels.
                    Assert.Equal(1105, lines.MinValue);
                    Assert.Equal(15, lines.Interval);
                    Assert.Empty(host.Messages);
                }
            });
        }
    }
}
