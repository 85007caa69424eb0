namespace SurfaceForm.Dialog
{
    partial class LayerTreeControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public void InitData(LayerTreeData data)
        {
            this.treeList1.Nodes.Clear();
            foreach (LayerTreeNode item in data.Nodes)
            {
                AddItem(item, item.TypeId);
            }
            treeList1.ExpandAll();
        }

        private void AddItem(LayerTreeNode itemData, int parentNodeId)
        {
            var retNode = AddNode(itemData, parentNodeId);
            if (itemData.Nodes != null)
            {
                foreach (var item in itemData.Nodes)
                {
                    AddItem(item, retNode.Id);
                }
            }
        }
        private DevExpress.XtraTreeList.Nodes.TreeListNode AddNode(LayerTreeNode itemData, int nParentNodeID)
        {
            if (itemData == null)
            {
                return null;
            }
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList1.AppendNode(new object[] { itemData.NodeName }, nParentNodeID);
            node.Tag = new LayerTreeNodeTagData(itemData.strObjKey, itemData.strParentObjKey, itemData.TypeId);
            node.Checked = itemData.Check;
            return node;
        }

        public delegate void CheckItemEvent(LayerTreeNodeTagData data, bool check);
        public CheckItemEvent CheckItemOper;
        private void treeList1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (e == null || e.Node == null)
            {
                return;
            }
            if (e.Node.Level == 0)
            {
                int count = e.Node.Nodes.Count;
                while (--count >= 0)
                {
                    e.Node.Nodes[count].Checked = e.Node.Checked;
                }
            }
            var tagData = e.Node.Tag as LayerTreeNodeTagData;
            this.CheckItemOper(tagData, e.Node.Checked);
        }
        public delegate bool MoveLayerEvent(LayerTreeNodeOperData data, TGS.GeoBase.LayerOperType moveOperType);
        public MoveLayerEvent MoveLayerEventOper;
        public bool MoveUp()
        {

            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeList1.FocusedNode;
            if (node == null || node.PrevNode == null)
            {
                return false;
            }
            LayerTreeNodeOperData dataArg = new LayerTreeNodeOperData();
            dataArg.curTagData = (LayerTreeNodeTagData)node.Tag;
            dataArg.bCheck = node.Checked;
            dataArg.destTagData = (LayerTreeNodeTagData)node.PrevNode.Tag;

            int index = this.treeList1.GetNodeIndex(node.PrevNode);
            this.treeList1.BeginUpdate();

            this.treeList1.SetNodeIndex(node, index);

            this.treeList1.EndUpdate();
            if (this.MoveLayerEventOper != null)
            {
                return this.MoveLayerEventOper(dataArg, TGS.GeoBase.LayerOperType.MoveUp);
            }
            return true;

        }
        public bool MoveDown()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeList1.FocusedNode;
            if (node == null || node.NextNode == null)
            {
                return false;
            }

            LayerTreeNodeOperData dataArg = new LayerTreeNodeOperData();
            dataArg.curTagData = (LayerTreeNodeTagData)node.Tag;
            dataArg.bCheck = node.Checked;
            dataArg.destTagData = (LayerTreeNodeTagData)node.NextNode.Tag;
            int index = this.treeList1.GetNodeIndex(node.NextNode);
            this.treeList1.BeginUpdate();
            this.treeList1.SetNodeIndex(node, index);
            this.treeList1.EndUpdate();

            if (this.MoveLayerEventOper != null)
            {
                return this.MoveLayerEventOper(dataArg, TGS.GeoBase.LayerOperType.MoveDown);
            }
            return true;
        }
        public bool MoveToTop()
        {

            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeList1.FocusedNode;
            if (node == null || node.PrevNode == null)
            {
                return false;
            }
            LayerTreeNodeOperData dataArg = new LayerTreeNodeOperData();
            dataArg.curTagData = (LayerTreeNodeTagData)node.Tag;
            dataArg.bCheck = node.Checked;
            int index = 0;
            if (node.Level == 0)
            {
                index = this.treeList1.GetNodeIndex(this.treeList1.Nodes[0]);
                dataArg.destTagData = (LayerTreeNodeTagData)this.treeList1.Nodes[0].Tag;
            }
            else
            {
                index = this.treeList1.GetNodeIndex(node.ParentNode.FirstNode);
                dataArg.destTagData = (LayerTreeNodeTagData)node.ParentNode.FirstNode.Tag;
            }

            this.treeList1.BeginUpdate();

            this.treeList1.SetNodeIndex(node, index);

            this.treeList1.EndUpdate();
            if (this.MoveLayerEventOper != null)
            {
                return this.MoveLayerEventOper(dataArg, TGS.GeoBase.LayerOperType.Top);
            }
            return true;

        }
        public bool MoveToBottom()
        {

            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeList1.FocusedNode;
            if (node == null || node.NextNode == null)
            {
                return false;
            }
            LayerTreeNodeOperData dataArg = new LayerTreeNodeOperData();
            dataArg.curTagData = (LayerTreeNodeTagData)node.Tag;
            dataArg.bCheck = node.Checked;
            int index = 0;
            if (node.Level == 0)
            {
                index = this.treeList1.GetNodeIndex(this.treeList1.Nodes[this.treeList1.Nodes.Count - 1]);
                dataArg.destTagData = (LayerTreeNodeTagData)this.treeList1.Nodes[this.treeList1.Nodes.Count - 1].Tag;
            }
            else
            {
                index = this.treeList1.GetNodeIndex(node.ParentNode.LastNode);
                dataArg.destTagData = (LayerTreeNodeTagData)node.ParentNode.LastNode.Tag;
            }

            this.treeList1.BeginUpdate();

            this.treeList1.SetNodeIndex(node, index);

            this.treeList1.EndUpdate();
            if (this.MoveLayerEventOper != null)
            {
                return this.MoveLayerEventOper(dataArg, TGS.GeoBase.LayerOperType.Bottom);
            }
            return true;

        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(278, 580);
            this.treeList1.TabIndex = 0;
            this.treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 88;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // LayerTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Name = "LayerTreeControl";
            this.Size = new System.Drawing.Size(278, 580);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
