/*
 * Holds the non-position display settings of a coordinate frame, serializes them through the base
 * class, and copies them onto a WorkSpaceProp. The constructor fills in defaults. AddItem pushes
 * each value into _serializeHelper in a fixed 16-item order, and SetItem reads them back by index
 * in that same order, so the two lists must change together. GetObjKeyID returns the guid as the
 * key. ConvertToCoordSetProp maps the flat fields onto the nested axis, font and grid-line objects
 * of the target, creating any that are null.
 */
using System;
using System.Collections.Generic;
using SurfaceForm.Dialog.UserDefinePanelControl;
using TGS.GeoBaseProp;
using TGS.Rendering;
using TGS.Utility.ObjectSerialize;

namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// 坐标设置对象非位置属性数据类
    /// </summary>
    public class CoordPropStyle : BaseElementPropertyData
    {
        public CoordPropStyle()
        {
            // Every new instance starts with this same guid, so two instances left unchanged
            // report the same key from GetObjKeyID.
            strGuid = "DefaultCoordinateProp#0x00000011";

            bVisible = true;
            fMainTickLength = 4f;
            nMainTickNum = 10;
            fMarkFtSize = 4f;
            strMarkFtName = "宋体";
            bMarkFtBlod = false;
            bMarkFtItalic = false;
            nXMarkStep = 1;
            nYMarkStep = 1;
            bXMarkDirH = true;
            bYMarkDirH = false;
            bGridVisible = false;
            gridLineStyle = StyleLineType.SINGLE_TYPE;
            fGridLineWidth = 2f;
            // ToArgb gives a signed int, and the cast keeps all 32 bits, so opaque black
            // (-16777216) becomes the uint 0xFF000000.
            gridLineColor = (uint)System.Drawing.Color.Black.ToArgb();
        }

        /// <summary>
        /// 坐标设置Guid标记
        /// </summary>
        public string strGuid { get; set; }

        #region 标签基本属性
        /// <summary>
        /// 是否可见
        /// </summary>
        public bool bVisible { get; set; }
        /// <summary>
        /// 刻度'-'长度
        /// </summary>
        public float fMainTickLength { get; set; }
        /// <summary>
        /// 一个坐标轴宽度上刻度'-'数量
        /// </summary>
        public int nMainTickNum { get; set; }
        /// <summary>
        /// 主要标签文字大小
        /// </summary>
        public float fMarkFtSize { get; set; }
        /// <summary>
        /// 文字字体名称
        /// </summary>
        public string strMarkFtName { get; set; }
        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool bMarkFtBlod { get; set; }
        /// <summary>
        /// 是否斜体
        /// </summary>
        public bool bMarkFtItalic { get; set; }
        /// <summary>
        /// X坐标数值间隔
        /// </summary>
        public int nXMarkStep { get; set; }
        /// <summary>
        /// X坐标数值方向是否为横向
        /// </summary>
        public bool bXMarkDirH { get; set; }
        /// <summary>
        /// Y坐标数值间隔
        /// </summary>
        public int nYMarkStep { get; set; }
        /// <summary>
        /// Y坐标数值方向为横向
        /// </summary>
        public bool bYMarkDirH { get; set; }
        /// <summary>
        /// 网格是否可见
        /// </summary>
        public bool bGridVisible { get; set; }
        #endregion

        #region 网格线基本属性
        /// <summary>
        /// 网格线类型
        /// </summary>
        public StyleLineType gridLineStyle { get; set; }
        /// <summary>
        /// 网格线宽度
        /// </summary>
        public float fGridLineWidth { get; set; }
        /// <summary>
        /// 网格线颜色
        /// </summary>
        public uint gridLineColor { get; set; }
        #endregion

        /// <summary>
        /// 要读取的值设置进成员
        /// </summary>
        /// <param name="items"></param>
        protected override void SetItem(List<SerializeItem> items)
        {
            // Indices 0 to 15 mirror the order of AddItem; inserting or moving a field in one
            // method without the other shifts every later value into the wrong member.
            strGuid = items[0].ToString();

            //标签基本属性
            bVisible = items[1].ToBoolean();
            fMainTickLength = items[2].ToSingle();
            nMainTickNum = items[3].ToInt32();
            fMarkFtSize = items[4].ToSingle();
            strMarkFtName = items[5].ToString();
            bMarkFtBlod = items[6].ToBoolean();
            bMarkFtItalic = items[7].ToBoolean();
            nXMarkStep = items[8].ToInt32();
            bXMarkDirH = items[9].ToBoolean();
            nYMarkStep = items[10].ToInt32();
            bYMarkDirH = items[11].ToBoolean();
            bGridVisible = items[12].ToBoolean();

            //网格线基本属性
            gridLineStyle = (StyleLineType)items[13].ToObject();
            fGridLineWidth = items[14].ToSingle();
            // The color was added as a uint and is read back through ToInt32, and the unchecked
            // cast restores the same 32-bit ARGB value even when the int is negative.
            gridLineColor = (uint)items[15].ToInt32();
        }
        /// <summary>
        /// 将值添加进列表准备序列化
        /// </summary>
        protected override void AddItem()
        {
            // Each call appends one value, and this sequence is the index layout SetItem reads.
            _serializeHelper.AddItem(strGuid);
            //标签基本属性
            _serializeHelper.AddItem(bVisible);
            _serializeHelper.AddItem(fMainTickLength);
            _serializeHelper.AddItem(nMainTickNum);
            _serializeHelper.AddItem(fMarkFtSize);
            _serializeHelper.AddItem(strMarkFtName);
            _serializeHelper.AddItem(bMarkFtBlod);
            _serializeHelper.AddItem(bMarkFtItalic);
            _serializeHelper.AddItem(nXMarkStep);
            _serializeHelper.AddItem(bXMarkDirH);
            _serializeHelper.AddItem(nYMarkStep);
            _serializeHelper.AddItem(bYMarkDirH);
            _serializeHelper.AddItem(bGridVisible);
            //网格线基本属性
            _serializeHelper.AddItem((object)gridLineStyle);
            _serializeHelper.AddItem(fGridLineWidth);
            _serializeHelper.AddItem(gridLineColor);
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
        /// 把当前称部数据类的属性值转换到WorkSpaceProp
        /// </summary>
        /// <param name="prop"></param>
        public bool ConvertToCoordSetProp(ref WorkSpaceProp prop)
        {
            // A null target returns false with nothing written; otherwise the existing object is
            // updated in place and missing child objects are created, so values this class does
            // not set are kept.
            if (null == prop)
                return false;

            prop.Visible = this.bVisible;
            prop.MainTickLength = this.fMainTickLength;

            if (null == prop.AxisX)
                prop.AxisX = new SpaceAxis();
            if (null == prop.AxisY)
                prop.AxisY = new SpaceAxis();
            // Both axes use the self-defined spacing type and share one tick count, so the default
            // nMainTickNum of 10 gives Main = 10 on X and on Y.
            prop.AxisY.Type = SpaceAxis.Types.SpaceType.SELF_DEFINE;
            prop.AxisX.Type = SpaceAxis.Types.SpaceType.SELF_DEFINE;
            prop.AxisX.Main = (uint)this.nMainTickNum;
            prop.AxisY.Main = (uint)this.nMainTickNum;

            if (null == prop.MainFont)
                prop.MainFont = new FontInfo();
            prop.MainFont.FtHeight = this.fMarkFtSize;
            prop.MainFont.FtName = this.strMarkFtName;
            //加粗处理
            prop.MainFont.Flag = 0;
            // Flag is bold as 1 plus italic as 2: bold only gives 1, italic only gives 2, both
            // give 3, and neither leaves the 0 set just above.
            if (this.bMarkFtBlod && this.bMarkFtItalic)
                prop.MainFont.Flag = 3;
            else if (this.bMarkFtBlod && !this.bMarkFtItalic)
                prop.MainFont.Flag = 1;
            else if (!this.bMarkFtBlod && this.bMarkFtItalic)
                prop.MainFont.Flag = 2;

            // The integer label step is widened to float; true in bXMarkDirH picks horizontal
            // labels and false picks vertical, and the Y axis below follows the same rule.
            prop.AxisX.Step = (float)this.nXMarkStep;
            if (this.bXMarkDirH)
                prop.AxisX.LabeDirect = TextDirection.HORIZONTAL;
            else
                prop.AxisX.LabeDirect = TextDirection.VERTIVAL;

            prop.AxisY.Step = (float)this.nYMarkStep;
            if (this.bYMarkDirH)
                prop.AxisY.LabeDirect = TextDirection.HORIZONTAL;
            else
                prop.AxisY.LabeDirect = TextDirection.VERTIVAL;

            // Grid visibility is expressed through the tick style rather than a separate flag:
            // grid lines when visible, inside ticks otherwise.
            if (this.bGridVisible)
                prop.Tick = WorkSpaceProp.Types.TickGridStyle.GRID_LINE;
            else
                prop.Tick = WorkSpaceProp.Types.TickGridStyle.INSIDE_TICK;

            if (null == prop.MainGridLine)
                prop.MainGridLine = new StyleLine();
            prop.MainGridLine.Type = StyleLineDefine.getLineTypeByType(this.gridLineStyle);
            // The stored width is divided by 10 on the way out, so the default 2 becomes 0.2; the
            // other style classes here scale their line widths the same way.
            prop.MainGridLine.Width = this.fGridLineWidth / 10;
            prop.MainGridLine.Color = this.gridLineColor;

            return true;
        }
    }
}
