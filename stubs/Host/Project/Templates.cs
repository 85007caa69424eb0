// Stand-in for the host platform's colour templates (TGS.Template): continuous colour bars
// (ColorTagData: colour stops at positions 0..1, spread over a value range by CalNewAxisValue)
// and discrete colour sets (DisperseColorData: a colour per name, e.g. per marker). They are read
// from the project's colortemplates.txt; without it a built-in "通用连续颜色" (blue-cyan-yellow-red)
// and an empty "分层颜色" are used. A name with no discrete colour gets a fixed colour made from
// the name. Custom colour files (<folder>/<name>.clr) use the module's .clr format.
namespace TGS.Template
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using TGS.Template.ProperTemplate.GradienTemplate;
    using ColorTagData = TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTagData;
    using ColorTag = TGS.Template.ProperTemplate.GradienTemplate.GradienColorTemp.ColorTag;
    using DisperseColorData = global::ProperTemplate.DisperseTemplate.DisperseColorData;

    public class TemplateManager
    {
        readonly ColorTemplateManager colors;
        readonly DisperseProTemplateManager disperse;
        readonly GradienProTemplateManager gradient = new GradienProTemplateManager();

        public TemplateManager(string projectPath)
        {
            colors = new ColorTemplateManager(projectPath);
            disperse = new DisperseProTemplateManager { _colorTempManager = colors };
        }

        public ColorTemplateManager GetColorTemplateManager() => colors;

        public DisperseProTemplateManager GetDisperseProTemplateManager() => disperse;

        public GradienProTemplateManager GetGradienProTemplateManager() => gradient;
    }

    public class DisperseProTemplateManager
    {
        public ColorTemplateManager _colorTempManager;
    }

    public class GradienProTemplateManager
    {
        public GradienData GetGradienTempData(string name) => new GradienData { Name = name ?? "" };
    }

    public class ColorTemplateManager
    {
        public const string DefaultContinuous = "通用连续颜色";
        public const string DefaultDisperse = "分层颜色";

        readonly Dictionary<string, List<KeyValuePair<float, int>>> continuous = new Dictionary<string, List<KeyValuePair<float, int>>>();
        readonly Dictionary<string, List<KeyValuePair<string, int>>> discrete = new Dictionary<string, List<KeyValuePair<string, int>>>();

        /// <summary>Raised with a continuous template's name when it was edited.</summary>
        public event Action<string> RefreshColorTag;

        /// <summary>Raised with a discrete template's name when it was edited.</summary>
        public event Action<string> RefreshDisColorTag;

        public ColorTemplateManager(string projectPath)
        {
            continuous[DefaultContinuous] = new List<KeyValuePair<float, int>>
            {
                Stop(0f, 0, 0, 255), Stop(0.33f, 0, 255, 255), Stop(0.66f, 255, 255, 0), Stop(1f, 255, 0, 0),
            };
            discrete[DefaultDisperse] = new List<KeyValuePair<string, int>>();
            if (string.IsNullOrEmpty(projectPath)) return;
            foreach (string[] row in TGSProjectManage.ProjectText.ReadRows(Path.Combine(projectPath, "colortemplates.txt")))
            {
                if (row.Length < 2) continue;
                string kind = row[0].ToLowerInvariant(), name = row[1];
                if (kind == "continuous")
                {
                    var stops = new List<KeyValuePair<float, int>>();
                    foreach (string cell in row.Skip(2))
                    {
                        string[] p = cell.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (p.Length >= 4) stops.Add(Stop(float.Parse(p[0], CultureInfo.InvariantCulture), Int(p[1]), Int(p[2]), Int(p[3])));
                    }
                    if (stops.Count > 0) continuous[name] = stops.OrderBy(s => s.Key).ToList();
                }
                else if (kind == "disperse")
                {
                    var items = new List<KeyValuePair<string, int>>();
                    foreach (string cell in row.Skip(2))
                    {
                        string[] p = cell.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (p.Length >= 4)
                            items.Add(new KeyValuePair<string, int>(string.Join(" ", p.Take(p.Length - 3)),
                                Argb(Int(p[p.Length - 3]), Int(p[p.Length - 2]), Int(p[p.Length - 1]))));
                    }
                    discrete[name] = items;
                }
            }
        }

        static int Int(string s) => int.Parse(s, CultureInfo.InvariantCulture);

        static int Argb(int r, int g, int b) => System.Drawing.Color.FromArgb(255, r, g, b).ToArgb();

        static KeyValuePair<float, int> Stop(float pos, int r, int g, int b) => new KeyValuePair<float, int>(pos, Argb(r, g, b));

        public List<string> GetColorTagNames() => continuous.Keys.ToList();

        public List<string> GetDisColorTagNames() => discrete.Keys.ToList();

        /// <summary>A fresh copy of a continuous template; an unknown name gives the default template.</summary>
        public ColorTagData GetColorTagData(string name)
        {
            string key = name != null && continuous.ContainsKey(name) ? name : DefaultContinuous;
            var data = new ColorTagData { Name = key };
            foreach (var stop in continuous[key])
                data.TagList.Add(new ColorTag { FPos = stop.Key, ColorArgb = stop.Value, NewColorArgb = stop.Value });
            return data;
        }

        /// <summary>
        /// A custom template from &lt;folder&gt;/&lt;name&gt;.clr (a header line, then "percent R G B"
        /// lines); the named template when the file is missing.
        /// </summary>
        public ColorTagData GetColorTagData(string folder, string name)
        {
            string file = Path.Combine(folder ?? "", (name ?? "") + ".clr");
            if (!File.Exists(file)) return GetColorTagData(name);
            var data = new ColorTagData { Name = name };
            foreach (string line in File.ReadAllLines(file).Skip(1))
            {
                string[] p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length < 4) continue;
                int argb = Argb(Int(p[1]), Int(p[2]), Int(p[3]));
                data.TagList.Add(new ColorTag { FPos = float.Parse(p[0], CultureInfo.InvariantCulture) / 100f, ColorArgb = argb, NewColorArgb = argb });
            }
            return data.TagList.Count > 0 ? data : GetColorTagData(name);
        }

        /// <summary>A discrete template (an unknown name gives an empty one, which still matches every name).</summary>
        public DisperseColorData GetDisColorTagData(string name)
        {
            var data = new DisperseColorData { Name = name ?? "" };
            if (name != null && discrete.TryGetValue(name, out var items))
                foreach (var item in items) data.Colors[item.Key] = System.Drawing.Color.FromArgb(item.Value);
            return data;
        }

        /// <summary>The host's template editor stand-in: reports the template as edited.</summary>
        public void EditColorTag(string name) => RefreshColorTag?.Invoke(name);

        public void EditDisColorTag(string name) => RefreshDisColorTag?.Invoke(name);
    }
}

