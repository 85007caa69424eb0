/*
 * Lets the user edit a color bar, a list of positions from 0 to 1 with an RGB color at each, pick
 * one from a dropdown of saved bars, and pass the result back. Bars are loaded from .clr files at
 * construction. SetCurrentShadeguideContrlList turns a ColorBarData into draggable triangle
 * markers on panel1, each holding its ColorAtla in Tag. DrawPictureBox then rebuilds the sorted
 * node list from those Tags and paints a gradient across pictureBox1. Clicks, drags, text and
 * color edits, deletes and double-clicks all change the Tag objects or the marker list and then
 * call DrawPictureBox again. OK packs the node list into a ColorBarData, passes it to
 * SendShadeguide and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using TGS.Controls;
using TGS.Rendering;
using System.IO;

namespace SurfaceForm.Dialog
{
    //色标配置,color bar
    public partial class ColorBarForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Node list used for drawing, export and saving. DrawPictureBox rebuilds it from the
        /// markers' Tag objects, so its entries are the same objects the markers hold, plus the end
        /// entries that ConvertCurrentShadeguideContrlList2ColorAtlasList appends.
        /// </summary>
        List<ColorAtla> picBoxColorAtlas = new List<ColorAtla>();

        /// <summary>
        /// Set in the Shown handler from pictureBox1's bounds; iY is the marker row and iXmax is
        /// the rightmost marker x.
        /// </summary>
        private int iXmin, iXmax, iY;
        /// <summary>
        /// Color bars by name; both the loaded files and "当前色标" go here, and the dropdown is built
        /// from this dictionary.
        /// </summary>
        private Dictionary<string, ColorBarData> dictColorBar = new Dictionary<string, ColorBarData>();
        /// <summary>
        /// Overwritten by each file GetShadeguideDataFile loads, so after construction it holds the
        /// last .clr read, even when the second constructor set it first.
        /// </summary>
        ColorBarData ColorList = null;
        /// <summary>
        /// Triangle markers currently on panel1, one per shown node; this list, not
        /// picBoxColorAtlas, is the source each redraw starts from.
        /// </summary>
        List<PictureEdit> currentShadeguideContrlList = new List<PictureEdit>();

        /// <summary>
        /// The last pair of nodes handed to DrawItem or CompuerPositionColor; pictureBox1_Paint
        /// draws nothing while startColorAtla is still null.
        /// </summary>
        ColorAtla startColorAtla = null, endColorAtla = null;
        /// <summary>
        /// Cleared while pictureBox1_Paint loops and set again afterwards, so a Paint raised during
        /// the loop skips drawing.
        /// </summary>
        private bool draw = true;
        private ColorComboxControl colorComboxControl;
        /// <summary>
        /// Marker last clicked; the position and color edit handlers change its Tag and assume it
        /// is set.
        /// </summary>
        private PictureEdit txtCurrentpicTriangle;

        /// <summary>
        /// Callback that btnOK_Click calls with the finished bar and this form, if a handler is
        /// attached.
        /// </summary>
        public delegate void SendShadeguideEvent(ColorBarData data, ColorBarForm form);
        public SendShadeguideEvent SendShadeguide;

        /// <summary>
        /// Graphics taken from pictureBox1 once in InitPictureBox; DrawPictureBox paints with it
        /// outside the Paint event.
        /// </summary>
        Graphics graphics;
        Rectangle clipRect;

        public ColorBarForm()
        {
            // The dictionary is filled before the dropdown is built, because ColorComboxControl
            // receives it in its constructor.
            GetShadeguideDataFile();
            InitializeComponent();
            //设置色标附带的一个下拉框控件，使用方便。
            colorComboxControl = new ColorComboxControl(dictColorBar);
            this.colorComboxControl.FormattingEnabled = true;
            // The designer's comboBox1 is hidden and only serves as the template for the
            // dropdown's place and size.
            this.colorComboxControl.Location = this.comboBox1.Location;
            this.colorComboxControl.Name = "comboBox1";
            this.colorComboxControl.Size = comboBox1.Size;
            this.colorComboxControl.TabIndex = 1;
            this.colorComboxControl.SelectedIndexChanged += new System.EventHandler(this.colorComboxControl_SelectedIndexChanged);
            this.Controls.Add(this.colorComboxControl);
            InitPictureBox();
        }
        public ColorBarForm(ColorBarData clrData)
        {
            this.ColorList = clrData;
            // "当前色标" is added before the files are read, so a .clr file with that name is skipped
            // by the ContainsKey check.
            dictColorBar.Add("当前色标", clrData);
            GetShadeguideDataFile();
            InitializeComponent();
            //设置色标附带的一个下拉框控件，使用方便。
            colorComboxControl = new ColorComboxControl(dictColorBar);
            this.colorComboxControl.FormattingEnabled = true;
            this.colorComboxControl.Location = this.comboBox1.Location;
            this.colorComboxControl.Name = "comboBox1";
            this.colorComboxControl.Size = comboBox1.Size;
            this.colorComboxControl.TabIndex = 1;
            this.colorComboxControl.SelectedIndexChanged += new System.EventHandler(this.colorComboxControl_SelectedIndexChanged);
            this.Controls.Add(this.colorComboxControl);
            InitPictureBox();
        }
        /// <summary>
        /// 曲线色标
        /// </summary>
        /// <param name="curveColorAtla"></param>
        public void SetCurveShadeGride(ColorBarData curveColorAtla)
        {
            // Replaces or adds the "当前色标" entry, then selects it by name through the dropdown's
            // text.
            if (dictColorBar.ContainsKey("当前色标"))
                dictColorBar["当前色标"] = curveColorAtla;
            else
                dictColorBar.Add("当前色标", curveColorAtla);
            colorComboxControl.Text = "当前色标";
        }
        /// <summary>
        /// 下拉框色标发生变化事件。如果有下拉框，可以删除改变的之前的色标，并将改变的后的色标在控件上显示。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorComboxControl_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Markers are gathered into a list first and removed afterwards, since panel1.Controls
            // cannot change while it is being enumerated.
            List<Control> list = new List<Control>();
            foreach (Control srtpicTriangle in panel1.Controls)
            {
                if (srtpicTriangle.GetType() == typeof(PictureEdit))
                {
                    list.Add(srtpicTriangle);
                }
            }
            foreach (Control srtpicTriangle in list)
            {

                panel1.Controls.Remove(srtpicTriangle);

            }
            picBoxColorAtlas.Clear();
            // The dropdown text must be a key of dictColorBar here, or the indexer throws
            // KeyNotFoundException.
            SetCurrentShadeguideContrlList(dictColorBar[colorComboxControl.Text]);
            DrawPictureBox();
            // Both editors are disabled because txtCurrentpicTriangle may point to a marker that
            // was just removed.
            this.txtPrecent.Enabled = false;
            this.colorPickEdit1.Enabled = false;
        }

        /// <summary>
        /// 设置当前色标颜色配置
        /// </summary>
        /// <param name="CurrentShadeGuideName"></param>
        public void SetCurrentShadeGuideName(string CurrentShadeGuideName)
        {
            this.colorComboxControl.Text = CurrentShadeGuideName;
        }

        /// <summary>
        /// 获得当前色标颜色配置
        /// </summary>
        /// <returns>当前色标颜色配置</returns>
        public string getCurrentShadeGuideName()
        {
            return this.colorComboxControl.Text;
        }

        /// <summary>
        /// 获取当前色标
        /// </summary>
        /// <returns>当前色标</returns>
        public ColorBarData getCurrentShadeGuide()
        {
            // Reads picBoxColorAtlas as it is, so after a redraw the result also holds the
            // appended end entries at position 1.
            ColorBarData _colorBarData = new ColorBarData();
            foreach (ColorAtla colorAtla in this.picBoxColorAtlas)
            {
                _colorBarData.Pos.Add(colorAtla.colorPercent);
                // FromArgb with three values gives alpha 255; ToArgb packs the color into an int,
                // which is stored as uint.
                Color c = Color.FromArgb(colorAtla.rRGB, colorAtla.gRGB, colorAtla.bRGB);
                _colorBarData.Clr.Add((uint)c.ToArgb());
            }
            return _colorBarData;
        }
        /// <summary>
        /// 获取所有*.clr文件
        /// </summary>
        private void GetShadeguideDataFile()
        {
            // Bars are read from Config\色标方案 under the startup folder; Directory.GetFiles throws
            // if that folder does not exist.
            string dir = System.Windows.Forms.Application.StartupPath + "\\Config\\色标方案";
            string[] clrDataFileNameArray = Directory.GetFiles(dir);
            foreach (string fileName in clrDataFileNameArray)
            {
                // The extension is compared in lower case, so ".CLR" files are loaded too.
                if (new FileInfo(fileName).Extension.ToLower() != ".clr")
                    continue;
                ColorList = LoadClrFile(fileName);
                string name = Path.GetFileNameWithoutExtension(new FileInfo(fileName).Name);
                // The first bar under a name is kept and later ones with the same name are
                // ignored.
                if (!dictColorBar.ContainsKey(name))
                    dictColorBar.Add(name, ColorList);
            }
        }

        /// <summary>
        /// 确定，底图和曲线通用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Packs the nodes the same way as getCurrentShadeGuide, so the bar passed on includes
            // the appended end entries.
            ColorBarData _colorBarData = new ColorBarData();
            foreach (ColorAtla colorAtla in this.picBoxColorAtlas)
            {
                _colorBarData.Pos.Add(colorAtla.colorPercent);
                Color c = Color.FromArgb(colorAtla.rRGB, colorAtla.gRGB, colorAtla.bRGB);
                _colorBarData.Clr.Add((uint)c.ToArgb());
            }
            if (SendShadeguide != null)
            {
                SendShadeguide(_colorBarData, this);
            }
            // btnOK has no DialogResult in the designer, so it is set here before closing; Cancel
            // uses the form's CancelButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 调色板配置文件导入
        /// </summary>
        /// <param name="clrFileName"></param>
        private ColorBarData LoadClrFile(string clrFileName)
        {
            // Expects a header line and then one node per line as "percent R G B", with percent
            // from 0 to 100, which is the layout btnSave_Click writes.
            ColorBarData _colorBarData = new ColorBarData();
            string[] LineArray = File.ReadAllLines(clrFileName);
            int count = LineArray.Length;
            float percent = 0;

            string[] sa;
            // Starts at 1 to skip the header line; a blank line leaves sa empty, and reading sa[0]
            // then throws.
            for (int i = 1; i < count; i++)
            {
                sa = LineArray[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // A percent that cannot be parsed stays 0. Example: "50 255 0 0" gives position
                // 0.5 with color red.
                float.TryParse(sa[0], out percent);
                percent /= 100;
                // Convert.ToInt32 throws on text that is not a number, and Color.FromArgb throws
                // on a value outside 0 to 255.
                int R = Convert.ToInt32(sa[1]);
                int G = Convert.ToInt32(sa[2]);
                int B = Convert.ToInt32(sa[3]);
                Color c = Color.FromArgb(R, G, B);
                _colorBarData.Pos.Add(percent);
                _colorBarData.Clr.Add((uint)c.ToArgb());
            }
            return _colorBarData;
        }

        /// <summary>
        /// 页面加载事件，绘制页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShadeguideDialog_Shown(object sender, EventArgs e)
        {
            // With the designer bounds (3, 17, 259 wide) this gives iXmin 4, iXmax 260 and iY 7,
            // so marker tops land at y 4, above the bar.
            this.iXmin = pictureBox1.Bounds.X + 1;
            this.iXmax = pictureBox1.Bounds.X + pictureBox1.Bounds.Width - 2;
            this.iY = pictureBox1.Bounds.Y - 10;

            // Markers are first placed here because iY and iXmax are only known once the form is
            // shown.
            SetCurrentShadeguideContrlList(dictColorBar[colorComboxControl.Text]);
            DrawPictureBox();
        }

        /// <summary>
        /// 将色标数据放在picTriangle集合中
        /// </summary>
        /// <param name="colorData"></param>
        private void SetCurrentShadeguideContrlList(ColorBarData colorData)
        {
            // Old markers come off panel1 before the lists are replaced, so markers from two bars
            // never mix.
            foreach (PictureEdit pictureBox in this.currentShadeguideContrlList)
            {
                panel1.Controls.Remove(pictureBox);
            }
            this.currentShadeguideContrlList = new List<PictureEdit>();
            this.picBoxColorAtlas = new List<ColorAtla>();
            for (int i = 0; i < colorData.Clr.Count; i++)
            {
                float percent = colorData.Pos[i];
                uint rgb = colorData.Clr[i];
                // The stored uint is cast back to an int ARGB value; only R, G and B are kept in
                // the ColorAtla.
                Color c = Color.FromArgb((int)rgb);
                this.picBoxColorAtlas.Add(new ColorAtla(percent, (int)c.R, (int)c.G, (int)c.B));
            }
            // Sorting comes before marker placement so markers are created in list order.
            this.picBoxColorAtlas.Sort();
            for (int i = 0; i < picBoxColorAtlas.Count; i++)
            {
                // With pictureBox1 259 wide the scale is 257: position 0.5 gives x 133, and
                // paintControl puts the marker's left edge at 128; position 1 gives 262, which is
                // capped at iXmax 260.
                int x = (int)((float)picBoxColorAtlas[i].colorPercent * (pictureBox1.Width - 2)) + 5;
                x = x < iXmax ? x : iXmax;
                Point pt = new Point(x, this.iY);
                currentShadeguideContrlList.Add(this.paintControl(pt, picBoxColorAtlas[i]));
                Console.WriteLine("PictureEdit={0},{1},{2},{3}", picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);

                // No markers are made for nodes after the first one at position 1, so such nodes
                // vanish at the next rebuild.
                if (picBoxColorAtlas[i].colorPercent == 1)
                {
                    break;
                }
            }
            // All the new markers are added to the panel in one call after the loop.
            panel1.Controls.AddRange(currentShadeguideContrlList.ToArray());
        }

        /// <summary>
        /// 整理picTriangles集合，根据百分比大小排序
        /// </summary>
        private void ConvertCurrentShadeguideContrlList2ColorAtlasList()
        {
            // Rebuilds from the markers' Tags, so any edit made to a Tag object is already in the
            // list.
            picBoxColorAtlas.Clear();
            foreach (PictureEdit pictureBox in this.currentShadeguideContrlList)
            {
                picBoxColorAtlas.Add((ColorAtla)pictureBox.Tag);
            }
            picBoxColorAtlas.Sort();
            // With fewer than two nodes nothing is appended and DrawPictureBox draws nothing.
            if (picBoxColorAtlas.Count > 1)
            {
                // The last node is added a second time when it sits at 1; otherwise two black
                // nodes at 1 are added, so the bar is drawn all the way to the end.
                if (picBoxColorAtlas[picBoxColorAtlas.Count - 1].colorPercent == 1)
                {
                    picBoxColorAtlas.Add(picBoxColorAtlas[picBoxColorAtlas.Count - 1]);
                }
                else
                {
                    picBoxColorAtlas.Add(new ColorAtla((float)1, 0, 0, 0));
                    picBoxColorAtlas.Add(new ColorAtla((float)1, 0, 0, 0));
                }
            }
        }

        private void InitPictureBox()
        {
            // Holding this Graphics lets redraws happen right after an edit without waiting for a
            // Paint event.
            graphics = pictureBox1.CreateGraphics();
            Rectangle rect = pictureBox1.Bounds;
            clipRect = new Rectangle(0, 0, rect.Width, rect.Height);
        }

        /// <summary>
        /// 画图
        /// </summary>
        private void DrawPictureBox()
        {
            // The list is rebuilt first, so the node order follows any marker that was dragged,
            // added or deleted.
            ConvertCurrentShadeguideContrlList2ColorAtlasList();
            PaintEventArgs paint = new PaintEventArgs(graphics, clipRect);
            // Paints each neighboring pair of nodes; a pair whose two positions are equal covers
            // no columns.
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB,
                                                        picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB,
                                                    picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                DrawItem(paint, startColorAtla, endColorAtla);
            }
        }

        /// <summary>
        /// 获取返回选择色标
        /// </summary>
        /// <returns></returns>
        public ColorBarData GetCurveShadeGuide()
        {
            ColorBarData _colorBarData = new ColorBarData();
            foreach (var pictureBox in this.picBoxColorAtlas)
            {
                _colorBarData.Pos.Add(pictureBox.colorPercent);
                Color c = Color.FromArgb(pictureBox.rRGB, pictureBox.gRGB, pictureBox.bRGB);
                _colorBarData.Clr.Add((uint)c.ToArgb());
            }
            return _colorBarData;
        }

        /// <summary>
        /// 在PictureBox上放置三角形控件
        /// </summary>
        /// <param name="pt">放置与位置</param>
        /// <param name="colorAtla">值与色彩</param>
        /// <returns>三角形控件</returns>
        private PictureEdit paintControl(Point pt, ColorAtla colorAtla)
        {
            // The marker is a 10 by 10 image control; the triangle image is the first image of
            // imageList1.
            PictureEdit newpicTriangle = new PictureEdit();
            newpicTriangle.Location = new Point(pt.X - 5, iY - 3);
            newpicTriangle.Name = "picTriangle";
            newpicTriangle.Size = new Size(10, 10);
            newpicTriangle.BackColor = Color.Transparent;
            newpicTriangle.ForeColor = Color.Transparent;
            newpicTriangle.Image = imageList1.Images[0];
            newpicTriangle.BorderStyle = BorderStyles.NoBorder;
            newpicTriangle.Properties.ShowMenu = false;
            // Tag keeps the ColorAtla object itself, which every edit handler and the rebuild then
            // share.
            newpicTriangle.Tag = colorAtla;
            // The tooltip text is made once here from the node's values at creation.
            newpicTriangle.ToolTip = setTriangleToolTip((ColorAtla)newpicTriangle.Tag);

            // Delete and click are hooked on every marker, so the end markers can be selected and
            // deleted too.
            newpicTriangle.KeyDown += new KeyEventHandler(this.picTriangle_KeyDown);
            newpicTriangle.Click += new EventHandler(this.picTriangle_Click);
            //第一个和最后一个picTriangle不能移动
            if (colorAtla.colorPercent != 0 && colorAtla.colorPercent != 1)
            {
                // Only markers strictly between 0 and 1 get the move handler and
                // ControlMoveResize, which receives panel1 and iXmax.
                newpicTriangle.Move += new EventHandler(this.picTriangle_Move);
                ControlMoveResize cmr = new ControlMoveResize();
                cmr.ControlMove(newpicTriangle, panel1, iXmax);
            }
            return newpicTriangle;
        }

        /// <summary>
        /// 设置picTriangle的Tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picTriangle_Click(object sender, EventArgs e)
        {
            // This marker becomes the target of later position and color edits.
            this.txtCurrentpicTriangle = (PictureEdit)sender;
            Console.WriteLine(txtCurrentpicTriangle.Location);

            ColorAtla colorAtla = (ColorAtla)txtCurrentpicTriangle.Tag;
            // The edit handlers are detached while the editors are filled, so showing the node's
            // values does not write them back to it.
            this.txtPrecent.EditValueChanged -= new EventHandler(txtPrecent_EditValueChanged);
            this.colorPickEdit1.EditValueChanged -= new EventHandler(colorPickEdit1_EditValueChanged);
            // Two decimals fit the txtPrecent mask, which accepts 0.xx or 1.00.
            this.txtPrecent.Text =String.Format("{0:f2}", colorAtla.colorPercent);
            this.colorPickEdit1.EditValue = Color.FromArgb(colorAtla.rRGB, colorAtla.gRGB, colorAtla.bRGB);
            this.txtPrecent.Enabled = true;
            this.colorPickEdit1.Enabled = true;

            this.txtPrecent.EditValueChanged += new EventHandler(txtPrecent_EditValueChanged);
            this.colorPickEdit1.EditValueChanged += new EventHandler(colorPickEdit1_EditValueChanged);

            Console.WriteLine(txtCurrentpicTriangle.Location);
        }

        /// <summary>
        /// picTriangle移动时，重新绘制PictureBox图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picTriangle_Move(object sender, EventArgs e)
        {
            // A dragged node's position follows its place on the bar (paintControl's mapping).
            ((ColorAtla)((PictureEdit)sender).Tag).colorPercent = (float)((PictureEdit)sender).Left / (pictureBox1.Width - 2);
            // Redrawing re-sorts the nodes, so a marker dragged past another one changes the pair
            // order.
            DrawPictureBox();
        }

        /// <summary>
        /// 设置picTri的弹出说明
        /// </summary>
        /// <param name="colorAtla"></param>
        /// <returns></returns>
        private string setTriangleToolTip(ColorAtla colorAtla)
        {
            return string.Format("位置:{0:f2} 颜色:({1} {2} {3})", colorAtla.colorPercent, colorAtla.rRGB,
                colorAtla.gRGB, colorAtla.bRGB);
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a DrawPictureBox or hit test has set startColorAtla.
            if (startColorAtla == null) return;
            if (draw)
            {
                draw = false;
                for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
                {
                    startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB,
                                                            picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                    endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB,
                                                        picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                    DrawItem(e, startColorAtla, endColorAtla);
                }
                draw = true;
            }
        }

        /// <summary>
        /// 插值 两个端点的色彩，作为中间的色彩。局部放大处理
        /// </summary>
        /// <param name="e"></param>
        /// <param name="start">起始点</param>
        /// <param name="end">结束点</param>
        private void DrawItem(PaintEventArgs e, ColorAtla start, ColorAtla end)
        {
            if (start == null) return;
            Rectangle rect = pictureBox1.Bounds;

            int startR = 0;
            int startG = 0;
            int startB = 0;
            // The gradient is scaled to the bar width minus 2. Example: width 259, nodes at 0 and
            // 0.5 fill columns 0 to 128, since the loop runs while counter is below 128.5.
            int start_X = (int)((rect.Width - 2) * start.colorPercent);
            for (int counter = start_X; counter < ((rect.Width - 2) * end.colorPercent); counter++)
            {
                // Each channel is computed from the start value, the end value, the distance of
                // the column from the start node and the pixel length of the segment.
                startR = ColorOper.Interpolate(start.rRGB, end.rRGB, counter - (rect.Width - 2) * start.colorPercent,
                                                                        (rect.Width - 2) * (end.colorPercent - start.colorPercent));
                startG = ColorOper.Interpolate(start.gRGB, end.gRGB, counter - (rect.Width - 2) * start.colorPercent,
                                                                        (rect.Width - 2) * (end.colorPercent - start.colorPercent));
                startB = ColorOper.Interpolate(start.bRGB, end.bRGB, counter - (rect.Width - 2) * start.colorPercent,
                                                                        (rect.Width - 2) * (end.colorPercent - start.colorPercent));
                // Negative results are raised to 0 before Color.FromArgb, which would throw on
                // them.
                startR = startR < 0 ? 0 : startR;
                startG = startG < 0 ? 0 : startG;
                startB = startB < 0 ? 0 : startB;

                Color clr = Color.FromArgb(startR, startG, startB);
                Brush solidBrush = new SolidBrush(clr);
                // For positions below 1 the int cast of colorPercent is 0, so the column is drawn
                // at x equal to counter.
                Rectangle rect2 = new Rectangle((int)(start.colorPercent) * rect.X + counter, 0, 1, rect.Height);
                e.Graphics.FillRectangle(solidBrush, rect2);
            }
        }

        private void picTriangle_Paint(object sender, PaintEventArgs e)
        {
            Point p1 = new Point(0, 0);
            Point p2 = new Point(10, 0);
            Point p3 = new Point(5, 10);
            SolidBrush solidBrush = new SolidBrush(Color.Green);
            Point[] pts = { p1, p2, p3 };
            e.Graphics.FillPolygon(solidBrush, pts);
        }

        /// <summary>
        /// Delete删除指定控件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picTriangle_KeyDown(object sender, KeyEventArgs e)
        {
            // Removing the marker from both the panel and the list is enough: the redraw rebuilds
            // the nodes without it.
            if (e.KeyCode == Keys.Delete)
            {
                PictureEdit temppicTriangle = (PictureEdit)sender;
                panel1.Controls.Remove(temppicTriangle);
                currentShadeguideContrlList.Remove(temppicTriangle);
                this.txtPrecent.Enabled = false;
                this.colorPickEdit1.Enabled = false;
                DrawPictureBox();
            }
            // Marks Enter as handled so the key goes no further than the marker.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 保存色标的位置与色标的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the "ColorMap 1 1" header and then one line per node that LoadClrFile can
            // read back.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "clr文件(*.clr)|*.clr";
            DialogResult dr = saveDialog.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            FileStream objStream = new FileStream(saveDialog.FileName, FileMode.Create, FileAccess.Write);
            StreamWriter objContentToFile = new StreamWriter(objStream);
            objContentToFile.WriteLine("ColorMap 1 1");
            foreach (ColorAtla colorAtla in picBoxColorAtlas)
            {
                // Positions are written as percent with six decimals. Example: 0.5 with red
                // becomes "50.000000 255 0 0". The appended end entries are written too.
                objContentToFile.WriteLine(string.Format("{0:f6} {1} {2} {3}", colorAtla.colorPercent * 100, colorAtla.rRGB,
                        colorAtla.gRGB, colorAtla.bRGB));
            }
            objContentToFile.Close();
        }

        /// <summary>
        /// 将色标的位置与色标的值读入ctrlList中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "clr文件(*.clr)|*.clr";
            DialogResult dr = openfile.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            // A loaded bar replaces the markers but is not added to the dropdown dictionary.
            ColorBarData colorBarData = LoadClrFile(openfile.FileName);
            this.txtPrecent.Enabled = false;
            this.colorPickEdit1.Enabled = false;
            SetCurrentShadeguideContrlList(colorBarData);
            DrawPictureBox();
        }

        /// <summary>
        /// 修改picTriangle的SelectedPercent属性，按修改的具体位置，picTriangle的横坐标也要改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrecent_EditValueChanged(object sender, EventArgs e)
        {
            // Detached for the body of the handler, so the change made here does not call it
            // again.
            txtPrecent.EditValueChanged -= new EventHandler(txtPrecent_EditValueChanged);

            ColorAtla temppicTriangle = (ColorAtla)txtCurrentpicTriangle.Tag;
            float percent = 0;
            // Text that cannot be parsed gives position 0.
            float.TryParse(txtPrecent.Text, out percent);
            // Moving the marker raises picTriangle_Move for middle markers, which writes a
            // position derived from the new left edge.
            txtCurrentpicTriangle.Location = new Point((int)(percent * (pictureBox1.Width - 2)), iY);
            // The node is changed in place, after the move, whose handler takes the position from
            // the whole-pixel place; DrawPictureBox sorts the list again by way of the rebuild.
            temppicTriangle.colorPercent = percent;

            txtCurrentpicTriangle.Tag = temppicTriangle;
            txtPrecent.EditValueChanged += new EventHandler(txtPrecent_EditValueChanged);
            DrawPictureBox();
        }

        /// <summary>
        /// 刷新三角形所表示的位置值
        /// </summary>
        /// <param name="objects"></param>
        /// <returns></returns>
        private object[] RefreshPrecentValue(object[] objects)
        {
            txtPrecent.Text = String.Format("{0:f2}", ((ColorAtla)txtCurrentpicTriangle.Tag).colorPercent);
            return null;
        }

        /// <summary>
        /// 翻转颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFlip_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Mirrors the bar: each node moves to 1 minus its position and keeps its color.
            // Example: nodes 0 red and 1 blue become 1 red and 0 blue, sorted again to 0 blue and
            // 1 red.
            ColorBarData colorData = new ColorBarData();
            // Count - 1 leaves out the last appended end entry, and the break stops after the
            // first node at 1, so the duplicate at 1 is not mirrored.
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                float percent = 1 - picBoxColorAtlas[i].colorPercent;
                Color c = Color.FromArgb(picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                colorData.Pos.Add(percent);
                colorData.Clr.Add((uint)c.ToArgb());
                Console.WriteLine(string.Format("picBoxColorAtlas=位置:{0:f2} 颜色:({1} {2} {3})", picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB));
                Console.WriteLine(string.Format("newColorAtlas=位置:{0:f2} 颜色:({1} {2} {3})", colorData.Pos[i], c.R, c.G, c.B));
                if (picBoxColorAtlas[i].colorPercent == 1)
                    break;
            }
            this.txtPrecent.Enabled = false;
            this.colorPickEdit1.Enabled = false;
            // Runs on every change of the check box, so checking and unchecking each mirror the
            // bar once more.
            SetCurrentShadeguideContrlList(colorData);
            DrawPictureBox();
        }

        /// <summary>
        /// 修改picTriangle的SelectedRGB属性，按修改的具体色彩，picTriangle的样式也要改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorPickEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Only called after a marker click enables the picker, so txtCurrentpicTriangle is
            // set; the alpha of the picked color is not stored.
            ColorAtla temppicTriangle = (ColorAtla)txtCurrentpicTriangle.Tag;
            temppicTriangle.rRGB = ((Color)colorPickEdit1.EditValue).R;
            temppicTriangle.gRGB = ((Color)colorPickEdit1.EditValue).G;
            temppicTriangle.bRGB = ((Color)colorPickEdit1.EditValue).B;
            txtCurrentpicTriangle.Tag = temppicTriangle;
            DrawPictureBox();
        }

        /// <summary>
        /// 双击纯色时，增加控制节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is turned into pictureBox1 coordinates; the first and last pixel
            // columns are not accepted.
            Point pt = pictureBox1.PointToClient(System.Windows.Forms.Control.MousePosition);
            // Adding 4 puts the new marker's left edge at pt.X - 1, since paintControl shifts it
            // left by 5.
            Point ptCurrent = new Point(pt.X + 4, iY);
            if (pt.X > 1 && pt.X < (pictureBox1.Width - 1))
            {
                // Takes the color the bar shows at that column; if no segment covers the column,
                // no node is added.
                ColorAtla colorAtla = CompuerPosition(pt.X);
                if (colorAtla == null)
                    return;
                // Position is pt.X over the bar's drawn width, the same scale the markers use.
                colorAtla.colorPercent = (float)pt.X / (pictureBox1.Width - 2);

                // The new node's position is set before paintControl, so a click inside the bar
                // always yields a movable marker.
                PictureEdit pictureBox = paintControl(ptCurrent, colorAtla);
                panel1.Controls.Add(pictureBox);
                currentShadeguideContrlList.Add(pictureBox);
                DrawPictureBox();
            }
        }

        /// <summary>
        /// 通过坐标计算具体的值。
        /// </summary>
        /// <param name="pointX"></param>
        /// <returns></returns>
        private ColorAtla CompuerPosition(int pointX)
        {
            // Walks the pairs in order and returns the first segment's result; it also overwrites
            // the startColorAtla and endColorAtla fields.
            ColorAtla colorAtla = null;
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB,
                                                        picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB,
                                                    picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                colorAtla = CompuerPositionColor(pointX, startColorAtla, endColorAtla);
                if (colorAtla != null)
                    return colorAtla;
            }
            return null;
        }

        /// <summary>
        /// 计算色彩及位置
        /// </summary>
        /// <param name="pointX"></param>
        /// <param name="startColorAtla">起始点</param>
        /// <param name="endColorAtla">结束点</param>
        /// <returns></returns>
        private ColorAtla CompuerPositionColor(int pointX, ColorAtla startColorAtla, ColorAtla endColorAtla)
        {
            // Uses the same column loop and channel computation as DrawItem, so the color returned
            // matches the one drawn at that column.
            Rectangle rect = pictureBox1.Bounds;
            int startR = 0;
            int startG = 0;
            int startB = 0;
            int start_X = (int)((rect.Width - 2) * startColorAtla.colorPercent);
            // pointX outside the segment's columns leaves the loop without a match, and the method
            // returns null.
            for (int counter = start_X; counter < ((rect.Width - 2) * endColorAtla.colorPercent); counter++)
            {
                startR = ColorOper.Interpolate(startColorAtla.rRGB, endColorAtla.rRGB, counter - (rect.Width - 2) * startColorAtla.colorPercent,
                                                                        (rect.Width - 2) * (endColorAtla.colorPercent - startColorAtla.colorPercent));
                startG = ColorOper.Interpolate(startColorAtla.gRGB, endColorAtla.gRGB, counter - (rect.Width - 2) * startColorAtla.colorPercent,
                                                                        (rect.Width - 2) * (endColorAtla.colorPercent - startColorAtla.colorPercent));
                startB = ColorOper.Interpolate(startColorAtla.bRGB, endColorAtla.bRGB, counter - (rect.Width - 2) * startColorAtla.colorPercent,
                                                                        (rect.Width - 2) * (endColorAtla.colorPercent - startColorAtla.colorPercent));
                startR = startR < 0 ? 0 : startR;
                startG = startG < 0 ? 0 : startG;
                startB = startB < 0 ? 0 : startB;
                if (counter == pointX)
                {
                    // The position is left as 0; pictureBox1_DoubleClick sets it from the click.
                    return new ColorAtla(0, startR, startG, startB);
                }
            }
            return null;
        }
    }
}
