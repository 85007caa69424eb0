/*
 * Edits two fill settings of one contour map, whether lines are drawn and grid versus region fill,
 * and hands them back through an event. The constructor copies the given properties into the check
 * box and the radio group. On OK, GetControlData clones the stored properties and overwrites only
 * those two fields; the clone is raised to subscribers and then kept as the form's current
 * properties. The static exist flag is shared by every instance, so callers can use it to tell
 * that a form is already open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 填充设置：当前等值线图是否显示等值线，以及网格填充或区域填充。
    /// The form is shown modeless, one at a time: the caller sets exist before showing it and
    /// the form clears it when it closes. OK raises SetContourPropEvent with a copy of the
    /// contour properties carrying the user's choices, then closes; Cancel only closes.
    /// </summary>
    public class ContourPropFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True while a ContourPropFrom is open; cleared when the form closes.
        /// </summary>
        public static bool exist = false;

        public delegate void SetContourPropDelegate(TGS.Surface.ContourProp prop);
        public delegate void SetCoutourLinePropDelegate(TGS.Surface.IsoLineSytlePropList lstProp);

        /// <summary>
        /// Raised on OK with the edited contour properties.
        /// </summary>
        public event SetContourPropDelegate SetContourPropEvent;

        /// <summary>
        /// Per-line styles of the contour lines. The line style list carries no setting this
        /// form edits, so the form does not raise it.
        /// </summary>
        public event SetCoutourLinePropDelegate SetLinestylePropEvent;

        /// <summary>
        /// Properties the controls were loaded from. It is never null after the constructor, and OK
        /// replaces it with the clone that was sent.
        /// </summary>
        private TGS.Surface.ContourProp _prop = null;

        public ContourPropFrom(TGS.Surface.ContourProp prop, string contourName)
        {
            InitializeComponent();
            // A null argument falls back to a new ContourProp, so the controls show its defaults
            // and OK returns a clone of that object instead of failing.
            _prop = prop == null ? new TGS.Surface.ContourProp() : prop;
            labelControl_name.Text = string.Format("当前等值线图：{0}", contourName);
            InitControlData(_prop);
        }

        private void InitControlData(TGS.Surface.ContourProp prop)
        {
            checkEdit_showLine.Checked = prop.ShowLine;
            // Index 1 is region fill. Every other fill type shows as index 0, and pressing OK then
            // writes it back as FillNet.
            radioGroup_fill.SelectedIndex = prop.Type == TGS.Surface.ContourProp.Types.FillType.FillRegion ? 1 : 0;
        }

        private TGS.Surface.ContourProp GetControlData()
        {
            // A copy is sent, so the algorithm and label settings read from the pane go back as
            // they were and only the fill settings change.
            TGS.Surface.ContourProp prop = _prop.Clone();
            prop.ShowLine = checkEdit_showLine.Checked;
            prop.Type = radioGroup_fill.SelectedIndex == 1
                ? TGS.Surface.ContourProp.Types.FillType.FillRegion
                : TGS.Surface.ContourProp.Types.FillType.FillNet;
            return prop;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            TGS.Surface.ContourProp prop = GetControlData();
            // With no subscriber the choice is sent nowhere, but the form still keeps it and
            // closes.
            if (SetContourPropEvent != null)
            {
                SetContourPropEvent(prop);
            }
            _prop = prop;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ContourPropFrom_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the fill button open a new form once this one is gone.
            exist = false;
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
            this.labelControl_name = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_showLine = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_fill = new DevExpress.XtraEditors.RadioGroup();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_showLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_fill.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_name
            // 
            this.labelControl_name.Location = new System.Drawing.Point(16, 32);
            this.labelControl_name.Name = "labelControl_name";
            this.labelControl_name.Size = new System.Drawing.Size(84, 14);
            this.labelControl_name.TabIndex = 0;
            this.labelControl_name.Text = "当前等值线图：";
            // 
            // checkEdit_showLine
            // 
            this.checkEdit_showLine.Location = new System.Drawing.Point(14, 56);
            this.checkEdit_showLine.Name = "checkEdit_showLine";
            this.checkEdit_showLine.Properties.Caption = "显示等值线";
            this.checkEdit_showLine.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_showLine.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "填充方式";
            // 
            // radioGroup_fill
            // 
            this.radioGroup_fill.Location = new System.Drawing.Point(74, 82);
            this.radioGroup_fill.Name = "radioGroup_fill";
            this.radioGroup_fill.Properties.Columns = 2;
            this.radioGroup_fill.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "网格填充"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "区域填充")});
            this.radioGroup_fill.Size = new System.Drawing.Size(180, 26);
            this.radioGroup_fill.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl_name);
            this.groupControl1.Controls.Add(this.checkEdit_showLine);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.radioGroup_fill);
            this.groupControl1.Location = new System.Drawing.Point(5, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 120);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "填充设置";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(133, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(207, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContourPropFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(279, 165);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContourPropFrom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "填充设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ContourPropFrom_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_showLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_fill.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_name;
        private DevExpress.XtraEditors.CheckEdit checkEdit_showLine;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_fill;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion
    }
}
