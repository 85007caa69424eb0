// Stand-in for the host platform's interop data: what the host's data tree sends a window when
// nodes are ticked, a property changes or is deleted, or a well filter is applied.
using System.Collections.Generic;
using TGS.ModuleInterface.PropertyManager;

namespace ModuleInteropData
{
    /// <summary>Ticked or unticked tree nodes of one kind (NodeTypeId) with their properties.</summary>
    public class CheckTreeNodeArgs
    {
        public int NodeTypeId { get; set; }
        public bool Checked { get; set; }
        public List<DataProperty> DataPropertys { get; set; } = new List<DataProperty>();
        public DataProperty DataProperty => DataPropertys.Count > 0 ? DataPropertys[0] : null;
    }

    /// <summary>A property that changed or was deleted.</summary>
    public class DataPropertyArgs
    {
        public int NodeTypeId { get; set; }
        public DataProperty DataProperty { get; set; }
        public string Guid => DataProperty?.Guid;
    }

    /// <summary>A well filter on a data node: the wells (code to guid) it ticks or unticks.</summary>
    public class WellFilterArgs
    {
        public string DataGuid { get; set; }
        public bool Check { get; set; }
        public Dictionary<string, string> WellCodeAndGuid { get; set; } = new Dictionary<string, string>();
    }
}
