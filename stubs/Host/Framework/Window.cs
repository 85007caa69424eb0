// Stand-in for the host platform's window framework: the base of a module window (a ribbon form
// that listens on the host's event centre and answers the host's window calls), the ids of the
// window events the host sends, and the data kinds the project reports changes of.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.Module;

namespace TGS.ModuleInterface.Window
{
    public interface IGSWindow
    {
    }

    public interface IWindowControl
    {
        Control Control { get; }
    }

    public class WindowInfo
    {
        public string WindowPath { get; set; } = "";
        public string WindowName { get; set; } = "";
    }

    /// <summary>A data item of the project: its kind (TypeID, a WindowDataType) and its id (a well code or guid).</summary>
    public class InstanceSign
    {
        public int TypeID { get; set; }
        public string InstanceID { get; set; }
    }

    /// <summary>One change the project hands to an open window.</summary>
    public class ModifyParam
    {
        public InstanceSign Sign { get; set; } = new InstanceSign();
    }

    /// <summary>Data kinds, numbered as the element types of the module's style cache.</summary>
    public enum WindowDataType
    {
        WellLocation = 2,
        Well = 8,
        Track = 9,
        WellLink = 16,
        MarkFloder = 30,
        Surface = 52,
        Polygon = 159,
        Fault = 160,
        PointClood = 161,
    }

    /// <summary>Events the host sends to the active window (Invoke keys).</summary>
    public enum WindowEvents
    {
        CheckNodeEvent = 1001,
        CheckOrUncheckWell,
        ModifyProperty,
        DeleteNode,
        WellFilter,
        GetBuffEvent,
        RereshResourceTree,
    }

    /// <summary>
    /// A module window: a ribbon form the host shows, saves, closes and sends events to.
    /// </summary>
    public class RibbonListenerWindow : RibbonForm, IListener
    {
        public Form Form => this;
        public WindowInfo WindowInfo { get; } = new WindowInfo();
        public CommonModule ParentModule { get; set; }

        public virtual void Modify(IList<ModifyParam> modifyDatas) { }
        public virtual void OnWndActivated() { }
        public virtual void OnWndDeactivated() { }
        public virtual bool SaveWindow(string path) => false;
        public virtual ISettingControl[] GetSettingControls(InstanceSign sign) => null;
        public virtual void RegistListener(IEventCenter eventCenter) { }
        public virtual void RemoveListener(IEventCenter eventCenter) { }
        public virtual void SetLanguage(string language) { }
        public virtual void SetSkin(string skinName) { }
        public virtual int[] GetEventIDs() => null;
        public virtual object Invoke(int key, object eArgs = null) => null;
        public virtual bool CloseWindow(CloseReason closeReason) { Close(); return true; }
        public virtual void ActivateWindow() => Activate();
        public virtual void ShowWindow() => Show();
    }
}

namespace TGS.ModuleInterface.EventArgs
{
    /// <summary>Module events the host's data tree listens to.</summary>
    public enum ModuleEvents
    {
        RefreshTags = 2001,
        TagsInvalid,
    }
}
