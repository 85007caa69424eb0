using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 井位选择：勾选工作区中显示的井。
    /// All wells offered (well code to well name) are listed by name; those already shown are
    /// ticked. After OK, GetSelectWellCodeNames returns the ticked wells, code to name.
    /// </summary>
    public class SelectWellForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Well codes in list order, so each list index maps back to its code.
        /// </summary>
        private List<string> _wellCodes = new List<string>();
        private Dictionary<string, string> _selectWellCodeNames = new Dictionary<string, string>();
        /// <summary>
        /// Set while code changes the All box or the items. Each change raises the other's event,
        /// so without the flag, ticking one well could tick every well.
        /// </summary>
        private bool _updating = false;

        /// <summary>
        /// Index i in the list belongs to _wellCodes[i], because both are filled in the same order.
        /// btnOK_Click maps checked indices back through this, so the list must never be sorted or
        /// reordered on its own.
        /// </summary>
        public SelectWellForm(Dictionary<string, string> wellCodeNames, Dictionary<string, string> selectedWellCodeNames)
        {
            InitializeComponent();
            InitControlData(wellCodeNames, selectedWellCodeNames);
        }

        private void InitControlData(Dictionary<string, string> wellCodeNames, Dictionary<string, string> selectedWellCodeNames)
        {
            // The selection is copied, so the caller's dictionary is left alone. Null leaves it
            // empty and no well ticked.
            if (selectedWellCodeNames != null)
            {
                _selectWellCodeNames = new Dictionary<string, string>(selectedWellCodeNames);
            }
            if (wellCodeNames == null)
            {
                return;
            }
            // Any ItemCheck raised while the list fills is ignored. The All box is set once
            // afterwards.
            _updating = true;
            checkedListBox_well.BeginUpdate();
            foreach (KeyValuePair<string, string> well in wellCodeNames)
            {
                _wellCodes.Add(well.Key);
                // A well starts ticked only when its code is a key of the selection. Names are not
                // compared.
                checkedListBox_well.Items.Add(well.Value, _selectWellCodeNames.ContainsKey(well.Key));
            }
            checkedListBox_well.EndUpdate();
            _updating = false;
            updateAllCheckState();
        }

        /// <summary>
        /// 获取选择的井：井编码-井名。
        /// </summary>
        public Dictionary<string, string> GetSelectWellCodeNames()
        {
            return _selectWellCodeNames;
        }

        private void updateAllCheckState()
        {
            _updating = true;
            checkEdit_all.Checked = checkedListBox_well.Items.Count > 0 && checkedListBox_well.CheckedIndices.Count == checkedListBox_well.Items.Count;
            _updating = false;
        }

        private void checkEdit_all_CheckedChanged(object sender, EventArgs e)
        {
            if (_updating)
            {
                return;
            }
            _updating = true;
            for (int i = 0; i < checkedListBox_well.Items.Count; i++)
            {
                checkedListBox_well.SetItemChecked(i, checkEdit_all.Checked);
            }
            _updating = false;
        }

        private void checkedListBox_well_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_updating)
            {
                return;
            }
            // ItemCheck comes before the item changes, so the count is worked out from the new
            // value.
            int checkedCount = checkedListBox_well.CheckedIndices.Count + (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
            // The flag stops CheckedChanged from pushing the All state back to every item. For
            // example, unticking one of five wells clears All and leaves the other four ticked.
            _updating = true;
            checkEdit_all.Checked = checkedCount == checkedListBox_well.Items.Count;
            _updating = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (checkedListBox_well.CheckedIndices.Count == 0)
            {
                XtraMessageBox.Show("请至少选择一口井！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Dictionary<string, string> selected = new Dictionary<string, string>();
            foreach (int index in checkedListBox_well.CheckedIndices)
            {
                // Keys are codes, so wells that share a name stay separate.
                selected[_wellCodes[index]] = checkedListBox_well.Items[index].ToString();
            }
            // This is the only place the selection is replaced, so after Cancel the getter still
            // returns the starting copy.
            _selectWellCodeNames = selected;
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
            this.checkedListBox_well = new System.Windows.Forms.CheckedListBox();
            this.checkEdit_all = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_all.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBox_well
            // 
            this.checkedListBox_well.CheckOnClick = true;
            this.checkedListBox_well.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_well.Name = "checkedListBox_well";
            this.checkedListBox_well.TabIndex = 0;
            this.checkedListBox_well.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_well_ItemCheck);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkedListBox_well);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(232, 300);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "井";
            // 
            // checkEdit_all
            // 
            this.checkEdit_all.Location = new System.Drawing.Point(5, 314);
            this.checkEdit_all.Name = "checkEdit_all";
            this.checkEdit_all.Properties.Caption = "全选";
            this.checkEdit_all.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_all.TabIndex = 1;
            this.checkEdit_all.CheckedChanged += new System.EventHandler(this.checkEdit_all_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(99, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectWellForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(243, 343);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEdit_all);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectWellForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "井位选择";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_all.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.CheckedListBox checkedListBox_well;
        private DevExpress.XtraEditors.CheckEdit checkEdit_all;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
