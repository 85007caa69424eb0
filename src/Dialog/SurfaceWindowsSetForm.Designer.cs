namespace SurfaceForm.Dialog
{
    partial class SurfaceWindowsSetForm : System.Windows.Forms.Form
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
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.infoTabPage = new System.Windows.Forms.TabPage();
            this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.typeTextBox = new System.Windows.Forms.TextBox();
            this.windowsNameTextBox = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.colorLabel = new System.Windows.Forms.Label();
            this.windowsNamelabel = new System.Windows.Forms.Label();
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancle = new System.Windows.Forms.Button();
            this.buttonApp = new System.Windows.Forms.Button();
            this.mainTabControl.SuspendLayout();
            this.infoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.infoTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTabControl.Location = new System.Drawing.Point(2, 2);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(526, 536);
            this.mainTabControl.TabIndex = 1;
            // 
            // infoTabPage
            // 
            this.infoTabPage.Controls.Add(this.colorPickEdit);
            this.infoTabPage.Controls.Add(this.typeTextBox);
            this.infoTabPage.Controls.Add(this.windowsNameTextBox);
            this.infoTabPage.Controls.Add(this.typeLabel);
            this.infoTabPage.Controls.Add(this.colorLabel);
            this.infoTabPage.Controls.Add(this.windowsNamelabel);
            this.infoTabPage.Location = new System.Drawing.Point(4, 27);
            this.infoTabPage.Name = "infoTabPage";
            this.infoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.infoTabPage.Size = new System.Drawing.Size(518, 505);
            this.infoTabPage.TabIndex = 0;
            this.infoTabPage.Text = "信息";
            this.infoTabPage.UseVisualStyleBackColor = true;
            // 
            // colorPickEdit
            // 
            this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit.Location = new System.Drawing.Point(110, 55);
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.colorPickEdit.Size = new System.Drawing.Size(400, 24);
            this.colorPickEdit.TabIndex = 5;
            // 
            // typeTextBox
            // 
            this.typeTextBox.Location = new System.Drawing.Point(110, 95);
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.ReadOnly = true;
            this.typeTextBox.Size = new System.Drawing.Size(400, 26);
            this.typeTextBox.TabIndex = 7;
            // 
            // windowsNameTextBox
            // 
            this.windowsNameTextBox.Location = new System.Drawing.Point(110, 17);
            this.windowsNameTextBox.Name = "windowsNameTextBox";
            this.windowsNameTextBox.Size = new System.Drawing.Size(400, 26);
            this.windowsNameTextBox.TabIndex = 3;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(17, 98);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(43, 18);
            this.typeLabel.TabIndex = 6;
            this.typeLabel.Text = "类型:";
            // 
            // colorLabel
            // 
            this.colorLabel.AutoSize = true;
            this.colorLabel.Location = new System.Drawing.Point(17, 60);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(43, 18);
            this.colorLabel.TabIndex = 4;
            this.colorLabel.Text = "颜色:";
            // 
            // windowsNamelabel
            // 
            this.windowsNamelabel.AutoSize = true;
            this.windowsNamelabel.Location = new System.Drawing.Point(17, 20);
            this.windowsNamelabel.Name = "windowsNamelabel";
            this.windowsNamelabel.Size = new System.Drawing.Size(43, 18);
            this.windowsNamelabel.TabIndex = 2;
            this.windowsNamelabel.Text = "名称:";
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.Controls.Add(this.buttonOK);
            this.mainPanelControl.Controls.Add(this.buttonCancle);
            this.mainPanelControl.Controls.Add(this.buttonApp);
            this.mainPanelControl.Controls.Add(this.mainTabControl);
            this.mainPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelControl.Location = new System.Drawing.Point(0, 0);
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.Size = new System.Drawing.Size(530, 577);
            this.mainPanelControl.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(335, 540);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(83, 28);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancle
            // 
            this.buttonCancle.Location = new System.Drawing.Point(433, 540);
            this.buttonCancle.Name = "buttonCancle";
            this.buttonCancle.Size = new System.Drawing.Size(83, 28);
            this.buttonCancle.TabIndex = 10;
            this.buttonCancle.Text = "取消";
            this.buttonCancle.UseVisualStyleBackColor = true;
            this.buttonCancle.Click += new System.EventHandler(this.buttonCancle_Click);
            // 
            // buttonApp
            // 
            this.buttonApp.Location = new System.Drawing.Point(237, 540);
            this.buttonApp.Name = "buttonApp";
            this.buttonApp.Size = new System.Drawing.Size(83, 28);
            this.buttonApp.TabIndex = 8;
            this.buttonApp.Text = "应用";
            this.buttonApp.UseVisualStyleBackColor = true;
            this.buttonApp.Click += new System.EventHandler(this.buttonApp_Click);
            // 
            // SurfaceWindowsSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 577);
            this.Controls.Add(this.mainPanelControl);
            this.MaximumSize = new System.Drawing.Size(548, 624);
            this.MinimumSize = new System.Drawing.Size(548, 624);
            this.Name = "SurfaceWindowsSetForm";
            this.ShowIcon = false;
            this.Text = "平面窗口设置";
            this.mainTabControl.ResumeLayout(false);
            this.infoTabPage.ResumeLayout(false);
            this.infoTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).EndInit();
            this.mainPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage infoTabPage;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Label windowsNamelabel;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit;
        private System.Windows.Forms.TextBox windowsNameTextBox;
        private System.Windows.Forms.TextBox typeTextBox;
        private DevExpress.XtraEditors.PanelControl mainPanelControl;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancle;
        private System.Windows.Forms.Button buttonApp;
    }
}
