// Stand-in for the host platform's property manager (TGS.ModuleInterface.PropertyManager): the
// display properties of a project's data nodes (wells, surfaces, polygons, point data, mark
// folders and items...). PropertyHelper.Instance.GetPropertyInfo(projectPath) gives one
// PropertyInfo per project folder; it reads properties.txt (wells come from wells.txt) and
// writes it back whenever its content changed, so properties the module adds or edits
// (AddSurfaceProperty + the fields it then sets) survive reopening the project. A deleted
// property (a well: its row of wells.txt) is announced to the windows through the event centre, as the host's store does.
namespace TGS.ModuleInterface.PropertyManager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using TGS.ModuleInterface.PropertyManager.Property;
    using TGSProjectManage;

    /// <summary>
    /// Node/property types. The module names one type in several ways; equal names share one
    /// value. The values are the ids the module's style cache and tree handlers use: wells 2
    /// (the wells element, style type 2), well 8, well-link section 16, mark folder 30, mark item
    /// 34, surface 52, polygon 159, polyline 160, point data 161.
    /// </summary>
    public enum PropertyType
    {
        DATA_PROPERTY = 0,

        WELLS_PROPERTY = 2,
        SURFACEWELLS = 2,
        PROPERTY_TYPE_WELLS = 2,
        wellGroup_exist_pro = 2,

        Well = 8,
        WELL = 8,
        PROPERTY_TYPE_WELL = 8,
        PROPERTYTYPE_BASE_WELL = 8,
        W_WSL_WELLBASICINFO = 8,
        well_exist_pro = 8,

        PROPERTY_TYPE_TRACK = 9,

        ContrastSection = 16,
        WELLSSECTION = 16,
        PROPERTY_CONTRAST_SECTION = 16,
        PROPERTYTYPE_CONTRAST_SECTION = 16,
        PROPERTY_TYPE_CONTRASTSECTION = 16,
        wellSection_exist_pro = 16,

        MarkFolder = 30,
        MARK_FOLDER = 30,
        WELLMARKFLODER = 30,
        WELLMARKFOLDER_PROPERTY = 30,
        PROPERTYTYPE_MARKFOLDER = 30,
        PROPERTY_TYPE_MARKFOLDER = 30,
        markFolder_exist_pro = 30,
        well_maker_pro = 30,

        MarkItem = 34,
        MARK_ITEM = 34,
        WELLMARKITEM = 34,
        PROPERTYTYPE_MARKITEM = 34,

        Surface = 52,
        SURFACE = 52,
        SURFACE_PROPERTY = 52,
        PROPERTYTYPE_SURFACE = 52,
        PROPERTY_TYPE_SURFACE = 52,
        地层面 = 52,
        surface_exist_pro = 52,
        surface_level_pro = 52,

        Polygon = 159,
        POLYGON = 159,
        PROPERTY_TYPE_POLYGON = 159,
        Type_Polygon_Property = 159,
        wellPolygon_exist_pro = 159,
        wellPolygon_pro = 159,

        PolyLine = 160,
        POLYLINE = 160,
        PROPERTY_TYPE_POLYLINE = 160,
        well_PolyLine_pro = 160,

        PointData = 161,
        POINTDATA = 161,
        POINT_DATA_PROPERTY = 161,
        PROPERTY_TYPE_POINTDATA = 161,
        PROPERYTYPE_ANALYSISDATA = 161,
        point_cloud_exist_pro = 161,
        point_cloud_style_pro = 161,

        PointFolder = 162,
        DataField = 163,

        control_exist_pro = 170,
    }

    /// <summary>Base of every node property: guid, shown name, colour and type.</summary>
    public class DataProperty
    {
        public DataProperty() : this(PropertyType.DATA_PROPERTY) { }

        protected DataProperty(PropertyType type)
        {
            Type = type;
        }

        public string Guid { get; set; } = global::System.Guid.NewGuid().ToString();
        public string ShowName { get; set; } = "";
        public int ColorArgb { get; set; } = unchecked((int)0xFF000000);
        public PropertyType Type { get; protected set; }

        /// <summary>Sets the subclass's fields from the key=value cells of its properties.txt line.</summary>
        public virtual void ReadFields(IDictionary<string, string> fields)
        {
            foreach (var p in ProjectText.SimpleProperties(GetType()).Where(p => p.DeclaringType != typeof(DataProperty)))
                if (fields.TryGetValue(p.Name, out string text))
                    p.SetValue(this, ProjectText.FromText(text, p.PropertyType), null);
        }

        /// <summary>Writes the subclass's fields as key=value cells.</summary>
        public virtual void WriteFields(IDictionary<string, string> fields)
        {
            foreach (var p in ProjectText.SimpleProperties(GetType()).Where(p => p.DeclaringType != typeof(DataProperty)))
            {
                object value = p.GetValue(this, null);
                if (value != null) fields[p.Name] = ProjectText.ToText(value);
            }
        }

        public override string ToString() => ShowName;
    }

    /// <summary>A polygon (its points are LineEntity rows whose version is this guid).</summary>
    public class PolygonProperty : DataProperty
    {
        public PolygonProperty() : base(PropertyType.Polygon) { }

        public bool IsClose { get; set; } = true;

        /// <summary>The where-text that selects this polygon's LineEntity rows.</summary>
        public string GetQueryCondition() => "version = '" + (Guid ?? "").Replace("'", "''") + "'";
    }

    /// <summary>A polyline drawn on a polygon.</summary>
    public class PolyLineProperty : DataProperty
    {
        public PolyLineProperty() : base(PropertyType.PolyLine) { }

        public string PolygonGuid { get; set; } = "";
    }

    public class PropertyHelper
    {
        public static PropertyHelper Instance { get; } = new PropertyHelper();

        readonly Dictionary<string, PropertyInfo> infos = new Dictionary<string, PropertyInfo>();

        PropertyHelper()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => SaveAll();
        }

        static string Key(string projectPath) =>
            Path.GetFullPath(projectPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

        /// <summary>The properties of the project folder (read on first use; saved when changed).</summary>
        public PropertyInfo GetPropertyInfo(string projectPath)
        {
            if (string.IsNullOrEmpty(projectPath)) return null;
            string key = Key(projectPath);
            lock (infos)
            {
                if (infos.TryGetValue(key, out var info))
                {
                    info.Save();
                    return info;
                }
                info = new PropertyInfo(key);
                infos[key] = info;
                return info;
            }
        }

        /// <summary>Saves and forgets the folder's properties, so the next use reads them again.</summary>
        public void Close(string projectPath)
        {
            if (string.IsNullOrEmpty(projectPath)) return;
            string key = Key(projectPath);
            lock (infos)
            {
                if (infos.TryGetValue(key, out var info))
                {
                    info.Save();
                    infos.Remove(key);
                }
            }
        }

        public void SaveAll()
        {
            lock (infos)
                foreach (var info in infos.Values) info.Save();
        }
    }

    /// <summary>The property records of one project folder.</summary>
    public class PropertyInfo
    {
        public const string FileName = "properties.txt";

        readonly string root;
        readonly List<DataProperty> wellItems = new List<DataProperty>();
        readonly List<DataProperty> items = new List<DataProperty>();
        string savedText;

        internal PropertyInfo(string projectFolder)
        {
            root = projectFolder;
            Load();
        }

        public string ProjectPath => root + Path.DirectorySeparatorChar;

        void Load()
        {
            // Wells: one WellProperty per row of wells.txt (guid "well-<code>") and one WellsProperty.
            wellItems.Add(new WellsProperty { Guid = "wells", ShowName = "井" });
            var wells = ProjectText.ReadTable(Path.Combine(root, "wells.txt"));
            if (wells != null)
                foreach (string[] row in wells.Rows)
                {
                    string code = wells.Get(row, "CODE");
                    if (code.Length == 0 || wellItems.OfType<WellProperty>().Any(w => w.WellCode == code)) continue;
                    var well = new WellProperty { Guid = "well-" + code, WellCode = code, ShowName = wells.Get(row, "NAME").Length > 0 ? wells.Get(row, "NAME") : code };
                    string color = wells.Get(row, "COLOR");
                    if (color.Length > 0) well.ColorArgb = (int)ProjectText.FromText("0x" + color.TrimStart('#'), typeof(int));
                    wellItems.Add(well);
                }

            string file = Path.Combine(root, FileName);
            foreach (string[] row in ProjectText.ReadRows(file))
            {
                if (row.Length < 2) continue;
                Type type = KindType(row[0]);
                if (type == null || type == typeof(WellProperty) || type == typeof(WellsProperty)) continue;
                var prop = (DataProperty)Activator.CreateInstance(type);
                prop.Guid = row[1];
                prop.ShowName = row.Length > 2 ? row[2] : "";
                if (row.Length > 3 && row[3].Length > 0) prop.ColorArgb = (int)ProjectText.FromText("0x" + row[3].TrimStart('#'), typeof(int));
                var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 4; i < row.Length; i++)
                {
                    int eq = row[i].IndexOf('=');
                    if (eq > 0) fields[row[i].Substring(0, eq).Trim()] = row[i].Substring(eq + 1).Trim();
                }
                prop.ReadFields(fields);
                if (prop is ContrastSectionProperty section)
                    foreach (var w in section.WellSetting.SectionWells)
                        w.WellName = GetWellPropertyByWellCode(w.WellCode)?.ShowName ?? w.WellCode;
                items.RemoveAll(p => p.Guid == prop.Guid);
                items.Add(prop);
            }
            savedText = File.Exists(file) ? Text() : null;
        }

        static readonly Type[] Kinds =
        {
            typeof(WellsProperty), typeof(WellProperty), typeof(TrackProperty), typeof(SurfaceProperty),
            typeof(MarkFolderProperty), typeof(MarkItemProperty), typeof(PointDataProperty), typeof(PointFolderProperty),
            typeof(DataFieldProperty), typeof(ContrastSectionProperty), typeof(PolygonProperty), typeof(PolyLineProperty),
        };

        static Type KindType(string kind) =>
            Kinds.FirstOrDefault(t => string.Equals(t.Name, kind + "Property", StringComparison.OrdinalIgnoreCase) ||
                                      string.Equals(t.Name, kind, StringComparison.OrdinalIgnoreCase));

        static string Kind(DataProperty p) =>
            p.GetType().Name.EndsWith("Property") ? p.GetType().Name.Substring(0, p.GetType().Name.Length - "Property".Length) : p.GetType().Name;

        string Text()
        {
            var lines = new List<string>
            {
                "# Node properties of this project (wells come from wells.txt).",
                "# KIND\tGUID\tNAME\tCOLOR (AARRGGBB)\tFIELD=VALUE ...",
            };
            foreach (var p in items)
            {
                var fields = new Dictionary<string, string>();
                p.WriteFields(fields);
                var cells = new List<string> { Kind(p), p.Guid, ProjectText.Clean(p.ShowName), unchecked((uint)p.ColorArgb).ToString("X8") };
                cells.AddRange(fields.Select(f => f.Key + "=" + ProjectText.Clean(f.Value)));
                lines.Add(string.Join("\t", cells));
            }
            return string.Join("\n", lines) + "\n";
        }

        /// <summary>Writes properties.txt when its content changed; true when it wrote.</summary>
        public bool Save()
        {
            string text = Text();
            if (text == savedText) return false;
            if (!Directory.Exists(root)) return false;
            File.WriteAllText(Path.Combine(root, FileName), text, new System.Text.UTF8Encoding(false));
            savedText = text;
            return true;
        }

        /// <summary>Every property: wells first, then properties.txt order.</summary>
        public List<DataProperty> GetAllProperties() => wellItems.Concat(items).ToList();

        /// <summary>
        /// The property with the guid (the type is not needed to find it). For a well type an
        /// unknown guid is also tried as a well code.
        /// </summary>
        public DataProperty GetProperty(PropertyType type, string guid)
        {
            if (string.IsNullOrEmpty(guid)) return null;
            var found = wellItems.Concat(items).FirstOrDefault(p => p.Guid == guid);
            if (found == null && type == PropertyType.Well) found = GetWellPropertyByWellCode(guid);
            return found;
        }

        /// <summary>The properties of class T (for DataProperty itself: those of the given type).</summary>
        public List<T> GetPropertyList<T>(PropertyType type) where T : DataProperty
        {
            var all = wellItems.Concat(items).OfType<T>();
            if (typeof(T) == typeof(DataProperty)) all = all.Where(p => p.Type == type);
            return all.ToList();
        }

        public List<MarkItemProperty> GetAllMarkItemProperties(string markFolderGuid) =>
            items.OfType<MarkItemProperty>().Where(m => m.MarkFolderGuid == markFolderGuid).ToList();

        public List<WellProperty> GetAllWellProperties() => wellItems.OfType<WellProperty>().ToList();

        public WellProperty GetWellPropertyByWellCode(string wellCode) =>
            wellItems.OfType<WellProperty>().FirstOrDefault(w => w.WellCode == wellCode);

        /// <summary>Registers a new surface (grid) property and saves; the caller then fills its range fields.</summary>
        public SurfaceProperty AddSurfaceProperty(string guid, string showName, int colorArgb, string folderGuid, SurfaceLineType lineType)
        {
            var prop = new SurfaceProperty
            {
                Guid = string.IsNullOrEmpty(guid) ? global::System.Guid.NewGuid().ToString() : guid,
                ShowName = showName ?? "",
                ColorArgb = colorArgb,
                FolderGuid = folderGuid ?? "",
                LineType = lineType,
            };
            AddProperty(prop);
            return prop;
        }

        /// <summary>Adds a property (replacing one with the same guid) and saves.</summary>
        public void AddProperty(DataProperty prop)
        {
            if (prop == null) return;
            if (prop is WellProperty || prop is WellsProperty)
                throw new ArgumentException("well properties come from wells.txt");
            items.RemoveAll(p => p.Guid == prop.Guid);
            items.Add(prop);
            Save();
        }

        /// <summary>Tells the open windows of a changed or deleted property, as the host's store does.</summary>
        static void Announce(Window.WindowEvents id, DataProperty prop) =>
            EventCenter.EventHelper.Instance.Invoke((int)id, new ModuleInteropData.DataPropertyArgs { NodeTypeId = (int)prop.Type, DataProperty = prop });

        /// <summary>Saves a property changed in place; the open windows hear of it (WindowEvents.ModifyProperty). False for an unknown one.</summary>
        public bool ModifyProperty(DataProperty prop)
        {
            if (prop == null || !wellItems.Concat(items).Contains(prop)) return false;
            Save();
            Announce(Window.WindowEvents.ModifyProperty, prop);
            return true;
        }

        /// <summary>Deletes a property (a well: its row of wells.txt) and saves; the open windows hear of it (WindowEvents.DeleteNode).</summary>
        public bool RemoveProperty(string guid)
        {
            DataProperty prop = items.FirstOrDefault(p => p.Guid == guid) ?? wellItems.OfType<WellProperty>().FirstOrDefault(w => w.Guid == guid);
            if (prop == null) return false;
            items.Remove(prop);
            wellItems.Remove(prop);
            Save();
            Announce(Window.WindowEvents.DeleteNode, prop);
            // The windows read a well's data while they drop it, so it leaves the project after.
            if (prop is WellProperty well) RemoveWellRow(well);
            return true;
        }

        /// <summary>Takes a well out of wells.txt (comments and the other rows stay) and out of the open project's wells.</summary>
        void RemoveWellRow(WellProperty well)
        {
            string file = Path.Combine(root, "wells.txt");
            int code = ProjectText.ReadTable(file)?.Index("CODE") ?? -1;
            if (code < 0) return;
            ProjectText.WriteLines(file, File.ReadAllLines(file, System.Text.Encoding.UTF8)
                .Where(l => l.TrimStart().StartsWith("#") || l.Split('\t').ElementAtOrDefault(code)?.Trim() != well.WellCode));
            if (ProjectManager.ActiveProject?.getProjectPath() == ProjectPath) ProjectManager.ActiveProject.Reload();
        }
    }
}
