// Stand-in for the host platform's well data loader: the track and deviation of a well as the
// engine's messages, built from the project's track stations (measured depth, x, y).
using TGS.BaseData;
using TGS.BasePB;
using TGS.GeoBaseData;

namespace WellDataAssist
{
    public partial class WellDataLoader
    {
        /// <summary>The whole track as one normal segment (Ds = measured depth); null for an unknown well.</summary>
        public WellTrackData GetWellTrackData(string[] wellCodeName)
        {
            var stations = GetTrackPoints(wellCodeName);
            if (stations == null) return null;
            var segment = new TrackData();
            foreach (var s in stations)
            {
                segment.Xs.Add(s.X);
                segment.Ys.Add(s.Y);
                segment.Ds.Add(s.Md);
            }
            var track = new WellTrackData { WellCode = wellCodeName[0], Wellname = wellCodeName.Length > 1 ? wellCodeName[1] : "" };
            track.NormalSegs.Add(segment);
            return track;
        }

        /// <summary>Xs, Ys of the stations and Datas[0] their measured depths; null for an unknown well.</summary>
        public WellDataDeviation GetWellDeviation(string[] wellCodeName, bool withDepth)
        {
            var stations = GetTrackPoints(wellCodeName);
            if (stations == null) return null;
            var deviation = new WellDataDeviation();
            var depths = new FloatArray();
            foreach (var s in stations)
            {
                deviation.Xs.Add(s.X);
                deviation.Ys.Add(s.Y);
                depths.Values.Add((float)s.Md);
            }
            deviation.Datas.Add(depths);
            return deviation;
        }
    }
}
