// Stand-in for the host platform's tree binding: which data nodes of the host's tree a window
// shows (ticked) or partly shows, sent with ModuleEvents.RefreshTags so the tree ticks them.
using System.Collections.Generic;

namespace TGS.Controls.Tree
{
    public class BindTagList
    {
        public List<string> CheckTagDataGuidList { get; } = new List<string>();
        public List<string> IndeterminateTagGuiDatas { get; } = new List<string>();
        /// <summary>The kind of window the tags belong to.</summary>
        public int ActionFormTypeId { get; set; }
    }
}
