using System.Windows.Forms;
using SurfaceForm.Dialog;
using TGS.Controls.Tree.NodeTag;

namespace SurfaceForm
{
    namespace Dialog
    {
        /// <summary>
        /// 构造删格化方法
        /// </summary> 
        /// 
        public enum CalcFunc
        {
            /// <summary>
            /// The values count up from 0 in the order listed; if the value is stored or sent as a
            /// number, this order must stay the same.
            /// </summary>
            Convergent = 0,             //收敛
            Moving_Average,             //移动平均
            Mini_Curvature,             //最小曲率
            Cos_Expansion,              //三次函数扩张
            Radius                      //半径
        };

        /// <summary>
        /// 调整范围
        /// </summary>
        public enum AdjustArea
        {
            /// <summary>
            /// Local has the value 1.
            /// </summary>
            Global = 0,                 //全局
            //按照多边形区域
            Local                      //局部
        }

        /// <summary>
        /// 比較操作
        /// </summary>
        public enum CompareSignType
        {
            /// <summary>
            /// The values 0 to 4 follow the order of the operators in the comments.
            /// </summary>
            less = 0,           //"<"
            lessAndEqual,       //"<="
            Equal,              //"="
            more,               //">"
            moreAndEqual        //">="
        };        

        /// <summary>
        /// 更新相关属性の委托
        /// </summary>
        public delegate bool ChangePropItemHandEvent(string strItemName);

        /// <summary>
        /// 数据点权重
        /// </summary>
        public enum DataPointWeight
        {
            /// <summary>
            /// Each value equals the power of distance used for the weight (1, 2, 4), so the number
            /// itself can act as the exponent.
            /// </summary>
            Inverse_Distance = 1,                   //反距离
            Inverse_Distance_Squared = 2,           //反距离平方
            Inverse_Distance_Quadraupled = 4        //反距离四次方
        };

        //----[Kriging][Start]----
        /// <summary>
        /// 模型类型
        /// </summary> 
        /// 
        public enum KrigingModelType
        {
            /// <summary>
            /// Values are pinned explicitly, so reordering members does not change them.
            /// </summary>
            ModelGaussian = 0,     //模型为高斯
            ModelExponential = 1,  //模型为指数
            ModelSpherical = 2    //模型为球形
        }

        /// <summary>
        /// 插值类型
        /// </summary>        
        /// 
        public enum KrigingType
        {
            Kriging = 0,    //克里格
            SimpleKriging = 1,//简单克里格
            UniversalKriging = 2//泛克里格
        }
        //----[Kriging][End]----

        /// <summary>
        /// k设置调整模型参数的类型
        /// </summary>        
        /// 
        public enum KrigingSettingOperType
        {
            ModelCreateOper = 0, //创建模型
            ModelAdjustOper = 1  //调整模型
        }

        //----[CyclicContourLine][Start]----
        /// <summary>
        /// 更新等值线的属性委托 
        /// </summary>
        /// <param name="prop">线属性</param>
        /// <returns></returns>
        public delegate void updateContourLineProp(TGS.LineBaseProp prop);
        //----[CyclicContourLine][End]----

        /// <summary>
        /// Cell选择节点事件
        /// </summary>
        /// <param name="nodeTag">节点的标签数据</param>
        public delegate bool SelectNodeHandEvent(NodeTagData nodeTag);

        /// <summary>
        /// 更新相模型调整参数
        /// </summary>
        /// <param name="krigingPara">图层计算参数</param>
        /// <returns></returns>
        public delegate bool UpdateModelAdjust(KrigingAdjustModelPara krigingPara);

        /// <summary>
        /// 更新图层数据委托
        /// </summary>
        public delegate bool updateLayerData(KrigingAlgoPara krigingPara);
    }

    namespace Dialog.UserDefinePanelControl
    {
        /// <summary>
        /// 颜色类型
        /// </summary>
        public enum StyleColorType
        {
            /// <summary>
            /// -1 marks an unset or invalid choice; real values start at 0.
            /// </summary>
            INVALID_VALUE = -1, // 非法Color
            AS_FOLDER_COLOR = 0,
            WHITE_COLOR = 1,    //白色
            BLACK_COLOR = 2,    //黑色
            AS_WELL_COLOR,      //井
            AS_DEPTHZ_COLOR,    //深度值
            AS_NODE_COLOR,      //节点
            AS_DEFINESELF_COLOR,//自定义符号体系
            AS_MARKITEM_COLOR,   //井标识说明
            AS_MARKFLODER_TEMP_COLOR,   //Mark模板文件
            AS_SYMBOL_COLOR//符合颜色

        };

        /// <summary>
        /// 线的类型
        /// </summary>
        public enum StyleLineType
        {
            /// <summary>
            /// -1 is the invalid marker, matching the other Style enums.
            /// </summary>
            INVALID_VALUE = -1, // 非法Line
            SINGLE_TYPE = 0,    //实线
            DASH_TYPE           //虚线
        };

        /// <summary>
        /// 符号的类型
        /// </summary>
        public enum StyleSymbolType
        {
            INVALID_VALUE = -1, // 非法Symbol
            AS_CIRCLE_TYPE = 0,    //圆形
            AS_SQUARE_TYPE           //矩形
        };

        /// <summary>
        /// 线的停靠位置
        /// </summary>
        public enum StylePositionType
        {
            /// <summary>
            /// -1 is invalid; real positions start at 0, top.
            /// </summary>
            INVALID_VALUE = -1, // 非法Position
            TOP_POS = 0,        //上
            MIDDLE_POS,         //中
            BOTTOM_POS,          //下
            SURFACE_POS,        //曲面中间
            MARK_POS            //井标识说明
        };
    }
}
