/*
 * Helpers that build sensor uses, sample values, samples and geometry as a caller would, with
 * every timestamp counted in seconds from the fixed Start. Record opens a list's builder, adds the
 * samples and disposes the builder before it enumerates the list. What it returns is therefore
 * what the list holds after that Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Tests
{
    /// <summary>
    /// Shorthand for building the model as a caller does.
    /// </summary>
    internal static class Build
    {
        public static readonly DateTime Start = new DateTime(2026, 10, 1, 14, 0, 0, DateTimeKind.Utc);

        public static SensorUse Use(SensorType type)
        {
            // Each call makes a new SensorUse and a new sensor, passing the type's name as the
            // first argument.
            return new SensorUse { Sensor = Sensor.CreateSensor(type.ToString(), type) };
        }

        public static SampleValueBuilder Value(SensorUse use, double value, Product product = null, ISection section = null)
        {
            // Product and section default to null, like the moisture and width values in the
            // harvest example.
            return new SampleValueBuilder
            {
                Product = product,
                Section = section,
                SensorUseValue = new SensorUseValueBuilder { SensorUse = use, Value = value }
            };
        }

        public static SampleBuilder Sample(double seconds, IGeometry geometry, params SampleValueBuilder[] values)
        {
            // Each sample gets a fresh Guid, and seconds may be fractional: 2.5 gives Start plus
            // 2.5 s.
            var sample = new SampleBuilder { Guid = Guid.NewGuid(), CreatedUTC = Start.AddSeconds(seconds), Geometry = geometry };
            sample.SampleValues.AddRange(values);
            return sample;
        }

        /// <summary>
        /// Adds the samples through Open and the builder's Dispose, then reads the list back.
        /// </summary>
        public static List<Sample> Record(SampleList list, params SampleBuilder[] samples)
        {
            using (var builder = list.Open())
            {
                builder.AddRange(samples);
            }
            // This read happens after the using block ends, so the builder's Dispose has already
            // run.
            return list.ToList();
        }

        public static Point At(double latitude, double longitude, double? altitude = null)
        {
            return new Point { Latitude = latitude, Longitude = longitude, Altitude = altitude };
        }

        /// <summary>
        /// A closed ring of a square with its south-west corner at (latitude, longitude).
        /// </summary>
        public static Line Square(double latitude, double longitude, double size)
        {
            // The corners run east, north, then west, and the ring closes on the first point. Size
            // is in degrees, so Square(52, 5, 0.01) spans latitudes 52 to 52.01 and longitudes 5
            // to 5.01.
            return new Line
            {
                At(latitude, longitude), At(latitude, longitude + size), At(latitude + size, longitude + size),
                At(latitude + size, longitude), At(latitude, longitude)
            };
        }
    }
}
