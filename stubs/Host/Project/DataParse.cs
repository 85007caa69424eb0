// Stand-in for the host platform's data-file helpers (TGS.DataParse): TxtParse reads a delimited
// text file into a DataTable (used for the module's .pt point files), and the SurfaceResolve
// types hold an imported grid (GridSurface, as read) and the surface written from it
// (SurfaceData, node lists), with the grid formats' ids.
namespace TGS.DataParse
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;

    public class TxtParse
    {
        /// <summary>
        /// Splits each non-blank line on any of the separator characters (empty fields dropped),
        /// after skipping startLine lines. With hasHeader the first line names the columns,
        /// otherwise they are Column1..N. Null when the file is missing.
        /// </summary>
        public DataTable parse(string fileName, string separators, int startLine, bool hasHeader)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return null;
            char[] seps = string.IsNullOrEmpty(separators) ? new[] { '\t' } : separators.ToCharArray();
            var lines = File.ReadAllLines(fileName, Encoding.UTF8).Skip(Math.Max(0, startLine))
                .Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(seps, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToArray())
                .ToList();
            var table = new DataTable();
            if (lines.Count == 0) return table;
            int width = lines.Max(l => l.Length);
            string[] header = hasHeader ? lines[0] : new string[0];
            for (int i = 0; i < width; i++)
            {
                string name = i < header.Length && header[i].Length > 0 ? header[i] : "Column" + (i + 1);
                while (table.Columns.Contains(name)) name += "_";
                table.Columns.Add(name, typeof(string));
            }
            foreach (string[] cells in lines.Skip(hasHeader ? 1 : 0))
                table.Rows.Add(Enumerable.Range(0, width).Select(i => (object)(i < cells.Length ? cells[i] : "")).ToArray());
            return table;
        }
    }
}

namespace TGS.DataParse.SurfaceResolve
{
    using System.Collections.Generic;

    public enum SurfaceType
    {
        CPS3Grid = 1,
        Seismic_Surface = 2,
        IRAPClassicASCII = 3,
        ZMAPPlusGrid = 4,
    }

    /// <summary>A grid as read from a grid file: node counts, extent, spacing and the Z values in file order.</summary>
    public class GridSurface
    {
        public int IDirNodes { get; set; }
        public int JDirNodes { get; set; }
        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }
        public double Zmin { get; set; }
        public double Zmax { get; set; }
        public double IDirInterval { get; set; }
        public double JDirInterval { get; set; }
        public List<double> ZvalueList { get; set; } = new List<double>();
    }

    /// <summary>A surface as node lists (X, Y, Z per node; AllValueListList the node order).</summary>
    public class SurfaceData
    {
        public int INum { get; set; }
        public int JNum { get; set; }
        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }
        public double Zmin { get; set; }
        public double Zmax { get; set; }
        public double IDirInterval { get; set; }
        public double JDirInterval { get; set; }
        public List<double> XListList { get; set; } = new List<double>();
        public List<double> YListList { get; set; } = new List<double>();
        public List<double> ZListList { get; set; } = new List<double>();
        public List<int> AllValueListList { get; set; } = new List<int>();
    }
}
