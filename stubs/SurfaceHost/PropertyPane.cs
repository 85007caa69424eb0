// The start program, standing in for the host application: its property pane. For the data node
// selected in the tree it shows the active map window's setting panels
// (GetSettingControls(InstanceSign): TypeID the node's kind, InstanceID its guid); 应用 applies them.
using System.Linq;
using System.Windows.Forms;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.UI;
using TGS.ModuleInterface.Window;

namespace SurfaceHost
{
    public class PropertyPane : Panel
    {
        readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Button apply = new Button { Text = "应用", Dock = DockStyle.Bottom, Enabled = false };

        public PropertyPane()
        {
            Controls.Add(body);
            Controls.Add(apply);
            apply.Click += (s, e) => { foreach (var panel in Panels) panel.ApplySetting(); };
        }

        /// <summary>The setting panels shown (none when the map has none for the node).</summary>
        public ISettingControl[] Panels { get; private set; } = new ISettingControl[0];

        public Button ApplyButton => apply;

        /// <summary>Shows the active map's setting panels for a data node (nothing for null or no map).</summary>
        public void ShowFor(DataProperty prop)
        {
            foreach (Control old in body.Controls) old.Dispose();
            body.Controls.Clear();
            var sign = prop == null ? null : new InstanceSign { TypeID = (int)prop.Type, InstanceID = prop.Guid };
            Panels = (sign == null ? null : UIFrame.ActiveWindow?.GetSettingControls(sign)) ?? new ISettingControl[0];
            // A panel wider than the pane keeps its width and scrolls.
            body.AutoScrollMinSize = new System.Drawing.Size(Panels.Select(p => p.Control.Width).DefaultIfEmpty(0).Max(), 0);
            foreach (var panel in Panels)
            {
                panel.Control.Dock = DockStyle.Top;
                body.Controls.Add(panel.Control);
            }
            apply.Enabled = Panels.Length > 0;
        }
    }
}
