using System;
using System.Windows.Forms;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 等值线设置：曲面等值线的线型属性 (TGS.LineBaseProp)。
    /// The form is shown modeless. setLineBaseProp hands it the properties read from the pane;
    /// they are edited on a copy in a property grid, and OK raises updateContourLineProp with the
    /// edited copy and closes. Cancel closes without raising it.
    /// The grid lists whatever settable properties the message class has, so the form follows
    /// the message without naming its fields.
    /// </summary>
    public class ContourLinePropForm : DevExpress.XtraEditors.XtraForm
    {
        public delegate void UpdateContourLinePropDelegate(TGS.LineBaseProp prop);

        /// <summary>
        /// Raised on OK with the edited line properties.
        /// </summary>
        public event UpdateContourLinePropDelegate updateContourLineProp;

        private TGS.LineBaseProp _lineProp = new TGS.LineBaseProp();

        public ContourLinePropForm()
        {
            InitializeComponent();
            propertyGrid_line.SelectedObject = _lineProp;
        }

        /// <summary>
        /// 设置等值线属性。A copy is edited, so the caller's object stays as it was.
        /// </summary>
        public void setLineBaseProp(TGS.LineBaseProp prop)
        {
            _lineProp = prop == null ? new TGS.LineBaseProp() : prop.Clone();
            propertyGrid_line.SelectedObject = _lineProp;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (updateContourLineProp != null)
            {
                // A fresh copy is sent, so a later edit in this form cannot change what the
                // caller already received.
                updateContourLineProp(_lineProp.Clone());
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGrid_line = new System.Windows.Forms.PropertyGrid();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid_line
            // 
            this.propertyGrid_line.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_line.HelpVisible = false;
            this.propertyGrid_line.Name = "propertyGrid_line";
            this.propertyGrid_line.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.propertyGrid_line.TabIndex = 0;
            this.propertyGrid_line.ToolbarVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGrid_line);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(282, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "等值线线型";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(147, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(221, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContourLinePropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(293, 245);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourLinePropForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "等值线设置";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.PropertyGrid propertyGrid_line;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
