// Stand-in for the host platform's project store: the well-data tables. tables.txt lists each
// table (name, alias, kind range/curve/point/var, depth columns) and Tables/<name>.txt holds its
// rows, one WELLCODE column plus the table's own. This part answers the module's per-well
// look-ups: layer tables and their depth columns, log curves with versions, marker points
// (placed along the well track) and var collections.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using TGS.DataInterface.DataModel;

namespace TGSProjectManage
{
    internal class WellTable
    {
        public string Name;
        public string Alias;
        /// <summary>range, curve, point or var.</summary>
        public string Kind;
        public string TopColumn = "";
        public string BottomColumn = "";
        public string Column3 = "";
        public string Column4 = "";
        public TextTable Data = new TextTable();

        public IEnumerable<string[]> RowsOf(string wellCode)
        {
            int code = Data.Index("WELLCODE");
            if (code < 0) return Enumerable.Empty<string[]>();
            return Data.Rows.Where(r => code < r.Length && r[code] == wellCode);
        }

        /// <summary>A column is a value column when every filled cell is a number.</summary>
        public bool IsValueColumn(int index)
        {
            bool any = false;
            foreach (string[] row in Data.Rows)
            {
                string cell = index < row.Length ? row[index] : "";
                if (cell.Length == 0) continue;
                if (!ProjectText.TryDouble(cell, out _)) return false;
                any = true;
            }
            return any;
        }
    }

    public partial class TGSProject
    {
        readonly Dictionary<string, WellTable> tables = new Dictionary<string, WellTable>(StringComparer.OrdinalIgnoreCase);

        void LoadTables()
        {
            tables.Clear();
            var registry = ProjectText.ReadTable(Path.Combine(root, "tables.txt"));
            if (registry == null) return;
            foreach (string[] row in registry.Rows)
            {
                var t = new WellTable
                {
                    Name = registry.Get(row, "NAME"),
                    Alias = registry.Get(row, "ALIAS"),
                    Kind = registry.Get(row, "KIND").ToLowerInvariant(),
                    TopColumn = registry.Get(row, "TOP"),
                    BottomColumn = registry.Get(row, "BOTTOM"),
                    Column3 = registry.Get(row, "COLUMN3"),
                    Column4 = registry.Get(row, "COLUMN4"),
                };
                if (t.Name.Length == 0) continue;
                if (t.Alias.Length == 0) t.Alias = t.Name;
                t.Data = ProjectText.ReadTable(Path.Combine(root, "Tables", t.Name + ".txt")) ?? new TextTable();
                tables[t.Name] = t;
            }
        }

        WellTable Table(string name) => name != null && tables.TryGetValue(name, out var t) ? t : null;

        /// <summary>Names of the tables of a kind (range, curve, point, var), in tables.txt order.</summary>
        public List<string> GetTableNames(string kind) =>
            tables.Values.Where(t => string.Equals(t.Kind, kind, StringComparison.OrdinalIgnoreCase)).Select(t => t.Name).ToList();

        /// <summary>Alias to name of the range (layer) tables that have rows for the well.</summary>
        public Dictionary<string, string> getAllRangeAliasAndName(string wellCode, RangeType type)
        {
            var result = new Dictionary<string, string>();
            foreach (var t in tables.Values.Where(t => t.Kind == "range" && t.RowsOf(wellCode).Any()))
                if (!result.ContainsKey(t.Alias)) result[t.Alias] = t.Name;
            return result;
        }

        /// <summary>
        /// Column name to alias of a table's text (non-value) columns, WELLCODE left out; with
        /// withValueColumns the number columns too. Null for an unknown table.
        /// </summary>
        public Dictionary<string, string> getImportUnValueColumnsNameAndAlias(string wellCode, string tableName, bool withValueColumns)
        {
            var t = Table(tableName);
            if (t == null) return null;
            var result = new Dictionary<string, string>();
            for (int i = 0; i < t.Data.Columns.Count; i++)
            {
                string name = t.Data.Columns[i];
                if (name.Equals("WELLCODE", StringComparison.OrdinalIgnoreCase)) continue;
                if (!withValueColumns && t.IsValueColumn(i)) continue;
                result[name] = t.Data.Aliases[i];
            }
            return result;
        }

        /// <summary>The well's rows of a table (value columns typed double, empty cells DBNull); null for an unknown table.</summary>
        public IDataList getWellDataTable(string wellCode, string tableName)
        {
            var t = Table(tableName);
            if (t == null) return null;
            var dt = new DataTable(t.Name);
            var isValue = new bool[t.Data.Columns.Count];
            for (int i = 0; i < t.Data.Columns.Count; i++)
            {
                isValue[i] = t.IsValueColumn(i);
                var col = dt.Columns.Add(t.Data.Columns[i], isValue[i] ? typeof(double) : typeof(string));
                col.Caption = t.Data.Aliases[i];
            }
            foreach (string[] row in t.RowsOf(wellCode))
            {
                var values = new object[t.Data.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    string cell = i < row.Length ? row[i] : "";
                    if (cell.Length == 0) values[i] = DBNull.Value;
                    else values[i] = isValue[i] ? (object)ProjectText.ToDouble(cell) : cell;
                }
                dt.Rows.Add(values);
            }
            return new DataList(dt);
        }

