using SurfaceForm.Dialog.UserDefinePanelControl;
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using TGS.Rendering;

namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// Surface Setting Type Define.
    /// </summary>
    public enum SurfaceSetTypeDefine
    {
        /// <summary>
        /// Starts at 1664; the next two members are 1665 and 1666.
        /// </summary>
        CoordinatePropertyFormType = 1664, // 坐标系设置类型(工区参考点的经度纬度)
        SurfacePropertyFormType, // 地震骨架线设置类型
        WindowsPropertyFormType,
    };

    /// <summary>
    /// Element types of the window's property cache, by the kind of element shown.
    /// </summary>
    public enum Property_Module_Type
    {
        DISPLAY_SINGLE_WELL = 2,
        WELL_LINK_SEC = 16,
        DISPLAY_WELLMARK_FLODER = 30,
        SURFACE_DATA = 52,
        DOLYGONE = 159,
        POLYLINE = 160,
        POINTCLOUD_DATA = 161,
        DISPLAY_COORDINATE = 1664,
        DISPLAY_SURFACE = 1665,
        DISPLAY_WINDOW = 1666,
    }

    /// <summary>
    /// Element types of the surface settings; the surface setting shares its number with
    /// SurfaceSetTypeDefine.SurfacePropertyFormType (1665).
    /// </summary>
    public class ElementTypeDefine
    {
        public enum ENUM_ELEMENT_TYPE
        {
            ENUM_ELEMENT_TYPE_SURFACE = 1665,
        }
    }

    /// <summary>
    /// Every method returns true on success; the view GUID picks which view's properties are
    /// written or read.
    /// </summary>
    public interface BaseElementPropertyDataOperInterfce
    {
        /// <summary>
        /// 保存特定视图类型的属性数据到文件流
        /// </summary>
        bool writeToFileStream(string strViewGuid, string formSavePath);

        /// <summary>
        /// 从磁盘读取特定视图类型的属性数据到内存
        /// </summary>
        bool readPropDataToMem(string strViewGuid, string formSavePath, bool bIsDefaultProp = false);
    }
}
