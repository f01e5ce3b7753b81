/*
 * Checks Summary.FinalizeSummary over tasks, sessions and data sets of recorded samples. It totals
 * area, product quantities, moisture and time onto sessions, product uses and equipment, collects
 * markers and sensor uses, fills sensor statistics, sets each task's type from its products, and
 * removes sessions that are small in time, area and sample count together. Each test builds
 * sessions with AddSession, records samples with Build.Record and then calls FinalizeSummary once;
 * Dispose deletes the sample files.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class SummaryTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes each test instance, so every test's sample files are deleted after it
        /// runs.
        /// </summary>
        private readonly Summary _summary = new Summary();
        /// <summary>
        /// Counts sessions across all tasks so every session key is unique; objects compare by key,
        /// so a reused key would make sessions equal.
        /// </summary>
        private int _sessions;

        public void Dispose()
        {
            _summary.Dispose();
        }

        /// <summary>
        /// Adds a task with one session from Start to two seconds later, holding one data set.
        /// </summary>
        private Session AddSession(Task task = null)
        {
            if (task == null)
                _summary.Tasks.Add(task = new Task("task" + _summary.Tasks.Count));
            // Every session lasts 2 s unless a test changes it, which is short enough for the
            // removal test.
            var session = new Session("session" + _sessions++) { StartUTC = Build.Start, EndUTC = Build.Start.AddSeconds(2) };
            session.DataSets.Add(new DataSet());
            task.Sessions.Add(session);
            return session;
        }

        [Fact]
        public void FinalizeSummaryTotalsTheSessionAndSetsTheTaskType()
        {
            var session = AddSession();
            var vehicle = new VehicleUse();
            var implement = new ImplementUse();
            var driver = new OperatorUse();
            session.Vehicles.Add(vehicle);
            session.Implements.Add(implement);
            session.Operators.Add(driver);
            var corn = new Commodity("corn");
            var flow = Build.Use(SensorType.GrainFlow);
            var moisture = Build.Use(SensorType.GrainMoisture);
            var area = Build.Use(SensorType.Area);
            // Four samples at seconds 0 to 3, each with 10 kg/s of flow, 50 m² of area and
            // moisture of 15, 15, 25, 25.
            var samples = Enumerable.Range(0, 4)
                .Select(i => Build.Sample(i, null, Build.Value(flow, 10, corn), Build.Value(moisture, i < 2 ? 15 : 25), Build.Value(area, 50)))
                .ToArray();
            var marker = new Marker("rock");
            samples[3].Markers.Add(marker);
            Build.Record(session.DataSets[0].Samples, samples);

            _summary.FinalizeSummary();

            // 4 × 50 m² = 200 m² = 0.02 ha.
            Assert.Equal(0.02, session.AreaHectares.Estimated, 9);
            var harvest = Assert.IsType<HarvestProductUse>(Assert.Single(session.Products));
            Assert.Equal(40, harvest.WetWeight.Estimated, 9); // 10 kg/s for 4 s
            Assert.Equal(0.02, harvest.AreaTotals.Estimated, 9);
            // Moisture averages (15+15+25+25)/4 = 20, with a standard deviation of 5.
            Assert.Equal(20, harvest.AverageMoisture.Estimated, 9);
            // The end moves from Start + 2 s to the last sample at Start + 3 s.
            Assert.Equal(Build.Start.AddSeconds(3), session.EndUTC);
            Assert.Equal(0.02, vehicle.AreaTotals.Estimated, 9);
            Assert.Equal(0.02, implement.AreaTotals.Estimated, 9);
            // Time is read before the end is pushed to the last sample.
            Assert.Equal(new[] { 2.0, 2, 2 }, new[] { vehicle.TimeTotals.Estimated, implement.TimeTotals.Estimated, driver.TimeTotals.Estimated });
            Assert.Same(marker, Assert.Single(session.Markers));
            // Sensor uses are collected into the data set in the order they first appear.
            Assert.Equal(new[] { flow, moisture, area }, session.DataSets[0].SensorUses);
            Assert.Equal(20, moisture.Statistics.Avg);
            Assert.Equal(5, moisture.Statistics.StdDev, 9);
            Assert.Equal(10, flow.ProductStats[corn].Avg);
            // Grain flow on a commodity makes the task a Harvest.
            Assert.Equal(TaskType.Harvest, Assert.Single(_summary.Tasks).Type);
        }

        [Fact]
        public void AProductValueWithoutASensorUseIsLeftOutOfTheTotals()
        {
            var session = AddSession();
            Build.Record(session.DataSets[0].Samples,
                Build.Sample(0, null, Build.Value(null, 10, new Commodity("corn")), Build.Value(Build.Use(SensorType.Area), 100)));

            _summary.FinalizeSummary();

            Assert.Equal(0.01, session.AreaHectares.Estimated, 9);
            // The value without a sensor use does not create a product use, though the area still
            // counts.
            Assert.Empty(session.Products);
        }

        [Fact]
        public void SessionAreaIsTheLargestDataSetNotTheSum()
        {
            var session = AddSession();
            session.DataSets.Add(new DataSet());
            var area = Build.Use(SensorType.Area);
            Build.Record(session.DataSets[0].Samples, Build.Sample(0, null, Build.Value(area, 200)));
            Build.Record(session.DataSets[1].Samples, Build.Sample(0, null, Build.Value(area, 300)));

            _summary.FinalizeSummary();

            // 300 m² from the larger data set is 0.03 ha; the sum would have been 0.05.
            Assert.Equal(0.03, session.AreaHectares.Estimated, 9);
        }

        [Fact]
        public void RateProductsTotalOverTheSectionWidthAndFeedTheChannelStats()
        {
            var session = AddSession();
            var urea = new Fertilizer("urea") { Form = ProductForm.Solid };
            var rate = new SensorUse { Sensor = Sensor.CreateSensor("rate", SensorType.AppliedRate, Units.Kg_m2) };
            var boom = new Section("boom") { Width = 6 };
            var left = new SubSection("left") { Section = boom, Width = 3, CenterOffset = -1.5 };
            var channel = new SensorChannelUse();
            channel.Sections.Add(left);
            rate.ChannelUses.Add(channel);
            Build.Record(session.DataSets[0].Samples,
                Build.Sample(0, null, Build.Value(rate, 0.02, urea, left), Build.Value(Build.Use(SensorType.Distance), 10)));
            var task = _summary.Tasks.Single();

            _summary.FinalizeSummary();

            var use = Assert.Single(session.Products);
            Assert.Equal(0.6, use.QuantityTotals.Estimated, 9); // 0.02 kg/m² over 3 m × 10 m
            Assert.Equal(0.003, use.AreaTotals.Estimated, 9);
            // SectionUses lists the subsection first and then its parent boom.
            Assert.Equal(new ISection[] { left, boom }, rate.SectionUses);
            Assert.Equal(0.02, channel.ProductStats[urea].Avg, 9);
            // A solid fertilizer applied at a rate makes the task Spreading.
            Assert.Equal(TaskType.Spreading, task.Type);
        }

        [Fact]
        public void TaskTypeComesFromSensorProductsWithTankMixFormsAsTheFallbackAndASetTypeIsKept()
        {
            var planting = AddSession();
            var area = Build.Use(SensorType.Area);
            var seeds = Build.Use(SensorType.SeedRate);
            var spray = new SensorUse { Sensor = Sensor.CreateSensor("spray", SensorType.AppliedRate, Units.L_m2) };
            // A Seed-form product and a Liquid applied rate in one session combine into Planting |
            // Spraying.
            Build.Record(planting.DataSets[0].Samples, Build.Sample(0, null, Build.Value(area, 10),
                Build.Value(seeds, 8, new Seed("soy") { Form = ProductForm.Seed }),
                Build.Value(spray, 0.01, new Chemical("glyphosate") { Form = ProductForm.Liquid })));
            var mixed = AddSession();
            // This session has no samples, so its type comes only from the tank mix use's Solid
            // form.
            mixed.Products.Add(new TankMixProductUse { Form = ProductForm.Solid });
            var scouting = new Task("scouting") { Type = TaskType.Scouting };
            _summary.Tasks.Add(scouting);
            // Scouting is set in advance and kept even though a grain flow sample is recorded.
            Build.Record(AddSession(scouting).DataSets[0].Samples, Build.Sample(0, null, Build.Value(Build.Use(SensorType.GrainFlow), 3)));
            // Taken before FinalizeSummary so the assertion still reaches tasks whose small
            // sessions may be removed.
            var tasks = _summary.Tasks.ToList();

            _summary.FinalizeSummary();

            Assert.Equal(new[] { TaskType.Planting | TaskType.Spraying, TaskType.Spreading, TaskType.Scouting }, tasks.Select(o => o.Type));
        }

        [Fact]
        public void SessionsShortOnTimeAreaAndSamplesTogetherAreRemovedWithTasksLeftEmpty()
        {
            var empty = AddSession();
            var enoughSamples = AddSession();
            // Ten samples at seconds 0 to 9 with no area; this session survives on sample count
            // alone.
            Build.Record(enoughSamples.DataSets[0].Samples, Enumerable.Range(0, 10).Select(i => Build.Sample(i, null)).ToArray());
            var longEnough = AddSession();
            // Eleven minutes long; this one survives on time alone.
            longEnough.EndUTC = Build.Start.AddMinutes(11);
            var bigEnough = AddSession();
            // 100 m² of area; this one survives on area alone.
            Build.Record(bigEnough.DataSets[0].Samples, Build.Sample(0, null, Build.Value(Build.Use(SensorType.Area), 100)));

            _summary.FinalizeSummary();

            Assert.Equal(new[] { enoughSamples, longEnough, bigEnough }, _summary.Tasks.SelectMany(o => o.Sessions));
            // TotalCount includes deleted items, so 3 of the 4 tasks shows the emptied task was
            // removed, not just marked deleted.
            Assert.Equal(3, _summary.Tasks.TotalCount);
        }

        [Fact]
        public void DisposeDeletesTheSampleFiles()
        {
            var samples = AddSession().DataSets[0].Samples;
            Build.Record(samples, Build.Sample(0, null));

            _summary.Dispose();

            // Reading the samples after Dispose throws because their file is gone.
            Assert.Throws<FileNotFoundException>(() => samples.ToList());
        }
    }
}
