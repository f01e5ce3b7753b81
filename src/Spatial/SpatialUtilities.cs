using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Area, distance and heading on a sphere of the mean Earth radius.
    /// </summary>
    public static class SpatialUtilities
    {
        /// <summary>
        /// Mean Earth radius in metres, used by every calculation here.
        /// </summary>
        public const double EarthRadius = 6371008.8;

        /// <summary>
        /// Area in square metres: the outline less the holes.
        /// </summary>
        public static double GetArea(Polygon polygon)
        {
            if (polygon.Count == 0)
                return 0;
            return GetRingArea(polygon[0]) - polygon.Skip(1).Sum(GetRingArea);
        }

        /// <summary>
        /// Sum of the areas of the polygons, in square metres.
        /// </summary>
        public static double GetArea(MultiPolygon multiPolygon)
        {
            return multiPolygon.Sum(GetArea);
        }

        /// <summary>
        /// Great-circle distance in metres (haversine formula).
        /// </summary>
        public static double GetDistance(Point a, Point b)
        {
            double lat1 = ToRadians(a.Latitude), lat2 = ToRadians(b.Latitude);
            double dLat = lat2 - lat1;
            double dLon = ToRadians(b.Longitude - a.Longitude);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                       + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>
        /// Initial bearing from a to b in degrees clockwise from north, in [0, 360).
        /// </summary>
        public static double GetHeading(Point a, Point b)
        {
            double lat1 = ToRadians(a.Latitude), lat2 = ToRadians(b.Latitude);
            double dLon = ToRadians(b.Longitude - a.Longitude);
            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            double heading = Math.Atan2(y, x) * 180 / Math.PI;
            return (heading + 360) % 360;
        }

        /// <summary>
        /// Area enclosed by a ring, closed or not, from the spherical excess of each edge with the
        /// pole; the sign of the sum gives the winding, so its absolute value is taken.
        /// </summary>
        private static double GetRingArea(List<Point> ring)
        {
            double excess = 0;
            for (int i = 0; i < ring.Count; i++)
            {
                Point p1 = ring[i], p2 = ring[(i + 1) % ring.Count];
                double t1 = Math.Tan(ToRadians(p1.Latitude) / 2);
                double t2 = Math.Tan(ToRadians(p2.Latitude) / 2);
                double dLon = ToRadians(p2.Longitude - p1.Longitude);
                excess += 2 * Math.Atan2(Math.Tan(dLon / 2) * (t1 + t2), 1 + t1 * t2);
            }
            return Math.Abs(excess) * EarthRadius * EarthRadius;
        }

        internal static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
