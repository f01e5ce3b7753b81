using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Derives per-sample area, width, distance, duration and moisture from sensor channels,
    /// geometry and the previous sample.
    /// </summary>
    internal class SampleUtilities
    {
        // A sample less than this value may be used to calculate the distance
        // if the sample geometry is a linestring. This prevents the distance from
        // being calculated for samples that pause while updating the prescription,
        // which may lead to incorrect results.
        private const double maximumPointDurationForCalculatedDistanceInSeconds = 5.0;

        /// <summary>
        /// Fills the derived fields of sample in place. prevSample may be null for the first
        /// sample; missing values end up as 0.
        /// </summary>
        public static void CalculateSampleSpatialValues(SampleBuilder sample, SampleBuilder prevSample)
        {
            double? area = null;
            double? width = null;
            double? distance = null;
            double? moisture = null;

            // Only the first value of each sensor type is used; later duplicates are ignored.
            var areaSample = sample.SampleValues.FirstOrDefault(s => s.SensorUseValue.SensorUse?.Sensor.SensorType == SensorType.Area);
            var widthSample = sample.SampleValues.FirstOrDefault(s => s.SensorUseValue.SensorUse?.Sensor.SensorType == SensorType.Width);
            var distanceSample = sample.SampleValues.FirstOrDefault(s => s.SensorUseValue.SensorUse?.Sensor.SensorType == SensorType.Distance);
            var durationSample = sample.SampleValues.FirstOrDefault(o => o.SensorUseValue.SensorUse?.Sensor.SensorType == SensorType.Duration);
            var moistureSample = sample.SampleValues.FirstOrDefault(o => o.SensorUseValue.SensorUse?.Sensor.SensorType == SensorType.GrainMoisture);

            // If neither sensor channel is available, we will need an estimate of time. Use the time between samples
            // or a minimum of 1 second.
            double duration;
            if (durationSample != null)
            {
                duration = durationSample.SensorUseValue.Value;
            }
            else if (prevSample != null)
            {
                var timeSpan = sample.CreatedUTC - prevSample.CreatedUTC;
                // Clamped so samples that are out of order never give a negative duration.
                duration = Math.Max(timeSpan.TotalSeconds, 0);
            }
            else
            {
                // not much to go by...
                duration = 1;
            }

            // If the sample geometry is a polygon or multi-polygon, then calculate the area from it.
            if (sample.Geometry is Polygon polygon)
            {
                // Geometry takes priority over an area sensor value.
                area = SpatialUtilities.GetArea(polygon);
            }
            else if (sample.Geometry is MultiPolygon multiPolygon)
            {
                area = SpatialUtilities.GetArea(multiPolygon);
            }
            else if (areaSample != null)
            {
                area = areaSample.SensorUseValue.Value;
            }

            // If the sample does not include a value for the width, then try to get it from the area and distance.
            // If that fails, then attempt to guess at it from the sections present in the sample.
            if (widthSample != null)
            {
                width = widthSample.SensorUseValue.Value;
            }
            else if (area != null && distanceSample != null && distanceSample.SensorUseValue.Value != 0)
            {
                // Width = area / distance, e.g. 30 m² over 10 m gives 3 m. The zero check avoids
                // dividing by zero.
                width = area / distanceSample.SensorUseValue.Value;
            }
            else
            {
                var w = CalculateWidthFromSections(sample);
                // A zero result means no sections were found, so width stays unknown rather than
                // becoming 0.
                if (w != 0)
                {
                    width = w;
                }
            }

            // Calculate the distance travelled.
            if (area != null && width != null && width != 0)
            {
                // For studies and elite, this should give us the distance travelled
                distance = area / width;
            }
            else if (distanceSample != null)
            {
                // For vHarvest, we might have distance already
                distance = distanceSample.SensorUseValue.Value;
            }
            else if (sample.Geometry is Point point)
            {
                // OK, we'll have to determine by our sample positions
                // but only if the time between the two is small
                // Elite sends data very frequently if the update rate preference is low
                // and sometimes sends data that is one point in the prescription updates.
                // By as much as ~5 seconds per point, this will result in huge distances unless we test for it.
                if (prevSample?.Geometry is Point prevPoint && duration < maximumPointDurationForCalculatedDistanceInSeconds)
                {
                    // Needs both samples to be points; otherwise distance stays unknown and is
                    // stored as 0.
                    distance = SpatialUtilities.GetDistance(point, prevPoint);
                }
            }

            // Back-fills area when only width and distance are known, e.g. 3 m × 10 m = 30 m².
            if (area == null && width != null && distance != null)
            {
                area = width * distance;
            }

            if (moistureSample != null)
            {
                moisture = moistureSample.SensorUseValue.Value;
            }

            // Unknown values are stored as 0, so later code cannot tell "absent" from a real zero.
            sample.Area = area ?? 0;
            sample.Width = width ?? 0;
            sample.Distance = distance ?? 0;
            sample.Moisture = moisture ?? 0;
            sample.Duration = duration;
        }

        /// <summary>
        /// Sweeps section edges from left to right and adds the span of each run of overlapping
        /// sections. Sections at -2..0 and 0..2 with one at 5..6 give 4 + 1 = 5.
        /// </summary>
        static double CalculateWidthFromSections(SampleBuilder sample)
        {
            // When positions are equal, the sort is stable, so an edge keeps the order in which
            // the values listed it.
            var positions = sample.SampleValues.SelectMany(value => GetSectionOffsets(value.Section)).OrderBy(o => o.Item1).ToList();

            double width = 0;
            int count = 0;

            double leftMostSectionOffset = 0;

            foreach (var leftOrRightOffset in positions)
            {
                double offset = leftOrRightOffset.Item1;
                if (leftOrRightOffset.Item2)
                {
                    // Marks the left edge of a new run of sections only when no section is already
                    // open.
                    if (count == 0)
                    {
                        leftMostSectionOffset = offset;
                    }

                    ++count;
                }
                else
                {
                    --count;
                    if (count == 0)
                    {
                        // We're calculating the width from the *outside-most* sections
                        // in a given pass. Consider an example with 4 sections turned off
                        // with a single middle section on - we don't want to include
                        // the single middle section width in the calculated width.
                        width += offset - leftMostSectionOffset;
                    }
                }
            }

            return width;
        }

        /// <summary>
        /// Yields the left edge (true) and then the right edge (false); a null section yields
        /// nothing.
        /// </summary>
        static IEnumerable<Tuple<double, bool>> GetSectionOffsets(ISection section)
        {
            if (section != null)
            {
                // Abs lets a negative width still give left < right.
                var width = Math.Abs(section.Width);
                var leftOffset = section.CenterOffset - width / 2;
                var rightOffset = section.CenterOffset + width / 2;
                yield return Tuple.Create(leftOffset, true);
                yield return Tuple.Create(rightOffset, false);
            }
        }
    }
}