        /// <summary>The well's rows of a table that has depth columns; null for an unknown table or one without them.</summary>
        public IRangeList getWellDataRange(string wellCode, string tableName)
        {
            var t = Table(tableName);
            if (t == null || t.TopColumn.Length == 0) return null;
            var list = new WellRangeList();
            foreach (string[] row in t.RowsOf(wellCode))
            {
                var range = new WellRange
                {
                    Top = ProjectText.ToDouble(t.Data.Get(row, t.TopColumn)),
                    Bottom = ProjectText.ToDouble(t.Data.Get(row, t.BottomColumn)),
                };
                for (int i = 0; i < t.Data.Columns.Count; i++) range.Fields[t.Data.Columns[i]] = i < row.Length ? row[i] : "";
                list.Ranges.Add(range);
            }
            return list;
        }

        /// <summary>
        /// The top and bottom depth column names of a layer table, and two more columns from
        /// tables.txt (COLUMN3, COLUMN4; "" when not given). False for an unknown table or one
        /// without depth columns.
        /// </summary>
        public bool getWellDepthRangeCol(string tableName, out string topColumn, out string bottomColumn, out string column3, out string column4)
        {
            topColumn = bottomColumn = column3 = column4 = "";
            var t = Table(tableName);
            if (t == null || t.TopColumn.Length == 0 || t.BottomColumn.Length == 0) return false;
            topColumn = t.TopColumn;
            bottomColumn = t.BottomColumn;
            column3 = t.Column3;
            column4 = t.Column4;
            return true;
        }

        /// <summary>Alias to name of the curve tables that have rows for the well.</summary>
        public Dictionary<string, string> getAllCurveAliasAndName(string wellCode, CurveType type)
        {
            var result = new Dictionary<string, string>();
            foreach (var t in tables.Values.Where(t => t.Kind == "curve" && t.RowsOf(wellCode).Any()))
                if (!result.ContainsKey(t.Alias)) result[t.Alias] = t.Name;
            return result;
        }

        /// <summary>The distinct curve names of a curve table for the well; null when it is not a curve table.</summary>
        public List<string> getAllItemNameByBuf(string wellCode, string tableName)
        {
            var t = Table(tableName);
            if (t == null || t.Kind != "curve") return null;
            return t.RowsOf(wellCode).Select(r => t.Data.Get(r, "CURVE")).Where(n => n.Length > 0).Distinct().ToList();
        }

        /// <summary>The well's curves of a curve table (columns CURVE, VERSION, DEPTH, VALUE); null when it is not a curve table.</summary>
        public ICurveList getWellDataCurve(string wellCode, string tableName)
        {
            var t = Table(tableName);
            if (t == null || t.Kind != "curve") return null;
            var list = new WellCurveList();
            var groups = t.RowsOf(wellCode)
                .GroupBy(r => new { Name = t.Data.Get(r, "CURVE"), Version = (int)ProjectText.ToDouble(t.Data.Get(r, "VERSION"), 0) });
            foreach (var g in groups)
            {
                var samples = g.Select(r => new { D = ProjectText.ToDouble(t.Data.Get(r, "DEPTH")), V = ProjectText.ToDouble(t.Data.Get(r, "VALUE"), -999.25) })
                    .Where(s => !double.IsNaN(s.D)).OrderBy(s => s.D).ToList();
                list.Curves.Add(new WellCurve
                {
                    Name = g.Key.Name,
                    Version = g.Key.Version,
                    Depths = samples.Select(s => s.D).ToArray(),
                    Values = samples.Select(s => s.V).ToArray(),
                });
            }
            return list;
        }

        /// <summary>
        /// The well's marker points of a point table (columns NAME, MD), placed along the well
        /// track: X, Y, TVD, and TVDSS = TVD - KB. Never null (empty for no rows or an unknown table).
        /// </summary>
        public IPointList getWellDataPoint(string wellCode, string tableName)
        {
            var list = new WellPointList();
            var t = Table(tableName);
            var well = GetWell(wellCode);
            if (t == null || well == null) return list;
            var track = GetTrack(wellCode);
            foreach (string[] row in t.RowsOf(wellCode))
            {
                double md = ProjectText.ToDouble(t.Data.Get(row, "MD"));
                if (double.IsNaN(md)) continue;
                TrackPosition(track, md, out double x, out double y, out double tvd);
                list.Points.Add(new WellPoint { Name = t.Data.Get(row, "NAME"), Depth = md, X = x, Y = y, Tvd = tvd, Tvdss = tvd - well.Kb });
            }
            return list;
        }

        /// <summary>
        /// The well's collections of a var table (rows grouped by the COLLECTION column). Never
        /// null (empty for no rows or an unknown table).
        /// </summary>
        public IVarCollectionList getVarCollection(string wellCode, string tableName)
        {
            var list = new VarCollectionList();
            var t = Table(tableName);
            if (t == null || t.Data.Index("COLLECTION") < 0) return list;
            DataTable all = getWellDataTable(wellCode, tableName).getTable();
            foreach (var g in all.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["COLLECTION"])))
            {
                DataTable part = all.Clone();
                foreach (DataRow r in g) part.ImportRow(r);
                list.Items[g.Key] = new VarCollection(g.Key, part);
            }
            return list;
        }
    }
}
