using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Extensions
{
    /// <summary>
    /// Finds a field's reference point and lists its landmarks. Origin search goes stored origin,
    /// then boundary, guidance patterns, landmarks, and a later source can still replace an earlier
    /// one.
    /// </summary>
    public static class FieldExtensions
    {
        /// <summary>Gets an <see cref="Point"/> of origin. Instantiates new one if none exist.</summary>
        /// <param name="field">The field.</param>
        /// <param name="altitudeRequired">if set to <c>true</c> an altitude will be set to zero if none found.</param>
        public static Point GetOrCreateOrigin(this Field field, bool altitudeRequired)
        {
            var bestOrigin = default(Point);

            if (Point.IsValid(field.Origin))
            {
                bestOrigin = field.Origin;
            }
            else
            {
                // if no origin, find first point of any geometry
                if (field.Boundary != null)
                {
                    // The getter is lazy, so a source's points are only enumerated when no point
                    // with an altitude has been found yet.
                    bestOrigin = FindBestOrigin(bestOrigin, () => GetGeometryPoints(field.Boundary).Where(point => Point.IsValid(point)));
                }

                // GuidanceGroups
                if (field.GuidanceGroups != null && field.GuidanceGroups.Any())
                {
                    bestOrigin = FindBestOrigin(bestOrigin, () =>
                        from guidanceGroup in field.GuidanceGroups
                        from pattern in guidanceGroup.Patterns.WithDeleted(true)
                        let patternPoints = GetPatternPoints(pattern)
                        from point in patternPoints
                        where Point.IsValid(point)
                        select point);
                }

                // Landmarks
                if (field.Landmarks != null && field.Landmarks.Any())
                {
                    bestOrigin = FindBestOrigin(bestOrigin, () =>
                        from landmark in field.Landmarks
                        where landmark.Geometry != null
                        from point in GetGeometryPoints(landmark.Geometry)
                        where Point.IsValid(point)
                        select point);
                }
            }

            // A copy is returned, so the caller can change it without touching the field's stored
            // origin or a geometry point.
            return bestOrigin == null ? null : new Point
            {
                Latitude = bestOrigin.Latitude,
                Longitude = bestOrigin.Longitude,
                Altitude = bestOrigin.Altitude ?? (altitudeRequired ? 0 : (double?)null)
            };
        }

        private static Point FindBestOrigin(Point currentOrigin, Func<IEnumerable<Point>> getPoints)
        {
            // Once a valid origin with an altitude exists, later sources are skipped, so the first
            // altitude-bearing point wins.
            if (!Point.IsValid(currentOrigin) || !currentOrigin.Altitude.HasValue)
            {
                var points = getPoints.Invoke();

                // think we have points but do any have an altitude?
                var pointAtAltitude = points.FirstOrDefault(o => o.Altitude.HasValue);
                if (pointAtAltitude != null)
                {
                    currentOrigin = pointAtAltitude;
                }
                else if (!Point.IsValid(currentOrigin))
                {
                    // no altitudes, give the origin a spot if none set
                    currentOrigin = points.FirstOrDefault();
                }
            }

            return currentOrigin;
        }

        /// <summary>
        /// Gets all the points for a geometry.
        /// </summary>
        /// <param name="geometry">The geometry.</param>
        private static IEnumerable<Point> GetGeometryPoints(IGeometry geometry)
        {
            if (geometry is Point point)
            {
                return new List<Point> { point };
            }

            if (geometry is MultiPoint multiPoint)
            {
                return multiPoint;
            }

            if (geometry is Line line)
            {
                return line;
            }

            if (geometry is MultiLine multiLine)
            {
                // Flattens every line of the multi-line into one sequence of points.
                return multiLine.SelectMany(o => o);
            }

            if (geometry is Polygon polygon)
            {
                return polygon.SelectMany(o => o);
            }

            if (geometry is MultiPolygon multiPolygon)
            {
                // A multi-polygon holds polygons, which hold rings, which hold points, so two
                // flattening steps are needed.
                return multiPolygon.SelectMany(o => o).SelectMany(o => o);
            }

            // Unknown geometry types add nothing rather than throwing.
            return Enumerable.Empty<Point>();
        }

        /// <summary>
        /// Gets all the points for a pattern.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        private static IEnumerable<Point> GetPatternPoints(Pattern pattern)
        {
            if (pattern is ABLine abLine)
            {
                // A or B may be null here; the IsValid filter in the caller drops them.
                return new List<Point> { abLine.A, abLine.B };
            }

            if (pattern is Curve curve)
            {
                return curve.Points;
            }

            if (pattern is Pivot pivot)
            {
                return new List<Point> { pivot.Center, pivot.A, pivot.B };
            }

            // Other pattern types have no points to offer.
            return Enumerable.Empty<Point>();
        }

        /// <summary>
        /// Gets the <see cref="Landmark" />s.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="includeBoundaries">if set to <c>true</c> include boundary <see cref="Landmark" />s.</param>
        /// <param name="includeDeleted">if set to <c>true</c> include deleted <see cref="Landmark" />s.</param>
        /// <returns></returns>
        public static IEnumerable<Landmark> GetLandmarks(this Field field, bool includeBoundaries = false, bool includeDeleted = false)
        {
            // Throws if the field has no landmark list; there is no null check here, unlike in
            // GetOrCreateOrigin.
            var landmarks = field.Landmarks.WithDeleted(includeDeleted);
            // Boundary landmarks are left out unless asked for.
            return landmarks.Where(o => (includeBoundaries || o.Type != LandmarkType.Boundary));
        }
    }
}
