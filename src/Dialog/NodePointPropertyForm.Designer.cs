namespace SurfaceForm.Dialog
{
    partial class NodePointPropertyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textEdit_Size = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEdit_fillClr = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEditFrame = new DevExpress.XtraEditors.CheckEdit();
            this.colorPickEdit_FrameClr = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_offset = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Precision = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_font = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colorPickEdit_font = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEdit_showLable = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_trendLable = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_fillClr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_FrameClr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_offset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Precision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_font.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_font.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_showLable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_trendLable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEdit_Size
            // 
            this.textEdit_Size.Location = new System.Drawing.Point(81, 54);
            this.textEdit_Size.Name = "textEdit_Size";
            this.textEdit_Size.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_Size.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Size.Properties.EditFormat.FormatString = "n2";
            this.textEdit_Size.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Size.Properties.Mask.EditMask = "n2";
            this.textEdit_Size.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Size.Size = new System.Drawing.Size(82, 20);
            this.textEdit_Size.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "尺寸设置";
            // 
            // colorPickEdit_fillClr
            // 
            this.colorPickEdit_fillClr.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_fillClr.Location = new System.Drawing.Point(178, 56);
            this.colorPickEdit_fillClr.Name = "colorPickEdit_fillClr";
            this.colorPickEdit_fillClr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_fillClr.Size = new System.Drawing.Size(110, 20);
            this.colorPickEdit_fillClr.TabIndex = 2;
            // 
            // checkEditFrame
            // 
            this.checkEditFrame.Location = new System.Drawing.Point(22, 30);
            this.checkEditFrame.Name = "checkEditFrame";
            this.checkEditFrame.Properties.Caption = "显示边框";
            this.checkEditFrame.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditFrame.Size = new System.Drawing.Size(75, 19);
            this.checkEditFrame.TabIndex = 3;
            // 
            // colorPickEdit_FrameClr
            // 
            this.colorPickEdit_FrameClr.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_FrameClr.Location = new System.Drawing.Point(178, 29);
            this.colorPickEdit_FrameClr.Name = "colorPickEdit_FrameClr";
            this.colorPickEdit_FrameClr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_FrameClr.Size = new System.Drawing.Size(110, 20);
            this.colorPickEdit_FrameClr.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 106);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "偏移位置";
            // 
            // textEdit_offset
            // 
            this.textEdit_offset.Location = new System.Drawing.Point(81, 103);
            this.textEdit_offset.Name = "textEdit_offset";
            this.textEdit_offset.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_offset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_offset.Properties.EditFormat.FormatString = "n2";
            this.textEdit_offset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_offset.Properties.Mask.EditMask = "n2";
            this.textEdit_offset.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_offset.Size = new System.Drawing.Size(82, 20);
            this.textEdit_offset.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(111, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "边框颜色";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(177, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "精度";
            // 
            // textEdit_Precision
            // 
            this.textEdit_Precision.Location = new System.Drawing.Point(204, 104);
            this.textEdit_Precision.Name = "textEdit_Precision";
            this.textEdit_Precision.Properties.DisplayFormat.FormatString = "n0";
            this.textEdit_Precision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Precision.Properties.EditFormat.FormatString = "n0";
            this.textEdit_Precision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Precision.Properties.Mask.EditMask = "n0";
            this.textEdit_Precision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Precision.Size = new System.Drawing.Size(81, 20);
            this.textEdit_Precision.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "字体设置";
            // 
            // comboBoxEdit_font
            // 
            this.comboBoxEdit_font.Location = new System.Drawing.Point(81, 128);
            this.comboBoxEdit_font.Name = "comboBoxEdit_font";
            this.comboBoxEdit_font.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_font.Properties.Items.AddRange(new object[] {
            "初号",
            "小初",
            "一号",
            "小一",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "小六",
            "七号",
            "八号",
            "5",
            "5.5",
            "6.5",
            "7.5",
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.comboBoxEdit_font.Size = new System.Drawing.Size(82, 20);
            this.comboBoxEdit_font.TabIndex = 7;
            // 
            // colorPickEdit_font
            // 
            this.colorPickEdit_font.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_font.Location = new System.Drawing.Point(177, 128);
            this.colorPickEdit_font.Name = "colorPickEdit_font";
            this.colorPickEdit_font.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_font.Size = new System.Drawing.Size(110, 20);
            this.colorPickEdit_font.TabIndex = 8;
            // 
            // checkEdit_showLable
            // 
            this.checkEdit_showLable.Location = new System.Drawing.Point(21, 79);
            this.checkEdit_showLable.Name = "checkEdit_showLable";
            this.checkEdit_showLable.Properties.Caption = "显示标注";
            this.checkEdit_showLable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit_showLable.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_showLable.TabIndex = 9;
            // 
            // checkEdit_trendLable
            // 
            this.checkEdit_trendLable.Location = new System.Drawing.Point(181, 79);
            this.checkEdit_trendLable.Name = "checkEdit_trendLable";
            this.checkEdit_trendLable.Properties.Caption = "显示趋势值";
            this.checkEdit_trendLable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit_trendLable.Size = new System.Drawing.Size(84, 19);
            this.checkEdit_trendLable.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(181, 171);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.colorPickEdit_font);
            this.groupControl1.Controls.Add(this.textEdit_Size);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.checkEdit_trendLable);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.checkEdit_showLable);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.comboBoxEdit_font);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.textEdit_Precision);
            this.groupControl1.Controls.Add(this.colorPickEdit_fillClr);
            this.groupControl1.Controls.Add(this.textEdit_offset);
            this.groupControl1.Controls.Add(this.checkEditFrame);
            this.groupControl1.Controls.Add(this.colorPickEdit_FrameClr);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(306, 161);
            this.groupControl1.TabIndex = 12;
            this.groupControl1.Text = "插值点属性";
            // 
            // NodePointPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 198);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NodePointPropertyForm";
            this.Text = "编辑插值点";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_fillClr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_FrameClr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_offset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Precision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_font.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_font.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_showLable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_trendLable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_Size;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_fillClr;
        private DevExpress.XtraEditors.CheckEdit checkEditFrame;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_FrameClr;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_offset;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Precision;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_font;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit_font;
        private DevExpress.XtraEditors.CheckEdit checkEdit_showLable;
        private DevExpress.XtraEditors.CheckEdit checkEdit_trendLable;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
