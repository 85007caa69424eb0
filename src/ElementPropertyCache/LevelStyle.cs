/*
 * Holds contour-line, contour-value and label settings for a level surface, persists them through
 * the base serializer, and writes them into a LevelSetProp. AddItem and SetItem share a fixed
 * 18-item order, with the guid first and the color-ramp name last. bNeedCreateContourLine is not
 * part of that order. It is a one-shot switch that ConvertToLevelProp reads to force the min and
 * max values through, then clears, so it affects only the first conversion after it is set.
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
    /// 等值线曲面对象非位置属性数据类
    /// </summary>
    public class LevelStyle : BaseElementPropertyData
    {
        public LevelStyle()
        {
            // Every new instance gets this same default guid until SetItem or the setter replaces
            // it.
            strLevelGuid = "DefaultLevelProp#0x00000004";

            //等值线设置
            bCounterLineVisible = true;
            counterLineColor = StyleColorType.BLACK_COLOR;
            fCounterLineWidth = 2;
            counterLineType = StyleLineType.SINGLE_TYPE;
            bNeedCreateContourLine = false;
            bIsUseMax = false;
            bIsUseMin = false;

            // Zero for min, max and step together is the case ConvertToLevelProp treats as
            // automatic, clearing all three from the algorithm parameters.
            fMinValue = 0;
            fMaxValue = 0;
            fStep = 0;
            nFlexBlod = 5;


            //标记设置
            bMarkVisible = true;
            bIsVisibleOnBlod = true;
            fMarkFtSize = 4f;
            nMarkPrecision = 2;
            fMarkStartPos = 300;
            fMarkInterval = 3000;
            //色带
            strColorTemp = "通用连续颜色";
        }

        /// <summary>
        /// Not serialized; when true, the next ConvertToLevelProp call copies fMinValue and
        /// fMaxValue even if their enable flags are off, then resets this to false.
        /// </summary>
        public bool bNeedCreateContourLine { get; set; }

        /// <summary>
        /// 色带
        /// </summary>
        public string strColorTemp { get; set; }

        /// <summary>
        /// 等值线元素Guid标记
        /// </summary>
        public string strLevelGuid { get; set; }

        #region 等值线相关属性
        /// <summary>
        /// 等值线线是否可见
        /// </summary>
        public bool bCounterLineVisible { get; set; }
        /// <summary>
        /// 等值线线的宽度
        /// </summary>
        public float fCounterLineWidth { get; set; }
        /// <summary>
        /// 等值线线的颜色
        /// </summary>
        public StyleColorType counterLineColor { get; set; }
        /// <summary>
        /// 等值线线样式
        /// </summary>
        public StyleLineType counterLineType { get; set; }
        /// <summary>
        /// 等值线最大值是否启用
        /// </summary>
        public bool bIsUseMax { get; set; }
        /// <summary>
        /// 等值线最小值是否启用
        /// </summary>
        public bool bIsUseMin { get; set; }
        /// <summary>
        /// 等值线最小值
        /// </summary>
        public float fMinValue { get; set; }
        /// <summary>
        /// 等值线最大值
        /// </summary>
        public float fMaxValue { get; set; }
        /// <summary>
        /// 等值线间距
        /// </summary>
        public float fStep { get; set; }
        /// <summary>
        /// 加粗线的间隔
        /// </summary>
        public int nFlexBlod { get; set; }
        #endregion

        #region 标记相关属性
        /// <summary>
        /// 标记是否可见
        /// </summary>
        public bool bMarkVisible { get; set; }
        /// <summary>
        /// 加粗线处才显示标注
        /// </summary>
        public bool bIsVisibleOnBlod { get; set; }
        /// <summary>
        /// 标记的文字大小
        /// </summary>
        public float fMarkFtSize { get; set; }
        /// <summary>
        /// 标记值的小数点位数
        /// </summary>
        public int nMarkPrecision { get; set; }
        /// <summary>
        /// 标记起始点位置
        /// </summary>
        public float fMarkStartPos { get; set; }
        /// <summary>
        /// 标记间距
        /// </summary>
        public float fMarkInterval { get; set; }
        #endregion
        /// <summary>
        /// 要读取的值设置进成员
        /// </summary>
        /// <param name="items"></param>
        protected override void SetItem(List<SerializeItem> items)
        {
            // Indices 0 to 17 follow the AddItem order exactly, so a new field must go at the same
            // position in both methods.
            strLevelGuid = items[0].ToString();

            //等值线相关属性
            bCounterLineVisible = items[1].ToBoolean();
            fCounterLineWidth = items[2].ToSingle();
            // Enum values were added as object, so they come back through ToObject and are cast to
            // their enum type.
            counterLineColor = (StyleColorType)items[3].ToObject();
            counterLineType = (StyleLineType)items[4].ToObject();
            bIsUseMax = items[5].ToBoolean();
            bIsUseMin = items[6].ToBoolean();
            fMinValue = items[7].ToSingle();
            fMaxValue = items[8].ToSingle();
            fStep = items[9].ToSingle();
            nFlexBlod = items[10].ToInt32();

            //标记相关属性
            bMarkVisible = items[11].ToBoolean();
            bIsVisibleOnBlod = items[12].ToBoolean();
            fMarkFtSize = items[13].ToSingle();
            nMarkPrecision = items[14].ToInt32();
            fMarkStartPos = items[15].ToSingle();
            fMarkInterval = items[16].ToSingle();
            //色带
            strColorTemp = items[17].ToString();

        }
        /// <summary>
        /// 将值添加进列表准备序列化
        /// </summary>
        protected override void AddItem()
        {
            _serializeHelper.AddItem(strLevelGuid);
            //等值线相关属性
            _serializeHelper.AddItem(bCounterLineVisible);
            _serializeHelper.AddItem(fCounterLineWidth);
            _serializeHelper.AddItem((object)counterLineColor);
            _serializeHelper.AddItem((object)counterLineType);
            _serializeHelper.AddItem(bIsUseMax);
            _serializeHelper.AddItem(bIsUseMin);
            _serializeHelper.AddItem(fMinValue);
            _serializeHelper.AddItem(fMaxValue);
            _serializeHelper.AddItem(fStep);
            _serializeHelper.AddItem(nFlexBlod);
            //标记相关属性
            _serializeHelper.AddItem(bMarkVisible);
            _serializeHelper.AddItem(bIsVisibleOnBlod);
            _serializeHelper.AddItem(fMarkFtSize);
            _serializeHelper.AddItem(nMarkPrecision);
            _serializeHelper.AddItem(fMarkStartPos);
            _serializeHelper.AddItem(fMarkInterval);

            //色带
            _serializeHelper.AddItem(strColorTemp);
        }
        /// <summary>
        /// 获取要写入到语言文件的关键字，作为唯一标识符
        /// </summary>
        /// <returns></returns>
        public override string GetObjKeyID()
        {
            return strLevelGuid;
        }

        /// <summary>
        /// 把当前称部数据类的属性值转换到LevelSetProp
        /// </summary>
        /// <param name="prop"></param>
        public bool ConvertToLevelProp(ref LevelSetProp prop, TGSProjectManage.TGSProject project, uint nodeColor)
        {
            // A null target returns false untouched; otherwise missing child objects are created
            // and existing ones are updated in place.
            if (null == prop)
                return false;

            prop.StrSurfaceGuid = strLevelGuid;

            if (null == prop.ContourLineProp)
                prop.ContourLineProp = new ContourLineProp();
            if (null == prop.ContourMapProp)
                prop.ContourMapProp = new ContourProp();

            //等值线设置
            prop.ContourMapProp.ShowLine = this.bCounterLineVisible;
            if (null == prop.ContourLineProp.LineStyle)
                prop.ContourLineProp.LineStyle = new StyleLine();
            //色带的颜色
            prop.ContourLineProp.LineStyle.Color = StyleColorDefine.getColorByColorType(
                this.counterLineColor, (uint)0, nodeColor, 0);
            // Width is stored at ten times the value sent out, so the default 2 becomes 0.2.
            prop.ContourLineProp.LineStyle.Width = this.fCounterLineWidth / 10;
            prop.ContourLineProp.LineStyle.Type = StyleLineDefine.getLineTypeByType(this.counterLineType);
            // The bold-line interval is cast from int to uint; the default 5 passes through as 5.
            prop.BlodFrequency = (uint)this.nFlexBlod;

            if (null == prop.ContourMapProp.AlgoPara)
                prop.ContourMapProp.AlgoPara = new ContourAlgoParam();
            // Min and max are written only when enabled or forced by bNeedCreateContourLine;
            // otherwise AlgoPara keeps whatever it already held. Example: bIsUseMin true and
            // bIsUseMax false writes MinVal only.
            if (this.bIsUseMin || bNeedCreateContourLine)
                prop.ContourMapProp.AlgoPara.MinVal = (double)this.fMinValue;
            if (this.bIsUseMax || bNeedCreateContourLine)
                prop.ContourMapProp.AlgoPara.MaxVal = (double)this.fMaxValue;
            // Clearing the flag here makes the forced write happen once; later calls depend on
            // bIsUseMin and bIsUseMax alone.
            if (bNeedCreateContourLine)
                bNeedCreateContourLine = false;
            // Interval is always written, even when zero, before the all-zero check below can
            // remove it.
            prop.ContourMapProp.AlgoPara.Interval = (double)this.fStep;

            //如果是都为0的话，就直接自动等值面的时候了
            if (0 == fMinValue && 0 == fMaxValue && 0 == fStep)
            {
                // This runs after the writes above, so it also undoes a forced min or max of 0:
                // with min, max and step all 0, none of the three stays set.
                prop.ContourMapProp.AlgoPara.ClearMinVal();
                prop.ContourMapProp.AlgoPara.ClearMaxVal();
                prop.ContourMapProp.AlgoPara.ClearInterval();
            }

            //标记设置
            if (null == prop.ContourMapProp.MarkProp)
                prop.ContourMapProp.MarkProp = new ValueMarkProp();
            // The same visibility flag drives both the contour-map marks and the contour-line
            // marks.
            prop.ContourMapProp.MarkProp.Visiable = this.bMarkVisible;

            if (null == prop.ContourLineProp.MarkProp)
                prop.ContourLineProp.MarkProp = new ValueMarkProp();
            prop.ContourLineProp.MarkProp.Visiable = this.bMarkVisible;

            if (null == prop.ContourMapProp.MarkProp.Ft)
                prop.ContourMapProp.MarkProp.Ft = new FontInfo();
            // Font size, precision, spacing and start position go only to the contour-map mark
            // settings, not the contour-line ones.
            prop.ContourMapProp.MarkProp.Ft.FtHeight = this.fMarkFtSize;

            prop.ContourMapProp.MarkProp.Precision = (UInt32)this.nMarkPrecision;
            // MarkStep is reset to 0 on every conversion, regardless of any field here.
            prop.ContourMapProp.MarkStep = 0;
            prop.ContourMapProp.MarkProp.Dist = this.fMarkInterval;
            prop.ContourMapProp.MarkProp.FStartPos = this.fMarkStartPos;

            prop.BIsShowMarkOnBlodLineOnly = this.bIsVisibleOnBlod;
            
            return true;
        }
    }
}
