// Stand-in for the host platform's main frame: the main window that holds the module windows
// (UIFrame, an MDI parent), where the module finds it (FrameEnvironment), and the registry of
// loaded modules by name (ModuleHelper).
using System.Collections.Generic;
using System.Windows.Forms;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.Module;
using TGS.ModuleInterface.Window;

namespace TGS.ModuleInterface.UI
{
    public class UIFrame : Form
    {
        public UIFrame()
        {
            IsMdiContainer = true;
            FrameEnvironment.UIFrame = this;
        }

        /// <summary>The module window the user works in (the active child).</summary>
        public static RibbonListenerWindow ActiveWindow => FrameEnvironment.UIFrame?.ActiveMdiChild as RibbonListenerWindow;

        /// <summary>Shows a module window inside the frame and lets it listen on the event centre.</summary>
        public static void AddChildWindow(IGSWindow window, bool activate)
        {
            if (!(window is RibbonListenerWindow form)) return;
            if (FrameEnvironment.UIFrame != null) form.MdiParent = FrameEnvironment.UIFrame;
            form.RegistListener(EventHelper.Instance);
            form.FormClosed += (s, e) => form.RemoveListener(EventHelper.Instance);
            form.Show();
            if (activate) form.ActivateWindow();
        }
    }

    public static class FrameEnvironment
    {
        public static UIFrame UIFrame { get; set; }
    }
}

namespace TGS
{
    /// <summary>The loaded modules, by module name.</summary>
    public class ModuleHelper
    {
        public static ModuleHelper Instance { get; } = new ModuleHelper();

        readonly Dictionary<string, CommonModule> modules = new Dictionary<string, CommonModule>();

        public CommonModule this[string name] => modules.TryGetValue(name, out var module) ? module : null;

        public void Register(string name, CommonModule module) => modules[name] = module;
    }
}
