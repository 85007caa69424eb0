/*
 * Drives the surface-map dialogs the way a user would, through Ui helpers that find controls by
 * name, set their values and press buttons. Each case then checks what the dialog hands back,
 * either through its event, its GetData call or the data object it was given. The kriging and
 * map-settings cases check how grid sizes and map scale are derived from coordinate limits. They
 * also check that a box being typed in is judged only once focus leaves it. The colour-bar cases
 * save and reload a .clr file, sort stops, check drawn colours and move markers by setting their
 * location.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SurfaceForm.Dialog;
using TGS.Controls;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Surface;
using Xunit;

namespace SurfaceForm.Tests
{
    public class DialogTests
    {
        [Fact]
        public void KrigingFormSnapsTheGridAndAppliesTheChosenModel()
        {
            using (var form = new KrigingPropSettingForm())
            {
                // The form is shown before initParameter, so the tab switches and focus moves
                // later in the case act on live controls.
                form.Show();
                // 123..987 x 40..460 at the default spacing of 50 snaps out to 100..1000 x 0..500.
                form.initParameter(new WorkspaceRange { Minx = 123, Maxx = 987, Miny = 40, Maxy = 460 });
                // With spacing 50, the snapped x span 100..1000 holds 900 / 50 = 18 cells and y
                // 0..500 holds 500 / 50 = 10 cells, which the size boxes show.
                Assert.Equal("18", Ui.Get<TextEdit>(form, "se_xsize").Text);
                Assert.Equal("10", Ui.Get<TextEdit>(form, "se_ysize").Text);
                var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
                // Expand is pressed on the second tab page and widens the grid by one cell at each
                // side: x becomes 50..1050, which is 20 cells, and y starts at -50.
                Ui.Click(form, "Expand");
                Assert.Equal("20", Ui.Get<TextEdit>(form, "se_xsize").Text);
                Assert.Equal("-50", Ui.Get<TextEdit>(form, "yMin").Text);
                // Each Shrink takes one cell off each side, so two presses bring x to 150..950,
                // that is 20 - 2 - 2 = 16 cells.
                Ui.Click(form, "Shrink");
                Ui.Click(form, "Shrink");
                Assert.Equal("16", Ui.Get<TextEdit>(form, "se_xsize").Text);

                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage1");
                // The assertions below tie index 2 of this list to KrigingType.Kriging with
                // KrigingModelType.ModelSpherical.
                Ui.Get<ComboBoxEdit>(form, "combox_KMType").SelectedIndex = 2;
                Ui.Get<TextEdit>(form, "totalSill").Text = "20";
                Ui.Get<TextEdit>(form, "nugget").Text = "1.5";
                Ui.Get<TextEdit>(form, "range").Text = "600";
                KrigingAlgoPara applied = null;
                // The handler keeps the parameters the form sends and returns true, so they can be
                // checked once btnApply has run.
                form.eventUpdatelayerData += para => { applied = para; return true; };
                Ui.Click(form, "btnApply");

                Assert.Equal(KrigingType.Kriging, applied.m_krigingType);
                Assert.Equal(KrigingModelType.ModelSpherical, applied.m_krigingModelType);
                // KrigingModelParameter is compared by value; its arguments run nugget, total
                // sill, range, matching the three boxes filled above.
                Assert.Equal(new KrigingModelParameter(1.5, 20, 600), applied.m_krigingModelParameter);
                // Apply passes the shrunk grid: XMin is 150, and 16 cells of 50 give 17 node
                // columns, one more than the cell count in the size box.
                Assert.Equal(150, applied.m_range.XMin);
                Assert.Equal(17, applied.m_range.ColumnCount);

                // A box being typed in is judged only when focus leaves it: cleared, then 1150.
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
                // DoEvents lets the tab switch finish so xMax can really take focus.
                Application.DoEvents();
                var xMax = Ui.Get<TextEdit>(form, "xMax");
                xMax.Focus();
                xMax.Text = "";
                // While xMax has focus the emptied text is left as typed rather than restored or
                // judged.
                Assert.Equal("", xMax.Text);
                xMax.Text = "1150";
                // Moving focus to xMin makes the form judge 1150: x 150..1150 at spacing 50 gives
                // 1000 / 50 = 20 cells.
                Ui.Get<TextEdit>(form, "xMin").Focus();
                Assert.Equal("20", Ui.Get<TextEdit>(form, "se_xsize").Text);
            }
        }

        [Fact]
        public void ColorBarSavedToAClrFileLoadsBack()
        {
            var bar = new TGS.Rendering.ColorBarData();
            // Stops go into two parallel lists, Pos as fractions along the bar and Clr as ARGB
            // values; the same index in each describes one stop.
            foreach (var (pos, argb) in new[] { (0f, 0xFF102030u), (0.4f, 0xFF00FF00u), (1f, 0xFFFF0000u) })
            {
                bar.Pos.Add(pos);
                bar.Clr.Add(argb);
            }
            // A GUID file name gives each run its own file in the temp folder.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".clr");
            TGS.Rendering.ColorBarData loaded = null;
            int drawn;
            using (var form = new ColorBarForm(bar))
            {
                form.Show();
                // A file-dialog answer is queued before each button that asks for a file, once for
                // save and once for load.
                Ui.AnswerFileDialog(file);
                Ui.Click(form, "btnSave");
                // The saved .clr file must start with this header line.
                Assert.Equal("ColorMap 1 1", System.IO.File.ReadAllLines(file)[0]);
                Ui.AnswerFileDialog(file);
                Ui.Click(form, "btnLoad");
                // The middle node dragged to the middle of the drawn bar.
                drawn = Ui.Get<PictureBox>(form, "pictureBox1").Width - 2;
                DragMarker(form, 0.4f, drawn / 2);
                // SendShadeguide is subscribed only now, so the OK press below is what delivers
                // the bar.
                form.SendShadeguide += (data, f) => loaded = data;
                Ui.Click(form, "btnOK");
            }
            // The dragged node's fraction is its left edge over the drawn width, the edge being
            // halved in integers first: 150 / 300 = 0.5. Only the first three stops are compared.
            Assert.Equal(new[] { 0f, (float)(drawn / 2) / drawn, 1f }, loaded.Pos.Take(3).ToArray());
            Assert.Equal(new[] { 0xFF102030u, 0xFF00FF00u, 0xFFFF0000u }, loaded.Clr.Take(3).ToArray());
        }

        [Fact]
        public void ShadeguideRejectsMinNotBelowMaxAndKeepsStopsSorted()
        {
            // The stops are added out of order (1, 0, 0.5), so the sorted order in the result
            // comes from the dialog.
            var data = new ShadeguidData { ValueBegin = 0, ValueEnd = 100, ValueStep = 10 };
            foreach (var (pos, argb) in new[] { (1f, 0xFFFF0000u), (0f, 0xFF0000FFu), (0.5f, 0xFF00FF00u) })
            {
                data.Clrdata.Pos.Add(pos);
                data.Clrdata.Clr.Add(argb);
            }
            var messages = new List<string>();
            // Every message text is recorded and answered OK, so no box waits for input; the
            // handler is put back in the finally block.
            XtraMessageBox.Handler = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                using (var dialog = new ShadeguideDialog(data, new ShadeguidProp()))
                {
                    dialog.Show();
                    // The bar's 300 inner pixels: green (0.5) to red (1) over pixels 150 to 300.
                    var bar = Ui.Get<PictureBox>(dialog, "pictureBox1");
                    using (var image = new System.Drawing.Bitmap(bar.Width, bar.Height))
                    {
                        bar.DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, bar.Width, bar.Height));
                        // Red rises from 0 at pixel 150 to 255 at pixel 300, so pixel 298 is 148 /
                        // 150 of the way: (int)(148 * 255f / 150) = 251.
                        Assert.Equal((int)(148 * 255f / 150), image.GetPixel(298, 10).R);
                    }
                    Ui.Get<TextEdit>(dialog, "textEdit_MinVal").Text = "100";
                    // A minimum of 100, equal to the maximum, is refused with one message and no
                    // OK result.
                    Ui.Click(dialog, "btnOK");
                    Assert.Single(messages);
                    Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                    Ui.Get<TextEdit>(dialog, "textEdit_MinVal").Text = "20";
                    // The middle marker dragged to a quarter of the bar (302 wide: 300 drawn pixels).
                    DragMarker(dialog, 0.5f, 75);
                    Ui.Click(dialog, "btnOK");
                    // Still one message, so the second OK raises none.
                    Assert.Single(messages);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            }
            finally { XtraMessageBox.Handler = null; }
            // The accepted minimum and the sorted stops are written back into the ShadeguidData
            // the dialog was built with.
            Assert.Equal(20f, data.ValueBegin);
            Assert.Equal(new[] { 0f, 0.25f, 1f }, data.Clrdata.Pos.Take(3).ToArray());
            Assert.Equal(new[] { 0xFF0000FFu, 0xFF00FF00u, 0xFFFF0000u }, data.Clrdata.Clr.Take(3).ToArray());
            // The middle mark's value follows from its place in the 20..100 range: 20 + 0.25 × 80
            // = 40.
            Assert.Equal(40f, data.Clrdata.MarkValue[1]);
        }

        /// <summary>Moves the colour-bar marker at the given position to a new left edge, as a drag does.</summary>
        static void DragMarker(Form dialog, float at, int left)
        {
            // Markers are PictureEdit controls in panel1 whose Tag is a ColorAtla. The one at the
            // given fraction is found by exact float equality, and Single throws when none or
            // several match.
            var marker = Ui.Get<Panel>(dialog, "panel1").Controls.OfType<PictureEdit>().Single(m => ((ColorAtla)m.Tag).colorPercent == at);
            // Only the left edge changes and the top is kept, which the dialog handles as a drag
            // to that place.
            marker.Location = new System.Drawing.Point(left, marker.Top);
        }

        [Fact]
        public void MapScaleFollowsTheAxisLimits()
        {
            // The stored x span is 0..1000 at scale 50000.
            var prop = new SurfaceSetProp { FScale = 50000, FRangeMinX = 0, FRangeMaxX = 1000, FRangeMinY = 0, FRangeMaxY = 800 };
            using (var form = new SurfaceLevelSetForm(System.Guid.NewGuid().ToString(), "构造图", prop))
            {
                // Both x bounds are ticked so that the typed limits take part in the scale.
                Ui.Get<CheckBox>(form, "xMinCoordCheckBox").Checked = true;
                Ui.Get<CheckBox>(form, "xMaxCoordCheckBox").Checked = true;
                Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text = "2000";
                // Doubling the x span from 1000 to 2000 doubles the scale: 50000 × 2000 / 1000 =
                // 100000. Before Show, the box is judged as soon as its text changes.
                Assert.Equal("100000", Ui.Get<TextEdit>(form, "textBoxScale").Text);
                // An inverted span falls back to the stored limits and their scale.
                Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text = "-5";
                Assert.Equal("1000", Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text);
                Assert.Equal("50000", Ui.Get<TextEdit>(form, "textBoxScale").Text);
                // A box being typed in is judged only when focus leaves it: cleared, then 3000.
                form.Show();
                Ui.Get<TabControl>(form, "propTabControl").SelectedIndex = 1;
                Application.DoEvents();
                Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Focus();
                Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text = "";
                Assert.Equal("", Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text);
                Ui.Get<TextEdit>(form, "xMaxCoordTextBox").Text = "3000";
                Ui.Get<TextEdit>(form, "xMinCoordTextBox").Focus();
                // A span of 0..3000 is three times the stored 1000, so the scale is 50000 × 3 =
                // 150000.
                Assert.Equal("150000", Ui.Get<TextEdit>(form, "textBoxScale").Text);
            }
        }

        [Fact]
        public void CurveSelectionReturnsTheChosenCurvesAndFilter()
        {
            var project = SampleProject.Open();
            // Well codes map to the well names the dialog lists.
            var wells = new Dictionary<string, string> { { "W001", "T1" }, { "W002", "T2" } };
            using (var form = new CurveSelectForm(wells, project))
            {
                form.Show();
                Ui.Get<ComboBoxEdit>(form, "comboBoxEditTables").EditValue = "测井曲线";
                Ui.Get<ComboBoxEdit>(form, "comboBoxEditCurve").EditValue = "POR";
                // btnBat fills the grid for every well with the table and curve picked above.
                Ui.Click(form, "btnBat");
                // A row holds the table's name (LOGS); its curve list is found under the alias.
                Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1;
                Assert.Contains("POR", Ui.Get<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(form, "ComboBox_curve").Items.Cast<object>());
                Ui.Get<CheckEdit>(form, "checkEditMid").Checked = true;
                // The sign list is ordered like CompareSignType, so the enum value cast to int
                // selects the sign.
                Ui.Get<ComboBoxEdit>(form, "cbxFirstSign").SelectedIndex = (int)CompareSignType.moreAndEqual;
                Ui.Get<SpinEdit>(form, "spinEditFirstValue").Value = 0.1m;
                Ui.Click(form, "btnOK");

                string curve = null; int calcType = -1; bool filter = false;
                var curves = new Dictionary<string, string[]>();
                // GetData fills its ref arguments: the curve, the calculation type, the filter
                // flag and, for each well, its table, curve and a third entry.
                form.GetData(ref curve, ref calcType, ref filter, ref curves);
                Assert.Equal("POR", curve);
                // With checkEditMid ticked, the calculation type comes back as 1.
                Assert.Equal(1, calcType);
                Assert.Equal(new[] { "LOGS", "POR", "2" }, curves["W001"]);
                Assert.Equal(new[] { "LOGS", "POR", "1" }, curves["W002"]);
                Assert.Equal(CompareSignType.moreAndEqual, form.filterConditionArray[0].firstSingType);
                Assert.Equal(0.1, form.filterConditionArray[0].firstValue, 6);
            }
        }
    }
}
