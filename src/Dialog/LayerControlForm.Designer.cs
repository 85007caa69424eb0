namespace SurfaceForm.Dialog
{
    partial class LayerControlForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupAppButControl = new DevExpress.XtraEditors.GroupControl();
            this.butCancle = new DevExpress.XtraEditors.SimpleButton();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butApply = new DevExpress.XtraEditors.SimpleButton();
            this.groupMoveButControl = new DevExpress.XtraEditors.GroupControl();
            this.butMoveBottom = new DevExpress.XtraEditors.SimpleButton();
            this.butMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.butMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.butMoveTop = new DevExpress.XtraEditors.SimpleButton();
            this.groupLayerViewControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAppButControl)).BeginInit();
            this.groupAppButControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMoveButControl)).BeginInit();
            this.groupMoveButControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLayerViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupAppButControl);
            this.layoutControl1.Controls.Add(this.groupMoveButControl);
            this.layoutControl1.Controls.Add(this.groupLayerViewControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(454, 489);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupAppButControl
            // 
            this.groupAppButControl.Controls.Add(this.butCancle);
            this.groupAppButControl.Controls.Add(this.butOK);
            this.groupAppButControl.Controls.Add(this.butApply);
            this.groupAppButControl.Location = new System.Drawing.Point(12, 444);
            this.groupAppButControl.Name = "groupAppButControl";
            this.groupAppButControl.ShowCaption = false;
            this.groupAppButControl.Size = new System.Drawing.Size(430, 33);
            this.groupAppButControl.TabIndex = 5;
            this.groupAppButControl.Text = "groupControl1";
            // 
            // butCancle
            // 
            this.butCancle.Location = new System.Drawing.Point(322, 5);
            this.butCancle.Name = "butCancle";
            this.butCancle.Size = new System.Drawing.Size(75, 23);
            this.butCancle.TabIndex = 2;
            this.butCancle.Text = "取消";
            this.butCancle.Click += new System.EventHandler(this.butCancle_Click);
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(228, 5);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "确定";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butApply
            // 
            this.butApply.Location = new System.Drawing.Point(134, 5);
            this.butApply.Name = "butApply";
            this.butApply.Size = new System.Drawing.Size(75, 23);
            this.butApply.TabIndex = 0;
            this.butApply.Text = "应用";
            this.butApply.Click += new System.EventHandler(this.butApply_Click);
            // 
            // groupMoveButControl
            // 
            this.groupMoveButControl.Controls.Add(this.butMoveBottom);
            this.groupMoveButControl.Controls.Add(this.butMoveDown);
            this.groupMoveButControl.Controls.Add(this.butMoveUp);
            this.groupMoveButControl.Controls.Add(this.butMoveTop);
            this.groupMoveButControl.Location = new System.Drawing.Point(371, 12);
            this.groupMoveButControl.Name = "groupMoveButControl";
            this.groupMoveButControl.ShowCaption = false;
            this.groupMoveButControl.Size = new System.Drawing.Size(71, 428);
            this.groupMoveButControl.TabIndex = 0;
            this.groupMoveButControl.Text = "groupControl1";
            // 
            // butMoveBottom
            // 
            this.butMoveBottom.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.butMoveBottom.Appearance.Options.UseFont = true;
            this.butMoveBottom.Location = new System.Drawing.Point(10, 148);
            this.butMoveBottom.Name = "butMoveBottom";
            this.butMoveBottom.Size = new System.Drawing.Size(50, 23);
            this.butMoveBottom.TabIndex = 3;
            this.butMoveBottom.Text = "q";
            this.butMoveBottom.Click += new System.EventHandler(this.butMoveBottom_Click);
            // 
            // butMoveDown
            // 
            this.butMoveDown.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.butMoveDown.Appearance.Options.UseFont = true;
            this.butMoveDown.Location = new System.Drawing.Point(10, 104);
            this.butMoveDown.Name = "butMoveDown";
            this.butMoveDown.Size = new System.Drawing.Size(50, 23);
            this.butMoveDown.TabIndex = 2;
            this.butMoveDown.Text = "i";
            this.butMoveDown.Click += new System.EventHandler(this.butMoveDown_Click);
            // 
            // butMoveUp
            // 
            this.butMoveUp.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.butMoveUp.Appearance.Options.UseFont = true;
            this.butMoveUp.Location = new System.Drawing.Point(10, 62);
            this.butMoveUp.Name = "butMoveUp";
            this.butMoveUp.Size = new System.Drawing.Size(50, 23);
            this.butMoveUp.TabIndex = 1;
            this.butMoveUp.Text = "h";
            this.butMoveUp.Click += new System.EventHandler(this.butMoveUp_Click);
            // 
            // butMoveTop
            // 
            this.butMoveTop.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.butMoveTop.Appearance.Options.UseFont = true;
            this.butMoveTop.Location = new System.Drawing.Point(10, 20);
            this.butMoveTop.Name = "butMoveTop";
            this.butMoveTop.Size = new System.Drawing.Size(50, 23);
            this.butMoveTop.TabIndex = 0;
            this.butMoveTop.Text = "p";
            this.butMoveTop.Click += new System.EventHandler(this.butMoveTop_Click);
            // 
            // groupLayerViewControl
            // 
            this.groupLayerViewControl.Location = new System.Drawing.Point(12, 12);
            this.groupLayerViewControl.Name = "groupLayerViewControl";
            this.groupLayerViewControl.ShowCaption = false;
            this.groupLayerViewControl.Size = new System.Drawing.Size(355, 428);
            this.groupLayerViewControl.TabIndex = 4;
            this.groupLayerViewControl.Text = "groupControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(454, 489);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupLayerViewControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(359, 432);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupMoveButControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(359, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(75, 432);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupAppButControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(434, 37);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // LayerControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 489);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LayerControlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图层控制";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAppButControl)).EndInit();
            this.groupAppButControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMoveButControl)).EndInit();
            this.groupMoveButControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupLayerViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupLayerViewControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupMoveButControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupAppButControl;
        private DevExpress.XtraEditors.SimpleButton butCancle;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butApply;
        private DevExpress.XtraEditors.SimpleButton butMoveBottom;
        private DevExpress.XtraEditors.SimpleButton butMoveDown;
        private DevExpress.XtraEditors.SimpleButton butMoveUp;
        private DevExpress.XtraEditors.SimpleButton butMoveTop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
