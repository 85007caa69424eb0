/*
 * Keeps one shared set of contour display settings (spacing, fill, line and label options) in
 * memory and stores it as XML in a Config folder under the application's startup directory. The
 * first read of Instance loads the file through loadConfigData, and callers then read or replace
 * the settings through contourConfigInfo. Changes stay in memory until saveConfig writes the whole
 * object back to the same file. ContourConfig and the four section classes below define the XML
 * layout.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SurfaceForm.Dialog
{
    public class ContourPropertyConfig
    {
        private const string CONFIG_CONTOUR_PATH = @"Config\ContourLinePropertyConfig.xml";
        /// <summary>
        /// Created lazily by the Instance getter, so the file is read at most once per process
        /// unless instance is reset.
        /// </summary>
        private static ContourPropertyConfig instance = null;
        private ContourConfig contourConfig = null;

        public static ContourPropertyConfig Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ContourPropertyConfig();
                    instance.contourConfig = loadConfigData();
                    // A missing or unreadable file leaves an empty ContourConfig, whose spaceSet,
                    // fill, line and mark are all null, so callers must check the sections before
                    // using them.
                    if (instance.contourConfig == null) instance.contourConfig = new ContourConfig();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns null rather than throwing on failure, which the Instance getter relies on to
        /// choose its fallback.
        /// </summary>
        private static ContourConfig loadConfigData()
        {
            try
            {
                string relativePath = string.Format(@"{0}\{1}", Application.StartupPath, CONFIG_CONTOUR_PATH);
                FileStream FS = null;
                try
                {
                    FS = new FileStream(relativePath, FileMode.Open);
                    XmlSerializer xs = new XmlSerializer(typeof(ContourConfig));
                    return xs.Deserialize(FS) as ContourConfig;
                }
                catch (Exception)
                {
                    // Any open or parse failure, such as a missing file or malformed XML, ends
                    // here, so the outer handler is reached only if building the path throws.
                    return null;
                }
                finally
                {
                    if (FS != null) FS.Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Failures are swallowed, so a caller cannot tell whether the file was written.
        /// </summary>
        public void saveConfig()
        {
            // GetType runs outside the try, so contourConfigInfo must be non-null before this
            // call.
            XmlSerializer xs = new XmlSerializer(contourConfig.GetType());
            FileStream FS = null;
            string relativePath = string.Format(@"{0}\{1}", Application.StartupPath, CONFIG_CONTOUR_PATH);
            // FileMode.Create truncates an existing file, so the whole document is replaced rather
            // than merged.
            try { FS = new FileStream(relativePath, FileMode.Create); xs.Serialize(FS, contourConfig); }
            catch (Exception) { return; }
            finally { if (FS != null) FS.Close(); }
        }

        public ContourConfig contourConfigInfo
        {
            get { return contourConfig; }
            // Replacing the object changes only memory; nothing reaches disk until saveConfig.
            set { contourConfig = value; }
        }
    }

    //配置文件实体
    [XmlRoot("Config")]
    public class ContourConfig
    {
        /// <summary>
        /// Each section is a child element of the Config root, and its values are stored as
        /// attributes.
        /// </summary>
        [XmlElement("SpaceSet")]
        public SpaceSet spaceSet { get; set; }
        [XmlElement("Fill")]
        public Fill fill { get; set; }
        [XmlElement("Line")]
        public Line line { get; set; }
        [XmlElement("Mark")]
        public Mark mark { get; set; }
    }

    /// <summary>
    /// Attributes missing from the XML leave numbers at 0, bools at false and strings at null after
    /// loading.
    /// </summary>
    public class SpaceSet
    {
        [XmlAttribute("SpaceMaxValue")]
        public double SpaceMaxValue { get; set; }
        [XmlAttribute("SpaceMinValue")]
        public double SpaceMinValue { get; set; }
        [XmlAttribute("SpaceValue")]
        public double SpaceValue { get; set; }
        [XmlAttribute("PointNodeRange")]
        public string PointNodeRange { get; set; }
    }

    public class Fill
    {
        [XmlAttribute("ShadeguideIndex")]
        public int ShadeguideIndex { get; set; }
        [XmlAttribute("ShadeguideValue")]
        public double ShadeguideValue { get; set; }
        [XmlAttribute("IsColorReversal")]
        public bool IsColorReversal { get; set; }
        [XmlAttribute("FillColor")]
        public string FillColor { get; set; }
    }

    public class Line
    {
        /// <summary>
        /// The property is named Type, but it is read and written as the LineType attribute.
        /// </summary>
        [XmlAttribute("LineType")]
        public int Type { get; set; }
        [XmlAttribute("LineBegin")]
        public int LineBegin { get; set; }
        [XmlAttribute("LineSet")]
        public int LineSet { get; set; }
        [XmlAttribute("LineSkip")]
        public int LineSkip { get; set; }
        [XmlAttribute("LineStyle")]
        public int LineStyle { get; set; }
        [XmlAttribute("LineColor")]
        public string LineColor { get; set; }
        [XmlAttribute("LineWidth")]
        public float LineWidth { get; set; }
        [XmlAttribute("LineMaxWidth")]
        public float LineMaxWidth { get; set; }
        [XmlAttribute("LineMinWidth")]
        public float LineMinWidth { get; set; }
    }

    public class Mark
    {
        [XmlAttribute("CurvatureTolerance")]
        public int CurvatureTolerance { get; set; }
        [XmlAttribute("MarkToMarkDist")]
        public int MarkToMarkDist { get; set; }
        [XmlAttribute("MarkToBoundaryDist")]
        public int MarkToBoundaryDist { get; set; }
        [XmlAttribute("MarkBegin")]
        public int MarkBegin { get; set; }
        [XmlAttribute("MarkSet")]
        public int MarkSet { get; set; }
        [XmlAttribute("MarkSkip")]
        public int MarkSkip { get; set; }
        [XmlAttribute("MarkLineStyle")]
        public double MarkLineStyle { get; set; }
        [XmlAttribute("MarkPrecision")]
        public int MarkPrecision { get; set; }
        /// <summary>
        /// Boolean attributes must hold XML Schema boolean text such as true or false, or
        /// deserialization fails and loadConfigData returns null.
        /// </summary>
        [XmlAttribute("MarkDirection")]
        public bool MarkDirection { get; set; }
    }
}
