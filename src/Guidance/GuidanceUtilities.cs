using System;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Builds and recognises guidance geometry on the sphere SpatialUtilities uses.
    /// </summary>
    public static class GuidanceUtilities
    {
        /// <summary>
        /// An A+ line keeps A and a heading; its B is calculated this many metres along the heading.
        /// </summary>
        public const double CalculatedPointDistanceInMeters = 1000;

        /// <summary>
        /// A closed line of points radius metres from the center, one per degree of bearing, at the
        /// center's altitude.
        /// </summary>
        public static Line CreatePartialPivotLine(Point center, double radius)
        {
            var line = new Line();
            for (int bearing = 0; bearing < 360; bearing++)
            {
                line.Add(GetDestination(center, bearing, radius));
            }
            line.Add(line[0]);
            return line;
        }

        /// <summary>
        /// True when both points are set and b lies the calculated distance from a, within a
        /// centimetre.
        /// </summary>
        public static bool IsCalculatedGuidancePoint(Point a, Point b)
        {
            return a != null && b != null
                   && Math.Abs(SpatialUtilities.GetDistance(a, b) - CalculatedPointDistanceInMeters) <= 0.01;
        }

        /// <summary>
        /// The point distance metres from start along the bearing in degrees.
        /// </summary>
        private static Point GetDestination(Point start, double bearing, double distance)
        {
            double angle = distance / SpatialUtilities.EarthRadius;
            double theta = SpatialUtilities.ToRadians(bearing);
            double lat1 = SpatialUtilities.ToRadians(start.Latitude);
            double lon1 = SpatialUtilities.ToRadians(start.Longitude);
            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(angle) + Math.Cos(lat1) * Math.Sin(angle) * Math.Cos(theta));
            double lon2 = lon1 + Math.Atan2(Math.Sin(theta) * Math.Sin(angle) * Math.Cos(lat1),
                                            Math.Cos(angle) - Math.Sin(lat1) * Math.Sin(lat2));
            return new Point
            {
                Latitude = lat2 * 180 / Math.PI,
                Longitude = lon2 * 180 / Math.PI,
                Altitude = start.Altitude
            };
        }
    }
}
