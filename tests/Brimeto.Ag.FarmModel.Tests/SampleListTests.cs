/*
 * Checks SampleList, a disposable store of samples written to a temporary file. Samples recorded
 * through a builder read back with their values, products, sections, sensor uses and markers,
 * along with Distance, Duration, Width and Area derived from the geometry, the sensor values and
 * the time between samples. Open returns a builder that sees the existing samples and appends
 * more, and Dispose deletes the file. Samples are recorded through Build.Record, with a time
 * offset in seconds from Build.Start.
 */
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class SampleListTests
    {
        /// <summary>
        /// Sensor uses shared by the tests; each test instance gets new ones.
        /// </summary>
        private readonly SensorUse _area = Build.Use(SensorType.Area);
        private readonly SensorUse _width = Build.Use(SensorType.Width);
        private readonly SensorUse _distance = Build.Use(SensorType.Distance);

        [Fact]
        public void RecordsSamplesReadsThemBackAndReopensToAddMore()
        {
            var corn = new Commodity("corn");
            var section = new Section("boom") { Width = 6 };
            var marker = new Marker("rock");
            var flow = Build.Use(SensorType.GrainFlow);
            // The first sample at second 0 carries a product and section on its flow value, a
            // width value of 6 and a marker, all of which must survive the file.
            var first = Build.Sample(0, Build.At(52, 5), Build.Value(flow, 10, corn, section), Build.Value(_width, 6));
            first.Markers.Add(marker);
            using var list = new SampleList();

            var samples = Build.Record(list, first,
                Build.Sample(1, Build.At(52.0001, 5), Build.Value(flow, 12, corn, section), Build.Value(_width, 6)));

            Assert.Equal(2, list.Count);
            // The Guid is kept, and CreatedUTC comes from the offset: Start plus 1 second for the
            // second sample.
            Assert.Equal(first.Guid, samples[0].Guid);
            Assert.Equal(Build.Start.AddSeconds(1), samples[1].CreatedUTC);
            var value = samples[1].SampleValues[0];
            Assert.Same(corn, value.Product);
            Assert.Same(section, value.Section);
            Assert.Same(flow, value.SensorUseValue.SensorUse);
            Assert.Equal(12, value.SensorUseValue.Value);
            Assert.Same(marker, Assert.Single(samples[0].Markers));
            Assert.Equal(52.0001, ((Point)samples[1].Geometry).Latitude);
            Assert.Equal(11.12, samples[1].Distance, 2); // 0.0001° of latitude
            // Area is width times distance: 6 × 11.12 ≈ 66.7 m².
            Assert.Equal(6 * samples[1].Distance, samples[1].Area, 9);

            // The builder counts the two samples already written; disposing it commits the third.
            using (var builder = list.Open())
            {
                Assert.Equal(2, builder.Count);
                builder.Add(Build.Sample(2, Build.At(52.0002, 5), Build.Value(_width, 6)));
            }

            Assert.Equal(3, list.Count);
            Assert.Equal(3, list.Count());
            // The marker is still attached to the first sample after the list was reopened and
            // extended.
            Assert.Same(marker, list.First().Markers[0]);
        }

        [Fact]
        public void SampleWithoutGeometryTakesItsAreaFromTheAreaSensorAndReadsBack()
        {
            using var list = new SampleList();

            var sample = Assert.Single(Build.Record(list, Build.Sample(0, null, Build.Value(_area, 30))));

            Assert.Null(sample.Geometry);
            // With no geometry, the area sensor's 30 m² becomes the sample area.
            Assert.Equal(30, sample.Area);
            using (var builder = list.Open())
            {
                // A builder reopened on this list enumerates the sample already written.
                Assert.Single(builder);
            }
        }

        [Fact]
        public void AreaComesFromPolygonGeometryBeforeTheAreaSensor()
        {
            using var list = new SampleList();
            var polygon = new Polygon { Build.Square(0, 0, 0.0001) };

            var sample = Assert.Single(Build.Record(list, Build.Sample(0, polygon, Build.Value(_area, 5), Build.Value(_width, 10))));

            // The polygon area wins over the area sensor's 5 m².
            Assert.InRange(sample.Area, 123.5, 123.8); // (11.12 m)²
            // With an area and a width of 10, distance is derived as area over width, about 12.36
            // m.
            Assert.Equal(sample.Area / 10, sample.Distance, 9);
        }

        [Fact]
        public void WidthComesFromTheWidthSensorElseAreaOverDistanceElseTheOuterSectionEdges()
        {
            using var list = new SampleList();
            var left = new Section("left") { CenterOffset = -1, Width = 2 };
            var right = new Section("right") { CenterOffset = 1, Width = 2 };
            var far = new Section("far") { CenterOffset = 5.5, Width = 1 };

            var samples = Build.Record(list,
                Build.Sample(0, null, Build.Value(_width, 4), Build.Value(_area, 30), Build.Value(_distance, 10)),
                Build.Sample(1, null, Build.Value(_area, 30), Build.Value(_distance, 10)),
                Build.Sample(2, null, Build.Value(_distance, 10, null, left), Build.Value(_distance, 10, null, far),
                    Build.Value(_distance, 10, null, right)));

            // Sample 0 uses its width sensor (4); sample 1 has no width, so 30 m² / 10 m = 3;
            // sample 2 has neither width nor area, so width comes from the sections on its
            // distance values.
            Assert.Equal(new[] { 4.0, 3, 5 }, samples.Select(o => o.Width));
            // Area over width, else the distance sensor.
            Assert.Equal(new[] { 7.5, 10, 10 }, samples.Select(o => o.Distance));
            // Sample 2's area is width × distance = 5 × 10.
            Assert.Equal(50, samples[2].Area);
        }

        [Fact]
        public void DistanceFromPointsUnderFiveSecondsApartAndDurationFromSensorElsePreviousSampleElseOneSecond()
        {
            using var list = new SampleList();
            var duration = Build.Use(SensorType.Duration);

            var samples = Build.Record(list,
                Build.Sample(0, Build.At(52, 5)),
                Build.Sample(2, Build.At(52.0001, 5)),
                Build.Sample(8, Build.At(52.0002, 5)),
                Build.Sample(9, Build.At(52.0003, 5), Build.Value(duration, 0.5)));

            // Durations: the first sample has no predecessor and gets 1 s; the next two take their
            // gaps of 2 s and 6 s; the last takes its duration sensor's 0.5 s, not its 1 s gap.
            Assert.Equal(new[] { 1.0, 2, 6, 0.5 }, samples.Select(o => o.Duration));
            Assert.Equal(0, samples[0].Distance);
            Assert.Equal(11.12, samples[1].Distance, 2);
            // The 6 s gap is not under five seconds, so no distance is taken between these points;
            // the 1 s gap before the last sample gives 11.12 m again.
            Assert.Equal(0, samples[2].Distance);
            Assert.Equal(11.12, samples[3].Distance, 2);
        }

        [Fact]
        public void SampleFileIsCreatedInsideTempPathWithoutATrailingSeparatorAndDeletedOnDispose()
        {
            var folder = Directory.CreateTempSubdirectory("farmtmp").FullName;
            var tempPath = Settings.TempPath;
            // The separator is trimmed so the test checks that the list joins folder and file name
            // itself and the file still lands inside the folder.
            Settings.TempPath = folder.TrimEnd(Path.DirectorySeparatorChar);
            try
            {
                var list = new SampleList();
                Build.Record(list, Build.Sample(0, null, Build.Value(_area, 1)));
                Assert.Single(Directory.GetFiles(folder));

                list.Dispose();

                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                // TempPath is static, so it is restored even on failure, and the folder is then
                // removed.
                Settings.TempPath = tempPath;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SampleOverOneHundredThousandSquareMetresIsDroppedWithALogMessage()
        {
            using var list = new SampleList();
            var huge = Build.Sample(1, null, Build.Value(_area, 100001));

            // 100000 m² is kept and 100001 m² is dropped, so the limit is inclusive.
            var samples = Build.Record(list, Build.Sample(0, null, Build.Value(_area, 100000)), huge);

            Assert.Equal(100000, Assert.Single(samples).Area);
            Assert.Equal(1, list.Count);
            var message = Assert.Single(list.LogMessages);
            Assert.Equal(StatusCode.SampleAreaTooLarge, message.StatusCode);
            // The log message names the dropped sample by its Guid.
            Assert.Equal(huge.Guid, message.SampleID);
        }
    }
}
