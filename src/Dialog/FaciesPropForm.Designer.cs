namespace SurfaceForm.Dialog
{
    partial class FaciesPropForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditVisibleName = new DevExpress.XtraEditors.CheckEdit();
            this.colorEditFont = new DevExpress.XtraEditors.ColorEdit();
            this.fontEditLabel = new DevExpress.XtraEditors.FontEdit();
            this.checkEditItalic = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBold = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditFontHeight = new TGS.Controls.Cotrol.FontHeightCombox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFill = new DevExpress.XtraEditors.CheckEdit();
            this.colorEditFill = new DevExpress.XtraEditors.ColorEdit();
            this.checkEditEachChar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisibleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEachChar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(278, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(179, 181);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 13;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // checkEditVisibleName
            // 
            this.checkEditVisibleName.EditValue = true;
            this.checkEditVisibleName.Location = new System.Drawing.Point(12, 12);
            this.checkEditVisibleName.Name = "checkEditVisibleName";
            this.checkEditVisibleName.Properties.Caption = "显示相名称";
            this.checkEditVisibleName.Size = new System.Drawing.Size(104, 19);
            this.checkEditVisibleName.TabIndex = 11;
            this.checkEditVisibleName.CheckedChanged += new System.EventHandler(this.checkEditVisibleName_CheckedChanged);
            // 
            // colorEditFont
            // 
            this.colorEditFont.EditValue = System.Drawing.Color.Empty;
            this.colorEditFont.Location = new System.Drawing.Point(40, 59);
            this.colorEditFont.Name = "colorEditFont";
            this.colorEditFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditFont.Size = new System.Drawing.Size(124, 20);
            this.colorEditFont.TabIndex = 20;
            // 
            // fontEditLabel
            // 
            this.fontEditLabel.Location = new System.Drawing.Point(39, 33);
            this.fontEditLabel.Name = "fontEditLabel";
            this.fontEditLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEditLabel.Size = new System.Drawing.Size(125, 20);
            this.fontEditLabel.TabIndex = 19;
            // 
            // checkEditItalic
            // 
            this.checkEditItalic.Location = new System.Drawing.Point(241, 60);
            this.checkEditItalic.Name = "checkEditItalic";
            this.checkEditItalic.Properties.Caption = "斜体";
            this.checkEditItalic.Size = new System.Drawing.Size(54, 19);
            this.checkEditItalic.TabIndex = 17;
            // 
            // checkEditBold
            // 
            this.checkEditBold.Location = new System.Drawing.Point(181, 60);
            this.checkEditBold.Name = "checkEditBold";
            this.checkEditBold.Properties.Caption = "粗体";
            this.checkEditBold.Size = new System.Drawing.Size(54, 19);
            this.checkEditBold.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "颜色";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(181, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "字号";
            // 
            // comboBoxEditFontHeight
            // 
            this.comboBoxEditFontHeight.Location = new System.Drawing.Point(210, 36);
            this.comboBoxEditFontHeight.Name = "comboBoxEditFontHeight";
            this.comboBoxEditFontHeight.Size = new System.Drawing.Size(124, 20);
            this.comboBoxEditFontHeight.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "字体";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.checkEditItalic);
            this.groupControl2.Controls.Add(this.checkEditBold);
            this.groupControl2.Controls.Add(this.colorEditFont);
            this.groupControl2.Controls.Add(this.comboBoxEditFontHeight);
            this.groupControl2.Controls.Add(this.fontEditLabel);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Location = new System.Drawing.Point(10, 38);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(343, 96);
            this.groupControl2.TabIndex = 21;
            this.groupControl2.Text = "字体";
            // 
            // checkEditFill
            // 
            this.checkEditFill.EditValue = true;
            this.checkEditFill.Location = new System.Drawing.Point(12, 143);
            this.checkEditFill.Name = "checkEditFill";
            this.checkEditFill.Properties.Caption = "填充";
            this.checkEditFill.Size = new System.Drawing.Size(56, 19);
            this.checkEditFill.TabIndex = 11;
            this.checkEditFill.CheckedChanged += new System.EventHandler(this.checkEditFill_CheckedChanged);
            // 
            // colorEditFill
            // 
            this.colorEditFill.EditValue = System.Drawing.Color.Empty;
            this.colorEditFill.Location = new System.Drawing.Point(181, 142);
            this.colorEditFill.Name = "colorEditFill";
            this.colorEditFill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditFill.Size = new System.Drawing.Size(124, 20);
            this.colorEditFill.TabIndex = 20;
            // 
            // checkEditEachChar
            // 
            this.checkEditEachChar.Location = new System.Drawing.Point(179, 12);
            this.checkEditEachChar.Name = "checkEditEachChar";
            this.checkEditEachChar.Properties.Caption = "单字符显示";
            this.checkEditEachChar.Size = new System.Drawing.Size(104, 19);
            this.checkEditEachChar.TabIndex = 11;
            this.checkEditEachChar.CheckedChanged += new System.EventHandler(this.checkEditVisibleName_CheckedChanged);
            // 
            // FaciesPropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 220);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.colorEditFill);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.checkEditFill);
            this.Controls.Add(this.checkEditEachChar);
            this.Controls.Add(this.checkEditVisibleName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaciesPropForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "沉积相属性";
            this.Load += new System.EventHandler(this.FaciesPropForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisibleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEachChar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.CheckEdit checkEditVisibleName;
        private DevExpress.XtraEditors.ColorEdit colorEditFont;
        private DevExpress.XtraEditors.FontEdit fontEditLabel;
        private DevExpress.XtraEditors.CheckEdit checkEditItalic;
        private DevExpress.XtraEditors.CheckEdit checkEditBold;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditFill;
        private DevExpress.XtraEditors.ColorEdit colorEditFill;
        private TGS.Controls.Cotrol.FontHeightCombox comboBoxEditFontHeight;
        private DevExpress.XtraEditors.CheckEdit checkEditEachChar;
    }
}
