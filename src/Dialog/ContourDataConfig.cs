/*
 * Process-wide holder for contour-line display settings, serialized as XML at
 * Config\ContourLineDataConfig.xml under the application's startup folder. The first read of
 * Instance loads that file; if the file is missing or can't be read, an empty config is used
 * instead. Lookups search map lists by name, then lines by exact value. saveConfig rewrites the
 * whole file from memory. In the file, each ContourLine element is a ContourLineInfoList and each
 * Node inside it is a ContourLineInfo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SurfaceForm.Dialog
{
    public class ContourDataConfig
    {
        private static ContourDataConfig instance = null;
        /// <summary>
        /// The path is relative to Application.StartupPath, not the current working directory.
        /// </summary>
        private const string CONFIG_CONTOUR_PATH = "Config\\ContourLineDataConfig.xml";

        public static ContourDataConfig Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ContourDataConfig();

                    //读取配置文件
                    instance.contourConfig = loadConfigData();
                    // Falling back to an empty ContourLineConfig keeps contourConfig non-null, so
                    // the ContourLineInfoList property can be read without a load having
                    // succeeded.
                    if (instance.contourConfig == null)
                    {
                        instance.contourConfig = new ContourLineConfig();
                    }
                }
                return instance;
            }
        }

        private ContourLineConfig contourConfig = null;
  
        //等值线图集图集合
        public List<ContourLineInfoList> ContourLineInfoList
        {
            get { return contourConfig.ContourLineInfoList; }
            set { contourConfig.ContourLineInfoList = value; }
        }

        //根据等值图名称和等值线值获得等值线设置
        public ContourLineInfo GetContourLineInfoByContourValue(string activeMap, float contourValue)
        {
            // The result stays null when no list has the given name or no line in it has the given
            // value.
            ContourLineInfo contourLineInfo = null;

            foreach (ContourLineInfoList LineInfo in this.ContourLineInfoList)
            {
                if (activeMap == LineInfo.ContourName)
                {
                    foreach (ContourLineInfo ContourLine in LineInfo.ContourLineList)
                    {
                        // Values are compared with exact float equality, so 10.5f matches a stored
                        // 10.5 but 10.50001f does not.
                        if (contourValue == ContourLine.ContourValue)
                        {
                            //存在指定线
                            contourLineInfo = ContourLine;
                            // This break leaves only the inner loop. The outer loop keeps going,
                            // so if two lists share the name, a match in the later one replaces
                            // the earlier result.
                            break;
                        }
                    }
                }
            }
            return contourLineInfo;


        }

        //打开config 里的文件，读取配置文件
        private static ContourLineConfig loadConfigData()
        {
            string path = string.Format("{0}\\{1}", Application.StartupPath, CONFIG_CONTOUR_PATH);
            FileStream fs = null;
            try
            {
                // FileMode.Open throws when the file doesn't exist; the catch turns that into a
                // null result.
                fs = new FileStream(path, FileMode.Open);
                XmlSerializer serializer =
                    new XmlSerializer(typeof(ContourLineConfig));
                // The "as" cast returns null if the deserialized object isn't a ContourLineConfig.
                return serializer.Deserialize(fs) as ContourLineConfig;
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or malformed XML, returns null, which
                // Instance replaces with an empty config.
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return null;
        }

        //保存config 文件
        public void saveConfig()
        {
            // The serializer is built from the runtime type of contourConfig, so saving writes the
            // same Config root that loading reads.
            XmlSerializer serializer = new XmlSerializer(contourConfig.GetType());

            string path = string.Format("{0}\\{1}", Application.StartupPath, CONFIG_CONTOUR_PATH);
            FileStream fs = null;
            try
            {
                // FileMode.Create truncates an existing file or makes a new one. It throws if the
                // Config directory doesn't exist.
                fs = new FileStream(path, FileMode.Create);
                serializer.Serialize(fs, contourConfig);
            }
            catch (Exception)
            {
                // Any exception ends the save without a message or return value; the finally block
                // still closes the stream if it was opened.
                return;
            }
            finally
            {
                if (fs != null)
                { fs.Close(); }
            }
        }
           
    }

    /// <summary>
    /// XmlElement on the list below writes each entry as a repeated ContourLine element directly
    /// under the Config root, with no wrapper element.
    /// </summary>
    [XmlRoot("Config")]
    public class ContourLineConfig
    {
        /// <summary>
        /// Starting with an empty list means a new config can be enumerated and saved right away.
        /// </summary>
        public ContourLineConfig()
        {
            //等值线图集集合
            ContourLineInfoList = new List<ContourLineInfoList>();
        }
        /// <summary>
        /// 等值线图集集合
        /// </summary>
        [XmlElement("ContourLine")]
        public  List<ContourLineInfoList> ContourLineInfoList
        {
            get;
            set;
        }

    }

    /// <summary>
    /// One named contour map: its name and CurrentShadeguide are XML attributes, and its lines are
    /// repeated Node child elements.
    /// </summary>
    public class ContourLineInfoList
    {

        /// <summary>
        /// 等值线集合
        /// </summary>
        [XmlElement(ElementName = "Node")]
        public  List<ContourLineInfo> ContourLineList
        {
            get;
            set;
        }


        /// <summary>
        /// 等值线图集名称
        /// </summary>
        [XmlAttribute("ContourName")]
        public string ContourName
        {
            get;
            set;
        }

        /// <summary>
        /// 图例颜色
        /// </summary>
        [XmlAttribute("CurrentShadeguide")]
        public string CurrentShadeguide
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Style of one contour line; every property is stored as an attribute on its Node element.
    /// </summary>
    public class ContourLineInfo
    {

        /// <summary>
        /// The key GetContourLineInfoByContourValue uses, matched by exact equality.
        /// </summary>
        [XmlAttribute("ContourValue")]
        public float ContourValue
        {
            get;
            set;
        }

        [XmlAttribute("LineColor")]
        public string LineColor
        {
            get;
            set;
        }

        [XmlAttribute("LineStyle")]
        public int LineStyle
        {
            get;
            set;
        }

        [XmlAttribute("LineWidth")]
        public float LineWidth
        {
            get;
            set;
        }



        [XmlAttribute("Fill")]
        public string Fill
        {
            get;
            set;
        }


        [XmlAttribute("IsMark")]
        public bool IsMark
        {
            get;
            set;
        }


    }
}
