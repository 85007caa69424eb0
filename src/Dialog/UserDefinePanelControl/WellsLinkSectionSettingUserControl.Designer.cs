namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    partial class WellsLinkSectionSettingUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.titleColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.linkLineColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.ShowSectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_2DSurface = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_2DNodecolor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_2DLineWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_2DLineStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.label_2DPosition = new DevExpress.XtraEditors.LabelControl();
            this.check_origin = new DevExpress.XtraEditors.CheckEdit();
            this.check_mid = new DevExpress.XtraEditors.CheckEdit();
            this.check_end = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_NodeSectionNameColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_sectionNamefont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup4 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.TabStyle_TabSection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLineColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSectionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DNodecolor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DLineStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_origin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_mid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NodeSectionNameColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sectionNamefont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabStyle_TabSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.titleColorPickEdit);
            this.layoutControl1.Controls.Add(this.linkLineColorPickEdit);
            this.layoutControl1.Controls.Add(this.ShowSectionCheckEdit);
            this.layoutControl1.Controls.Add(this.labelControl_2DSurface);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_2DNodecolor);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_2DLineWidth);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_2DLineStyle);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.label_2DPosition);
            this.layoutControl1.Controls.Add(this.check_origin);
            this.layoutControl1.Controls.Add(this.check_mid);
            this.layoutControl1.Controls.Add(this.check_end);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_NodeSectionNameColor);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_sectionNamefont);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(481, 524);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // titleColorPickEdit
            // 
            this.titleColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.titleColorPickEdit.Location = new System.Drawing.Point(64, 183);
            this.titleColorPickEdit.Margin = new System.Windows.Forms.Padding(2);
            this.titleColorPickEdit.Name = "titleColorPickEdit";
            this.titleColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.titleColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.titleColorPickEdit.Size = new System.Drawing.Size(193, 20);
            this.titleColorPickEdit.StyleController = this.layoutControl1;
            this.titleColorPickEdit.TabIndex = 25;
            // 
            // linkLineColorPickEdit
            // 
            this.linkLineColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.linkLineColorPickEdit.Location = new System.Drawing.Point(64, 88);
            this.linkLineColorPickEdit.Margin = new System.Windows.Forms.Padding(2);
            this.linkLineColorPickEdit.Name = "linkLineColorPickEdit";
            this.linkLineColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.linkLineColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.linkLineColorPickEdit.Size = new System.Drawing.Size(203, 20);
            this.linkLineColorPickEdit.StyleController = this.layoutControl1;
            this.linkLineColorPickEdit.TabIndex = 24;
            // 
            // ShowSectionCheckEdit
            // 
            this.ShowSectionCheckEdit.Location = new System.Drawing.Point(24, 47);
            this.ShowSectionCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ShowSectionCheckEdit.Name = "ShowSectionCheckEdit";
            this.ShowSectionCheckEdit.Properties.Caption = "显示";
            this.ShowSectionCheckEdit.Size = new System.Drawing.Size(423, 19);
            this.ShowSectionCheckEdit.StyleController = this.layoutControl1;
            this.ShowSectionCheckEdit.TabIndex = 0;
            this.ShowSectionCheckEdit.CheckedChanged += new System.EventHandler(this.ShowSectionCheckEdit_CheckedChanged);
            // 
            // labelControl_2DSurface
            // 
            this.labelControl_2DSurface.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_2DSurface.LineColor = System.Drawing.Color.Silver;
            this.labelControl_2DSurface.LineVisible = true;
            this.labelControl_2DSurface.Location = new System.Drawing.Point(24, 70);
            this.labelControl_2DSurface.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_2DSurface.Name = "labelControl_2DSurface";
            this.labelControl_2DSurface.Size = new System.Drawing.Size(423, 14);
            this.labelControl_2DSurface.StyleController = this.layoutControl1;
            this.labelControl_2DSurface.TabIndex = 3;
            this.labelControl_2DSurface.Text = "2D/平面图设置";
            // 
            // comboBoxEdit_2DNodecolor
            // 
            this.comboBoxEdit_2DNodecolor.Location = new System.Drawing.Point(271, 88);
            this.comboBoxEdit_2DNodecolor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_2DNodecolor.Name = "comboBoxEdit_2DNodecolor";
            this.comboBoxEdit_2DNodecolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_2DNodecolor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_2DNodecolor.Size = new System.Drawing.Size(176, 20);
            this.comboBoxEdit_2DNodecolor.StyleController = this.layoutControl1;
            this.comboBoxEdit_2DNodecolor.TabIndex = 15;
            this.comboBoxEdit_2DNodecolor.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_2DNodecolor_SelectedIndexChanged);
            // 
            // comboBoxEdit_2DLineWidth
            // 
            this.comboBoxEdit_2DLineWidth.Location = new System.Drawing.Point(64, 112);
            this.comboBoxEdit_2DLineWidth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_2DLineWidth.Name = "comboBoxEdit_2DLineWidth";
            this.comboBoxEdit_2DLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_2DLineWidth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_2DLineWidth.Size = new System.Drawing.Size(383, 20);
            this.comboBoxEdit_2DLineWidth.StyleController = this.layoutControl1;
            this.comboBoxEdit_2DLineWidth.TabIndex = 16;
            // 
            // comboBoxEdit_2DLineStyle
            // 
            this.comboBoxEdit_2DLineStyle.Location = new System.Drawing.Point(64, 136);
            this.comboBoxEdit_2DLineStyle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_2DLineStyle.Name = "comboBoxEdit_2DLineStyle";
            this.comboBoxEdit_2DLineStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_2DLineStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_2DLineStyle.Size = new System.Drawing.Size(383, 20);
            this.comboBoxEdit_2DLineStyle.StyleController = this.layoutControl1;
            this.comboBoxEdit_2DLineStyle.TabIndex = 17;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(24, 160);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "显示剖面名称";
            this.checkEdit1.Size = new System.Drawing.Size(233, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 10;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // label_2DPosition
            // 
            this.label_2DPosition.Location = new System.Drawing.Point(261, 160);
            this.label_2DPosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.label_2DPosition.Name = "label_2DPosition";
            this.label_2DPosition.Size = new System.Drawing.Size(36, 14);
            this.label_2DPosition.StyleController = this.layoutControl1;
            this.label_2DPosition.TabIndex = 7;
            this.label_2DPosition.Text = "位置：";
            // 
            // check_origin
            // 
            this.check_origin.Location = new System.Drawing.Point(301, 160);
            this.check_origin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.check_origin.Name = "check_origin";
            this.check_origin.Properties.Caption = "起点";
            this.check_origin.Size = new System.Drawing.Size(46, 19);
            this.check_origin.StyleController = this.layoutControl1;
            this.check_origin.TabIndex = 18;
            // 
            // check_mid
            // 
            this.check_mid.Location = new System.Drawing.Point(351, 160);
            this.check_mid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.check_mid.Name = "check_mid";
            this.check_mid.Properties.Caption = "中间";
            this.check_mid.Size = new System.Drawing.Size(46, 19);
            this.check_mid.StyleController = this.layoutControl1;
            this.check_mid.TabIndex = 19;
            // 
            // check_end
            // 
            this.check_end.Location = new System.Drawing.Point(401, 160);
            this.check_end.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.check_end.Name = "check_end";
            this.check_end.Properties.Caption = "终点";
            this.check_end.Size = new System.Drawing.Size(46, 19);
            this.check_end.StyleController = this.layoutControl1;
            this.check_end.TabIndex = 20;
            // 
            // comboBoxEdit_NodeSectionNameColor
            // 
            this.comboBoxEdit_NodeSectionNameColor.Location = new System.Drawing.Point(261, 183);
            this.comboBoxEdit_NodeSectionNameColor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_NodeSectionNameColor.Name = "comboBoxEdit_NodeSectionNameColor";
            this.comboBoxEdit_NodeSectionNameColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NodeSectionNameColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_NodeSectionNameColor.Size = new System.Drawing.Size(186, 20);
            this.comboBoxEdit_NodeSectionNameColor.StyleController = this.layoutControl1;
            this.comboBoxEdit_NodeSectionNameColor.TabIndex = 22;
            this.comboBoxEdit_NodeSectionNameColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_NodeSectionNameColor_SelectedIndexChanged);
            // 
            // comboBoxEdit_sectionNamefont
            // 
            this.comboBoxEdit_sectionNamefont.Location = new System.Drawing.Point(64, 207);
            this.comboBoxEdit_sectionNamefont.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_sectionNamefont.Name = "comboBoxEdit_sectionNamefont";
            this.comboBoxEdit_sectionNamefont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_sectionNamefont.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_sectionNamefont.Size = new System.Drawing.Size(383, 20);
            this.comboBoxEdit_sectionNamefont.StyleController = this.layoutControl1;
            this.comboBoxEdit_sectionNamefont.TabIndex = 23;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(481, 524);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup4
            // 
            this.tabbedControlGroup4.CustomizationFormText = "tabbedControlGroup4";
            this.tabbedControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup4.Name = "tabbedControlGroup4";
            this.tabbedControlGroup4.SelectedTabPage = this.TabStyle_TabSection;
            this.tabbedControlGroup4.SelectedTabPageIndex = 0;
            this.tabbedControlGroup4.Size = new System.Drawing.Size(461, 504);
            this.tabbedControlGroup4.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TabStyle_TabSection});
            // 
            // TabStyle_TabSection
            // 
            this.TabStyle_TabSection.CustomizationFormText = "剖面";
            this.TabStyle_TabSection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem49,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem64,
            this.layoutControlItem66,
            this.emptySpaceItem12,
            this.emptySpaceItem8,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.TabStyle_TabSection.Location = new System.Drawing.Point(0, 0);
            this.TabStyle_TabSection.Name = "TabStyle_TabSection";
            this.TabStyle_TabSection.OptionsItemText.TextToControlDistance = 4;
            this.TabStyle_TabSection.Size = new System.Drawing.Size(437, 457);
            this.TabStyle_TabSection.Text = "剖面";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ShowSectionCheckEdit;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(427, 23);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.labelControl_2DSurface;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(427, 18);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.comboBoxEdit_2DNodecolor;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(247, 41);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.comboBoxEdit_2DLineWidth;
            this.layoutControlItem54.CustomizationFormText = "线宽：";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem54.Text = "线宽：";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.comboBoxEdit_2DLineStyle;
            this.layoutControlItem56.CustomizationFormText = "线型：";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem56.Text = "线型：";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.checkEdit1;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(237, 23);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.label_2DPosition;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(237, 113);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(40, 23);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.check_origin;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(277, 113);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.check_mid;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(327, 113);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.check_end;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(377, 113);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.comboBoxEdit_NodeSectionNameColor;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(237, 136);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.comboBoxEdit_sectionNamefont;
            this.layoutControlItem66.CustomizationFormText = "字号：";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem66.Text = "字号：";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(437, 273);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(427, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 184);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.linkLineColorPickEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem1.Text = "颜色：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.titleColorPickEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem2.Text = "颜色：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // WellsLinkSectionSettingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WellsLinkSectionSettingUserControl";
            this.Size = new System.Drawing.Size(481, 524);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.titleColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLineColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSectionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DNodecolor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_2DLineStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_origin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_mid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NodeSectionNameColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sectionNamefont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabStyle_TabSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ShowSectionCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl_2DSurface;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_2DNodecolor;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_2DLineWidth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_2DLineStyle;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl label_2DPosition;
        private DevExpress.XtraEditors.CheckEdit check_origin;
        private DevExpress.XtraEditors.CheckEdit check_mid;
        private DevExpress.XtraEditors.CheckEdit check_end;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NodeSectionNameColor;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_sectionNamefont;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup TabStyle_TabSection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.ColorPickEdit titleColorPickEdit;
        private DevExpress.XtraEditors.ColorPickEdit linkLineColorPickEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
