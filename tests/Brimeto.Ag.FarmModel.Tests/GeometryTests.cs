using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void DistanceAlongTheEquatorIsTheArcLength()
        {
            var a = new Point { Latitude = 0, Longitude = 10 };
            var b = new Point { Latitude = 0, Longitude = 11 };
            Assert.Equal(111195.08, SpatialUtilities.GetDistance(a, b), 2);
        }
    }
}
