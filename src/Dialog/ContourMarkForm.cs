/*
 * Edits contour value-label settings in a dialog. The constructor stores a step and a
 * ValueMarkProp, Load copies them into the controls, and each Apply click parses the controls into
 * a fresh ValueMarkProp and raises ChangeMarkEvent with it and the parsed step. The visibility
 * check box enables or disables every other setting control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Data = System.Data;

namespace SurfaceForm.Dialog
{
    public partial class ContourMarkForm : DevExpress.XtraEditors.XtraForm
    {
        public delegate void ChangeMarkDelegate(uint step, TGS.Surface.ValueMarkProp prop);
        public event ChangeMarkDelegate ChangeMarkEvent;

        /// <summary>
        /// Holds the values shown at Load and the fallback for any field that fails to parse; Apply
        /// never modifies it.
        /// </summary>
        private TGS.Surface.ValueMarkProp _prop = null;
        private uint _step = 0;

        public ContourMarkForm(uint step, TGS.Surface.ValueMarkProp prop)
        {
            InitializeComponent();

            _step = step;
            _prop = prop;
        }

        #region 控件事件

        private void btnApply_Click(object sender, EventArgs e)
        {
            float dist = _prop.Dist;
            // TrimEnd('m') drops the unit, so "30mm" parses as 30. Unparsable text such as "abc"
            // resets the box to the stored distance (e.g. "20mm") and uses that.
            if (float.TryParse(comboBoxEditDist.EditValue.ToString().TrimEnd('m'), out dist) == false)
            {
                comboBoxEditDist.EditValue = _prop.Dist.ToString("F0") + "mm";
                dist = _prop.Dist;
            }

            uint precision = _prop.Precision;
            // Text that is not a uint falls back to the stored precision, which is also written
            // back into the box.
            if (uint.TryParse(comboBoxEditPrecision.EditValue.ToString(), out precision) == false)
            {
                comboBoxEditPrecision.EditValue = _prop.Precision;
                precision = _prop.Precision;
            }

            uint step = _step;
            if (uint.TryParse(comboBoxEditStep.EditValue.ToString(), out step) == false)
            {
                comboBoxEditStep.EditValue = _step;
                step = _step;
            }

            // Each click builds a new instance, so every subscriber receives a separate object.
            TGS.Surface.ValueMarkProp prop = new TGS.Surface.ValueMarkProp();
            prop.Visiable = checkEditVisible.Checked;
            prop.Dist = dist;
            prop.Precision = precision;
            prop.Reverse = checkEditReverse.Checked;
            prop.Ft = new TGS.Rendering.FontInfo();
            prop.Ft.FtName = fontEditLabel.EditValue.ToString();
            prop.Ft.FtHeight = comboBoxEditFontHeight.GetFontHeight();
            // The ARGB value is stored as uint; Load reverses it with FromArgb((int)FtColor).
            prop.Ft.FtColor = (uint)colorEditFont.Color.ToArgb();
            prop.Ft.Flag = 0;
            // Bit 0x1 marks bold and bit 0x2 marks italic; both checked gives Flag 3. Load reads
            // the same bits.
            if (checkEditBold.Checked) prop.Ft.Flag = prop.Ft.Flag | 0x1;
            if (checkEditItalic.Checked) prop.Ft.Flag = prop.Ft.Flag | 0x2;

            ChangeMarkEvent(step,prop);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ContourMarkForm_Load(object sender, EventArgs e)
        {
            checkEditVisible.Checked = _prop.Visiable;
            comboBoxEditDist.EditValue = _prop.Dist.ToString("F0") + "mm";
            comboBoxEditPrecision.EditValue = _prop.Precision;
            checkEditReverse.Checked = _prop.Reverse;
            comboBoxEditStep.EditValue = _step;
            fontEditLabel.EditValue = _prop.Ft.FtName;
            comboBoxEditFontHeight.SetFontHeight(_prop.Ft.FtHeight);
            colorEditFont.Color = System.Drawing.Color.FromArgb((int)_prop.Ft.FtColor);
            checkEditBold.Checked = (_prop.Ft.Flag & 0x1) == 1;
            checkEditItalic.Checked = (_prop.Ft.Flag & 0x2) == 0x2;

            // Called explicitly because the visible box already defaults to true, so loading a
            // visible prop leaves it unchanged and CheckedChanged does not fire.
            updateCtrlState();
        }

        #endregion

        private void checkEditVisible_CheckedChanged(object sender, EventArgs e)
        {
            updateCtrlState();
        }

        #region 私有方法

        /// <summary>
        /// Apply and Close stay enabled. Apply still reads the disabled controls.
        /// </summary>
        private void updateCtrlState()
        {
            bool check = checkEditVisible.Checked;
            comboBoxEditDist.Enabled = check;
            comboBoxEditPrecision.Enabled = check;
            checkEditReverse.Enabled = check;
            comboBoxEditStep.Enabled = check;
            fontEditLabel.Enabled = check;
            comboBoxEditFontHeight.Enabled = check;
            colorEditFont.Enabled = check;
            checkEditBold.Enabled = check;
            checkEditItalic.Enabled = check;
        }

        #endregion
    }
}
