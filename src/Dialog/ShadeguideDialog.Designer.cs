namespace SurfaceForm.Dialog
{
    partial class ShadeguideDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShadeguideDialog));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrecent = new DevExpress.XtraEditors.TextEdit();
            this.chkFlip = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.colorEdit_FontClr = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_fontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_StepVal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MinVal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MaxVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_FontClr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_fontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StepVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(260, 289);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(341, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "双击增加新节点，delete删除";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(14, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(309, 22);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(10, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 75);
            this.panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(4, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(302, 45);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(30, 289);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = "载入";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(111, 289);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "位置值：";
            // 
            // txtPrecent
            // 
            this.txtPrecent.Enabled = false;
            this.txtPrecent.Location = new System.Drawing.Point(329, 44);
            this.txtPrecent.Name = "txtPrecent";
            this.txtPrecent.Properties.Mask.EditMask = "(0.\\d{0,2})|1.00";
            this.txtPrecent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrecent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecent.Size = new System.Drawing.Size(67, 20);
            this.txtPrecent.TabIndex = 9;
            this.txtPrecent.EditValueChanged += new System.EventHandler(this.txtPrecent_EditValueChanged);
            // 
            // chkFlip
            // 
            this.chkFlip.Location = new System.Drawing.Point(329, 75);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Properties.Caption = "颜色翻转";
            this.chkFlip.Size = new System.Drawing.Size(75, 19);
            this.chkFlip.TabIndex = 10;
            this.chkFlip.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFlip_EditValueChanging);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(329, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "修改颜色：";
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit1.Enabled = false;
            this.colorPickEdit1.Location = new System.Drawing.Point(329, 119);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit1.Size = new System.Drawing.Size(67, 20);
            this.colorPickEdit1.TabIndex = 12;
            this.colorPickEdit1.EditValueChanged += new System.EventHandler(this.colorPickEdit1_EditValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "三角形.png");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.colorPickEdit1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.chkFlip);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.txtPrecent);
            this.groupControl1.Controls.Add(this.comboBox1);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Location = new System.Drawing.Point(9, 114);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(407, 168);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "颜色设置";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.colorEdit_FontClr);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.comboBoxEdit_fontSize);
            this.groupControl2.Location = new System.Drawing.Point(7, 6);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 107);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "色标字体";
            // 
            // colorEdit_FontClr
            // 
            this.colorEdit_FontClr.EditValue = System.Drawing.Color.Empty;
            this.colorEdit_FontClr.Location = new System.Drawing.Point(58, 49);
            this.colorEdit_FontClr.Name = "colorEdit_FontClr";
            this.colorEdit_FontClr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit_FontClr.Size = new System.Drawing.Size(98, 20);
            this.colorEdit_FontClr.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "字号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "颜色";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 14);
            this.labelControl1.TabIndex = 0;
            // 
            // comboBoxEdit_fontSize
            // 
            this.comboBoxEdit_fontSize.Location = new System.Drawing.Point(58, 26);
            this.comboBoxEdit_fontSize.Name = "comboBoxEdit_fontSize";
            this.comboBoxEdit_fontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_fontSize.Properties.Items.AddRange(new object[] {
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
            this.comboBoxEdit_fontSize.Size = new System.Drawing.Size(98, 20);
            this.comboBoxEdit_fontSize.TabIndex = 1;
            // 
            // textEdit_StepVal
            // 
            this.textEdit_StepVal.Location = new System.Drawing.Point(60, 78);
            this.textEdit_StepVal.Name = "textEdit_StepVal";
            this.textEdit_StepVal.Properties.DisplayFormat.FormatString = "n4";
            this.textEdit_StepVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_StepVal.Properties.EditFormat.FormatString = "n4";
            this.textEdit_StepVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_StepVal.Properties.Mask.EditMask = "n4";
            this.textEdit_StepVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_StepVal.Size = new System.Drawing.Size(100, 20);
            this.textEdit_StepVal.TabIndex = 3;
            // 
            // textEdit_MinVal
            // 
            this.textEdit_MinVal.Location = new System.Drawing.Point(60, 52);
            this.textEdit_MinVal.Name = "textEdit_MinVal";
            this.textEdit_MinVal.Properties.DisplayFormat.FormatString = "n4";
            this.textEdit_MinVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinVal.Properties.EditFormat.FormatString = "n4";
            this.textEdit_MinVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinVal.Properties.Mask.EditMask = "n4";
            this.textEdit_MinVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MinVal.Size = new System.Drawing.Size(100, 20);
            this.textEdit_MinVal.TabIndex = 3;
            // 
            // textEdit_MaxVal
            // 
            this.textEdit_MaxVal.Location = new System.Drawing.Point(60, 26);
            this.textEdit_MaxVal.Name = "textEdit_MaxVal";
            this.textEdit_MaxVal.Properties.DisplayFormat.FormatString = "n4";
            this.textEdit_MaxVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxVal.Properties.EditFormat.FormatString = "n4";
            this.textEdit_MaxVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxVal.Properties.Mask.EditMask = "n4";
            this.textEdit_MaxVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxVal.Size = new System.Drawing.Size(100, 20);
            this.textEdit_MaxVal.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(18, 81);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "间隔值";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "最小值";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "最大值";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.textEdit_StepVal);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.textEdit_MinVal);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.textEdit_MaxVal);
            this.groupControl3.Location = new System.Drawing.Point(213, 6);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(202, 107);
            this.groupControl3.TabIndex = 15;
            this.groupControl3.Text = "色标范围";
            // 
            // ShadeguideDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(425, 320);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShadeguideDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑色标";
            this.Shown += new System.EventHandler(this.ShadeguideDialog_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_FontClr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_fontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StepVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtPrecent;
        private DevExpress.XtraEditors.CheckEdit chkFlip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_StepVal;
        private DevExpress.XtraEditors.TextEdit textEdit_MinVal;
        private DevExpress.XtraEditors.TextEdit textEdit_MaxVal;
        private DevExpress.XtraEditors.ColorEdit colorEdit_FontClr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_fontSize;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
    }
}
