/*
 * Shows a point node's display settings in a modal dialog and writes edits back. The constructor
 * keeps the caller's PointNodeProp and loads it into the controls. OK copies every control value
 * back into that object and sets DialogResult; Cancel writes nothing. Colors are stored as ARGB
 * integers, and font height is stored in millimetres but shown as a point-size list entry.
 */
using System;
using System.Windows.Forms;
using TGS.Utility.FontConvert;

namespace SurfaceForm.Dialog
{
    public partial class NodePointPropertyForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the same reference the caller passed, so OK edits the caller's object in place.
        /// </summary>
        public TGS.Surface.PointNodeProp nodeProp = null;

        public NodePointPropertyForm(TGS.Surface.PointNodeProp property)
        {
            InitializeComponent();
            nodeProp = property;
            // With a null property, the controls keep their designer defaults.
            if (property != null)
                InitControlData(property);
        }

      private void  InitControlData(TGS.Surface.PointNodeProp property)
        {
            this.checkEditFrame.Checked = property.Showframe;
            this.colorPickEdit_FrameClr.Color = System.Drawing.Color.FromArgb(property.FrameClr);
            this.textEdit_Size.EditValue = property.Sz;
            this.colorPickEdit_fillClr.Color = System.Drawing.Color.FromArgb(property.Clr);
            this.checkEdit_showLable.Checked = property.ShowLabe;
            this.checkEdit_trendLable.Checked = property.TrendLabel;
            this.textEdit_offset.EditValue = property.Pos;
            this.textEdit_Precision.EditValue = property.Precision;
            FontTransformer f = new FontTransformer();  
            // The stored millimetre height is converted to points, then to the matching font-list
            // entry.
            this.comboBoxEdit_font.EditValue = f.SetFontSize (PoundMMConvert.mmToPound(property.Ft.FtHeight.ToString()));
            this.colorPickEdit_font.Color = System.Drawing.Color.FromArgb((int)property.Ft.FtColor);
        }

      private void GetControlData()
        {
            if (nodeProp==null )
            {
                // Without an input object, a new one receives the values; the caller reads it from
                // nodeProp.
                nodeProp = new  TGS.Surface.PointNodeProp ();
            }
            FontTransformer f = new FontTransformer();
            // Reverses the load path: list entry to points, points to millimetres, then parsed as
            // a float.
            string fontPoints = f.GetFontSize(this.comboBoxEdit_font.EditValue.ToString());
            string fontHeightMm =PoundMMConvert.PoundTomm (fontPoints);
            this.nodeProp.Ft.FtHeight = float.Parse(fontHeightMm);
            this.nodeProp.Ft.FtColor = (uint)this.colorPickEdit_font.Color.ToArgb();
            this.nodeProp.Showframe = this.checkEditFrame.Checked ;
            this.nodeProp.ShowLabe = this.checkEdit_showLable.Checked;
            this.nodeProp.TrendLabel = this.checkEdit_trendLable.Checked; 
            this.nodeProp.FrameClr = this.colorPickEdit_FrameClr.Color.ToArgb();
            this.nodeProp.Clr = this.colorPickEdit_fillClr.Color.ToArgb();
            this.nodeProp.Sz = Convert.ToSingle(this.textEdit_Size.EditValue);
            this.nodeProp.Pos = Convert.ToSingle(this.textEdit_offset.EditValue);
            this.nodeProp.Precision = Convert.ToUInt32(this.textEdit_Precision.EditValue);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GetControlData();
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK ;  
        }
    }
}
