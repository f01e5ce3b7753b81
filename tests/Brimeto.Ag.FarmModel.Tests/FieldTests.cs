/*
 * Checks what GetOrCreateOrigin and GetLandmarks return on a Field. The origin tests expect a copy
 * rather than the stored point, with altitude set to 0 only when asked. When the stored origin is
 * (0, 0), which Point.IsValid rejects, they expect a point taken from the boundary, guidance or
 * landmarks.
 */
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class FieldTests
    {
        [Fact]
        public void OriginIsACopyOfTheStoredOriginWithAltitudeZeroWhenRequired()
        {
            // The stored origin has no altitude, so the later call with false is also a check that
            // the stored point was left unchanged.
            var field = new Field("field") { Origin = Build.At(52, 5) };

            var origin = field.GetOrCreateOrigin(true);

            Assert.NotSame(field.Origin, origin);
            Assert.Equal((52.0, 5.0, (double?)0), (origin.Latitude, origin.Longitude, origin.Altitude));
            Assert.Null(field.GetOrCreateOrigin(false).Altitude);
            // A field with neither an origin nor any geometry is expected to give null.
            Assert.Null(new Field("empty").GetOrCreateOrigin(true));
        }

        [Fact]
        public void WithoutAnOriginTheFirstValidPointWinsUnlessALaterSourceHasAnAltitude()
        {
            // Both the stored origin and the boundary's first point are (0, 0) and fail
            // Point.IsValid, so (52, 5) is the first valid point and is expected.
            var field = new Field("field")
            {
                Origin = Build.At(0, 0),
                Boundary = new Polygon { new Line { Build.At(0, 0), Build.At(52, 5), Build.At(52, 6) } }
            };

            Assert.Equal(5, field.GetOrCreateOrigin(false).Longitude);

            var group = new GuidanceGroup("group");
            // A carries altitude 10 and its pattern is marked deleted. The assertion below still
            // expects it, ahead of the boundary point without altitude and the landmark with
            // altitude 3.
            group.Patterns.Add(new ABLine("ab") { A = Build.At(51, 4, 10), B = Build.At(51, 4.1), IsDeleted = true });
            field.GuidanceGroups.Add(group);
            field.Landmarks.Add(new Landmark("well") { Geometry = Build.At(52.5, 5.5, 3) });

            var origin = field.GetOrCreateOrigin(false);
            Assert.Equal((51.0, 4.0, (double?)10), (origin.Latitude, origin.Longitude, origin.Altitude));

            field.GuidanceGroups.Clear();
            // Once the guidance is cleared, the landmark's altitude of 3 is expected.
            Assert.Equal(3, field.GetOrCreateOrigin(false).Altitude);
        }

        [Fact]
        public void GetLandmarksLeavesBoundariesAndDeletedOnesOutUnlessAsked()
        {
            var field = new Field("field");
            var gate = new Landmark("gate") { Type = LandmarkType.Gate };
            var boundary = new Landmark("boundary") { Type = LandmarkType.Boundary };
            var pond = new Landmark("pond") { Type = LandmarkType.Pond, IsDeleted = true };
            field.Landmarks.Add(gate);
            field.Landmarks.Add(boundary);
            field.Landmarks.Add(pond);

            // The default call is expected to leave out both the boundary-type landmark and the
            // deleted one, and each flag brings back only its own kind.
            Assert.Equal(new[] { gate }, field.GetLandmarks());
            Assert.Equal(new[] { gate, boundary }, field.GetLandmarks(includeBoundaries: true));
            Assert.Equal(new[] { gate, pond }, field.GetLandmarks(includeDeleted: true));
        }
    }
}
