/*
 * Checks the spatial layer in three ways: geometries written to WKB bytes and parsed back keep
 * their coordinates and ring structure, SendTo drives an IPipeline through its begin, figure, line
 * and end calls in a fixed order, and area, distance and heading come out as expected on a sphere
 * of radius Radius. Round trips are compared as latitude, longitude and altitude triples, and a
 * missing altitude is read as 0, so a null altitude and a zero altitude compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Sphere radius in metres that the expected areas and distances are derived from; the
        /// tight precisions below only hold if SpatialUtilities works on this same radius.
        /// </summary>
        private static readonly double Radius = 6371008.8;

        /// <summary>
        /// Writes the geometry to bytes and parses it straight back, so any loss in either
        /// direction shows up as a mismatch; a null geometry is also passed through (see the last
        /// assertion of the first test).
        /// </summary>
        private static IGeometry RoundTrip(IGeometry geometry)
        {
            return WKBUtilities.ParseGeometryByteArray(WKBUtilities.ToByteArray(geometry));
        }

        /// <summary>
        /// Flattens points into triples; Altitude ?? 0 makes an absent altitude and an altitude of
        /// 0 indistinguishable in these comparisons.
        /// </summary>
        private static IEnumerable<double[]> Coordinates(IEnumerable<Point> points)
        {
            return points.Select(o => new[] { o.Latitude, o.Longitude, o.Altitude ?? 0 });
        }

        [Fact]
        public void WkbRoundTripsPointsLinesAndPolygonsWithHoles()
        {
            // The point carries an altitude of 7, so the round trip must keep the optional third
            // coordinate.
            var point = (Point)RoundTrip(Build.At(52, 5, 7));
            var line = new Line { Build.At(52, 5), Build.At(52.1, 5.2, 3) };
            // Two rings: an outer one-degree square and a 0.1-degree square inside it, which must
            // come back as a polygon with two rings in the same order.
            var holed = new Polygon { Build.Square(0, 0, 1), Build.Square(0.2, 0.2, 0.1) };
            // The empty polygon in the middle must keep its place: the ring counts read back are
            // 2, 0, 1, not 2, 1.
            var multi = new MultiPolygon { holed, new Polygon(), new Polygon { Build.Square(2, 2, 1) } };

            Assert.Equal((52.0, 5.0, (double?)7), (point.Latitude, point.Longitude, point.Altitude));
            Assert.Equal(Coordinates(line), Coordinates((Line)RoundTrip(line)));
            var readPolygon = (Polygon)RoundTrip(holed);
            Assert.Equal(Coordinates(holed.SelectMany(o => o)), Coordinates(readPolygon.SelectMany(o => o)));
            Assert.Equal(2, readPolygon.Count);
            var readMulti = (MultiPolygon)RoundTrip(multi);
            Assert.Equal(new[] { 2, 0, 1 }, readMulti.Select(o => o.Count));
            Assert.Equal(Coordinates(multi.SelectMany(o => o).SelectMany(o => o)), Coordinates(readMulti.SelectMany(o => o).SelectMany(o => o)));
            Assert.Null(RoundTrip(null));
        }

        /// <summary>
        /// Logs each call as a string and identifies a point only by its longitude, so the test
        /// gives every point a distinct longitude.
        /// </summary>
        private class RecordingPipeline : IPipeline
        {
            public readonly List<string> Calls = new List<string>();
            public void BeginGeometry(SpatialType type) => Calls.Add("begin " + type);
            public void BeginFigure(Point position) => Calls.Add("figure " + position.Longitude);
            public void LineTo(Point position) => Calls.Add("to " + position.Longitude);
            public void EndFigure() => Calls.Add("end figure");
            public void EndGeometry() => Calls.Add("end");
        }

        [Fact]
        public void SendToDrawsEachFigureFromItsFirstPoint()
        {
            // The first ring has three points and no repeated closing point; the expected calls
            // end at "to 1", so SendTo draws the ring as given and does not close it.
            var polygon = new Polygon
            {
                new Line { Build.At(0, 1), Build.At(0, 2), Build.At(1, 1) },
                new Line { Build.At(0, 3), Build.At(0, 4) }
            };
            var pipeline = new RecordingPipeline();

            polygon.SendTo(pipeline);
            // Both geometries go to the same pipeline, so its calls accumulate; each point of a
            // MultiPoint becomes its own figure with no LineTo.
            new MultiPoint { Build.At(0, 5), Build.At(0, 6) }.SendTo(pipeline);

            Assert.Equal(new[]
            {
                "begin Polygon", "figure 1", "to 2", "to 1", "end figure", "figure 3", "to 4", "end figure", "end",
                "begin MultiPoint", "figure 5", "end figure", "figure 6", "end figure", "end"
            }, pipeline.Calls);
        }

        [Fact]
        public void AreaDistanceAndHeadingOnTheSphere()
        {
            // An octant of the sphere is πR²/2; a one-degree cell at the equator about R² · π/180 · sin 1°.
            var octant = new Polygon { new Line { Build.At(0, 0), Build.At(0, 90), Build.At(90, 0) } };
            // Worked value: R² ≈ 4.0589e13 m², × π/180 ≈ 7.084e11, × sin 1° ≈ 0.017452 gives about
            // 1.236e10 m².
            double cell = Radius * Radius * Math.PI / 180 * Math.Sin(Math.PI / 180);
            // The inner half-degree square sits at 0.25 offset, well inside the outer square, and
            // covers about a quarter of a one-degree cell.
            var holed = new Polygon { Build.Square(0, 0, 1), Build.Square(0.25, 0.25, 0.5) };
            double outline = SpatialUtilities.GetArea(new Polygon { Build.Square(0, 0, 1) });
            double hole = SpatialUtilities.GetArea(new Polygon { Build.Square(0.25, 0.25, 0.5) });

            Assert.Equal(1, SpatialUtilities.GetArea(octant) / (Math.PI * Radius * Radius / 2), 12);
            Assert.Equal(1, outline / cell, 4);
            Assert.Equal(0.25, hole / cell, 3);
            // The second ring of a polygon is subtracted from its first.
            Assert.Equal(outline - hole, SpatialUtilities.GetArea(holed), 3);
            // The added square at longitude 1 has no hole and, at the same latitudes, the same
            // area as the outline, so a MultiPolygon sums its polygons to 2·outline − hole.
            Assert.Equal(2 * outline - hole, SpatialUtilities.GetArea(new MultiPolygon { holed, new Polygon { Build.Square(0, 1, 1) } }), 3);
            // A quarter meridian from the equator to the pole: 6371008.8 × π/2 ≈ 10,007,557 m.
            Assert.Equal(Radius * Math.PI / 2, SpatialUtilities.GetDistance(Build.At(0, 0), Build.At(90, 0)), 3);
            // Headings are degrees clockwise from north: due north gives 0, and due west gives
            // 270.
            Assert.Equal(0, SpatialUtilities.GetHeading(Build.At(10, 10), Build.At(11, 10)), 9);
            Assert.Equal(270, SpatialUtilities.GetHeading(Build.At(0, 10), Build.At(0, 9)), 9);
        }
    }
}
