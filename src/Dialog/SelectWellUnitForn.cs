/*
 * A modal dialog lists the given layer names and preselects the current layer. OK, Enter or a
 * double-click stores the selected name in _selectayer and closes with DialogResult.OK. Cancel or
 * Escape closes with DialogResult.Cancel and leaves _selectayer at the current layer, or "" if
 * that was null. Callers read _selectayer after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 层位选择：选择井点所在的地层单元。
    /// Lists the layers of the map with the current one selected; after OK, _selectayer holds
    /// the layer chosen (the current layer until then).
    /// </summary>
    public class SelectWellUnitForn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 选中的层位。
        /// </summary>
        public string _selectayer = "";

        public SelectWellUnitForn(List<string> layers, string currentLayer)
        {
            InitializeComponent();
            // This is set before the list is filled, so a cancelled dialog still reports the
            // current layer.
            _selectayer = currentLayer ?? "";
            InitControlData(layers, currentLayer);
        }

        private void InitControlData(List<string> layers, string currentLayer)
        {
            if (layers != null)
            {
                foreach (string layer in layers)
                {
                    // Empty and repeated names are skipped, so each name appears once and IndexOf
                    // finds that single entry.
                    if (!string.IsNullOrEmpty(layer) && !listBoxControl_layer.Items.Contains(layer))
                    {
                        listBoxControl_layer.Items.Add(layer);
                    }
                }
            }
            if (!string.IsNullOrEmpty(currentLayer))
            {
                // A current layer that is not in the list gives index -1, so nothing is selected
                // and OK asks for a choice.
                listBoxControl_layer.SelectedIndex = listBoxControl_layer.Items.IndexOf(currentLayer);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listBoxControl_layer.SelectedItem == null)
            {
                // With no selection the dialog stays open and _selectayer keeps its value.
                XtraMessageBox.Show("请选择层位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _selectayer = listBoxControl_layer.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void listBoxControl_layer_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same check and close as the OK button.
            btnOK_Click(sender, e);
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
            this.listBoxControl_layer = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_layer)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControl_layer
            // 
            this.listBoxControl_layer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControl_layer.Name = "listBoxControl_layer";
            this.listBoxControl_layer.TabIndex = 0;
            this.listBoxControl_layer.DoubleClick += new System.EventHandler(this.listBoxControl_layer_DoubleClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.listBoxControl_layer);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(232, 260);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "层位";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(99, 274);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectWellUnitForn
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(243, 305);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectWellUnitForn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "层位选择";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_layer)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_layer;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
