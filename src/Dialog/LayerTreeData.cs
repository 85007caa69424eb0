/*
 * Plain data classes for a layer tree: LayerTreeData holds the top-level nodes, each LayerTreeNode
 * nests its children in Nodes and also records its parent's key, and LayerTreeNodeOperData pairs a
 * current and a destination LayerTreeNodeTagData with a check flag.
 */
using System.Collections.Generic;

namespace SurfaceForm.Dialog
{   
    public class LayerTreeData
    {
        public List<LayerTreeNode> Nodes { get; set; }

        public LayerTreeData()
        {
            // Both node classes also start Nodes as an empty list, so children can be added
            // without a null check.
            Nodes = new List<LayerTreeNode>();
        }
    }

    public class LayerTreeNode
    {
        public string strObjKey { get; set; }
        public string strParentObjKey { get; set; }
        public string NodeName { get; set; }
        public List<LayerTreeNode> Nodes { get; set; }
        public int TypeId { get; set; }
        public bool Check { get; set; }

        public LayerTreeNode()
        {
            Nodes = new List<LayerTreeNode>();
        }
        public LayerTreeNode(string strObjKey, string strParentObjKey, string name, int typeId, bool visible)
        {
            this.strObjKey = strObjKey;
            this.strParentObjKey = strParentObjKey;
            NodeName = name;
            TypeId = typeId;
            // The visible argument is stored as Check.
            Check = visible;
            Nodes = new List<LayerTreeNode>();
        }
    }

    public class LayerTreeNodeTagData
    {
        public LayerTreeNodeTagData(string strObjKey, string strParentObjKey, int nTypeID)
        {
            this.strObjKey = strObjKey;
            this.strParentObjKey = strParentObjKey;
            this.nTypeID = nTypeID;
        }
        public string strObjKey
        { get; set; }
        public string strParentObjKey
        { get; set; }
        public int nTypeID
        { get; set; }
    }

    public class LayerTreeNodeOperData
    {
        public LayerTreeNodeTagData curTagData
        { get; set; }
        public LayerTreeNodeTagData destTagData
        { get; set; }
        public bool bCheck
        { get; set; }

        /// <summary>
        /// curTagData and destTagData stay null until assigned.
        /// </summary>
        public LayerTreeNodeOperData()
        { 
        }
    }
}
