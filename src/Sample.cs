/*
 * A read-only snapshot of one recorded sample, which can only be built from a SampleBuilder
 * through the internal constructor. It copies the builder's guid, timestamps, derived measures and
 * geometry. It then turns each value builder into a SampleValue, so the values are exposed only as
 * read-only types.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    public class Sample
    {
        internal Sample(SampleBuilder builder)
        {
            Guid = builder.Guid;
            Area = builder.Area;
            Width = builder.Width;
            Duration = builder.Duration;
            Distance = builder.Distance;
            Moisture = builder.Moisture;
            CreatedUTC = builder.CreatedUTC;
            Geometry = builder.Geometry;
            // Each SampleValue in turn converts its sensor use value builder, so the whole value
            // tree becomes read-only types.
            SampleValues = builder.SampleValues.Select(o=>o.AsReadOnly()).ToReadOnlyList();
            Markers = builder.Markers.ToReadOnlyList();
        }

        /// <summary>
        /// Null when the sample has no guid; SampleList writes a flag ahead of it for exactly this
        /// case.
        /// </summary>
        public Guid? Guid { get; private set; }
        public double Area { get; private set; }
        public double Width { get; private set; }
        public double Duration { get; private set; }
        public double Distance { get; private set; }
        public double Moisture { get; private set; }
        public DateTime CreatedUTC { get; private set; }
        public IGeometry Geometry { get; private set; }
        public ReadOnlyCollection<SampleValue> SampleValues { get; private set; }
        public ReadOnlyCollection<Marker> Markers { get; private set; }
    }
}
