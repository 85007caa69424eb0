// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraEditors.Controls / .Mask / .Repository: editor buttons, item collections, event
// arguments, masks and the repository items ("Properties") the editors and bar items share.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, Ellipsis, Delete, DropDown, Search, Clear, Separator }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3 }

    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? Kind.ToString() : Caption; }
    }

    public class EditorButtonCollection : DxCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    /// <summary>Small list base: keeps items in order and reports every change.</summary>
    public class DxCollection<T> : IEnumerable<T>, IList
    {
        protected readonly List<T> items = new List<T>();
        private int _lock;
        private bool _pending;

        internal event EventHandler CollectionChanged;

        public int Count { get { return items.Count; } }
        public T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; OnChanged(); }
        }
        public virtual int Add(T item) { items.Add(item); OnChanged(); return items.Count - 1; }
        public void Insert(int index, T item) { items.Insert(index, item); OnChanged(); }
        public bool Remove(T item) { bool r = items.Remove(item); if (r) OnChanged(); return r; }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public void Clear() { if (items.Count == 0) return; items.Clear(); OnChanged(); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public bool Contains(T item) { return items.Contains(item); }
        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (--_lock <= 0) { _lock = 0; if (_pending) { _pending = false; OnChanged(); } } }
        protected void OnChanged()
        {
            if (_lock > 0) { _pending = true; return; }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        // IList, so the items can be handed to list controls and data binding.
        object IList.this[int index] { get { return items[index]; } set { this[index] = (T)value; } }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { return Add((T)value); }
        bool IList.Contains(object value) { return value is T && Contains((T)value); }
        int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
        void IList.Insert(int index, object value) { Insert(index, (T)value); }
        void IList.Remove(object value) { if (value is T) Remove((T)value); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }

    /// <summary>Items of a combo box editor. IndexOf compares with Equals, as the editor does.</summary>
    public class ComboBoxItemCollection : DxCollection<object>
    {
        public void AddRange(ICollection values)
        {
            if (values == null) return;
            foreach (object v in values) items.Add(v);
            OnChanged();
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description; Value = value; ImageIndex = imageIndex;
        }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    public class ImageComboBoxItemCollection : DxCollection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] values) { items.AddRange(values); OnChanged(); }
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in items) if (Equals(i.Value, value)) return i;
            return null;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; Enabled = true; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : DxCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] values) { items.AddRange(values); OnChanged(); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < items.Count; i++) if (Equals(items[i].Value, value)) return i;
            return -1;
        }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask. Text that breaks it is refused when the editor is left.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; } = MaskType.None;
        public bool UseMaskAsDisplayFormat { get; set; }

        internal bool IsValid(string text)
        {
            text = text ?? "";
            // Only RegEx, Regular and Numeric masks are checked here, and only on the finished
            // text; DateTime and Simple masks accept any text in this stub, while DevExpress
            // enforces them.
            switch (MaskType)
            {
                case MaskType.RegEx:
                // A Regular mask goes to .NET Regex unchanged here; DevExpress reads Regular masks
                // with its own simplified regular-expression syntax, so a pattern can match
                // differently from the real editor.
                case MaskType.Regular:
                    if (string.IsNullOrEmpty(EditMask)) return true;
                    try { return Regex.IsMatch(text, "^(?:" + EditMask + ")$"); }
                    catch (ArgumentException) { return true; }
                // EditMask is ignored under a numeric mask, so any number in the current culture
                // passes; in DevExpress the numeric EditMask is a format such as a digit count or
                // currency that limits what can be entered.
                case MaskType.Numeric:
                    decimal d;
                    return text.Trim().Length == 0 || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
                default:
                    return true;
            }
        }

        /// <summary>Value an edited text stands for: a decimal under a numeric mask, else the text.</summary>
        internal object Parse(string text)
        {
            if (MaskType == MaskType.Numeric)
            {
                decimal d;
                if (text != null && decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
                if (string.IsNullOrWhiteSpace(text)) return null;
            }
            return text;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties), or of an in-place editor of a bar item or grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private bool _enabled = true;
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get { return _appearance; } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnPropertiesChanged(); } }

        /// <summary>Lets the owner change the text shown for a value.</summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal event EventHandler PropertiesChanged;

        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }

        internal virtual string FormatValue(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Text shown for a value: the formatted value, passed through CustomDisplayText.</summary>
        public string GetDisplayText(object value)
        {
            string text = FormatValue(value);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        public RepositoryItemTextEdit()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public string NullText { get; set; } = "";
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }

        internal override string FormatValue(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(value);
            if (!EditFormat.IsEmpty && EditFormat.FormatType != FormatType.None) return EditFormat.GetDisplayText(value);
            return base.FormatValue(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle = TextEditStyles.Standard;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event ClosedEventHandler Closed;
        internal void RaiseClosed(object sender, PopupCloseMode mode) { Closed?.Invoke(sender, new ClosedEventArgs(mode)); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    /// <summary>
    /// Nothing fills Items here, so the drop-down lists only what code adds; the DevExpress
    /// FontEdit lists the installed fonts.
    /// </summary>
    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        private object _largeImages, _smallImages;
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        /// <summary>An ImageList (or a list of images) indexed by the items' ImageIndex.</summary>
        public object LargeImages { get { return _largeImages; } set { _largeImages = value; OnPropertiesChanged(); } }
        public object SmallImages { get { return _smallImages; } set { _smallImages = value; OnPropertiesChanged(); } }

        internal override string FormatValue(object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item != null ? item.ToString() : base.FormatValue(value);
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        internal override string FormatValue(object value)
        {
            if (value is Color) return ColorText((Color)value);
            return base.FormatValue(value);
        }
        internal static string ColorText(Color c)
        {
            if (c.IsEmpty) return "";
            if (c.IsNamedColor) return c.Name;
            return c.A == 255 ? string.Format("{0}, {1}, {2}", c.R, c.G, c.B) : string.Format("{0}, {1}, {2}, {3}", c.A, c.R, c.G, c.B);
        }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        private Color _automaticColor = Color.Black;
        public Color AutomaticColor { get { return _automaticColor; } set { _automaticColor = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _min, _max, _increment = 1m;
        public decimal MinValue { get { return _min; } set { _min = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return _max; } set { _max = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        private CheckStyles _checkStyle = CheckStyles.Standard;
        private HorzAlignment _glyphAlignment = HorzAlignment.Default;
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return _checkStyle; } set { _checkStyle = value; OnPropertiesChanged(); } }
        /// <summary>Radio-style check editors with the same index in one container exclude each other.</summary>
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get { return _glyphAlignment; } set { _glyphAlignment = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string _onText = "On", _offText = "Off";
        public string OnText { get { return _onText; } set { _onText = value ?? ""; OnPropertiesChanged(); } }
        public string OffText { get { return _offText; } set { _offText = value ?? ""; OnPropertiesChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>Number of columns the items are arranged in; 0 puts every item in one row.</summary>
        public int Columns { get { return _columns; } set { _columns = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemCollection : DxCollection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] values) { items.AddRange(values); OnChanged(); }
    }
}
