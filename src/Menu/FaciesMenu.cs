/*
 * Builds a context menu with four items, 上移一层, 下移一层, 置顶 and 置底, which the constructor creates
 * through InitMenu. Each item's click handler raises MoveFaciesPosEvent with its own operation
 * code from 0 to 3. The menu holds no layer state, so whoever subscribes does all the reordering.
 * Both the item fields and the event are public, so the owner can reach and change either.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SurfaceForm.Menu
{
    class FaciesMenu:ContextMenuStrip
    {
         public ToolStripMenuItem 上移一层ToolStripMenuItem;
        public ToolStripMenuItem 下移一层ToolStripMenuItem;
        public ToolStripMenuItem 置顶ToolStripMenuItem;
        public ToolStripMenuItem 置底ToolStripMenuItem;
       
        public FaciesMenu():base()
        {
            InitMenu();
        }

        private void InitMenu()
        {
            上移一层ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            下移一层ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            置顶ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            置底ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            // The order of this array sets the order of the items on screen, from top to bottom.
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            上移一层ToolStripMenuItem,
            下移一层ToolStripMenuItem,
            置顶ToolStripMenuItem,
            置底ToolStripMenuItem});
            this.Name = "contextMenuWellView";
            this.Size = new System.Drawing.Size(153, 128);
            // 
            // 上移一层ToolStripMenuItem
            // 
            this.上移一层ToolStripMenuItem.Name = "上移一层ToolStripMenuItem";
            this.上移一层ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.上移一层ToolStripMenuItem.Text = "上移一层";
            // Each Click is wired to a private handler that only turns the click into an operation
            // code.
            this.上移一层ToolStripMenuItem.Click += new System.EventHandler(this.上移一层ToolStripMenuItem_Click);
           
            // 
            // 下移一层ToolStripMenuItem
            // 
            this.下移一层ToolStripMenuItem.Name = "下移一层ToolStripMenuItem";
            this.下移一层ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.下移一层ToolStripMenuItem.Text = "下移一层";
            this.下移一层ToolStripMenuItem.Click += new System.EventHandler(this.下移一层ToolStripMenuItem_Click);
            // 
            // 置顶ToolStripMenuItem
            // 
            this.置顶ToolStripMenuItem.Name = "置顶ToolStripMenuItem";
            this.置顶ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.置顶ToolStripMenuItem.Text = "置顶";
            this.置顶ToolStripMenuItem.Click += new System.EventHandler(this.置顶ToolStripMenuItem_Click);
            // 
            // 置底ToolStripMenuItem
            // 
            this.置底ToolStripMenuItem.Name = "置底ToolStripMenuItem";
            this.置底ToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.置底ToolStripMenuItem.Text = "置底";
            this.置底ToolStripMenuItem.Click += new System.EventHandler(this.置底ToolStripMenuItem_Click);
        }

        /// <summary>
        /// Codes sent to subscribers: 0 from 上移一层, 1 from 下移一层, 2 from 置顶, 3 from 置底. A
        /// subscriber's handling must use these same values.
        /// </summary>
        public delegate void MoveFaciesPosDelegate(int oper);
        public event MoveFaciesPosDelegate MoveFaciesPosEvent;
        private void 上移一层ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The event is invoked without a null check, so a handler must be attached to
            // MoveFaciesPosEvent before any item is clicked.
            MoveFaciesPosEvent(0);
        }

        private void 下移一层ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveFaciesPosEvent(1);
        }
        private void 置顶ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveFaciesPosEvent(2);
        }

        private void 置底ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveFaciesPosEvent(3);
        }
    }
}
