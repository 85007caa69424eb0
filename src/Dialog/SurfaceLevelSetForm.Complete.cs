/*
 * Edits a surface's display style in a WinForms dialog: name, color, type, an XY scale that is
 * either free or fixed to a preset 1/N ratio, optional X/Y axis limits, and margins to the window.
 * On open, RefreshForm loads a SurfaceSetStyle from BaseWindowsPropertyCache by a guid built from
 * the view guid, then overlays the scale and ranges passed in a SurfaceSetProp. Change handlers
 * keep the controls consistent, and ticking both limits of one axis rescales the free scale
 * against the range last stored in setStyle. Apply and OK validate the inputs, copy the controls
 * into setStyle, hand it to the appHandler callback by ref and write the result back into the
 * cache. OK then closes only when the callback returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using TGS.Surface;
using SurfaceForm.ElementPropertyCache;


namespace SurfaceForm.Dialog
{
    /// <summary>
    /// Every handler works on the single setStyle instance. It supplies the fallback for rejected
    /// input and is also the object handed to appHandler.
    /// </summary>
    public class SurfaceLevelSetForm : Form
    {
        /// <summary>
        /// Callback run by Apply and OK with the edited style. While it is null, both buttons do
        /// nothing and show no message, and OK never closes the form.
        /// </summary>
        public SurfaceLevelSetForm.EventHandler appHandler;

        /// <summary>
        /// Receives the style by ref, so the callback may replace it; the replacement is what gets
        /// cached and what the range boxes are refreshed from. Because this nested type is named
        /// EventHandler, the class writes System.EventHandler in full wherever it wires ordinary
        /// control events.
        /// </summary>
        public delegate bool EventHandler(
            ref SurfaceSetStyle surfaceStyle
        );

        private DevExpress.XtraEditors.PanelControl mainPanelControl;
        private System.Windows.Forms.TabControl propTabControl;
        private System.Windows.Forms.TabPage infoTabPage;
        private System.Windows.Forms.TabPage setTabPage;
        private System.Windows.Forms.Label surfaceColorLabel;
        private System.Windows.Forms.TextBox surfaceNameTextBox;
        private System.Windows.Forms.Label surfaceNameLabel;
        private System.Windows.Forms.TextBox surfaceTypeTextBox;
        private System.Windows.Forms.Label surfaceTypeLabel;
        private DevExpress.XtraEditors.ColorPickEdit surfaceColorPickEdit;
        private System.Windows.Forms.Label scaleLineLabel;
        private DevExpress.XtraEditors.SeparatorControl ScaleSeparatorControl;
        private System.Windows.Forms.CheckBox yMaxCoordCheckBox;
        private System.Windows.Forms.CheckBox yMinCoordCheckBox;
        private System.Windows.Forms.CheckBox xMaxCoordCheckBox;
        private System.Windows.Forms.CheckBox xMinCoordCheckBox;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label coordLineLabel;
        private System.Windows.Forms.CheckBox scaleCheckBox;
        private System.Windows.Forms.Label scaleTipLabel;
        private System.Windows.Forms.NumericUpDown upDisNumericUpDown;
        private System.Windows.Forms.Label upDisLabel;
        private System.Windows.Forms.NumericUpDown leftDisNumericUpDown;
        private System.Windows.Forms.Label leftDisLabel;
        private System.Windows.Forms.RadioButton disUintPerRadioButton;
        private System.Windows.Forms.RadioButton disUintMRadioButton;
        private System.Windows.Forms.Label disUintLabel;
        private System.Windows.Forms.Label disToViewLabel;
        private DevExpress.XtraEditors.SeparatorControl disToViewSeparatorControl;
        private System.Windows.Forms.NumericUpDown rightDisNumericUpDown;
        private System.Windows.Forms.Label rightDisLabel;
        private System.Windows.Forms.NumericUpDown downDisNumericUpDown;
        private System.Windows.Forms.Label downDisLabel;
        private System.Windows.Forms.Button cancleButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button appButton;
        /// <summary>
        /// Holds the N of a 1:N XY scale. The user edits it directly when the scale is free, and it
        /// is filled from scaleComboBox when the scale is fixed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxScale;
        private DevExpress.XtraEditors.TextEdit xMinCoordTextBox;
        private DevExpress.XtraEditors.TextEdit xMaxCoordTextBox;
        private DevExpress.XtraEditors.TextEdit yMaxCoordTextBox;
        private DevExpress.XtraEditors.TextEdit yMinCoordTextBox;
        /// <summary>
        /// Offers preset 1/N strings; getScale parses the N back out of its text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit scaleComboBox;

        protected string strViewGuid = "";
        protected string strSurfaceName = "";
        /// <summary>
        /// Working copy of the surface style. Its fRange values stay at the loaded or last applied
        /// range until getCurStyle runs, which lets them serve as the reference span and fallback
        /// in SetCoordXRangeTextBox and SetCoordYRangeTextBox.
        /// </summary>
        protected SurfaceSetStyle setStyle = null;

        private System.ComponentModel.IContainer components = null;

        public SurfaceLevelSetForm(
            string strViewGuid,
            string strSurfaceName,
            SurfaceSetProp prop)
        {
            InitializeComponent();

            // Control defaults come first so that the data loaded by RefreshForm overwrites them
            // rather than the other way round.
            initItemCortols();
            RefreshForm(strViewGuid, strSurfaceName, prop);
        }

        /***************
         * 公有相关接口
        ***************/
        public void RefreshForm(
            string strViewGuid,
            string strSurfaceName,
            SurfaceSetProp prop)
        {
            // Both ids must be stored before initItemData runs, because its cache lookup is keyed
            // on strViewGuid, and appOperatorHandler later builds the same key from it.
            this.strViewGuid = strViewGuid;
            this.strSurfaceName = strSurfaceName;

            initItemData(prop);

            return;
        }

        
        /****************
         * 保护相关接口
        ****************/
        protected bool initItemCortols()
        {
            // Sets defaults for every control. initItemData replaces most of them, but not the
            // preset scale list, the input masks or the hidden right and bottom margin fields.
            surfaceColorPickEdit.Text = "White";
            surfaceTypeTextBox.Text = "平面图";

            // The mask accepts a positive number that starts with a nonzero digit and has at most
            // six decimals, e.g. 25000 or 1.5, so typed input cannot start with zero or carry a
            // sign.
            SetTextEditRegEx(ref textBoxScale, @"[1-9]{1,}[0-9]{0,}[.]{0,1}[0-9]{0,6}");

            scaleCheckBox.Checked = false;
            // The preset list is usable only while the fixed-scale box is ticked;
            // scaleCheckBoxCheckHandler switches this.
            scaleComboBox.Enabled = false;
            scaleComboBox.Properties.Items.Clear();
            scaleComboBox.Properties.Items.Add("1/10000");
            scaleComboBox.Properties.Items.Add("1/20000");
            scaleComboBox.Properties.Items.Add("1/25000");
            scaleComboBox.Properties.Items.Add("1/50000");
            scaleComboBox.Properties.Items.Add("1/100000");
            scaleComboBox.Properties.Items.Add("1/200000");
            scaleComboBox.Properties.Items.Add("1/250000");
            scaleComboBox.Properties.Items.Add("1/500000");
            scaleComboBox.Properties.Items.Add("1/1000000");
            scaleComboBox.Properties.Items.Add("1/2000000");

            xMinCoordTextBox.Enabled = false;
            // Coordinate masks allow an optional leading minus and up to six decimals; each box
            // stays disabled until its check box is ticked.
            SetTextEditRegEx(ref xMinCoordTextBox, @"[-]{0,1}[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            xMinCoordCheckBox.Checked = false;

            xMaxCoordTextBox.Enabled = false;
            SetTextEditRegEx(ref xMaxCoordTextBox, @"[-]{0,1}[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            xMaxCoordCheckBox.Checked = false;

            yMinCoordTextBox.Enabled = false;
            SetTextEditRegEx(ref yMinCoordTextBox, @"[-]{0,1}[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            yMinCoordCheckBox.Checked = false;

            yMaxCoordTextBox.Enabled = false;
            SetTextEditRegEx(ref yMaxCoordTextBox, @"[-]{0,1}[0-9]{1,}[.]{0,1}[0-9]{0,6}");
            yMaxCoordCheckBox.Checked = false;

            disUintMRadioButton.Checked = true;
            leftDisNumericUpDown.Value = 20;
            // Right and bottom margins are kept at zero and hidden. As a result, the percent
            // checks in CheckValueValid reduce to top below 100 and left below 100.
            rightDisNumericUpDown.Value = 0;
            rightDisLabel.Visible = false;
            rightDisNumericUpDown.Visible = false;
            upDisNumericUpDown.Value = 20;
            downDisNumericUpDown.Value = 0;
            downDisLabel.Visible = false;
            downDisNumericUpDown.Visible = false;

            return true;
        }
        
        /// <summary>
        /// Looks up the cached style under the guid made from strViewGuid and the surface form
        /// type, then fills the controls from it, taking the scale and axis ranges from prop
        /// instead of the cache. The as-cast leaves setStyle null when the cached object is not a
        /// SurfaceSetStyle.
        /// </summary>
        protected bool initItemData(
            SurfaceSetProp prop)
        {
            //设置数据
            setStyle = BaseWindowsPropertyCache.getBaseElementProp(
                strViewGuid,
                SurfaceSetGuidCreator.createGuid(
                    strViewGuid,
                    SurfaceSetTypeDefine.SurfacePropertyFormType),
                (int)ElementTypeDefine.ENUM_ELEMENT_TYPE.ENUM_ELEMENT_TYPE_SURFACE
                ).objProp as SurfaceSetStyle;

            // A passed name wins; a null or empty one falls back to the name stored in the style.
            surfaceNameTextBox.Text = strSurfaceName;
            if (String.IsNullOrEmpty(strSurfaceName))
            {
                surfaceNameTextBox.Text = setStyle.strSurfaceName;
            }

            Text = "\"" + surfaceNameTextBox.Text + "\"设置";
            surfaceTypeTextBox.Text = setStyle.strTypeName;
            // Color is stored as an unsigned ARGB value; the int cast reinterprets its bits,
            // matching the uint cast in getCurStyle.
            surfaceColorPickEdit.Color = System.Drawing.Color.FromArgb((int)setStyle.surfaceColor);

            // The scale box is filled before scaleCheckBox is set, so if the check changes,
            // scaleCheckBoxCheckHandler builds its 1/N text from this scale. fXYScale is updated
            // as well, because it is the reference scale for range rescaling and the value
            // textBoxScale reverts to.
            textBoxScale.Text = prop.FScale.ToString();
            setStyle.fXYScale = prop.FScale;

            // Setting Checked to a new value runs scaleCheckBoxCheckHandler, which unticks the
            // four coordinate check boxes; they are restored further down. When the scale is
            // fixed, the combo keeps the text the handler built. Otherwise it shows the stored
            // fixed scale, e.g. fFixedScale 50000 gives 1/50000.
            scaleCheckBox.Checked = setStyle.bIsScaleFixed;
            String strScaleText = "1/";
            strScaleText += setStyle.fFixedScale.ToString();
            if (setStyle.bIsScaleFixed == false)
            {
                scaleComboBox.Text = strScaleText;
            }

            // Each assignment can run SetCoordRangeCheckBox, so a stored combination it forbids is
            // trimmed here. For example, with a fixed scale and both X limits stored, setting
            // xMaxCoordCheckBox after xMinCoordCheckBox unticks it again.
            xMinCoordCheckBox.Checked = setStyle.bUseMinX;
            yMinCoordCheckBox.Checked = setStyle.bUseMinY;
            xMaxCoordCheckBox.Checked = setStyle.bUseMaxX;
            yMaxCoordCheckBox.Checked = setStyle.bUseMaxY;
            // The stored ranges are replaced before the text boxes are written, because each write
            // can run SetCoordXRangeTextBox or SetCoordYRangeTextBox, which fall back to these
            // values and measure spans against them. With the new ranges already in place, a
            // half-updated pair, such as a new minimum beside the old maximum, is reset to the new
            // range.
            setStyle.fRangeMinX = prop.FRangeMinX;
            setStyle.fRangeMaxX = prop.FRangeMaxX;
            setStyle.fRangeMinY = prop.FRangeMinY;
            setStyle.fRangeMaxY = prop.FRangeMaxY;

            xMinCoordTextBox.Text = prop.FRangeMinX.ToString();
            xMaxCoordTextBox.Text = prop.FRangeMaxX.ToString();
            yMinCoordTextBox.Text = prop.FRangeMinY.ToString();
            yMaxCoordTextBox.Text = prop.FRangeMaxY.ToString();

            if (setStyle.bDisToEdgeUintMM == true)
            {
                disUintMRadioButton.Checked = true;
                disUintPerRadioButton.Checked = false;
            }
            else
            {
                disUintPerRadioButton.Checked = true;
                disUintMRadioButton.Checked = false;
            }

            // The int casts drop fractions, e.g. a stored 20.7 shows as 20. A value outside the
            // control's Minimum..Maximum makes the Value setter throw.
            leftDisNumericUpDown.Value = (int)setStyle.fDisToLeft;
            upDisNumericUpDown.Value = (int)setStyle.fDisToTop;

            return true;
        }
        
        /// <summary>
        /// Returns false at the first failed rule: an empty top or left margin, percent margins
        /// whose opposite sides add up to 100 or more, any empty scale, preset or coordinate text,
        /// or a range whose max does not exceed its min. The range rule applies to both axes
        /// whether or not their limits are ticked, e.g. X 0..0 fails even with both X limits off.
        /// </summary>
        protected bool CheckValueValid()
        {
            if (  string.IsNullOrEmpty(upDisNumericUpDown.Text)
                ||string.IsNullOrEmpty(leftDisNumericUpDown.Text))
            {
                return false;
            }
            else if (disUintPerRadioButton.Checked == true)
            {
                // Example: in percent mode, top 60 with the hidden bottom 0 passes, and top 100
                // fails.
                if (( upDisNumericUpDown.Value+ downDisNumericUpDown.Value) >= 100
                    ||(leftDisNumericUpDown.Value+ rightDisNumericUpDown.Value) >= 100)
                {
                    return false;
                }
            }

            // scaleComboBox must hold text even when the scale is free, because getCurStyle parses
            // it unconditionally.
            if ((textBoxScale.Text.Trim() == "")
                ||(scaleComboBox.Text.Trim() == "")
                ||(xMinCoordTextBox.Text.Trim() == "")
                ||(yMinCoordTextBox.Text.Trim() == "")
                ||(xMaxCoordTextBox.Text.Trim() == "")
                ||(yMaxCoordTextBox.Text.Trim() == ""))
            {
                return false;
            }

            double minVal = Convert.ToDouble(xMinCoordTextBox.Text.Trim());
            double maxVal = Convert.ToDouble(xMaxCoordTextBox.Text.Trim());
            if (maxVal <= minVal)
            {
                return false;
            }
            minVal = Convert.ToDouble(yMinCoordTextBox.Text.Trim());
            maxVal = Convert.ToDouble(yMaxCoordTextBox.Text.Trim());
            if (maxVal <= minVal)
            {
                return false;
            }

            return true;
        }

        protected bool CheckValue(
            string strValue,
            float fMinValue,
            float fMaxValue)
        {
            if ((string.IsNullOrEmpty(strValue))
                ||(fMinValue> fMaxValue))
            {
                return false;
            }

            float fValue = 0.0f;
            try
            {
                fValue = (float)Convert.ToDouble(strValue);
            }
            catch (Exception)
            {
                return false;
            }

            if (fValue > fMaxValue
                || fValue < fMinValue)
            {
                return false;
            }

            return true;
        }

        protected double getScale()
        {
            String strScaleText = scaleComboBox.Text.Trim();
            int iPos = strScaleText.IndexOf("/");
            strScaleText = strScaleText.Substring(iPos + 1, strScaleText.Length - iPos-1);

            return Convert.ToDouble(strScaleText);
        }

        /// <summary>
        /// Copies every control into setStyle without validation, so it belongs after a passed
        /// CheckValueValid; the conversions throw on empty or unparsable text. fFixedScale is read
        /// from the combo even when the scale is free, and the new ranges become the reference span
        /// for later rescaling.
        /// </summary>
        protected bool getCurStyle()
        {
            setStyle.strSurfaceName = surfaceNameTextBox.Text.Trim();
            setStyle.surfaceColor = (uint)surfaceColorPickEdit.Color.ToArgb();
            setStyle.strTypeName = surfaceTypeTextBox.Text.Trim();
            setStyle.fXYScale = (float)Convert.ToDouble(textBoxScale.Text.Trim());
            setStyle.bIsScaleFixed = scaleCheckBox.Checked;
            setStyle.fFixedScale = (float)getScale();
            setStyle.bUseMinX = xMinCoordCheckBox.Checked;
            setStyle.bUseMaxX = xMaxCoordCheckBox.Checked;
            setStyle.bUseMinY = yMinCoordCheckBox.Checked;
            setStyle.bUseMaxY = yMaxCoordCheckBox.Checked;
            setStyle.fRangeMinX = (float)Convert.ToDouble(xMinCoordTextBox.Text.Trim());
            setStyle.fRangeMaxX = (float)Convert.ToDouble(xMaxCoordTextBox.Text.Trim());
            setStyle.fRangeMinY = (float)Convert.ToDouble(yMinCoordTextBox.Text.Trim());
            setStyle.fRangeMaxY = (float)Convert.ToDouble(yMaxCoordTextBox.Text.Trim());

            if (disUintMRadioButton.Checked == true)
            {
                setStyle.bDisToEdgeUintMM = true;
            }
            else
            {
                setStyle.bDisToEdgeUintMM = false;
            }
            // Margins are stored as whole numbers through uint casts of the decimal values; the
            // right and bottom margins are not stored.
            setStyle.fDisToTop = (uint)upDisNumericUpDown.Value;
            setStyle.fDisToLeft = (uint)leftDisNumericUpDown.Value;

            return true;
        }

        /// <summary>
        /// Runs the Apply sequence: validate, check the name, copy the controls into setStyle,
        /// stamp it with the surface guid, call appHandler, then write the style into the cache.
        /// The cache update happens whatever appHandler returns; its result only decides whether OK
        /// closes the form.
        /// </summary>
        protected bool appOperatorHandler()
        {
            if (appHandler == null)
            {
                return false;
            }

            if (CheckValueValid() == false)
            {
                MessageBox.Show("输入参数错误，请检查！");
                return false;
            }

            string strSurfaceName = surfaceNameTextBox.Text.Trim();
            if (String.IsNullOrEmpty(strSurfaceName))
            {
                MessageBox.Show("图层名称错误，请检查！");
                return false;
            }

            // The title is refreshed in the same quoted-name form initItemData uses.
            Text = "\"" + strSurfaceName + "\"设置";

            getCurStyle();

            string strSurfaceGuid = SurfaceSetGuidCreator.createGuid(
                strViewGuid,
                SurfaceSetTypeDefine.SurfacePropertyFormType
                );

            // This is the same guid initItemData used for its lookup, so the entry written below
            // is keyed like the one the form loaded.
            setStyle.strGuid = strSurfaceGuid;
            // setStyle is passed by ref, so every step after this call uses whatever object the
            // callback leaves in it.
            bool bFlag = appHandler(
                ref setStyle
                );

            //更新属性
            BaseElementProperty objStyle = new BaseElementProperty(
                strSurfaceGuid,
                "",
                (int)ElementTypeDefine.ENUM_ELEMENT_TYPE.ENUM_ELEMENT_TYPE_SURFACE,
                false,
                setStyle
                );
            BaseWindowsPropertyCache.updateElementPropertyCache(strViewGuid, objStyle);

            // The range handlers are detached while the boxes are rewritten from the applied
            // style. Otherwise the writes would run SetCoordXRangeTextBox or SetCoordYRangeTextBox
            // and recompute the scale against the reference range just updated.
            xMinCoordTextBox.EditValueChanged -= new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
            xMaxCoordTextBox.EditValueChanged -= new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);
            yMinCoordTextBox.EditValueChanged -= new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
            yMaxCoordTextBox.EditValueChanged -= new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);


            xMinCoordTextBox.Text = setStyle.fRangeMinX.ToString();
            xMaxCoordTextBox.Text = setStyle.fRangeMaxX.ToString();
            yMinCoordTextBox.Text = setStyle.fRangeMinY.ToString();
            yMaxCoordTextBox.Text = setStyle.fRangeMaxY.ToString();

            xMinCoordTextBox.EditValueChanged += new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
            xMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);
            yMinCoordTextBox.EditValueChanged += new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
            yMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);

            return (bFlag);
        }

        /**************
         * 事件接口区
        **************/
        private void appButton_Click(object sender, EventArgs e)
        {
            appOperatorHandler();

            return;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // OK is Apply followed by Close. The dialog stays open when validation fails or when
            // appHandler is null or returns false.
            if (appOperatorHandler() == true)
            {
                Close();
            }
        }

        private void cancleButton_Click(object sender, EventArgs e)
        {
            // Closes without applying; styles cached by earlier Apply presses stay in the cache.
            Close();
        }

        /// <summary>
        /// Each radio handler sets the other button to the opposite state and detaches that
        /// button's handler during the write, so the change does not bounce back into this one.
        /// </summary>
        private void disUintMRadioButtonCheckHandler(object sender, EventArgs e)
        {
            disUintPerRadioButton.CheckedChanged -= new System.EventHandler(this.disUintPerRadioButtonCheckHandler);
            disUintPerRadioButton.Checked = !disUintMRadioButton.Checked;
            disUintPerRadioButton.CheckedChanged += new System.EventHandler(this.disUintPerRadioButtonCheckHandler);
        }
        private void disUintPerRadioButtonCheckHandler(object sender, EventArgs e)
        {
            disUintMRadioButton.CheckedChanged -= new System.EventHandler(this.disUintMRadioButtonCheckHandler);
            disUintMRadioButton.Checked = !disUintPerRadioButton.Checked;
            disUintMRadioButton.CheckedChanged += new System.EventHandler(this.disUintMRadioButtonCheckHandler);
        }
        /// <summary>
        /// Switches between free and fixed scale. Fixed mode enables only the preset combo, unticks
        /// all four coordinate limits and seeds the combo from the free value, e.g. textBoxScale
        /// "50000" gives "1/50000" and fFixedScale 50000. Unticking a ticked limit runs its
        /// handler, which disables its box. Turning fixed mode off only swaps the enabled controls
        /// and leaves the combo text.
        /// </summary>
        private void scaleCheckBoxCheckHandler(object sender, EventArgs e)
        {
            bool bFlag = scaleCheckBox.Checked;

            textBoxScale.Enabled = !bFlag;
            scaleComboBox.Enabled = bFlag;

            if (bFlag == true)
            {
                xMinCoordCheckBox.Checked = false;
                xMaxCoordCheckBox.Checked = false;
                yMinCoordCheckBox.Checked = false;
                yMaxCoordCheckBox.Checked = false;

                scaleComboBox.Text = "1/" + textBoxScale.Text;
                setStyle.fFixedScale = (float)getScale();
            }
        }
        
        /// <summary>
        /// Enables or disables the limit box of the clicked coordinate check box, then undoes a
        /// tick the current mode does not allow. With a fixed scale an axis may not have both
        /// limits ticked, e.g. ticking Xmax while Xmin is ticked unticks Xmax. With a free scale,
        /// at most three of the four limits may be ticked. The undo raises CheckedChanged again,
        /// which re-enters here with the box unchecked and disables its text box.
        /// </summary>
        protected void SetCoordRangeCheckBox(
            ref object sender,
            ref TextEdit relateTextEdit)
        {
            if ((sender == null)
                ||(relateTextEdit== null))
            {
                return ;
            }

            CheckBox coordCheckBox = (CheckBox)sender;
            bool bChecked = coordCheckBox.Checked;

            relateTextEdit.Enabled = bChecked;
            if (bChecked == false)
            {
                return ;
            }

            //具体行为
            if (scaleCheckBox.Checked == true)
            {
                if ((xMinCoordCheckBox.Checked== true
                        && xMaxCoordCheckBox.Checked== true)
                    || (yMinCoordCheckBox.Checked == true
                        && yMaxCoordCheckBox.Checked == true))
                {
                    coordCheckBox.Checked = false;
                }
            }
            else
            {
                int iCount = 0;
                iCount += xMinCoordCheckBox.Checked == true ? 1 : 0;
                iCount += xMaxCoordCheckBox.Checked == true ? 1 : 0;
                iCount += yMinCoordCheckBox.Checked == true ? 1 : 0;
                iCount += yMaxCoordCheckBox.Checked == true ? 1 : 0;
                if (iCount == 4)
                {
                    coordCheckBox.Checked = false;
                }
            }
        }
        /// <summary>
        /// Each of the four check handlers pairs its check box with the limit box it enables.
        /// </summary>
        private void xMinCoordCheckBoxCheckHandler(object sender, EventArgs e)
        {
            SetCoordRangeCheckBox(ref sender, ref xMinCoordTextBox);
        }
        private void yMinCoordCheckBoxCheckHandler(object sender, EventArgs e)
        {
            SetCoordRangeCheckBox(ref sender, ref yMinCoordTextBox);
        }
        private void xMaxCoordCheckBoxCheckHandler(object sender, EventArgs e)
        {
            SetCoordRangeCheckBox(ref sender, ref xMaxCoordTextBox);
        }
        private void yMaxCoordCheckBoxCheckHandler(object sender, EventArgs e)
        {
            SetCoordRangeCheckBox(ref sender, ref yMaxCoordTextBox);
        }

        /// <summary>
        /// With a fixed scale, picking a preset copies its N into textBoxScale, e.g. 1/200000 gives
        /// 200000. textBoxScale_EditValueChanged then checks that value against 1..10000000.
        /// </summary>
        private void scaleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (scaleCheckBox.Checked == true)
            {
                textBoxScale.Text = getScale().ToString();
            }
        }

        // While the user is typing in a limit box, checking waits until focus leaves it.
        private void xMinCoordTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (xMinCoordTextBox.ContainsFocus) return;
            SetCoordXRangeTextBox();
        }
        private void yMinCoordTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (yMinCoordTextBox.ContainsFocus) return;
            SetCoordYRangeTextBox();
        }
        private void xMaxCoordTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (xMaxCoordTextBox.ContainsFocus) return;
            SetCoordXRangeTextBox();
        }
        private void yMaxCoordTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (yMaxCoordTextBox.ContainsFocus) return;
            SetCoordYRangeTextBox();
        }
        /// <summary>
        /// Leave is wired on both boxes of an axis, so leaving either one runs the full check for
        /// that axis.
        /// </summary>
        private void xCoordTextBox_Leave(object sender, EventArgs e)
        {
            SetCoordXRangeTextBox();
        }
        private void yCoordTextBox_Leave(object sender, EventArgs e)
        {
            SetCoordYRangeTextBox();
        }

        /*********
         * 辅助方法
        *********/
        protected void SetCoordXRangeTextBox()
        {
            // Validates the X limits and, when both are ticked, rescales the free scale to the new
            // span: N = fXYScale / (stored maxX - stored minX) * (new maxX - new minX). Example:
            // fXYScale 50000, stored range 0..1000 and new range 0..2000 give 50000 / 1000 * 2000
            // = 100000. Both EditValueChanged handlers are detached first so the corrections below
            // do not re-enter this method.
            xMinCoordTextBox.EditValueChanged -= new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
            xMaxCoordTextBox.EditValueChanged -= new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);

            if (CheckValue(
                    xMinCoordTextBox.Text.Trim(),
                    float.MinValue,
                    float.MaxValue
                    ) == false)
            {
                // An unparsable limit falls back to the stored value, which keeps the conversions
                // further down from throwing.
                xMinCoordTextBox.Text = setStyle.fRangeMinX.ToString();
                xMinCoordTextBox.Refresh();
            }

            if (CheckValue(
                    xMaxCoordTextBox.Text.Trim(),
                    float.MinValue,
                    float.MaxValue
                    ) == false)
            {
                xMaxCoordTextBox.Text = setStyle.fRangeMaxX.ToString();
                xMaxCoordTextBox.Refresh();
            }

            float fMinVal = (float)Convert.ToDouble(xMinCoordTextBox.Text.Trim());
            float fMaxVal = (float)Convert.ToDouble(xMaxCoordTextBox.Text.Trim());
            // An empty or reversed range resets both limits, not just the edited one.
            if (fMaxVal <= fMinVal)
            {
                xMinCoordTextBox.Text = setStyle.fRangeMinX.ToString();
                xMinCoordTextBox.Refresh();
                fMinVal = setStyle.fRangeMinX;

                xMaxCoordTextBox.Text = setStyle.fRangeMaxX.ToString();
                xMaxCoordTextBox.Refresh();
                fMaxVal = setStyle.fRangeMaxX;
            }

            // With either X limit unticked, the values are only validated and the scale is left
            // alone.
            if ((xMinCoordCheckBox.Checked == false)
                || (xMaxCoordCheckBox.Checked == false))
            {
                xMinCoordTextBox.EditValueChanged += new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
                xMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);

                return;
            }

            float fMaxSub = fMaxVal - fMinVal;
            float fFixMaxSub = setStyle.fRangeMaxX - setStyle.fRangeMinX;

            // The stored span is not updated here, so repeated edits measure against the last
            // loaded or applied range instead of compounding.
            float fScaleVal = setStyle.fXYScale / fFixMaxSub * fMaxSub;
            // A result outside 1..10000000 resets both limits, so the recomputation yields
            // fXYScale itself. For example, at fXYScale 50000 a span 1000 times the stored one
            // would give 50000000.
            if (CheckValue(
                    fScaleVal.ToString(),
                    1,
                    10000000
                    ) == false)
            {
                xMinCoordTextBox.Text = setStyle.fRangeMinX.ToString();
                fMinVal = setStyle.fRangeMinX;

                xMaxCoordTextBox.Text = setStyle.fRangeMaxX.ToString();
                fMaxVal = setStyle.fRangeMaxX;
            }

            fMaxSub = fMaxVal - fMinVal;
            fFixMaxSub = setStyle.fRangeMaxX - setStyle.fRangeMinX;
            fScaleVal = setStyle.fXYScale / fFixMaxSub * fMaxSub;
            // Writing textBoxScale runs textBoxScale_EditValueChanged, which reverts any value
            // outside 1..10000000.
            textBoxScale.Text = fScaleVal.ToString();

            xMinCoordTextBox.EditValueChanged += new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
            xMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);
        }
        /// <summary>
        /// Applies the same checks and rescaling as SetCoordXRangeTextBox to the Y limits and the
        /// stored Y range. Both axes write the same textBoxScale, so with all four limits ticked
        /// under a free scale, the axis checked last decides the value.
        /// </summary>
        protected void SetCoordYRangeTextBox()
        {
            yMinCoordTextBox.EditValueChanged -= new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
            yMaxCoordTextBox.EditValueChanged -= new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);

            if (CheckValue(
                    yMinCoordTextBox.Text.Trim(),
                    float.MinValue,
                    float.MaxValue
                    ) == false)
            {
                yMinCoordTextBox.Text = setStyle.fRangeMinY.ToString();
                yMinCoordTextBox.Refresh();
            }

            if (CheckValue(
                    yMaxCoordTextBox.Text.Trim(),
                    float.MinValue,
                    float.MaxValue
                    ) == false)
            {
                yMaxCoordTextBox.Text = setStyle.fRangeMaxY.ToString();
                yMaxCoordTextBox.Refresh();
            }

            float fMinVal = (float)Convert.ToDouble(yMinCoordTextBox.Text.Trim());
            float fMaxVal = (float)Convert.ToDouble(yMaxCoordTextBox.Text.Trim());
            if (fMaxVal <= fMinVal)
            {
                yMinCoordTextBox.Text = setStyle.fRangeMinY.ToString();
                yMinCoordTextBox.Refresh();
                fMinVal = setStyle.fRangeMinY;

                yMaxCoordTextBox.Text = setStyle.fRangeMaxY.ToString();
                yMaxCoordTextBox.Refresh();
                fMaxVal = setStyle.fRangeMaxY;
            }

            if ((yMinCoordCheckBox.Checked == false)
                || (yMaxCoordCheckBox.Checked == false))
            {
                yMinCoordTextBox.EditValueChanged += new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
                yMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);
            }
            else
            {
                float fMaxSub = fMaxVal - fMinVal;
                float fFixMaxSub = setStyle.fRangeMaxY - setStyle.fRangeMinY;
                float fScaleVal = setStyle.fXYScale / fFixMaxSub * fMaxSub;
                if (CheckValue(
                    fScaleVal.ToString(),
                    1,
                    10000000
                    ) == false)
                {
                    yMinCoordTextBox.Text = setStyle.fRangeMinY.ToString();
                    fMinVal = setStyle.fRangeMinY;

                    yMaxCoordTextBox.Text = setStyle.fRangeMaxY.ToString();
                    fMaxVal = setStyle.fRangeMaxY;
                }

                fMaxSub = fMaxVal - fMinVal;
                fFixMaxSub = setStyle.fRangeMaxY - setStyle.fRangeMinY;
                fScaleVal = setStyle.fXYScale / fFixMaxSub * fMaxSub;
                textBoxScale.Text = fScaleVal.ToString();

                yMinCoordTextBox.EditValueChanged += new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
                yMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);
            }
        }

        /// <summary>
        /// Any text outside 1..10000000, including an empty box, is replaced at once by fXYScale.
        /// The handler is detached around the write so the reverted text is not checked again.
        /// </summary>
        private void textBoxScale_EditValueChanged(object sender, EventArgs e)
        {
            if (CheckValue(
                    textBoxScale.Text.Trim(), 
                    1, 
                    10000000
                    ) == false)
            {
                textBoxScale.EditValueChanged -= new System.EventHandler(this.textBoxScale_EditValueChanged);
                textBoxScale.Text = setStyle.fXYScale.ToString();
                textBoxScale.Refresh();
                textBoxScale.EditValueChanged += new System.EventHandler(this.textBoxScale_EditValueChanged);
            }
        }

        /// <summary>
        /// Switches the editor's DevExpress mask to regular-expression mode with the given pattern;
        /// a null editor or empty pattern leaves it unchanged. The ref parameter is only read.
        /// </summary>
        protected void SetTextEditRegEx(
            ref TextEdit textEdit,
            string strRegEx)
        {
            if ((textEdit == null)
                || string.IsNullOrEmpty(strRegEx))
            {
                return;
            }

            textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEdit.Properties.Mask.EditMask = strRegEx;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when disposing managed resources, then lets
            // the base form dispose itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the two tab pages and the button row and wires the event handlers;
        /// Apply, OK and Cancel sit on the main panel below the tabs. MinimumSize equals
        /// MaximumSize, so the dialog cannot be resized. The preset combo's text editor is
        /// disabled, so the user can only pick listed scales.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.cancleButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.appButton = new System.Windows.Forms.Button();
            this.propTabControl = new System.Windows.Forms.TabControl();
            this.infoTabPage = new System.Windows.Forms.TabPage();
            this.surfaceTypeTextBox = new System.Windows.Forms.TextBox();
            this.surfaceTypeLabel = new System.Windows.Forms.Label();
            this.surfaceColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.surfaceColorLabel = new System.Windows.Forms.Label();
            this.surfaceNameTextBox = new System.Windows.Forms.TextBox();
            this.surfaceNameLabel = new System.Windows.Forms.Label();
            this.setTabPage = new System.Windows.Forms.TabPage();
            this.scaleComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.yMaxCoordTextBox = new DevExpress.XtraEditors.TextEdit();
            this.xMaxCoordTextBox = new DevExpress.XtraEditors.TextEdit();
            this.yMinCoordTextBox = new DevExpress.XtraEditors.TextEdit();
            this.xMinCoordTextBox = new DevExpress.XtraEditors.TextEdit();
            this.textBoxScale = new DevExpress.XtraEditors.TextEdit();
            this.downDisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.downDisLabel = new System.Windows.Forms.Label();
            this.upDisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.upDisLabel = new System.Windows.Forms.Label();
            this.rightDisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rightDisLabel = new System.Windows.Forms.Label();
            this.leftDisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.leftDisLabel = new System.Windows.Forms.Label();
            this.disUintPerRadioButton = new System.Windows.Forms.RadioButton();
            this.disUintMRadioButton = new System.Windows.Forms.RadioButton();
            this.disUintLabel = new System.Windows.Forms.Label();
            this.disToViewLabel = new System.Windows.Forms.Label();
            this.yMaxCoordCheckBox = new System.Windows.Forms.CheckBox();
            this.yMinCoordCheckBox = new System.Windows.Forms.CheckBox();
            this.xMaxCoordCheckBox = new System.Windows.Forms.CheckBox();
            this.xMinCoordCheckBox = new System.Windows.Forms.CheckBox();
            this.disToViewSeparatorControl = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.coordLineLabel = new System.Windows.Forms.Label();
            this.scaleCheckBox = new System.Windows.Forms.CheckBox();
            this.scaleTipLabel = new System.Windows.Forms.Label();
            this.scaleLineLabel = new System.Windows.Forms.Label();
            this.ScaleSeparatorControl = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            this.propTabControl.SuspendLayout();
            this.infoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceColorPickEdit.Properties)).BeginInit();
            this.setTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxCoordTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMaxCoordTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMinCoordTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMinCoordTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downDisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftDisNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disToViewSeparatorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleSeparatorControl)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.Controls.Add(this.cancleButton);
            this.mainPanelControl.Controls.Add(this.OKButton);
            this.mainPanelControl.Controls.Add(this.appButton);
            this.mainPanelControl.Controls.Add(this.propTabControl);
            this.mainPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelControl.Location = new System.Drawing.Point(0, 0);
            this.mainPanelControl.Margin = new System.Windows.Forms.Padding(2);
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.Size = new System.Drawing.Size(382, 472);
            this.mainPanelControl.TabIndex = 0;
            // 
            // cancleButton
            // 
            this.cancleButton.Location = new System.Drawing.Point(296, 431);
            this.cancleButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancleButton.Name = "cancleButton";
            this.cancleButton.Size = new System.Drawing.Size(65, 24);
            this.cancleButton.TabIndex = 4;
            this.cancleButton.Text = "取消";
            this.cancleButton.UseVisualStyleBackColor = true;
            this.cancleButton.Click += new System.EventHandler(this.cancleButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(213, 431);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(65, 24);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // appButton
            // 
            this.appButton.Location = new System.Drawing.Point(129, 431);
            this.appButton.Margin = new System.Windows.Forms.Padding(2);
            this.appButton.Name = "appButton";
            this.appButton.Size = new System.Drawing.Size(65, 24);
            this.appButton.TabIndex = 2;
            this.appButton.Text = "应用";
            this.appButton.UseVisualStyleBackColor = true;
            this.appButton.Click += new System.EventHandler(this.appButton_Click);
            // 
            // propTabControl
            // 
            this.propTabControl.Controls.Add(this.infoTabPage);
            this.propTabControl.Controls.Add(this.setTabPage);
            this.propTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.propTabControl.Location = new System.Drawing.Point(2, 2);
            this.propTabControl.Margin = new System.Windows.Forms.Padding(2);
            this.propTabControl.Name = "propTabControl";
            this.propTabControl.SelectedIndex = 0;
            this.propTabControl.Size = new System.Drawing.Size(378, 414);
            this.propTabControl.TabIndex = 1;
            // 
            // infoTabPage
            // 
            this.infoTabPage.Controls.Add(this.surfaceTypeTextBox);
            this.infoTabPage.Controls.Add(this.surfaceTypeLabel);
            this.infoTabPage.Controls.Add(this.surfaceColorPickEdit);
            this.infoTabPage.Controls.Add(this.surfaceColorLabel);
            this.infoTabPage.Controls.Add(this.surfaceNameTextBox);
            this.infoTabPage.Controls.Add(this.surfaceNameLabel);
            this.infoTabPage.Location = new System.Drawing.Point(4, 23);
            this.infoTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.infoTabPage.Name = "infoTabPage";
            this.infoTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.infoTabPage.Size = new System.Drawing.Size(370, 387);
            this.infoTabPage.TabIndex = 0;
            this.infoTabPage.Text = "信息";
            this.infoTabPage.UseVisualStyleBackColor = true;
            // 
            // surfaceTypeTextBox
            // 
            this.surfaceTypeTextBox.Location = new System.Drawing.Point(69, 104);
            this.surfaceTypeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.surfaceTypeTextBox.Name = "surfaceTypeTextBox";
            this.surfaceTypeTextBox.ReadOnly = true;
            this.surfaceTypeTextBox.Size = new System.Drawing.Size(192, 22);
            this.surfaceTypeTextBox.TabIndex = 5;
            // 
            // surfaceTypeLabel
            // 
            this.surfaceTypeLabel.AutoSize = true;
            this.surfaceTypeLabel.Location = new System.Drawing.Point(15, 106);
            this.surfaceTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.surfaceTypeLabel.Name = "surfaceTypeLabel";
            this.surfaceTypeLabel.Size = new System.Drawing.Size(35, 14);
            this.surfaceTypeLabel.TabIndex = 4;
            this.surfaceTypeLabel.Text = "类型:";
            // 
            // surfaceColorPickEdit
            // 
            this.surfaceColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.surfaceColorPickEdit.Location = new System.Drawing.Point(69, 59);
            this.surfaceColorPickEdit.Margin = new System.Windows.Forms.Padding(2);
            this.surfaceColorPickEdit.Name = "surfaceColorPickEdit";
            this.surfaceColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.surfaceColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.surfaceColorPickEdit.Size = new System.Drawing.Size(191, 20);
            this.surfaceColorPickEdit.TabIndex = 3;
            // 
            // surfaceColorLabel
            // 
            this.surfaceColorLabel.AutoSize = true;
            this.surfaceColorLabel.Location = new System.Drawing.Point(15, 62);
            this.surfaceColorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.surfaceColorLabel.Name = "surfaceColorLabel";
            this.surfaceColorLabel.Size = new System.Drawing.Size(35, 14);
            this.surfaceColorLabel.TabIndex = 2;
            this.surfaceColorLabel.Text = "颜色:";
            // 
            // surfaceNameTextBox
            // 
            this.surfaceNameTextBox.Location = new System.Drawing.Point(69, 14);
            this.surfaceNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.surfaceNameTextBox.Name = "surfaceNameTextBox";
            this.surfaceNameTextBox.Size = new System.Drawing.Size(192, 22);
            this.surfaceNameTextBox.TabIndex = 1;
            // 
            // surfaceNameLabel
            // 
            this.surfaceNameLabel.AutoSize = true;
            this.surfaceNameLabel.Location = new System.Drawing.Point(15, 17);
            this.surfaceNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.surfaceNameLabel.Name = "surfaceNameLabel";
            this.surfaceNameLabel.Size = new System.Drawing.Size(35, 14);
            this.surfaceNameLabel.TabIndex = 0;
            this.surfaceNameLabel.Text = "名称:";
            // 
            // setTabPage
            // 
            this.setTabPage.Controls.Add(this.scaleComboBox);
            this.setTabPage.Controls.Add(this.yMaxCoordTextBox);
            this.setTabPage.Controls.Add(this.xMaxCoordTextBox);
            this.setTabPage.Controls.Add(this.yMinCoordTextBox);
            this.setTabPage.Controls.Add(this.xMinCoordTextBox);
            this.setTabPage.Controls.Add(this.textBoxScale);
            this.setTabPage.Controls.Add(this.downDisNumericUpDown);
            this.setTabPage.Controls.Add(this.downDisLabel);
            this.setTabPage.Controls.Add(this.upDisNumericUpDown);
            this.setTabPage.Controls.Add(this.upDisLabel);
            this.setTabPage.Controls.Add(this.rightDisNumericUpDown);
            this.setTabPage.Controls.Add(this.rightDisLabel);
            this.setTabPage.Controls.Add(this.leftDisNumericUpDown);
            this.setTabPage.Controls.Add(this.leftDisLabel);
            this.setTabPage.Controls.Add(this.disUintPerRadioButton);
            this.setTabPage.Controls.Add(this.disUintMRadioButton);
            this.setTabPage.Controls.Add(this.disUintLabel);
            this.setTabPage.Controls.Add(this.disToViewLabel);
            this.setTabPage.Controls.Add(this.yMaxCoordCheckBox);
            this.setTabPage.Controls.Add(this.yMinCoordCheckBox);
            this.setTabPage.Controls.Add(this.xMaxCoordCheckBox);
            this.setTabPage.Controls.Add(this.xMinCoordCheckBox);
            this.setTabPage.Controls.Add(this.disToViewSeparatorControl);
            this.setTabPage.Controls.Add(this.separatorControl1);
            this.setTabPage.Controls.Add(this.coordLineLabel);
            this.setTabPage.Controls.Add(this.scaleCheckBox);
            this.setTabPage.Controls.Add(this.scaleTipLabel);
            this.setTabPage.Controls.Add(this.scaleLineLabel);
            this.setTabPage.Controls.Add(this.ScaleSeparatorControl);
            this.setTabPage.Location = new System.Drawing.Point(4, 23);
            this.setTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.setTabPage.Name = "setTabPage";
            this.setTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.setTabPage.Size = new System.Drawing.Size(370, 387);
            this.setTabPage.TabIndex = 1;
            this.setTabPage.Text = "设置";
            this.setTabPage.UseVisualStyleBackColor = true;
            // 
            // scaleComboBox
            // 
            this.scaleComboBox.Location = new System.Drawing.Point(268, 48);
            this.scaleComboBox.Name = "scaleComboBox";
            this.scaleComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scaleComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scaleComboBox.Size = new System.Drawing.Size(72, 20);
            this.scaleComboBox.TabIndex = 34;
            this.scaleComboBox.SelectedIndexChanged += new System.EventHandler(this.scaleComboBox_SelectedIndexChanged);
            // 
            // yMaxCoordTextBox
            // 
            this.yMaxCoordTextBox.Location = new System.Drawing.Point(268, 163);
            this.yMaxCoordTextBox.Name = "yMaxCoordTextBox";
            this.yMaxCoordTextBox.Size = new System.Drawing.Size(72, 20);
            this.yMaxCoordTextBox.TabIndex = 33;
            this.yMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.yMaxCoordTextBox_EditValueChanged);
            this.yMaxCoordTextBox.Leave += new System.EventHandler(this.yCoordTextBox_Leave);
            // 
            // xMaxCoordTextBox
            // 
            this.xMaxCoordTextBox.Location = new System.Drawing.Point(96, 162);
            this.xMaxCoordTextBox.Name = "xMaxCoordTextBox";
            this.xMaxCoordTextBox.Size = new System.Drawing.Size(72, 20);
            this.xMaxCoordTextBox.TabIndex = 32;
            this.xMaxCoordTextBox.EditValueChanged += new System.EventHandler(this.xMaxCoordTextBox_EditValueChanged);
            this.xMaxCoordTextBox.Leave += new System.EventHandler(this.xCoordTextBox_Leave);
            // 
            // yMinCoordTextBox
            // 
            this.yMinCoordTextBox.Location = new System.Drawing.Point(268, 126);
            this.yMinCoordTextBox.Name = "yMinCoordTextBox";
            this.yMinCoordTextBox.Size = new System.Drawing.Size(72, 20);
            this.yMinCoordTextBox.TabIndex = 31;
            this.yMinCoordTextBox.EditValueChanged += new System.EventHandler(this.yMinCoordTextBox_EditValueChanged);
            this.yMinCoordTextBox.Leave += new System.EventHandler(this.yCoordTextBox_Leave);
            // 
            // xMinCoordTextBox
            // 
            this.xMinCoordTextBox.Location = new System.Drawing.Point(98, 126);
            this.xMinCoordTextBox.Name = "xMinCoordTextBox";
            this.xMinCoordTextBox.Size = new System.Drawing.Size(72, 20);
            this.xMinCoordTextBox.TabIndex = 30;
            this.xMinCoordTextBox.EditValueChanged += new System.EventHandler(this.xMinCoordTextBox_EditValueChanged);
            this.xMinCoordTextBox.Leave += new System.EventHandler(this.xCoordTextBox_Leave);
            // 
            // textBoxScale
            // 
            this.textBoxScale.Location = new System.Drawing.Point(98, 48);
            this.textBoxScale.Name = "textBoxScale";
            this.textBoxScale.Size = new System.Drawing.Size(72, 20);
            this.textBoxScale.TabIndex = 29;
            this.textBoxScale.EditValueChanged += new System.EventHandler(this.textBoxScale_EditValueChanged);
            // 
            // downDisNumericUpDown
            // 
            this.downDisNumericUpDown.Location = new System.Drawing.Point(157, 350);
            this.downDisNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.downDisNumericUpDown.Name = "downDisNumericUpDown";
            this.downDisNumericUpDown.Size = new System.Drawing.Size(59, 22);
            this.downDisNumericUpDown.TabIndex = 28;
            // 
            // downDisLabel
            // 
            this.downDisLabel.AutoSize = true;
            this.downDisLabel.Location = new System.Drawing.Point(131, 352);
            this.downDisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.downDisLabel.Name = "downDisLabel";
            this.downDisLabel.Size = new System.Drawing.Size(23, 14);
            this.downDisLabel.TabIndex = 27;
            this.downDisLabel.Text = "下:";
            // 
            // upDisNumericUpDown
            // 
            this.upDisNumericUpDown.Location = new System.Drawing.Point(157, 279);
            this.upDisNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.upDisNumericUpDown.Name = "upDisNumericUpDown";
            this.upDisNumericUpDown.Size = new System.Drawing.Size(59, 22);
            this.upDisNumericUpDown.TabIndex = 26;
            // 
            // upDisLabel
            // 
            this.upDisLabel.AutoSize = true;
            this.upDisLabel.Location = new System.Drawing.Point(131, 281);
            this.upDisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.upDisLabel.Name = "upDisLabel";
            this.upDisLabel.Size = new System.Drawing.Size(23, 14);
            this.upDisLabel.TabIndex = 25;
            this.upDisLabel.Text = "上:";
            // 
            // rightDisNumericUpDown
            // 
            this.rightDisNumericUpDown.Location = new System.Drawing.Point(268, 315);
            this.rightDisNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.rightDisNumericUpDown.Name = "rightDisNumericUpDown";
            this.rightDisNumericUpDown.Size = new System.Drawing.Size(59, 22);
            this.rightDisNumericUpDown.TabIndex = 24;
            // 
            // rightDisLabel
            // 
            this.rightDisLabel.AutoSize = true;
            this.rightDisLabel.Location = new System.Drawing.Point(243, 317);
            this.rightDisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rightDisLabel.Name = "rightDisLabel";
            this.rightDisLabel.Size = new System.Drawing.Size(23, 14);
            this.rightDisLabel.TabIndex = 23;
            this.rightDisLabel.Text = "右:";
            // 
            // leftDisNumericUpDown
            // 
            this.leftDisNumericUpDown.Location = new System.Drawing.Point(51, 281);
            this.leftDisNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.leftDisNumericUpDown.Name = "leftDisNumericUpDown";
            this.leftDisNumericUpDown.Size = new System.Drawing.Size(59, 22);
            this.leftDisNumericUpDown.TabIndex = 22;
            // 
            // leftDisLabel
            // 
            this.leftDisLabel.AutoSize = true;
            this.leftDisLabel.Location = new System.Drawing.Point(26, 283);
            this.leftDisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.leftDisLabel.Name = "leftDisLabel";
            this.leftDisLabel.Size = new System.Drawing.Size(23, 14);
            this.leftDisLabel.TabIndex = 21;
            this.leftDisLabel.Text = "左:";
            // 
            // disUintPerRadioButton
            // 
            this.disUintPerRadioButton.AutoSize = true;
            this.disUintPerRadioButton.Location = new System.Drawing.Point(190, 241);
            this.disUintPerRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.disUintPerRadioButton.Name = "disUintPerRadioButton";
            this.disUintPerRadioButton.Size = new System.Drawing.Size(61, 18);
            this.disUintPerRadioButton.TabIndex = 20;
            this.disUintPerRadioButton.TabStop = true;
            this.disUintPerRadioButton.Text = "百分比";
            this.disUintPerRadioButton.UseVisualStyleBackColor = true;
            // 
            // disUintMRadioButton
            // 
            this.disUintMRadioButton.AutoSize = true;
            this.disUintMRadioButton.Location = new System.Drawing.Point(98, 241);
            this.disUintMRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.disUintMRadioButton.Name = "disUintMRadioButton";
            this.disUintMRadioButton.Size = new System.Drawing.Size(45, 18);
            this.disUintMRadioButton.TabIndex = 19;
            this.disUintMRadioButton.TabStop = true;
            this.disUintMRadioButton.Text = "mm";
            this.disUintMRadioButton.UseVisualStyleBackColor = true;
            // 
            // disUintLabel
            // 
            this.disUintLabel.AutoSize = true;
            this.disUintLabel.Location = new System.Drawing.Point(29, 242);
            this.disUintLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.disUintLabel.Name = "disUintLabel";
            this.disUintLabel.Size = new System.Drawing.Size(59, 14);
            this.disUintLabel.TabIndex = 18;
            this.disUintLabel.Text = "边距单位:";
            // 
            // disToViewLabel
            // 
            this.disToViewLabel.AutoSize = true;
            this.disToViewLabel.Location = new System.Drawing.Point(19, 206);
            this.disToViewLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.disToViewLabel.Name = "disToViewLabel";
            this.disToViewLabel.Size = new System.Drawing.Size(91, 14);
            this.disToViewLabel.TabIndex = 16;
            this.disToViewLabel.Text = "图件到窗口边距";
            // 
            // yMaxCoordCheckBox
            // 
            this.yMaxCoordCheckBox.AutoSize = true;
            this.yMaxCoordCheckBox.Location = new System.Drawing.Point(190, 163);
            this.yMaxCoordCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.yMaxCoordCheckBox.Name = "yMaxCoordCheckBox";
            this.yMaxCoordCheckBox.Size = new System.Drawing.Size(60, 18);
            this.yMaxCoordCheckBox.TabIndex = 14;
            this.yMaxCoordCheckBox.Text = "Ymax:";
            this.yMaxCoordCheckBox.UseVisualStyleBackColor = true;
            this.yMaxCoordCheckBox.CheckedChanged += new System.EventHandler(this.yMaxCoordCheckBoxCheckHandler);
            // 
            // yMinCoordCheckBox
            // 
            this.yMinCoordCheckBox.AutoSize = true;
            this.yMinCoordCheckBox.Location = new System.Drawing.Point(190, 126);
            this.yMinCoordCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.yMinCoordCheckBox.Name = "yMinCoordCheckBox";
            this.yMinCoordCheckBox.Size = new System.Drawing.Size(57, 18);
            this.yMinCoordCheckBox.TabIndex = 10;
            this.yMinCoordCheckBox.Text = "Ymin:";
            this.yMinCoordCheckBox.UseVisualStyleBackColor = true;
            this.yMinCoordCheckBox.CheckedChanged += new System.EventHandler(this.yMinCoordCheckBoxCheckHandler);
            // 
            // xMaxCoordCheckBox
            // 
            this.xMaxCoordCheckBox.AutoSize = true;
            this.xMaxCoordCheckBox.Location = new System.Drawing.Point(32, 165);
            this.xMaxCoordCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.xMaxCoordCheckBox.Name = "xMaxCoordCheckBox";
            this.xMaxCoordCheckBox.Size = new System.Drawing.Size(59, 18);
            this.xMaxCoordCheckBox.TabIndex = 12;
            this.xMaxCoordCheckBox.Text = "Xmax:";
            this.xMaxCoordCheckBox.UseVisualStyleBackColor = true;
            this.xMaxCoordCheckBox.CheckedChanged += new System.EventHandler(this.xMaxCoordCheckBoxCheckHandler);
            // 
            // xMinCoordCheckBox
            // 
            this.xMinCoordCheckBox.AutoSize = true;
            this.xMinCoordCheckBox.Location = new System.Drawing.Point(32, 126);
            this.xMinCoordCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.xMinCoordCheckBox.Name = "xMinCoordCheckBox";
            this.xMinCoordCheckBox.Size = new System.Drawing.Size(56, 18);
            this.xMinCoordCheckBox.TabIndex = 8;
            this.xMinCoordCheckBox.Text = "Xmin:";
            this.xMinCoordCheckBox.UseVisualStyleBackColor = true;
            this.xMinCoordCheckBox.CheckedChanged += new System.EventHandler(this.xMinCoordCheckBoxCheckHandler);
            // 
            // disToViewSeparatorControl
            // 
            this.disToViewSeparatorControl.Location = new System.Drawing.Point(117, 202);
            this.disToViewSeparatorControl.Margin = new System.Windows.Forms.Padding(2);
            this.disToViewSeparatorControl.Name = "disToViewSeparatorControl";
            this.disToViewSeparatorControl.Padding = new System.Windows.Forms.Padding(7);
            this.disToViewSeparatorControl.Size = new System.Drawing.Size(240, 18);
            this.disToViewSeparatorControl.TabIndex = 17;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(86, 90);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(2);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(7);
            this.separatorControl1.Size = new System.Drawing.Size(272, 18);
            this.separatorControl1.TabIndex = 7;
            // 
            // coordLineLabel
            // 
            this.coordLineLabel.AutoSize = true;
            this.coordLineLabel.Location = new System.Drawing.Point(19, 90);
            this.coordLineLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.coordLineLabel.Name = "coordLineLabel";
            this.coordLineLabel.Size = new System.Drawing.Size(67, 14);
            this.coordLineLabel.TabIndex = 6;
            this.coordLineLabel.Text = "坐标轴范围";
            // 
            // scaleCheckBox
            // 
            this.scaleCheckBox.AutoSize = true;
            this.scaleCheckBox.Location = new System.Drawing.Point(190, 47);
            this.scaleCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.scaleCheckBox.Name = "scaleCheckBox";
            this.scaleCheckBox.Size = new System.Drawing.Size(74, 18);
            this.scaleCheckBox.TabIndex = 4;
            this.scaleCheckBox.Text = "固定比例";
            this.scaleCheckBox.UseVisualStyleBackColor = true;
            this.scaleCheckBox.CheckedChanged += new System.EventHandler(this.scaleCheckBoxCheckHandler);
            // 
            // scaleTipLabel
            // 
            this.scaleTipLabel.AutoSize = true;
            this.scaleTipLabel.Location = new System.Drawing.Point(29, 48);
            this.scaleTipLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scaleTipLabel.Name = "scaleTipLabel";
            this.scaleTipLabel.Size = new System.Drawing.Size(69, 14);
            this.scaleTipLabel.TabIndex = 2;
            this.scaleTipLabel.Text = "XY轴:     1:";
            // 
            // scaleLineLabel
            // 
            this.scaleLineLabel.AutoSize = true;
            this.scaleLineLabel.Location = new System.Drawing.Point(19, 12);
            this.scaleLineLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scaleLineLabel.Name = "scaleLineLabel";
            this.scaleLineLabel.Size = new System.Drawing.Size(31, 14);
            this.scaleLineLabel.TabIndex = 0;
            this.scaleLineLabel.Text = "比例";
            // 
            // ScaleSeparatorControl
            // 
            this.ScaleSeparatorControl.Location = new System.Drawing.Point(60, 12);
            this.ScaleSeparatorControl.Margin = new System.Windows.Forms.Padding(2);
            this.ScaleSeparatorControl.Name = "ScaleSeparatorControl";
            this.ScaleSeparatorControl.Padding = new System.Windows.Forms.Padding(7);
            this.ScaleSeparatorControl.Size = new System.Drawing.Size(297, 18);
            this.ScaleSeparatorControl.TabIndex = 1;
            // 
            // SurfaceLevelSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 472);
            this.Controls.Add(this.mainPanelControl);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(398, 510);
            this.MinimumSize = new System.Drawing.Size(398, 510);
            this.Name = "SurfaceLevelSetForm";
            this.ShowIcon = false;
            this.Text = "平面图设置";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).EndInit();
            this.mainPanelControl.ResumeLayout(false);
            this.propTabControl.ResumeLayout(false);
            this.infoTabPage.ResumeLayout(false);
            this.infoTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceColorPickEdit.Properties)).EndInit();
            this.setTabPage.ResumeLayout(false);
            this.setTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMaxCoordTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMaxCoordTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yMinCoordTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xMinCoordTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downDisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftDisNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disToViewSeparatorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleSeparatorControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
