// Stand-in replacement of the geostatistics library the module uses (GeostatisticalServices): the point type.

namespace GeostatisticalServices.Geometry
{
    /// <summary>
    /// A sample or grid node. W is the modelled value; grid nodes keep Z equal to W.
    /// Plain fields so that array elements and list copies can be edited in place.
    /// </summary>
    public struct Kpoint
    {
        public double X;
        public double Y;
        public double Z;
        public double W;
        /// <summary>Interpolated value, when an algorithm keeps one apart from W.</summary>
        public double Zinte;
        public double Error;
        public double SdtError;
        public int id;

        public Kpoint(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
            Zinte = 0;
            Error = 0;
            SdtError = 0;
            id = 0;
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, z={2}, w={3})", X, Y, Z, W);
        }
    }
}
