/*
 * Lets the user pick one saved equation result and some of its per-well details. On load every
 * EquationResult in the active project fills the left grid. Focusing a row there fetches that
 * result's details into the right grid and checks all of them. The switch picks whether R1 (RMin)
 * or R2 (RMax) stands for the curve value and highlights that column. Only the select button fills
 * SelectEquation and SelectedResult and returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TGS.DataInterface.DataModel;
using TGSProjectManage;

namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 根据方程结果选择井数据的dialog
    /// 输出：选中的方程及井方程值
    /// </summary>
    public partial class SelCrvByEquForm : XtraForm
    {
        /// <summary>
        /// 选中的方程
        /// </summary>
        public EquationResult SelectEquation
        {
            get { return selEquation; }
        }

        /// <summary>
        /// 选中的结果
        /// </summary>
        public List<EquationResultDetail> SelectedResult
        {
            get { return selResult; }
        }

        /// <summary>
        /// 曲线值的代表字段是否为R1值（反之则是R2值）
        /// </summary>
        public bool IsRValue
        {
            // On means R1, which the grid reads from the RMin field; off means R2, read from RMax,
            // matching the switch's On and Off texts.
            get { return swROrW.IsOn; }
        }

        /// <summary>
        /// These stay null and empty until the select button runs, so a cancelled dialog leaves
        /// them unset.
        /// </summary>
        EquationResult selEquation = null;
        List<EquationResultDetail> selResult = new List<EquationResultDetail>();

        List<EquationResult> equationList = new List<EquationResult>();
        List<EquationResultDetail> equationDetailList = new List<EquationResultDetail>();

        public SelCrvByEquForm()
        {
            InitializeComponent();
        }

        private void SelCrvByEquForm_Load(object sender, EventArgs e)
        {
            // 读取方程结果版本
            ProjectManager.ActiveProject.getAllEntityList<EquationResult>(ref equationList);
            gridCtrlVersion.DataSource = equationList;
            // With no results the return skips the highlight below, so no column is marked until
            // the switch is toggled.
            if (equationList.Count < 1)
                return;

            // 设置背景色
            gridColRMin.AppearanceCell.BackColor = Color.Transparent;
            // R2 is highlighted first because the switch starts off.
            gridColWMin.AppearanceCell.BackColor = Color.FromArgb(79, 129, 189);
        }

        private void gridViewVersion_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // 获取版本的信息
            EquationResult er = gridViewVersion.GetRow(e.FocusedRowHandle) as EquationResult;
            // A handle with no row behind it leaves the detail grid showing the previous result's
            // rows.
            if (er == null)
                return;

            ProjectManager.ActiveProject.getEntityList<EquationResultDetail>(EquationResultDetail.AskByEID(er.ID), out equationDetailList);

            gridCtrlDetail.DataSource = equationDetailList;
            gridCtrlDetail.RefreshDataSource();
            // Every well starts checked, so confirming without changes returns all details of the
            // focused result.
            gridViewDetail.SelectAll();
        }

        private void swROrW_Toggled(object sender, EventArgs e)
        {
            if (swROrW.IsOn)
            {
                gridColRMin.AppearanceCell.BackColor = Color.FromArgb(79, 129, 189);
                gridColWMin.AppearanceCell.BackColor = Color.Transparent;
            }
            else
            {
                gridColRMin.AppearanceCell.BackColor = Color.Transparent;
                gridColWMin.AppearanceCell.BackColor = Color.FromArgb(79, 129, 189);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            selResult.Clear();
            // The handles come from the check-box selection, so unchecked rows are left out.
            int[] selRows = gridViewDetail.GetSelectedRows();
            foreach (int i in selRows)
                selResult.Add(gridViewDetail.GetRow(i) as EquationResultDetail);

            // This is null when no version row has focus.
            selEquation = gridViewVersion.GetFocusedRow() as EquationResult;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
