/*
 * The mutable form of a sample, which SampleList reads from and writes to its file. Area, width,
 * duration, distance and moisture have internal setters. SampleUtilities fills them when the list
 * is closed, and ReadNextSample fills them when reading back. AsReadOnly freezes the current state
 * into a Sample.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    public class SampleBuilder
    {
        public SampleBuilder()
        {
            SampleValues = new List<SampleValueBuilder>();
            // Markers start as a set, so adding the same marker twice keeps one entry; samples
            // read back from the file get a list instead.
            Markers = new HashSet<Marker>();
        }

        public Guid? Guid { get; set; }
        public double Area { get; internal set; }
        public double Width { get; internal set; }
        public double Duration { get; internal set; }
        public double Distance { get; internal set; }
        public double Moisture { get; internal set; }
        public DateTime CreatedUTC { get; set; }
        public IGeometry Geometry { get; set; }
        public List<SampleValueBuilder> SampleValues { get; set; }
        public ICollection<Marker> Markers { get; internal set; }

        public Sample AsReadOnly()
        {
            return new Sample(this);
        }
    }
}
