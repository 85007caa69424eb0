// Stand-in for the host platform's property-panel contracts (TGS.ModuleInterface.Window): the
// panel a window hands the host for a selected element (ISettingControl: the control to show,
// project changes to take in, and applying the edited settings), and the hook through which the
// host gives such a panel access to the data currently selected in its tree (ISelectedDataHost).
using System.Collections.Generic;
using System.Windows.Forms;

namespace TGS.ModuleInterface.Window
{
    public interface ISettingControl
    {
        /// <summary>The control the host puts in its property panel.</summary>
        Control Control { get; }

        /// <summary>Project data changed while the panel is shown.</summary>
        void Modify(IList<ModifyParam> modifyDatas);

        /// <summary>Applies the panel's settings to the element.</summary>
        void ApplySetting();
    }

    /// <summary>The data selected in the host's tree: id (guid or code) to data type id.</summary>
    public delegate Dictionary<string, int> GetSelectedDataHandler();

    public interface ISelectedDataHost
    {
        /// <summary>Gives the panel a source of selected data of the given kind.</summary>
        void AddSelectedDataHandler(int type, GetSelectedDataHandler handler);
    }
}
