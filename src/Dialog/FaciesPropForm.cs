/*
 * Shows a facies label's properties in a dialog and writes the user's edits back into the same
 * FaciesProp. SetProp must be called before the form loads, because Load copies the object's name
 * visibility, per-character flag, font, bold/italic flags and fill into the controls. Apply
 * rebuilds the font and fill from the controls and raises ChangePropEvent with that object. Close
 * only closes the form, so edits not applied are dropped.
 */
using DevExpress.XtraEditors;
using TGS.Rendering;
using TGS.Surface;
using System.Drawing;
using System.Windows.Forms;

namespace SurfaceForm.Dialog
{
    public partial class FaciesPropForm : XtraForm
    {
        public FaciesPropForm()
        {
            InitializeComponent();
        }

        public delegate void ChangePropDelegate(FaciesProp prop);

        /// <summary>
        /// Raised on each Apply click with the object given to SetProp. Apply sets no DialogResult,
        /// so the form stays open and can apply several times.
        /// </summary>
        public event ChangePropDelegate ChangePropEvent;

        private FaciesProp faciesProp = null;

        public void SetProp(FaciesProp prop)
        {
            this.faciesProp = prop;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Font controls and the per-character option only apply when the name is shown, so all of
        /// them follow checkEditVisibleName. checkEditEachChar's own change event is also routed
        /// here, which just recomputes the same state.
        /// </summary>
        private void updateCtrlState()
        {
            bool enable = checkEditVisibleName.Checked;
            checkEditEachChar.Enabled = enable;
            fontEditLabel.Enabled = enable;
            comboBoxEditFontHeight.Enabled = enable;
            colorEditFont.Enabled = enable;
            checkEditBold.Enabled = enable;
            checkEditItalic.Enabled = enable;
        }

        private void checkEditVisibleName_CheckedChanged(object sender, System.EventArgs e)
        {
            updateCtrlState();
        }

        private void checkEditFill_CheckedChanged(object sender, System.EventArgs e)
        {
            colorEditFill.Enabled = checkEditFill.Checked;
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            this.faciesProp.VisableName = this.checkEditVisibleName.Checked;
            this.faciesProp.EachChar = this.checkEditEachChar.Checked;
            // Ft and FillInfo are replaced with new instances, not edited, so the previous objects
            // are left untouched.
            this.faciesProp.Ft = new FontInfo();
            this.faciesProp.Ft.FtName = this.fontEditLabel.EditValue.ToString();
            this.faciesProp.Ft.FtHeight = this.comboBoxEditFontHeight.GetFontHeight();
            // The ARGB bits are stored as a uint; Load casts them back to int for Color.FromArgb.
            this.faciesProp.Ft.FtColor = (uint)this.colorEditFont.Color.ToArgb();
            // Bit 0 is bold and bit 1 is italic. Bold plus italic gives Flag = 1 | 2 = 3.
            this.faciesProp.Ft.Flag = 0;
            if (this.checkEditBold.Checked)
            {
                this.faciesProp.Ft.Flag |= 0x00000001;
            }
            if (this.checkEditItalic.Checked)
            {
                this.faciesProp.Ft.Flag |= 0x00000002;
            }
            if (this.checkEditFill.Checked)
            {
                this.faciesProp.FillInfo = new StyleFill();
                this.faciesProp.FillInfo.Visible = true;
                this.faciesProp.FillInfo.PureColor = (uint)this.colorEditFill.Color.ToArgb();
            }
            else
            {
                this.faciesProp.FillInfo = new StyleFill();
                this.faciesProp.FillInfo.Visible = false;
            }
            this.ChangePropEvent(this.faciesProp);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FaciesPropForm_Load(object sender, System.EventArgs e)
        {
            this.checkEditVisibleName.Checked = this.faciesProp.VisableName;
            this.checkEditEachChar.Checked = this.faciesProp.EachChar;
            this.fontEditLabel.EditValue = this.faciesProp.Ft.FtName;
            this.comboBoxEditFontHeight.SetFontHeight(this.faciesProp.Ft.FtHeight);
            this.colorEditFont.Color = Color.FromArgb((int)this.faciesProp.Ft.FtColor);
            // Decodes the bits set in Apply. For Flag = 3, 3 & 1 == 1 and 3 & 2 == 2, so both
            // boxes are checked.
            this.checkEditBold.Checked = (this.faciesProp.Ft.Flag & 0x00000001) == 1;
            this.checkEditItalic.Checked = (this.faciesProp.Ft.Flag & 0x00000002) == 2;
            // A FillInfo that is null is shown as fill off with a white colour.
            if (this.faciesProp.FillInfo != null)
            {
                this.checkEditFill.Checked = this.faciesProp.FillInfo.Visible;
                this.colorEditFill.Color = Color.FromArgb((int)this.faciesProp.FillInfo.PureColor);
            }
            else
            {
                this.checkEditFill.Checked = false;
                this.colorEditFill.Color = Color.White;
            }
            // Enabled states are set directly, so they match the loaded values even when setting
            // Checked raised no change event.
            this.colorEditFill.Enabled = this.checkEditFill.Checked;
            updateCtrlState();
        }
    }
}
