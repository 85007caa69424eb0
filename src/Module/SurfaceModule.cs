/*
 * Creates surface map windows for the module host. NewWindow expects the project in args[0] and,
 * optionally, a file path in args[2]. With no path it asks the new SurfaceForm to create a
 * surface; otherwise it relies on the form's open result. Any failure disposes the form and
 * returns null. OnOpenFile handles a known path the same way but does not add the form to Windows.
 */
using System.Windows.Forms;
using ModuleInteropData;
using TGSProjectManage;
using TGS.ModuleInterface.Window;
using TGS.ModuleInterface.Module;

namespace SurfaceForm.Module
{
    public class SurfaceModule : CommonModule
    {
        protected bool IsCreate = false;

        /// <summary>
        /// Engine requests the map window sends for refreshes made through the module: the
        /// colour bar of an element, the well location and the well track properties.
        /// </summary>
        public enum MsgCenterEventIds
        {
            MSG_WELL_TRACK_SETPROP = 219,
            MSG_WELL_LOCATION_PROP = 226,
            MSG_REFRESH_SURFACE_COLORBAR = 552,
        }

        protected override void InitModule()
        {
            base.InitModule();
        }

        public override IGSWindow NewWindow(object[] args)
        {
            if (args == null || args.Length < 1)
                return null;
            string filepath = "";
            // args[1] is not read here. A path is taken only when at least three arguments are
            // given.
            if (args.Length > 2)
            {
                filepath = (string)args[2];
            }
            SurfaceForm frm = new SurfaceForm(filepath, (TGSProject)args[0]);
            frm.ParentModule = this;
            // ProjectPath is set from each new form before success is known, so it changes even
            // when that form is then discarded.
            this.ProjectPath = frm.project.getProjectPath();

            if (string.IsNullOrEmpty(filepath))  //新建图件
            {
                bool bRet = frm.CreateSurface();
                if (!bRet)
                {
                    frm.Dispose();
                    return null;
                }
            }
            else if (!frm.bIsOpenSuccess)
            {
                frm.Dispose();
                return null;
            }

            // Only forms that were created or opened successfully are kept in Windows.
            Windows.Add(frm);
            return frm;
        }

        protected override IGSWindow OnOpenFile(string filePath, params object[] args)
        {
            // args[0] is cast with no length check, so callers must pass the project as the first
            // argument.
            SurfaceForm frm = new SurfaceForm(filePath, (TGSProject)args[0]);
            this.ProjectPath = frm.project.getProjectPath();
            if (!frm.bIsOpenSuccess)
            {
                frm.Dispose();
                return null;
            }

            return frm;
        }
    }
}
