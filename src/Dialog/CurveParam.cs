/*
 * Two plain data holders with no behaviour: CurveParam records the curve table, curve and version
 * picked for one well, and FilterParam holds a numeric comparison that may be joined to a second
 * one.
 */
namespace SurfaceForm.Dialog
{
    /// <summary>
    /// 井曲线选择参数：一行为一口井所选的曲线表、曲线及版本
    /// </summary>
    public class CurveParam
    {
        public string WellCode { get; set; }
        public string WellName { get; set; }
        public string CurveTable { get; set; }
        public string CurveTableAlias { get; set; }
        public string CurveName { get; set; }
        /// <summary>
        /// -1 means no version chosen yet.
        /// </summary>
        public int Version { get; set; } = -1;
    }

    /// <summary>
    /// 数值过滤条件：第一个条件，可选地与第二个条件以“与/或”组合
    /// </summary>
    public class FilterParam
    {
        public CompareSignType firstSingType;
        public double firstValue;
        public bool isOnOtherFilter;
        public CompareSignType secondSingType;
        public double secondValue;
        public bool isAndRelation;
    }
}
