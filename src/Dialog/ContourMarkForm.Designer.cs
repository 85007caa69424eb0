namespace SurfaceForm.Dialog
{
    partial class ContourMarkForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDist = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPrecision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditStep = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditReverse = new DevExpress.XtraEditors.CheckEdit();
            this.fontEditLabel = new DevExpress.XtraEditors.FontEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFontHeight = new TGS.Controls.Cotrol.FontHeightCombox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.colorEditFont = new DevExpress.XtraEditors.ColorEdit();
            this.checkEditBold = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditItalic = new DevExpress.XtraEditors.CheckEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditVisible = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReverse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 99);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "标注间距";
            // 
            // comboBoxEditDist
            // 
            this.comboBoxEditDist.EditValue = "20mm";
            this.comboBoxEditDist.Location = new System.Drawing.Point(67, 96);
            this.comboBoxEditDist.Name = "comboBoxEditDist";
            this.comboBoxEditDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDist.Properties.EditFormat.FormatString = "F0mm";
            this.comboBoxEditDist.Properties.Items.AddRange(new object[] {
            "10mm",
            "20mm",
            "30mm",
            "40mm",
            "50mm",
            "60mm",
            "70mm",
            "80mm",
            "90mm",
            "100mm"});
            this.comboBoxEditDist.Size = new System.Drawing.Size(101, 20);
            this.comboBoxEditDist.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 129);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "标注精度";
            // 
            // comboBoxEditPrecision
            // 
            this.comboBoxEditPrecision.EditValue = 0;
            this.comboBoxEditPrecision.Location = new System.Drawing.Point(68, 126);
            this.comboBoxEditPrecision.Name = "comboBoxEditPrecision";
            this.comboBoxEditPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPrecision.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBoxEditPrecision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditPrecision.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditPrecision.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 162);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "标注间隔";
            // 
            // comboBoxEditStep
            // 
            this.comboBoxEditStep.EditValue = 0;
            this.comboBoxEditStep.Location = new System.Drawing.Point(68, 159);
            this.comboBoxEditStep.Name = "comboBoxEditStep";
            this.comboBoxEditStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStep.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEditStep.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditStep.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditStep.TabIndex = 2;
            // 
            // checkEditReverse
            // 
            this.checkEditReverse.Location = new System.Drawing.Point(67, 68);
            this.checkEditReverse.Name = "checkEditReverse";
            this.checkEditReverse.Properties.Caption = "标注反向";
            this.checkEditReverse.Size = new System.Drawing.Size(75, 19);
            this.checkEditReverse.TabIndex = 3;
            // 
            // fontEditLabel
            // 
            this.fontEditLabel.Location = new System.Drawing.Point(231, 96);
            this.fontEditLabel.Name = "fontEditLabel";
            this.fontEditLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEditLabel.Size = new System.Drawing.Size(125, 20);
            this.fontEditLabel.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(201, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "字体";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(201, 129);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "字号";
            // 
            // comboBoxEditFontHeight
            // 
            this.comboBoxEditFontHeight.Location = new System.Drawing.Point(232, 129);
            this.comboBoxEditFontHeight.Name = "comboBoxEditFontHeight";
            this.comboBoxEditFontHeight.Size = new System.Drawing.Size(124, 20);
            this.comboBoxEditFontHeight.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(201, 162);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "颜色";
            // 
            // colorEditFont
            // 
            this.colorEditFont.EditValue = System.Drawing.Color.Empty;
            this.colorEditFont.Location = new System.Drawing.Point(232, 159);
            this.colorEditFont.Name = "colorEditFont";
            this.colorEditFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditFont.Size = new System.Drawing.Size(124, 20);
            this.colorEditFont.TabIndex = 6;
            // 
            // checkEditBold
            // 
            this.checkEditBold.Location = new System.Drawing.Point(231, 68);
            this.checkEditBold.Name = "checkEditBold";
            this.checkEditBold.Properties.Caption = "粗体";
            this.checkEditBold.Size = new System.Drawing.Size(54, 19);
            this.checkEditBold.TabIndex = 3;
            // 
            // checkEditItalic
            // 
            this.checkEditItalic.Location = new System.Drawing.Point(302, 68);
            this.checkEditItalic.Name = "checkEditItalic";
            this.checkEditItalic.Properties.Caption = "斜体";
            this.checkEditItalic.Size = new System.Drawing.Size(54, 19);
            this.checkEditItalic.TabIndex = 3;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(189, 208);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(281, 208);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // checkEditVisible
            // 
            this.checkEditVisible.EditValue = true;
            this.checkEditVisible.Location = new System.Drawing.Point(23, 12);
            this.checkEditVisible.Name = "checkEditVisible";
            this.checkEditVisible.Properties.Caption = "显示标注";
            this.checkEditVisible.Size = new System.Drawing.Size(75, 19);
            this.checkEditVisible.TabIndex = 3;
            this.checkEditVisible.CheckedChanged += new System.EventHandler(this.checkEditVisible_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(6, 37);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(177, 158);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "标注样式";
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(194, 37);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(169, 158);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "字体";
            // 
            // ContourMarkForm
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(371, 243);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.colorEditFont);
            this.Controls.Add(this.comboBoxEditFontHeight);
            this.Controls.Add(this.fontEditLabel);
            this.Controls.Add(this.checkEditItalic);
            this.Controls.Add(this.checkEditBold);
            this.Controls.Add(this.checkEditVisible);
            this.Controls.Add(this.checkEditReverse);
            this.Controls.Add(this.comboBoxEditStep);
            this.Controls.Add(this.comboBoxEditPrecision);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEditDist);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourMarkForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标注设置";
            this.Load += new System.EventHandler(this.ContourMarkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReverse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDist;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPrecision;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStep;
        private DevExpress.XtraEditors.CheckEdit checkEditReverse;
        private DevExpress.XtraEditors.FontEdit fontEditLabel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private TGS.Controls.Cotrol.FontHeightCombox comboBoxEditFontHeight;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ColorEdit colorEditFont;
        private DevExpress.XtraEditors.CheckEdit checkEditBold;
        private DevExpress.XtraEditors.CheckEdit checkEditItalic;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.CheckEdit checkEditVisible;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}
