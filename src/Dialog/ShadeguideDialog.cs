/*
 * Runs a colour-bar editor dialog. Each stop is a ColorAtla (a 0–1 position plus RGB) kept in
 * picBoxColorAtlas and shown as a small triangle PictureEdit above pictureBox1. The constructor
 * gathers colour bars from the shadeguide data and from the .clr files under Config, and a
 * ColorComboxControl picks one. SetCurrentShadeguideContrlList turns the chosen bar into markers,
 * and DrawPictureBox rebuilds the stop list from the markers' Tags before painting the gradient.
 * Clicking, dragging, deleting and double-clicking markers, flipping, and loading or saving .clr
 * files all edit that shared state. OK validates the range, writes the font settings and stops
 * back into _shadeData and _shadeProp, and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TGS.Rendering;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Controls;
using System.Drawing.Drawing2D;
using TGS.Utility.FontConvert;

namespace SurfaceForm.Dialog
{
    public partial class ShadeguideDialog : XtraForm
    {
        /// <summary>
        /// iXmin and iXmax are the leftmost and rightmost x of the bar inside panel1, set in
        /// ShadeguideDialog_Shown; iXmax caps marker placement and dragging.
        /// </summary>
        int iXmin;
        int iXmax;
        /// <summary>
        /// Marker row in panel1 coordinates: 10 px above pictureBox1's top, which with the designer
        /// layout at y 20 gives 10.
        /// </summary>
        int iY;
        /// <summary>
        /// Replaces the hidden comboBox1 at the same place; its Text is the key into dictColorBar
        /// for the selected bar.
        /// </summary>
        ColorComboxControl colorComboxControl = null;
        /// <summary>
        /// Graphics created once from pictureBox1 in InitPictureBox and reused by every
        /// DrawPictureBox call outside a Paint event.
        /// </summary>
        Graphics graphics;
        Rectangle clipRect;
        /// <summary>
        /// Sorted stops of the bar being edited, rebuilt from the markers' Tags by
        /// ConvertCurrentShadeguideContrlList2ColorAtlasList; after that call it may end with extra
        /// stops at position 1.
        /// </summary>
        List<ColorAtla> picBoxColorAtlas = new List<ColorAtla>();
        /// <summary>
        /// Named colour bars offered in the selector; "当前色标" holds the data passed in, the rest
        /// come from .clr files named by file name without extension.
        /// </summary>
        Dictionary<string, ColorBarData> dictColorBar = new Dictionary<string, ColorBarData>();
        /// <summary>
        /// Holds the bar most recently read by GetShadeguideDataFile.
        /// </summary>
        ColorBarData ColorList = null;
        /// <summary>
        /// Shared with the caller: OK writes the value range and the rebuilt colour bar into this
        /// object.
        /// </summary>
        public ShadeguidData _shadeData = null;
        public ShadeguidProp _shadeProp = null;
        /// <summary>
        /// The dictionary must be filled before the ColorComboxControl is built from it, and
        /// InitializeComponent must run before any control (comboBox1, groupControl1, pictureBox1)
        /// is read.
        /// </summary>
        public ShadeguideDialog(ShadeguidData shadeData, ShadeguidProp prop)
        {
            _shadeData = shadeData;
            _shadeProp = prop;
            // Added first, so a .clr file with this same name is skipped by the ContainsKey check.
            dictColorBar.Add("当前色标", _shadeData.Clrdata);//理解为默认色标
            GetShadeguideDataFile();//加载色标文件
            InitializeComponent();

            // The selector gets the same place and size as comboBox1 and is added to
            // groupControl1, so it sits where the hidden designer combo is.
            colorComboxControl = new ColorComboxControl(dictColorBar);
            this.colorComboxControl.FormattingEnabled = true;
            this.colorComboxControl.Location = this.comboBox1.Location ;
            this.colorComboxControl.Name = "comboBox1";
            this.colorComboxControl.Size = this.comboBox1.Size;
            this.colorComboxControl.TabIndex = 1;
            this.colorComboxControl.SelectedIndexChanged += new EventHandler(colorComboxControl_SelectedIndexChanged);
            this.groupControl1.Controls.Add(this.colorComboxControl);

            // Must run before any drawing, because DrawPictureBox paints through the graphics and
            // clipRect set here.
            InitPictureBox();
            FontTransformer fontTrans = new FontTransformer();
            // The stored font height is passed through PoundMMConvert.mmToPound and then
            // FontTransformer.SetFontSize to get the combo entry; btnOK_Click runs the reverse
            // pair when saving.
            this.comboBoxEdit_fontSize.EditValue = fontTrans.SetFontSize(TGS.Utility.FontConvert.PoundMMConvert.mmToPound(prop.Font.FtHeight.ToString()));
            this.colorEdit_FontClr.Color = Color.FromArgb((int)prop.Font.FtColor);

            // The edits show the current range; they are only read back and checked when OK is
            // pressed.
            textEdit_MaxVal.EditValue = shadeData.ValueEnd;
            textEdit_MinVal.EditValue = shadeData.ValueBegin;
            textEdit_StepVal.EditValue = shadeData.ValueStep;
        }
        /// <summary>
        /// Switching bars discards every marker PictureEdit in panel1 and all stops, then builds
        /// markers for the newly selected bar and repaints; the percent and colour editors are
        /// disabled because no marker is selected any more.
        /// </summary>
        void colorComboxControl_SelectedIndexChanged(object sender, EventArgs e)
        {          
            //清除相关控件
            List<Control> lstToRemove = new List<Control>();
            // Removal is collected first and done afterwards, since panel1.Controls cannot be
            // changed while it is being enumerated.
            foreach (Control ctrl in panel1.Controls)
            {
                if (ctrl.GetType() == typeof(PictureEdit))
                {
                    lstToRemove.Add(ctrl);
                }
            }
            foreach (Control ctrl in lstToRemove)
            {
                panel1.Controls.Remove(ctrl);
            }
            picBoxColorAtlas.Clear();


            //设置相关色标条增加控件
            SetCurrentShadeguideContrlList(dictColorBar[this.colorComboxControl.Text]);

            DrawPictureBox();
            txtPrecent.Enabled = false;
            colorPickEdit1.Enabled = false;
        }
        /// <summary>
        /// 根据配置文件, 获取色标文件
        /// </summary>
        private void GetShadeguideDataFile()
        {
            // Reads every file in the Config\色标方案 folder under the application's start directory;
            // Directory.GetFiles throws if that folder does not exist.
            string ShadingtypeClrPath = Application.StartupPath + "\\Config\\色标方案";
            string[] filesClr = Directory.GetFiles(ShadingtypeClrPath);
            foreach (var fileClr in filesClr)
            {
                FileInfo clrInfo = new FileInfo(fileClr);
                // Only files whose extension is .clr in any letter case are read; any other file
                // is skipped.
                if (clrInfo.Extension.ToLower() != ".clr")
                    continue;
                // The file is parsed before the name check, so a file whose name is already a key
                // is still read but then not added.
                ColorList = LoadClrFile(fileClr);
                string colorName = Path.GetFileNameWithoutExtension(new FileInfo(fileClr).Name);
                if (!dictColorBar.ContainsKey(colorName))
                {
                    dictColorBar.Add(colorName, ColorList);
                }
            }
        }

        /// <summary>
        /// The three range values are written into _shadeData before they are checked, so after a
        /// rejected click _shadeData holds the rejected values while the dialog stays open for
        /// correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _shadeData.ValueBegin = Convert.ToSingle(this.textEdit_MinVal.EditValue);
            _shadeData.ValueEnd = Convert.ToSingle(this.textEdit_MaxVal.EditValue);
            _shadeData.ValueStep = Convert.ToSingle(this.textEdit_StepVal.EditValue);

            // The checks run in order: the minimum must be below the maximum, the step must not be
            // 0, and the step must not exceed the span; for example min 0, max 10, step 12 fails
            // the third check.
            if (_shadeData.ValueBegin >= _shadeData.ValueEnd)
            {
                XtraMessageBox.Show("最小值必需小于最大值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return; //这里不直接跳出，让用户修改这三个值
            }
            else if (_shadeData.ValueStep == 0)
            {
                XtraMessageBox.Show("间隔值不能为0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;

            }
            else if (_shadeData.ValueStep > (_shadeData.ValueEnd - _shadeData.ValueBegin))
            {
                XtraMessageBox.Show("间隔值必需在最大值和最小值的差值范围内！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
          

            ///色标字体
            FontTransformer fontTransformer = new FontTransformer();
            // Turns the selected font-size entry into points with GetFontSize, then into
            // millimetres with PoundTomm, and stores the parsed result as the font height.
            string ft = TGS.Utility.FontConvert.PoundMMConvert.PoundTomm(fontTransformer.GetFontSize(this.comboBoxEdit_fontSize.EditValue.ToString()));
            _shadeProp.Font.FtHeight = float.Parse(ft);
            _shadeProp.Font.FtColor = (uint)this.colorEdit_FontClr.Color.ToArgb();

            // The bar is rebuilt from picBoxColorAtlas as last prepared by DrawPictureBox, so it
            // includes any closing stops added at position 1.
            SendShadeguideEvent(picBoxColorAtlas);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Replaces _shadeData.Clrdata with a new bar whose colours, positions and mark values all
        /// come from the given stops, keeping the old bar's interpolation type and opacity bar.
        /// </summary>
        private void SendShadeguideEvent(List<ColorAtla> ColorList)
        {
            ColorBarData cColorBar = new ColorBarData();

            // Each mark value is the data value at the stop's position: begin + percent × (end −
            // begin); with begin 10, end 30 and a stop at 0.25 it is 15.
            float val = _shadeData.ValueEnd - _shadeData.ValueBegin;
            for (int i = 0; i < ColorList.Count; i++)
            {
                Color tempClr = Color.FromArgb(ColorList[i].rRGB, ColorList[i].gRGB, ColorList[i].bRGB);
                cColorBar.Clr.Add((uint)tempClr.ToArgb());
                cColorBar.Pos.Add((float)ColorList[i].colorPercent);
                cColorBar.MarkValue.Add((float)_shadeData.ValueBegin + ColorList[i].colorPercent * val);
            }
            cColorBar.InterpolateType = _shadeData.Clrdata.InterpolateType;
            cColorBar.OpacityBar = _shadeData.Clrdata.OpacityBar;

            _shadeData.Clrdata = cColorBar;
        }

        /// <summary>
        /// 加载clr文件，并转换为色标条ColorBarData
        /// </summary>
        /// <param name="clrFileName"></param>
        /// <returns></returns>
        private TGS.Rendering.ColorBarData LoadClrFile(string clrFileName)
        {
            // Reads a .clr text file into a bar with one position and one opaque colour per line;
            // no mark values are set here.
            ColorBarData colorBarData = new ColorBarData();

            string[] colorLst = System.IO.File.ReadAllLines(clrFileName);
            int count = colorLst.Length;
            float perc = 0;
            string[] row;
            // Starts at index 1 so the header line (btnSave_Click writes "ColorMap 1 1") is
            // skipped; each remaining line must hold a percent and three integer colour components
            // separated by spaces, or the split and Convert calls throw.
            for (int i = 1; i < count; i++)
            {
                row = colorLst[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                float.TryParse(row[0], out perc);
                // File positions are percentages: "50.000000 255 0 0" becomes a red stop at 0.5.
                // If the first field does not parse, TryParse leaves 0 and the stop lands at 0.
                perc = perc / 100;
                int r = Convert.ToInt32(row[1]);
                int g = Convert.ToInt32(row[2]);
                int b = Convert.ToInt32(row[3]);
                Color color = Color.FromArgb(r, g, b);
                colorBarData.Pos.Add(perc);
                colorBarData.Clr.Add((uint)color.ToArgb());
            }
            return colorBarData;
        }

        private void ShadeguideDialog_Shown(object sender, EventArgs e)
        {
            //显示已经有的色标条
            iXmin = this.pictureBox1.Bounds.X + 1;
            // With pictureBox1 at x 4 and width 302 inside panel1, iXmin is 5, iXmax is 304, and
            // iY is 10.
            iXmax = this.pictureBox1.Bounds.X + this.pictureBox1.Bounds.Width - 2;
            iY = pictureBox1.Bounds.Y - 10;

            // Markers are first built here, after layout, because their placement uses iXmax and
            // iY, which are only set above.
            SetCurrentShadeguideContrlList(dictColorBar[this.colorComboxControl.Text ]);
            DrawPictureBox();
        }
        /// <summary>
        /// The marker controls now in panel1, in creation order; each one's Tag is the ColorAtla it
        /// edits.
        /// </summary>
        List<PictureEdit> currentShadeguideContrlList = new List<PictureEdit>();
        /// <summary>
        /// 根据指定色标条数据增加控件
        /// </summary>
        /// <param name="colorData">指定色标数据</param>
        private void SetCurrentShadeguideContrlList(ColorBarData colorData)
        {
            //删除已有控件
            foreach (PictureEdit ctrl in this.currentShadeguideContrlList)
            {
                panel1.Controls.Remove(ctrl);
            }
            // Fresh lists are created, so stops read by earlier calls are no longer touched by new
            // markers.
            currentShadeguideContrlList = new List<PictureEdit>();
            picBoxColorAtlas = new List<ColorAtla>();

            // Pos and Clr are read by the same index, so the bar must hold at least as many
            // positions as colours.
            for (int i = 0; i < colorData.Clr.Count; i++)
            {
                float px = colorData.Pos[i];
                uint clr = colorData.Clr[i];
                Color tempClr = Color.FromArgb((int)clr);

                picBoxColorAtlas.Add(new ColorAtla(px, tempClr.R, tempClr.G, tempClr.B));
            }
            // List.Sort uses ColorAtla's default ordering; the placement loop and the stop at 1
            // check below depend on it.
            picBoxColorAtlas.Sort();//排序
            for (int i = 0; i < picBoxColorAtlas.Count; i++)
            {
                // Marker centre x is percent × (bar width − 2) + 5, capped at iXmax; with width
                // 302 a stop at 0.5 gives 155, and paintControl places the 10 px marker's left
                // edge at 150.
                int pointX = (int)(picBoxColorAtlas[i].colorPercent * (pictureBox1.Width - 2)) + 5;
                pointX = pointX < iXmax ? pointX : iXmax;
                Point point = new Point(pointX, iY);

                currentShadeguideContrlList.Add(paintControl(point, picBoxColorAtlas[i]));
                Console.WriteLine("PictureEdit={0},{1},{2},{3}", picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);

                // No marker is made for any stop after the first one at exactly 1, so duplicate
                // end stops do not get markers of their own.
                if (picBoxColorAtlas[i].colorPercent == 1)
                {
                    break;//只到1的值退出
                }
            }
            // All markers are added together after they are built; their Tags are the same objects
            // held in picBoxColorAtlas.
            panel1.Controls.AddRange(currentShadeguideContrlList.ToArray());
        }

        /// <summary>
        /// 将用户自定义的控件转换为颜色列表信息
        /// </summary>
        private void ConvertCurrentShadeguideContrlList2ColorAtlasList()
        {
            // The markers, not the earlier list, define the stops here, so deleted markers drop
            // out and dragged or recoloured markers carry their new values.
            picBoxColorAtlas.Clear();
            foreach (PictureEdit pt in currentShadeguideContrlList)
            {
                picBoxColorAtlas.Add((ColorAtla)pt.Tag);
            }
            picBoxColorAtlas.Sort();
            //最后一个间隔值需要设置为1
            if (picBoxColorAtlas.Count > 1)
            {
                // The pair loops that draw the bar use Count − 1 and pair each stop with the next,
                // so a closing stop at 1 is added: the last stop again if it is already at 1 (the
                // same object, not a copy), otherwise two black stops at 1.
                if (picBoxColorAtlas[picBoxColorAtlas.Count - 1].colorPercent == 1)
                {
                    picBoxColorAtlas.Add(picBoxColorAtlas[picBoxColorAtlas.Count - 1]);
                }
                else
                {
                    picBoxColorAtlas.Add(new ColorAtla(1, 0, 0, 0));
                    picBoxColorAtlas.Add(new ColorAtla(1, 0, 0, 0));
                }
            }
        }
        /// <summary>
        /// 需要最先初始化,否则重绘时会出现问题
        /// </summary>
        private void InitPictureBox()
        {
            // Graphics from CreateGraphics draws straight onto the control and is kept for the
            // dialog's lifetime; clipRect spans the whole box from its own origin.
            graphics = pictureBox1.CreateGraphics();
            Rectangle rect = pictureBox1.Bounds;
            clipRect = new Rectangle(0, 0, rect.Width, rect.Height);
        }
        #region 绘制色标条方法
        /// <summary>
        /// 绘制PictureBox线条
        /// </summary>
        private void DrawPictureBox()
        {
            // Stops are refreshed from the markers before each paint, which is why every edit
            // handler ends by calling this method.
            ConvertCurrentShadeguideContrlList2ColorAtlasList();
            PaintEventArgs paintEventArgs = new PaintEventArgs(graphics, clipRect);
            // Each adjacent pair of stops fills its own span of the bar; copies are painted, and
            // the last pair is left in startColorAtla and endColorAtla, which lets
            // pictureBox1_Paint run.
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB, picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                DrawItem(paintEventArgs, startColorAtla, endColorAtla);
            }
        }

        /// <summary>
        /// 绘制控件
        /// </summary>
        private PictureEdit paintControl(Point pt, ColorAtla colorAtla)
        {
            // Builds one 10×10 marker showing the triangle image, placed with its left edge 5 px
            // left of pt.X on the marker row (iY − 3).
            PictureEdit txtTriangle = new PictureEdit();

            txtTriangle.Location = new System.Drawing.Point(pt.X - 5, iY - 3);
            txtTriangle.Name = "picTriangle";
            txtTriangle.Size = new System.Drawing.Size(10, 10);
            txtTriangle.BackColor = Color.Transparent;
            txtTriangle.ForeColor = Color.Transparent;
            txtTriangle.Image = this.imageList1.Images[0];
            txtTriangle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtTriangle.Properties.ShowMenu = false;

            // The stop is kept by reference in Tag, so editing the marker edits the same ColorAtla
            // held in picBoxColorAtlas.
            txtTriangle.Tag = colorAtla;
            txtTriangle.ToolTip = setTriangleToolTip((ColorAtla)txtTriangle.Tag);
            txtTriangle.KeyDown += new KeyEventHandler(picTriangle_KeyDown);

            txtTriangle.Click += new EventHandler(picTriangle_Click);
            // Stops at exactly 0 or 1 get no Move handler and are not passed to ControlMoveResize,
            // so only inner stops are given dragging.
            if (colorAtla.colorPercent != 0 && colorAtla.colorPercent != 1)//起始控件不能移动
            {
                txtTriangle.Move += new EventHandler(picTriangle_Move);

                // ControlMoveResize.ControlMove receives the marker, panel1 as its container and
                // iXmax as a limit.
                ControlMoveResize pMoveResize = new ControlMoveResize();
                pMoveResize.ControlMove(txtTriangle, panel1, iXmax);
            }

            return txtTriangle;
        }

        private void picTriangle_Click(object sender, EventArgs e)
        {
            // Remembers the selected marker; the percent and colour edit handlers act on its Tag.
            txtCurrentpicTriangle = (PictureEdit)sender;
            Console.WriteLine(txtCurrentpicTriangle.Location);
            ColorAtla tempColorAtlas = (ColorAtla)txtCurrentpicTriangle.Tag;
            // Both change handlers are detached while the editors are filled, so showing the
            // stop's values does not move or recolour the marker; they are attached again once the
            // editors are enabled.
            txtPrecent.EditValueChanged -= new EventHandler(txtPrecent_EditValueChanged);
            colorPickEdit1.EditValueChanged -= new EventHandler(colorPickEdit1_EditValueChanged);
            // Two decimals, matching the percent edit's mask of 0.xx or 1.00.
            txtPrecent.Text = string.Format("{0:f2}", tempColorAtlas.colorPercent);
            colorPickEdit1.EditValue = Color.FromArgb(tempColorAtlas.rRGB, tempColorAtlas.gRGB, tempColorAtlas.bRGB);

            txtPrecent.Enabled = true;
            colorPickEdit1.Enabled = true;
            txtPrecent.EditValueChanged += new EventHandler(txtPrecent_EditValueChanged); 
            colorPickEdit1.EditValueChanged += new EventHandler(colorPickEdit1_EditValueChanged);
            Console.WriteLine(txtCurrentpicTriangle.Location);
        }
        private void picTriangle_Move(object sender, EventArgs e)
        {
            // A dragged marker's position follows its place on the bar (paintControl's mapping).
            ((ColorAtla)((PictureEdit)sender).Tag).colorPercent = (float)((PictureEdit)sender).Left / (pictureBox1.Width - 2);
            DrawPictureBox();
        }
        /// <summary>
        /// Shown on hover, e.g. "位置:0.50 颜色:(255 0 0)"; set once when the marker is made, so later
        /// edits do not update it.
        /// </summary>
        private string setTriangleToolTip(ColorAtla colorAtla)
        {
            return string.Format("位置:{0:f2} 颜色:({1} {2} {3})", colorAtla.colorPercent, colorAtla.rRGB, colorAtla.gRGB, colorAtla.bRGB);
        }

        /// <summary>
        /// 判断是否已经绘制过
        /// </summary>
        bool draw = true;
        /// <summary>
        /// Pair scratch fields shared by DrawPictureBox, pictureBox1_Paint and CompuerPosition;
        /// startColorAtla stays null until one of them has handled a pair.
        /// </summary>
        ColorAtla startColorAtla=null;
        ColorAtla endColorAtla = null;
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Before any pair has been drawn there is nothing to repaint, so early Paint events do
            // nothing.
            if (startColorAtla == null)
                return;
            // The flag is cleared while the loop runs and set again after it, so a Paint raised
            // during the loop does not start a second pass.
            if (draw)
            {                
                draw = false;
                for (int i = 0; i < picBoxColorAtlas.Count-1; i++)
                {
                    startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                    endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB, picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                    DrawItem(e, startColorAtla, endColorAtla);
                }

                draw =true;
            }
        }
        /// <summary>
        /// Fills the bar between two stops one pixel column at a time, each column being a 1 px
        /// wide, full-height rectangle in the linearly interpolated colour.
        /// </summary>
        private void DrawItem(System.Windows.Forms.PaintEventArgs e, ColorAtla start, ColorAtla end)
        {
            if (start == null)
                return;
            Rectangle rec = pictureBox1.Bounds;
            int resultRed = 0;
            int resultGreen = 0;
            int resultBlue = 0;
            // Columns run from start × (W − 2) up to, but not including, end × (W − 2); with W
            // 302, stops at 0.25 and 0.5 fill columns 75 to 149.
            int startPercent = (int)((rec.Width-2)*(start.colorPercent));

            // If both stops share a position, the loop body never runs and nothing is drawn for
            // that pair.
            for (int i = startPercent; i < ((rec.Width - 2) * end.colorPercent); i++)
            {
                {
                    // Each channel gets the column's offset from the span start over the span
                    // width; at column 112 of the 75–150 span, red from 0 to 200 gives 0 + 37 ×
                    // 200 / 75 = 98.
                    resultRed = Interpolate(start.rRGB, end.rRGB, i - (rec.Width - 2) * start.colorPercent, (rec.Width - 2) * (end.colorPercent - start.colorPercent));
                    resultGreen = Interpolate(start.gRGB, end.gRGB, i - (rec.Width - 2) * start.colorPercent, (rec.Width - 2) * (end.colorPercent - start.colorPercent));
                    resultBlue = Interpolate(start.bRGB, end.bRGB, i - (rec.Width - 2) * start.colorPercent, (rec.Width - 2) * (end.colorPercent - start.colorPercent));

                    resultRed = resultRed < 0 ? 0 : resultRed;
                    resultGreen = resultGreen < 0 ? 0 : resultGreen;
                    resultBlue = resultBlue < 0 ? 0 : resultBlue;
                    Color c = Color.FromArgb(resultRed, resultGreen, resultBlue);
                    Brush greenBrush = new SolidBrush(c);
                    Rectangle r = new Rectangle((int)start.colorPercent * rec.X + i, 0, 1, rec.Height);
                    e.Graphics.FillRectangle(greenBrush, r);
                }
            }
        }
        /// <summary>
        /// Linear blend start + steps × (end − start) / count, truncated to int; negative steps are
        /// treated as 0, and a negative result becomes 0.
        /// </summary>
        private static int Interpolate(int start, int end, float steps, float count)
        {
            steps = steps < 0 ? 0 : steps;
            float diff = start;
            float diff2 = end;
            float result = diff + steps * (diff2 - diff) / count;
            return ((int)(result < 0 ? 0 : result));
        }

        #endregion

        private void picTriangle_Paint(object sender, PaintEventArgs e)
        {            
            Point[] pt = { new Point(0, 0), new Point(10, 0), new Point(5, 10) };//绘制的三角形顶点位置
            SolidBrush sb = new SolidBrush(Color.Green);
            e.Graphics.FillPolygon(sb, pt);
        }

        void picTriangle_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the marker from the panel and the marker list, so the next redraw no
            // longer includes its stop; the editors are disabled because the selected marker may
            // be gone.
            if (e.KeyCode == Keys.Delete)
            {
                PictureEdit tempControl = (PictureEdit)sender;
                panel1.Controls.Remove(tempControl);
                currentShadeguideContrlList.Remove(tempControl);
                txtPrecent.Enabled = false;
                colorPickEdit1.Enabled = false;

                DrawPictureBox();
            }

            // Return is marked handled so the key is not processed further.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }
        #region 色标条其他方法
        /// <summary>
        ///保存色标条文件
        ///<remarks>保存为.clr色标文件</remarks>
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //.clr
            SaveFileDialog fileDialog = new SaveFileDialog();
            // Saving uses the format LoadClrFile reads: a header line, then one line per stop.
            fileDialog.Filter = "clr文件(*.clr)|*.clr";
            DialogResult dialogResult = fileDialog.ShowDialog();
            if (dialogResult != DialogResult.OK)
                return;
            // The stream and writer are released by sw.Close; FileMode.Create replaces an existing
            // file.
            FileStream stream = new FileStream(fileDialog.FileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(stream);
            sw.WriteLine("ColorMap 1 1");
            foreach (ColorAtla color in picBoxColorAtlas)
            {
                // Percent is written as 0–100 with six decimals, so a red stop at 0.5 is written
                // as "50.000000 255 0 0"; the extra stops at 1 that DrawPictureBox adds are
                // written as well.
                sw.WriteLine(string.Format("{0:f6} {1} {2} {3}", color.colorPercent*100, color.rRGB, color.gRGB, color.bRGB));
            }
            sw.Close();
        }
        /// <summary>
        /// 载入颜色列表
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            //clr
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "clr文件(*.clr)|*.clr";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            if (dialogResult != DialogResult.OK)
                return;
            // The loaded bar replaces the markers on screen but is not added to the selector's
            // dictionary.
            ColorBarData colorBarData = LoadClrFile(openFileDialog.FileName);
            this.txtPrecent.Enabled = false;
            this.colorPickEdit1.Enabled = false;
            SetCurrentShadeguideContrlList(colorBarData);
            DrawPictureBox();
        }
        #endregion
        #region 修改单个三角形属性
        /// <summary>
        /// 修改与当前控件相关的文本属性
        /// </summary>
        private PictureEdit txtCurrentpicTriangle;
        /// <summary>
        /// Applies a typed percent to the selected marker: moves it, stores the value on its stop,
        /// and repaints.
        /// </summary>
        private void txtPrecent_EditValueChanged(object sender, EventArgs e)
        {
            // Detached while the marker is moved and its stop updated, so no change here fires
            // this handler again before it finishes.
            txtPrecent.EditValueChanged -= new EventHandler(txtPrecent_EditValueChanged);
            ColorAtla tempColorAtlas = (ColorAtla)txtCurrentpicTriangle.Tag;
            float percent = 0;
            float.TryParse(txtPrecent.Text, out percent);
            // Moving the marker fires its Move handler, which redraws the bar as well; the typed
            // percent is set after it, so the whole-pixel place does not round it.
            txtCurrentpicTriangle.Location = new System.Drawing.Point((int)(percent * (pictureBox1.Width - 2)), iY);
            tempColorAtlas.colorPercent = percent;
            txtCurrentpicTriangle.Tag = tempColorAtlas;
            txtPrecent.EditValueChanged += new EventHandler(txtPrecent_EditValueChanged);
            DrawPictureBox();
        }

        /// <summary>
        /// Writes the selected marker's percent into the percent edit with two decimals and returns
        /// null.
        /// </summary>
        private object[] RefreshPrecentValue(object[] objects)
        {
            ColorAtla tempColorAtlas = (ColorAtla)txtCurrentpicTriangle.Tag;
            txtPrecent.Text = string.Format("{0:f2}", tempColorAtlas.colorPercent);
            return null;
        }
        /// <summary>
        /// 将色标的颜色列表翻转，改变色标颜色
        /// </summary>
        private void chkFlip_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Flips the bar by mirroring each stop's position to 1 − p and keeping its colour;
            // SetCurrentShadeguideContrlList sorts again, so stops at 0 blue and 1 red become 0
            // red and 1 blue.
            ColorBarData colorBarData = new ColorBarData();
            // Count − 1 leaves out the last closing stop, and the loop also stops after the first
            // stop at 1.
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                float px = 1 - picBoxColorAtlas[i].colorPercent;
                Color clr = Color.FromArgb(picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                colorBarData.Pos.Add(px);
                colorBarData.Clr.Add((uint)clr.ToArgb());
                Console.WriteLine(string.Format("picBoxColorAtlas=位置:{0:f2} 颜色:({1} {2} {3})", picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB));
                Console.WriteLine(string.Format("newColorAtlas=位置:{0:f2} 颜色:({1} {2} {3})", colorBarData.Pos[i], clr.R, clr.G, clr.B));
                if (picBoxColorAtlas[i].colorPercent == 1)
                {
                    break;//只到1的值退出
                }
            }

            this.txtPrecent.Enabled = false;
            this.colorPickEdit1.Enabled = false;
            SetCurrentShadeguideContrlList(colorBarData);
            DrawPictureBox();
        }
        private void colorPickEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The picked colour is written straight into the selected marker's stop, so only its
            // RGB changes; its position stays as it is.
            ColorAtla tempColorAtlas = (ColorAtla)txtCurrentpicTriangle.Tag;
            tempColorAtlas.rRGB = ((Color)colorPickEdit1.EditValue).R;
            tempColorAtlas.gRGB = ((Color)colorPickEdit1.EditValue).G;
            tempColorAtlas.bRGB = ((Color)colorPickEdit1.EditValue).B;
            txtCurrentpicTriangle.Tag = tempColorAtlas;
            DrawPictureBox();
        }
        #endregion
        #region 创建控件
        /// <summary>
        /// 在pictureBox上创建控件
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is turned into pictureBox1 coordinates; only clicks strictly
            // inside 1 < x < width − 1 add a marker.
            Point clientPonit = pictureBox1.PointToClient(Control.MousePosition);
            Point point1 = new Point(clientPonit.X + 4, iY);
            // The new stop takes the bar's current interpolated colour at that x, so adding it
            // does not change how the bar looks.
            if (clientPonit.X > 1 && clientPonit.X < pictureBox1.Width - 1)
            {
                //根据坐标计算对应borderColor
                ColorAtla colorAtlas = CompuerPosition(clientPonit.X);
                if (colorAtlas == null)
                    return;
                // Position is x / 300, so with a 302 px box a click at x 150 gives 0.5.
                colorAtlas.colorPercent = clientPonit.X / (float)300;//重新测定具体的位置精度
                // The marker is passed x + 4, which paintControl shifts left by 5, and it is added
                // to both panel1 and the marker list before the redraw picks it up.
                PictureEdit txtTriangle = paintControl(point1, colorAtlas);
                panel1.Controls.Add(txtTriangle);
                currentShadeguideContrlList.Add(txtTriangle);
                DrawPictureBox();
            }
        }

        /// <summary>
        /// 由pictureBox坐标转换为实际百分比，从而确定颜色值
        /// </summary>
        /// <param name="pointX"></param>
        /// <returns></returns>
        private ColorAtla CompuerPosition(int pointX)
        {
            // Tries each adjacent pair of stops in order and returns the first interpolated colour
            // found at pointX, or null if no span reaches it; it also leaves the last pair tried
            // in startColorAtla and endColorAtla.
            ColorAtla colorAtla = null;
            for (int i = 0; i < picBoxColorAtlas.Count - 1; i++)
            {
                startColorAtla = new ColorAtla(picBoxColorAtlas[i].colorPercent, picBoxColorAtlas[i].rRGB, picBoxColorAtlas[i].gRGB, picBoxColorAtlas[i].bRGB);
                endColorAtla = new ColorAtla(picBoxColorAtlas[i + 1].colorPercent, picBoxColorAtlas[i + 1].rRGB, picBoxColorAtlas[i + 1].gRGB, picBoxColorAtlas[i + 1].bRGB);
                colorAtla = CompuerPositionColor(pointX, startColorAtla, endColorAtla);
                if (colorAtla != null) { return colorAtla; }
            }
            return null;
        }

        /// <summary>
        /// Walks the same pixel span as DrawItem for one pair and returns the colour at column
        /// pointX, or null when pointX is outside that span.
        /// </summary>
        private ColorAtla CompuerPositionColor(int pointX, ColorAtla startColorAtla, ColorAtla endColorAtla)
        {
            Rectangle rec = pictureBox1.Bounds;
            int resultRed = 0;
            int resultGreen = 0;
            int resultBlue = 0;
            // Span bounds use W − 2 like DrawItem, while the blend offset and span width below use
            // the full width W.
            int startPercent = (int)((rec.Width - 2) * (startColorAtla.colorPercent));

            for (int i = startPercent; i < ((rec.Width - 2) * endColorAtla.colorPercent); i++)
            {
                {
                    resultRed = Interpolate(startColorAtla.rRGB, endColorAtla.rRGB, i - rec.Width * startColorAtla.colorPercent, rec.Width * (endColorAtla.colorPercent - startColorAtla.colorPercent));
                    resultGreen = Interpolate(startColorAtla.gRGB, endColorAtla.gRGB, i - rec.Width * startColorAtla.colorPercent, rec.Width * (endColorAtla.colorPercent - startColorAtla.colorPercent));
                    resultBlue = Interpolate(startColorAtla.bRGB, endColorAtla.bRGB, i - rec.Width * startColorAtla.colorPercent, rec.Width * (endColorAtla.colorPercent - startColorAtla.colorPercent));

                    resultRed = resultRed < 0 ? 0 : resultRed;
                    resultGreen = resultGreen < 0 ? 0 : resultGreen;
                    resultBlue = resultBlue < 0 ? 0 : resultBlue;

                    if (i == pointX)
                    {
                        // The returned stop's position is 0; the double-click handler sets the
                        // real position afterwards.
                        return new ColorAtla(0, resultRed, resultGreen, resultBlue);
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