namespace TGS.Template.ProperTemplate.GradienTemplate
{
    using System.Collections.Generic;

    /// <summary>A value template (e.g. 海拔深度); only its name is kept.</summary>
    public class GradienData
    {
        public string Name { get; set; } = "";
    }

    public class GradienColorTemp
    {
        public class ColorTag
        {
            /// <summary>Position on the bar, 0..1.</summary>
            public float FPos { get; set; }
            public int ColorArgb { get; set; }
            /// <summary>The colour to draw (the same as ColorArgb here).</summary>
            public int NewColorArgb { get; set; }
            /// <summary>The value at this stop, set by CalNewAxisValue.</summary>
            public float? AxisValue { get; set; }
        }

        public class ColorTagData
        {
            public string Name { get; set; } = "";
            public List<ColorTag> TagList { get; set; } = new List<ColorTag>();

            /// <summary>Spreads the stops over [min, max]: AxisValue = min + FPos * (max - min).</summary>
            public static void CalNewAxisValue(ref ColorTagData tagData, float max, float min, GradienData template)
            {
                if (tagData == null) return;
                foreach (var tag in tagData.TagList)
                {
                    tag.AxisValue = min + tag.FPos * (max - min);
                    tag.NewColorArgb = tag.ColorArgb;
                }
            }
        }
    }
}

namespace ProperTemplate
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>Discrete colour templates: a colour per item name.</summary>
    public class DisperseTemplate
    {
        public class DisperseColor
        {
            public string Name { get; set; } = "";
            public Color backColor { get; set; }
        }

        public class DisperseColorData
        {
            public string Name { get; set; } = "";
            public Dictionary<string, Color> Colors { get; } = new Dictionary<string, Color>();

            /// <summary>The item's colour; a name not in the template gets a fixed colour made from the name.</summary>
            public DisperseColor MatchColors(string name)
            {
                name = name ?? "";
                if (Colors.TryGetValue(name, out Color color)) return new DisperseColor { Name = name, backColor = color };
                uint h = 2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return new DisperseColor { Name = name, backColor = Color.FromArgb(255, (int)(h & 0xFF), (int)((h >> 8) & 0xFF), (int)((h >> 16) & 0xFF)) };
            }
        }
    }
}
