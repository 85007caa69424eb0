/*
 * Dialog for editing contour interpolation parameters. On Load it copies the caller's
 * ContourAlgoParam into the editors, replacing the designer's defaults. Clicking Apply validates
 * the fields in a fixed order and stops at the first failure. If every check passes, it builds a
 * fresh parameter object and hands it to SetContourAlgoEvent, leaving the dialog open. The Close
 * button is the only place the form closes itself.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace SurfaceForm.Dialog
{
    public partial class ContourAlgoForm : XtraForm
    {
        /// <summary>
        /// Caller-supplied parameters. They fill the editors on Load and are used to restore any
        /// field whose text fails to parse; this form never writes to them.
        /// </summary>
        TGS.Surface.ContourAlgoParam _para;

        public delegate void SetContourAlgoDelegate(TGS.Surface.ContourAlgoParam para);
        /// <summary>
        /// The caller subscribes here to receive a new ContourAlgoParam each time Apply passes
        /// validation.
        /// </summary>
        public SetContourAlgoDelegate SetContourAlgoEvent = null;

        public ContourAlgoForm(TGS.Surface.ContourAlgoParam para)
        {
            InitializeComponent();
            _para = para;
        }

        #region 事件处理函数
        /// <summary>
        /// Checks run in this order: algorithm chosen, rows, cols, min, max and interval parse,
        /// then min &lt; max, interval ≠ 0, and interval ≤ max − min. For example, min 0, max 100,
        /// interval 2 passes, while interval 150 fails the last check.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int selAlgo = comboBoxEditAlgo.SelectedIndex;
            if (selAlgo < 0)
            {
                XtraMessageBox.Show("请选择插值方法！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            uint rows = _para.Rows;
            // The out parameter overwrites the preloaded value. On failure only this field is
            // reset to the caller's value and nothing is sent.
            if (!uint.TryParse(this.textEditRows.EditValue.ToString(), out rows))
            {
                XtraMessageBox.Show("请设置网格行数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEditRows.EditValue = _para.Rows;
                return;
            }
            uint cols = _para.Cols;
            if (!uint.TryParse(this.textEditCols.EditValue.ToString(), out cols))
            {
                XtraMessageBox.Show("请设置网格列数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEditCols.EditValue = _para.Cols;
                return;
            }
            double minVal = _para.MinVal;
            double maxVal = _para.MaxVal;
            double interval = _para.Interval;
            // The numeric editors' EditValue is parsed back through its string form, so parsing
            // follows the current culture's number format.
            if (!double.TryParse(this.textEditMinVal.EditValue.ToString(), out minVal))
            {
                XtraMessageBox.Show("请设置最小值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEditMinVal.EditValue = _para.MinVal;
                return;
            }
            if (!double.TryParse(this.textEditMaxVal.EditValue.ToString(), out maxVal))
            {
                XtraMessageBox.Show("请设置最大值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEditMaxVal.EditValue = _para.MaxVal;
                return;
            }
            if (!double.TryParse(this.textEditInter.EditValue.ToString(), out interval))
            {
                XtraMessageBox.Show("请设置间隔值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEditInter.EditValue = _para.Interval;
                return;
            }
            if (minVal >= maxVal)
            {
                XtraMessageBox.Show("最小值必需小于最大值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (interval == 0)
            {
                XtraMessageBox.Show("间隔值不能为0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The interval may not exceed the whole range. With min 10 and max 20, an interval of
            // 10 passes and 10.5 is rejected.
            if (interval > maxVal - minVal)
            {
                XtraMessageBox.Show("间隔值必需在最大值和最小值的差值范围内！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A new object is built instead of modifying _para, so the caller's original is
            // untouched until it handles the event.
            TGS.Surface.ContourAlgoParam paraTemp = new TGS.Surface.ContourAlgoParam();
            // The combo index is cast straight to AlgoType, so the combo items must stay in the
            // same order as the enum values.
            paraTemp.AlgoType = (TGS.Surface.ContourAlgoParam.Types.AlgoType)(selAlgo);
            paraTemp.Rows = rows;
            paraTemp.Cols = cols;
            paraTemp.MinVal = minVal;
            paraTemp.MaxVal = maxVal;
            paraTemp.Interval = interval;

            SetContourAlgoEvent(paraTemp);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ContourAlgoForm_Load(object sender, EventArgs e)
        {
            comboBoxEditAlgo.SelectedIndex = (int)_para.AlgoType;
            this.textEditRows.EditValue = _para.Rows;
            this.textEditCols.EditValue = _para.Cols;
            this.textEditMinVal.EditValue = _para.MinVal;
            this.textEditMaxVal.EditValue = _para.MaxVal;
            this.textEditInter.EditValue = _para.Interval;
        }

        #endregion
    }
}
