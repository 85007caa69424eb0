// Stand-in for the host platform's project store: the plain-text file layer under it. Reads and
// writes the tab-separated files of a project folder (see stubs/sample-project/README.md),
// converts values with the invariant culture, and copies simple public properties of an object
// to and from text (used for entity rows and property records).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TGSProjectManage
{
    /// <summary>A tab-separated file: one header line of column names, then rows.</summary>
    internal class TextTable
    {
        public List<string> Columns = new List<string>();
        /// <summary>Column aliases, from header cells written as NAME=Alias (else the name).</summary>
        public List<string> Aliases = new List<string>();
        public List<string[]> Rows = new List<string[]>();

        public int Index(string column)
        {
            if (column == null) return -1;
            return Columns.FindIndex(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));
        }

        public string Get(string[] row, string column)
        {
            int i = Index(column);
            return i >= 0 && i < row.Length ? row[i] : "";
        }
    }

    internal static class ProjectText
    {
        static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);

        /// <summary>Non-blank lines that do not start with '#', split on tabs and trimmed.</summary>
        public static List<string[]> ReadRows(string file)
        {
            var rows = new List<string[]>();
            if (!File.Exists(file)) return rows;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                rows.Add(line.Split('\t').Select(c => c.Trim()).ToArray());
            }
            return rows;
        }

        /// <summary>The file as a table (first row is the header); null when the file is missing.</summary>
        public static TextTable ReadTable(string file)
        {
            if (!File.Exists(file)) return null;
            var rows = ReadRows(file);
            var table = new TextTable();
            if (rows.Count == 0) return table;
            foreach (string cell in rows[0])
            {
                int eq = cell.IndexOf('=');
                table.Columns.Add(eq > 0 ? cell.Substring(0, eq).Trim() : cell);
                table.Aliases.Add(eq > 0 ? cell.Substring(eq + 1).Trim() : cell);
            }
            for (int i = 1; i < rows.Count; i++)
            {
                string[] row = rows[i];
                if (row.Length < table.Columns.Count)
                    row = row.Concat(Enumerable.Repeat("", table.Columns.Count - row.Length)).ToArray();
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>Appends one row; writes the header first when the file is new.</summary>
        public static void AppendRow(string file, IList<string> header, IList<string> cells)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var sb = new StringBuilder();
            if (!File.Exists(file) || new FileInfo(file).Length == 0)
                sb.Append(string.Join("\t", header)).Append('\n');
            else if (!EndsWithNewLine(file))
                sb.Append('\n');
            sb.Append(string.Join("\t", cells.Select(Clean))).Append('\n');
            File.AppendAllText(file, sb.ToString(), Utf8);
        }

        public static void WriteLines(string file, IEnumerable<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, string.Join("\n", lines) + "\n", Utf8);
        }

        static bool EndsWithNewLine(string file)
        {
            using (var fs = File.OpenRead(file))
            {
                if (fs.Length == 0) return true;
                fs.Seek(-1, SeekOrigin.End);
                return fs.ReadByte() == '\n';
            }
        }

        /// <summary>Tabs and line breaks cannot live in a cell.</summary>
        public static string Clean(string s) => (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');

        public static bool TryDouble(string s, out double value) =>
            double.TryParse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);

        public static double ToDouble(string s, double fallback = double.NaN) => TryDouble(s, out double v) ? v : fallback;

        public static string ToText(object value)
        {
            switch (value)
            {
                case null: return "";
                case string s: return Clean(s);
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case bool b: return b ? "true" : "false";
                case DateTime t: return t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case IEnumerable<string> list: return string.Join(",", list.Select(Clean));
                case IFormattable fm: return fm.ToString(null, CultureInfo.InvariantCulture);
                default: return Clean(value.ToString());
            }
        }

        /// <summary>Text to a value of the given type; empty text gives the type's default.</summary>
        public static object FromText(string text, Type type)
        {
            text = text ?? "";
            if (type == typeof(string)) return text;
            if (type == typeof(List<string>))
                return text.Length == 0 ? new List<string>() : text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            if (text.Trim().Length == 0) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsEnum) return Enum.Parse(type, text.Trim(), true);
            if (type == typeof(bool)) return text.Trim() == "1" || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(int) && text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return unchecked((int)uint.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
        }

        static bool IsSimple(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(List<string>);

        /// <summary>Public read/write properties of simple types, in declaration order (base class first).</summary>
        public static List<PropertyInfo> SimpleProperties(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);
            var result = new List<PropertyInfo>();
            foreach (Type t in chain)
                result.AddRange(t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
                    .OrderBy(p => p.MetadataToken));
            return result;
        }

        public static PropertyInfo FindProperty(Type type, string name) =>
            SimpleProperties(type).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
