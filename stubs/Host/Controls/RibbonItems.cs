// Stand-in for the host platform's ribbon editors for line styles and fonts: a line-type combo,
// a line-width combo ("0.2mm"...), a colour editor and a font group (name, size, bold, italic,
// colour) that reports the chosen font. Built on the DevExpress stand-in's ribbon items.
using System.Drawing;
using System.Globalization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using TGS.Rendering;

namespace TGS.Controls.Control
{
    /// <summary>Line type: index 0 solid, 1 dashed, 2 dotted, 3 dash-dot.</summary>
    public class LineStyleBarEditItem : BarEditItem
    {
        static readonly string[] names = { "实线", "虚线", "点线", "点划线" };

        public LineStyleBarEditItem()
        {
            var combo = new RepositoryItemComboBox();
            combo.Items.AddRange(names);
            Edit = combo;
            EditValue = names[0];
        }

        public void AddToRibbon(RibbonControl ribbon) => ribbon.RepositoryItems.Add(Edit);

        public void SetLineType(int type) => EditValue = names[type >= 0 && type < names.Length ? type : 0];

        public int GetLineType() => System.Math.Max(0, System.Array.IndexOf(names, EditValue as string));
    }

    /// <summary>Line width in mm, shown as "0.2mm".</summary>
    public class LineWidthBarEditItem : BarEditItem
    {
        public LineWidthBarEditItem()
        {
            var combo = new RepositoryItemComboBox();
            combo.Items.AddRange(new object[] { "0.1mm", "0.2mm", "0.3mm", "0.5mm", "0.8mm", "1.0mm", "1.5mm", "2.0mm" });
            Edit = combo;
        }

        public void AddToRibbon(RibbonControl ribbon) => ribbon.RepositoryItems.Add(Edit);

        public void SetLineWidth(float width) => EditValue = width.ToString(CultureInfo.InvariantCulture) + "mm";

        public float GetLineWidth()
        {
            float.TryParse((EditValue as string ?? "0").Replace("mm", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out float width);
            return width;
        }
    }

    /// <summary>Line colour; the value is a Color, read and written as an ARGB uint.</summary>
    public class ColorBarEditItem : BarEditItem
    {
        public ColorBarEditItem() { Edit = new RepositoryItemColorEdit(); }

        public void AddToRibbon(RibbonControl ribbon) => ribbon.RepositoryItems.Add(Edit);

        public void SetColor(uint argb) => EditValue = Color.FromArgb((int)argb);

        public uint GetColor() => EditValue is Color c ? (uint)c.ToArgb() : 0xFF000000;
    }
}

namespace TGS.Controls.PageGroup
{
    public delegate bool ChangeFontEventHandler(FontInfo font);

    /// <summary>A ribbon group of font editors; any change raises ChangeFontEvent with the whole font (height in mm).</summary>
    public class PageGroupFont : RibbonPageGroup
    {
        readonly BarEditItem name = new BarEditItem { Caption = "字体", EditWidth = 90 };
        readonly BarEditItem size = new BarEditItem { Caption = "字号(mm)", EditWidth = 50 };
        readonly BarCheckItem bold = new BarCheckItem { Caption = "粗体" };
        readonly BarCheckItem italic = new BarCheckItem { Caption = "斜体" };
        readonly BarEditItem color = new BarEditItem { Caption = "颜色", EditWidth = 60 };

        public event ChangeFontEventHandler ChangeFontEvent;

        public PageGroupFont() { Text = "字体"; }

        public void InitItems(RibbonControl ribbon)
        {
            var names = new RepositoryItemComboBox();
            foreach (FontFamily family in FontFamily.Families) names.Items.Add(family.Name);
            name.Edit = names;
            name.EditValue = SystemFonts.DefaultFont.Name;
            var sizes = new RepositoryItemComboBox();
            sizes.Items.AddRange(new object[] { "2", "3", "4", "5", "6", "8", "10" });
            size.Edit = sizes;
            size.EditValue = "4";
            color.Edit = new RepositoryItemColorEdit();
            color.EditValue = Color.Black;
            foreach (BarItem item in new BarItem[] { name, size, bold, italic, color })
            {
                ribbon.Items.Add(item);
                ItemLinks.Add(item);
            }
            name.EditValueChanged += (s, e) => Changed();
            size.EditValueChanged += (s, e) => Changed();
            color.EditValueChanged += (s, e) => Changed();
            bold.CheckedChanged += (s, e) => Changed();
            italic.CheckedChanged += (s, e) => Changed();
        }

        void Changed()
        {
            float.TryParse(size.EditValue as string, NumberStyles.Float, CultureInfo.InvariantCulture, out float height);
            var font = new FontInfo
            {
                FtName = name.EditValue as string ?? "",
                FtHeight = height,
                FtColor = color.EditValue is Color c ? (uint)c.ToArgb() : 0xFF000000,
                Flag = (uint)((bold.Checked ? 1 : 0) | (italic.Checked ? 2 : 0)),
            };
            ChangeFontEvent?.Invoke(font);
        }
    }
}
