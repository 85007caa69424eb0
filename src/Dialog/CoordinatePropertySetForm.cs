/*
 * A dialog for editing one coordinate-axis style: tick length and segment count, label font, X and
 * Y label spacing and direction, and grid line visibility, type, width and color. The constructor
 * builds the controls, fills the combo boxes with fixed choices, then loads the cached
 * CoordPropStyle for the view (or a new default one) into them. Apply copies every control back
 * into that same coordStyle object, stamps it with a guid derived from the view guid, and hands it
 * to processHandler. OK does the same and then closes, while Cancel only closes. The coordStyle
 * field is shared by loading, the tick-length reset and saving, so it must be loaded before any of
 * them runs.
 */
namespace SurfaceForm.Dialog
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using global::SurfaceForm.Dialog.UserDefinePanelControl;
    using global::SurfaceForm.ElementPropertyCache;
    using DevExpress.XtraTab;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    public class CoordinatePropertySetForm : XtraForm
    {
        /// <summary>
        /// The type is the nested EventHandler delegate declared at the end of the class. Inside
        /// this class that name hides System.EventHandler, which is why control events are hooked
        /// up with the fully qualified System.EventHandler.
        /// </summary>
        public EventHandler processHandler;
        /// <summary>
        /// This is null until InitControlItemsByData runs, and it is never null afterwards. Apply
        /// keeps writing into this one instance.
        /// </summary>
        protected CoordPropStyle coordStyle = null;
        protected string strViewGuid = "";

        private IContainer components = null;
        private SimpleButton btApp;
        private SimpleButton btOK;
        private SimpleButton btCancle;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage2;
        private CheckEdit gridVisibleCheckEdit;
        private LabelControl labelControl11;
        private ComboBoxEdit YMarkSpaceComboBoxEdit;
        private LabelControl labelControl10;
        private ComboBoxEdit XMarkSpaceComboBoxEdit;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private CheckButton markFtUCheckButton;
        private CheckButton markFtICheckButton;
        private CheckButton markFtBCheckButton;
        private FontEdit markFtNameFontEdit;
        private ComboBoxEdit markFtSzComboBoxEdit;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private ComboBoxEdit mainTickSegComboBoxEdit;
        private LabelControl labelControl3;
        private TextEdit mainTickLenTextEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private ComboBoxEdit gridLineWidthComboBoxEdit;
        private ComboBoxEdit gridLintTypeComboBoxEdit;
        private ColorPickEdit gridLineColorColorPickEdit;
        private LabelControl labelControl18;
        private RadioGroup YMarkDirRadioGroup;
        private RadioGroup XMarkDirRadioGroup;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The order matters: the Init methods fill the lists and set defaults, and
        /// InitControlItemsByData then looks up stored values in those lists to override them.
        /// </summary>
        public CoordinatePropertySetForm(string strViewGuid)
        {
            this.strViewGuid = strViewGuid;
            this.InitializeComponent();
            this.InitControlItems();
            this.InitControlItemsByData();
        }

        /// <summary>
        /// The grid line editors are usable only while the grid is shown. InitControlItems disables
        /// them, so they stay disabled unless loading sets Checked to true and this event fires.
        /// </summary>
        private void gridVisibleCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            bool check = this.gridVisibleCheckEdit.Checked;
            this.gridLineColorColorPickEdit.Enabled = check;
            this.gridLineWidthComboBoxEdit.Enabled = check;
            this.gridLintTypeComboBoxEdit.Enabled = check;
        }

        /// <summary>
        /// The text is accepted only when it parses to a number from 2 to 9 inclusive. Anything
        /// else, including an emptied box, puts back the last stored fMainTickLength. For example,
        /// typing "12" while 3 is stored resets the text to "3".
        /// </summary>
        private void mainTickLenTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.CheckValue(this.mainTickLenTextEdit.Text.Trim(), 2f, 9f))
            {
                return;
            }
            // The handler is detached while the text is written back, so the reset does not raise
            // EditValueChanged into this method again.
            this.mainTickLenTextEdit.EditValueChanged -= new System.EventHandler(this.mainTickLenTextEdit_EditValueChanged);
            this.mainTickLenTextEdit.Text = this.coordStyle.fMainTickLength.ToString();
            this.mainTickLenTextEdit.EditValueChanged += new System.EventHandler(this.mainTickLenTextEdit_EditValueChanged);
            this.mainTickLenTextEdit.Refresh();
        }

        /// <summary>
        /// With no handler attached, the controls are not read and coordStyle is left as it was.
        /// The guid built here uses the same view guid and form type that InitControlItemsByData
        /// uses as its cache key. It replaces the view guid that getCurPropertyStyle writes.
        /// </summary>
        private void btApp_Click(object sender, EventArgs e)
        {
            if (this.processHandler == null)
            {
                return;
            }
            this.getCurPropertyStyle();

            string guid = SurfaceSetGuidCreator.createGuid(this.strViewGuid, SurfaceSetTypeDefine.CoordinatePropertyFormType);
            this.coordStyle.strGuid = guid;
            this.processHandler(this.coordStyle);
        }

        /// <summary>
        /// Close runs whatever the handler returns. It is skipped only if Apply throws while
        /// reading the controls.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            this.btApp_Click(sender, e);
            base.Close();
        }

        private void btCancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The grid editors start disabled to match the unchecked grid box. The underline button is
        /// hidden, and its state is neither loaded nor saved.
        /// </summary>
        protected void InitControlItems()
        {
            this.InitMainTickSegNum();
            this.InitMarkFtSz();
            this.InitXMarkSpace();
            this.InitYMarkSpace();
            this.InitGridLineType();
            this.InitGridLineWidth();
            this.mainTickLenTextEdit.Properties.Mask.MaskType = MaskType.RegEx;
            // The mask needs at least one digit, then at most one dot and up to six decimals. For
            // example, "3.5" and "3" fit, but ".5" does not.
            this.mainTickLenTextEdit.Properties.Mask.EditMask = @"[0-9]{1,}[.]{0,1}[0-9]{0,6}";
            this.markFtNameFontEdit.Properties.AppearanceDropDown.Font = new Font("宋体", 16f);
            this.markFtUCheckButton.Visible = false;
            this.gridLineColorColorPickEdit.Enabled = false;
            this.gridLineWidthComboBoxEdit.Enabled = false;
            this.gridLintTypeComboBoxEdit.Enabled = false;
        }

        /// <summary>
        /// The items are added as int values, while the other lists here hold strings. Index 2
        /// selects 10.
        /// </summary>
        protected bool InitMainTickSegNum()
        {
            this.mainTickSegComboBoxEdit.Properties.Items.Clear();
            this.mainTickSegComboBoxEdit.Properties.Items.Add(4);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(8);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(10);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(12);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(14);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(16);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(18);
            this.mainTickSegComboBoxEdit.Properties.Items.Add(20);
            this.mainTickSegComboBoxEdit.SelectedIndex = 2;
            return true;
        }

        /// <summary>
        /// Sizes run from "1" to "20", and index 4 selects "5" as the default.
        /// </summary>
        protected bool InitMarkFtSz()
        {
            this.markFtSzComboBoxEdit.Properties.Items.Clear();
            for (int i = 1; i <= 20; i++)
            {
                this.markFtSzComboBoxEdit.Properties.Items.Add(i.ToString());
            }
            this.markFtSzComboBoxEdit.SelectedIndex = 4;
            return true;
        }

        /// <summary>
        /// Spacing runs from "1" to "10", and index 4 selects "5".
        /// </summary>
        protected bool InitXMarkSpace()
        {
            this.XMarkSpaceComboBoxEdit.Properties.Items.Clear();
            for (int i = 1; i <= 10; i++)
            {
                this.XMarkSpaceComboBoxEdit.Properties.Items.Add(i.ToString());
            }
            this.XMarkSpaceComboBoxEdit.SelectedIndex = 4;
            return true;
        }

        /// <summary>
        /// This is the same range and default as the X spacing: "1" to "10", preselecting "5".
        /// </summary>
        protected bool InitYMarkSpace()
        {
            this.YMarkSpaceComboBoxEdit.Properties.Items.Clear();
            for (int i = 1; i <= 10; i++)
            {
                this.YMarkSpaceComboBoxEdit.Properties.Items.Add(i.ToString());
            }
            this.YMarkSpaceComboBoxEdit.SelectedIndex = 4;

            return true;
        }

        /// <summary>
        /// The item texts must be exactly the names StyleLineDefine returns, because
        /// getCurPropertyStyle maps the selected text back to a line type by name.
        /// </summary>
        protected bool InitGridLineType()
        {
            this.gridLintTypeComboBoxEdit.Properties.Items.Clear();
            this.gridLintTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.SINGLE_TYPE));
            this.gridLintTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.DASH_TYPE));
            this.gridLintTypeComboBoxEdit.SelectedIndex = 0;
            return true;
        }

        /// <summary>
        /// Widths run from "1" to "10", and index 2 selects "3".
        /// </summary>
        protected bool InitGridLineWidth()
        {
            this.gridLineWidthComboBoxEdit.Properties.Items.Clear();
            for (int i = 1; i <= 10; i++)
            {
                this.gridLineWidthComboBoxEdit.Properties.Items.Add(i.ToString());
            }
            this.gridLineWidthComboBoxEdit.SelectedIndex = 2;
            return true;
        }

        /// <summary>
        /// The style is fetched by the view guid plus the composed form guid under the
        /// DISPLAY_COORDINATE module. When nothing is stored, a new CoordPropStyle supplies the
        /// values.
        /// </summary>
        protected bool InitControlItemsByData()
        {
            this.coordStyle = (CoordPropStyle)BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, SurfaceSetGuidCreator.createGuid(this.strViewGuid, SurfaceSetTypeDefine.CoordinatePropertyFormType), (int)Property_Module_Type.DISPLAY_COORDINATE).objProp;
            if (this.coordStyle == null)
            {
                this.coordStyle = new CoordPropStyle();
            }
            string strTmp = "";
            int nPos = 0;
            // Setting this text raises the tick-length validation handler. That handler can run
            // here because coordStyle has already been assigned.
            this.mainTickLenTextEdit.Text = this.coordStyle.fMainTickLength.ToString();
            strTmp = this.coordStyle.nMainTickNum.ToString();
            if (!string.IsNullOrEmpty(strTmp))
            {
                // Each list follows the same pattern: select the stored value's text if the list
                // holds it, otherwise write it as the combo text so the value is still kept. For
                // example, a step of 5 finds "5" at index 4, while 15 is not in "1" to "10" and
                // goes to Text.
                nPos = this.mainTickSegComboBoxEdit.Properties.Items.IndexOf(strTmp);
                if (nPos >= 0)
                {
                    this.mainTickSegComboBoxEdit.SelectedIndex = nPos;
                }
                else
                {
                    this.mainTickSegComboBoxEdit.Text = strTmp;
                }
            }

            strTmp = this.coordStyle.fMarkFtSize.ToString();
            nPos = this.markFtSzComboBoxEdit.Properties.Items.IndexOf(strTmp);
            if (nPos >= 0)
            {
                this.markFtSzComboBoxEdit.SelectedIndex = nPos;
            }
            else
            {
                this.markFtSzComboBoxEdit.Text = strTmp;
            }

            this.markFtNameFontEdit.EditValue = this.coordStyle.strMarkFtName;
            this.markFtBCheckButton.Checked = this.coordStyle.bMarkFtBlod;
            this.markFtICheckButton.Checked = this.coordStyle.bMarkFtItalic;

            //轴标显示控制
            strTmp = this.coordStyle.nXMarkStep.ToString();
            nPos = this.XMarkSpaceComboBoxEdit.Properties.Items.IndexOf(strTmp);
            if (nPos >= 0)
            {
                this.XMarkSpaceComboBoxEdit.SelectedIndex = nPos;
            }
            else
            {
                this.XMarkSpaceComboBoxEdit.Text = strTmp;
            }
            // Index 0 is the first radio item, "水平" (horizontal), so true maps to 0 and false to
            // the second item, "垂直" (vertical).
            if (this.coordStyle.bXMarkDirH)
            {
                this.XMarkDirRadioGroup.SelectedIndex = 0;
            }
            else
            {
                this.XMarkDirRadioGroup.SelectedIndex = 1;
            }

            strTmp = this.coordStyle.nYMarkStep.ToString();
            nPos = this.YMarkSpaceComboBoxEdit.Properties.Items.IndexOf(strTmp);
            if (nPos >= 0)
            {
                this.YMarkSpaceComboBoxEdit.SelectedIndex = nPos;
            }
            else
            {
                this.YMarkSpaceComboBoxEdit.Text = strTmp;
            }
            if (this.coordStyle.bYMarkDirH)
            {
                this.YMarkDirRadioGroup.SelectedIndex = 0;
            }
            else
            {
                this.YMarkDirRadioGroup.SelectedIndex = 1;
            }

            // Setting Checked to true raises CheckedChanged, which enables the grid line editors.
            this.gridVisibleCheckEdit.Checked = this.coordStyle.bGridVisible;
            strTmp = StyleLineDefine.getLineNameByType(this.coordStyle.gridLineStyle);
            nPos = this.gridLintTypeComboBoxEdit.Properties.Items.IndexOf(strTmp);
            // There is no else branch, so an unlisted line style keeps index 0 from
            // InitGridLineType.
            if (nPos >= 0)
            {
                this.gridLintTypeComboBoxEdit.SelectedIndex = nPos;
            }

            // A width of 3f formats as "3" and matches a list item. A width of 2.5f formats as
            // "2.5" and is written as text instead.
            strTmp = this.coordStyle.fGridLineWidth.ToString();
            nPos = this.gridLineWidthComboBoxEdit.Properties.Items.IndexOf(strTmp);
            if (nPos >= 0)
            {
                this.gridLineWidthComboBoxEdit.SelectedIndex = nPos;
            }
            else
            {
                this.gridLineWidthComboBoxEdit.Text = strTmp;
            }

            // The stored uint ARGB is reinterpreted as int in the default unchecked context. For
            // example, 0xFF000000 becomes -16777216, which is opaque black.
            this.gridLineColorColorPickEdit.Color = Color.FromArgb((int)this.coordStyle.gridLineColor);
            return true;
        }

        protected bool CheckValue(string strValue, float fMinValue, float fMaxValue)
        {
            if (string.IsNullOrEmpty(strValue) || (fMinValue > fMaxValue))
            {
                return false;
            }
            float dValue = 0f;
            try
            {
                dValue = (float)Convert.ToDouble(strValue);
            }
            catch (Exception )
            {
                return false;
            }
            if ((dValue < fMinValue) || (dValue > fMaxValue))
            {
                return false;
            }
            return true;
        }

        protected bool getCurPropertyStyle()
        {
            string strTmp = "";

            this.coordStyle.strGuid = strViewGuid;
            strTmp = this.mainTickLenTextEdit.Text.Trim();
            if (!string.IsNullOrEmpty(strTmp)) 
            {
                this.coordStyle.fMainTickLength = (float)Convert.ToDouble(strTmp);
            }
            strTmp = this.mainTickSegComboBoxEdit.Text.Trim();
            this.coordStyle.nMainTickNum = Convert.ToInt32(strTmp);

            strTmp = this.markFtSzComboBoxEdit.Text.Trim();
            // The font size is parsed as an int and stored as a uint.
            this.coordStyle.fMarkFtSize = (uint)Convert.ToInt32(strTmp);
            this.coordStyle.strMarkFtName = (string)this.markFtNameFontEdit.EditValue;
            this.coordStyle.bMarkFtBlod = this.markFtBCheckButton.Checked;
            this.coordStyle.bMarkFtItalic = this.markFtICheckButton.Checked;

            strTmp = this.XMarkSpaceComboBoxEdit.Text.Trim();
            this.coordStyle.nXMarkStep = Convert.ToInt32(strTmp);
            // Only index 0 means horizontal, so any other index, including -1 for no selection,
            // stores false.
            if (this.XMarkDirRadioGroup.SelectedIndex == 0)
            {
                this.coordStyle.bXMarkDirH = true;
            }
            else
            {
                this.coordStyle.bXMarkDirH = false;
            }

            strTmp = this.YMarkSpaceComboBoxEdit.Text.Trim();
            this.coordStyle.nYMarkStep = Convert.ToInt32(strTmp);

            if (this.YMarkDirRadioGroup.SelectedIndex == 0)
            {
                this.coordStyle.bYMarkDirH = true;
            }
            else
            {
                this.coordStyle.bYMarkDirH = false;
            }

            this.coordStyle.bGridVisible = this.gridVisibleCheckEdit.Checked;
            strTmp = this.gridLintTypeComboBoxEdit.Text.Trim();
            // The selected name is mapped back to a line type, which reverses the lookup done when
            // loading.
            this.coordStyle.gridLineStyle = StyleLineDefine.getLineTypyByName(strTmp);

            strTmp = this.gridLineWidthComboBoxEdit.Text.Trim();
            this.coordStyle.fGridLineWidth = (float)Convert.ToDouble(strTmp);
            // The color is stored as the int ARGB cast to uint, the reverse of the conversion in
            // InitControlItemsByData.
            this.coordStyle.gridLineColor = (uint)this.gridLineColorColorPickEdit.Color.ToArgb();

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds and places the controls inside one layout control and hooks up the button,
        /// grid checkbox and tick-length events. The BeginInit/EndInit pairs batch property changes
        /// until setup ends. Equal minimum and maximum sizes of 461 by 524 keep the dialog from
        /// being resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btApp = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.xtraTabControl2 = new XtraTabControl();
            this.xtraTabPage2 = new XtraTabPage();
            this.YMarkDirRadioGroup = new RadioGroup();
            this.XMarkDirRadioGroup = new RadioGroup();
            this.gridLineColorColorPickEdit = new ColorPickEdit();
            this.labelControl18 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.gridLineWidthComboBoxEdit = new ComboBoxEdit();
            this.gridLintTypeComboBoxEdit = new ComboBoxEdit();
            this.gridVisibleCheckEdit = new CheckEdit();
            this.labelControl11 = new LabelControl();
            this.YMarkSpaceComboBoxEdit = new ComboBoxEdit();
            this.labelControl10 = new LabelControl();
            this.XMarkSpaceComboBoxEdit = new ComboBoxEdit();
            this.labelControl9 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.markFtUCheckButton = new CheckButton();
            this.markFtICheckButton = new CheckButton();
            this.markFtBCheckButton = new CheckButton();
            this.markFtNameFontEdit = new FontEdit();
            this.markFtSzComboBoxEdit = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.mainTickSegComboBoxEdit = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.mainTickLenTextEdit = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.btCancle = new SimpleButton();
            this.btOK = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)(this.YMarkDirRadioGroup.Properties)).BeginInit();
            ((ISupportInitialize)(this.XMarkDirRadioGroup.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLineColorColorPickEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLineWidthComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLintTypeComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridVisibleCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.YMarkSpaceComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.XMarkSpaceComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.markFtNameFontEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.markFtSzComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.mainTickSegComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.mainTickLenTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            btApp.Location = new Point(212, 452);
            btApp.Name = "btApp";
            btApp.StyleController = layoutControl1;
            btApp.Size = new Size(71, 21);
            btApp.TabIndex = 5;
            btApp.Text = "应用";
            btApp.Click += 
                new System.EventHandler(btApp_Click);

            layoutControl1.Controls.Add(xtraTabControl2);
            layoutControl1.Controls.Add(btCancle);
            layoutControl1.Controls.Add(btOK);
            layoutControl1.Controls.Add(btApp);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(903, 241, 450, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(445, 485);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            xtraTabControl2.Location = new Point(12, 12);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage2;
            xtraTabControl2.Size = new Size(421, 436);
            xtraTabControl2.TabIndex = 4;
            XtraTabPage[] pages = new XtraTabPage[] { this.xtraTabPage2 };
            xtraTabControl2.TabPages.AddRange(pages);

            this.xtraTabPage2.Controls.Add(this.YMarkDirRadioGroup);
            this.xtraTabPage2.Controls.Add(this.XMarkDirRadioGroup);
            this.xtraTabPage2.Controls.Add(this.gridLineColorColorPickEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.gridLineWidthComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.gridLintTypeComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.gridVisibleCheckEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.YMarkSpaceComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl10);
            this.xtraTabPage2.Controls.Add(this.XMarkSpaceComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl9);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.markFtUCheckButton);
            this.xtraTabPage2.Controls.Add(this.markFtICheckButton);
            this.xtraTabPage2.Controls.Add(this.markFtBCheckButton);
            this.xtraTabPage2.Controls.Add(this.markFtNameFontEdit);
            this.xtraTabPage2.Controls.Add(this.markFtSzComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.mainTickSegComboBoxEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.mainTickLenTextEdit);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(415, 407);
            this.xtraTabPage2.Text = "样式";
            //
            // YMarkDirRadioGroup
            //
            this.YMarkDirRadioGroup.Location = new Point(182, 221);
            this.YMarkDirRadioGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.YMarkDirRadioGroup.Name = "YMarkDirRadioGroup";
            this.YMarkDirRadioGroup.Properties.Columns = 2;
            this.YMarkDirRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "水平"), new RadioGroupItem(null, "垂直") });
            this.YMarkDirRadioGroup.Size = new Size(129, 24);
            this.YMarkDirRadioGroup.TabIndex = 38;
            //
            // XMarkDirRadioGroup
            //
            this.XMarkDirRadioGroup.Location = new Point(182, 184);
            this.XMarkDirRadioGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.XMarkDirRadioGroup.Name = "XMarkDirRadioGroup";
            this.XMarkDirRadioGroup.Properties.Columns = 2;
            this.XMarkDirRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "水平"), new RadioGroupItem(null, "垂直") });
            this.XMarkDirRadioGroup.Size = new Size(129, 24);
            this.XMarkDirRadioGroup.TabIndex = 38;
            //
            // gridLineColorColorPickEdit
            //
            this.gridLineColorColorPickEdit.EditValue = Color.Empty;
            this.gridLineColorColorPickEdit.Location = new Point(92, 364);
            this.gridLineColorColorPickEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridLineColorColorPickEdit.Name = "gridLineColorColorPickEdit";
            this.gridLineColorColorPickEdit.Properties.AutomaticColor = Color.Black;
            this.gridLineColorColorPickEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gridLineColorColorPickEdit.Size = new Size(219, 20);
            this.gridLineColorColorPickEdit.TabIndex = 37;
            //
            // labelControl18
            //
            this.labelControl18.Location = new Point(30, 367);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(36, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "线色：";
            //
            // labelControl13
            //
            this.labelControl13.Location = new Point(30, 338);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(36, 14);
            this.labelControl13.TabIndex = 34;
            this.labelControl13.Text = "线宽：";
            //
            // labelControl12
            //
            this.labelControl12.Location = new Point(30, 308);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(36, 14);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "线型：";
            //
            // gridLineWidthComboBoxEdit
            //
            this.gridLineWidthComboBoxEdit.Location = new Point(92, 335);
            this.gridLineWidthComboBoxEdit.Name = "gridLineWidthComboBoxEdit";
            this.gridLineWidthComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gridLineWidthComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gridLineWidthComboBoxEdit.Size = new Size(219, 20);
            this.gridLineWidthComboBoxEdit.TabIndex = 35;
            //
            // gridLintTypeComboBoxEdit
            //
            this.gridLintTypeComboBoxEdit.Location = new Point(92, 305);
            this.gridLintTypeComboBoxEdit.Name = "gridLintTypeComboBoxEdit";
            this.gridLintTypeComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gridLintTypeComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gridLintTypeComboBoxEdit.Size = new Size(219, 20);
            this.gridLintTypeComboBoxEdit.TabIndex = 31;
            //
            // gridVisibleCheckEdit
            //
            this.gridVisibleCheckEdit.Location = new Point(30, 274);
            this.gridVisibleCheckEdit.Name = "gridVisibleCheckEdit";
            this.gridVisibleCheckEdit.Properties.Caption = "显示网格";
            this.gridVisibleCheckEdit.Size = new Size(79, 19);
            this.gridVisibleCheckEdit.TabIndex = 29;
            this.gridVisibleCheckEdit.CheckedChanged += new System.EventHandler(this.gridVisibleCheckEdit_CheckedChanged);
            //
            // labelControl11
            //
            this.labelControl11.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl11.LineColor = Color.Silver;
            this.labelControl11.LineOrientation = LabelLineOrientation.Horizontal;
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new Point(13, 254);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(396, 14);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "网格";
            //
            // YMarkSpaceComboBoxEdit
            //
            this.YMarkSpaceComboBoxEdit.Location = new Point(80, 223);
            this.YMarkSpaceComboBoxEdit.Name = "YMarkSpaceComboBoxEdit";
            this.YMarkSpaceComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.YMarkSpaceComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.YMarkSpaceComboBoxEdit.Size = new Size(69, 20);
            this.YMarkSpaceComboBoxEdit.TabIndex = 25;
            //
            // labelControl10
            //
            this.labelControl10.Location = new Point(22, 226);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(44, 14);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Text = "Y标注：";
            //
            // XMarkSpaceComboBoxEdit
            //
            this.XMarkSpaceComboBoxEdit.Location = new Point(80, 186);
            this.XMarkSpaceComboBoxEdit.Name = "XMarkSpaceComboBoxEdit";
            this.XMarkSpaceComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.XMarkSpaceComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.XMarkSpaceComboBoxEdit.Size = new Size(69, 20);
            this.XMarkSpaceComboBoxEdit.TabIndex = 21;
            //
            // labelControl9
            //
            this.labelControl9.Location = new Point(23, 188);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(43, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "X标注：";
            //
            // labelControl8
            //
            this.labelControl8.Location = new Point(182, 161);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "标注方向：";
            //
            // labelControl7
            //
            this.labelControl7.Location = new Point(80, 161);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(60, 14);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "标注间隔：";
            //
            // markFtUCheckButton
            //
            this.markFtUCheckButton.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
            this.markFtUCheckButton.Appearance.Options.UseFont = true;
            this.markFtUCheckButton.Location = new Point(366, 124);
            this.markFtUCheckButton.Name = "markFtUCheckButton";
            this.markFtUCheckButton.Size = new Size(26, 24);
            this.markFtUCheckButton.TabIndex = 17;
            this.markFtUCheckButton.Text = "U";
            //
            // markFtICheckButton
            //
            this.markFtICheckButton.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Italic);
            this.markFtICheckButton.Appearance.Options.UseFont = true;
            this.markFtICheckButton.Location = new Point(336, 124);
            this.markFtICheckButton.Name = "markFtICheckButton";
            this.markFtICheckButton.Size = new Size(26, 24);
            this.markFtICheckButton.TabIndex = 16;
            this.markFtICheckButton.Text = "I";
            //
            // markFtBCheckButton
            //
            this.markFtBCheckButton.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.markFtBCheckButton.Appearance.Options.UseFont = true;
            this.markFtBCheckButton.Location = new Point(306, 124);
            this.markFtBCheckButton.Name = "markFtBCheckButton";
            this.markFtBCheckButton.Size = new Size(26, 24);
            this.markFtBCheckButton.TabIndex = 15;
            this.markFtBCheckButton.Text = "B";
            //
            // markFtNameFontEdit
            //
            this.markFtNameFontEdit.Location = new Point(146, 127);
            this.markFtNameFontEdit.Name = "markFtNameFontEdit";
            this.markFtNameFontEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.markFtNameFontEdit.Size = new Size(154, 20);
            this.markFtNameFontEdit.TabIndex = 14;
            //
            // markFtSzComboBoxEdit
            //
            this.markFtSzComboBoxEdit.Location = new Point(80, 127);
            this.markFtSzComboBoxEdit.Name = "markFtSzComboBoxEdit";
            this.markFtSzComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.markFtSzComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.markFtSzComboBoxEdit.Size = new Size(60, 20);
            this.markFtSzComboBoxEdit.TabIndex = 13;
            //
            // labelControl6
            //
            this.labelControl6.Location = new Point(30, 129);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(36, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "字体：";
            //
            // labelControl5
            //
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl5.LineColor = Color.Silver;
            this.labelControl5.LineOrientation = LabelLineOrientation.Horizontal;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new Point(13, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(396, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "标注";
            //
            // labelControl4
            //
            this.labelControl4.Location = new Point(316, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(30, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "(mm)";
            //
            // mainTickSegComboBoxEdit
            //
            this.mainTickSegComboBoxEdit.Location = new Point(131, 64);
            this.mainTickSegComboBoxEdit.Name = "mainTickSegComboBoxEdit";
            this.mainTickSegComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.mainTickSegComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.mainTickSegComboBoxEdit.Size = new Size(180, 20);
            this.mainTickSegComboBoxEdit.TabIndex = 10;
            //
            // labelControl3
            //
            this.labelControl3.Location = new Point(31, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(84, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "主刻度分段数：";
            //
            // mainTickLenTextEdit
            //
            this.mainTickLenTextEdit.Location = new Point(131, 30);
            this.mainTickLenTextEdit.Name = "mainTickLenTextEdit";
            this.mainTickLenTextEdit.Size = new Size(180, 20);
            this.mainTickLenTextEdit.TabIndex = 7;
            this.mainTickLenTextEdit.EditValueChanged += new System.EventHandler(this.mainTickLenTextEdit_EditValueChanged);
            //
            // labelControl2
            //
            this.labelControl2.Location = new Point(43, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(72, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "主刻度长度：";
            //
            // labelControl1
            //
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl1.LineColor = Color.Silver;
            this.labelControl1.LineLocation = LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(13, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(396, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "刻度";
            //
            // btCancle
            //
            this.btCancle.Location = new Point(362, 452);
            this.btCancle.Name = "btCancle";
            this.btCancle.StyleController = layoutControl1;
            this.btCancle.Size = new Size(71, 21);
            this.btCancle.TabIndex = 7;
            this.btCancle.Text = "取消";
            this.btCancle.Click += 
                new System.EventHandler(this.btCancle_Click);

            //
            // btOK
            //
            this.btOK.Location = new Point(287, 452);
            this.btOK.Name = "btOK";
            this.btOK.StyleController = layoutControl1;
            this.btOK.Size = new Size(71, 21);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "确定";
            this.btOK.Click += 
                new System.EventHandler(this.btOK_Click);

            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem33, this.layoutControlItem34, this.layoutControlItem35, this.layoutControlItem1, this.emptySpaceItem1 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new Size(445, 485);
            this.layoutControlGroup1.TextVisible = false;

            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.btApp;
            this.layoutControlItem33.Location = new Point(200, 440);
            this.layoutControlItem33.MaxSize = new Size(75, 0);
            this.layoutControlItem33.MinSize = new Size(75, 25);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(75, 25);
            this.layoutControlItem33.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new Size(0, 0);
            this.layoutControlItem33.TextVisible = false;

            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.btOK;
            this.layoutControlItem34.Location = new Point(275, 440);
            this.layoutControlItem34.MaxSize = new Size(75, 0);
            this.layoutControlItem34.MinSize = new Size(75, 25);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(75, 25);
            this.layoutControlItem34.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new Size(0, 0);
            this.layoutControlItem34.TextVisible = false;

            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.btCancle;
            this.layoutControlItem35.Location = new Point(350, 440);
            this.layoutControlItem35.MaxSize = new Size(75, 25);
            this.layoutControlItem35.MinSize = new Size(75, 25);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new Size(75, 25);
            this.layoutControlItem35.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new Size(0, 0);
            this.layoutControlItem35.TextVisible = false;

            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.xtraTabControl2;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x1a9, 440);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 440);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(200, 25);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(445, 485);
            base.Controls.Add(this.layoutControl1);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(461, 524);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(461, 524);
            base.Name = "CoordinatePropertySetForm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置坐标轴";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((ISupportInitialize)(this.YMarkDirRadioGroup.Properties)).EndInit();
            ((ISupportInitialize)(this.XMarkDirRadioGroup.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLineColorColorPickEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLineWidthComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLintTypeComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.gridVisibleCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.YMarkSpaceComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.XMarkSpaceComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.markFtNameFontEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.markFtSzComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.mainTickSegComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.mainTickLenTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The handler receives the form's own coordStyle instance after Apply fills it. Its bool
        /// result is not read by btApp_Click.
        /// </summary>
        public delegate bool EventHandler(CoordPropStyle coordStyle);
    }
}
