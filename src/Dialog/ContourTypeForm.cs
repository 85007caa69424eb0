/*
 * The constructor bounds the order spinner to 1..max(1, pointCount) and starts on raw data, and
 * SetData clamps a stored choice into that range before showing it. On OK, GetControlData reads
 * and checks the controls and, only on success, copies them into _selectType and _selectOrder,
 * which GetData returns. Cancel or a failed check leaves those fields as SetData or the field
 * initialisers set them. The order spinner is enabled only while the trend option is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 成图方式：原始数据，或多项式趋势（地质初步认识）及其阶数。
    /// Type 0 builds the contours from the raw points, type 1 from a polynomial trend of the
    /// chosen order. SetData shows the current choice; after OK, GetData returns the one made.
    /// </summary>
    public class ContourTypeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Number of interpolation points; a trend needs at least one, and its order is limited
        /// to the point count.
        /// </summary>
        private int _pointCount = 0;
        /// <summary>
        /// Defaults returned by GetData when neither SetData nor a successful OK has run: raw data,
        /// order 1.
        /// </summary>
        private int _selectType = 0;
        private int _selectOrder = 1;

        public ContourTypeForm(int pointCount)
        {
            InitializeComponent();
            _pointCount = pointCount;
            labelControl_count.Text = string.Format("插值点数：{0}", pointCount);
            // Max keeps the upper bound at least 1, equal to the designer's MinValue, so zero
            // points still gives a valid 1..1 range.
            spinEdit_order.Properties.MaxValue = Math.Max(1, pointCount);
            spinEdit_order.EditValue = 1;
            radioGroup_type.SelectedIndex = 0;
            updateCtrlState();
        }

        /// <summary>
        /// 设置当前成图方式。An order below 1 (no trend fitted yet) shows as 1.
        /// </summary>
        public void SetData(int type, int order)
        {
            // Any type other than 0 is taken as the trend.
            _selectType = type == 0 ? 0 : 1;
            // Example with 5 points: order 8 becomes 5 and order 0 becomes 1. With 0 points every
            // order becomes 1.
            _selectOrder = Math.Max(1, Math.Min(order, Math.Max(1, _pointCount)));
            radioGroup_type.SelectedIndex = _selectType;
            spinEdit_order.EditValue = _selectOrder;
            updateCtrlState();
        }

        /// <summary>
        /// 获取成图方式：type 0 原始数据，1 趋势数据；order 多项式阶数。
        /// </summary>
        public void GetData(ref int type, ref int order)
        {
            type = _selectType;
            order = _selectOrder;
        }

        private bool GetControlData()
        {
            int type = radioGroup_type.SelectedIndex == 1 ? 1 : 0;
            int order = Convert.ToInt32(spinEdit_order.EditValue);
            // Raw data skips both checks, whatever order the spinner holds.
            if (type == 1)
            {
                if (_pointCount <= 0)
                {
                    XtraMessageBox.Show("当前没有插值点，无法求取趋势！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (order < 1)
                {
                    XtraMessageBox.Show("多项式阶数必需大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            _selectType = type;
            // Max guards the raw-data case, where the order check did not run.
            _selectOrder = Math.Max(1, order);
            return true;
        }

        private void updateCtrlState()
        {
            spinEdit_order.Enabled = radioGroup_type.SelectedIndex == 1;
        }

        private void radioGroup_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateCtrlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a failed check the message has already been shown, and the dialog stays open with
            // the stored choice unchanged.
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_count = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_type = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_order = new DevExpress.XtraEditors.SpinEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_order.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_count
            // 
            this.labelControl_count.Location = new System.Drawing.Point(16, 32);
            this.labelControl_count.Name = "labelControl_count";
            this.labelControl_count.Size = new System.Drawing.Size(60, 14);
            this.labelControl_count.TabIndex = 0;
            this.labelControl_count.Text = "插值点数：";
            // 
            // radioGroup_type
            // 
            this.radioGroup_type.Location = new System.Drawing.Point(14, 54);
            this.radioGroup_type.Name = "radioGroup_type";
            this.radioGroup_type.Properties.Columns = 1;
            this.radioGroup_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "原始数据"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "趋势数据（多项式拟合）")});
            this.radioGroup_type.Size = new System.Drawing.Size(220, 56);
            this.radioGroup_type.TabIndex = 1;
            this.radioGroup_type.SelectedIndexChanged += new System.EventHandler(this.radioGroup_type_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "多项式阶数";
            // 
            // spinEdit_order
            // 
            this.spinEdit_order.Location = new System.Drawing.Point(110, 118);
            this.spinEdit_order.Name = "spinEdit_order";
            this.spinEdit_order.Properties.IsFloatValue = false;
            this.spinEdit_order.Properties.MinValue = 1;
            this.spinEdit_order.Properties.MaxValue = 1;
            this.spinEdit_order.Size = new System.Drawing.Size(80, 20);
            this.spinEdit_order.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl_count);
            this.groupControl1.Controls.Add(this.radioGroup_type);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.spinEdit_order);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(248, 152);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "成图方式";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(113, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContourTypeForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(259, 197);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourTypeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "等值线";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_order.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_count;
        private DevExpress.XtraEditors.RadioGroup radioGroup_type;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_order;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
