namespace SurfaceForm.Dialog
{
    partial class CreateFrom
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
            this.treeWell = new DevExpress.XtraTreeList.TreeList();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlLayerName = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditStr = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeWell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlLayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeWell
            // 
            this.treeWell.Location = new System.Drawing.Point(12, 28);
            this.treeWell.Name = "treeWell";
            this.treeWell.OptionsLayout.AddNewColumns = false;
            this.treeWell.OptionsMenu.EnableColumnMenu = false;
            this.treeWell.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeWell.OptionsView.ShowCheckBoxes = true;
            this.treeWell.Size = new System.Drawing.Size(231, 326);
            this.treeWell.TabIndex = 0;
            this.treeWell.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeWell_AfterCheckNode);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "井列表";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(257, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "数据表";
            // 
            // comboBoxEditTable
            // 
            this.comboBoxEditTable.EditValue = "";
            this.comboBoxEditTable.Location = new System.Drawing.Point(257, 29);
            this.comboBoxEditTable.Name = "comboBoxEditTable";
            this.comboBoxEditTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTable.Size = new System.Drawing.Size(203, 20);
            this.comboBoxEditTable.TabIndex = 2;
            this.comboBoxEditTable.SelectedValueChanged += new System.EventHandler(this.comboBoxEditTable_SelectedValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(257, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "井位坐标";
            // 
            // comboBoxEditPos
            // 
            this.comboBoxEditPos.EditValue = "层顶";
            this.comboBoxEditPos.Location = new System.Drawing.Point(257, 129);
            this.comboBoxEditPos.Name = "comboBoxEditPos";
            this.comboBoxEditPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPos.Properties.Items.AddRange(new object[] {
            "层顶",
            "层底"});
            this.comboBoxEditPos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos.Size = new System.Drawing.Size(203, 20);
            this.comboBoxEditPos.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(257, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "层位列表";
            // 
            // listBoxControlLayerName
            // 
            this.listBoxControlLayerName.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlLayerName.Location = new System.Drawing.Point(257, 176);
            this.listBoxControlLayerName.Name = "listBoxControlLayerName";
            this.listBoxControlLayerName.Size = new System.Drawing.Size(203, 178);
            this.listBoxControlLayerName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(257, 366);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(385, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(257, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "字段";
            // 
            // comboBoxEditField
            // 
            this.comboBoxEditField.EditValue = "";
            this.comboBoxEditField.Location = new System.Drawing.Point(257, 79);
            this.comboBoxEditField.Name = "comboBoxEditField";
            this.comboBoxEditField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditField.Size = new System.Drawing.Size(203, 20);
            this.comboBoxEditField.TabIndex = 2;
            this.comboBoxEditField.SelectedValueChanged += new System.EventHandler(this.comboBoxEditField_SelectedValueChanged);
            // 
            // textEditStr
            // 
            this.textEditStr.EditValue = "";
            this.textEditStr.Location = new System.Drawing.Point(12, 367);
            this.textEditStr.Name = "textEditStr";
            this.textEditStr.Size = new System.Drawing.Size(100, 20);
            this.textEditStr.TabIndex = 5;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(127, 366);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // CreateFrom
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 400);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.textEditStr);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listBoxControlLayerName);
            this.Controls.Add(this.comboBoxEditPos);
            this.Controls.Add(this.comboBoxEditField);
            this.Controls.Add(this.comboBoxEditTable);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.treeWell);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateFrom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建";
            this.Load += new System.EventHandler(this.CreateFrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeWell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlLayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeWell;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTable;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlLayerName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditField;
        private DevExpress.XtraEditors.TextEdit textEditStr;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
    }
}
