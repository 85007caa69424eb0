// Stand-in for the host platform's property classes (TGS.ModuleInterface.PropertyManager.Property):
// one class per kind of data node, with the fields the module reads and sets. They are kept by
// PropertyInfo and written to properties.txt as FIELD=VALUE cells (see sample-project/README.md).
namespace TGS.ModuleInterface.PropertyManager.Property
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using TGS.ModuleInterface.PropertyManager;

    /// <summary>How a surface's contour lines are drawn.</summary>
    public enum SurfaceLineType
    {
        无 = 0,
        一条线 = 1,
        三条线 = 3,
    }

    /// <summary>Where a well-link section is aligned.</summary>
    public enum SectionAlignmentType
    {
        TOP = 0,
        DOWN = 1,
        SURFACE = 2,
    }

    /// <summary>The wells element (all wells); made from wells.txt.</summary>
    public class WellsProperty : DataProperty
    {
        public WellsProperty() : base(PropertyType.WELLS_PROPERTY) { }
    }

    /// <summary>One well; made from wells.txt (guid "well-&lt;code&gt;").</summary>
    public class WellProperty : DataProperty
    {
        public WellProperty() : base(PropertyType.Well) { }

        public string WellCode { get; set; } = "";
    }

    /// <summary>A well's track node.</summary>
    public class TrackProperty : DataProperty
    {
        public TrackProperty() : base(PropertyType.PROPERTY_TYPE_TRACK) { }

        public string WellCode { get; set; } = "";
    }

    /// <summary>A gridded surface (its file is the SurfaceEntity with the same guid).</summary>
    public class SurfaceProperty : DataProperty
    {
        public SurfaceProperty() : base(PropertyType.Surface) { }

        public string FolderGuid { get; set; } = "";
        public SurfaceLineType LineType { get; set; } = SurfaceLineType.三条线;
        /// <summary>The mark item (or other data node) the surface was made from.</summary>
        public string MarkItemGuid { get; set; } = "";
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
        /// <summary>Node counts in X and Y.</summary>
        public int INum { get; set; }
        public int JNum { get; set; }
        public double IDirInterval { get; set; }
        public double JDirInterval { get; set; }
        public string TemplateName { get; set; } = "海拔深度";
        public string ColorTagName { get; set; } = "通用连续颜色";
        /// <summary>When true the colours come from GetCustomizeColorName() under GetSurfaceConfigPath().</summary>
        public bool CustomizeColorTag { get; set; }

        public string GetCustomizeColorName() => Guid;

        public string GetSurfaceConfigPath(string projectPath) => Path.Combine(projectPath ?? "", "LayerData");
    }

    /// <summary>A folder of well markers; TableName is the point table that holds them.</summary>
    public class MarkFolderProperty : DataProperty
    {
        public MarkFolderProperty() : base(PropertyType.MarkFolder) { }

        public string TableName { get; set; } = "";
        public List<string> WellCodeList { get; set; } = new List<string>();
        /// <summary>The discrete colour template that colours the items by name.</summary>
        public string DisColorTagName { get; set; } = "分层颜色";

        /// <summary>The folder tags (this folder).</summary>
        public List<string> GetAllFolderGuid() => new List<string> { Guid };

        /// <summary>The well filter tags, one per well of WellCodeList.</summary>
        public List<string> GetAllWellFilter() => WellCodeList.Select(GetWellFilterGuid).ToList();

        /// <summary>The filter tag of one well of the folder ("" for a well not in it).</summary>
        public string GetWellFilterGuid(string wellCode) =>
            string.IsNullOrEmpty(wellCode) || !WellCodeList.Contains(wellCode) ? "" : Guid + "-" + wellCode;
    }

    /// <summary>One marker name of a mark folder (ShowName is the marker name on the wells).</summary>
    public class MarkItemProperty : DataProperty
    {
        public MarkItemProperty() : base(PropertyType.MarkItem) { }

        public string MarkFolderGuid { get; set; } = "";
    }

    /// <summary>A point-data set (its points are PointEntity rows whose version is this guid).</summary>
    public class PointDataProperty : DataProperty
    {
        public PointDataProperty() : base(PropertyType.PointData) { }

        public string TemplateName { get; set; } = "海拔深度";
        public string ColorTagName { get; set; } = "通用连续颜色";
        public bool CustomizeColorTag { get; set; }

        public string GetCustomizeColorName() => Guid;

        public string GetCustomizeColorPath(string projectPath) => Path.Combine(projectPath ?? "", "PointData");
    }

    /// <summary>A folder of per-well point data kept in a var table (DataGuid names the collection).</summary>
    public class PointFolderProperty : DataProperty
    {
        public PointFolderProperty() : base(PropertyType.PointFolder) { }

        public string DataGuid { get; set; } = "";
        public List<string> WellCodeList { get; set; } = new List<string>();
    }

    /// <summary>One field (column, ShowName) of a point folder's var table.</summary>
    public class DataFieldProperty : DataProperty
    {
        public DataFieldProperty() : base(PropertyType.DataField) { }

        public string FolderGuid { get; set; } = "";
        public string TableName { get; set; } = "";
    }

    public class SectionWell
    {
        public string WellCode { get; set; } = "";
        public string WellName { get; set; } = "";
        public bool IsShow { get; set; } = true;
    }

    public class SectionWellSetting
    {
        public List<SectionWell> SectionWells { get; set; } = new List<SectionWell>();
    }

    public class SectionAlignmentData
    {
        public SectionAlignmentType Type { get; set; } = SectionAlignmentType.TOP;
        public string SurfacePath { get; set; } = "";
    }

    /// <summary>
    /// A well-link section. In properties.txt: Wells=CODE,CODE (a "-" before a code hides it),
    /// Alignment=TOP|DOWN|SURFACE, SurfacePath=...
    /// </summary>
    public class ContrastSectionProperty : DataProperty
    {
        public ContrastSectionProperty() : base(PropertyType.ContrastSection) { }

        public SectionWellSetting WellSetting { get; set; } = new SectionWellSetting();
        public SectionAlignmentData SectionAlignmentData { get; set; } = new SectionAlignmentData();

        public override void ReadFields(IDictionary<string, string> fields)
        {
            base.ReadFields(fields);
            if (fields.TryGetValue("Wells", out string wells))
                foreach (string cell in wells.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
                {
                    bool show = !cell.StartsWith("-");
                    string code = cell.TrimStart('-');
                    WellSetting.SectionWells.Add(new SectionWell { WellCode = code, WellName = code, IsShow = show });
                }
            if (fields.TryGetValue("Alignment", out string align) && System.Enum.TryParse(align, true, out SectionAlignmentType type))
                SectionAlignmentData.Type = type;
            if (fields.TryGetValue("SurfacePath", out string path)) SectionAlignmentData.SurfacePath = path;
        }

        public override void WriteFields(IDictionary<string, string> fields)
        {
            base.WriteFields(fields);
            fields["Wells"] = string.Join(",", WellSetting.SectionWells.Select(w => (w.IsShow ? "" : "-") + w.WellCode));
            fields["Alignment"] = SectionAlignmentData.Type.ToString();
            fields["SurfacePath"] = SectionAlignmentData.SurfacePath ?? "";
        }
    }
}
