/*
 * A DevExpress dialog that edits a Line: on load it copies the Line's level range, style and mode
 * into the controls, and OK writes them back and sets DialogResult.OK. The radio group's handler
 * switches between a uniform mode (one color and width) and a graded mode (minimum and maximum
 * widths plus a gradient preview). In graded mode the handler rebuilds _colorList through
 * SetCurveShadeGuide, and pictureBoxColor_Paint then draws it segment by segment through DrawItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GeostatisticalServices;

namespace SurfaceForm.Dialog
{
    public class LineDialog : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.GroupControl groupControlLineStyle;
        private Label labelLineWidth;
        private Label label5;
        private Label label6;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditLineColor;
        private ImageList imageList1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditLineStyle;
        private Label labelMaxWidth;
        private Label labelMinWidth;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Label label7;
        private DevExpress.XtraEditors.SpinEdit spinEditSkip;
        private Label label8;
        private DevExpress.XtraEditors.SpinEdit spinEditSet;
        private Label label9;
        private DevExpress.XtraEditors.SpinEdit spinEditBegin;
        private PictureBox pictureBoxColor;

        /// <summary>
        /// Re-entry guard for pictureBoxColor_Paint: it is false only while the segment loop runs,
        /// so a nested Paint during drawing returns without drawing.
        /// </summary>
        private bool draw = true;
        private IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaxLineWidth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMinLineWidth;
        /// <summary>
        /// Endpoints of the segment being painted, rebuilt for each adjacent pair of stops; only
        /// DrawItem reads them.
        /// </summary>
        TGS.Controls.ColorAtla _startColorAtla = null;
        TGS.Controls.ColorAtla _endColorAtla = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public LineDialog()
        {
            // Closing by any route other than btnOK_Click reports Cancel, because only that
            // handler switches the result to OK.
            this.DialogResult = DialogResult.Cancel;
            InitializeComponent();
        }
        /// <summary>
        /// 曲面信息
        /// </summary>
        public Line lineInfo { get; set; }

        /// <summary>
        /// 初始化曲面信息
        /// </summary>
        private void InitLineInfo()
        {
            // A default Line is created when the caller gives none, so the radio handler can read
            // its fields later.
            if (null == lineInfo) lineInfo = new Line();

            // radioGroup1 is hidden in the designer, so the mode comes only from lineInfo.Type: 0
            // is uniform, 1 is graded.
            radioGroup1.SelectedIndex = lineInfo.Type;

            this.spinEditBegin.EditValue = lineInfo.LineBegin;
            this.spinEditSet.EditValue = lineInfo.LineSet;
            this.spinEditSkip.EditValue = lineInfo.LineSkip;

            // Indexes 0 to 4 show an image from imageList1; item 5 has image index -1.
            imageComboBoxEditLineStyle.SelectedIndex = lineInfo.LineStyle;
        }

        /// <summary>
        /// Gradient stops paired by index: Pos holds a position and Clr holds the packed ARGB value
        /// at that position.
        /// </summary>
        public TGS.Rendering.ColorBarData _colorList { get; set; }

        /// <summary>
        /// 色阶
        /// </summary>
        /// <param name="list"></param>
        private void SetCurveShadeGuide(TGS.Rendering.ColorBarData list)
        {
            // Copies the stops whose position lies in [0,1], falls back to three white stops if
            // none are left, and then appends a stop at 1 if needed. Example: Pos {0, 0.5, 1.3}
            // with colors A, B, C keeps {0, 0.5}, then adds 1 with B.
            _colorList = new TGS.Rendering.ColorBarData();

            if (list.Clr.Count == 0)
            {
                _colorList.Pos.Add(0.0f);
                _colorList.Pos.Add(1.0f);
                _colorList.Pos.Add(2.0f);

                Color color = System.Drawing.Color.FromArgb(255, 255, 255);
                UInt32 rgb = (UInt32)color.ToArgb();
                _colorList.Clr.Add(rgb);
                _colorList.Clr.Add(rgb);
                _colorList.Clr.Add(rgb);
            }
            else
            {
                for (int i = 0; i < list.Clr.Count; i++)
                {
                    float pos = list.Pos[i];
                    // The position and its color are skipped together, so Pos and Clr stay
                    // aligned; Pos must hold at least as many entries as Clr.
                    if (pos < 0 || pos > 1) continue;

                    _colorList.Pos.Add(pos);
                    _colorList.Clr.Add(list.Clr[i]);
                }

                if(_colorList.Clr.Count == 0)
                {
                    _colorList.Pos.Add(0.0f);
                    _colorList.Pos.Add(1.0f);
                    _colorList.Pos.Add(2.0f);

                    Color color = System.Drawing.Color.FromArgb(255, 255, 255);
                    UInt32 rgb = (UInt32)color.ToArgb();
                    _colorList.Clr.Add(rgb);
                    _colorList.Clr.Add(rgb);
                    _colorList.Clr.Add(rgb);
                }
                // A final stop at 1 that repeats the last color lets the preview reach the right
                // edge.
                if (_colorList.Pos[_colorList.Pos.Count - 1] != 1.0)
                {
                    _colorList.Pos.Add(1.0f);
                    _colorList.Clr.Add(_colorList.Clr[_colorList.Clr.Count - 1]);
                }

            }
               
        }



        /// <summary>
        /// 更新曲面信息
        /// </summary>
        private void UpdateLineInfo()
        {
            // Spin edit values are decimals; Convert.ToInt32 rounds them to whole levels.
            lineInfo.LineBegin = Convert.ToInt32(spinEditBegin.EditValue);
            lineInfo.LineSet = Convert.ToInt32(spinEditSet.EditValue);
            lineInfo.LineSkip = Convert.ToInt32(spinEditSkip.EditValue);

            lineInfo.LineStyle = imageComboBoxEditLineStyle.SelectedIndex;
            if (radioGroup1.SelectedIndex == 0)
            {
                lineInfo.Type = 0;
                // The color is stored as the decimal text of the unsigned ARGB value; opaque white
                // (0xFFFFFFFF) becomes "4294967295".
                lineInfo.LineColor = ((UInt32)((Color)colorPickEditLineColor.EditValue).ToArgb()).ToString();
                // Uniform mode reuses the minimum-width combo as its single width field.
                // TrimEnd('m') turns "0.25mm" into "0.25" before float.Parse, which uses the
                // current culture.
                lineInfo.LineWidth = float.Parse(comboBoxEditMinLineWidth.EditValue.ToString().TrimEnd('m'));
            }
            else
            {
                lineInfo.Type = 1;
                lineInfo.LineMinWidth = float.Parse(comboBoxEditMinLineWidth.EditValue.ToString().TrimEnd('m'));
                lineInfo.LineMaxWidth = float.Parse(comboBoxEditMaxLineWidth.EditValue.ToString().TrimEnd('m'));
            }

           
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateLineInfo();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void LineDialog_Load(object sender, EventArgs e)
        {
            InitLineInfo();

           // The handler is called directly because setting SelectedIndex to its current value
           // raises no event, and the controls would otherwise keep their designer state.
           radioGroup1_SelectedIndexChanged(sender, e);
        }    

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                labelMaxWidth.Visible = false;
                labelMinWidth.Visible = false;
                comboBoxEditMaxLineWidth.Visible = false;

                labelLineWidth.Visible = true;
                pictureBoxColor.Visible = false;
                colorPickEditLineColor.Visible = true;

                // This reverses the string form written in UpdateLineInfo: parse as UInt32, then
                // cast to int, so 4294967295 becomes -1 (opaque white) in an unchecked context.
                this.colorPickEditLineColor.EditValue = Color.FromArgb((int)Convert.ToUInt32(lineInfo.LineColor));
                // The "mm" suffix matches the combo entries, and UpdateLineInfo strips it again;
                // 0.5 shows as "0.5mm".
                this.comboBoxEditMinLineWidth.EditValue = lineInfo.LineWidth + "mm";
                
            }
            else
            {
                labelMaxWidth.Visible = true;
                labelMinWidth.Visible = true;
                comboBoxEditMaxLineWidth.Visible = true;

                labelLineWidth.Visible = false;
                pictureBoxColor.Visible = true;
                colorPickEditLineColor.Visible = false;


                this.comboBoxEditMaxLineWidth.EditValue = lineInfo.LineMaxWidth+"mm";
                this.comboBoxEditMinLineWidth.EditValue = lineInfo.LineMinWidth + "mm";

                // _colorList is normalized again each time graded mode is shown, before the
                // preview paints from it.
                SetCurveShadeGuide(_colorList);              
                
            }
        }

        private void pictureBoxColor_Paint(object sender, PaintEventArgs e)
        {
            if (draw)
            {
            draw = false;
            int i;

            // Each adjacent pair of stops forms one segment; a list of n stops gives n-1 segments.
            for (i = 0; i < _colorList.Clr.Count - 1; i++)
            {
               Color colorStart = Color.FromArgb((Int32)_colorList.Clr[i]);
                Color colorEnd = Color.FromArgb((Int32)_colorList.Clr[i + 1]);
                _startColorAtla = new TGS.Controls.ColorAtla(_colorList.Pos[i], colorStart.R, colorStart.G, colorStart.B);
                _endColorAtla = new TGS.Controls.ColorAtla(_colorList.Pos[i + 1], colorEnd.R, colorEnd.G, colorEnd.B);

                DrawItem(e, _startColorAtla, _endColorAtla);

            }

            draw = true;
            }

        }
        private void DrawItem(System.Windows.Forms.PaintEventArgs e, TGS.Controls.ColorAtla start, TGS.Controls.ColorAtla end)
        {
            
            if (null == start) return;

            System.Drawing.Rectangle r = pictureBoxColor.Bounds;
            int r2 = 0, g2 = 0, b2 = 0;

            // Percent positions map onto Width-2 pixel columns. With Width 110 and a 0.5-to-1
            // segment, the columns run from 54 to 107. The interpolation offset and span use the
            // full Width, and negative channel values are clamped to 0.
            int ii = (int)(((float)(r.Width - 2) * start.colorPercent));
            for (int i = ii; i < ((float)(r.Width - 2) * end.colorPercent); i++)
            {
                r2 = TGS.Controls.ColorOper.Interpolate(start.rRGB, end.rRGB, i - r.Width * start.colorPercent, r.Width * (end.colorPercent - start.colorPercent));
                g2 = TGS.Controls.ColorOper.Interpolate(start.gRGB, end.gRGB, i - r.Width * start.colorPercent, r.Width * (end.colorPercent - start.colorPercent));
                b2 = TGS.Controls.ColorOper.Interpolate(start.bRGB, end.bRGB, i - r.Width * start.colorPercent, r.Width * (end.colorPercent - start.colorPercent));

                r2 = r2 < 0 ? 0 : r2; g2 = g2 < 0 ? 0 : g2; b2 = b2 < 0 ? 0 : b2;

                Color c1 = System.Drawing.Color.FromArgb(r2, g2, b2);
                System.Drawing.SolidBrush coloFull = new System.Drawing.SolidBrush(c1);
                // For positions below 1 the int cast gives 0, so each one-pixel column is drawn at
                // x = i.
                System.Drawing.Rectangle cRect1 = new System.Drawing.Rectangle((int)(start.colorPercent) * r.X + i, 0, 1, r.Height);
                e.Graphics.FillRectangle(coloFull, cRect1);
            }
        }

        private void pictureBoxColor_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// components owns imageList1, so disposing it releases the style images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer layout: Begin and Set are limited to 1–100000, all three spin edits take up to
        /// six digits, and Skip has no range set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineDialog));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlLineStyle = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditMaxLineWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMinLineWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.labelMinWidth = new System.Windows.Forms.Label();
            this.labelMaxWidth = new System.Windows.Forms.Label();
            this.imageComboBoxEditLineStyle = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colorPickEditLineColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelLineWidth = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label7 = new System.Windows.Forms.Label();
            this.spinEditSkip = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.spinEditSet = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.spinEditBegin = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLineStyle)).BeginInit();
            this.groupControlLineStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaxLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMinLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditLineStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSkip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBegin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(20, 160);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "统一(U)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "分级(G)")});
            this.radioGroup1.Size = new System.Drawing.Size(41, 15);
            this.radioGroup1.TabIndex = 1;
            this.radioGroup1.Visible = false;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // groupControlLineStyle
            // 
            this.groupControlLineStyle.Controls.Add(this.comboBoxEditMaxLineWidth);
            this.groupControlLineStyle.Controls.Add(this.comboBoxEditMinLineWidth);
            this.groupControlLineStyle.Controls.Add(this.pictureBoxColor);
            this.groupControlLineStyle.Controls.Add(this.labelMinWidth);
            this.groupControlLineStyle.Controls.Add(this.labelMaxWidth);
            this.groupControlLineStyle.Controls.Add(this.imageComboBoxEditLineStyle);
            this.groupControlLineStyle.Controls.Add(this.colorPickEditLineColor);
            this.groupControlLineStyle.Controls.Add(this.labelLineWidth);
            this.groupControlLineStyle.Controls.Add(this.label5);
            this.groupControlLineStyle.Controls.Add(this.label6);
            this.groupControlLineStyle.Location = new System.Drawing.Point(167, 12);
            this.groupControlLineStyle.Name = "groupControlLineStyle";
            this.groupControlLineStyle.Size = new System.Drawing.Size(170, 138);
            this.groupControlLineStyle.TabIndex = 5;
            this.groupControlLineStyle.Text = "线条样式";
            // 
            // comboBoxEditMaxLineWidth
            // 
            this.comboBoxEditMaxLineWidth.Location = new System.Drawing.Point(78, 105);
            this.comboBoxEditMaxLineWidth.Name = "comboBoxEditMaxLineWidth";
            this.comboBoxEditMaxLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboBoxEditMaxLineWidth.Properties.Items.AddRange(new object[] {
            "0.1mm",
            "0.2mm",
            "0.25mm",
            "0.5mm",
            "0.75mm",
            "1.0mm",
            "1.5mm",
            "2.0mm",
            "2.5mm",
            "3.0mm",
            "4.0mm",
            "5.0mm",
            "10.0mm"});
            this.comboBoxEditMaxLineWidth.Size = new System.Drawing.Size(86, 20);
            this.comboBoxEditMaxLineWidth.TabIndex = 21;
            // 
            // comboBoxEditMinLineWidth
            // 
            this.comboBoxEditMinLineWidth.Location = new System.Drawing.Point(77, 79);
            this.comboBoxEditMinLineWidth.Name = "comboBoxEditMinLineWidth";
            this.comboBoxEditMinLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.comboBoxEditMinLineWidth.Properties.Items.AddRange(new object[] {
            "0.1mm",
            "0.2mm",
            "0.25mm",
            "0.5mm",
            "0.75mm",
            "1.0mm",
            "1.5mm",
            "2.0mm",
            "2.5mm",
            "3.0mm",
            "4.0mm",
            "5.0mm",
            "10.0mm"});
            this.comboBoxEditMinLineWidth.Size = new System.Drawing.Size(87, 20);
            this.comboBoxEditMinLineWidth.TabIndex = 20;
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.Location = new System.Drawing.Point(54, 53);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(110, 20);
            this.pictureBoxColor.TabIndex = 19;
            this.pictureBoxColor.TabStop = false;
            this.pictureBoxColor.Click += new System.EventHandler(this.pictureBoxColor_Click);
            this.pictureBoxColor.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxColor_Paint);
            // 
            // labelMinWidth
            // 
            this.labelMinWidth.AutoSize = true;
            this.labelMinWidth.Location = new System.Drawing.Point(6, 82);
            this.labelMinWidth.Name = "labelMinWidth";
            this.labelMinWidth.Size = new System.Drawing.Size(65, 14);
            this.labelMinWidth.TabIndex = 16;
            this.labelMinWidth.Text = "最小宽(W)";
            // 
            // labelMaxWidth
            // 
            this.labelMaxWidth.AutoSize = true;
            this.labelMaxWidth.Location = new System.Drawing.Point(5, 108);
            this.labelMaxWidth.Name = "labelMaxWidth";
            this.labelMaxWidth.Size = new System.Drawing.Size(62, 14);
            this.labelMaxWidth.TabIndex = 18;
            this.labelMaxWidth.Text = "最大宽(M)";
            // 
            // imageComboBoxEditLineStyle
            // 
            this.imageComboBoxEditLineStyle.Location = new System.Drawing.Point(54, 27);
            this.imageComboBoxEditLineStyle.Name = "imageComboBoxEditLineStyle";
            this.imageComboBoxEditLineStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.imageComboBoxEditLineStyle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "2", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "3", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "4", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "5", -1)});
            this.imageComboBoxEditLineStyle.Properties.LargeImages = this.imageList1;
            this.imageComboBoxEditLineStyle.Size = new System.Drawing.Size(111, 20);
            this.imageComboBoxEditLineStyle.TabIndex = 14;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "Lineimage901.png");
            this.imageList1.Images.SetKeyName(1, "Dotimage901.png");
            this.imageList1.Images.SetKeyName(2, "Dashimage901.png");
            this.imageList1.Images.SetKeyName(3, "DashDotimage901.png");
            this.imageList1.Images.SetKeyName(4, "DashDotDotimage901.png");
            // 
            // colorPickEditLineColor
            // 
            this.colorPickEditLineColor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditLineColor.Location = new System.Drawing.Point(54, 53);
            this.colorPickEditLineColor.Name = "colorPickEditLineColor";
            this.colorPickEditLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.colorPickEditLineColor.Size = new System.Drawing.Size(111, 20);
            this.colorPickEditLineColor.TabIndex = 13;
            // 
            // labelLineWidth
            // 
            this.labelLineWidth.AutoSize = true;
            this.labelLineWidth.Location = new System.Drawing.Point(2, 82);
            this.labelLineWidth.Name = "labelLineWidth";
            this.labelLineWidth.Size = new System.Drawing.Size(77, 14);
            this.labelLineWidth.TabIndex = 10;
            this.labelLineWidth.Text = "线条宽度(W)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "颜色(C)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "样式(S)";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(167, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(262, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.spinEditSkip);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.spinEditSet);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.spinEditBegin);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(149, 138);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "受影响等级";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "跳过(K)";
            // 
            // spinEditSkip
            // 
            this.spinEditSkip.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSkip.Location = new System.Drawing.Point(62, 79);
            this.spinEditSkip.Name = "spinEditSkip";
            this.spinEditSkip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSkip.Properties.Mask.EditMask = "\\d{1,6}";
            this.spinEditSkip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditSkip.Size = new System.Drawing.Size(75, 20);
            this.spinEditSkip.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "设置(E)";
            // 
            // spinEditSet
            // 
            this.spinEditSet.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSet.Location = new System.Drawing.Point(62, 50);
            this.spinEditSet.Name = "spinEditSet";
            this.spinEditSet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSet.Properties.Mask.EditMask = "\\d{1,6}";
            this.spinEditSet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditSet.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditSet.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSet.Size = new System.Drawing.Size(75, 20);
            this.spinEditSet.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "开始(I)";
            // 
            // spinEditBegin
            // 
            this.spinEditBegin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBegin.Location = new System.Drawing.Point(62, 24);
            this.spinEditBegin.Name = "spinEditBegin";
            this.spinEditBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBegin.Properties.Mask.EditMask = "\\d{1,6}";
            this.spinEditBegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditBegin.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditBegin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBegin.Size = new System.Drawing.Size(75, 20);
            this.spinEditBegin.TabIndex = 5;
            // 
            // LineDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(341, 187);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControlLineStyle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "线条";
            this.Load += new System.EventHandler(this.LineDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLineStyle)).EndInit();
            this.groupControlLineStyle.ResumeLayout(false);
            this.groupControlLineStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaxLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMinLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditLineStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditLineColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSkip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBegin.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
