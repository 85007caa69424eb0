/*
 * Wraps a curve-selection control in a small modal dialog. The constructor stores the map of
 * tables to curves and hides the control's check boxes. Loading hands the map to the control, and
 * GetCurve reads the user's choice back from it. The buttons only set the result and close, so
 * callers should call GetCurve after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TGS.WellDataSelectUI;

namespace SurfaceForm.Dialog
{
    public partial class SelectCurve : XtraForm
    {
        private CurveSelectCtrl curveSelectCtrl1;

        public SelectCurve(Dictionary<string[], List<string[]>> curves)
        {
            InitializeComponent();

            //Init curve Ctrl
            InitCurveSelectCtrl();

            this.tableCurves = curves;

            curveSelectCtrl1.ShowCheckBox(false);
        }

        //初始化曲线选择控件
        void InitCurveSelectCtrl()
        {
            // The control is built in code and placed at a fixed spot above the buttons, since
            // Dock is None.
            curveSelectCtrl1 = new CurveSelectCtrl();
            this.curveSelectCtrl1.Location = new System.Drawing.Point(12, 13);
            this.curveSelectCtrl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.curveSelectCtrl1.Name = "curveSelectCtrl1";
            this.curveSelectCtrl1.Size = new System.Drawing.Size(200, 180);
            this.curveSelectCtrl1.TabIndex = 0;
            this.curveSelectCtrl1.Dock = DockStyle.None;
            this.Controls.Add(curveSelectCtrl1);
        }

        Dictionary<string[], List<string[]>> tableCurves = null;

        public void GetCurve(ref string tableName, ref string curveName, ref int version)
        {
            this.curveSelectCtrl1.GetSelectCurve(ref tableName, ref curveName,ref version);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SelectCurve_Load(object sender, EventArgs e)
        {
            // The map is passed only here, so the control shows no curves until the form loads.
            curveSelectCtrl1.SetWellCurves(this.tableCurves);
        }
    }
}
