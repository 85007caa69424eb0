// The start program, standing in for the host application: its main window (a UIFrame, the MDI
// parent of the map windows) with the menu that calls the module, the project's data tree and the
// property pane of the selected data node.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SurfaceForm.Module;
using SurfaceForm.UIListener;
using TGS.ModuleInterface.UI;
using TGS.ModuleInterface.Window;
using TGSProjectManage;

namespace SurfaceHost
{
    public class MainForm : UIFrame
    {
        public SurfaceModule Module { get; }
        public UIEventFunction UIEvents { get; }
        public DataTree Tree { get; }
        public PropertyPane Pane { get; }

        public MainForm(TGSProject project)
        {
            ProjectManager.ActiveProject = project;
            Module = new SurfaceModule();
            Module.Init(SurfaceForm.IDDefine.ModuleID.MODULE_NAME, ".sur");
            Module.ProjectPath = project.getProjectPath();
            TGS.ModuleHelper.Instance.Register(SurfaceForm.IDDefine.ModuleID.MODULE_NAME, Module);
            UIEvents = new UIEventFunction();

            Text = "平面图 - " + project.Name;
            Size = new Size(1200, 800);
            StartPosition = FormStartPosition.CenterScreen;

            var menu = new MenuStrip();
            var file = new ToolStripMenuItem("文件");
            file.DropDownItems.Add("新建平面图", null, (s, e) => Run(() => UIEventFunction.AddSurfaceForm()));
            file.DropDownItems.Add("打开平面图...", null, (s, e) => Run(OpenMap));
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("退出", null, (s, e) => Close());
            var model = new ToolStripMenuItem("层面模型");
            model.DropDownItems.Add("创建层面模型", null, (s, e) => Run(() => UIEventFunction.AddModelManagerForm()));
            model.DropDownItems.Add("调整层面模型", null, (s, e) => Run(() => UIEventFunction.AddModelAdjustForm()));
            var window = new ToolStripMenuItem("窗口");
            menu.Items.AddRange(new ToolStripItem[] { file, model, window });
            menu.MdiWindowListItem = window;
            MainMenuStrip = menu;

            Tree = new DataTree(project) { Dock = DockStyle.Left, Width = 240 };
            var splitter = new Splitter { Dock = DockStyle.Left };
            Pane = new PropertyPane { Dock = DockStyle.Right, Width = 330 };
            Tree.View.AfterSelect += (s, e) => Pane.ShowFor(e.Node.Tag as TGS.ModuleInterface.PropertyManager.DataProperty);
            // Added last-docked-first: the menu on top, then the tree at the left, the pane at the right.
            Controls.Add(splitter);
            Controls.Add(Tree);
            Controls.Add(Pane);
            Controls.Add(menu);

            // A new map window fills the frame's free area; with none open the tree has no ticks.
            var fitted = new HashSet<Form>();
            bool activating = false;
            MdiChildActivate += (s, e) =>
            {
                Pane.ShowFor(Tree.View.SelectedNode?.Tag as TGS.ModuleInterface.PropertyManager.DataProperty);
                if (ActiveMdiChild == null) Tree.SetTags(null);
                else if (ActiveMdiChild.WindowState == FormWindowState.Normal && !fitted.Contains(ActiveMdiChild))
                {
                    var child = ActiveMdiChild;
                    fitted.Add(child);
                    child.FormClosed += (s2, e2) =>
                    {
                        fitted.Remove(child);
                        // Mono raises no MdiChildActivate when the last map closes: the tree and pane are cleared here.
                        if (!MdiChildren.Any(c => c != child && !c.IsDisposed)) { Tree.SetTags(null); Pane.ShowFor(null); }
                    };
                    var client = Controls.OfType<MdiClient>().FirstOrDefault();
                    if (client != null) child.Bounds = new Rectangle(Point.Empty, client.ClientSize);
                }
                else if (!activating && ActiveMdiChild is RibbonListenerWindow switchedTo)
                {
                    // A map the user switches to is activated as the host does: it hands the tree its ticks.
                    activating = true;
                    try { switchedTo.ActivateWindow(); }
                    finally { activating = false; }
                }
            };
            FormClosed += (s, e) => { Tree.Detach(); UIEvents.Dispose(); };
        }

        /// <summary>Asks for a saved map (.sur) and opens it through the module.</summary>
        public void OpenMap()
        {
            var project = ProjectManager.ActiveProject;
            using (var dlg = new OpenFileDialog { Filter = "平面图 (*.sur)|*.sur|所有文件 (*.*)|*.*" })
            {
                string dir = Path.Combine(project.getProjectPath(), TGSProject.ResultFolder);
                if (Directory.Exists(dir)) dlg.InitialDirectory = dir;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                OpenMap(dlg.FileName);
            }
        }

        /// <summary>Opens a saved map through the module and shows it; false when the module declines.</summary>
        public bool OpenMap(string path)
        {
            var window = Module.OpenFile(path, ProjectManager.ActiveProject);
            if (window == null) return false;
            UIFrame.AddChildWindow(window, true);
            return true;
        }

        void Run(Action action)
        {
            try { action(); }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                MessageBox.Show(this, ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Saves a picture of the main window after some seconds, then closes it.</summary>
        public void ScreenshotOnce(string file, double seconds)
        {
            var timer = new Timer { Interval = Math.Max(1, (int)(seconds * 1000)) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                try
                {
                    using (var bmp = new Bitmap(Width, Height))
                    {
                        try
                        {
                            using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(Location, Point.Empty, Size);
                        }
                        catch { DrawToBitmap(bmp, new Rectangle(Point.Empty, Size)); }
                        bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    Console.WriteLine("screenshot: " + file);
                }
                catch (Exception ex) { Console.Error.WriteLine("screenshot failed: " + ex.Message); }
                Close();
            };
            Shown += (s, e) => timer.Start();
        }
    }
}
