/*
 * Shows a two-item context menu for one point node. 修改数据 opens AddNodePointForm on the node's data
 * and the list of well names, and 删除 asks the owner to delete the node. Results leave the menu
 * only through the two public delegate fields, and the owner must set both before the items are
 * clicked, since neither is checked for null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TGS.Surface;

namespace SurfaceForm.Menu
{
    class NodePointsMenu : ContextMenuStrip
    {

        public delegate void DeleteNodeDelegate();
        public delegate void PtNodeMenuDelegate(PointNodeDatas ptData);

        /// <summary>
        /// These are plain delegate fields, not events, so assigning one with = replaces any
        /// handler set earlier.
        /// </summary>
        public PtNodeMenuDelegate PtNodeSelEvent = null;
        public DeleteNodeDelegate DeleteSelEvent = null;

        public ToolStripMenuItem ChangeNodeData;
        public ToolStripMenuItem DeleteNodeData;

        PointNodeDatas _nodeData = new PointNodeDatas();
        List<string> wellNames;
        public NodePointsMenu(PointNodeDatas ptData, List<string> wells):base()
        {
            InitMenu();
            // InitMenu can run first because it only builds the items and reads neither _nodeData
            // nor wellNames.
            _nodeData = ptData;
            wellNames = wells;
        }

        private void InitMenu()
        {
            ChangeNodeData = new System.Windows.Forms.ToolStripMenuItem();
            DeleteNodeData = new System.Windows.Forms.ToolStripMenuItem();

            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ChangeNodeData,
            DeleteNodeData});
            this.Name = "contextMenuWellName";
            this.Size = new System.Drawing.Size(80, 100);
            // 
            // 修改数据
            // 
            this.ChangeNodeData.Name = "ChangeNodeData";
            this.ChangeNodeData.Size = new System.Drawing.Size(80, 24);
            this.ChangeNodeData.Text = "修改数据";
            this.ChangeNodeData.Click += new System.EventHandler(this.ChangeNodeData_Click);
            // 
            // 删除节点数据
            // 
            this.DeleteNodeData.Name = "DeleteNodeData";
            this.DeleteNodeData.Size = new System.Drawing.Size(80, 24);
            this.DeleteNodeData.Text = "删除";
            this.DeleteNodeData.Click += new System.EventHandler(this.DeleteNodeData_Click);
        }

        private void ChangeNodeData_Click(object sender, EventArgs e)
        {
            
            Dialog.AddNodePointForm frm = new Dialog.AddNodePointForm(_nodeData, wellNames);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited node is taken from the dialog and passed on only after OK. Cancel
                // leaves _nodeData as it was and raises nothing. A later click opens the dialog on
                // the data from the last OK.
                _nodeData = frm.nodeData;
                PtNodeSelEvent(_nodeData);
            }
        }

        private void DeleteNodeData_Click(object sender, EventArgs e)
        {
            // The node to delete is not passed, so the owner must know which node this menu was
            // opened for.
            DeleteSelEvent();
        }
    }
}
