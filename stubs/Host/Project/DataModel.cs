// Stand-in for the host platform's project data model (TGS.DataInterface.DataModel): the
// well-data views the project store hands out (tables, depth ranges, log curves, marker points,
// var collections), the marker wrapper MarkData, and the stored entity rows (surfaces, point
// data, polygon points, suspect curve ranges, equation results). Plain objects; the project
// fills them from its text files.
namespace TGS.DataInterface.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public enum SortOrder { Increasing, Decreasing }

    public enum RangeType { RANGE_TYPE_IMPORT_TABLE }

    public enum CurveType { enLoggingCurve }

    /// <summary>One well's rows of a table.</summary>
    public interface IDataList
    {
        DataTable getTable();
    }

    /// <summary>A named point on a well (a marker): measured depth and where it lies.</summary>
    public interface IPoint
    {
        string Name { get; }
        double Depth { get; }
        double X { get; }
        double Y { get; }
        double Tvd { get; }
        double Tvdss { get; }
    }

    public interface IPointList
    {
        List<IPoint> getAllPoint();
    }

    public interface ICurve
    {
        string Name { get; }
        int Version { get; }
        double[] getDepths();
        /// <summary>Index 0 is the curve's values (same length as getDepths); other indexes give null.</summary>
        double[] getData(uint index);
    }

    public interface ICurveList
    {
        /// <summary>A version below 0 means the newest version; null when there is no such curve.</summary>
        ICurve getCurve(string name, int version);
        List<KeyValuePair<string, int>> getAllCurveNameVersionList();
        /// <summary>-1 when the curve is not there.</summary>
        int getNewestVersion(string name);
        List<int> getAllVersion(string name);
    }

    /// <summary>One row of a depth-range (layer) table.</summary>
    public interface IRange
    {
        double Top { get; }
        double Bottom { get; }
        bool tryGetString(string field, ref string value);
        bool tryGetDouble(string field, ref double value);
    }

    public interface IRangeList
    {
        List<IRange> getAllRange(SortOrder order);
    }

    public interface IVarCollection
    {
        string Name { get; }
    }

    public interface IVarCollectionList
    {
        List<string> Names { get; }
        bool TryGet(string name, out IVarCollection collection);
    }

    public class DataList : IDataList
    {
        readonly DataTable table;
        public DataList(DataTable table) { this.table = table; }
        public DataTable getTable() => table;
    }

    public class WellPoint : IPoint
    {
        public string Name { get; set; }
        public double Depth { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Tvd { get; set; }
        public double Tvdss { get; set; }
    }

    public class WellPointList : IPointList
    {
        public List<IPoint> Points { get; } = new List<IPoint>();
        public List<IPoint> getAllPoint() => Points.ToList();
    }

    public class WellCurve : ICurve
    {
        public string Name { get; set; }
        public int Version { get; set; }
        public double[] Depths { get; set; } = new double[0];
        public double[] Values { get; set; } = new double[0];
        public double[] getDepths() => Depths;
        public double[] getData(uint index) => index == 0 ? Values : null;
    }

    public class WellCurveList : ICurveList
    {
        public List<WellCurve> Curves { get; } = new List<WellCurve>();

        public ICurve getCurve(string name, int version)
        {
            var same = Curves.Where(c => c.Name == name).ToList();
            if (same.Count == 0) return null;
            return version < 0 ? same.OrderBy(c => c.Version).Last() : same.FirstOrDefault(c => c.Version == version);
        }

        public List<KeyValuePair<string, int>> getAllCurveNameVersionList() =>
            Curves.Select(c => new KeyValuePair<string, int>(c.Name, c.Version)).ToList();

        public int getNewestVersion(string name) =>
            Curves.Where(c => c.Name == name).Select(c => c.Version).DefaultIfEmpty(-1).Max();

        public List<int> getAllVersion(string name) =>
            Curves.Where(c => c.Name == name).Select(c => c.Version).OrderBy(v => v).ToList();
    }

    public class WellRange : IRange
    {
        public double Top { get; set; }
        public double Bottom { get; set; }
        /// <summary>The row's cells by column name (case-insensitive).</summary>
        public Dictionary<string, string> Fields { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public bool tryGetString(string field, ref string value)
        {
            if (field == null || !Fields.TryGetValue(field, out string v)) return false;
            value = v;
            return true;
        }

        public bool tryGetDouble(string field, ref double value)
        {
            string text = null;
            if (!tryGetString(field, ref text)) return false;
            if (!double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)) return false;
            value = d;
            return true;
        }
    }

    public class WellRangeList : IRangeList
    {
        public List<WellRange> Ranges { get; } = new List<WellRange>();

        public List<IRange> getAllRange(SortOrder order)
        {
            var sorted = order == SortOrder.Increasing ? Ranges.OrderBy(r => r.Top) : Ranges.OrderByDescending(r => r.Top);
            return sorted.Cast<IRange>().ToList();
        }
    }

    /// <summary>A named collection of one well's rows; it is also an IDataList.</summary>
    public class VarCollection : IVarCollection, IDataList
    {
        readonly DataTable table;
        public VarCollection(string name, DataTable table) { Name = name; this.table = table; }
        public string Name { get; }
        public DataTable getTable() => table;
    }

    public class VarCollectionList : IVarCollectionList
    {
        public Dictionary<string, VarCollection> Items { get; } = new Dictionary<string, VarCollection>();
        public List<string> Names => Items.Keys.ToList();

        public bool TryGet(string name, out IVarCollection collection)
        {
            collection = null;
            if (name == null || !Items.TryGetValue(name, out VarCollection found)) return false;
            collection = found;
            return true;
        }
    }

    /// <summary>A depth range of a curve marked as suspect (stored entity).</summary>
    public class IffyRange
    {
        public int ID { get; set; }
        public string WellName { get; set; }
        public string CurveTable { get; set; }
        public string CurveName { get; set; }
        public int CurveVersion { get; set; }
        public double TopDepth { get; set; }
        public double BottomDepth { get; set; }

        public static string AskByWellName(string wellName) => "wellname = '" + Quote(wellName) + "'";

        public static string AskByCurve(string table, string curve, int version) =>
            "curvetable = '" + Quote(table) + "' and curvename = '" + Quote(curve) + "' and curveversion = " + version;

        static string Quote(string s) => (s ?? "").Replace("'", "''");
    }

    /// <summary>One saved run of an equation over a curve (stored entity).</summary>
    public class EquationResult
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string CurveTable { get; set; }
        public string CurveName { get; set; }
        public DateTime CalDateTime { get; set; }
    }

    /// <summary>One well's result of an EquationResult (stored entity; EID is the result's ID).</summary>
    public class EquationResultDetail
    {
        public int ID { get; set; }
        public int EID { get; set; }
        public string WellCode { get; set; }
        public string WellName { get; set; }
        public string CurveTable { get; set; }
        public string CurveName { get; set; }
        public int CurveVersion { get; set; }
        public double RMin { get; set; }
        public double RMax { get; set; }

        public static string AskByEID(int eid) => "eid = " + eid;
    }
}

namespace TGS.DataInterface.DataModel.Entity
{
    /// <summary>A gridded surface file of the project; FilePath is relative to the project folder.</summary>
    public class SurfaceEntity
    {
        public int ID { get; set; }
        public string Guid { get; set; }
        public string FilePath { get; set; }
    }

    /// <summary>One point of a point-data set; Version holds the set's property guid.</summary>
    public class PointEntity
    {
        public int ID { get; set; }
        public string Version { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>One vertex of a polygon line; Version holds the polygon's property guid, LineGuid the line.</summary>
    public class LineEntity
    {
        public int ID { get; set; }
        public string LineGuid { get; set; }
        public string Version { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}

namespace TGS.DataInterface.DataModel.Wrapper
{
    /// <summary>Reads a marker point: its name, position and depth below sea level.</summary>
    public class MarkData
    {
        public MarkData(TGS.DataInterface.DataModel.IPoint point)
        {
            if (point == null) return;
            Name = point.Name ?? "";
            Depth = point.Depth;
            X = point.X;
            Y = point.Y;
            Tvd = point.Tvd;
            Tvdss = point.Tvdss;
        }

        public string Name { get; set; } = "";
        public double Depth { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Tvd { get; set; }
        public double Tvdss { get; set; }
    }
}
