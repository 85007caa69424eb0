using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TGS.BaseData;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 修改井数据：井名和当前层位上的井点坐标 (Coords[0] = X, Coords[1] = Y)。
    /// bNewWell false edits an existing well, whose name is shown read-only; true lets the name be
    /// typed, for a well being added. wellLocData is the object passed in until OK, then an edited
    /// copy whose Coords always holds at least X and Y.
    /// </summary>
    public class ModifyWellDataForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 井数据。The edited copy after OK; the object passed in otherwise.
        /// </summary>
        public WellDataBasic wellLocData = null;

        private bool _bNewWell = false;

        public ModifyWellDataForm(WellDataBasic wellData, bool bNewWell)
        {
            InitializeComponent();
            wellLocData = wellData;
            _bNewWell = bNewWell;
            InitControlData(wellData);
        }

        private void InitControlData(WellDataBasic wellData)
        {
            // The map shows a well by its alias (display) name; the plain name is the fallback.
            textEdit_name.Properties.ReadOnly = !_bNewWell;
            this.Text = _bNewWell ? "添加井" : "修改井数据";
            if (wellData == null)
            {
                return;
            }
            textEdit_name.EditValue = string.IsNullOrEmpty(wellData.AliasName) ? wellData.WellName : wellData.AliasName;
            // Coords stays empty when the well has no point on the current layer; the boxes are
            // then left empty for the user to fill.
            if (wellData.Coords != null && wellData.Coords.Count >= 2)
            {
                textEdit_X.EditValue = wellData.Coords[0];
                textEdit_Y.EditValue = wellData.Coords[1];
            }
        }

        private bool GetControlData()
        {
            string name = textEdit_name.EditValue == null ? "" : textEdit_name.EditValue.ToString().Trim();
            if (_bNewWell && string.IsNullOrEmpty(name))
            {
                XtraMessageBox.Show("请输入井名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            double x, y;
            if (textEdit_X.EditValue == null || !double.TryParse(textEdit_X.EditValue.ToString(), out x))
            {
                XtraMessageBox.Show("请输入X坐标！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (textEdit_Y.EditValue == null || !double.TryParse(textEdit_Y.EditValue.ToString(), out y))
            {
                XtraMessageBox.Show("请输入Y坐标！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // A copy is returned so the caller's object is untouched by a cancelled edit.
            WellDataBasic data = new WellDataBasic();
            if (wellLocData != null)
            {
                data.WellCode = wellLocData.WellCode;
                data.WellName = wellLocData.WellName;
                data.AliasName = wellLocData.AliasName;
                data.Welltype = wellLocData.Welltype;
                data.TotalMdDepth = wellLocData.TotalMdDepth;
                data.KellyBushing = wellLocData.KellyBushing;
                if (wellLocData.Coords != null)
                {
                    data.Coords = new List<double>(wellLocData.Coords);
                }
            }
            if (_bNewWell)
            {
                data.AliasName = name;
                if (string.IsNullOrEmpty(data.WellName))
                {
                    data.WellName = name;
                }
            }
            // X and Y replace the first two entries; any further entry (a depth) is kept.
            while (data.Coords.Count < 2)
            {
                data.Coords.Add(0);
            }
            data.Coords[0] = x;
            data.Coords[1] = y;
            wellLocData = data;
            return true;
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_X = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Y = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "井名";
            // 
            // textEdit_name
            // 
            this.textEdit_name.Location = new System.Drawing.Point(80, 33);
            this.textEdit_name.Name = "textEdit_name";
            this.textEdit_name.Size = new System.Drawing.Size(160, 20);
            this.textEdit_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "X坐标";
            // 
            // textEdit_X
            // 
            this.textEdit_X.Location = new System.Drawing.Point(80, 61);
            this.textEdit_X.Name = "textEdit_X";
            this.textEdit_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_X.Size = new System.Drawing.Size(160, 20);
            this.textEdit_X.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Y坐标";
            // 
            // textEdit_Y
            // 
            this.textEdit_Y.Location = new System.Drawing.Point(80, 89);
            this.textEdit_Y.Name = "textEdit_Y";
            this.textEdit_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Y.Size = new System.Drawing.Size(160, 20);
            this.textEdit_Y.TabIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.textEdit_name);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit_X);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEdit_Y);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(262, 124);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "井点位置";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(127, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ModifyWellDataForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(273, 169);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyWellDataForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "修改井数据";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_X;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Y;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
