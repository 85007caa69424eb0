/*
 * Stores the outline style of a polygon surface element, serializes it in a five-item order shared
 * by AddItem and SetItem, and copies it into a PolygonProp. The conversion resolves the stored
 * color type through StyleColorDefine with the caller's node color and scales the width down by
 * 10.
 */
using System;
using System.Collections.Generic;
using SurfaceForm.Dialog.UserDefinePanelControl;
using TGS.Surface;
using TGS.Rendering;
using TGS.Utility.ObjectSerialize;

namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// 多边形曲面元素属性数据
    /// </summary>
    public class PolygonStyle : BaseElementPropertyData
    {
        public PolygonStyle()
        {
            strPolygonGuid = "DefaultPolygonProp#0x00000008";

            bIsVisibleLine = true;
            colorType = StyleColorType.BLACK_COLOR;
            lineType = StyleLineType.SINGLE_TYPE;
            fLineWidth = 4;
        }

        /// <summary>
        /// 多边形元素Guid标记
        /// </summary>
        public string strPolygonGuid { get; set; }

        /// <summary>
        /// 多边形线是否可见
        /// </summary>
        public bool bIsVisibleLine { get; set; }
        /// <summary>
        /// 多边形线的颜色
        /// </summary>
        public StyleColorType colorType { get; set; }
        /// <summary>
        /// 多边形线的类型
        /// </summary>
        public StyleLineType lineType { get; set; }
        /// <summary>
        /// 多边形线的宽度
        /// </summary>
        public float fLineWidth { get; set; }

        /// <summary>
        ///  要读取的值设置进成员
        /// </summary>
        /// <param name="items"></param>
        protected override void SetItem(List<SerializeItem> items)
        {
            // Indices 0 to 4 must match the AddItem order.
            strPolygonGuid = items[0].ToString();

            bIsVisibleLine = items[1].ToBoolean();
            colorType = (StyleColorType)items[2].ToObject();
            lineType = (StyleLineType)items[3].ToObject();
            fLineWidth = items[4].ToSingle();
        }
        /// <summary>
        /// 将值添加进列表准备序列化
        /// </summary>
        protected override void AddItem()
        {
            // Each call appends one value, and this order is the index layout SetItem reads.
            _serializeHelper.AddItem(strPolygonGuid);

            _serializeHelper.AddItem(bIsVisibleLine);
            _serializeHelper.AddItem((object)colorType);
            _serializeHelper.AddItem((object)lineType);
            _serializeHelper.AddItem(fLineWidth);
        }
        /// <summary>
        /// 获取要写入到语言文件的关键字，作为唯一标识符
        /// </summary>
        /// <returns></returns>
        public override string GetObjKeyID()
        {
            return strPolygonGuid;
        }

        /// <summary>
        /// 把当前部数据类的属性值转换到PolygonProp
        /// </summary>
        /// <param name="prop"></param>
        public bool ConvertToPolygonProp(ref PolygonProp prop, uint nodeColor)
        {
            // A null target returns false; otherwise missing line-style objects are created and
            // existing ones are updated in place.
            if (null == prop)
                return false;

            // The polygon itself is always made visible, and bIsVisibleLine controls only its
            // outline.
            prop.BIsVisible = true;

            if (null == prop.LineStyle)
                prop.LineStyle = new StyleLineVisible();
            prop.LineStyle.Visible = bIsVisibleLine;
            if (null == prop.LineStyle.LineStyle)
                prop.LineStyle.LineStyle = new StyleLine();
            // No custom color is stored here, so 0 goes in the argument where
            // WellsLinkSectionStyle passes its custom color.
            prop.LineStyle.LineStyle.Color = StyleColorDefine.getColorByColorType(
                this.colorType, 0, nodeColor, 0);

            prop.StrPolygonGuid = this.strPolygonGuid;
            // The stored width is divided by 10, so the default 4 becomes 0.4.
            prop.LineStyle.LineStyle.Width = this.fLineWidth / 10;
            prop.LineStyle.LineStyle.Type = StyleLineDefine.getLineTypeByType(this.lineType);

            return true;
        }
    }
}
