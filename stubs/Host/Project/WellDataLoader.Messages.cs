// Stand-in for the host platform's well data loader: the track and deviation of a well as the
// engine's messages, built from the project's track stations (measured depth, x, y).
using TGS.BaseData;
using TGS.BasePB;
using TGS.GeoBaseData;

namespace WellDataAssist
{
    public partial class WellDataLoader
    {
        /// <summary>Measured-depth step of the track points, as the host samples a track.</summary>
        const double TrackStep = 10;

        /// <summary>The whole track as one normal segment (Ds = measured depth) sampled every TrackStep
        /// metres between the stations; null for an unknown well.</summary>
        public WellTrackData GetWellTrackData(string[] wellCodeName)
        {
            var stations = GetTrackPoints(wellCodeName);
            if (stations == null) return null;
            var segment = new TrackData();
            for (int i = 0; i < stations.Count; i++)
            {
                var a = stations[i];
                var b = i + 1 < stations.Count ? stations[i + 1] : a;
                // The station, then a point each TrackStep metres up to the next station.
                for (double md = a.Md; md == a.Md || md < b.Md; md += TrackStep)
                {
                    double t = b.Md > a.Md ? (md - a.Md) / (b.Md - a.Md) : 0;
                    segment.Xs.Add(a.X + t * (b.X - a.X));
                    segment.Ys.Add(a.Y + t * (b.Y - a.Y));
                    segment.Ds.Add(md);
                }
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
