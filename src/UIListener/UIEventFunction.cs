/*
 * Registers with EventHelper as a listener on construction and unregisters on Dispose. It declares
 * no event ids and answers every Invoke with null. Its static helpers open the surface window and
 * the model create and adjust forms for the active project.
 */
using System;
using TGS;
using TGS.ModuleInterface.EventCenter;
using TGSProjectManage;
using TGS.ModuleInterface.UI;
using SurfaceForm.SurfaceAnalyse;

namespace SurfaceForm.UIListener
{
    /// <summary>
    /// UI操作事件函数实现
    /// </summary>
    public class UIEventFunction : IListener, IDisposable
    {
        #region construction

        public UIEventFunction()
        {
            EventHelper.Instance.AddListener(this);
        }

        #endregion

        #region IListener Members

        public int[] GetEventIDs()
        {
            return null;
        }

        public object Invoke(int key, object eArgs = null)
        {
            return null;
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            EventHelper.Instance.RemoveListener(this);
        }

        #endregion

        #region 公用的实现的对象
        /// <summary>
        /// 产生地层研究窗口并设置
        /// </summary>
        /// <returns></returns>
        public static bool AddSurfaceForm()
        {
            // The surface module is looked up by its id; if it is not registered, no window is
            // created and false is returned.
            var surfaceModule = ModuleHelper.Instance[IDDefine.ModuleID.MODULE_NAME];
            if (surfaceModule == null)
            {
                return false;
            }
            else
            {
                // The window receives the active project as its only constructor argument. The
                // module's ProjectPath is set after creation and before the window is added to the
                // UI frame.
                var theWindow = surfaceModule.NewWindow(new object[] {ProjectManager.ActiveProject });
                if (theWindow == null)
                    return false;
                surfaceModule.ProjectPath = ProjectManager.ActiveProject.getProjectPath();
                UIFrame.AddChildWindow(theWindow, true);
                return theWindow != null;
            }
        }

        public static bool AddModelManagerForm()
        {
            // The result is whatever CreateForm reports for the active project.
            var oper = new SurfaceModelCreateOper();
            return oper.CreateForm(ProjectManager.ActiveProject);
        }

        public static bool AddModelAdjustForm()
        {
            var oper = new SurfaceModelAdjustOper();
            return oper.CreateForm(ProjectManager.ActiveProject);
        }
        #endregion 公用的实现的对象

    }

}
