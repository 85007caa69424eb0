/*
 * A modal dialog edits the X, Y, value and well name of one interpolation point. The constructor
 * fills the well list and the boxes from the point it is given. OK runs GetControlData, which
 * parses the three numbers, builds the edited point and stores it in nodeData, then the form
 * closes with DialogResult.OK. A failed parse shows a prompt and keeps the dialog open. A null
 * input point yields a newly built point on OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 插值点数据编辑：井名、X、Y 坐标和数值。
    /// The node data holds one point: Values is x, y, z and Source names the well it came from.
    /// The dialog edits a copy; nodeData is replaced by the edited copy only on OK, so a cancel
    /// leaves the caller's object as it was.
    /// </summary>
    public class AddNodePointForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 插值点数据。Holds the data passed in until OK, then the edited copy.
        /// </summary>
        public TGS.Surface.PointNodeDatas nodeData = null;

        /// <summary>
        /// Well name shown when the dialog opened; a changed name clears the well code, since
        /// only names are known here.
        /// </summary>
        private string _oldWellName = "";

        /// <summary>
        /// ptData and wellNames may each be null; InitControlData skips the matching step.
        /// </summary>
        public AddNodePointForm(TGS.Surface.PointNodeDatas ptData, List<string> wellNames)
        {
            InitializeComponent();
            nodeData = ptData;
            InitControlData(ptData, wellNames);
        }

        private void InitControlData(TGS.Surface.PointNodeDatas ptData, List<string> wellNames)
        {
            // Empty names and repeats are dropped, so each name appears once, in its first order.
            if (wellNames != null)
            {
                foreach (string name in wellNames)
                {
                    if (!string.IsNullOrEmpty(name) && !comboBoxEdit_well.Properties.Items.Contains(name))
                    {
                        comboBoxEdit_well.Properties.Items.Add(name);
                    }
                }
            }
            if (ptData == null)
            {
                return;
            }
            // Only the first point (the first x, y, z triple) is edited.
            if (ptData.Values.Count >= 3)
            {
                textEdit_X.EditValue = ptData.Values[0];
                textEdit_Y.EditValue = ptData.Values[1];
                textEdit_Value.EditValue = ptData.Values[2];
            }
            // Only Wells[0] is read; with no source or no wells, _oldWellName stays empty and the
            // box starts blank.
            if (ptData.Source != null && ptData.Source.Wells.Count > 0)
            {
                _oldWellName = ptData.Source.Wells[0] ?? "";
                comboBoxEdit_well.EditValue = _oldWellName;
            }
        }

        private bool GetControlData()
        {
            double x, y, value;
            // Boxes are checked in turn, X, Y then value; the first empty or unparsable one shows
            // its prompt and returns false before nodeData is touched.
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
            if (textEdit_Value.EditValue == null || !double.TryParse(textEdit_Value.EditValue.ToString(), out value))
            {
                XtraMessageBox.Show("请输入插值点数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The name is trimmed, so a name of only spaces counts as none.
            string wellName = comboBoxEdit_well.EditValue == null ? "" : comboBoxEdit_well.EditValue.ToString().Trim();

            // A copy is edited, so the caller's object stays unchanged until it takes nodeData.
            TGS.Surface.PointNodeDatas data = nodeData == null ? new TGS.Surface.PointNodeDatas() : nodeData.Clone();
            // A point with fewer than three values is padded with zeros so the three index writes
            // below stay in range; a new point goes from 0 to 3 entries.
            while (data.Values.Count < 3)
            {
                data.Values.Add(0);
            }
            data.Values[0] = x;
            data.Values[1] = y;
            data.Values[2] = value;
            // A new point gets one type and one radius entry, as the other point builders give
            // each point, so every per-point list stays aligned.
            if (data.Types_.Count == 0)
            {
                data.Types_.Add(TGS.Surface.InterpolateType.Discrete);
            }
            if (data.Radius.Count == 0)
            {
                data.Radius.Add(100.0f);
            }
            // Without a trend, Data is the displayed copy of Values and follows the edit. With a
            // trend applied (Dispose true), Data holds the fitted values and is left alone.
            if (!data.Dispose && data.Data.Count >= 3)
            {
                data.Data[0] = x;
                data.Data[1] = y;
                data.Data[2] = value;
            }

            // A missing source is created so the well name has somewhere to go.
            if (data.Source == null)
            {
                data.Source = new TGS.Surface.PointSourceInfo();
            }
            // With no wells yet, a non-empty name adds one entry to each of the five source lists,
            // with empty or -1 placeholders, keeping them the same length; an empty name adds
            // nothing.
            if (data.Source.Wells.Count == 0)
            {
                if (!string.IsNullOrEmpty(wellName))
                {
                    data.Source.Wells.Add(wellName);
                    data.Source.Wellcodes.Add("");
                    data.Source.Tables.Add("");
                    data.Source.Curves.Add("");
                    data.Source.Versions.Add(-1);
                }
            }
            else if (wellName != _oldWellName)
            {
                // Only the name and code change here; the first table, curve and version entries
                // stay as they were. Clearing the box sets Wells[0] to an empty string rather than
                // removing the entry.
                data.Source.Wells[0] = wellName;
                // Only names are known here; like a point-file row with an unknown well, the
                // code is left empty rather than keeping the old well's code.
                if (data.Source.Wellcodes.Count > 0)
                {
                    data.Source.Wellcodes[0] = "";
                }
            }
            // nodeData is replaced only after every check has passed, so a rejected OK leaves it
            // as it was.
            nodeData = data;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A false result keeps the dialog open for the user to correct the input.
            if (!GetControlData())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // nodeData is not changed here, so after Cancel it still refers to the object passed
            // to the constructor.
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
            this.comboBoxEdit_well = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_X = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Y = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Value = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_well.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value.Properties)).BeginInit();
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
            // comboBoxEdit_well
            // 
            this.comboBoxEdit_well.Location = new System.Drawing.Point(80, 33);
            this.comboBoxEdit_well.Name = "comboBoxEdit_well";
            this.comboBoxEdit_well.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_well.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit_well.TabIndex = 1;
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
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "数值";
            // 
            // textEdit_Value
            // 
            this.textEdit_Value.Location = new System.Drawing.Point(80, 117);
            this.textEdit_Value.Name = "textEdit_Value";
            this.textEdit_Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Value.Size = new System.Drawing.Size(160, 20);
            this.textEdit_Value.TabIndex = 7;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.comboBoxEdit_well);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit_X);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEdit_Y);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.textEdit_Value);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(262, 152);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "插值点数据";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(127, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddNodePointForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(273, 197);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNodePointForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "插值点数据";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_well.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_well;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_X;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Y;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Value;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
