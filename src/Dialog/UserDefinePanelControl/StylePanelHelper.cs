using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    /// <summary>
    /// Small shared pieces of the element setting panels (surface, polygon, mark folder, point
    /// cloud): the two-column layout, the name lists and the number text, written so that a value
    /// shown and applied without being edited is written back unchanged.
    /// </summary>
    internal static class StylePanelHelper
    {
        /// <summary>A two-column table (caption, editor) that fills the panel and scrolls.</summary>
        public static TableLayoutPanel NewTable()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.AutoScroll = true;
            table.ColumnCount = 2;
            table.RowCount = 0;
            table.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            table.Padding = new Padding(6);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            return table;
        }

        /// <summary>
        /// Adds a row. With no right control the left one spans both columns (section titles,
        /// check boxes on their own).
        /// </summary>
        public static void AddRow(TableLayoutPanel table, Control left, Control right)
        {
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            left.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            table.Controls.Add(left, 0, row);
            if (right == null)
            {
                table.SetColumnSpan(left, 2);
                return;
            }

            right.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            table.Controls.Add(right, 1, row);
        }

        /// <summary>A section title: a label with a line after its text.</summary>
        public static LabelControl NewTitle(string text)
        {
            LabelControl title = new LabelControl();
            title.Text = text;
            title.LineVisible = true;
            title.Margin = new Padding(3, 8, 3, 3);
            return title;
        }

        public static LabelControl NewCaption(string text)
        {
            LabelControl caption = new LabelControl();
            caption.Text = text;
            return caption;
        }

        /// <summary>A combo of names; the user picks from the list only.</summary>
        public static ComboBoxEdit NewNameCombo()
        {
            ComboBoxEdit combo = new ComboBoxEdit();
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return combo;
        }

        /// <summary>A combo of usual numbers in which another number can also be typed.</summary>
        public static ComboBoxEdit NewNumberCombo(params string[] values)
        {
            ComboBoxEdit combo = new ComboBoxEdit();
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            foreach (string value in values)
            {
                combo.Properties.Items.Add(value);
            }
            return combo;
        }

        /// <summary>"1" to "n".</summary>
        public static string[] Range(int n)
        {
            string[] values = new string[n];
            for (int i = 0; i < n; ++i)
            {
                values[i] = (i + 1).ToString(CultureInfo.InvariantCulture);
            }
            return values;
        }

        /// <summary>
        /// Selects the item with this name. A name that is not in the list (a value the list does
        /// not offer, "" for an invalid one) is added to it first, so the stored value is shown
        /// and applied back as it was.
        /// </summary>
        public static void SelectName(ComboBoxEdit combo, string name)
        {
            name = name ?? "";
            int index = combo.Properties.Items.IndexOf(name);
            if (index < 0)
            {
                index = combo.Properties.Items.Add(name);
            }
            combo.SelectedIndex = index;
        }

        /// <summary>The selected name, or "" when nothing is selected.</summary>
        public static string GetName(ComboBoxEdit combo)
        {
            object item = combo.SelectedItem;
            return item == null ? "" : item.ToString();
        }

        /// <summary>Shows a number in a number combo: as its list item when there is one.</summary>
        public static void ShowNumber(ComboBoxEdit combo, string text)
        {
            int index = combo.Properties.Items.IndexOf(text);
            if (index >= 0)
            {
                combo.SelectedIndex = index;
            }
            else
            {
                combo.Text = text;
            }
        }

        /// <summary>
        /// The shortest text that reads back as exactly the same float ("4", "2.5", "0.1").
        /// </summary>
        public static string FormatFloat(float value)
        {
            for (int digits = 7; digits <= 9; ++digits)
            {
                string text = value.ToString("G" + digits, CultureInfo.InvariantCulture);
                float back;
                if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out back) && back.Equals(value))
                {
                    return text;
                }
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>The shortest text that reads back as exactly the same double.</summary>
        public static string FormatDouble(double value)
        {
            for (int digits = 15; digits <= 17; ++digits)
            {
                string text = value.ToString("G" + digits, CultureInfo.InvariantCulture);
                double back;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out back) && back.Equals(value))
                {
                    return text;
                }
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a typed number ("2.5", or "2,5" where that is the local way); text that is not a
        /// number gives the old value back, so a bad entry changes nothing.
        /// </summary>
        public static float ParseFloat(string text, float oldValue)
        {
            float value;
            text = (text ?? "").Trim();
            if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ||
                float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return oldValue;
        }

        public static double ParseDouble(string text, double oldValue)
        {
            double value;
            text = (text ?? "").Trim();
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ||
                double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return oldValue;
        }

        public static int ParseInt(string text, int oldValue)
        {
            int value;
            if (int.TryParse((text ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return oldValue;
        }

        public static uint ParseUInt(string text, uint oldValue)
        {
            uint value;
            if (uint.TryParse((text ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return oldValue;
        }
    }
}
