// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.Utils: appearance, formats, tool tips and the small enums the designers set.
using System;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Display / edit format of an editor: a .NET format string applied to IFormattable values.</summary>
    public class FormatInfo
    {
        private string _formatString = "";
        private FormatType _formatType = FormatType.None;

        internal event EventHandler Changed;

        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public FormatType FormatType
        {
            get { return _formatType; }
            set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool IsEmpty { get { return string.IsNullOrEmpty(_formatString); } }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!IsEmpty)
            {
                IFormattable f = value as IFormattable;
                if (f != null && (_formatType == FormatType.Numeric || _formatType == FormatType.DateTime || _formatType == FormatType.Custom))
                {
                    try { return f.ToString(_formatString, CultureInfo.CurrentCulture); }
                    catch (FormatException) { }
                }
                if (_formatString.Contains("{0"))
                {
                    try { return string.Format(CultureInfo.CurrentCulture, _formatString, value); }
                    catch (FormatException) { }
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        private bool _useFont, _useForeColor, _useBackColor, _useTextOptions;
        public bool UseFont { get { return _useFont; } set { _useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseTextOptions { get { return _useTextOptions; } set { _useTextOptions = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Text alignment and wrapping of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; } = HorzAlignment.Default;
        public VertAlignment VAlignment { get; set; } = VertAlignment.Default;
        public WordWrap WordWrap { get; set; } = WordWrap.Default;
    }

    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>Font and colours of an element. Owners listen to Changed and apply what was set.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty;
        private Color _backColor = Color.Empty;
        private readonly AppearanceOptions _options = new AppearanceOptions();

        public event EventHandler Changed;

        public AppearanceObject()
        {
            _options.Changed += (s, e) => OnChanged();
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; _options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; _options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; _options.UseBackColor = !value.IsEmpty; }
        }

        public AppearanceOptions Options { get { return _options; } }
        /// <summary>
        /// Setting HAlignment, VAlignment or WordWrap raises no Changed in this stub, so owners
        /// listening to Changed do not see it; in DevExpress a change to the text options is
        /// reported as a change of the appearance.
        /// </summary>
        public TextOptions TextOptions { get; } = new TextOptions();

        protected virtual void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>One tool tip line.</summary>
    public class ToolTipItem
    {
        public ToolTipItem() { }
        public ToolTipItem(string text) { Text = text; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }
}

namespace DevExpress.Utils.Extensions
{
    /// <summary>Holds the namespace the module imports; the module calls none of its helpers.</summary>
    internal static class ExtensionsNamespace { }
}
