// Stand-in for the host platform's well-data helper (WellDataAssist.WellDataLoader) and its
// basic well record (TGS.BaseData.WellDataBasic): reads a project's wells and tracks and turns
// measured depths into positions along the track (linear between track stations). Coordinates
// are returned as [x, y, measured depth]. The loader keeps each well's track once read, until
// RemoveWellTrack. The track/deviation methods that return protobuf messages (GetWellTrackData,
// GetWellDeviation) belong beside the message classes and are not here; the class is partial so
// they can be added from GetTrackPoints.
namespace TGS.BaseData
{
    using System.Collections.Generic;

    /// <summary>A well's basic record.</summary>
    public class WellDataBasic
    {
        public string WellCode { get; set; } = "";
        public string WellName { get; set; } = "";
        public string AliasName { get; set; } = "";
        public string Welltype { get; set; } = "";
        /// <summary>Wellhead X, Y.</summary>
        public List<double> Coords { get; set; } = new List<double>();
        public float TotalMdDepth { get; set; }
        /// <summary>Kelly bushing elevation.</summary>
        public double KellyBushing { get; set; }
    }
}

namespace WellDataAssist
{
    using System.Collections.Generic;
    using System.Linq;
    using TGS.BaseData;
    using TGSProjectManage;

    public partial class WellDataLoader
    {
        static readonly Dictionary<string, List<TrackStation>> trackCache = new Dictionary<string, List<TrackStation>>();

        public WellDataLoader(TGSProject project)
        {
            Project = project;
        }

        public TGSProject Project { get; }

        static string Code(string[] wellCodeName) => wellCodeName != null && wellCodeName.Length > 0 ? wellCodeName[0] : null;

        /// <summary>The well's track stations (kept until RemoveWellTrack); null for an unknown well.</summary>
        public List<TrackStation> GetTrackPoints(string[] wellCodeName)
        {
            string code = Code(wellCodeName);
            if (Project == null || code == null) return null;
            string key = Project.getProjectPath() + "|" + code;
            lock (trackCache)
            {
                if (!trackCache.TryGetValue(key, out var track))
                {
                    track = Project.GetTrack(code);
                    if (track == null) return null;
                    trackCache[key] = track;
                }
                return track.ToList();
            }
        }

        /// <summary>Forgets the kept track of the well, so the next read takes it from the project again.</summary>
        public static void RemoveWellTrack(string wellCode)
        {
            lock (trackCache)
                foreach (string key in trackCache.Keys.Where(k => k.EndsWith("|" + wellCode)).ToList())
                    trackCache.Remove(key);
        }

        /// <summary>For each measured depth, [x, y, depth] on the track. False (nothing added) for an unknown well.</summary>
        public bool GetDepthCoord(string[] wellCodeName, double[] depths, ref List<double[]> coords)
        {
            if (coords == null) coords = new List<double[]>();
            var track = GetTrackPoints(wellCodeName);
            if (track == null || track.Count == 0 || depths == null) return false;
            foreach (double md in depths)
            {
                TGSProject.TrackPosition(track, md, out double x, out double y, out double tvd);
                coords.Add(new[] { x, y, md });
            }
            return true;
        }

        /// <summary>The wellhead: [x, y, 0].</summary>
        public bool GetWellTopCoord(string[] wellCodeName, ref double[] coord)
        {
            var track = GetTrackPoints(wellCodeName);
            if (track == null || track.Count == 0) return false;
            TGSProject.TrackPosition(track, 0, out double x, out double y, out _);
            coord = new[] { x, y, 0.0 };
            return true;
        }

        /// <summary>The well bottom: [x, y, total depth].</summary>
        public bool GetWellBotCoord(string[] wellCodeName, ref double[] coord)
        {
            var track = GetTrackPoints(wellCodeName);
            var well = Project?.GetWell(Code(wellCodeName));
            if (track == null || track.Count == 0 || well == null) return false;
            double td = well.TotalDepth > 0 ? well.TotalDepth : track[track.Count - 1].Md;
            TGSProject.TrackPosition(track, td, out double x, out double y, out _);
            coord = new[] { x, y, td };
            return true;
        }

        /// <summary>The well's basic record; null for an unknown well.</summary>
        public WellDataBasic GetWellBasicData(string[] wellCodeName)
        {
            var well = Project?.GetWell(Code(wellCodeName));
            if (well == null) return null;
            return new WellDataBasic
            {
                WellCode = well.Code,
                WellName = well.Name,
                AliasName = well.Name,
                Welltype = well.WellType ?? "",
                Coords = new List<double> { well.X, well.Y },
                TotalMdDepth = (float)well.TotalDepth,
                KellyBushing = well.Kb,
            };
        }
    }
}
