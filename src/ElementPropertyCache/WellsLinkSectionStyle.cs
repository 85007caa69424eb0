/*
 * Keeps the display settings of a well-connection section: overall visibility, the connecting
 * line, well symbols, well-name titles and alignment. AddItem and SetItem share a fixed 21-item
 * order starting with the guid, and ConvertToWellsLinkSecProp copies everything into a
 * WellsLinkSectionProp. Line, symbol and title colors are each stored as a color type plus a
 * custom uint. Conversion resolves each pair through StyleColorDefine together with the caller's
 * node color, and the symbol and alignment enums are likewise mapped through their define helpers.
 */
using TGS.Utility.ObjectSerialize;
using System;
using System.Collections.Generic;
using SurfaceForm.Dialog.UserDefinePanelControl;
using TGS.Surface;
using TGS.Rendering;

namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// 井连剖面对象非位置属性数据类
    /// </summary>
    public class WellsLinkSectionStyle : BaseElementPropertyData
    {
        public WellsLinkSectionStyle()
        {
            // Every new instance starts with this same guid, and so the same key from GetObjKeyID.
            strGuid = "DefaultWellsLinkSecProp#0x00000010";

            //是否可见
            bIsVisible = true;
    
            //设置连线属性
            fLinklLineWdth = 4;
            bLineVisible = true;
            // The line starts with the self-defined color type and blue as its custom color, while
            // symbol and title start with black both as the color type and as their custom color.
            linkLineColorStyle = StyleColorType.AS_DEFINESELF_COLOR;
            // ToArgb is signed, and the cast keeps all 32 bits of the ARGB value.
            linkLineDefineSelfColor = (uint)System.Drawing.Color.Blue.ToArgb();
            linkLineStyle = StyleLineType.SINGLE_TYPE;

            //井符号
            bSymbolVisible = true;
            symbolStyle = StyleSymbolType.AS_CIRCLE_TYPE;
            symbolColorStyle = StyleColorType.BLACK_COLOR;
            symbolDefineSelfColor = (uint)System.Drawing.Color.Black.ToArgb();
            fSymbolSize = 10;

            //井名称
            bTitleVisible = false;
            bTitleShowTop = false;
            // Of the three title positions only center starts on, while the title itself starts
            // hidden.
            bTitleShowCenter = true;
            bTitleShowBottom = false;
            fTitleFontSize = 5;
            titleColorType = StyleColorType.BLACK_COLOR;
            titleDefineSelfColor = (uint)System.Drawing.Color.Black.ToArgb();

            //对齐方式
            alignStyle = StylePositionType.TOP_POS;
            // The alignment parameter starts empty and is copied through unchanged on conversion.
            strAlignParam = "";
        }

        /// <summary>
        /// 井连剖面Guid标记
        /// </summary>
        public string strGuid { get; set; }

        /// <summary>
        /// 是否可见
        /// </summary>
        public bool bIsVisible { get; set; }

        /// <summary>
        /// 连线是否可见
        /// </summary>
        public bool bLineVisible { get; set; }

        /// <summary>
        /// 井连线的宽度
        /// </summary>
        public float fLinklLineWdth { get; set; }
     
        /// <summary>
        /// 连线颜色样式
        /// </summary>
        public StyleColorType linkLineColorStyle { get; set; }

        /// <summary>
        /// 连线自定义颜色(当线颜色样式为自定义时有效)
        /// </summary>
        public uint linkLineDefineSelfColor{get;set;}

        /// <summary>
        /// 连线类型(实，虚……)
        /// </summary>
        public StyleLineType linkLineStyle { get; set; }

        /// <summary>
        /// 符号是否可见
        /// </summary>
        public bool bSymbolVisible { get; set; }

        /// <summary>
        /// 符号类型
        /// </summary>
        public StyleSymbolType symbolStyle { get; set; }

        /// <summary>
        /// 符号大小
        /// </summary>
        public float fSymbolSize { get; set; }

        /// <summary>
        /// 符号颜色样式
        /// </summary>
        public StyleColorType symbolColorStyle { get; set; }

        /// <summary>
        /// 符号自定义颜色
        /// </summary>
        public uint symbolDefineSelfColor { get; set; }

        /// <summary>
        /// 是否显示标标题
        /// </summary>
        public bool bTitleVisible { get; set; }

        /// <summary>
        /// 是否显示标标题-标头
        /// </summary>
        public bool bTitleShowTop { get; set; }
        /// <summary>
        /// 是否显示标标题-居中
        /// </summary>
        public bool bTitleShowCenter { get; set; }
        /// <summary>
        /// 是否显示标标题-底部
        /// </summary>
        public bool bTitleShowBottom { get; set; }

        /// <summary>
        /// 字体颜色
        /// </summary>
        public StyleColorType titleColorType { get; set; }

        /// <summary>
        /// 字体颜色自定义颜色
        /// </summary>
        public uint titleDefineSelfColor { get; set; }

        /// <summary>
        /// 标题字号大小
        /// </summary>
        public float fTitleFontSize { get; set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public StylePositionType alignStyle { get; set; }
        /// <summary>
        /// 对齐参数
        /// </summary>
        public string strAlignParam { get; set; }


        /// <summary>
        /// 要读取的值设置进成员
        /// </summary>
        /// <param name="items"></param>
        protected override void SetItem(List<SerializeItem> items)
        {
            // Indices 0 to 20 follow AddItem exactly. Each color type is read before its custom
            // color, and the symbol size sits between symbol type and symbol color type, so both
            // methods must move together.
            strGuid = items[0].ToString();
            //是否可见
            bIsVisible = items[1].ToBoolean();

            //设置连线属性
            bLineVisible = items[2].ToBoolean();
            fLinklLineWdth = items[3].ToSingle();
            linkLineColorStyle = (StyleColorType)items[4].ToObject();
            // Custom colors were added as uint, are read back with ToInt32 and cast, and the
            // unchecked cast restores the same 32-bit value.
            linkLineDefineSelfColor = (uint)items[5].ToInt32();
            linkLineStyle = (StyleLineType)items[6].ToObject();

            //井符号
            bSymbolVisible = items[7].ToBoolean();
            symbolStyle = (StyleSymbolType)items[8].ToObject();
            fSymbolSize = items[9].ToSingle();
            symbolColorStyle = (StyleColorType)items[10].ToObject();
            symbolDefineSelfColor = (uint)items[11].ToInt32();

            //井名称
            bTitleVisible = items[12].ToBoolean();
            bTitleShowTop = items[13].ToBoolean();
            bTitleShowCenter = items[14].ToBoolean();
            bTitleShowBottom = items[15].ToBoolean();
            titleColorType = (StyleColorType)items[16].ToObject();
            titleDefineSelfColor = (uint)items[17].ToInt32();
            fTitleFontSize = items[18].ToSingle();

            //对齐方式
            alignStyle = (StylePositionType)items[19].ToObject();
            strAlignParam = items[20].ToString();
        }
        /// <summary>
        /// 将值添加进列表准备序列化
        /// </summary>
        protected override void AddItem()
        {
            // This order is the index layout SetItem reads.
            _serializeHelper.AddItem(strGuid);

            _serializeHelper.AddItem(bIsVisible);

            _serializeHelper.AddItem(bLineVisible);
            _serializeHelper.AddItem(fLinklLineWdth);
            _serializeHelper.AddItem((object)linkLineColorStyle);
            _serializeHelper.AddItem(linkLineDefineSelfColor);
            _serializeHelper.AddItem((object)linkLineStyle);

            _serializeHelper.AddItem(bSymbolVisible);
            _serializeHelper.AddItem((object)symbolStyle);
            _serializeHelper.AddItem(fSymbolSize);
            _serializeHelper.AddItem((object)symbolColorStyle);
            _serializeHelper.AddItem(symbolDefineSelfColor);

            _serializeHelper.AddItem(bTitleVisible);
            _serializeHelper.AddItem(bTitleShowTop);
            _serializeHelper.AddItem(bTitleShowCenter);
            _serializeHelper.AddItem(bTitleShowBottom);
            _serializeHelper.AddItem((object)titleColorType);
            _serializeHelper.AddItem(titleDefineSelfColor);
            _serializeHelper.AddItem(fTitleFontSize);

            //对齐方式
            _serializeHelper.AddItem((object)alignStyle);
            _serializeHelper.AddItem(strAlignParam);
        }

        
        /// <summary>
        /// 获取要写入到语言文件的关键字，作为唯一标识符
        /// </summary>
        /// <returns></returns>
        public override string GetObjKeyID()
        {
            return strGuid;
        }

        /// <summary>
        /// 把当前称部数据类的属性值转换到WellsLinkSectionProp
        /// </summary>
        /// <param name="prop"></param>
        public bool ConvertToWellsLinkSecProp(ref WellsLinkSectionProp prop, uint nodeColor)
        {
            // A null target returns false; otherwise child objects are created only if missing and
            // existing ones are updated in place.
            if (null == prop)
                return false;

            prop.BIsVisible = this.bIsVisible;

            //设置连线属性
            if (null == prop.LineStyle)
                prop.LineStyle = new StyleLineVisible();
            prop.LineStyle.Visible = this.bLineVisible;
            if (null == prop.LineStyle.LineStyle)
                prop.LineStyle.LineStyle = new StyleLine();
            // Color type, node color and custom color go to the helper together, so changing
            // linkLineColorStyle alone can change the resulting color without touching the custom
            // value.
            prop.LineStyle.LineStyle.Color = StyleColorDefine.getColorByColorType(
                this.linkLineColorStyle, 0, nodeColor, this.linkLineDefineSelfColor);
            prop.StrWellsLinkSectionGuid = this.strGuid;
            // The width is divided by 10, so the default 4 becomes 0.4; symbol size and title font
            // size below are copied without scaling.
            prop.LineStyle.LineStyle.Width = this.fLinklLineWdth / 10;
            prop.LineStyle.LineStyle.Type = StyleLineDefine.getLineTypeByType(this.linkLineStyle);

            //井符号
            prop.BSymbolVisble = this.bSymbolVisible;
            prop.FSymbolSz = this.fSymbolSize;
            // The symbol color resolves the same way as the line color, from its own type and
            // custom value.
            prop.SymbolColor = StyleColorDefine.getColorByColorType(
                this.symbolColorStyle, 0, nodeColor, this.symbolDefineSelfColor);
            // The symbol enum is translated by StyleSymbolDefine rather than copied directly.
            prop.SymbolType = StyleSymbolDefine.getSymbolTypeByType(this.symbolStyle);

            //井名称
            prop.BTitleVisble = this.bTitleVisible;
            // The three title-position flags are copied independently, so several, one or none can
            // be on at once.
            prop.TitleVisibleTop = this.bTitleShowTop;
            prop.TitleVisibleCenter = this.bTitleShowCenter;
            prop.TitleVisibleBottom = this.bTitleShowBottom;
            if (null == prop.TitleFont)
                prop.TitleFont = new FontInfo();
            prop.TitleFont.FtColor = StyleColorDefine.getColorByColorType(
                this.titleColorType, 0, nodeColor, this.titleDefineSelfColor);
            // Only color and height are set on the title font; its other fields keep their
            // existing values.
            prop.TitleFont.FtHeight = this.fTitleFontSize;

            //对齐方式
            prop.AlignStyle = StylePositionDefine.getPosTypeByType(this.alignStyle);
            prop.StrAlignParam = this.strAlignParam;

            return true;
        }
    }
}
