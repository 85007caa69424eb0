/*
 * Dialog for editing one display window's name and colour, with its type shown read-only. The
 * constructor stores the view guid, the window's name and the project, then builds the controls
 * and loads the window's cached WindowsSetStyle into them. The OK and Apply buttons both call
 * ApplyHandler. It checks the typed name against the project's surface files, copies the control
 * values back into that same style object and writes it to BaseWindowsPropertyCache. It then
 * raises ApplyHandbookEvent and returns the subscriber's answer.
 */
#region 导入程序集


using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using SurfaceForm.ElementPropertyCache;
#endregion
namespace SurfaceForm.Dialog
{
    public partial class SurfaceWindowsSetForm : Form
    {


        /// <summary>
        /// A subscriber gets the edited style and returns whether it was accepted; OK closes the
        /// dialog only on true.
        /// </summary>
        public delegate bool appHandler(WindowsSetStyle windowStyle);

        public event appHandler ApplyHandbookEvent = null;


        /// <summary>
        /// Holds the name the window had when the dialog opened; CheckValueInvalid lets this name
        /// pass even though a file of that name exists.
        /// </summary>
        protected string strWindowsName = "";
        protected string strViewGuid = "";
        protected WindowsSetStyle windowStyle = null;
        protected TGSProjectManage.TGSProject project = null;
        public SurfaceWindowsSetForm(string strViewGuid, string strWindowsName, TGSProjectManage.TGSProject project)
        {
            this.strWindowsName = strWindowsName;
            this.strViewGuid = strViewGuid;
            this.project = project;
            // InitializeComponent must run before initWindows, because initWindows writes into the
            // controls.
            this.InitializeComponent();
            this.initWindows();
        }
        protected void initWindows()
        {
            windowStyle = global::SurfaceForm.ElementPropertyCache.BaseWindowsPropertyCache.getBaseElementProp(strViewGuid, SurfaceSetGuidCreator.createGuid(strViewGuid, SurfaceSetTypeDefine.WindowsPropertyFormType), (int)Property_Module_Type.DISPLAY_WINDOW).objProp as WindowsSetStyle;

            windowStyle.strWindowsName = strWindowsName;
            this.Text = "\"" + strWindowsName + "\"设置";

            this.windowsNameTextBox.Text = strWindowsName;
            this.typeTextBox.Text = windowStyle.strWindowsType;
            // The colour is stored as a uint ARGB value, and the int cast keeps its bits:
            // 0xFF000000 becomes -16777216, which FromArgb reads as opaque black.
            this.colorPickEdit.Color = System.Drawing.Color.FromArgb((int)windowStyle.uWindowsColor);

        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!ApplyHandler())
            {
                return;
            }
            this.Close();
        }

        private void buttonApp_Click(object sender, EventArgs e)
        {
            // Apply saves without closing and ignores the result.
            ApplyHandler();
        }

        private void buttonCancle_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 检验判断窗口名和应用名称是否重复
        /// </summary>
        /// <returns>true 非法</returns>
        protected bool CheckValueInvalid()
        {
            if (project == null)
            {
                // With no project, every name is rejected.
                return true;
            }
            FileInfo[] filePathAry = project.getResults(TGSProjectManage.ProSubDirType.Project_SurfaceDir);
            //空项目
            if (filePathAry == null)
            {
                return false;
            }
            string windowsName = this.windowsNameTextBox.Text.Trim();//当前新建文件名
            List<string> fileNameList = filePathAry.Select(d => Path.GetFileNameWithoutExtension(d.Name)).ToList();
            foreach (string item in fileNameList)
            {
                // The match is exact and case-sensitive. If the dialog opened for "Main", typing
                // "Main" passes; opened for "Other", typing "Main" fails.
                if (item.Equals(windowsName))
                {
                    if (!windowsName.Equals(strWindowsName))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 获取当前设置
        /// </summary>
        protected void getCurWindowsStyle()
        {
            windowStyle.strWindowsName = this.windowsNameTextBox.Text.Trim();
            windowStyle.strWindowsType = this.typeTextBox.Text.Trim();
            // ToArgb reverses the cast in initWindows, so the uint holds the same ARGB bits.
            windowStyle.uWindowsColor = (uint)this.colorPickEdit.Color.ToArgb();

        }
        /// <summary>
        /// 处理用户提交等操作
        /// </summary> 
        protected bool ApplyHandler()
        {
            string strInput = this.windowsNameTextBox.Text.Trim();
            if (string.IsNullOrEmpty(strInput) || CheckValueInvalid())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("窗口名称非法，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The title changes before saving, even if the subscriber later returns false.
            this.Text = "\"" + this.windowsNameTextBox.Text + "\"设置";
            getCurWindowsStyle();
            // The guid is built the same way as in the lookup in initWindows.
            string strGuid = SurfaceSetGuidCreator.createGuid(strViewGuid, SurfaceSetTypeDefine.WindowsPropertyFormType);
            windowStyle.strGuid = strGuid;
            BaseElementProperty elementProp = new BaseElementProperty(strGuid, "", (int)Property_Module_Type.DISPLAY_WINDOW, false, windowStyle);
            BaseWindowsPropertyCache.updateElementPropertyCache(strViewGuid, elementProp);
            return ApplyHandbookEvent(windowStyle);

        }

    }
}
