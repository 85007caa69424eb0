// Stand-in for the host platform's data-tree node tags (TGS.Controls.Tree.NodeTag and
// DataManager.NodeTag.*): the object a data-tree node carries in its Tag. It names the data
// (guid), its type id and the property behind it; the module's kriging workflow reads them from
// the node the host's data picker returns. Type ids are the PropertyType values (mark item 34,
// surface 52, polygon 159, point data 161).
namespace TGS.Controls.Tree.NodeTag
{
    using System.Reflection;

    public class NodeTagData
    {
        public NodeTagData(string tagGuid, int typeId, string text = "")
        {
            TagGuid = tagGuid ?? "";
            TypeId = typeId;
            Text = text ?? "";
        }

        public string TagGuid { get; set; }
        public int TypeId { get; set; }
        /// <summary>The node's caption.</summary>
        public string Text { get; set; }

        public virtual int GetTypeId() => TypeId;

        public override string ToString() => Text;

        /// <summary>The guid of a node's tag: the node may be a tree node whose Tag is a NodeTagData, or the tag itself.</summary>
        public static string GetTagGuid(object node)
        {
            if (node == null) return "";
            if (node is NodeTagData tag) return tag.TagGuid;
            PropertyInfo tagProp = node.GetType().GetProperty("Tag", BindingFlags.Public | BindingFlags.Instance);
            object value = tagProp?.GetValue(node, null);
            if (value is NodeTagData data) return data.TagGuid;
            return value as string ?? "";
        }
    }

    public static class NodeTagExtensions
    {
        /// <summary>node.GetTagGuid() for a tree node whose Tag is a NodeTagData.</summary>
        public static string GetTagGuid(this object node) => NodeTagData.GetTagGuid(node);
    }

    /// <summary>Node type filters the module passes to the data picker (same numbers as PropertyType).</summary>
    public enum TreeNodeTagType
    {
        /// <summary>Points for adjusting a surface: mark items.</summary>
        TreeNodeType_ADJUST_POINTSHAPE = 34,
        TreeNodeType_SURFACE = 52,
        TreeNodeType_POLYGON = 159,
        TreeNodeType_POINTDATA = 161,
    }
}

namespace DataManager.NodeTag
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager;
    using TGS.ModuleInterface.PropertyManager.Property;

    /// <summary>Type ids of the data nodes the kriging workflow accepts (the PropertyType values).</summary>
    public enum SurfaceDataType
    {
        StratigraphyName = 34,
        SurfaceName = 52,
        Polygon = 159,
        PointData = 161,
        PointDataAttr = 163,
    }

    public static class NodeTagFactory
    {
        /// <summary>The node tag for a property (null for kinds the workflow does not take).</summary>
        public static NodeTagData Create(DataProperty property)
        {
            switch (property)
            {
                case MarkItemProperty p: return new Mark.StratigraphyNameTagData(p);
                case SurfaceProperty p: return new Surface.SurfaceNameTagData(p);
                case PolygonProperty p: return new Line.PolygonTagData(p);
                case PointDataProperty p: return new PointData.PointDataTagData(p);
                case DataFieldProperty p: return new Point.PointDataAttribTagData(p);
                default: return null;
            }
        }
    }
}

namespace DataManager.NodeTag.Mark
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager.Property;

    /// <summary>A mark item (a named well marker) node.</summary>
    public class StratigraphyNameTagData : NodeTagData
    {
        public StratigraphyNameTagData(MarkItemProperty property)
            : base(property.Guid, (int)SurfaceDataType.StratigraphyName, property.ShowName)
        {
            Property = property;
        }

        public MarkItemProperty Property { get; }
    }
}

namespace DataManager.NodeTag.Surface
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager.Property;

    public class SurfaceNameTagData : NodeTagData
    {
        public SurfaceNameTagData(SurfaceProperty property)
            : base(property.Guid, (int)SurfaceDataType.SurfaceName, property.ShowName)
        {
            Property = property;
        }

        public SurfaceProperty Property { get; }
    }
}

namespace DataManager.NodeTag.Line
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager;

    public class PolygonTagData : NodeTagData
    {
        public PolygonTagData(PolygonProperty property)
            : base(property.Guid, (int)SurfaceDataType.Polygon, property.ShowName)
        {
            Property = property;
        }

        public PolygonProperty Property { get; }
    }
}

namespace DataManager.NodeTag.PointData
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager.Property;

    public class PointDataTagData : NodeTagData
    {
        public PointDataTagData(PointDataProperty property)
            : base(property.Guid, (int)SurfaceDataType.PointData, property.ShowName)
        {
            Property = property;
        }

        public PointDataProperty Property { get; }
    }
}

namespace DataManager.NodeTag.Point
{
    using TGS.Controls.Tree.NodeTag;
    using TGS.ModuleInterface.PropertyManager.Property;

    /// <summary>A field of a point folder's data.</summary>
    public class PointDataAttribTagData : NodeTagData
    {
        public PointDataAttribTagData(DataFieldProperty property)
            : base(property.Guid, (int)SurfaceDataType.PointDataAttr, property.ShowName)
        {
            Property = property;
        }

        public DataFieldProperty Property { get; }
    }
}
