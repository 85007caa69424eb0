/*
 * Offers two context-menu actions for one well. 修改井属性 edits its WellLocationProp in
 * ModifyWellPropertyForm, and 修改井数据 edits its WellDataBasic in ModifyWellDataForm. After OK, the
 * edited object replaces the stored one, and WellNameSelEvent is raised with only that argument
 * set and the other null. The handler tells the two edits apart by which argument is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TGS.GeoBaseProp;
using TGS.BaseData;

namespace SurfaceForm.Menu
{
    class WellNameMenu : ContextMenuStrip
    {

        public delegate void WellNameMenuDelegate(WellDataBasic welldata, WellLocationProp wellProp);

        /// <summary>
        /// Invoked without a null check, so it must be assigned before either dialog can close with
        /// OK.
        /// </summary>
        public WellNameMenuDelegate WellNameSelEvent = null;

        public ToolStripMenuItem ChangeWellProperty;
        public ToolStripMenuItem ChangeWellData;
        WellDataBasic _wellData = new WellDataBasic();
        WellLocationProp _wellProp = new WellLocationProp();
        public WellNameMenu(WellDataBasic welldata, WellLocationProp wellProp)
            : base()
        {
            InitMenu();
            _wellData = welldata;
            // Both stored objects are replaced after an edit, so later dialogs start from the last
            // accepted values.
            _wellProp = wellProp;
        }

        private void InitMenu()
        {
            ChangeWellProperty = new System.Windows.Forms.ToolStripMenuItem();
            ChangeWellData = new System.Windows.Forms.ToolStripMenuItem();

            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ChangeWellProperty,
            ChangeWellData });
            this.Name = "contextMenuWellName";
            this.Size = new System.Drawing.Size(80, 100);
            // 
            // 修改井属性
            // 
            this.ChangeWellProperty.Name = "ChangeWellProperty";
            this.ChangeWellProperty.Size = new System.Drawing.Size(80, 24);
            this.ChangeWellProperty.Text = "修改井属性";
            this.ChangeWellProperty.Click += new System.EventHandler(this.ChangeWellProperty_Click);
            // 
            // 修改井数据
            // 
            this.ChangeWellData.Name = "ChangeWellData";
            this.ChangeWellData.Size = new System.Drawing.Size(80, 24);
            this.ChangeWellData.Text = "修改井数据";
            this.ChangeWellData.Click += new System.EventHandler(this.ChangeWellData_Click);
        }

        private void ChangeWellProperty_Click(object sender, EventArgs e)
        {
            Dialog.ModifyWellPropertyForm frm = new Dialog.ModifyWellPropertyForm(_wellProp);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _wellProp = frm.WellLocationProp;
                // A null well-data argument marks this call as a property edit.
                WellNameSelEvent(null, _wellProp);
            }
        }

        private void ChangeWellData_Click(object sender, EventArgs e)
        {
            Dialog.ModifyWellDataForm frm = new Dialog.ModifyWellDataForm(_wellData, false);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _wellData = frm.wellLocData;
                // A null property argument marks this call as a data edit, the reverse of the
                // property case.
                WellNameSelEvent(_wellData, null);
            }
        }
    }
}
