namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    partial class WellsSettingUserControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.text_surface = new DevExpress.XtraEditors.TextEdit();
            this.symbolCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.symbolPosSurfaceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.symbolPosCmboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.symbolSizeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_WellName = new DevExpress.XtraEditors.CheckEdit();
            this.cbx_ColorStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_Location = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_WellNameSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.check_Traj = new DevExpress.XtraEditors.CheckEdit();
            this.cbx_TrajColorStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_TrajStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbx_TrajWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.symbolSurfaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.btn_surfaceName = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_surface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPosSurfaceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPosCmboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolSizeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_WellName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_ColorStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_WellNameSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Traj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajColorStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "LayoutRootGroupForRestore";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(403, 105);
            this.layoutControlGroup2.Tag = "LayoutRootGroupForRestore";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.text_surface);
            this.layoutControl1.Controls.Add(this.symbolCheckEdit);
            this.layoutControl1.Controls.Add(this.symbolPosSurfaceTextEdit);
            this.layoutControl1.Controls.Add(this.symbolPosCmboBoxEdit);
            this.layoutControl1.Controls.Add(this.symbolSizeComboBoxEdit);
            this.layoutControl1.Controls.Add(this.check_WellName);
            this.layoutControl1.Controls.Add(this.cbx_ColorStyle);
            this.layoutControl1.Controls.Add(this.cbx_Location);
            this.layoutControl1.Controls.Add(this.cbx_WellNameSize);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.check_Traj);
            this.layoutControl1.Controls.Add(this.cbx_TrajColorStyle);
            this.layoutControl1.Controls.Add(this.cbx_TrajStyle);
            this.layoutControl1.Controls.Add(this.cbx_TrajWidth);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.symbolSurfaceButton);
            this.layoutControl1.Controls.Add(this.btn_surfaceName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(314, 445);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // text_surface
            // 
            this.text_surface.Location = new System.Drawing.Point(195, 155);
            this.text_surface.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.text_surface.Name = "text_surface";
            this.text_surface.Properties.ReadOnly = true;
            this.text_surface.Size = new System.Drawing.Size(78, 20);
            this.text_surface.StyleController = this.layoutControl1;
            this.text_surface.TabIndex = 46;
            // 
            // symbolCheckEdit
            // 
            this.symbolCheckEdit.Location = new System.Drawing.Point(36, 206);
            this.symbolCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.symbolCheckEdit.Name = "symbolCheckEdit";
            this.symbolCheckEdit.Properties.Caption = "显示";
            this.symbolCheckEdit.Size = new System.Drawing.Size(69, 19);
            this.symbolCheckEdit.StyleController = this.layoutControl1;
            this.symbolCheckEdit.TabIndex = 45;
            this.symbolCheckEdit.CheckedChanged += new System.EventHandler(this.symbolCheckEdit_CheckedChanged);
            // 
            // symbolPosSurfaceTextEdit
            // 
            this.symbolPosSurfaceTextEdit.Location = new System.Drawing.Point(195, 266);
            this.symbolPosSurfaceTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.symbolPosSurfaceTextEdit.Name = "symbolPosSurfaceTextEdit";
            this.symbolPosSurfaceTextEdit.Properties.ReadOnly = true;
            this.symbolPosSurfaceTextEdit.Size = new System.Drawing.Size(78, 20);
            this.symbolPosSurfaceTextEdit.StyleController = this.layoutControl1;
            this.symbolPosSurfaceTextEdit.TabIndex = 44;
            // 
            // symbolPosCmboBoxEdit
            // 
            this.symbolPosCmboBoxEdit.Location = new System.Drawing.Point(194, 236);
            this.symbolPosCmboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.symbolPosCmboBoxEdit.Name = "symbolPosCmboBoxEdit";
            this.symbolPosCmboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.symbolPosCmboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.symbolPosCmboBoxEdit.Size = new System.Drawing.Size(79, 20);
            this.symbolPosCmboBoxEdit.StyleController = this.layoutControl1;
            this.symbolPosCmboBoxEdit.TabIndex = 43;
            this.symbolPosCmboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.symbolPosCmboBoxEdit_SelectedIndexChanged);
            // 
            // symbolSizeComboBoxEdit
            // 
            this.symbolSizeComboBoxEdit.Location = new System.Drawing.Point(194, 206);
            this.symbolSizeComboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.symbolSizeComboBoxEdit.Name = "symbolSizeComboBoxEdit";
            this.symbolSizeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.symbolSizeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.symbolSizeComboBoxEdit.Size = new System.Drawing.Size(79, 20);
            this.symbolSizeComboBoxEdit.StyleController = this.layoutControl1;
            this.symbolSizeComboBoxEdit.TabIndex = 40;
            // 
            // check_WellName
            // 
            this.check_WellName.Location = new System.Drawing.Point(36, 65);
            this.check_WellName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.check_WellName.Name = "check_WellName";
            this.check_WellName.Properties.Caption = "显示";
            this.check_WellName.Size = new System.Drawing.Size(90, 19);
            this.check_WellName.StyleController = this.layoutControl1;
            this.check_WellName.TabIndex = 10;
            this.check_WellName.CheckedChanged += new System.EventHandler(this.check_WellName_CheckedChanged);
            // 
            // cbx_ColorStyle
            // 
            this.cbx_ColorStyle.Location = new System.Drawing.Point(194, 95);
            this.cbx_ColorStyle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_ColorStyle.Name = "cbx_ColorStyle";
            this.cbx_ColorStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_ColorStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_ColorStyle.Size = new System.Drawing.Size(79, 20);
            this.cbx_ColorStyle.StyleController = this.layoutControl1;
            this.cbx_ColorStyle.TabIndex = 16;
            // 
            // cbx_Location
            // 
            this.cbx_Location.Location = new System.Drawing.Point(194, 125);
            this.cbx_Location.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_Location.Name = "cbx_Location";
            this.cbx_Location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Location.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_Location.Size = new System.Drawing.Size(79, 20);
            this.cbx_Location.StyleController = this.layoutControl1;
            this.cbx_Location.TabIndex = 17;
            this.cbx_Location.SelectedIndexChanged += new System.EventHandler(this.cbx_Location_SelectedIndexChanged);
            // 
            // cbx_WellNameSize
            // 
            this.cbx_WellNameSize.Location = new System.Drawing.Point(194, 65);
            this.cbx_WellNameSize.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_WellNameSize.Name = "cbx_WellNameSize";
            this.cbx_WellNameSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_WellNameSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_WellNameSize.Size = new System.Drawing.Size(79, 20);
            this.cbx_WellNameSize.StyleController = this.layoutControl1;
            this.cbx_WellNameSize.TabIndex = 33;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineColor = System.Drawing.Color.Silver;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(24, 47);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(249, 14);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "井名  ";
            // 
            // check_Traj
            // 
            this.check_Traj.Location = new System.Drawing.Point(36, 317);
            this.check_Traj.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.check_Traj.Name = "check_Traj";
            this.check_Traj.Properties.Caption = "显示";
            this.check_Traj.Size = new System.Drawing.Size(90, 19);
            this.check_Traj.StyleController = this.layoutControl1;
            this.check_Traj.TabIndex = 11;
            this.check_Traj.CheckedChanged += new System.EventHandler(this.check_Traj_CheckedChanged);
            // 
            // cbx_TrajColorStyle
            // 
            this.cbx_TrajColorStyle.Location = new System.Drawing.Point(194, 317);
            this.cbx_TrajColorStyle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_TrajColorStyle.Name = "cbx_TrajColorStyle";
            this.cbx_TrajColorStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_TrajColorStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_TrajColorStyle.Size = new System.Drawing.Size(79, 20);
            this.cbx_TrajColorStyle.StyleController = this.layoutControl1;
            this.cbx_TrajColorStyle.TabIndex = 12;
            // 
            // cbx_TrajStyle
            // 
            this.cbx_TrajStyle.Location = new System.Drawing.Point(194, 347);
            this.cbx_TrajStyle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_TrajStyle.Name = "cbx_TrajStyle";
            this.cbx_TrajStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_TrajStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_TrajStyle.Size = new System.Drawing.Size(79, 20);
            this.cbx_TrajStyle.StyleController = this.layoutControl1;
            this.cbx_TrajStyle.TabIndex = 13;
            // 
            // cbx_TrajWidth
            // 
            this.cbx_TrajWidth.Location = new System.Drawing.Point(194, 377);
            this.cbx_TrajWidth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbx_TrajWidth.Name = "cbx_TrajWidth";
            this.cbx_TrajWidth.Size = new System.Drawing.Size(79, 20);
            this.cbx_TrajWidth.StyleController = this.layoutControl1;
            this.cbx_TrajWidth.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.LineColor = System.Drawing.Color.Silver;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(24, 299);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(249, 14);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "轨迹  ";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineColor = System.Drawing.Color.Silver;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 188);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(249, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "符号";
            // 
            // symbolSurfaceButton
            // 
            this.symbolSurfaceButton.Location = new System.Drawing.Point(163, 267);
            this.symbolSurfaceButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.symbolSurfaceButton.Name = "symbolSurfaceButton";
            this.symbolSurfaceButton.Size = new System.Drawing.Size(27, 27);
            this.symbolSurfaceButton.StyleController = this.layoutControl1;
            this.symbolSurfaceButton.TabIndex = 38;
            this.symbolSurfaceButton.Text = "->";
            this.symbolSurfaceButton.Click += new System.EventHandler(this.symbolSurfaceButton_Click);
            // 
            // btn_surfaceName
            // 
            this.btn_surfaceName.Location = new System.Drawing.Point(163, 156);
            this.btn_surfaceName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_surfaceName.Name = "btn_surfaceName";
            this.btn_surfaceName.Size = new System.Drawing.Size(27, 27);
            this.btn_surfaceName.StyleController = this.layoutControl1;
            this.btn_surfaceName.TabIndex = 38;
            this.btn_surfaceName.Text = "->";
            this.btn_surfaceName.Click += new System.EventHandler(this.btn_surfaceName_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(297, 522);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup7;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(277, 407);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.tabbedControlGroup2.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "信息";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup9});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(253, 360);
            this.layoutControlGroup7.Text = "轨迹和符号";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "井名";
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem39,
            this.emptySpaceItem13,
            this.emptySpaceItem5,
            this.layoutControlItem17,
            this.layoutControlItem16});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(253, 141);
            this.layoutControlGroup6.Text = "井名";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.check_WellName;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(12, 18);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(94, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cbx_ColorStyle;
            this.layoutControlItem13.CustomizationFormText = "颜色 :";
            this.layoutControlItem13.Location = new System.Drawing.Point(106, 48);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "颜色 :";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cbx_Location;
            this.layoutControlItem14.CustomizationFormText = "位置 :";
            this.layoutControlItem14.Location = new System.Drawing.Point(106, 78);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "位置 :";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbx_WellNameSize;
            this.layoutControlItem12.CustomizationFormText = "字号 :       ";
            this.layoutControlItem12.Location = new System.Drawing.Point(106, 18);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "字号 :       ";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.labelControl3;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(253, 18);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(12, 28);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(12, 28);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(12, 28);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(106, 95);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem1";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.text_surface;
            this.layoutControlItem17.Location = new System.Drawing.Point(171, 108);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(56, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(82, 33);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btn_surfaceName;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem16.Location = new System.Drawing.Point(106, 108);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(65, 33);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(35, 3, 3, 3);
            this.layoutControlItem16.Size = new System.Drawing.Size(65, 33);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem43";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "轨迹";
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem8,
            this.layoutControlItem40,
            this.emptySpaceItem14,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem15,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 141);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(253, 219);
            this.layoutControlGroup9.Text = "轨迹";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.check_Traj;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(12, 129);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(94, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbx_TrajColorStyle;
            this.layoutControlItem9.CustomizationFormText = "颜色 :";
            this.layoutControlItem9.Location = new System.Drawing.Point(106, 129);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "颜色 :";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbx_TrajStyle;
            this.layoutControlItem10.CustomizationFormText = "线型 :";
            this.layoutControlItem10.Location = new System.Drawing.Point(106, 159);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "线型 :";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbx_TrajWidth;
            this.layoutControlItem11.CustomizationFormText = "宽度 :";
            this.layoutControlItem11.Location = new System.Drawing.Point(106, 189);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "宽度 :";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 159);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(106, 60);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.labelControl4;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(253, 18);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 129);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(12, 30);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(12, 30);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(12, 30);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(253, 18);
            this.layoutControlItem1.Text = "layoutControlItem40";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.symbolSizeComboBoxEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(106, 18);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "尺寸：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.symbolPosCmboBoxEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(106, 48);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(135, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "位置：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.symbolSurfaceButton;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem5.Location = new System.Drawing.Point(106, 78);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(65, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(35, 3, 3, 3);
            this.layoutControlItem5.Size = new System.Drawing.Size(65, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem43";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.symbolCheckEdit;
            this.layoutControlItem15.Location = new System.Drawing.Point(12, 18);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(73, 28);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(73, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(94, 28);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.symbolPosSurfaceTextEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(171, 78);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(56, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(82, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(12, 28);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(12, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(12, 28);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem13";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(106, 65);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem8";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 407);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(73, 95);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(73, 95);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(277, 95);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(179, 174);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(198, 24);
            this.textEdit1.TabIndex = 39;
            // 
            // WellsSettingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WellsSettingUserControl";
            this.Size = new System.Drawing.Size(314, 445);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.text_surface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPosSurfaceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolPosCmboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolSizeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_WellName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_ColorStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_WellNameSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Traj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajColorStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_TrajWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit check_WellName;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_ColorStyle;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_Location;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_WellNameSize;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit check_Traj;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_TrajColorStyle;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_TrajStyle;
        private DevExpress.XtraEditors.TextEdit cbx_TrajWidth;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit symbolSizeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit symbolPosCmboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton symbolSurfaceButton;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit symbolPosSurfaceTextEdit;
        private DevExpress.XtraEditors.CheckEdit symbolCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit text_surface;
        private DevExpress.XtraEditors.SimpleButton btn_surfaceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
