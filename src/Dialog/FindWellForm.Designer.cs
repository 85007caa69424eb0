namespace SurfaceForm.Dialog
{
    partial class FindWellForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.list_well = new DevExpress.XtraEditors.ListBoxControl();
            this.txt_well = new DevExpress.XtraEditors.TextEdit();
            this.btn_last = new DevExpress.XtraEditors.SimpleButton();
            this.btn_next = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.list_well)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_well.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "输入查询：";
            // 
            // list_well
            // 
            this.list_well.Cursor = System.Windows.Forms.Cursors.Default;
            this.list_well.Location = new System.Drawing.Point(12, 35);
            this.list_well.Name = "list_well";
            this.list_well.Size = new System.Drawing.Size(189, 319);
            this.list_well.TabIndex = 1;
            this.list_well.SelectedIndexChanged += new System.EventHandler(this.list_well_SelectedIndexChanged);
            // 
            // txt_well
            // 
            this.txt_well.Location = new System.Drawing.Point(78, 9);
            this.txt_well.Name = "txt_well";
            this.txt_well.Size = new System.Drawing.Size(123, 20);
            this.txt_well.TabIndex = 2;
            this.txt_well.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txt_well_EditValueChanging);
            // 
            // btn_last
            // 
            this.btn_last.Location = new System.Drawing.Point(207, 116);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(75, 23);
            this.btn_last.TabIndex = 3;
            this.btn_last.Text = "上一井位";
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_next
            // 
            this.btn_next.Location = new System.Drawing.Point(207, 163);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(75, 23);
            this.btn_next.TabIndex = 4;
            this.btn_next.Text = "下一井位";
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.Location = new System.Drawing.Point(207, 331);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(75, 23);
            this.btn_cancle.TabIndex = 5;
            this.btn_cancle.Text = "关闭";
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // FindWellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 366);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_last);
            this.Controls.Add(this.txt_well);
            this.Controls.Add(this.list_well);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindWellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查找井位";
            ((System.ComponentModel.ISupportInitialize)(this.list_well)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_well.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl list_well;
        private DevExpress.XtraEditors.TextEdit txt_well;
        private DevExpress.XtraEditors.SimpleButton btn_last;
        private DevExpress.XtraEditors.SimpleButton btn_next;
        private DevExpress.XtraEditors.SimpleButton btn_cancle;
    }
}
