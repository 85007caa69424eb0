namespace SurfaceForm.Dialog
{
    partial class ContourAlgoForm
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
            this.comboBoxEditAlgo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRows = new DevExpress.XtraEditors.TextEdit();
            this.textEditCols = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMinVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaxVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInter = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlgo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditAlgo
            // 
            this.comboBoxEditAlgo.EditValue = "最小曲率";
            this.comboBoxEditAlgo.Location = new System.Drawing.Point(67, 12);
            this.comboBoxEditAlgo.Name = "comboBoxEditAlgo";
            this.comboBoxEditAlgo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAlgo.Properties.Items.AddRange(new object[] {
            "最小曲率",
            "最小张力面",
            "径向基函数",
            "简单三角网"});
            this.comboBoxEditAlgo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAlgo.Size = new System.Drawing.Size(156, 20);
            this.comboBoxEditAlgo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "插值方式";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "网格行数";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "网格列数";
            // 
            // textEditRows
            // 
            this.textEditRows.EditValue = 100;
            this.textEditRows.Location = new System.Drawing.Point(67, 42);
            this.textEditRows.Name = "textEditRows";
            this.textEditRows.Properties.Mask.EditMask = "\\d{0,5}";
            this.textEditRows.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditRows.Size = new System.Drawing.Size(156, 20);
            this.textEditRows.TabIndex = 2;
            // 
            // textEditCols
            // 
            this.textEditCols.EditValue = 100;
            this.textEditCols.Location = new System.Drawing.Point(67, 70);
            this.textEditCols.Name = "textEditCols";
            this.textEditCols.Properties.Mask.EditMask = "\\d{0,5}";
            this.textEditCols.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditCols.Size = new System.Drawing.Size(156, 20);
            this.textEditCols.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "最大值";
            // 
            // textEditMinVal
            // 
            this.textEditMinVal.EditValue = ((double)(0));
            this.textEditMinVal.Location = new System.Drawing.Point(67, 97);
            this.textEditMinVal.Name = "textEditMinVal";
            // 
            // 
            // 
            this.textEditMinVal.Properties.DisplayFormat.FormatString = "n4";
            this.textEditMinVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinVal.Properties.EditFormat.FormatString = "n4";
            this.textEditMinVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinVal.Properties.Mask.EditMask = "n4";
            this.textEditMinVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMinVal.Size = new System.Drawing.Size(156, 20);
            this.textEditMinVal.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(25, 100);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "最小值";
            // 
            // textEditMaxVal
            // 
            this.textEditMaxVal.EditValue = ((double)(100));
            this.textEditMaxVal.Location = new System.Drawing.Point(67, 123);
            this.textEditMaxVal.Name = "textEditMaxVal";
            // 
            // 
            // 
            this.textEditMaxVal.Properties.DisplayFormat.FormatString = "n4";
            this.textEditMaxVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMaxVal.Properties.EditFormat.FormatString = "n4";
            this.textEditMaxVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMaxVal.Properties.Mask.EditMask = "n4";
            this.textEditMaxVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMaxVal.Size = new System.Drawing.Size(156, 20);
            this.textEditMaxVal.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "间隔值";
            // 
            // textEditInter
            // 
            this.textEditInter.EditValue = ((double)(2));
            this.textEditInter.Location = new System.Drawing.Point(67, 149);
            this.textEditInter.Name = "textEditInter";
            // 
            // 
            // 
            this.textEditInter.Properties.DisplayFormat.FormatString = "n4";
            this.textEditInter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInter.Properties.EditFormat.FormatString = "n4";
            this.textEditInter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInter.Properties.Mask.EditMask = "n4";
            this.textEditInter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditInter.Size = new System.Drawing.Size(156, 20);
            this.textEditInter.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(31, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "应用";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(132, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContourAlgoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 221);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textEditInter);
            this.Controls.Add(this.textEditMaxVal);
            this.Controls.Add(this.textEditMinVal);
            this.Controls.Add(this.textEditCols);
            this.Controls.Add(this.textEditRows);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditAlgo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourAlgoForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.ContourAlgoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlgo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAlgo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditRows;
        private DevExpress.XtraEditors.TextEdit textEditCols;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditMinVal;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditMaxVal;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditInter;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
