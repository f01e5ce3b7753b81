/*
 * Stores samples in a temporary binary file instead of memory. Open loads whatever the file holds
 * into a SampleListBuilder for the caller to edit. Disposing that builder calls OnClose, which
 * computes each sample's spatial values, drops samples that are too large, and rewrites the file.
 * Products, sections, sensor uses and markers go into the file only as indices into lists kept on
 * this instance. Enumeration and reading therefore depend on the same instance that wrote the
 * file. Dispose deletes the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    public class SampleList : IEnumerable<Sample>, IDisposable
    {
        /// <summary>
        /// Products are written as indices into this in-memory list, so the file can only be
        /// decoded by this instance.
        /// </summary>
        private readonly List<Product> _products = new List<Product> { null }; // 0 is always null in _products.
        private readonly List<SensorUse> _sensorUse = new List<SensorUse>();
        private readonly List<ISection> _sections = new List<ISection> { null }; // 0 is always null in _sections.
        private readonly List<Marker> _markers = new List<Marker>();
        /// <summary>
        /// Each instance gets its own file under Settings.TempPath, named by a new GUID. The first
        /// Open creates the file, and Dispose deletes it.
        /// </summary>
        private readonly string _filePath = Path.Combine(Settings.TempPath, Guid.NewGuid().ToString());
        private readonly IList<SampleLogMessage> _logMessages = new List<SampleLogMessage>();

        /// <summary>
        /// _count stays zero until a builder is closed, which lets GetEnumerator skip opening a
        /// file that may not exist yet.
        /// </summary>
        private int _count;
        public int Count => _count;
        public IList<SampleLogMessage> LogMessages => _logMessages;

        public SampleListBuilder Open()
        {
            // FileShare.None keeps anyone else from opening the file while the builder is open,
            // including this list's own enumerator.
            var stream = File.Open(_filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            var builder = new SampleListBuilder(stream, OnClose);
            var reader = new BinaryReader(stream);

            // The builder starts with every sample written by the previous close; on the first
            // open the file is empty, so the builder starts empty.
            while (!reader.IsEndOfFile())
            {
                builder.Add(ReadNextSample(reader));
            }

            return builder;
        }

        /// <summary>
        /// Called from SampleListBuilder.Dispose before the stream is closed, so it can rewrite the
        /// whole file through that stream from the builder's samples, in order.
        /// </summary>
        private void OnClose(Stream stream, IList<SampleBuilder> samples)
        {
            // Count starts at the total number of samples and drops by one for each sample
            // filtered out below.
            _count = samples.Count;

            // Writing starts again at offset 0 over the old contents. The SetLength call at the
            // end trims leftover bytes when the new data is shorter than the old.
            stream.Seek(0, SeekOrigin.Begin);
            var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8);

            // A sample's duration or distance can come from the sample before it, such as the time
            // gap or the distance between points, so the order of samples matters.
            SampleBuilder previousSample = null;
            foreach (var sample in samples)
            {
                // All five derived values are recomputed on every close, overwriting the values
                // read back from the previous close.
                SampleUtilities.CalculateSampleSpatialValues(sample, previousSample);

                // Filter huge area samples
                if (sample.Area > 100000)
                {
                    // For example, a sample whose area comes out at 150,000 m² is logged with its
                    // guid and not written, and Count drops by one.
                    var message = new SampleLogMessage
                    {
                        StatusCode = StatusCode.SampleAreaTooLarge,
                        Message = "Sample with an area larger than 100,000 m^2 was removed from this task",
                        SampleID = sample.Guid
                    };
                    _logMessages.Add(message);
                    --_count;

                    // Don't use the previous sample because it has also been removed
                    // Although another vehicle may may have contributed to a section in
                    // this sample, it is not likely to account for the huge areas that
                    // have trigerred this condition.
                    previousSample = sample;
                    continue;
                }

                // Write sample to file

                writer.Write(sample.Guid.HasValue);
                // The flag written just before this tells the reader whether 16 guid bytes follow.
                if (sample.Guid.HasValue)
                {
                    writer.Write(sample.Guid.Value.ToByteArray());
                }

                // Ticks and Kind are stored separately so that the DateTime keeps its kind through
                // the round trip.
                writer.Write(sample.CreatedUTC.Ticks);
                writer.Write((short)sample.CreatedUTC.Kind);

                writer.Write(sample.Area);
                writer.Write(sample.Width);
                writer.Write(sample.Distance);
                writer.Write(sample.Duration);
                writer.Write(sample.Moisture);

                // The geometry is stored as WKB, preceded by its byte length, which ReadNextSample
                // uses to know how many bytes to take.
                var wkb = WKBUtilities.ToByteArray(sample.Geometry);
                writer.Write(wkb.Length);
                writer.Write(wkb);

                // Distinct uses reference equality on SensorUseValueBuilder. Values that share one
                // instance are written once and referred to by position below.
                var sensorUseValues = sample.SampleValues.Select(o => o.SensorUseValue).Distinct().ToList();

                writer.Write(sensorUseValues.Count);
                foreach (var s in sensorUseValues)
                {
                    // Each sensor use is written as its index in _sensorUse, added the first time
                    // it is seen, followed by its value as a double.
                    writer.Write(_sensorUse.FindOrAdd(s.SensorUse));
                    writer.Write(s.Value);
                }

                writer.Write(sample.SampleValues.Count);
                foreach (var value in sample.SampleValues)
                {
                    // Each sample value is written as three Int32 indices: product, section, and
                    // position in the sensor use value table written just above.
                    writer.Write(_products.FindOrAdd(value.Product));
                    writer.Write(_sections.FindOrAdd(value.Section));
                    writer.Write(sensorUseValues.IndexOf(value.SensorUseValue));
                }

                writer.Write(sample.Markers.Count);
                foreach (var marker in sample.Markers)
                {
                    // Markers are written as indices into _markers, so reading them back depends
                    // on this same list.
                    writer.Write(_markers.FindOrAdd(marker));
                }

                previousSample = sample;
            }

            stream.SetLength(stream.Position);
        }

        /// <summary>
        /// Each enumeration reads the file from the start and yields read-only samples. It
        /// therefore reflects the last close, not a builder that is still open.
        /// </summary>
        public IEnumerator<Sample> GetEnumerator()
        {
            if (_count == 0)
            {
                yield break;
            }

            using (var reader = new BinaryReader(File.Open(_filePath, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                while (!reader.IsEndOfFile())
                {
                    yield return ReadNextSample(reader).AsReadOnly();
                }
            }
        }

        private SampleBuilder ReadNextSample(BinaryReader reader)
        {
            var sample = new SampleBuilder();

            // Fields must be read in exactly the order OnClose writes them; a change to either
            // side needs the same change on the other.
            sample.Guid = reader.ReadBoolean() ? new Guid(reader.ReadBytes(16)) : (Guid?)null;
            sample.CreatedUTC = new DateTime(reader.ReadInt64(), (DateTimeKind)reader.ReadInt16());

            sample.Area = reader.ReadDouble();
            sample.Width = reader.ReadDouble();
            sample.Distance = reader.ReadDouble();
            sample.Duration = reader.ReadDouble();
            sample.Moisture = reader.ReadDouble();

            // The Int32 length prefix is read first, then exactly that many WKB bytes.
            sample.Geometry = WKBUtilities.ParseGeometryByteArray(reader.ReadBytes(reader.ReadInt32()));

            sample.SampleValues = ReadSampleValues(reader);
            sample.Markers = ReadMarkers(reader);

            return sample;
        }

        private List<SampleValueBuilder> ReadSampleValues(BinaryReader reader)
        {
            // The sensor use value table is read first because the entries that follow refer to it
            // by position.
            var sensorUseValues = ReadArray(reader, ReadSensorUseValue);

            // Object initializer members are evaluated in textual order, so product, section and
            // value indices are read in the same order they were written.
            return ReadArray(reader, r => new SampleValueBuilder
            {
                Product = _products[r.ReadInt32()],
                Section = _sections[r.ReadInt32()],
                SensorUseValue = sensorUseValues[r.ReadInt32()]
            });
        }

        private SensorUseValueBuilder ReadSensorUseValue(BinaryReader reader)
        {
            // The sensor use index is read before the double value, matching the order in OnClose.
            return new SensorUseValueBuilder
            {
                SensorUse = _sensorUse[reader.ReadInt32()],
                Value = reader.ReadDouble()
            };
        }

        private ICollection<Marker> ReadMarkers(BinaryReader reader)
        {
            // Each stored index is mapped back to the Marker instance held in _markers.
            return ReadArray(reader, r => _markers[r.ReadInt32()]);
        }

        private static List<T> ReadArray<T>(BinaryReader reader, Func<BinaryReader, T> readItem)
        {
            // Every array is an Int32 count followed by that many items; a count of zero gives an
            // empty list.
            var length = reader.ReadInt32();
            var retValue = new List<T>(length);
            for (var i = 0; i < length; ++i)
            {
                retValue.Add(readItem(reader));
            }

            return retValue;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// If Open was never called there is no file, and File.Delete does nothing when the file is
        /// missing. The lookup lists stay in memory.
        /// </summary>
        public void Dispose()
        {
            File.Delete(_filePath);
        }
    }

}
