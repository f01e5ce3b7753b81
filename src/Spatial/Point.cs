using System;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Geographic position in degrees, with an optional altitude in metres.
    /// </summary>
    public class Point : IGeometry
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Altitude { get; set; }

        /// <summary>
        /// A point is valid when it is set, finite, within ±90 latitude and ±180 longitude, and not
        /// the unset position (0, 0).
        /// </summary>
        public static bool IsValid(Point point)
        {
            return point != null
                   && double.IsFinite(point.Latitude) && double.IsFinite(point.Longitude)
                   && Math.Abs(point.Latitude) <= 90 && Math.Abs(point.Longitude) <= 180
                   && !(point.Latitude == 0 && point.Longitude == 0);
        }

        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.Point);
            pipeline.BeginFigure(this);
            pipeline.EndFigure();
            pipeline.EndGeometry();
        }
    }
}
