/*
 * Packs contour lines into the KrigingContourLineDataList protobuf message, copying the contour
 * range and step as header values and each line's type, level and points.
 */
using System.Collections.Generic;
using Google.Protobuf;
using GeostatisticalServices.Contour;
using TGS.Surface;

namespace SurfaceForm.DataManager
{
    public class MultiData2Proto
    {
        private const double EPSILON = 1e-6;
        public static KrigingContourLineDataList generateContourDatas(ContourParamters para, List<Line> lines)
        {
            KrigingContourLineDataList lineDatas = new KrigingContourLineDataList();
            lineDatas.ContourName = "井深等值线";
            lineDatas.MinValue = para.StarValue;
            lineDatas.MaxValue = para.EndValue;
            lineDatas.Interval = para.Step;


            foreach (Line line in lines)
            {
                KrigingContourLineData lineData = new KrigingContourLineData();
                lineData.Type = (int)line.LineType;
                lineData.ContourValue = line.ContourValue;
                for (int i = 0; i < line.Points.Count; i++)
                {
                    KrigingPoint p = new KrigingPoint();
                    // A point with NaN or infinite Z or W is skipped on its own; the rest of the
                    // line is kept.
                    if (LayerDataParse.IsInvalid_ZValue(line.Points[i].Z) || LayerDataParse.IsInvalid_ZValue(line.Points[i].W))
                    {
                        continue;
                    }

                    p.X = line.Points[i].X;
                    p.Y = line.Points[i].Y;
                    p.Z = line.Points[i].Z;
                    p.W = line.Points[i].W;
                    p.Zinte = line.Points[i].Zinte;
                    p.Error = line.Points[i].Error;
                    p.SdtError = line.Points[i].SdtError;
                    p.Id = line.Points[i].id;
                    lineData.Points.Add(p);

                }
                
                // Lines left with fewer than two points after filtering are dropped: a three-point
                // line with two NaN points keeps one and is omitted. The header is filled even
                // when no line survives.
                if (lineData.Points.Count < 2) continue;
                lineDatas.Datas.Add(lineData);
            }

            return lineDatas;

        }
    }
}
