/*
 * Holds the main surface container's name, background color, scale, optional display range and map
 * offsets, persists them in an 18-item order shared by AddItem and SetItem, and applies them to a
 * SurfaceSetProp. Each range bound and the fixed scale are paired with an enable flag.
 * ConvertToSurfaceSetProp writes a bound only when its flag is on, so disabled bounds leave
 * whatever the target already held. The offset unit is kept as a flag and becomes millimetres or
 * centimetres only on conversion.
 */
using System.Collections.Generic;
using SurfaceForm.Dialog.UserDefinePanelControl;
using TGS.Utility.ObjectSerialize;
using TGS.Surface;

namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// 曲面主容器对象非位置属性数据类
    /// </summary>
    public class SurfaceSetStyle : BaseElementPropertyData
    {
        public SurfaceSetStyle()
        {
            strGuid = "DefaultSurfaceSetProp#0x00000012";

            strSurfaceName = "";
            // White's signed ARGB int is cast to uint, keeping all 32 bits.
            surfaceColor = (uint)System.Drawing.Color.White.ToArgb();
            strTypeName = "平面图";
            fXYScale = 50000;

            // All enable flags start off, so the default range and fixed-scale values below have
            // no effect on conversion until a flag is turned on.
            bIsScaleFixed = false;
            bUseMinX = false;
            bUseMinY = false;
            bUseMaxX = false;
            bUseMaxY = false;
            fFixedScale = 50000;
            fRangeMinX = -7500;
            fRangeMinY = 5000;
            fRangeMaxX = 7500;
            fRangeMaxY = 5000;

            //使用MM
            bDisToEdgeUintMM = true;
            fDisToTop = 20;
            fDisToLeft = 20;
        }

        /// <summary>
        /// 曲面主容器Guid标记
        /// </summary>
        public string strGuid { get; set; }

        /// <summary>
        /// 曲面名称
        /// </summary>
        public string strSurfaceName { get; set; }
        /// <summary>
        /// 曲面颜色
        /// </summary>
        public uint surfaceColor { get; set; }
        /// <summary>
        /// 曲面类型名称
        /// </summary>
        public string strTypeName { get; set; }
        /// <summary>
        /// 界面的宽度和高度比例
        /// </summary>
        public float fXYScale { get; set; }

        /// <summary>
        /// 是否固定比例
        /// </summary>
        public bool bIsScaleFixed{ get; set; }
        /// <summary>
        /// 固定比例尺
        /// </summary>
        public float fFixedScale { get; set; }
        /// <summary>
        /// 是否启用X轴最小值
        /// </summary>
        public bool bUseMinX { get; set; }
        /// <summary>
        /// 是否启用X轴最大值
        /// </summary>
        public bool bUseMaxX { get; set; }
        /// <summary>
        /// 是否启用Y轴最小值
        /// </summary>
        public bool bUseMinY{ get; set; }
        /// <summary>
        /// 是否启用Y轴最大值
        /// </summary>
        public bool bUseMaxY { get; set; }
        /// <summary>
        /// 显示范围的最小X坐标值
        /// </summary>
        public float fRangeMinX { get; set; }
        /// <summary>
        /// 显示范围的最小Y坐标值
        /// </summary>
        public float fRangeMinY { get; set; }
        /// <summary>
        /// 显示范围的最大X坐标值
        /// </summary>
        public float fRangeMaxX { get; set; }
        /// <summary>
        /// 显示范围的最大Y坐标值
        /// </summary>
        public float fRangeMaxY { get; set; }

        /// <summary>
        /// 对地图的边界距离单位是否为毫米
        /// </summary>
        public bool bDisToEdgeUintMM { get; set; }
        /// <summary>
        /// 对地图上边偏移量
        /// </summary>
        public float fDisToTop { get; set; }
        /// <summary>
        /// 对地图左边偏移量
        /// </summary>
        public float fDisToLeft { get; set; }

        /// <summary>
        /// 要读取的值设置进成员
        /// </summary>
        /// <param name="items"></param>
        protected override void SetItem(List<SerializeItem> items)
        {
            // Indices 0 to 17 follow the AddItem order. The X flags come before the Y flags, while
            // the four range values go minX, minY, maxX, maxY, and both methods must keep that
            // order.
            strGuid = items[0].ToString();

            strSurfaceName = items[1].ToString();
            // The color is read as an int and cast back to uint, and the unchecked cast restores
            // the original 32 bits.
            surfaceColor = (uint)items[2].ToInt32();
            strTypeName = items[3].ToString();
            fXYScale = items[4].ToSingle();

            bIsScaleFixed = items[5].ToBoolean();
            fFixedScale = items[6].ToSingle();
            bUseMinX = items[7].ToBoolean();
            bUseMaxX = items[8].ToBoolean();
            bUseMinY = items[9].ToBoolean();
            bUseMaxY = items[10].ToBoolean();
            fRangeMinX = items[11].ToSingle();
            fRangeMinY = items[12].ToSingle();
            fRangeMaxX = items[13].ToSingle();
            fRangeMaxY = items[14].ToSingle();

            bDisToEdgeUintMM = items[15].ToBoolean();
            fDisToTop = items[16].ToSingle();
            fDisToLeft = items[17].ToSingle();
        }
        /// <summary>
        /// 将值添加进列表准备序列化
        /// </summary>
        protected override void AddItem()
        {
            // Write order here is the read layout used by SetItem.
            _serializeHelper.AddItem(strGuid);

            _serializeHelper.AddItem(strSurfaceName);
            _serializeHelper.AddItem(surfaceColor);
            _serializeHelper.AddItem(strTypeName);
            _serializeHelper.AddItem(fXYScale);
            _serializeHelper.AddItem(bIsScaleFixed);
            _serializeHelper.AddItem(fFixedScale);
            _serializeHelper.AddItem(bUseMinX);
            _serializeHelper.AddItem(bUseMaxX);
            _serializeHelper.AddItem(bUseMinY);
            _serializeHelper.AddItem(bUseMaxY);
            _serializeHelper.AddItem(fRangeMinX);
            _serializeHelper.AddItem(fRangeMinY);
            _serializeHelper.AddItem(fRangeMaxX);
            _serializeHelper.AddItem(fRangeMaxY);

            _serializeHelper.AddItem(bDisToEdgeUintMM);
            _serializeHelper.AddItem(fDisToTop);
            _serializeHelper.AddItem(fDisToLeft);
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
        /// 把当前称部数据类的属性值转换到SurfaceSetProp
        /// </summary>
        /// <param name="prop"></param>
        public bool ConvertToSurfaceSetProp(ref SurfaceSetProp prop)
        {
            // A null target returns false with nothing written.
            if (null == prop)
                return false;

            prop.StrSurfaceName = strSurfaceName;
            prop.SurfaceColor = surfaceColor;
            // fXYScale is written first and replaced by fFixedScale when the scale is fixed; with
            // the defaults both are 50000, so FScale is 50000 either way.
            prop.FScale = fXYScale;

            if (bIsScaleFixed)
            {
                prop.FScale = fFixedScale;
            }
            // Each bound is copied only if enabled. Example: with bUseMinX true and the rest
            // false, only FRangeMinX is set, to the default -7500, and the other three range
            // values in prop stay as they were.
            if (bUseMinX)
            {
                prop.FRangeMinX = fRangeMinX;
            }
            if (bUseMinY)
            {
                prop.FRangeMinY = fRangeMinY;
            }
            if (bUseMaxX)
            {
                prop.FRangeMaxX = fRangeMaxX;
            }
            if (bUseMaxY)
            {
                prop.FRangeMaxY = fRangeMaxY;
            }
            // True selects millimetres and false centimetres, and the two offsets are copied as-is
            // in that unit.
            if (bDisToEdgeUintMM)
            {
                prop.DisUint = TGS.GeoBaseProp.DisToEdgeUint.MM;
            }
            else
            {
                prop.DisUint = TGS.GeoBaseProp.DisToEdgeUint.CM;
            }
            prop.FDisToViewTop = fDisToTop;
            prop.FDisToViewLeft = fDisToLeft;

            return true;
        }
    }
}
