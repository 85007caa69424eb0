// The designer part of KrigingPropSettingForm.
// It creates the controls declared in KrigingPropSettingForm.cs, lays them out on three tab pages
// (0 Create, 1 Grid, 2 Adjust: SurfaceModelCreateOper / SurfaceModelAdjustOper select pages 0 and 2)
// and wires the handlers of KrigingPropSettingForm.Handlers.cs. The kriging type, model type, calculation
// method and weight combo boxes are filled by initProperty (KrigingPropSettingForm.cs), not here.
namespace SurfaceForm.Dialog
{
    partial class KrigingPropSettingForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.creat2DGridSurface = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_zhiding = new DevExpress.XtraEditors.CheckEdit();
            this.PropItemComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_zhiding = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_output = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_input = new DevExpress.XtraEditors.TextEdit();
            this.bndBtn = new DevExpress.XtraEditors.SimpleButton();
            this.outPutBtn = new DevExpress.XtraEditors.SimpleButton();
            this.inputBtn = new DevExpress.XtraEditors.SimpleButton();
            this.bndLab = new DevExpress.XtraEditors.LabelControl();
            this.outPutLab = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.inputLab = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.searchDirection = new DevExpress.XtraEditors.TextEdit();
            this.searchMinPoint = new DevExpress.XtraEditors.TextEdit();
            this.anisortropy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.searchMaxPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.yInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.obtainDataNode = new DevExpress.XtraEditors.SimpleButton();
            this.xInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.heightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Shrink = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Expand = new DevExpress.XtraEditors.SimpleButton();
            this.obtainDataMaxMin = new DevExpress.XtraEditors.SimpleButton();
            this.widthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.combox_KType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.combox_calcMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.nugget = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.totalSill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.combox_KMType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.range = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.textEdit_adjust = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.combox_adjustModelProp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_adjustArea = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxEdit_calcFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem32 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem33 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem34 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem35 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem38 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem39 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem36 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem37 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.comboBoxEdit_quanzhong = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem40 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_isEffectRadius = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem41 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem42 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem43 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textedit_effectRadius = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem45 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem46 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem47 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btn_inputAdjust = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.se_ysize = new DevExpress.XtraEditors.TextEdit();
            this.se_xsize = new DevExpress.XtraEditors.TextEdit();
            this.xMin = new DevExpress.XtraEditors.TextEdit();
            this.xMax = new DevExpress.XtraEditors.TextEdit();
            this.yMin = new DevExpress.XtraEditors.TextEdit();
            this.yMax = new DevExpress.XtraEditors.TextEdit();
            this.xMinUp = new DevExpress.XtraEditors.SimpleButton();
            this.xMinDown = new DevExpress.XtraEditors.SimpleButton();
            this.xMaxDown = new DevExpress.XtraEditors.SimpleButton();
            this.xMaxUp = new DevExpress.XtraEditors.SimpleButton();
            this.yMinDown = new DevExpress.XtraEditors.SimpleButton();
            this.yMinUp = new DevExpress.XtraEditors.SimpleButton();
            this.yMaxDown = new DevExpress.XtraEditors.SimpleButton();
            this.yMaxUp = new DevExpress.XtraEditors.SimpleButton();
            this.OnlyUseInBounderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creat2DGridSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.creat2DGridSurface.SuspendLayout();
            this.layoutControl3.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.layoutControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabControl);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.btnSure);
            this.layoutControl1.Controls.Add(this.btnApply);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 598);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(536, 536);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.creat2DGridSurface);
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Location = new System.Drawing.Point(4, 22);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(528, 507);
            this.xtraTabPage1.Text = "创建模型";
            // 
            // creat2DGridSurface
            // 
            this.creat2DGridSurface.Controls.Add(this.inputLab);
            this.creat2DGridSurface.Controls.Add(this.textEdit_input);
            this.creat2DGridSurface.Controls.Add(this.inputBtn);
            this.creat2DGridSurface.Controls.Add(this.labelControl1);
            this.creat2DGridSurface.Controls.Add(this.PropItemComboBoxEdit);
            this.creat2DGridSurface.Controls.Add(this.bndLab);
            this.creat2DGridSurface.Controls.Add(this.textEdit3);
            this.creat2DGridSurface.Controls.Add(this.bndBtn);
            this.creat2DGridSurface.Controls.Add(this.OnlyUseInBounderCheckEdit);
            this.creat2DGridSurface.Controls.Add(this.outPutLab);
            this.creat2DGridSurface.Controls.Add(this.textEdit_output);
            this.creat2DGridSurface.Controls.Add(this.outPutBtn);
            this.creat2DGridSurface.Controls.Add(this.checkEdit_zhiding);
            this.creat2DGridSurface.Controls.Add(this.textEdit_zhiding);
            this.creat2DGridSurface.Controls.Add(this.labelControl7);
            this.creat2DGridSurface.Location = new System.Drawing.Point(6, 6);
            this.creat2DGridSurface.Name = "creat2DGridSurface";
            this.creat2DGridSurface.Size = new System.Drawing.Size(516, 206);
            this.creat2DGridSurface.TabIndex = 0;
            this.creat2DGridSurface.Text = "数据";
            // 
            // inputLab
            // 
            this.inputLab.Location = new System.Drawing.Point(12, 31);
            this.inputLab.Name = "inputLab";
            this.inputLab.Size = new System.Drawing.Size(62, 14);
            this.inputLab.TabIndex = 0;
            this.inputLab.Text = "输入数据：";
            // 
            // textEdit_input
            // 
            this.textEdit_input.Location = new System.Drawing.Point(96, 28);
            this.textEdit_input.Name = "textEdit_input";
            this.textEdit_input.Properties.ReadOnly = true;
            this.textEdit_input.Size = new System.Drawing.Size(310, 20);
            this.textEdit_input.TabIndex = 1;
            this.textEdit_input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_input_KeyDown);
            // 
            // inputBtn
            // 
            this.inputBtn.Location = new System.Drawing.Point(414, 27);
            this.inputBtn.Name = "inputBtn";
            this.inputBtn.Size = new System.Drawing.Size(90, 23);
            this.inputBtn.TabIndex = 2;
            this.inputBtn.Text = "选择...";
            this.inputBtn.Click += new System.EventHandler(this.inputBtn_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "属性：";
            // 
            // PropItemComboBoxEdit
            // 
            this.PropItemComboBoxEdit.Location = new System.Drawing.Point(96, 54);
            this.PropItemComboBoxEdit.Name = "PropItemComboBoxEdit";
            this.PropItemComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PropItemComboBoxEdit.Size = new System.Drawing.Size(310, 20);
            this.PropItemComboBoxEdit.TabIndex = 4;
            this.PropItemComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.PropItemComboBoxEdit_SelectedIndexChanged);
            // 
            // bndLab
            // 
            this.bndLab.Location = new System.Drawing.Point(12, 83);
            this.bndLab.Name = "bndLab";
            this.bndLab.Size = new System.Drawing.Size(38, 14);
            this.bndLab.TabIndex = 5;
            this.bndLab.Text = "边界：";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(96, 80);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(310, 20);
            this.textEdit3.TabIndex = 6;
            this.textEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit3_KeyDown);
            // 
            // bndBtn
            // 
            this.bndBtn.Location = new System.Drawing.Point(414, 79);
            this.bndBtn.Name = "bndBtn";
            this.bndBtn.Size = new System.Drawing.Size(90, 23);
            this.bndBtn.TabIndex = 7;
            this.bndBtn.Text = "选择...";
            this.bndBtn.Click += new System.EventHandler(this.bndBtn_Click);
            // 
            // OnlyUseInBounderCheckEdit
            // 
            this.OnlyUseInBounderCheckEdit.Location = new System.Drawing.Point(96, 104);
            this.OnlyUseInBounderCheckEdit.Name = "OnlyUseInBounderCheckEdit";
            this.OnlyUseInBounderCheckEdit.Size = new System.Drawing.Size(310, 20);
            this.OnlyUseInBounderCheckEdit.TabIndex = 8;
            this.OnlyUseInBounderCheckEdit.Text = "仅使用边界内的数据";
            this.OnlyUseInBounderCheckEdit.CheckedChanged += new System.EventHandler(this.OnlyUseInBounderCheckEdit_CheckedChanged);
            // 
            // outPutLab
            // 
            this.outPutLab.Location = new System.Drawing.Point(12, 131);
            this.outPutLab.Name = "outPutLab";
            this.outPutLab.Size = new System.Drawing.Size(62, 14);
            this.outPutLab.TabIndex = 9;
            this.outPutLab.Text = "输出名称：";
            // 
            // textEdit_output
            // 
            this.textEdit_output.Location = new System.Drawing.Point(96, 128);
            this.textEdit_output.Name = "textEdit_output";
            this.textEdit_output.Size = new System.Drawing.Size(310, 20);
            this.textEdit_output.TabIndex = 10;
            // 
            // outPutBtn
            // 
            this.outPutBtn.Location = new System.Drawing.Point(414, 127);
            this.outPutBtn.Name = "outPutBtn";
            this.outPutBtn.Visible = false;
            this.outPutBtn.Size = new System.Drawing.Size(90, 23);
            this.outPutBtn.TabIndex = 11;
            this.outPutBtn.Text = "...";
            // 
            // checkEdit_zhiding
            // 
            this.checkEdit_zhiding.Location = new System.Drawing.Point(10, 154);
            this.checkEdit_zhiding.Name = "checkEdit_zhiding";
            this.checkEdit_zhiding.Size = new System.Drawing.Size(84, 20);
            this.checkEdit_zhiding.TabIndex = 12;
            this.checkEdit_zhiding.Text = "指定名称";
            this.checkEdit_zhiding.CheckedChanged += new System.EventHandler(this.checkEdit_zhiding_CheckedChanged);
            // 
            // textEdit_zhiding
            // 
            this.textEdit_zhiding.Location = new System.Drawing.Point(96, 154);
            this.textEdit_zhiding.Name = "textEdit_zhiding";
            this.textEdit_zhiding.Size = new System.Drawing.Size(310, 20);
            this.textEdit_zhiding.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(370, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "提示：在“输入数据”或“边界”框中按 Delete 键可清除所选内容";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl17);
            this.layoutControl2.Controls.Add(this.labelControl18);
            this.layoutControl2.Controls.Add(this.combox_calcMethod);
            this.layoutControl2.Controls.Add(this.labelControl20);
            this.layoutControl2.Controls.Add(this.combox_KType);
            this.layoutControl2.Controls.Add(this.labelControl19);
            this.layoutControl2.Controls.Add(this.labelControl21);
            this.layoutControl2.Controls.Add(this.combox_KMType);
            this.layoutControl2.Controls.Add(this.labelControl24);
            this.layoutControl2.Controls.Add(this.totalSill);
            this.layoutControl2.Controls.Add(this.labelControl22);
            this.layoutControl2.Controls.Add(this.labelControl25);
            this.layoutControl2.Controls.Add(this.nugget);
            this.layoutControl2.Controls.Add(this.labelControl23);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.range);
            this.layoutControl2.Location = new System.Drawing.Point(6, 216);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(516, 238);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 16);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "插值算法";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(28, 41);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(62, 14);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "插值方法：";
            // 
            // combox_calcMethod
            // 
            this.combox_calcMethod.Location = new System.Drawing.Point(138, 38);
            this.combox_calcMethod.Name = "combox_calcMethod";
            this.combox_calcMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combox_calcMethod.Properties.Items.AddRange(new object[] {
            "克里金(Kriging)"});
            this.combox_calcMethod.Size = new System.Drawing.Size(256, 20);
            this.combox_calcMethod.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(28, 69);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(74, 14);
            this.labelControl20.TabIndex = 3;
            this.labelControl20.Text = "克里金类型：";
            // 
            // combox_KType
            // 
            this.combox_KType.Location = new System.Drawing.Point(138, 66);
            this.combox_KType.Name = "combox_KType";
            this.combox_KType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combox_KType.Size = new System.Drawing.Size(256, 20);
            this.combox_KType.TabIndex = 4;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 96);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(74, 14);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "变差函数模型";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(28, 121);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(62, 14);
            this.labelControl21.TabIndex = 6;
            this.labelControl21.Text = "模型类型：";
            // 
            // combox_KMType
            // 
            this.combox_KMType.Location = new System.Drawing.Point(138, 118);
            this.combox_KMType.Name = "combox_KMType";
            this.combox_KMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combox_KMType.Size = new System.Drawing.Size(256, 20);
            this.combox_KMType.TabIndex = 7;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(28, 149);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(50, 14);
            this.labelControl24.TabIndex = 8;
            this.labelControl24.Text = "基台值：";
            // 
            // totalSill
            // 
            this.totalSill.Location = new System.Drawing.Point(138, 146);
            this.totalSill.Name = "totalSill";
            this.totalSill.Size = new System.Drawing.Size(256, 20);
            this.totalSill.TabIndex = 9;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(398, 149);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(30, 14);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "(C1)";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(28, 177);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(50, 14);
            this.labelControl25.TabIndex = 11;
            this.labelControl25.Text = "块金值：";
            // 
            // nugget
            // 
            this.nugget.Location = new System.Drawing.Point(138, 174);
            this.nugget.Name = "nugget";
            this.nugget.Size = new System.Drawing.Size(256, 20);
            this.nugget.TabIndex = 12;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(398, 177);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(30, 14);
            this.labelControl23.TabIndex = 13;
            this.labelControl23.Text = "(C0)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(28, 205);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(38, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "变程：";
            // 
            // range
            // 
            this.range.Location = new System.Drawing.Point(138, 202);
            this.range.Name = "range";
            this.range.Size = new System.Drawing.Size(256, 20);
            this.range.TabIndex = 15;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem3,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem12,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem13,
            this.emptySpaceItem14,
            this.layoutControlItem14,
            this.emptySpaceItem15,
            this.emptySpaceItem17,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem18,
            this.emptySpaceItem20,
            this.emptySpaceItem21,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem22,
            this.emptySpaceItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.emptySpaceItem10,
            this.emptySpaceItem11});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(496, 218);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(496, 2);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl17;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 2);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(496, 22);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl18;
            this.layoutControlItem10.Location = new System.Drawing.Point(16, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.combox_calcMethod;
            this.layoutControlItem11.Location = new System.Drawing.Point(126, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(386, 26);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(110, 26);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 54);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl20;
            this.layoutControlItem12.Location = new System.Drawing.Point(16, 54);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.combox_KType;
            this.layoutControlItem13.Location = new System.Drawing.Point(126, 54);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.Location = new System.Drawing.Point(386, 54);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(110, 26);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 80);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(496, 2);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl19;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(496, 22);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 106);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl21;
            this.layoutControlItem15.Location = new System.Drawing.Point(16, 106);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.combox_KMType;
            this.layoutControlItem16.Location = new System.Drawing.Point(126, 106);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.Location = new System.Drawing.Point(386, 106);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(110, 26);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl24;
            this.layoutControlItem17.Location = new System.Drawing.Point(16, 134);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.totalSill;
            this.layoutControlItem18.Location = new System.Drawing.Point(126, 134);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl22;
            this.layoutControlItem19.Location = new System.Drawing.Point(386, 134);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl25;
            this.layoutControlItem20.Location = new System.Drawing.Point(16, 162);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem20.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.nugget;
            this.layoutControlItem21.Location = new System.Drawing.Point(126, 162);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl23;
            this.layoutControlItem22.Location = new System.Drawing.Point(386, 162);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 188);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(496, 2);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(16, 26);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl6;
            this.layoutControlItem23.Location = new System.Drawing.Point(16, 190);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem23.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.range;
            this.layoutControlItem24.Location = new System.Drawing.Point(126, 190);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(386, 190);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(110, 26);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(496, 2);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.xtraTabPage2.Location = new System.Drawing.Point(4, 22);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(528, 507);
            this.xtraTabPage2.Text = "插值网格";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.groupControl1);
            this.layoutControl3.Controls.Add(this.groupControl5);
            this.layoutControl3.Controls.Add(this.groupControl6);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(528, 507);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.xMinDown);
            this.groupControl1.Controls.Add(this.xMin);
            this.groupControl1.Controls.Add(this.xMinUp);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.xMaxDown);
            this.groupControl1.Controls.Add(this.xMax);
            this.groupControl1.Controls.Add(this.xMaxUp);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.yMinDown);
            this.groupControl1.Controls.Add(this.yMin);
            this.groupControl1.Controls.Add(this.yMinUp);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.yMaxDown);
            this.groupControl1.Controls.Add(this.yMax);
            this.groupControl1.Controls.Add(this.yMaxUp);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.widthTextEdit);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.heightTextEdit);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.se_xsize);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.se_ysize);
            this.groupControl1.Controls.Add(this.Expand);
            this.groupControl1.Controls.Add(this.Shrink);
            this.groupControl1.Controls.Add(this.obtainDataMaxMin);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(496, 210);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "网格范围";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "X最小值：";
            // 
            // xMinDown
            // 
            this.xMinDown.Location = new System.Drawing.Point(82, 27);
            this.xMinDown.Name = "xMinDown";
            this.xMinDown.Size = new System.Drawing.Size(26, 23);
            this.xMinDown.TabIndex = 1;
            this.xMinDown.Text = "-";
            this.xMinDown.Click += new System.EventHandler(this.xMin_KeyDown);
            // 
            // xMin
            // 
            this.xMin.Location = new System.Drawing.Point(110, 28);
            this.xMin.Name = "xMin";
            this.xMin.Size = new System.Drawing.Size(104, 20);
            this.xMin.TabIndex = 2;
            // 
            // xMinUp
            // 
            this.xMinUp.Location = new System.Drawing.Point(216, 27);
            this.xMinUp.Name = "xMinUp";
            this.xMinUp.Size = new System.Drawing.Size(26, 23);
            this.xMinUp.TabIndex = 3;
            this.xMinUp.Text = "+";
            this.xMinUp.Click += new System.EventHandler(this.xMin_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(254, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "X最大值：";
            // 
            // xMaxDown
            // 
            this.xMaxDown.Location = new System.Drawing.Point(324, 27);
            this.xMaxDown.Name = "xMaxDown";
            this.xMaxDown.Size = new System.Drawing.Size(26, 23);
            this.xMaxDown.TabIndex = 5;
            this.xMaxDown.Text = "-";
            this.xMaxDown.Click += new System.EventHandler(this.xMax_KeyDown);
            // 
            // xMax
            // 
            this.xMax.Location = new System.Drawing.Point(352, 28);
            this.xMax.Name = "xMax";
            this.xMax.Size = new System.Drawing.Size(104, 20);
            this.xMax.TabIndex = 6;
            // 
            // xMaxUp
            // 
            this.xMaxUp.Location = new System.Drawing.Point(458, 27);
            this.xMaxUp.Name = "xMaxUp";
            this.xMaxUp.Size = new System.Drawing.Size(26, 23);
            this.xMaxUp.TabIndex = 7;
            this.xMaxUp.Text = "+";
            this.xMaxUp.Click += new System.EventHandler(this.xMax_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Y最小值：";
            // 
            // yMinDown
            // 
            this.yMinDown.Location = new System.Drawing.Point(82, 55);
            this.yMinDown.Name = "yMinDown";
            this.yMinDown.Size = new System.Drawing.Size(26, 23);
            this.yMinDown.TabIndex = 9;
            this.yMinDown.Text = "-";
            this.yMinDown.Click += new System.EventHandler(this.yMin_KeyDown);
            // 
            // yMin
            // 
            this.yMin.Location = new System.Drawing.Point(110, 56);
            this.yMin.Name = "yMin";
            this.yMin.Size = new System.Drawing.Size(104, 20);
            this.yMin.TabIndex = 10;
            // 
            // yMinUp
            // 
            this.yMinUp.Location = new System.Drawing.Point(216, 55);
            this.yMinUp.Name = "yMinUp";
            this.yMinUp.Size = new System.Drawing.Size(26, 23);
            this.yMinUp.TabIndex = 11;
            this.yMinUp.Text = "+";
            this.yMinUp.Click += new System.EventHandler(this.yMin_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(254, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Y最大值：";
            // 
            // yMaxDown
            // 
            this.yMaxDown.Location = new System.Drawing.Point(324, 55);
            this.yMaxDown.Name = "yMaxDown";
            this.yMaxDown.Size = new System.Drawing.Size(26, 23);
            this.yMaxDown.TabIndex = 13;
            this.yMaxDown.Text = "-";
            this.yMaxDown.Click += new System.EventHandler(this.yMax_KeyDown);
            // 
            // yMax
            // 
            this.yMax.Location = new System.Drawing.Point(352, 56);
            this.yMax.Name = "yMax";
            this.yMax.Size = new System.Drawing.Size(104, 20);
            this.yMax.TabIndex = 14;
            // 
            // yMaxUp
            // 
            this.yMaxUp.Location = new System.Drawing.Point(458, 55);
            this.yMaxUp.Name = "yMaxUp";
            this.yMaxUp.Size = new System.Drawing.Size(26, 23);
            this.yMaxUp.TabIndex = 15;
            this.yMaxUp.Text = "+";
            this.yMaxUp.Click += new System.EventHandler(this.yMax_KeyUp);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(38, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "宽度：";
            // 
            // widthTextEdit
            // 
            this.widthTextEdit.Location = new System.Drawing.Point(82, 84);
            this.widthTextEdit.Name = "widthTextEdit";
            this.widthTextEdit.Properties.ReadOnly = true;
            this.widthTextEdit.Size = new System.Drawing.Size(160, 20);
            this.widthTextEdit.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(254, 87);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(38, 14);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "高度：";
            // 
            // heightTextEdit
            // 
            this.heightTextEdit.Location = new System.Drawing.Point(324, 84);
            this.heightTextEdit.Name = "heightTextEdit";
            this.heightTextEdit.Properties.ReadOnly = true;
            this.heightTextEdit.Size = new System.Drawing.Size(160, 20);
            this.heightTextEdit.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 115);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(38, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "列数：";
            // 
            // se_xsize
            // 
            this.se_xsize.Location = new System.Drawing.Point(82, 112);
            this.se_xsize.Name = "se_xsize";
            this.se_xsize.Properties.ReadOnly = true;
            this.se_xsize.Size = new System.Drawing.Size(160, 20);
            this.se_xsize.TabIndex = 21;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(254, 115);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(38, 14);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "行数：";
            // 
            // se_ysize
            // 
            this.se_ysize.Location = new System.Drawing.Point(324, 112);
            this.se_ysize.Name = "se_ysize";
            this.se_ysize.Properties.ReadOnly = true;
            this.se_ysize.Size = new System.Drawing.Size(160, 20);
            this.se_ysize.TabIndex = 23;
            // 
            // Expand
            // 
            this.Expand.Location = new System.Drawing.Point(82, 142);
            this.Expand.Name = "Expand";
            this.Expand.Size = new System.Drawing.Size(100, 25);
            this.Expand.TabIndex = 24;
            this.Expand.Text = "等比例扩大";
            this.Expand.Click += new System.EventHandler(this.Expand_Click);
            // 
            // Shrink
            // 
            this.Shrink.Location = new System.Drawing.Point(188, 142);
            this.Shrink.Name = "Shrink";
            this.Shrink.Size = new System.Drawing.Size(100, 25);
            this.Shrink.TabIndex = 25;
            this.Shrink.Text = "等比例缩小";
            this.Shrink.Click += new System.EventHandler(this.Shrink_Click);
            // 
            // obtainDataMaxMin
            // 
            this.obtainDataMaxMin.Location = new System.Drawing.Point(324, 142);
            this.obtainDataMaxMin.Name = "obtainDataMaxMin";
            this.obtainDataMaxMin.Size = new System.Drawing.Size(160, 25);
            this.obtainDataMaxMin.TabIndex = 26;
            this.obtainDataMaxMin.Text = "从数据提取范围...";
            this.obtainDataMaxMin.Click += new System.EventHandler(this.obtainDataMaxMin_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 178);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(371, 14);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = "“-”/“+”按一个网格间距移动边界；宽度、高度和行列数随之算出";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl26);
            this.groupControl5.Controls.Add(this.xInc);
            this.groupControl5.Controls.Add(this.labelControl27);
            this.groupControl5.Controls.Add(this.yInc);
            this.groupControl5.Controls.Add(this.labelControl29);
            this.groupControl5.Controls.Add(this.obtainDataNode);
            this.groupControl5.Location = new System.Drawing.Point(12, 226);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(496, 86);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "网格间距";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(10, 31);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 14);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "X间距：";
            // 
            // xInc
            // 
            this.xInc.Location = new System.Drawing.Point(82, 28);
            this.xInc.Name = "xInc";
            this.xInc.Size = new System.Drawing.Size(160, 20);
            this.xInc.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(254, 31);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 14);
            this.labelControl27.TabIndex = 2;
            this.labelControl27.Text = "Y间距：";
            // 
            // yInc
            // 
            this.yInc.Location = new System.Drawing.Point(324, 28);
            this.yInc.Name = "yInc";
            this.yInc.Size = new System.Drawing.Size(160, 20);
            this.yInc.TabIndex = 3;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(10, 60);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(254, 14);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Text = "改变间距后，网格范围向外对齐到间距的整数倍";
            // 
            // obtainDataNode
            // 
            this.obtainDataNode.Location = new System.Drawing.Point(384, 56);
            this.obtainDataNode.Name = "obtainDataNode";
            this.obtainDataNode.Visible = false;
            this.obtainDataNode.Size = new System.Drawing.Size(100, 25);
            this.obtainDataNode.TabIndex = 5;
            this.obtainDataNode.Text = "获取数据节点";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl30);
            this.groupControl6.Controls.Add(this.searchMinPoint);
            this.groupControl6.Controls.Add(this.labelControl37);
            this.groupControl6.Controls.Add(this.labelControl31);
            this.groupControl6.Controls.Add(this.searchMaxPoint);
            this.groupControl6.Controls.Add(this.labelControl38);
            this.groupControl6.Controls.Add(this.labelControl32);
            this.groupControl6.Controls.Add(this.searchDirection);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.labelControl33);
            this.groupControl6.Controls.Add(this.anisortropy);
            this.groupControl6.Controls.Add(this.labelControl40);
            this.groupControl6.Location = new System.Drawing.Point(12, 316);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(496, 86);
            this.groupControl6.TabIndex = 2;
            this.groupControl6.Text = "搜索参数";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 31);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(62, 14);
            this.labelControl30.TabIndex = 0;
            this.labelControl30.Text = "最少点数：";
            // 
            // searchMinPoint
            // 
            this.searchMinPoint.Location = new System.Drawing.Point(82, 28);
            this.searchMinPoint.Name = "searchMinPoint";
            this.searchMinPoint.Size = new System.Drawing.Size(120, 20);
            this.searchMinPoint.TabIndex = 1;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(206, 31);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(14, 14);
            this.labelControl37.TabIndex = 2;
            this.labelControl37.Text = "个";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(254, 31);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(62, 14);
            this.labelControl31.TabIndex = 3;
            this.labelControl31.Text = "最多点数：";
            // 
            // searchMaxPoint
            // 
            this.searchMaxPoint.Location = new System.Drawing.Point(324, 28);
            this.searchMaxPoint.Name = "searchMaxPoint";
            this.searchMaxPoint.Size = new System.Drawing.Size(120, 20);
            this.searchMaxPoint.TabIndex = 4;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(448, 31);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(14, 14);
            this.labelControl38.TabIndex = 5;
            this.labelControl38.Text = "个";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(10, 59);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(62, 14);
            this.labelControl32.TabIndex = 6;
            this.labelControl32.Text = "搜索方向：";
            // 
            // searchDirection
            // 
            this.searchDirection.Location = new System.Drawing.Point(82, 56);
            this.searchDirection.Name = "searchDirection";
            this.searchDirection.Size = new System.Drawing.Size(120, 20);
            this.searchDirection.TabIndex = 7;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(206, 59);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(14, 14);
            this.labelControl39.TabIndex = 8;
            this.labelControl39.Text = "度";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(254, 59);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(62, 14);
            this.labelControl33.TabIndex = 9;
            this.labelControl33.Text = "各向异性：";
            // 
            // anisortropy
            // 
            this.anisortropy.Location = new System.Drawing.Point(324, 56);
            this.anisortropy.Name = "anisortropy";
            this.anisortropy.Size = new System.Drawing.Size(120, 20);
            this.anisortropy.TabIndex = 10;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(448, 59);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(26, 14);
            this.labelControl40.TabIndex = 11;
            this.labelControl40.Text = "比值";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(500, 394);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(500, 214);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControl5;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(500, 90);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl6;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(500, 90);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabPage3.Location = new System.Drawing.Point(4, 22);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(528, 507);
            this.xtraTabPage3.Text = "调整模型";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControl12);
            this.layoutControl4.Controls.Add(this.textEdit_adjust);
            this.layoutControl4.Controls.Add(this.btn_inputAdjust);
            this.layoutControl4.Controls.Add(this.labelControl13);
            this.layoutControl4.Controls.Add(this.combox_adjustModelProp);
            this.layoutControl4.Controls.Add(this.labelControl28);
            this.layoutControl4.Controls.Add(this.radioGroup_adjustArea);
            this.layoutControl4.Controls.Add(this.labelControl34);
            this.layoutControl4.Controls.Add(this.comboBoxEdit_calcFunc);
            this.layoutControl4.Controls.Add(this.labelControl35);
            this.layoutControl4.Controls.Add(this.comboBoxEdit_quanzhong);
            this.layoutControl4.Controls.Add(this.checkEdit_isEffectRadius);
            this.layoutControl4.Controls.Add(this.labelControl36);
            this.layoutControl4.Controls.Add(this.textedit_effectRadius);
            this.layoutControl4.Controls.Add(this.labelControl10);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(528, 507);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(28, 19);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(62, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "调整数据：";
            // 
            // textEdit_adjust
            // 
            this.textEdit_adjust.Location = new System.Drawing.Point(138, 16);
            this.textEdit_adjust.Name = "textEdit_adjust";
            this.textEdit_adjust.Properties.ReadOnly = true;
            this.textEdit_adjust.Size = new System.Drawing.Size(276, 20);
            this.textEdit_adjust.TabIndex = 1;
            this.textEdit_adjust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_adjust_KeyDown);
            // 
            // btn_inputAdjust
            // 
            this.btn_inputAdjust.Location = new System.Drawing.Point(418, 16);
            this.btn_inputAdjust.Name = "btn_inputAdjust";
            this.btn_inputAdjust.Size = new System.Drawing.Size(90, 24);
            this.btn_inputAdjust.TabIndex = 2;
            this.btn_inputAdjust.Text = "选择...";
            this.btn_inputAdjust.Click += new System.EventHandler(this.btn_inputAdjust_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(28, 51);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 14);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "调整属性：";
            // 
            // combox_adjustModelProp
            // 
            this.combox_adjustModelProp.Location = new System.Drawing.Point(138, 48);
            this.combox_adjustModelProp.Name = "combox_adjustModelProp";
            this.combox_adjustModelProp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combox_adjustModelProp.Size = new System.Drawing.Size(276, 20);
            this.combox_adjustModelProp.TabIndex = 4;
            this.combox_adjustModelProp.SelectedIndexChanged += new System.EventHandler(this.combox_adjustModelProp_SelectedIndexChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(28, 83);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(62, 14);
            this.labelControl28.TabIndex = 5;
            this.labelControl28.Text = "调整范围：";
            // 
            // radioGroup_adjustArea
            // 
            this.radioGroup_adjustArea.Location = new System.Drawing.Point(138, 80);
            this.radioGroup_adjustArea.Name = "radioGroup_adjustArea";
            this.radioGroup_adjustArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(AdjustArea.Global, "全局(Global)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(AdjustArea.Local, "局部(Local)")});
            this.radioGroup_adjustArea.SelectedIndex = 0;
            this.radioGroup_adjustArea.Size = new System.Drawing.Size(276, 24);
            this.radioGroup_adjustArea.TabIndex = 6;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(28, 115);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(62, 14);
            this.labelControl34.TabIndex = 7;
            this.labelControl34.Text = "计算方法：";
            // 
            // comboBoxEdit_calcFunc
            // 
            this.comboBoxEdit_calcFunc.Location = new System.Drawing.Point(138, 112);
            this.comboBoxEdit_calcFunc.Name = "comboBoxEdit_calcFunc";
            this.comboBoxEdit_calcFunc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_calcFunc.Size = new System.Drawing.Size(276, 20);
            this.comboBoxEdit_calcFunc.TabIndex = 8;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(28, 147);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(74, 14);
            this.labelControl35.TabIndex = 9;
            this.labelControl35.Text = "数据点权重：";
            // 
            // comboBoxEdit_quanzhong
            // 
            this.comboBoxEdit_quanzhong.Location = new System.Drawing.Point(138, 144);
            this.comboBoxEdit_quanzhong.Name = "comboBoxEdit_quanzhong";
            this.comboBoxEdit_quanzhong.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_quanzhong.Size = new System.Drawing.Size(276, 20);
            this.comboBoxEdit_quanzhong.TabIndex = 10;
            // 
            // checkEdit_isEffectRadius
            // 
            this.checkEdit_isEffectRadius.Location = new System.Drawing.Point(138, 176);
            this.checkEdit_isEffectRadius.Name = "checkEdit_isEffectRadius";
            this.checkEdit_isEffectRadius.Size = new System.Drawing.Size(276, 20);
            this.checkEdit_isEffectRadius.TabIndex = 11;
            this.checkEdit_isEffectRadius.Text = "使用影响半径";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(28, 211);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(62, 14);
            this.labelControl36.TabIndex = 12;
            this.labelControl36.Text = "影响半径：";
            // 
            // textedit_effectRadius
            // 
            this.textedit_effectRadius.Location = new System.Drawing.Point(138, 208);
            this.textedit_effectRadius.Name = "textedit_effectRadius";
            this.textedit_effectRadius.Size = new System.Drawing.Size(276, 20);
            this.textedit_effectRadius.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(28, 243);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(310, 14);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "提示：在“调整数据”框中按 Delete 键可清除所选数据";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem16,
            this.emptySpaceItem23,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.emptySpaceItem24,
            this.emptySpaceItem26,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.emptySpaceItem25,
            this.emptySpaceItem27,
            this.emptySpaceItem28,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem30,
            this.emptySpaceItem31,
            this.emptySpaceItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem33,
            this.emptySpaceItem34,
            this.emptySpaceItem35,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem38,
            this.emptySpaceItem39,
            this.emptySpaceItem36,
            this.emptySpaceItem37,
            this.layoutControlItem37,
            this.emptySpaceItem40,
            this.emptySpaceItem41,
            this.emptySpaceItem42,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.emptySpaceItem43,
            this.emptySpaceItem45,
            this.emptySpaceItem46,
            this.layoutControlItem40,
            this.emptySpaceItem47});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(500, 260);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.Location = new System.Drawing.Point(0, 4);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl12;
            this.layoutControlItem26.Location = new System.Drawing.Point(16, 4);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem26.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit_adjust;
            this.layoutControlItem25.Location = new System.Drawing.Point(126, 4);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btn_inputAdjust;
            this.layoutControlItem27.Location = new System.Drawing.Point(406, 4);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(94, 28);
            this.layoutControlItem27.TextVisible = false;
            // 
            // emptySpaceItem24
            // 
            this.emptySpaceItem24.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.labelControl13;
            this.layoutControlItem28.Location = new System.Drawing.Point(16, 36);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem28.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.combox_adjustModelProp;
            this.layoutControlItem29.Location = new System.Drawing.Point(126, 36);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.Location = new System.Drawing.Point(406, 36);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelControl28;
            this.layoutControlItem31.Location = new System.Drawing.Point(16, 68);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem31.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.radioGroup_adjustArea;
            this.layoutControlItem32.Location = new System.Drawing.Point(126, 68);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.Location = new System.Drawing.Point(406, 68);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.labelControl34;
            this.layoutControlItem33.Location = new System.Drawing.Point(16, 100);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem33.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.comboBoxEdit_calcFunc;
            this.layoutControlItem34.Location = new System.Drawing.Point(126, 100);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem34.TextVisible = false;
            // 
            // emptySpaceItem33
            // 
            this.emptySpaceItem33.Location = new System.Drawing.Point(406, 100);
            this.emptySpaceItem33.Name = "emptySpaceItem33";
            this.emptySpaceItem33.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem34
            // 
            this.emptySpaceItem34.Location = new System.Drawing.Point(0, 128);
            this.emptySpaceItem34.Name = "emptySpaceItem34";
            this.emptySpaceItem34.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem35
            // 
            this.emptySpaceItem35.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem35.Name = "emptySpaceItem35";
            this.emptySpaceItem35.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.labelControl35;
            this.layoutControlItem35.Location = new System.Drawing.Point(16, 132);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem35.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.comboBoxEdit_quanzhong;
            this.layoutControlItem36.Location = new System.Drawing.Point(126, 132);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem36.TextVisible = false;
            // 
            // emptySpaceItem38
            // 
            this.emptySpaceItem38.Location = new System.Drawing.Point(406, 132);
            this.emptySpaceItem38.Name = "emptySpaceItem38";
            this.emptySpaceItem38.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem39
            // 
            this.emptySpaceItem39.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem39.Name = "emptySpaceItem39";
            this.emptySpaceItem39.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem36
            // 
            this.emptySpaceItem36.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem36.Name = "emptySpaceItem36";
            this.emptySpaceItem36.Size = new System.Drawing.Size(16, 28);
            // 
            // emptySpaceItem37
            // 
            this.emptySpaceItem37.Location = new System.Drawing.Point(16, 164);
            this.emptySpaceItem37.Name = "emptySpaceItem37";
            this.emptySpaceItem37.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkEdit_isEffectRadius;
            this.layoutControlItem37.Location = new System.Drawing.Point(126, 164);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem40
            // 
            this.emptySpaceItem40.Location = new System.Drawing.Point(406, 164);
            this.emptySpaceItem40.Name = "emptySpaceItem40";
            this.emptySpaceItem40.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem41
            // 
            this.emptySpaceItem41.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem41.Name = "emptySpaceItem41";
            this.emptySpaceItem41.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem42
            // 
            this.emptySpaceItem42.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem42.Name = "emptySpaceItem42";
            this.emptySpaceItem42.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.labelControl36;
            this.layoutControlItem38.Location = new System.Drawing.Point(16, 196);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem38.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.textedit_effectRadius;
            this.layoutControlItem39.Location = new System.Drawing.Point(126, 196);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem43
            // 
            this.emptySpaceItem43.Location = new System.Drawing.Point(406, 196);
            this.emptySpaceItem43.Name = "emptySpaceItem43";
            this.emptySpaceItem43.Size = new System.Drawing.Size(94, 28);
            // 
            // emptySpaceItem45
            // 
            this.emptySpaceItem45.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem45.Name = "emptySpaceItem45";
            this.emptySpaceItem45.Size = new System.Drawing.Size(500, 4);
            // 
            // emptySpaceItem46
            // 
            this.emptySpaceItem46.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem46.Name = "emptySpaceItem46";
            this.emptySpaceItem46.Size = new System.Drawing.Size(16, 28);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.labelControl10;
            this.layoutControlItem40.Location = new System.Drawing.Point(16, 228);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem40.Size = new System.Drawing.Size(484, 28);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem47
            // 
            this.emptySpaceItem47.Location = new System.Drawing.Point(0, 256);
            this.emptySpaceItem47.Name = "emptySpaceItem47";
            this.emptySpaceItem47.Size = new System.Drawing.Size(500, 4);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 566);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(206, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "调整模型时在“创建模型”页选择曲面";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(288, 558);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(84, 28);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确定";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(376, 558);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(84, 28);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(464, 558);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(540, 578);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tabControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(540, 540);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 540);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(540, 6);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl9;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 546);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 32);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(270, 546);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(6, 32);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnSure;
            this.layoutControlItem8.Location = new System.Drawing.Point(276, 546);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(88, 32);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnApply;
            this.layoutControlItem7.Location = new System.Drawing.Point(364, 546);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(88, 32);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCancel;
            this.layoutControlItem9.Location = new System.Drawing.Point(452, 546);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(88, 32);
            this.layoutControlItem9.TextVisible = false;
            // 
            // KrigingPropSettingForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 598);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KrigingPropSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "克里金曲面模型参数";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creat2DGridSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            this.layoutControl3.ResumeLayout(false);
            this.creat2DGridSurface.ResumeLayout(false);
            this.creat2DGridSurface.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
