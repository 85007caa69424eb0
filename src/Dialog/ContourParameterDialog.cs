/*
 * A modal dialog collects the start, end and step of the contour levels. The caller seeds it with
 * initParameter, shows it, and reads the result with getParameter. GetControlData, run from OK,
 * parses and checks the three boxes and writes the private fields only when every check passes.
 * Cancel and a rejected OK leave the fields as initParameter set them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 等值线范围设置：起始值、终止值和间隔。
    /// initParameter fills the boxes with the surface's current range and interval; after OK,
    /// getParameter returns the values the user entered (start below end, step above zero and
    /// not wider than the range).
    /// </summary>
    public class ContourParameterDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These hold the last accepted range; they stay zero if initParameter is never called and
        /// OK never succeeds.
        /// </summary>
        private double _startValue = 0.0;
        private double _endValue = 0.0;
        private double _step = 0.0;

        public ContourParameterDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public void initParameter(double minValue, double maxValue, double interval)
        {
            // The fields are seeded along with the boxes, so getParameter returns the original
            // range if the dialog is cancelled.
            _startValue = minValue;
            _endValue = maxValue;
            _step = interval;
            textEdit_start.EditValue = minValue;
            textEdit_end.EditValue = maxValue;
            textEdit_step.EditValue = interval;
        }

        /// <summary>
        /// 获取参数。The values accepted by OK (those given to initParameter before that).
        /// </summary>
        public void getParameter(ref double startValue, ref double endValue, ref double step)
        {
            startValue = _startValue;
            endValue = _endValue;
            step = _step;
        }

        private bool GetControlData()
        {
            double start, end, step;
            // Boxes are parsed in order, start, end, then step; an empty box gives a null or
            // unparsable value and shows its own prompt.
            if (textEdit_start.EditValue == null || !double.TryParse(textEdit_start.EditValue.ToString(), out start))
            {
                XtraMessageBox.Show("请设置起始值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (textEdit_end.EditValue == null || !double.TryParse(textEdit_end.EditValue.ToString(), out end))
            {
                XtraMessageBox.Show("请设置终止值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (textEdit_step.EditValue == null || !double.TryParse(textEdit_step.EditValue.ToString(), out step))
            {
                XtraMessageBox.Show("请设置间隔值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Equal values are rejected too, since an empty range leaves no room for any step.
            if (start >= end)
            {
                XtraMessageBox.Show("起始值必需小于终止值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Contours are traced from start to end by step, so the step must move upwards.
            if (step <= 0)
            {
                XtraMessageBox.Show("间隔值必需大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The step may equal the range but not exceed it: with start 0 and end 10, a step of
            // 10 is accepted and 15 is rejected.
            if (step > end - start)
            {
                XtraMessageBox.Show("间隔值必需在终止值和起始值的差值范围内！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The fields are written only here, after every check, so a rejected entry never
            // changes what getParameter returns.
            _startValue = start;
            _endValue = end;
            _step = step;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!GetControlData())
            {
                // The dialog stays open so the user can correct the value named in the prompt.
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_start = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_end = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_step = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_step.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始值";
            // 
            // textEdit_start
            // 
            this.textEdit_start.Location = new System.Drawing.Point(80, 33);
            this.textEdit_start.Name = "textEdit_start";
            this.textEdit_start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_start.Size = new System.Drawing.Size(140, 20);
            this.textEdit_start.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "终止值";
            // 
            // textEdit_end
            // 
            this.textEdit_end.Location = new System.Drawing.Point(80, 61);
            this.textEdit_end.Name = "textEdit_end";
            this.textEdit_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_end.Size = new System.Drawing.Size(140, 20);
            this.textEdit_end.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "间隔值";
            // 
            // textEdit_step
            // 
            this.textEdit_step.Location = new System.Drawing.Point(80, 89);
            this.textEdit_step.Name = "textEdit_step";
            this.textEdit_step.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_step.Size = new System.Drawing.Size(140, 20);
            this.textEdit_step.TabIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.textEdit_start);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit_end);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEdit_step);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(242, 124);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "等值线参数";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(107, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(181, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContourParameterDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(253, 169);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourParameterDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "等值线范围设置";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_step.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_end;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_step;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
