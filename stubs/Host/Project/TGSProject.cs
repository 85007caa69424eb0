// Stand-in for the host platform's project store (TGSProjectManage): a project is a folder of
// plain text files (format in stubs/sample-project/README.md). TGSProject reads the wells and
// their tracks, answers the module's well look-ups, keeps the result folder of map windows
// (.sur), and hands out the colour templates. Well-data tables and stored entities are in the
// other TGSProject.*.cs parts. ProjectManager holds the project the host has open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TGS.ModuleInterface.PropertyManager;
using TGS.Template;

namespace TGSProjectManage
{
    /// <summary>Result sub-folders of a project; both names are the map-window folder.</summary>
    public enum ProSubDirType
    {
        Surface = 0,
        Project_SurfaceDir = 0,
    }

    public static class ProjectManager
    {
        /// <summary>The project the host has open; set by the host.</summary>
        public static TGSProject ActiveProject { get; set; }

        /// <summary>Opens the folder and makes it the active project.</summary>
        public static TGSProject OpenProject(string folder)
        {
            ActiveProject = new TGSProject(folder);
            return ActiveProject;
        }
    }

    /// <summary>One row of wells.txt.</summary>
    public class WellInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Group { get; set; } = "";
        public double X { get; set; }
        public double Y { get; set; }
        /// <summary>Kelly bushing elevation above sea level; TVDSS = TVD - Kb.</summary>
        public double Kb { get; set; }
        /// <summary>Total measured depth.</summary>
        public double TotalDepth { get; set; }
        public string WellType { get; set; } = "";
        public int ColorArgb { get; set; } = unchecked((int)0xFF000000);
    }

    /// <summary>One station of a well track: measured depth, position and true vertical depth.</summary>
    public class TrackStation
    {
        public double Md { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Tvd { get; set; }
    }

    public partial class TGSProject
    {
        /// <summary>Folder (under the project) that holds the saved map windows.</summary>
        public const string ResultFolder = "SurfaceMap";

        readonly string root;
        readonly List<WellInfo> wells = new List<WellInfo>();
        readonly Dictionary<string, List<TrackStation>> tracks = new Dictionary<string, List<TrackStation>>();
        TemplateManager templates;

        /// <summary>Raised by refreshResults (the host refreshes its result tree).</summary>
        public event Action ResultsRefreshed;

        /// <summary>Opens a project folder and reads its files.</summary>
        public TGSProject(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                throw new DirectoryNotFoundException("project folder not found: " + folder);
            root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Properties cached for this folder by an earlier open are saved and read again from disk.
            PropertyHelper.Instance.Close(root);
            Reload();
        }

        /// <summary>The folder's name.</summary>
        public string Name => Path.GetFileName(root.TrimEnd(Path.DirectorySeparatorChar));

        /// <summary>The project folder, ending with a path separator.</summary>
        public string getProjectPath() => root;

        /// <summary>Reads wells.txt, tracks.txt, tables.txt and the tables again.</summary>
        public void Reload()
        {
            wells.Clear();
            tracks.Clear();
            var table = ProjectText.ReadTable(Path.Combine(root, "wells.txt"));
            if (table != null)
            {
                foreach (string[] row in table.Rows)
                {
                    string code = table.Get(row, "CODE");
                    if (code.Length == 0 || wells.Any(w => w.Code == code)) continue;
                    var well = new WellInfo
                    {
                        Code = code,
                        Name = table.Get(row, "NAME").Length > 0 ? table.Get(row, "NAME") : code,
                        Group = table.Get(row, "GROUP"),
                        X = ProjectText.ToDouble(table.Get(row, "X"), 0),
                        Y = ProjectText.ToDouble(table.Get(row, "Y"), 0),
                        Kb = ProjectText.ToDouble(table.Get(row, "KB"), 0),
                        TotalDepth = ProjectText.ToDouble(table.Get(row, "TD"), 0),
                        WellType = table.Get(row, "TYPE"),
                    };
                    string color = table.Get(row, "COLOR");
                    if (color.Length > 0) well.ColorArgb = (int)ProjectText.FromText("0x" + color.TrimStart('#'), typeof(int));
                    wells.Add(well);
                }
            }
            var track = ProjectText.ReadTable(Path.Combine(root, "tracks.txt"));
            if (track != null)
            {
                foreach (string[] row in track.Rows)
                {
                    string code = track.Get(row, "CODE");
                    if (!tracks.TryGetValue(code, out var list)) tracks[code] = list = new List<TrackStation>();
                    list.Add(new TrackStation
                    {
                        Md = ProjectText.ToDouble(track.Get(row, "MD"), 0),
                        X = ProjectText.ToDouble(track.Get(row, "X"), 0),
                        Y = ProjectText.ToDouble(track.Get(row, "Y"), 0),
                        Tvd = ProjectText.ToDouble(track.Get(row, "TVD"), 0),
                    });
                }
                foreach (var list in tracks.Values) list.Sort((a, b) => a.Md.CompareTo(b.Md));
            }
            LoadTables();
        }

        #region wells

        public IList<WellInfo> Wells => wells.AsReadOnly();

        public WellInfo GetWell(string wellCode) => wells.FirstOrDefault(w => w.Code == wellCode);

        /// <summary>Code to name, in the order of wells.txt.</summary>
        public Dictionary<string, string> getAllWellCodeAndName()
        {
            var result = new Dictionary<string, string>();
            foreach (var w in wells) result[w.Code] = w.Name;
            return result;
        }

        /// <summary>Name to code (the first well of a name wins).</summary>
        public Dictionary<string, string> getAllWellNameAndCode()
        {
            var result = new Dictionary<string, string>();
            foreach (var w in wells)
                if (!result.ContainsKey(w.Name)) result[w.Name] = w.Code;
            return result;
        }

        /// <summary>Group to well names; wells without a group are under "".</summary>
        public Dictionary<string, List<string>> getWellNameGroup()
        {
            var result = new Dictionary<string, List<string>>();
            foreach (var w in wells)
            {
                if (!result.TryGetValue(w.Group ?? "", out var names)) result[w.Group ?? ""] = names = new List<string>();
                names.Add(w.Name);
            }
            return result;
        }

        /// <summary>Null when there is no such well.</summary>
        public string getWellNameByCode(string wellCode) => GetWell(wellCode)?.Name;

        /// <summary>Null when there is no such well.</summary>
        public string getWellCodeByName(string wellName) => wells.FirstOrDefault(w => w.Name == wellName)?.Code;

        /// <summary>
        /// The well's track stations by measured depth (a copy). A well without rows in
        /// tracks.txt is vertical: wellhead at MD 0 and the same X, Y at total depth. Null for an
        /// unknown well.
        /// </summary>
        public List<TrackStation> GetTrack(string wellCode)
        {
            var well = GetWell(wellCode);
            if (well == null) return null;
            if (tracks.TryGetValue(wellCode, out var list) && list.Count > 0)
                return list.Select(s => new TrackStation { Md = s.Md, X = s.X, Y = s.Y, Tvd = s.Tvd }).ToList();
            return new List<TrackStation>
            {
                new TrackStation { Md = 0, X = well.X, Y = well.Y, Tvd = 0 },
                new TrackStation { Md = well.TotalDepth, X = well.X, Y = well.Y, Tvd = well.TotalDepth },
            };
        }

        /// <summary>
        /// Position at a measured depth, interpolated linearly between track stations. Above the
        /// first station or below the last the well is taken as vertical from that station.
        /// </summary>
        public bool GetDepthPosition(string wellCode, double md, out double x, out double y, out double tvd)
        {
            x = y = tvd = double.NaN;
            var track = GetTrack(wellCode);
            if (track == null || track.Count == 0) return false;
            TrackPosition(track, md, out x, out y, out tvd);
            return true;
        }

        public static void TrackPosition(IList<TrackStation> track, double md, out double x, out double y, out double tvd)
        {
            TrackStation first = track[0], last = track[track.Count - 1];
            if (md <= first.Md) { x = first.X; y = first.Y; tvd = first.Tvd - (first.Md - md); return; }
            if (md >= last.Md) { x = last.X; y = last.Y; tvd = last.Tvd + (md - last.Md); return; }
            for (int i = 1; i < track.Count; i++)
            {
                TrackStation a = track[i - 1], b = track[i];
                if (md > b.Md) continue;
                double t = b.Md > a.Md ? (md - a.Md) / (b.Md - a.Md) : 0;
                x = a.X + (b.X - a.X) * t;
                y = a.Y + (b.Y - a.Y) * t;
                tvd = a.Tvd + (b.Tvd - a.Tvd) * t;
                return;
            }
            x = last.X; y = last.Y; tvd = last.Tvd;
        }

        #endregion

        #region results (saved map windows)

        /// <summary>The result folder's name for the type (relative to the project); the folder is created.</summary>
        public string getDataResult(ProSubDirType type)
        {
            Directory.CreateDirectory(Path.Combine(root, ResultFolder));
            return ResultFolder;
        }

        /// <summary>The .sur files of the result folder.</summary>
        public FileInfo[] getResults(ProSubDirType type)
        {
            var dir = new DirectoryInfo(Path.Combine(root, getDataResult(type)));
            return dir.GetFiles("*.sur", SearchOption.TopDirectoryOnly).OrderBy(f => f.Name, StringComparer.Ordinal).ToArray();
        }

        /// <summary>Tells the host that the result folder changed.</summary>
        public void refreshResults(bool expand)
        {
            ResultsRefreshed?.Invoke();
        }

        /// <summary>
        /// Renames a result file to newName (same folder and extension). False when the file is
        /// missing, the name is empty or another file already has the name.
        /// </summary>
        public bool renameResultItem(string path, string newName, ref string newPath)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrWhiteSpace(newName) || !File.Exists(path)) return false;
            string target = Path.Combine(Path.GetDirectoryName(path), newName.Trim() + Path.GetExtension(path));
            if (string.Equals(Path.GetFullPath(target), Path.GetFullPath(path), StringComparison.Ordinal))
            {
                newPath = path;
                return true;
            }
            if (File.Exists(target)) return false;
            File.Move(path, target);
            newPath = target;
            ResultsRefreshed?.Invoke();
            return true;
        }

        #endregion

        /// <summary>The project's colour templates (colortemplates.txt, else built-in defaults).</summary>
        public TemplateManager GetTemplateManager()
        {
            if (templates == null) templates = new TemplateManager(root);
            return templates;
        }
    }
}
