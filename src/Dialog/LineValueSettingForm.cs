using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 控制线数值：刚画好的控制线所代表的等值线数值，或断层线。
    /// After OK, lineValue holds the value entered. The caller takes a value of 0 as a fault
    /// line, so checking 断层线 returns 0.
    /// </summary>
    public class LineValueSettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 控制线数值。
        /// </summary>
        public double lineValue = 0.0;

        public LineValueSettingForm()
        {
            InitializeComponent();
            updateCtrlState();
        }

        private bool GetControlData()
        {
            if (checkEdit_fault.Checked)
            {
                lineValue = 0.0;
                return true;
            }
            double value;
            if (textEdit_value.EditValue == null || !double.TryParse(textEdit_value.EditValue.ToString(), out value))
            {
                XtraMessageBox.Show("请输入控制线数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The caller turns any value this close to 0 into a fault line, so a contour value of
            // 0 is refused rather than silently becoming a fault.
            if (Math.Abs(value) < 1e-05)
            {
                XtraMessageBox.Show("控制线数值不能为0，断层线请勾选“断层线”！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            lineValue = value;
            return true;
        }

        private void updateCtrlState()
        {
            textEdit_value.Enabled = !checkEdit_fault.Checked;
        }

        private void checkEdit_fault_CheckedChanged(object sender, EventArgs e)
        {
            updateCtrlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!GetControlData())
            {
                return;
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_value = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_fault = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_fault.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "控制线数值";
            // 
            // textEdit_value
            // 
            this.textEdit_value.Location = new System.Drawing.Point(86, 17);
            this.textEdit_value.Name = "textEdit_value";
            this.textEdit_value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_value.Size = new System.Drawing.Size(140, 20);
            this.textEdit_value.TabIndex = 1;
            // 
            // checkEdit_fault
            // 
            this.checkEdit_fault.Location = new System.Drawing.Point(12, 46);
            this.checkEdit_fault.Name = "checkEdit_fault";
            this.checkEdit_fault.Properties.Caption = "断层线";
            this.checkEdit_fault.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_fault.TabIndex = 2;
            this.checkEdit_fault.CheckedChanged += new System.EventHandler(this.checkEdit_fault_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(88, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(162, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LineValueSettingForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(240, 110);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_value);
            this.Controls.Add(this.checkEdit_fault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineValueSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "控制线数值";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_fault.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_value;
        private DevExpress.XtraEditors.CheckEdit checkEdit_fault;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
