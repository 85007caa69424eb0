// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraEditors: forms, message box, buttons, labels, panels and the value editors.
// Each editor derives from the closest System.Windows.Forms control and keeps EditValue and Text
// in step, raising EditValueChanging / EditValueChanged as the value changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }

    /// <summary>An object editors take their look from (a LayoutControl is one).</summary>
    public interface IStyleController { }

    /// <summary>
    /// An empty subclass of Form here: the window keeps the standard Windows frame, unlike
    /// DevExpress's XtraForm, which paints a skinned title bar and border.
    /// </summary>
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    /// <summary>Message box. When <see cref="Handler"/> is set it answers instead of a modal window
    /// (for unattended runs); otherwise System.Windows.Forms.MessageBox is shown.</summary>
    public static class XtraMessageBox
    {
        /// <summary>Optional replacement: (text, caption, buttons, icon) -> result.</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Handler;

        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Handler != null) return Handler(text, caption, buttons, icon);
            // Falls back to the standard Windows message box, not the skinned dialog window that
            // DevExpress's XtraMessageBox draws, so look-and-feel settings have no effect on it.
            return owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    internal static class EditorHelper
    {
        public static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { return 0m; }
            catch (InvalidCastException) { return 0m; }
        }
    }

    public class SimpleButtonImageOptions
    {
        internal event EventHandler Changed;
        private Image _image;
        public Image Image { get { return _image; } set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>Push button with an Appearance (font, colours) and ImageOptions.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += (s, e) =>
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            };
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        /// <summary>
        /// Only stored: no setting of the controller reaches this button, unlike DevExpress, where
        /// an assigned style controller supplies the editor's appearance and border style.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }

        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) { BackColor = Appearance.BackColor; UseVisualStyleBackColor = false; }
        }

        /// <summary>
        /// Both are empty in this stub, so property changes take effect at once rather than being
        /// batched, unlike DevExpress controls, which hold back layout and updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A button that stays pressed: each click toggles Checked. Buttons with the same
    /// GroupIndex (> 0) in one container act as a radio group.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _checked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                UseVisualStyleBackColor = !value;
                if (value && GroupIndex > 0 && Parent != null)
                {
                    foreach (Control c in Parent.Controls)
                    {
                        CheckButton other = c as CheckButton;
                        if (other != null && other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                    }
                }
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!(Checked && GroupIndex > 0)) Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>Label that can draw a line after its text (LineVisible) and size itself (AutoSizeMode).</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;
        private bool _lineVisible;
        private Color _lineColor = Color.Empty;
        private LineLocation _lineLocation = LineLocation.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            };
            base.AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Stored but ignored: the label always draws Text as plain text, tags included, unlike
        /// DevExpress, where setting this to true makes the label format HTML-like tags such as
        /// bold and italic.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public bool LineVisible { get { return _lineVisible; } set { _lineVisible = value; Invalidate(); } }
        public Color LineColor { get { return _lineColor; } set { _lineColor = value; Invalidate(); } }
        public LineLocation LineLocation { get { return _lineLocation; } set { _lineLocation = value; Invalidate(); } }
        /// <summary>
        /// Stored but never read by OnPaint, which draws only horizontal lines, unlike DevExpress,
        /// where a vertical orientation draws the line vertically.
        /// </summary>
        public LabelLineOrientation LineOrientation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_lineVisible) return;
            Color c = _lineColor.IsEmpty ? SystemColors.ControlDark : _lineColor;
            using (Pen pen = new Pen(c))
            {
                if (_lineLocation == LineLocation.Bottom)
                {
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
                else if (_lineLocation == LineLocation.Top)
                {
                    e.Graphics.DrawLine(pen, 0, 0, Width, 0);
                }
                else
                {
                    int textWidth = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(e.Graphics, Text, Font).Width + 2;
                    int y = Math.Min(Height - 1, Font.Height / 2 + Padding.Top);
                    if (textWidth < Width) e.Graphics.DrawLine(pen, textWidth, y, Width, y);
                }
            }
        }
    }

    /// <summary>Group box with a caption that can be hidden and a border style.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private bool _showCaption = true;
        private BorderStyles _borderStyle = BorderStyles.Default;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; PerformLayout(); Invalidate(); } }
        public BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; PerformLayout(); Invalidate(); } }

        private int CaptionHeight { get { return _showCaption ? Font.Height + 6 : 0; } }
        private int BorderWidth { get { return _borderStyle == BorderStyles.NoBorder ? 0 : 1; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int b = BorderWidth;
                Rectangle r = new Rectangle(b + Padding.Left, b + CaptionHeight + Padding.Top,
                    Width - 2 * b - Padding.Horizontal, Height - 2 * b - CaptionHeight - Padding.Vertical);
                if (r.Width < 0) r.Width = 0;
                if (r.Height < 0) r.Height = 0;
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (_showCaption)
            {
                Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
                using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            if (BorderWidth > 0)
            {
                using (Pen p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with a DevExpress border style.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; PerformLayout(); Invalidate(); } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (_borderStyle != BorderStyles.NoBorder) r.Inflate(-1, -1);
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderStyle != BorderStyles.NoBorder)
                using (Pen p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A thin horizontal line.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Padding = new Padding(9);
            LineColor = Color.Empty;
        }
        public Color LineColor { get; set; }
        public int LineThickness { get; set; } = 1;
        protected override Size DefaultSize { get { return new Size(200, 20); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Padding.Top + (Height - Padding.Vertical) / 2;
            using (Pen p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor, LineThickness))
                e.Graphics.DrawLine(p, Padding.Left, y, Width - Padding.Right, y);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }

    /// <summary>List box; GetItemText(int) returns the text of the item at an index.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public IStyleController StyleController { get; set; }
        public string GetItemText(int index)
        {
            if (index < 0 || index >= Items.Count) return null;
            return GetItemText(Items[index]);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Picture box that can take focus (for KeyDown), with a DevExpress border style and
    /// a tool tip text.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        private BorderStyles _borderStyle = BorderStyles.Default;
        private string _toolTip;
        private System.Windows.Forms.ToolTip _tip;

        public PictureEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Nothing in this control reads Properties, so its settings such as the size mode have no
        /// effect (the display always zooms), unlike DevExpress, where the PictureEdit's repository
        /// item drives how the image is shown.
        /// </summary>
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;
                if (_tip == null) _tip = new System.Windows.Forms.ToolTip();
                _tip.SetToolTip(this, value);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus) Focus();
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _tip != null) { _tip.Dispose(); _tip = null; }
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Text editor. EditValue is the value; Text is its display (DisplayFormat), and typing sets
    /// EditValue (a decimal under a numeric mask, else the text).</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        private readonly RepositoryItemTextEdit _properties;
        private object _editValue;
        private int _updating;
        private bool _inChanging;

        public TextEdit() : this(null) { }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            _properties = properties ?? CreateRepositoryItem();
            _properties.PropertiesChanged += OnPropertiesChanged;
            ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        private void OnPropertiesChanged(object sender, EventArgs e) { ApplyProperties(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _properties != null) _properties.PropertiesChanged -= OnPropertiesChanged;
            base.Dispose(disposing);
        }

        public RepositoryItemTextEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, true); }
        }

        public bool IsModified { get; set; }

        protected virtual void ApplyProperties()
        {
            base.ReadOnly = _properties.ReadOnly;
            if (_properties.MaxLength > 0) base.MaxLength = _properties.MaxLength;
            if (_updating == 0 && _editValue != null && !(_editValue is string)) ShowValue();
        }

        private void ShowValue()
        {
            if (_properties == null) return;
            string text = _properties.GetDisplayText(_editValue);
            if (base.Text == text) return;
            _updating++;
            try { base.Text = text; }
            finally { _updating--; }
        }

        /// <summary>Sets the value; returns false when an EditValueChanging handler cancelled it.</summary>
        protected bool SetEditValue(object value, bool updateText)
        {
            if (Equals(_editValue, value))
            {
                if (updateText) ShowValue();
                return true;
            }
            if (EditValueChanging != null && !_inChanging)
            {
                ChangingEventArgs ce = new ChangingEventArgs(_editValue, value);
                _inChanging = true;
                try { EditValueChanging(this, ce); }
                finally { _inChanging = false; }
                if (ce.Cancel) { ShowValue(); return false; }
                value = ce.NewValue;
            }
            _editValue = value;
            if (updateText) ShowValue();
            OnEditValueChanged(EventArgs.Empty);
            return true;
        }

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_updating > 0 || _properties == null) return;
            IsModified = true;
            SetEditValue(_properties.Mask.Parse(base.Text), false);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (_properties != null && !_properties.Mask.IsValid(base.Text)) ShowValue();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_properties != null && _editValue != null && !(_editValue is string) && _properties.Mask.IsValid(base.Text)) ShowValue();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Combo box editor. EditValue is the selected item (or the free text); SelectedIndex is
    /// the index of EditValue in Properties.Items. DisableTextEditor / HideTextEditor block typing.</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        private readonly RepositoryItemComboBox _properties;
        private object _editValue;
        private int _updating;
        private int _lastIndex = -1;

        public ComboBoxEdit() : this(null) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            base.DropDownStyle = ComboBoxStyle.DropDown;
            _properties = properties ?? CreateRepositoryItem();
            _properties.PropertiesChanged += OnPropertiesChanged;
            SyncItems();
        }

        protected virtual RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        private void OnPropertiesChanged(object sender, EventArgs e) { SyncItems(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _properties != null) _properties.PropertiesChanged -= OnPropertiesChanged;
            base.Dispose(disposing);
        }

        public RepositoryItemComboBox Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public new event EventHandler SelectedIndexChanged;
        public new event EventHandler SelectedValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value); }
        }

        public new int SelectedIndex
        {
            get { return _properties.Items.IndexOf(_editValue); }
            set
            {
                if (value < 0 || value >= _properties.Items.Count) SetEditValue(null);
                else SetEditValue(_properties.Items[value]);
            }
        }

        public new object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? _properties.Items[i] : null; }
            set { SetEditValue(value); }
        }

        public new string Text
        {
            get { return base.Text; }
            set { SetEditValue(value); }
        }

        private void SyncItems()
        {
            _updating++;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (object o in _properties.Items) base.Items.Add(o ?? "");
                EndUpdate();
                ShowValue();
            }
            finally { _updating--; }
            NotifyIndex();
        }

        private void ShowValue()
        {
            if (_properties == null) return;
            _updating++;
            try
            {
                int idx = _properties.Items.IndexOf(_editValue);
                if (idx >= 0 && idx < base.Items.Count)
                {
                    if (base.SelectedIndex != idx) base.SelectedIndex = idx;
                }
                else
                {
                    if (base.SelectedIndex != -1) base.SelectedIndex = -1;
                    string text = _properties.GetDisplayText(_editValue);
                    if (base.Text != text) base.Text = text;
                }
            }
            finally { _updating--; }
        }

        private void SetEditValue(object value)
        {
            if (Equals(_editValue, value)) { ShowValue(); return; }
            if (EditValueChanging != null)
            {
                ChangingEventArgs ce = new ChangingEventArgs(_editValue, value);
                EditValueChanging(this, ce);
                if (ce.Cancel) { ShowValue(); return; }
                value = ce.NewValue;
            }
            _editValue = value;
            ShowValue();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            NotifyIndex();
        }

        private void NotifyIndex()
        {
            int idx = SelectedIndex;
            if (idx == _lastIndex) return;
            _lastIndex = idx;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_updating > 0 || _properties == null) return;
            int idx = base.SelectedIndex;
            if (idx >= 0 && idx < _properties.Items.Count) SetEditValue(_properties.Items[idx]);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_updating > 0 || _properties == null) return;
            int idx = base.SelectedIndex;
            if (idx >= 0 && idx < base.Items.Count && GetItemText(base.Items[idx]) == base.Text) return;
            if (_properties.TextEditStyle != TextEditStyles.Standard) return;
            SetEditValue(base.Text);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_properties != null && (_properties.TextEditStyle != TextEditStyles.Standard || _properties.ReadOnly)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_properties != null && (_properties.TextEditStyle != TextEditStyles.Standard || _properties.ReadOnly) && e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            _properties.RaiseClosed(this, PopupCloseMode.Normal);
        }

        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Combo box of the installed font names; EditValue is the name.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.Items.BeginUpdate();
            try
            {
                foreach (FontFamily f in FontFamily.Families) Properties.Items.Add(f.Name);
            }
            catch (Exception) { }
            Properties.Items.EndUpdate();
            Properties.TextEditStyle = TextEditStyles.Standard;
        }
        protected override RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemFontEdit(); }
        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }

    /// <summary>Drop-down list whose items show an image (from Properties.LargeImages) and a text.
    /// EditValue is the Value of the selected item.</summary>
    public class ImageComboBoxEdit : ComboBox, ISupportInitialize
    {
        private readonly RepositoryItemImageComboBox _properties = new RepositoryItemImageComboBox();
        private int _updating;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 18;
            _properties.PropertiesChanged += (s, e) => SyncItems();
        }

        public RepositoryItemImageComboBox Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { int i = SelectedIndex; return i >= 0 && i < _properties.Items.Count ? _properties.Items[i].Value : null; }
            set
            {
                for (int i = 0; i < _properties.Items.Count; i++)
                    if (Equals(_properties.Items[i].Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        private void SyncItems()
        {
            int sel = SelectedIndex;
            _updating++;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (ImageComboBoxItem item in _properties.Items) Items.Add(item);
                EndUpdate();
                if (sel >= 0 && sel < Items.Count) SelectedIndex = sel;
            }
            finally { _updating--; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_updating == 0) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private Image GetImage(int index)
        {
            if (index < 0) return null;
            object images = _properties.LargeImages ?? _properties.SmallImages;
            ImageList list = images as ImageList;
            if (list != null) return index < list.Images.Count ? list.Images[index] : null;
            System.Collections.IList l = images as System.Collections.IList;
            if (l != null && index < l.Count) return l[index] as Image;
            return null;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                ImageComboBoxItem item = (ImageComboBoxItem)Items[e.Index];
                int x = e.Bounds.X + 2;
                Image img = GetImage(item.ImageIndex);
                if (img != null)
                {
                    int h = Math.Min(img.Height, e.Bounds.Height);
                    int w = Math.Min(img.Width, e.Bounds.Width - 4);
                    e.Graphics.DrawImage(img, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - h) / 2, w, h));
                    x += w + 4;
                }
                if (!string.IsNullOrEmpty(item.Description))
                    TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                        e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Numeric spin editor; EditValue and Value are the decimal value. MinValue = MaxValue = 0
    /// means no limits.</summary>
    public class SpinEdit : NumericUpDown, ISupportInitialize
    {
        private const decimal Limit = 1000000000000000m;
        private readonly RepositoryItemSpinEdit _properties = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            Minimum = -Limit;
            Maximum = Limit;
            _properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Clamp(EditorHelper.ToDecimal(value)); }
        }

        private decimal Clamp(decimal v) { return Math.Max(Minimum, Math.Min(Maximum, v)); }

        private void ApplyProperties()
        {
            bool limited = _properties.MinValue != 0m || _properties.MaxValue != 0m;
            decimal min = limited ? _properties.MinValue : -Limit;
            decimal max = limited ? _properties.MaxValue : Limit;
            if (max < min) max = min;
            Minimum = min;
            Maximum = max;
            Increment = _properties.Increment;
            ReadOnly = _properties.ReadOnly;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            int scale = (decimal.GetBits(Value)[3] >> 16) & 0xFF;
            int places = Math.Min(6, scale);
            if (places > DecimalPlaces) DecimalPlaces = places;
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check box editor. Properties.Caption is its text; radio-style editors with the same
    /// RadioGroupIndex in one container exclude each other.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();
        private bool _reverting;

        public CheckEdit()
        {
            AutoCheck = false;
            _properties.PropertiesChanged += (s, e) => ApplyProperties();
            _properties.Caption = "";
        }

        public RepositoryItemCheckEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        private bool IsRadio { get { return _properties.CheckStyle == CheckStyles.Radio; } }

        private void ApplyProperties()
        {
            if (base.Text != _properties.Caption) base.Text = _properties.Caption;
            CheckAlign = _properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            TextAlign = _properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (_properties.Caption != (value ?? "")) _properties.Caption = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!_properties.ReadOnly && !(IsRadio && Checked)) Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (_reverting) return;
            if (EditValueChanging != null)
            {
                ChangingEventArgs ce = new ChangingEventArgs(!Checked, Checked);
                EditValueChanging(this, ce);
                if (ce.Cancel)
                {
                    _reverting = true;
                    try { Checked = !Checked; }
                    finally { _reverting = false; }
                    return;
                }
            }
            base.OnCheckedChanged(e);
            if (Checked && IsRadio && _properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.IsRadio && other._properties.RadioGroupIndex == _properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>On/off switch: a push-style check box showing Properties.OnText / OffText.</summary>
    public class ToggleSwitch : CheckBox, ISupportInitialize
    {
        private readonly RepositoryItemToggleSwitch _properties = new RepositoryItemToggleSwitch();

        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            _properties.PropertiesChanged += (s, e) => ShowState();
            ShowState();
        }

        public RepositoryItemToggleSwitch Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler Toggled;
        public event EventHandler EditValueChanged;

        public bool IsOn { get { return Checked; } set { Checked = value; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        private void ShowState() { base.Text = Checked ? _properties.OnText : _properties.OffText; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowState();
            base.OnCheckedChanged(e);
            Toggled?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Radio buttons for Properties.Items, laid out in Properties.Columns columns.
    /// EditValue is the Value of the selected item.</summary>
    public class RadioGroup : Panel, ISupportInitialize
    {
        private readonly RepositoryItemRadioGroup _properties = new RepositoryItemRadioGroup();
        private int _selectedIndex = -1;
        private int _updating;

        public RadioGroup()
        {
            _properties.PropertiesChanged += (s, e) => BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= _properties.Items.Count) value = -1;
                if (value == _selectedIndex) return;
                if (EditValueChanging != null)
                {
                    ChangingEventArgs ce = new ChangingEventArgs(EditValue, value >= 0 ? _properties.Items[value].Value : null);
                    EditValueChanging(this, ce);
                    if (ce.Cancel) { ShowSelection(); return; }
                }
                _selectedIndex = value;
                ShowSelection();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return _selectedIndex >= 0 && _selectedIndex < _properties.Items.Count ? _properties.Items[_selectedIndex].Value : null; }
            set { SelectedIndex = _properties.Items.GetItemIndexByValue(value); }
        }

        private void ShowSelection()
        {
            _updating++;
            try
            {
                for (int i = 0; i < Controls.Count; i++)
                {
                    RadioButton rb = Controls[i] as RadioButton;
                    if (rb != null) rb.Checked = (int)rb.Tag == _selectedIndex;
                }
            }
            finally { _updating--; }
        }

        private void BuildButtons()
        {
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < _properties.Items.Count; i++)
            {
                RadioGroupItem item = _properties.Items[i];
                RadioButton rb = new RadioButton();
                rb.Text = item.Description;
                rb.Tag = i;
                rb.Enabled = item.Enabled;
                rb.AutoCheck = false;
                rb.Click += (s, e) => { if (!_properties.ReadOnly) SelectedIndex = (int)((RadioButton)s).Tag; };
                Controls.Add(rb);
            }
            if (_selectedIndex >= _properties.Items.Count) _selectedIndex = -1;
            ShowSelection();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Controls.Count;
            if (n == 0) return;
            int cols = _properties.Columns > 0 ? Math.Min(_properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            Rectangle area = DisplayRectangle;
            int w = Math.Max(1, area.Width / cols);
            int h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < n; i++)
            {
                Controls[i].Bounds = new Rectangle(area.X + (i % cols) * w, area.Y + (i / cols) * h, w, h);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Colour editor: shows a swatch and the colour's name; a click opens a colour dialog.
    /// EditValue is the Color; Text parses or shows the colour name.</summary>
    public class ColorEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItemColorEdit _properties;
        private object _editValue = Color.Empty;

        public ColorEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.PropertiesChanged += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Cursor = Cursors.Hand;
        }

        protected virtual RepositoryItemColorEdit CreateRepositoryItem() { return new RepositoryItemColorEdit(); }

        public RepositoryItemColorEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        protected override Size DefaultSize { get { return new Size(100, 20); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                object v = value;
                if (v is int) v = Color.FromArgb((int)v);
                else if (v is uint) v = Color.FromArgb(unchecked((int)(uint)v));
                else if (v is string) v = ParseColor((string)v);
                else if (v == null || v is DBNull) v = Color.Empty;
                if (Equals(_editValue, v)) return;
                if (EditValueChanging != null)
                {
                    ChangingEventArgs ce = new ChangingEventArgs(_editValue, v);
                    EditValueChanging(this, ce);
                    if (ce.Cancel) return;
                    v = ce.NewValue;
                }
                _editValue = v;
                Invalidate();
                OnTextChanged(EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Color Color
        {
            get { return _editValue is Color ? (Color)_editValue : Color.Empty; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return _properties == null ? "" : _properties.GetDisplayText(_editValue); }
            set { if (_properties != null) EditValue = ParseColor(value); }
        }

        private static Color ParseColor(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Color.Empty;
            try
            {
                object c = TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(null, CultureInfo.InvariantCulture, text.Trim());
                if (c is Color) return (Color)c;
            }
            catch (Exception) { }
            return Color.Empty;
        }

        /// <summary>Colour drawn when the value is empty (ColorPickEdit shows its AutomaticColor).</summary>
        protected virtual Color ShownColor { get { return Color; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? BackColor : SystemColors.Control);
            Rectangle swatch = new Rectangle(3, 3, Math.Max(0, Math.Min(24, Width - 6)), Math.Max(0, Height - 7));
            Color c = ShownColor;
            if (!c.IsEmpty)
                using (Brush b = new SolidBrush(Color.FromArgb(255, c))) e.Graphics.FillRectangle(b, swatch);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, swatch);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(swatch.Right + 4, 0, Math.Max(0, Width - swatch.Right - 4), Height),
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowPopup();
        }

        /// <summary>Opens the colour dialog (modal) and takes the chosen colour.</summary>
        public void ShowPopup()
        {
            // Opens a standard Windows ColorDialog instead of the drop-down palette (custom, web
            // and system colour tabs) that DevExpress's ColorEdit shows, and the call does not
            // return until the dialog is closed.
            if (!Enabled || _properties.ReadOnly) return;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = ShownColor.IsEmpty ? Color.Black : ShownColor;
                dlg.FullOpen = true;
                DialogResult r = dlg.ShowDialog(FindForm());
                if (r == DialogResult.OK) Color = dlg.Color;
                _properties.RaiseClosed(this, r == DialogResult.OK ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Colour editor with an automatic colour shown while the value is empty.</summary>
    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItemColorEdit CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
        protected override Color ShownColor { get { return Color.IsEmpty ? Properties.AutomaticColor : Color; } }
    }
}
