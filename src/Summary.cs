/*
 * Holds the client, farm, field, task and equipment collections read from a source, and through
 * FinalizeSummary derives estimated totals from the recorded samples. For each task,
 * FinalizeSession walks sessions, data sets, samples and sample values. It fills sensor
 * statistics, section uses, markers and per-product running sums, then writes area, quantity,
 * moisture and time estimates onto the session's product, vehicle, implement and operator uses.
 * SetTaskType infers the task type from what that walk recorded, so it must run after
 * FinalizeSession. Short, tiny, sparse sessions are then dropped, and tasks left without sessions
 * are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Repositories;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Summary for FarmDataFileData
    /// </summary>
    public class Summary : IDisposable
    {
        /// <summary>
        /// Area threshold in hectares; with MinimumSamplePoints and MinimumSessionTime it decides
        /// which sessions FinalizeSummary drops, and a session is dropped only when it falls under
        /// all three.
        /// </summary>
        public const double MinimumAreaInHectares = 0.01;
        /// <summary>
        /// Counted over all samples of all data sets in a session, so two data sets of 6 samples
        /// each make 12 and pass.
        /// </summary>
        public const int MinimumSamplePoints = 10;

        /// <summary>
        /// Minimum time of a session.
        /// </summary>
        public static readonly TimeSpan MinimumSessionTime = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Creates summary with empty lists
        /// </summary>
        public Summary()
        {
            // Every collection starts empty so loaders can add to it; of these, only
            // OperationTypes has a public setter and can be replaced as a whole.
            Clients = new IsDeleteSet<Client>();
            Farms = new IsDeleteSet<Farm>();
            Fields = new IsDeleteSet<Field>();
            Tasks = new IsDeleteSet<Task>();
            Products = new IsDeleteSet<Product>();
            Operators = new IsDeleteSet<Operator>();
            Vehicles = new IsDeleteSet<Vehicle>();
            Implements = new IsDeleteSet<Implement>();
            Crops = new IsDeleteSet<Crop>();

            LogMessages = new List<LogMessage>();
            WorkOrders = new HashSet<WorkOrder>();
            Markers = new IsDeleteSet<Marker>();
            Tags = new IsDeleteSet<Tag>();
            OperationTypes = new List<string>();
        }

        /// <summary>
        /// Source of the model data
        /// </summary>
        public Source Source { get; set; }

        /// <summary>
        /// List of clients
        /// </summary>
        public IIsDeletedSet<Client> Clients { get; private set; }

        /// <summary>
        /// List of farms
        /// </summary>
        public IIsDeletedSet<Farm> Farms { get; private set; }

        /// <summary>
        /// List of fields
        /// </summary>
        public IIsDeletedSet<Field> Fields { get; private set; }

        /// <summary>
        /// List of tasks
        /// </summary>
        public IIsDeletedSet<Task> Tasks { get; private set; }

        /// <summary>
        /// List of operators
        /// </summary>
        public IIsDeletedSet<Operator> Operators { get; private set; }

        /// <summary>
        /// List of vehicles
        /// </summary>
        public IIsDeletedSet<Vehicle> Vehicles { get; private set; }

        /// <summary>
        /// List of implements
        /// </summary>
        public IIsDeletedSet<Implement> Implements { get; private set; }

        /// <summary>
        /// List of products
        /// </summary>
        public IIsDeletedSet<Product> Products { get; private set; }

        /// <summary>
        /// List of crops
        /// </summary>
        public IIsDeletedSet<Crop> Crops { get; private set; }

        /// <summary>
        /// List of operations
        /// </summary>
        public ICollection<WorkOrder> WorkOrders { get; private set; }

        /// <summary>
        /// List of markers
        /// </summary>
        public IIsDeletedSet<Marker> Markers { get; private set; }

        /// <summary>
        /// List of tags
        /// </summary>
        public IIsDeletedSet<Tag> Tags { get; private set; }

        /// <summary>
        /// List of log messages
        /// </summary>
        public IList<LogMessage> LogMessages { get; private set; }

        /// <summary>
        /// List of type of operations allowed
        /// </summary>
        public IList<string> OperationTypes { get; set; }

        public void FinalizeSummary()
        {
            // Finalizing and typing happen per task in one pass; SetTaskType reads
            // dataset.SensorUses and sensorUse.ProductStats, which FinalizeSession has just filled
            // for that task.
            foreach (var task in Tasks)
            {
                FinalizeSession(task);
                SetTaskType(task);
            }

            foreach (Task task in Tasks)
            {
                // A session goes only when all three tests hold: a 5-minute session over 0.004 ha
                // with 8 samples is removed, the same session with 15 samples stays. The area test
                // uses the estimate FinalizeSession just wrote, and the duration uses EndUTC as
                // the sample walk may have extended it.
                task.Sessions.RemoveAll(session => SessionDurationLessThanMinimum(session, MinimumSessionTime) &&
                                           IsSmallerThanMinimumArea(session, MinimumAreaInHectares) &&
                                           HasLessThanMinimumSamples(session, MinimumSamplePoints));
            }

            // ToList takes a snapshot so tasks can be removed from Tasks without altering the
            // sequence being enumerated; this catches tasks whose sessions were all filtered out
            // above as well as tasks that never had any.
            foreach (Task task in Tasks.Where(NoSessions).ToList())
            {
                Tasks.Remove(task);
            }
        }

        private static bool SessionDurationLessThanMinimum(Session session, TimeSpan minTime)
        {
            // Uses <=, so a session of exactly ten minutes counts as short, and so does one whose
            // end lies before its start.
            return (session.EndUTC - session.StartUTC) <= minTime;
        }

        private static bool IsSmallerThanMinimumArea(Session s, double minAreaInHectares)
        {
            // Takes the larger of estimated and reported area, a missing report counting as 0:
            // Estimated 0.005 and Reported 0.02 give 0.02, which is not below 0.01, so the session
            // is not small.
            return Math.Max(s.AreaHectares.Estimated, s.AreaHectares.Reported ?? 0) < minAreaInHectares;
        }

        private static bool HasLessThanMinimumSamples(Session s, int minSampleCount)
        {
            // A session with no data sets sums to 0 samples and so always counts as having too
            // few.
            return s.DataSets.Sum(o => o.Samples.Count) < minSampleCount;
        }



        private static bool NoSessions(Task t)
        {
            return !t.Sessions.Any();
        }

        private static void FinalizeSession(Task task)
        {
            foreach (Session session in task.Sessions)
            {
                // Taken from StartUTC and EndUTC as they stand before the samples are walked;
                // FinalizeDataSet below may move EndUTC later.
                double sessionTime = (session.EndUTC - session.StartUTC).TotalSeconds;
                //Area, Sensor.Statistics, SectionUse
                var productTotals = new Dictionary<Product, Tuple<double, double, double>>();
                // Per-session map from product to (summed quantity, summed area in square metres,
                // summed quantity times moisture), filled by FinalizeDataSet and read by
                // UpdateTotals.
                double sessionArea = FinalizeDataSet(session, productTotals);
                session.AreaHectares.Estimated = sessionArea;
                //Finalize productusages
                UpdateTotals(session, sessionArea, sessionTime, productTotals);
            }
        }

        /// <summary>
        /// Only Estimated values are written, so Reported figures from the source are left
        /// untouched.
        /// </summary>
        private static void UpdateTotals(Session session, double sessionArea, double sessionTime, Dictionary<Product, Tuple<double, double, double>> productTotals)
        {
            foreach (var productTotal in productTotals)
            {
                Product product = productTotal.Key;
                Tuple<double, double, double> tuple = productTotal.Value;

                // Reuses the session's existing usage for the product, otherwise creates one
                // through the product, so a product seen only in sample values still gets a usage
                // entry.
                ProductUse productUse = session.Products.FirstOrDefault(p => p.Product == product);
                if (productUse == null)
                {
                    productUse = product.CreateProductUse();
                    session.Products.Add(productUse);
                }

                productUse.QuantityTotals.Estimated = tuple.Item1;
                // Area was summed in square metres and is converted to hectares here: 25,000
                // becomes 2.5.
                productUse.AreaTotals.Estimated = tuple.Item2 * 0.0001;

                // Moisture is quantity-weighted: 100 at 15 and 300 at 19 give (1500 + 5700) / 400
                // = 18. The Item1 > 0 check avoids dividing by zero.
                if (productUse is HarvestProductUse harvest && tuple.Item1 > 0)
                    harvest.AverageMoisture.Estimated = tuple.Item3 / tuple.Item1;
            }

            // Each vehicle and implement is credited with the full session area and time, not a
            // share of them; operators below get time only.
            foreach (VehicleUse vehicleUse in session.Vehicles)
            {
                vehicleUse.AreaTotals.Estimated = sessionArea;
                vehicleUse.TimeTotals.Estimated = sessionTime;
            }

            foreach (ImplementUse implementUse in session.Implements)
            {
                implementUse.AreaTotals.Estimated = sessionArea;
                implementUse.TimeTotals.Estimated = sessionTime;
            }

            foreach (OperatorUse operatorUse in session.Operators)
            {
                operatorUse.TimeTotals.Estimated = sessionTime;
            }
        }

        /// <summary>
        /// The session area is the largest data set area, not the sum: data sets of 12,000 m² and
        /// 8,000 m² give 1.2 ha. With no data sets it is 0.
        /// </summary>
        private static double FinalizeDataSet(Session session, Dictionary<Product, Tuple<double, double, double>> productTotals)
        {
            double sessionArea = 0;
            foreach (DataSet dataset in session.DataSets)
            {
                double datasetArea = FinalizeSamples(session, productTotals, dataset);
                datasetArea *= 0.0001;
                if (datasetArea > sessionArea)
                    sessionArea = datasetArea;
            }
            return sessionArea;
        }

        /// <summary>
        /// Returns the summed sample area in square metres; along the way it moves session.EndUTC
        /// to the latest sample time and adds each sample's markers to the session once.
        /// </summary>
        private static double FinalizeSamples(Session session, Dictionary<Product, Tuple<double, double, double>> productTotals, DataSet dataset)
        {
            var sampleArea = 0.0;
            foreach (Sample sample in dataset.Samples)
            {
                if (session.EndUTC < sample.CreatedUTC)
                    session.EndUTC = sample.CreatedUTC;

                FinalizeSampleVal(productTotals, dataset, sample);

                sampleArea += sample.Area;

                foreach (Marker marker in sample.Markers)
                {
                    if (!session.Markers.Contains(marker))
                        session.Markers.Add(marker);
                }
            }
            return sampleArea;
        }

        /// <summary>
        /// SensorUseValue is dereferenced without a check, so every sample value needs one; a null
        /// SensorUse only skips the sensor bookkeeping.
        /// </summary>
        private static void FinalizeSampleVal(Dictionary<Product, Tuple<double, double, double>> productTotals, DataSet dataset, Sample sample)
        {
            foreach (SampleValue sampleValue in sample.SampleValues)
            {
                //SensorUse
                SensorUse sensorUse = sampleValue.SensorUseValue.SensorUse;
                if (sensorUse != null)
                {
                    if (!dataset.SensorUses.Contains(sensorUse))
                        dataset.SensorUses.Add(sensorUse);

                    // The overall sensor statistic weights each value by 1, whereas
                    // UpdateProductStats weights by area.
                    sensorUse.Statistics.AddValue(sampleValue.SensorUseValue.Value, 1);

                    // A section is recorded once per sensor use, and a subsection's parent is
                    // added the first time that subsection is seen.
                    if (sampleValue.Section != null && !sensorUse.SectionUses.Contains(sampleValue.Section))
                    {
                        sensorUse.SectionUses.Add(sampleValue.Section);

                        //also add the parent section to the SectionUse collection if this is a subsection
                        if (sampleValue.Section is SubSection subSection)
                        {
                            Section parentSection = subSection.Section;
                            if (parentSection != null)
                            {
                                if (!sensorUse.SectionUses.Contains(parentSection))
                                    sensorUse.SectionUses.Add(parentSection);
                            }
                        }
                    }
                }

                //Product totals
                Product product = sampleValue.Product;
                if (product != null)
                {
                    Tuple<double?, double?, double?> sampleValueTotals =
                    GetSampleValueProductTotals(
                        sampleValue,
                        sample.Area,
                        sample.Distance,
                        sample.Duration,
                        sample.Moisture);
                    double? productValue = sampleValueTotals.Item1;
                    double? productArea = sampleValueTotals.Item2;
                    double productQuantityTimesMoisture = sampleValueTotals.Item3 ?? 0;
                    // Readings that GetSampleValueProductTotals cannot turn into a quantity come
                    // back null and add nothing; the moisture product is 0 for non-commodity
                    // products.
                    if (productValue != null && productArea != null)
                    {
                        // Tuples are immutable, so an existing entry is replaced by a new tuple
                        // holding the three updated sums.
                        if (productTotals.ContainsKey(product))
                            productTotals[product] =
                                Tuple.Create(productTotals[product].Item1 + productValue.Value,
                                    productTotals[product].Item2 + productArea.Value,
                                    productTotals[product].Item3 + productQuantityTimesMoisture);
                        else
                            productTotals.Add(product,
                                Tuple.Create(productValue.Value, productArea.Value, productQuantityTimesMoisture));

                        // Values without a sensor use count toward the totals but toward no
                        // product statistics.
                        if (sensorUse != null)
                            UpdateProductStats(sensorUse, sampleValue, product, productArea.Value);
                    }
                }
            }
        }

        /// <summary>
        /// A type already known is kept. Flags are combined with |=, so a task can end up as
        /// Planting and Spraying at once.
        /// </summary>
        private static void SetTaskType(Task task)
        {
            if (task.Type != TaskType.Unknown)
                return;

            foreach (var sensorUse in task.Sessions.SelectMany(session => session.DataSets).SelectMany(dataset => dataset.SensorUses))
            {
                // A yield-related sensor type or any commodity in the sensor's product statistics
                // marks harvest; the other flags come from the forms of the products the sensor
                // reported.
                if (sensorUse.Sensor.SensorType == SensorType.GrainMoisture
                    ||
                    sensorUse.Sensor.SensorType == SensorType.GrainFlow
                    || sensorUse.Sensor.SensorType == SensorType.MassYield
                    || sensorUse.ProductStats.Any(p => p.Key is Commodity))
                {
                    task.Type |= TaskType.Harvest;
                }

                if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Seed || p.Key.Form == ProductForm.GranularSeed))
                {
                    task.Type |= TaskType.Planting;
                }

                if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Solid))
                {
                    task.Type |= TaskType.Spreading;
                }
                if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Liquid))
                {
                    task.Type |= TaskType.Spraying;
                }
            }

            // Only when no sensor evidence set a type does it fall back to the forms of tank mixes
            // listed as session products; if none match, the type stays Unknown.
            if (task.Type == TaskType.Unknown)
            {
                IEnumerable<TankMixProductUse> productOperations = task.Sessions.SelectMany(session => session.Products).OfType<TankMixProductUse>();

                if (productOperations.Any(o => o.Form == ProductForm.Solid))
                    task.Type |= TaskType.Spreading;
                if (productOperations.Any(o => o.Form == ProductForm.Liquid))
                    task.Type |= TaskType.Spraying;
            }
        }

        /// <summary>
        /// Turns one reading into (quantity, area it covers, quantity times moisture); all three
        /// are null when the sensor type or units are not handled below.
        /// </summary>
        private static Tuple<double?, double?, double?> GetSampleValueProductTotals(
            SampleValue sampleValue,
            double sampleArea,
            double sampleDistance,
            double sampleDuration,
            double sampleMoisture)
        {
            double? productValue = null;
            double? productArea = null;
            double? productQuantityTimesMoisture = null;

            // The covered area defaults to the whole sample's area; a value tied to a section uses
            // its width times the distance, e.g. width 3 and distance 10 give 30.
            double weight = sampleArea;
            if (sampleValue.Section != null)
                weight = sampleValue.Section.Width*sampleDistance;

            Product product = sampleValue.Product;
            if (product != null)
            {
                if (product is Commodity)
                {
                    // With no SensorUse the null-conditional yields a null switch value, which
                    // matches no case and leaves the quantity null.
                    switch (sampleValue.SensorUseValue.SensorUse?.Sensor.SensorType)
                    {
                        case SensorType.GrainFlow:
                        case SensorType.BulkFlow:
                        case SensorType.CottonFlow:
                            // Flow readings are rates and are multiplied by the sample duration: a
                            // flow of 2 over a duration of 5 gives 10.
                            productValue = sampleValue.SensorUseValue.Value*sampleDuration;
                            break;
                        case SensorType.Mass:
                            productValue = sampleValue.SensorUseValue.Value;
                            break;
                        case SensorType.MassYield:
                            productValue = sampleValue.SensorUseValue.Value*weight;
                            break;
                    }
                    // Null whenever productValue is null, since arithmetic on a null double?
                    // yields null.
                    productQuantityTimesMoisture = productValue * sampleMoisture;
                }
                else //Generic product
                {
                    switch (sampleValue.SensorUseValue.SensorUse?.Sensor.Units)
                    {
                        case Units.Kg:
                        case Units.L:
                        case Units.count:
                        case Units.Seed:
                            productValue = sampleValue.SensorUseValue.Value;
                            break;
                        case Units.L_m2:
                        case Units.Kg_m2:
                        case Units.Seed_m2:
                        case Units.count_m2:
                        case Units.KgN_m2:
                            // Per-square-metre rates are scaled by the covered area: 0.02 Kg_m2
                            // over 30 gives 0.6.
                            productValue = sampleValue.SensorUseValue.Value*weight;
                            break;
                    }
                }
            }
            // The area is set only alongside a quantity, so the caller's check sees both present
            // or both absent.
            if (productValue != null)
                productArea = weight;

            return new Tuple<double?, double?, double?>(productValue, productArea, productQuantityTimesMoisture);
        }

        /// <summary>
        /// Product statistics are area-weighted; the same value is also added to every channel
        /// whose sections include the sample's section, so it can count in several channels.
        /// </summary>
        private static void UpdateProductStats(SensorUse sensorUse, SampleValue sampleValue, Product product, double productArea)
        {
            if (!sensorUse.ProductStats.ContainsKey(product))
                sensorUse.ProductStats.Add(product, new SensorStats());

            sensorUse.ProductStats[product].AddValue(sampleValue.SensorUseValue.Value, productArea);

            //if the sample has section and that section is part of the channel, add the stats to the channel too
            ISection section = sampleValue.Section;
            if (section != null)
            {
                foreach (SensorChannelUse channel in sensorUse.ChannelUses)
                {
                    if (channel.Sections.Contains(section))
                    {
                        if (!channel.ProductStats.ContainsKey(product))
                            channel.ProductStats.Add(product, new SensorStats());
          
                        channel.ProductStats[product].AddValue(sampleValue.SensorUseValue.Value, productArea);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the sample store of each data set reachable through Tasks; sessions and tasks
        /// already removed by FinalizeSummary are not reached.
        /// </summary>
        public void Dispose()
        {
            foreach (var task in Tasks)
            {
                foreach (var session in task.Sessions)
                {
                    foreach (var ds in session.DataSets)
                    {
                        ds.Samples.Dispose();
                    }
                }
            }
        }

    }
}
