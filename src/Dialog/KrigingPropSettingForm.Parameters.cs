/*
 * Holds the settings objects for kriging surface interpolation: a grid description with a default
 * extent and cell steps, a set of options gathered for an adjustment run, a set of options for a
 * chosen kriging type and model, and a value type holding the C0, C1 and Range model terms. These
 * types only carry data and contain no calculation. KrigingAdjustModelPara and KrigingAlgoPara
 * refer to the same grid, boundary-line and contour parameter types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using TGS.GeoBase;
using TGS.DataInterface;

namespace SurfaceForm.Dialog
{
    public partial class KrigingPropSettingForm:XtraForm
    {
        #region 私有字段
       
       
        /// <summary>
        /// Being static, this one object is shared by every instance of the form rather than
        /// created per dialog.
        /// </summary>
        private static  object obj=new Object();
        
        #endregion
     
        
    }
    /// <summary>
    /// 计算面插值选项
    /// </summary>
    public class SurfaceParam
    {
        #region 属性
        /// <summary>
        /// Starts with a zero-size extent (XMin = XMax = YMin = YMax = 0), 50-unit steps in X and
        /// Y, and zero grid counts, width and height. Nothing in this class derives the counts or
        /// the size from the extent, so they stay 0 until a caller sets them.
        /// </summary>
        public SurfaceParam()
        {
            m_range = new GeostatisticalServices.Service.GridParameter();
            m_range.XMin = 0;
            m_range.XMax = 0;
            m_range.YMin = 0;
            m_range.YMax = 0;
            m_range.IncX = 50;
            m_range.IncY = 50;
            uXGridNum = 0;
            uYGridNum = 0;
            dWidth = 0;
            dHeight = 0;
        }

        /// <summary>
        /// 网格参数
        /// </summary>
        public GeostatisticalServices.Service.GridParameter m_range { get; set;}
        /// <summary>
        /// X方向网格个数
        /// </summary>
        public uint uXGridNum { get; set;}
        /// <summary>
        /// Y方向网格个数
        /// </summary>
        public uint uYGridNum { get; set;}
        /// <summary>
        /// 计算范围宽度
        /// </summary>
        public double dWidth { get; set; }
        /// <summary>
        /// 计算范围高度
        /// </summary>
        public double dHeight { get; set; }
        #endregion
    }

    /// <summary>
    /// 与具体算法相关的一些参数
    /// </summary>
    public class KrigingAdjustModelPara
    {
        public bool bOnlyDataInBounder = false;
        /// <summary>
        /// 通过UI获取的算法参数
        /// </summary>
        public string m_input;
        public  string m_property; //待求的属性
        public AdjustArea m_adjustArea;
        /// <summary>
        /// Boundary lines for the adjustment area, grouped under a string key, with each entry
        /// holding a list of line entities.
        /// </summary>
        public Dictionary<string, List<TGS.DataInterface.DataModel.Entity.LineEntity>> m_adjustAreaList; //推算范围

        public CalcFunc m_clacFunc; //计算方法
        public DataPointWeight m_dataPointWeight; //数据点权重
        /// <summary>
        /// Flag that goes with m_effectRadius below, which holds the radius value.
        /// </summary>
        public bool b_isEffectRadius; //搜索效果半径
        public double m_effectRadius;
       
        public KrigingType m_krigingType;
        public GeostatisticalServices.Service.GridParameter m_gridPara;
        public GeostatisticalServices.Contour.ContourParamters m_contourPara;
    }
    /// <summary>
    /// 封装对指定克里金算法所需的参数
    /// </summary>
    public class KrigingAlgoPara
    {
        /// <summary>
        /// Defaults to false, as in KrigingAdjustModelPara, so both parameter sets start with this
        /// flag off.
        /// </summary>
        public bool bOnlyDataInBounder = false;
        /// <summary>
        /// 网格参数.
        /// </summary>
        public GeostatisticalServices.Service.GridParameter m_range;
        public  Dictionary<string, List<TGS.DataInterface.DataModel.Entity.LineEntity>> m_adjustAreaList;
        public GeostatisticalServices.Contour.ContourParamters m_contourParameter;
        /// <summary>
        /// 克里金类型.
        /// </summary>
        public KrigingType m_krigingType;
        /// <summary>
        /// 克里金模型类型
        /// </summary>
        public KrigingModelType m_krigingModelType;
        /// <summary>
        /// 克里金模型参数.
        /// </summary>
        public KrigingModelParameter m_krigingModelParameter;
    }
    /// <summary>
    /// 克里金基本模型（C0+C1）参数.
    /// </summary>
    public struct KrigingModelParameter
    {
        /// <summary>
        /// Chaining to this() zero-initialises the auto-property backing fields first. Without it,
        /// older C# compilers reject assigning auto-properties in a struct constructor before the
        /// struct is fully assigned.
        /// </summary>
        public KrigingModelParameter(double c0, double c1, double range)
            : this()
        {
            this.C0 = c0;
            this.C1 = c1;
            Range = range;
        }

        /// <summary>
        /// 块金常数
        /// </summary>
        public double C0
        {
            get;
            set;
        }

        /// <summary>
        /// 系数
        /// </summary>
        public double C1
        {
            get;
            set;
        }

        /// <summary>
        /// 影响半径
        /// </summary>
        public double Range
        {
            get;
            set;
        }
    }
  
}
