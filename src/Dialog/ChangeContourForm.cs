/*
 * A modal dialog lets the user pick one contour map name from a list. InitControlData loads the
 * distinct non-empty names and preselects the first. OK requires a selection from the list, stores
 * its text in _currentContour and closes, and the caller then reads it through GetCurrentContour.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 等值线切换：从当前窗口的等值线图中选一张作为当前图。
    /// The names come from the pane with the current map first (Values[0]), which is selected
    /// when the dialog opens. After OK, GetCurrentContour returns the chosen name.
    /// </summary>
    public class ChangeContourForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts empty, is set to the first name when the list loads and to the chosen one on OK.
        /// After Cancel it still holds the first name, or an empty string if no names came in.
        /// </summary>
        private string _currentContour = "";

        public ChangeContourForm(TGS.BasePB.StringArray contourNames)
        {
            InitializeComponent();
            InitControlData(contourNames);
        }

        private void InitControlData(TGS.BasePB.StringArray contourNames)
        {
            if (contourNames == null)
            {
                return;
            }
            // Blank names and repeats are skipped.
            foreach (string name in contourNames.Values)
            {
                if (!string.IsNullOrEmpty(name) && !comboBoxEdit_contour.Properties.Items.Contains(name))
                {
                    comboBoxEdit_contour.Properties.Items.Add(name);
                }
            }
            if (contourNames.Values.Count > 0)
            {
                _currentContour = contourNames.Values[0];
                comboBoxEdit_contour.EditValue = _currentContour;
            }
        }

        /// <summary>
        /// 获取选中的等值线图名称。
        /// </summary>
        public string GetCurrentContour()
        {
            return _currentContour;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The box does not accept typed text, so a negative index means nothing is selected,
            // as when no names were given; the prompt keeps the dialog open.
            if (comboBoxEdit_contour.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择等值线图！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _currentContour = comboBoxEdit_contour.EditValue.ToString();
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
            this.comboBoxEdit_contour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_contour.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "等值线图";
            // 
            // comboBoxEdit_contour
            // 
            this.comboBoxEdit_contour.Location = new System.Drawing.Point(74, 17);
            this.comboBoxEdit_contour.Name = "comboBoxEdit_contour";
            this.comboBoxEdit_contour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_contour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_contour.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_contour.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(106, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChangeContourForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(258, 86);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_contour);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeContourForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "等值线切换";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_contour.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_contour;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
