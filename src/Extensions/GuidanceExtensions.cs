using System.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Extensions
{
    #region GuidanceExtensions

    /// <summary>
    /// Turns guidance patterns into lines or headings. The ToLine methods return null when there is
    /// too little data.
    /// </summary>
    public static class GuidanceExtensions
    {
        /// <summary>Creates a <see cref="Line" /> representing the position of an
        /// <see cref="ABLine" />.</summary>
        /// <param name="abLine">An <see cref="ABLine" />.</param>
        public static Line ToLine(this ABLine abLine)
        {
            // Both ends are needed; with either one missing there is no line.
            return (abLine.A != null && abLine.B != null) ? new Line { abLine.A, abLine.B } : null;
        }

        /// <summary>Creates a <see cref="Line" /> representing the position of a
        /// <see cref="Curve" />.</summary>
        /// <param name="curve">The <see cref="Curve" />.</param>
        public static Line ToLine(this Curve curve)
        {
            Line line = null;

            // A line needs at least two points, so a curve with 0 or 1 point gives null.
            if (curve.Points.Count >= 2)
            {
                line = new Line();
                // The points are added to a new Line instance, but the Point objects themselves
                // are shared with the curve.
                line.AddRange(curve.Points);
            }

            return line;
        }

        /// <summary>Creates a <see cref="Line" /> representing the position of the propertyName using the <paramref name="pivot"/>.</summary>
        /// <param name="pivot">The <see cref="Pivot" />.</param>
        /// <param name="propertyName">Name of the propertyName.</param>
        /// <returns></returns>
        public static Line ToLine(this Pivot pivot, string propertyName)
        {
            var line = pivot.Properties.GetValue<Line>(propertyName);
            // A line stored under the property name comes first; one is only built from the pivot
            // when none is stored and the radius is positive.
            if (line == null && pivot.Center != null && pivot.Radius > 0)
            {
                line = GuidanceUtilities.CreatePartialPivotLine(pivot.Center, pivot.Radius);
            }
            return line;
        }

        /// <summary>Determines whether the specified <see cref="ABLine" /> is computed from A+.</summary>
        /// <param name="abLine">The ab line.</param>
        /// <returns></returns>
        public static bool IsAPlus(this ABLine abLine)
        {
            return GuidanceUtilities.IsCalculatedGuidancePoint(abLine.A, abLine.B);
        }

        /// <summary>Calculates and gets the heading of the specified <see cref="ABLine" />.</summary>
        /// <param name="abLine">A <see cref="ABLine" />.</param>
        public static double GetHeading(this ABLine abLine)
        {
            return SpatialUtilities.GetHeading(abLine.A, abLine.B);
        }
    }

    #endregion GuidanceExtensions
}
