/*
 * Drives the main window end to end on a fresh copy of the sample project. WithMap opens the
 * window, makes a map through the first menu, runs the test body, then closes and disposes the
 * window and clears the static UI frame. The tests act through tree selection and ticks, the
 * property pane's Apply button, context-menu commands and simulated mouse messages. They read
 * results back from the map's drawing panel, through numbered event queries whose byte results are
 * decoded as protobuf messages, and from the project's stored properties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SurfaceForm.Dialog.UserDefinePanelControl;
using SurfaceHost;
using TGS;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.UI;
using TGSProjectManage;
using Google.Protobuf;
using Xunit;

namespace SurfaceForm.Tests
{
    /// <summary>The start program's host parts: the data tree and the property pane with a map made from its menu.</summary>
    public class HostTests
    {
        /// <summary>A new map through 文件 → 新建平面图 and the create-from-wells dialog.</summary>
        static void NewMapFromMenu(MainForm main)
        {
            // The dialog's answer is set up before the menu click that opens it.
            SurfaceMapTests.AnswerCreateFrom();
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "新建平面图").PerformClick();
        }

        /// <summary>Runs a test on the main window of a fresh sample project with a new map (文件 → 新建平面图), then closes it.</summary>
        static void WithMap(Action<MainForm, SurfaceForm> test)
        {
            var main = new MainForm(SampleProject.Open());
            try
            {
                main.Show();
                NewMapFromMenu(main);
                // The map just made is the active MDI child, which is how the test body gets it.
                test(main, (SurfaceForm)main.ActiveMdiChild);
            }
            finally
            {
                main.Close();
                main.Dispose();
                // UIFrame is a static, so it would outlive this window into later tests unless
                // cleared here.
                FrameEnvironment.UIFrame = null;
            }
        }

        [Fact]
        public void SelectedDataNodeShowsItsPanelsAndApplyReachesTheMap()
        {
            WithMap((main, map) =>
            {
                // Each pair is a tree node's key and the type of settings panel that selecting it
                // must show.
                var kinds = new[] { ("wells", typeof(WellsSettingUserControl)), ("mf-tops", typeof(WellMarkFloderUserControl)), ("pd-seis", typeof(PointCloudUserControl)), ("pg-boundary", typeof(PolygonSettingUserControl)) };
                foreach (var (guid, panelType) in kinds)
                {
                    main.Tree.View.SelectedNode = main.Tree.FindNode(guid);
                    // Selecting a node leaves exactly one panel in the pane, and it must be of
                    // that node's type.
                    Assert.IsType(panelType, main.Pane.Panels.Single());
                    Assert.True(main.Pane.Contains(main.Pane.Panels.Single().Control));
                }

                // The polygon is ticked onto the map first, so Apply has a drawn element to
                // change.
                main.Tree.FindNode("pg-boundary").Checked = true;
                Ui.Get<ComboBoxEdit>(main.Pane.Panels.Single(), "lineTypeComboBoxEdit").EditValue = "虚线";
                main.Pane.ApplyButton.PerformClick();
                var args = new InteropEventArgs("pg-boundary");
                // The event returns true and fills args.ResultData with bytes, and MergeFrom
                // decodes them as the polygon's current properties.
                Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(579, args));
                var prop = new TGS.Surface.PolygonProp();
                prop.MergeFrom(args.ResultData.DataArray);
                Assert.Equal(1, prop.LineStyle.LineStyle.Type);
            });
        }

        [Fact]
        public void UntickingAWellsFilterRemovesItsMarks()
        {
            WithMap((main, map) =>
            {
                // The S2 marks ticked in; with the wells off the map, a click on W003's S2 mark (MD
                // 1300 on its track) selects them.
                TreeNode s2Node = main.Tree.FindNode("mi-s2"), wells = main.Tree.FindNode("wells");
                // Each node is set to the opposite value and then to the wanted one, so it ends
                // ticked (S2) or unticked (wells) through a real change whatever it started as.
                s2Node.Checked = false;
                s2Node.Checked = true;
                wells.Checked = true;
                wells.Checked = false;
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // The world point is 1620 + 280·300/650 ≈ 1749.2 across and 1350 − 100·300/650 ≈
                // 1303.8 down, turned into client pixels; Press takes it as fractions of the
                // panel's size.
                System.Drawing.PointF at = panel.WorldToClient(1620 + 280 * 300 / 650.0, 1350 - 100 * 300 / 650.0);
                SurfaceMapTests.Press(panel, at.X / panel.Width, at.Y / panel.Height);
                // The click selects five S2 mark points.
                Assert.Equal(5, SurfaceMapTests.Ask<TGS.Surface.WellMarkItemData>(map, 511).Points.Count);

                // The T3 entry sits under the 井过滤 group of the mf-tops node and starts ticked.
                TreeNode t3 = main.Tree.FindNode("mf-tops").Nodes.Cast<TreeNode>().Single(n => n.Text == "井过滤").Nodes.Cast<TreeNode>().Single(n => n.Text == "T3");
                Assert.True(t3.Checked);
                t3.Checked = false;
                var s2 = SurfaceMapTests.Ask<TGS.Surface.WellMarkItemData>(map, 511);
                // With T3 unticked, W003's mark is gone and the four remaining wells' marks stay,
                // compared in sorted order.
                Assert.Equal(new[] { "W001", "W002", "W004", "W005" }, s2.Points.Select(p => p.StrKey).OrderBy(k => k).ToArray());
            });
        }

        [Fact]
        public void PolygonAndWellDeletedFromTheTreeLeaveProjectAndMap()
        {
            WithMap((main, map) =>
            {
                // Deletes a node through the tree's context menu and checks that the node has left
                // the tree.
                void Delete(string guid)
                {
                    main.Tree.View.SelectedNode = main.Tree.FindNode(guid);
                    main.Tree.View.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "删除").PerformClick();
                    Assert.Null(main.Tree.FindNode(guid));
                }
                var panel = Ui.Get<Panel2D>(map, "skiaPane");
                // The element count is taken before ticking, so the polygon must add exactly one
                // element and its deletion must take exactly that one away.
                int before = panel.ElementCount;
                main.Tree.FindNode("pg-boundary").Checked = true;
                Assert.Equal(before + 1, panel.ElementCount);

                Delete("pg-boundary");
                Assert.Equal(before, panel.ElementCount);
                // Deletion also removes the polygon's stored property from the project.
                Assert.Null(PropertyHelper.Instance.GetPropertyInfo(ProjectManager.ActiveProject.getProjectPath()).GetProperty(PropertyType.Polygon, "pg-boundary"));

                Assert.True(SurfaceMapTests.Wells(map).ContainsKey("W004"));
                Delete("well-W004");
                Assert.False(SurfaceMapTests.Wells(map).ContainsKey("W004"));
                // Opened again, the project has no W004.
                var reopened = new TGSProject(ProjectManager.ActiveProject.getProjectPath());
                Assert.Null(reopened.GetWell("W004"));
                Assert.Null(PropertyHelper.Instance.GetPropertyInfo(reopened.getProjectPath()).GetWellPropertyByWellCode("W004"));
            });
        }

        [Fact]
        public void ColourSetOnATreeNodeRedrawsItsPolygon()
        {
            WithMap((main, map) =>
            {
                TreeNode polygon = main.Tree.FindNode("pg-boundary");
                polygon.Checked = true;
                main.Tree.View.SelectedNode = polygon;
                // Line colour is set to follow the node, so the colour chosen next on the node
                // reaches the polygon.
                Ui.Get<ComboBoxEdit>(main.Pane.Panels.Single(), "lineColorComboBoxEdit").EditValue = "随节点";
                main.Pane.ApplyButton.PerformClick();

                // The colour dialog: a click on a base colour, then OK.
                Ui.WhenShown<Form>(form =>
                {
                    Control swatch = form.Controls.Cast<Control>().Single(c => c.GetType().Name == "BaseColorControl").Controls[9];
                    // The lParam packs y in the high 16 bits and x in the low 16; for a 20×16
                    // swatch that is (8 << 16) | 10, its centre.
                    var at = (IntPtr)((swatch.Height / 2 << 16) | swatch.Width / 2);
                    // WndProc is protected, so it is reached through reflection to feed the swatch
                    // raw mouse messages.
                    var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // Press (wParam 1, left button down) then release (wParam 0) at the same
                    // point, which makes a left click.
                    foreach (int message in new[] { 0x201, 0x202 })
                        wndProc.Invoke(swatch, new object[] { Message.Create(swatch.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), at) });
                    form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }, "Color");
                // The dialog handler was armed above, before this click, so its timer can find the
                // dialog once it is shown.
                main.Tree.View.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "颜色...").PerformClick();

                int colour = PropertyHelper.Instance.GetPropertyInfo(ProjectManager.ActiveProject.getProjectPath()).GetProperty(PropertyType.Polygon, "pg-boundary").ColorArgb;
                // The stored colour must differ from this ARGB value after the pick.
                Assert.NotEqual(unchecked((int)0xFF008000), colour);
                var args = new InteropEventArgs("pg-boundary");
                Assert.True(Ui.Get<Panel2D>(map, "skiaPane").RaiseEvent(579, args));
                var prop = new TGS.Surface.PolygonProp();
                prop.MergeFrom(args.ResultData.DataArray);
                // The unchecked cast keeps the int's bit pattern, so the ARGB value matches the
                // protobuf's unsigned colour field.
                Assert.Equal(unchecked((uint)colour), prop.LineStyle.LineStyle.Color);
            });
        }

        [Fact]
        public void SwitchingAndClosingMapsShowsTheActiveMapsTicks()
        {
            WithMap((main, first) =>
            {
                TreeNode polygon = main.Tree.FindNode("pg-boundary");
                polygon.Checked = true;
                NewMapFromMenu(main);
                // A second map becomes active and shows its own tick state, in which the polygon
                // is unticked.
                Assert.NotSame(first, main.ActiveMdiChild);
                Assert.False(polygon.Checked);

                // Reactivating the first map restores its ticks.
                first.Activate();
                Assert.Same(first, main.ActiveMdiChild);
                Assert.True(polygon.Checked);

                main.Tree.View.SelectedNode = polygon;
                Assert.NotEmpty(main.Pane.Panels);
                // The second map is closed first, so the first map's close leaves no map open.
                main.MdiChildren.Where(c => c != first).Single().Close();
                first.Close();
                Assert.False(polygon.Checked);
                // With no map open, the ticks clear and the pane holds no panels.
                Assert.Empty(main.Pane.Panels);
            });
        }
    }
}
