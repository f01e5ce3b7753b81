/*
 * Checks how guidance patterns become Line geometry and when an AB line counts as A+. ABLine and
 * Curve produce a line only once they hold two points. A Pivot returns a line stored in its
 * Properties under the given key and otherwise builds a closed circle at its radius. An ABLine is
 * A+ when B lies one kilometre from A.
 */
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class GuidanceTests
    {
        [Fact]
        public void PatternsBecomeLinesOnlyWithEnoughPoints()
        {
            var a = Build.At(52, 5);
            var b = Build.At(52, 5.01);
            var curve = new Curve("curve");
            // With only one point added the curve gives null, and the same curve gives a line once
            // a second point is added.
            curve.Points.Add(a);

            Assert.Equal(new[] { a, b }, new ABLine("ab") { A = a, B = b }.ToLine());
            Assert.Null(new ABLine("ab") { A = a }.ToLine());
            Assert.Null(curve.ToLine());
            curve.Points.Add(b);
            Assert.Equal(new[] { a, b }, curve.ToLine());
        }

        [Fact]
        public void PivotLineIsTheStoredLineElseAClosedCircleAtTheRadius()
        {
            // No line is stored under "outer" yet, so ToLine has to build the circle from Center
            // and Radius.
            var pivot = new Pivot("pivot") { Center = Build.At(40, -100, 300), Radius = 400 };

            var circle = pivot.ToLine("outer");

            // 361 points with the first and last being the same instance, so the circle is closed;
            // every point lies 400 m from the centre and takes the centre's altitude of 300.
            Assert.Equal(361, circle.Count);
            Assert.Same(circle[0], circle[360]);
            Assert.All(circle, o => Assert.Equal(400, SpatialUtilities.GetDistance(pivot.Center, o), 6));
            Assert.All(circle, o => Assert.Equal(300, o.Altitude));
            // Index 90 lies due east of the centre, consistent with one point per degree of
            // heading.
            Assert.Equal(90, SpatialUtilities.GetHeading(pivot.Center, circle[90]), 6);

            var stored = new Line { Build.At(40, -100) };
            // A line stored under the same key replaces the computed circle and is returned as the
            // same instance.
            pivot.Properties.Add("outer", stored);
            Assert.Same(stored, pivot.ToLine("outer"));
            // A pivot with no radius set and no stored line gives null.
            Assert.Null(new Pivot("empty") { Center = pivot.Center }.ToLine("outer"));
        }

        [Fact]
        public void APlusLineHasItsBOneKilometreAlongTheHeading()
        {
            var a = Build.At(0, 0.1);
            // At the equator one degree of longitude is R·π/180 ≈ 111195.08 m, so this B lies 1000
            // m east of A, while the plain line's B lies only 500 m east.
            var aPlus = new ABLine("a+") { A = a, B = Build.At(0, 0.1 + 1000 / 111195.08) };
            var plain = new ABLine("ab") { A = a, B = Build.At(0, 0.1 + 500 / 111195.08) };

            Assert.True(aPlus.IsAPlus());
            Assert.False(plain.IsAPlus());
            Assert.False(new ABLine("a") { A = a }.IsAPlus());
            Assert.Equal(90, aPlus.GetHeading(), 9);
        }
    }
}
