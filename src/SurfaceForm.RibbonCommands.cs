using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using Google.Protobuf;

using TGS;
using TGS.BaseData;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.GeoShape.PB.Net;
using TGS.ModuleInterface.Window;
using TGS.Rendering;
using TGS.Surface;

using SurfaceForm.Dialog;
using SurfaceForm.ElementPropertyCache;
using SurfaceForm.Menu;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        #region 公共页

        /// <summary>
        /// 公共页：视图、设置、绘图辅助、输出、工具，及设计器的成果图组（插入图片、三点定位、古水流）。
        /// It becomes ribbon.Pages[2], the page SurfaceForm_Activated selects. Other parts read it
        /// by position: Groups[2].ItemLinks[0] is the colour-bar check item (RefreshColorBarBut,
        /// ButItemClearViewClickEventHandler) and Groups[2].ItemLinks[3] the north-arrow check item
        /// (ButItemNorthDirSetClickEventHandler), so the group and link order must stay as built
        /// here. Only ribbon items are made: it runs right after InitializeComponent, before the
        /// pane, the project and the form info exist.
        /// </summary>
        private void InitCommonPage()
        {
            RibbonPage pageCommon = new RibbonPage();
            pageCommon.Name = "ribbonPageCommon";
            pageCommon.Text = "公共";
            pageCommon.Visible = true;

            //视图
            RibbonPageGroup groupView = NewCommonGroup("ribbonPageGroupCommonView", "视图");
            groupView.ItemLinks.Add(NewCommonButton("butItemShowAll", "显示所有", global::SurfaceForm.Properties.Resources._00_公共_显示所有, ButItemShowAllClickEventHandler));
            groupView.ItemLinks.Add(NewCommonButton("butItemFitHeight", "适应视图高度", global::SurfaceForm.Properties.Resources._00_公共_适应视图高度, ButItemAutoFitViewHieghtClickEventHandler));
            groupView.ItemLinks.Add(NewCommonButton("butItemFitWidth", "适应视图宽度", global::SurfaceForm.Properties.Resources._00_公共_适应视图宽度, ButItemAutoFitViewWidthClickEventHandler));
            groupView.ItemLinks.Add(NewCommonButton("butItemFitCenter", "视图居中", global::SurfaceForm.Properties.Resources._00_公共_视图居中, ButItemViewFitCenterClickEventHandler), true);
            groupView.ItemLinks.Add(NewCommonButton("butItemDefaultAngle", "设置默认视角", global::SurfaceForm.Properties.Resources._00_公共_设置默认视角, ButItemViewDefaultAngleClickEventHandler));
            groupView.ItemLinks.Add(NewCommonButton("butItemCirDefaultAngle", "转到默认视角", global::SurfaceForm.Properties.Resources._00_公共_转到默认视角, ButItemCirViewDefaultAngleClickEventHandler));
            groupView.ItemLinks.Add(NewCommonButton("butItemZoomIn", "放大", global::SurfaceForm.Properties.Resources._00_公共_放大, ButItemZoomInClickEventHandler), true);
            groupView.ItemLinks.Add(NewCommonButton("butItemClearView", "清空视图", global::SurfaceForm.Properties.Resources._00_公共_清空视图, ButItemClearViewClickEventHandler));

            //设置
            RibbonPageGroup groupSet = NewCommonGroup("ribbonPageGroupCommonSet", "设置");
            groupSet.ItemLinks.Add(NewCommonButton("butItemLayerManger", "图层管理", global::SurfaceForm.Properties.Resources._11_平面_图层管理, ButItemLayerMangerClickEventHandler));
            groupSet.ItemLinks.Add(NewCommonButton("butItemSurfaceSet", "平面图设置", global::SurfaceForm.Properties.Resources._11_平面_平面图设置, ButItemSurfaceSetClickEventHandler));
            groupSet.ItemLinks.Add(NewCommonButton("butItemViewSet", "窗口设置", global::SurfaceForm.Properties.Resources._00_公共_窗口设置, ButItemViewSetClickEventHandler));

            //绘图辅助
            // The four toggles answer ItemClick, not CheckedChanged: other parts set Checked
            // directly (RefreshColorBarBut, the clear-view handler) and that must not reach the
            // engine. A click has already toggled Checked when ItemClick arrives, and each handler
            // reads the new state from its sender. Their first state is the default window style;
            // InitData sets the scale-bar and north-arrow ones from a reopened map's style.
            WindowsSetStyle defaultStyle = new WindowsSetStyle();
            RibbonPageGroup groupShape = NewCommonGroup("ribbonPageGroupCommonShape", "绘图辅助");
            BarCheckItem checkColorBar = NewCommonCheckItem("butItemColorBar", "色标", global::SurfaceForm.Properties.Resources._00_公共_绘图辅助_色标, defaultStyle.bColorBarVisible);
            checkColorBar.ItemClick += new ItemClickEventHandler(ButItemColorClickEventHandler);
            BarCheckItem checkCoordinate = NewCommonCheckItem("butItemCoordinate", "坐标轴", global::SurfaceForm.Properties.Resources._00_公共_绘图辅助_坐标轴, defaultStyle.bCoordVisible);
            checkCoordinate.ItemClick += new ItemClickEventHandler(ButItemCoordinateClickEventHandler);
            BarCheckItem checkScale = NewCommonCheckItem("butItemScale", "比例尺", global::SurfaceForm.Properties.Resources._00_公共_绘图辅助_比例尺, defaultStyle.bScaleVisible);
            checkScale.ItemClick += new ItemClickEventHandler(ButItemScaleClickEventHandler);
            BarCheckItem checkNorthDir = NewCommonCheckItem("butItemNorthDir", "指北针", global::SurfaceForm.Properties.Resources._00_公共_绘图辅助_指北针, defaultStyle.bCompassVisible);
            checkNorthDir.ItemClick += new ItemClickEventHandler(ButItemNorthDirClickEventHandler);
            groupShape.ItemLinks.Add(checkColorBar);
            groupShape.ItemLinks.Add(checkCoordinate);
            groupShape.ItemLinks.Add(checkScale);
            groupShape.ItemLinks.Add(checkNorthDir);
            BarSubItem subItemShapeSet = NewCommonSubItem("butItemShapeSet", "设置", global::SurfaceForm.Properties.Resources._00_公共_绘图辅助_设置);
            subItemShapeSet.AddItem(NewCommonButton("butItemColorSet", "色标设置", global::SurfaceForm.Properties.Resources._00_公共_设置_色标设置, ButItemColorSetClickEventHandler));
            subItemShapeSet.AddItem(NewCommonButton("butItemCoordinateSet", "坐标轴设置", global::SurfaceForm.Properties.Resources._00_公共_设置_坐标轴设置, ButItemCoordinateSetClickEventHandler));
            subItemShapeSet.AddItem(NewCommonButton("butItemScaleSet", "比例尺设置", global::SurfaceForm.Properties.Resources._00_公共_设置_比例尺设置, ButItemScaleSetClickEventHandler));
            subItemShapeSet.AddItem(NewCommonButton("butItemNorthDirSet", "指北针设置", global::SurfaceForm.Properties.Resources._00_公共_设置_指北针设置, ButItemNorthDirSetClickEventHandler));
            groupShape.ItemLinks.Add(subItemShapeSet, true);

            //输出
            RibbonPageGroup groupOutput = NewCommonGroup("ribbonPageGroupCommonOutput", "输出");
            groupOutput.ItemLinks.Add(NewCommonButton("butItemCopyBit", "复制位图", global::SurfaceForm.Properties.Resources._00_公共_输出_复制位图, ButItemCopyBitClickEventHandler));
            groupOutput.ItemLinks.Add(NewCommonButton("butItemCopyVector", "复制矢量图", global::SurfaceForm.Properties.Resources._00_公共_输出_复制矢量图, ButItemCopyVectorClickEventHandler));
            // No bitmap of the module is meant for the picture export, so it shows its caption only.
            groupOutput.ItemLinks.Add(NewCommonButton("butItemOutPic", "输出图片", null, ButItemOutPicClickEventHandler), true);
            groupOutput.ItemLinks.Add(NewCommonButton("butItemOutPDF", "输出PDF", global::SurfaceForm.Properties.Resources.输出PDF, ExportPDFFile));

            //工具
            // The tool fields are declared in SurfaceForm.cs. Edit-point answers ItemClick because
            // the polygon handlers detach and re-attach exactly that event.
            RibbonPageGroup groupTool = NewCommonGroup("ribbonPageGroupCommonTool", "工具");
            this.butItemRuler = NewCommonCheckItem("butItemRuler", "测量工具", global::SurfaceForm.Properties.Resources.测量工具, false);
            this.butItemRuler.CheckedChanged += new ItemClickEventHandler(ButItemRuler_CheckedChanged);
            this.butItemCreatePolyClose = NewCommonCheckItem("butItemCreatePolyClose", "绘制闭合多边形", null, false);
            this.butItemCreatePolyClose.CheckedChanged += new ItemClickEventHandler(ButItemCreatePolyClose_CheckedChanged);
            this.butItemCreatePoly = NewCommonCheckItem("butItemCreatePoly", "绘制开放多边形", null, false);
            this.butItemCreatePoly.CheckedChanged += new ItemClickEventHandler(ButItemCreatePoly_CheckedChanged);
            this.butItemEditPt = NewCommonCheckItem("butItemEditPt", "编辑节点", null, false);
            this.butItemEditPt.ItemClick += new ItemClickEventHandler(ButItemEditPt_ItemClick);
            BarSubItem subItemPolygon = NewCommonSubItem("butItemPolygonTool", "多边形", global::SurfaceForm.Properties.Resources._11_平面_多边形toolbox);
            subItemPolygon.AddItem(this.butItemCreatePolyClose);
            subItemPolygon.AddItem(this.butItemCreatePoly);
            subItemPolygon.AddItem(this.butItemEditPt);
            groupTool.ItemLinks.Add(this.butItemRuler);
            groupTool.ItemLinks.Add(subItemPolygon);

            pageCommon.Groups.AddRange(new RibbonPageGroup[] {
            groupView,
            groupSet,
            groupShape,
            groupOutput,
            groupTool,
            this.ribbonPageGroupResult});
            this.ribbon.Pages.Add(pageCommon);
        }

        private RibbonPageGroup NewCommonGroup(string name, string text)
        {
            RibbonPageGroup group = new RibbonPageGroup();
            group.AllowTextClipping = false;
            group.Name = name;
            group.ShowCaptionButton = false;
            group.Text = text;
            return group;
        }

        /// <summary>
        /// Ids continue after the designer's, and every item is put in ribbon.Items as the designer
        /// does with its own.
        /// </summary>
        private void AddCommonItem(BarItem item, string name, string caption, Image image)
        {
            item.Caption = caption;
            item.Id = this.ribbon.MaxItemId++;
            item.Name = name;
            if (image != null)
            {
                item.ImageOptions.Image = image;
            }
            this.ribbon.Items.Add(item);
        }

        private BarButtonItem NewCommonButton(string name, string caption, Image image, ItemClickEventHandler handler)
        {
            BarButtonItem item = new BarButtonItem();
            AddCommonItem(item, name, caption, image);
            item.ItemClick += handler;
            return item;
        }

        private BarCheckItem NewCommonCheckItem(string name, string caption, Image image, bool isChecked)
        {
            BarCheckItem item = new BarCheckItem();
            AddCommonItem(item, name, caption, image);
            item.Checked = isChecked;
            return item;
        }

        private BarSubItem NewCommonSubItem(string name, string caption, Image image)
        {
            BarSubItem item = new BarSubItem();
            AddCommonItem(item, name, caption, image);
            return item;
        }

        #endregion 公共页

        #region 保存与输出

        /// <summary>
        /// 保存平面图。
        /// Writes the .sur file (form info) at WindowInfo.WindowPath, the style cache beside it and
        /// the engine scene as "&lt;FormGuid&gt;.sur.data" in the same folder, which is what InitData
        /// -> LoadWindow -> OpenDocument reads back. A window without a path asks for one first.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool bNewPath = false;
            if (string.IsNullOrEmpty(this.WindowInfo.WindowPath))
            {
                string path = GetDefaultPath();
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                this.WindowInfo.WindowPath = path;
                this.WindowInfo.WindowName = Path.GetFileNameWithoutExtension(path);
                bNewPath = true;
            }
            // The same three steps as SaveFormAllInfo, kept apart so that a failed step is told.
            bool bSaved = SaveFormInfo();
            SaveFormStyleInfo();
            bSaved = SaveWindowInterOper(this.WindowInfo.WindowPath) && bSaved;
            if (bNewPath)
            {
                project.refreshResults(true);
            }
            if (!bSaved)
            {
                XtraMessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 导出图片。The engine renders the view into the chosen file; the format follows the
        /// extension. The same request serves copyViewToClipboard.
        /// </summary>
        private void btnExportPic_ItemClick(object sender, ItemClickEventArgs e)
        {
            string filePath = AskExportPath("导出图片", "PNG图片(*.png)|*.png|JPEG图片(*.jpg)|*.jpg|BMP图片(*.bmp)|*.bmp|EMF矢量图(*.emf)|*.emf");
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            if (!skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_OUTPUTIMAGE, new InteropEventArgs(filePath)))
            {
                XtraMessageBox.Show("导出图片失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 导出PDF。The engine writes the view as a PDF file at the chosen path.
        /// </summary>
        private void btnExportPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            string filePath = AskExportPath("导出PDF", "PDF文件(*.pdf)|*.pdf");
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.ExportPDF, new InteropEventArgs(filePath)))
            {
                XtraMessageBox.Show("导出PDF失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for a file to write, named after the window and starting in the project folder.
        /// Returns "" when cancelled.
        /// </summary>
        private string AskExportPath(string title, string filter)
        {
            SaveFileDialog saver = new SaveFileDialog();
            saver.Title = title;
            saver.Filter = filter;
            saver.FileName = this.Text;
            if (project != null && Directory.Exists(project.getProjectPath()))
            {
                saver.InitialDirectory = project.getProjectPath();
            }
            saver.RestoreDirectory = true;
            if (saver.ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            return saver.FileName;
        }

        #endregion 保存与输出

        #region 插值点

        /// <summary>
        /// 导出插值点数据。The points of the current contour map (request GetNodePoints, as the
        /// contour button reads them) go to a *.pt file that btnImportPointData_ItemClick reads back.
        /// </summary>
        private void btnExportPointData_ItemClick(object sender, ItemClickEventArgs e)
        {
            SavePointNodeFile((int)SurfaceInteropID.OperationID.GetNodePoints, "导出插值点数据");
        }

        /// <summary>
        /// 保存趋势数据。The point set the engine works with (request GetDealNodePoints), with the
        /// trend value of each point when a trend has been applied, goes to a *.pt file that
        /// btnImportPointData_ItemClick reads back.
        /// </summary>
        private void btnSaveTrend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SavePointNodeFile((int)SurfaceInteropID.OperationID.GetDealNodePoints, "保存趋势数据");
        }

        private void SavePointNodeFile(int requestId, string title)
        {
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            if (!skiaPane.RaiseEvent(requestId, args) || args.ResultData == null)
            {
                XtraMessageBox.Show("当前没有插值点数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PointNodeDatas datas = new PointNodeDatas();
            datas.MergeFrom(args.ResultData.DataArray);
            if (datas.Values.Count < 3)
            {
                XtraMessageBox.Show("当前没有插值点数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveFileDialog saver = new SaveFileDialog();
            saver.Filter = "插值点数据|*.pt";
            saver.Title = title;
            saver.FileName = string.IsNullOrEmpty(datas.Property) ? this.Text : datas.Property;
            if (saver.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                WritePointNodeFile(datas, saver.FileName);
            }
            catch (IOException)
            {
                XtraMessageBox.Show("文件被占用，请先关闭文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (UnauthorizedAccessException)
            {
                XtraMessageBox.Show("文件无法写入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the *.pt layout the import reads: a header line, then one line a point of
        /// well name, well code (not read back), table, curve, version, x, y, value, and a ninth
        /// column with the trend value when Data holds one x, y, z for every point. Columns are
        /// tab separated; the import also splits on spaces and commas and drops empty fields, so
        /// an empty text is written as "-" and spaces or commas inside a text become "_".
        /// Example line (tabs shown as |): "W1|C001|分层|孔隙度|-1|500120.5|4210333.25|12.5".
        /// </summary>
        private void WritePointNodeFile(PointNodeDatas datas, string filePath)
        {
            int count = datas.Values.Count / 3;
            bool bWithTrend = datas.Data.Count > 0 && datas.Data.Count >= datas.Values.Count;
            PointSourceInfo source = datas.Source ?? new PointSourceInfo();
            StringBuilder text = new StringBuilder();
            text.Append("井名\t井号\t表名\t曲线名\t版本\tX\tY\t数值");
            if (bWithTrend)
            {
                text.Append("\t趋势值");
            }
            text.AppendLine();
            for (int i = 0; i < count; i++)
            {
                text.Append(PointFileText(source.Wells, i)).Append('\t');
                text.Append(PointFileText(source.Wellcodes, i)).Append('\t');
                text.Append(PointFileText(source.Tables, i)).Append('\t');
                text.Append(PointFileText(source.Curves, i)).Append('\t');
                text.Append(i < source.Versions.Count ? source.Versions[i] : -1).Append('\t');
                text.Append(datas.Values[i * 3].ToString("R", CultureInfo.InvariantCulture)).Append('\t');
                text.Append(datas.Values[i * 3 + 1].ToString("R", CultureInfo.InvariantCulture)).Append('\t');
                text.Append(datas.Values[i * 3 + 2].ToString("R", CultureInfo.InvariantCulture));
                if (bWithTrend)
                {
                    text.Append('\t').Append(datas.Data[i * 3 + 2].ToString("R", CultureInfo.InvariantCulture));
                }
                text.AppendLine();
            }
            File.WriteAllText(filePath, text.ToString(), new UTF8Encoding(false));
        }

        private static string PointFileText(IList<string> texts, int index)
        {
            string value = index < texts.Count ? texts[index] : "";
            if (string.IsNullOrWhiteSpace(value))
            {
                return "-";
            }
            StringBuilder cleaned = new StringBuilder(value.Trim());
            for (int i = 0; i < cleaned.Length; i++)
            {
                if (char.IsWhiteSpace(cleaned[i]) || cleaned[i] == ',')
                {
                    cleaned[i] = '_';
                }
            }
            return cleaned.ToString();
        }

        /// <summary>
        /// 添加插值点。Puts the engine in add-point mode; the point is placed by the next click on
        /// the map.
        /// </summary>
        private void btnAddNodePoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.StartAddNodePoint, new InteropEventArgs());
        }

        /// <summary>
        /// 插值点属性。The display of the current map's points is read, edited in
        /// NodePointPropertyForm and sent back only on OK.
        /// </summary>
        private void btnNodePtProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs args = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetNodePointProperty, args) || args.ResultData == null)
            {
                return;
            }
            PointNodeProp prop = new PointNodeProp();
            prop.MergeFrom(args.ResultData.DataArray);
            NodePointPropertyForm form = new NodePointPropertyForm(prop);
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SetNodePointProperty, new InteropEventArgs(form.nodeProp.ToByteArray()));
        }

        #endregion 插值点

        #region 等值线、控制线与边界线

        /// <summary>
        /// 自动圆滑：the whole current contour map (payload 0).
        /// </summary>
        private void btnAutoSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SmoothContour, new InteropEventArgs(0));
        }

        /// <summary>
        /// 局部圆滑：a part of the map the user picks on the view (payload 1).
        /// </summary>
        private void btnPartSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SmoothContour, new InteropEventArgs(1));
        }

        /// <summary>
        /// 添加边界线：the line is drawn on the view.
        /// </summary>
        private void btnAddBorderLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.AddBorderLine, new InteropEventArgs());
        }

        /// <summary>
        /// 添加控制线：the line is drawn on the view; its value is then asked through the
        /// GetControlLineData call-back (LineValueSettingForm).
        /// </summary>
        private void btnAddControlLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.AddControlLine, new InteropEventArgs());
        }

        private void btnBorderProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditLineStyleProp((int)SurfaceInteropID.OperationID.GetBorderLineProp, (int)SurfaceInteropID.OperationID.SetBorderLineProp, "边界线设置");
        }

        private void btnControlProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditLineStyleProp((int)SurfaceInteropID.OperationID.GetControlLineProp, (int)SurfaceInteropID.OperationID.SetControlLineProp, "控制线设置");
        }

        /// <summary>
        /// Border and control lines are styled as a StyleLine (line type, width in mm, ARGB colour),
        /// edited in LineDialog's uniform mode. When the engine keeps no style yet, the dialog starts
        /// from a 0.2mm black solid line, as the work page's line editors do. In graded mode the
        /// minimum width is taken and the colour is kept.
        /// </summary>
        private void EditLineStyleProp(int getRequestId, int setRequestId, string caption)
        {
            InteropEventArgs args = new InteropEventArgs();
            if (!skiaPane.RaiseEvent(getRequestId, args))
            {
                return;
            }
            StyleLine lineStyle = new StyleLine();
            if (args.ResultData != null && args.ResultData.DataArray.Length > 0)
            {
                lineStyle.MergeFrom(args.ResultData.DataArray);
            }
            else
            {
                lineStyle.Type = 0;
                lineStyle.Width = 0.2f;
                lineStyle.Color = 0xFF000000;
            }
            Dialog.Line lineInfo = new Dialog.Line();
            lineInfo.Type = 0;
            lineInfo.LineStyle = lineStyle.Type;
            lineInfo.LineColor = lineStyle.Color.ToString();
            lineInfo.LineWidth = lineStyle.Width;
            lineInfo.LineMinWidth = lineStyle.Width;
            lineInfo.LineMaxWidth = lineStyle.Width;

            LineDialog dialog = new LineDialog();
            dialog.Text = caption;
            dialog.lineInfo = lineInfo;
            dialog._colorList = new ColorBarData();
            dialog.StartPosition = FormStartPosition.CenterScreen;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lineInfo = dialog.lineInfo;
            lineStyle.Type = lineInfo.LineStyle;
            lineStyle.Width = lineInfo.Type == 0 ? lineInfo.LineWidth : lineInfo.LineMinWidth;
            lineStyle.Color = Convert.ToUInt32(lineInfo.LineColor);
            skiaPane.RaiseEvent(setRequestId, new InteropEventArgs(lineStyle.ToByteArray()));
        }

        /// <summary>
        /// 删除等值图：the current contour map, after the user confirms it by name.
        /// </summary>
        private void btnDeleteContour_ItemClick(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs nameArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetCurContourMapName, nameArgs) || nameArgs.ResultData == null)
            {
                return;
            }
            string mapName = nameArgs.ResultData.ToString();
            if (XtraMessageBox.Show(string.Format("是否确定删除等值图“{0}”？", mapName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.DeleteContourMap, new InteropEventArgs(mapName)))
            {
                XtraMessageBox.Show("删除等值图失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The contour buttons follow whether a map is left.
            UpdateRibbonButtonState();
        }

        #endregion 等值线、控制线与边界线

        #region 沉积相

        /// <summary>
        /// 相边界：the boundary of a new facies is drawn on the view.
        /// </summary>
        private void btnAddFacies_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.AddFacies, new InteropEventArgs());
        }

        /// <summary>
        /// 相名称：renames the selected facies. The engine refuses an empty name or one another
        /// facies already has.
        /// </summary>
        private void btnFaciesName_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsFaciesSelected())
            {
                return;
            }
            string oldName = "";
            InteropEventArgs dataArgs = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetSelectedElemData, dataArgs) && dataArgs.ResultData != null)
            {
                PolygonPointData faciesData = new PolygonPointData();
                faciesData.MergeFrom(dataArgs.ResultData.DataArray);
                oldName = faciesData.StrLineGuid;
            }
            string newName = ShowNameInputDialog("相名称", "名称：", oldName);
            if (string.IsNullOrWhiteSpace(newName) || newName.Trim() == oldName)
            {
                return;
            }
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.ChangeFaciesName, new InteropEventArgs(newName.Trim())))
            {
                XtraMessageBox.Show("相名称修改失败，该名称可能已被使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 相属性设置：FaciesPropForm edits the selected facies' display; each Apply is sent at once.
        /// The form is modal so that the selection the engine applies it to cannot change meanwhile.
        /// </summary>
        private void btnFaciesProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsFaciesSelected())
            {
                return;
            }
            InteropEventArgs args = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetSelectedElemProperty, args) || args.ResultData == null)
            {
                return;
            }
            FaciesProp prop = new FaciesProp();
            prop.MergeFrom(args.ResultData.DataArray);
            FaciesPropForm form = new FaciesPropForm();
            form.SetProp(prop);
            form.ChangePropEvent += new FaciesPropForm.ChangePropDelegate(faciesPropForm_ChangePropEvent);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
        }

        private void faciesPropForm_ChangePropEvent(FaciesProp prop)
        {
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.ChangeFaciesProp, new InteropEventArgs(prop.ToByteArray()));
        }

        /// <summary>
        /// Tells the user to pick a facies first when the selected element is not one.
        /// </summary>
        private bool IsFaciesSelected()
        {
            InteropEventArgs args = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)PublicEvent.UPDATE_SELECTELEMENT_EVENT, args) && args.ResultData != null
                && args.ResultData.ToInt() == (int)PublicEvent.SURFACE_FACIES_SELECT_EVENT)
            {
                return true;
            }
            XtraMessageBox.Show("请先选中一个相！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// 相边界线编辑菜单：one entry for each caption of DictMenu, in its order. A click sends the
        /// entry's key as the edge operation of the facies edge line the engine reported as hit.
        /// editMenu is what the engine answered for that hit; no field of it is read yet, so every
        /// entry is offered.
        /// </summary>
        private void showFaciesEdgeMenu(BezierEditMenu editMenu)
        {
            // A new menu is built on every right-click; the one before it is released here.
            if (faciesEdgeMenu != null)
            {
                faciesEdgeMenu.Dispose();
            }
            faciesEdgeMenu = new ContextMenuStrip();
            faciesEdgeMenu.Name = "contextMenuFaciesEdge";
            foreach (KeyValuePair<int, string> menuItem in DictMenu)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(menuItem.Value);
                item.Tag = menuItem.Key;
                item.Click += new EventHandler(faciesEdgeMenuItem_Click);
                faciesEdgeMenu.Items.Add(item);
            }
            faciesEdgeMenu.Show(Cursor.Position);
        }

        private void faciesEdgeMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null || !(item.Tag is int))
            {
                return;
            }
            skiaPane.RaiseEvent((int)PublicEvent.SET_FACIES_EDGEMENU_OPER_EVENT, new InteropEventArgs((int)item.Tag));
        }

        private ContextMenuStrip faciesEdgeMenu;

        #endregion 沉积相

        #region 图层显隐

        /// <summary>
        /// 图层显隐：LayerControlForm shows the engine's layers. A tick and a move are sent as they
        /// happen; OK and Cancel only close the form.
        /// </summary>
        private void btnLayerControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs args = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetSufaceLayerLst, args) || args.ResultData == null)
            {
                return;
            }
            TGS.GeoBase.LayerDataLst layerList = new TGS.GeoBase.LayerDataLst();
            layerList.MergeFrom(args.ResultData.DataArray);
            // A copy of the list follows the moves made in the tree, because the engine takes the
            // whole new order.
            _layerOrder = new TGS.GeoBase.LayerDataLst();
            _layerOrder.MergeFrom(args.ResultData.DataArray);

            LayerControlForm form = new LayerControlForm(layerList, project);
            form.checkItemOper += layerControl_CheckItem;
            form.moveLayerOper += layerControl_MoveLayer;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            _layerOrder = null;
        }

        /// <summary>
        /// A top-level layer comes with type -1 and its name as key, and its tick stands for all
        /// its elements; a child comes with its element type and key.
        /// </summary>
        private void layerControl_CheckItem(LayerTreeNodeTagData data, bool check)
        {
            TGS.GeoBase.LayerData layer = new TGS.GeoBase.LayerData();
            layer.LayerName = data.strObjKey ?? "";
            layer.StrParentLayerName = data.strParentObjKey ?? "";
            layer.LayertypeId = data.nTypeID;
            layer.Visible = check;
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SetDisplayerLayerObj, new InteropEventArgs(layer.ToByteArray()));
        }

        /// <summary>
        /// The tree has already put the node at the place of destTagData (one up, one down, first
        /// or last among its siblings); the copy is changed the same way and sent whole. Example:
        /// [A, B, C] with C moved to the top becomes [C, A, B].
        /// </summary>
        private bool layerControl_MoveLayer(LayerTreeNodeOperData data, TGS.GeoBase.LayerOperType moveOperType)
        {
            if (_layerOrder == null || data.curTagData == null || data.destTagData == null)
            {
                return false;
            }
            if (data.curTagData.nTypeID < 0)
            {
                int from = FindLayerIndex(_layerOrder, data.curTagData.strObjKey);
                int to = FindLayerIndex(_layerOrder, data.destTagData.strObjKey);
                if (from < 0 || to < 0)
                {
                    return false;
                }
                TGS.GeoBase.MultyLayer moved = _layerOrder.Layerdata[from];
                _layerOrder.Layerdata.RemoveAt(from);
                _layerOrder.Layerdata.Insert(to, moved);
            }
            else
            {
                int parent = FindLayerIndex(_layerOrder, data.curTagData.strParentObjKey);
                if (parent < 0)
                {
                    return false;
                }
                Google.Protobuf.Collections.RepeatedField<TGS.GeoBase.LayerData> children = _layerOrder.Layerdata[parent].Layer;
                int from = FindChildLayerIndex(children, data.curTagData);
                int to = FindChildLayerIndex(children, data.destTagData);
                if (from < 0 || to < 0)
                {
                    return false;
                }
                TGS.GeoBase.LayerData moved = children[from];
                children.RemoveAt(from);
                children.Insert(to, moved);
            }
            return skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.MoveOperLayerObj, new InteropEventArgs(_layerOrder.ToByteArray()));
        }

        private static int FindLayerIndex(TGS.GeoBase.LayerDataLst layerList, string layerName)
        {
            for (int i = 0; i < layerList.Layerdata.Count; i++)
            {
                if (layerList.Layerdata[i].LayerInfo.LayerName == layerName)
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindChildLayerIndex(IList<TGS.GeoBase.LayerData> children, LayerTreeNodeTagData tag)
        {
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].LayerName == tag.strObjKey && children[i].LayertypeId == tag.nTypeID)
                {
                    return i;
                }
            }
            return -1;
        }

        private TGS.GeoBase.LayerDataLst _layerOrder;

        #endregion 图层显隐

        #region 基本图元

        /// <summary>
        /// 比例尺显隐。Also called by the common page's toggle with that item as sender, so the
        /// state is read from the sender.
        /// </summary>
        private void btnShowScale_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bool bShow = IsItemChecked(sender, this.btnShowScale);
            skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.ShowHideScale, new InteropEventArgs(bShow));
        }

        /// <summary>
        /// 比例尺属性：the scale bar's display and data are read from the engine and given back
        /// through SetScaleHandler.
        /// </summary>
        private void btnScaleProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            ScaleProp scaleProp = new ScaleProp();
            ScaleData scaleData = new ScaleData();
            InteropEventArgs propArgs = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.GetScaleProp, propArgs) && propArgs.ResultData != null)
            {
                scaleProp.MergeFrom(propArgs.ResultData.DataArray);
            }
            InteropEventArgs dataArgs = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.GetScaleData, dataArgs) && dataArgs.ResultData != null)
            {
                scaleData.MergeFrom(dataArgs.ResultData.DataArray);
            }
            ShowGeoShapePropDialog("比例尺设置", () => SetScaleHandler(scaleProp, scaleData), new[] { "样式", "数据" }, scaleProp, scaleData);
        }

        /// <summary>
        /// 色标显隐。Also called by the common page's colour-bar toggle with that item as sender.
        /// </summary>
        private void btn_ShowClrBar_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool bShow = IsItemChecked(sender, this.btn_ShowClrBar);
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.ShowShadeguideBar, new InteropEventArgs(bShow));
        }

        /// <summary>
        /// 色标属性：range, step, colours and font of the colour bar, edited in ShadeguideDialog and
        /// sent back only on OK.
        /// </summary>
        private void btnClrBarPropertt_ItemClick(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs dataArgs = new InteropEventArgs();
            if (!skiaPane.RaiseEvent((int)InteropEvent.INTER_SURFACE_GET_COLORSTYLE, dataArgs) || dataArgs.ResultData == null)
            {
                XtraMessageBox.Show("当前没有色标！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShadeguidData shadeData = new ShadeguidData();
            shadeData.MergeFrom(dataArgs.ResultData.DataArray);
            ShadeguidProp shadeProp = new ShadeguidProp();
            InteropEventArgs propArgs = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.GetShadeguideProp, propArgs) && propArgs.ResultData != null)
            {
                shadeProp.MergeFrom(propArgs.ResultData.DataArray);
            }
            ShadeguideDialog dialog = new ShadeguideDialog(shadeData, shadeProp);
            dialog.StartPosition = FormStartPosition.CenterScreen;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SetShadeguideData, new InteropEventArgs(dialog._shadeData.ToByteArray()));
            skiaPane.RaiseEvent((int)SurfaceInteropID.OperationID.SetShadeguideProp, new InteropEventArgs(dialog._shadeProp.ToByteArray()));
        }

        /// <summary>
        /// 指北针显隐。Also called by the common page's toggle with that item as sender.
        /// </summary>
        private void btnNorthPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bool bShow = IsItemChecked(sender, this.btnNorthPoint);
            skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.ShowCompass, new InteropEventArgs(bShow));
        }

        /// <summary>
        /// 指北针属性：given back through SetCompassHandler.
        /// </summary>
        private void btnNorthPtProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            CompassProp compass = new CompassProp();
            InteropEventArgs args = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.GetCompassProp, args) && args.ResultData != null)
            {
                compass.MergeFrom(args.ResultData.DataArray);
            }
            LineAreaProp prop = compass.Prop ?? new LineAreaProp();
            ShowGeoShapePropDialog("指北针设置", () => SetCompassHandler(prop), new[] { "样式" }, prop);
        }

        /// <summary>
        /// 古水流：the arrow is placed by the next click on the map.
        /// </summary>
        private void btnArrow_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.StartAddArrow, new InteropEventArgs());
        }

        /// <summary>
        /// 古水流属性：given back through SetArrowHandler.
        /// </summary>
        private void btnArrowProp_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArrowProp arrow = new ArrowProp();
            InteropEventArgs args = new InteropEventArgs();
            if (skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.GetArrowProp, args) && args.ResultData != null)
            {
                arrow.MergeFrom(args.ResultData.DataArray);
            }
            LineAreaProp prop = arrow.Prop ?? new LineAreaProp();
            ShowGeoShapePropDialog("古水流设置", () => SetArrowHandler(prop), new[] { "样式" }, prop);
        }

        /// <summary>
        /// 插入图片：the chosen image file is handed to the engine by its path.
        /// </summary>
        private void btnInsertImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog opener = new OpenFileDialog();
            opener.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff";
            opener.Title = "选择插入的图片";
            if (opener.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.AddImagePicture, new InteropEventArgs(opener.FileName)))
            {
                XtraMessageBox.Show("插入图片失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 三点定位：the three points are picked on the map.
        /// </summary>
        private void btnThreePoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            skiaPane.RaiseEvent((int)WorkspaceInteropID.OperationID.StartThreePoints, new InteropEventArgs());
        }

        /// <summary>
        /// The checked state of a toggle: the sender's when it is a check item, else the given
        /// item's.
        /// </summary>
        private static bool IsItemChecked(object sender, BarCheckItem item)
        {
            BarCheckItem checkItem = sender as BarCheckItem;
            if (checkItem != null)
            {
                return checkItem.Checked;
            }
            return item != null && item.Checked;
        }

        #endregion 基本图元

        #region 工区属性

        /// <summary>
        /// 井名 / 主标注：the two font targets act as a radio group, like the style-line items; the
        /// clicked one stays checked and the font group then applies to it. Handlers are detached
        /// while the other is cleared so that this does not re-enter.
        /// </summary>
        private void font_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarItem clicked = e != null ? e.Item : sender as BarItem;
            font_well.CheckedChanged -= font_CheckedChanged;
            mainFont.CheckedChanged -= font_CheckedChanged;

            font_well.Checked = clicked == font_well;
            mainFont.Checked = clicked == mainFont;

            font_well.CheckedChanged += font_CheckedChanged;
            mainFont.CheckedChanged += font_CheckedChanged;
        }

        #endregion 工区属性

        #region 井名右键菜单

        /// <summary>
        /// 井名右键菜单：modify the well's display or its position on the current layer. A new menu
        /// is built on every right-click with the data UpdateWellUI gathered; the edits come back
        /// through WellNameSelEvent. The well code is looked up by name when the data lacks it,
        /// because WellNameSelEvent stores the new position by code and name.
        /// </summary>
        private void ShowWellNameMenu(WellDataBasic welldata, WellLocationProp wellProp)
        {
            if (welldata == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(welldata.WellCode))
            {
                welldata.WellCode = project.getWellCodeByName(welldata.AliasName);
            }
            wellMenu = new WellNameMenu(welldata, wellProp);
            wellMenu.WellNameSelEvent += new WellNameMenu.WellNameMenuDelegate(WellNameSelEvent);
            wellMenu.Show(Cursor.Position);
        }

        #endregion 井名右键菜单

        #region 对话框

        /// <summary>
        /// A small modal box asking for one name. Returns null when cancelled.
        /// </summary>
        private static string ShowNameInputDialog(string caption, string label, string name)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(300, 90);

                LabelControl labelName = new LabelControl();
                labelName.Text = label;
                labelName.Location = new Point(12, 18);
                labelName.AutoSize = true;
                TextEdit textName = new TextEdit();
                textName.Text = name ?? "";
                textName.Location = new Point(70, 14);
                textName.Size = new Size(215, 24);
                SimpleButton btnOK = new SimpleButton();
                btnOK.Text = "确定";
                btnOK.Location = new Point(124, 54);
                btnOK.Size = new Size(75, 26);
                btnOK.DialogResult = DialogResult.OK;
                SimpleButton btnCancel = new SimpleButton();
                btnCancel.Text = "取消";
                btnCancel.Location = new Point(210, 54);
                btnCancel.Size = new Size(75, 26);
                btnCancel.DialogResult = DialogResult.Cancel;

                form.Controls.AddRange(new Control[] { labelName, textName, btnOK, btnCancel });
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                return textName.Text;
            }
        }

        /// <summary>
        /// Property box of a map decoration (scale bar, compass, arrow): one page of fields for each
        /// message, captioned by pageCaptions in the same order, edited in place. Apply and OK hand
        /// the edited messages to applyHandler; OK closes only when it accepts them.
        /// </summary>
        private static void ShowGeoShapePropDialog(string caption, Func<bool> applyHandler, string[] pageCaptions, params object[] props)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = caption;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(360, 420);

                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                for (int i = 0; i < props.Length; i++)
                {
                    TabPage page = new TabPage(pageCaptions[i]);
                    PropertyGrid grid = new PropertyGrid();
                    grid.Dock = DockStyle.Fill;
                    grid.ToolbarVisible = false;
                    grid.PropertySort = PropertySort.NoSort;
                    grid.SelectedObject = props[i];
                    page.Controls.Add(grid);
                    tabs.TabPages.Add(page);
                }
                Panel buttonPanel = new Panel();
                buttonPanel.Dock = DockStyle.Bottom;
                buttonPanel.Height = 40;
                SimpleButton btnOK = new SimpleButton();
                btnOK.Text = "确定";
                btnOK.Location = new Point(104, 8);
                btnOK.Size = new Size(75, 26);
                btnOK.Click += (s, e) =>
                {
                    if (applyHandler())
                    {
                        form.DialogResult = DialogResult.OK;
                    }
                };
                SimpleButton btnApply = new SimpleButton();
                btnApply.Text = "应用";
                btnApply.Location = new Point(190, 8);
                btnApply.Size = new Size(75, 26);
                btnApply.Click += (s, e) => applyHandler();
                SimpleButton btnCancel = new SimpleButton();
                btnCancel.Text = "关闭";
                btnCancel.Location = new Point(276, 8);
                btnCancel.Size = new Size(75, 26);
                btnCancel.DialogResult = DialogResult.Cancel;
                buttonPanel.Controls.AddRange(new Control[] { btnOK, btnApply, btnCancel });

                form.Controls.Add(tabs);
                form.Controls.Add(buttonPanel);
                form.CancelButton = btnCancel;
                form.ShowDialog();
            }
        }

        #endregion 对话框
    }
}
