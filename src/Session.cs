/*
 * A keyed work session with start and end times, area totals and conditions. It holds lists of
 * product, vehicle, implement and operator uses, data sets and markers, all created empty in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class Session : BaseObject
    {
        /// <summary>
        /// Null until Duration is set; until then, Duration is derived from the start and end
        /// times.
        /// </summary>
        private TimeSpan? _duration;

        public Session(string key) : base (key)
        {
            DataSets = new List<DataSet>();
            Products = new List<ProductUse>();
            Operators = new List<OperatorUse>();
            Vehicles = new List<VehicleUse>();
            Implements = new List<ImplementUse>();
            Markers = new List<Marker>();
            Conditions = new Conditions();
            AreaHectares = new ValueTotals();
        }

        public DateTime StartUTC { get; set; }
        public DateTime EndUTC { get; set; }
        public TimeSpan Duration
        {
            // For example, a start at 08:00 and an end at 10:30 give 2.5 hours while nothing has
            // been set; once set, the stored value wins even if the times change later.
            get => _duration ?? EndUTC - StartUTC;
            set => _duration = value;
        }
        public ValueTotals AreaHectares { get; set; }
        public Conditions Conditions { get; set; }
        public List<ProductUse> Products { get; set; }
        public List<VehicleUse> Vehicles { get; set; }
        public List<ImplementUse> Implements { get; set; }
        public List<OperatorUse> Operators { get; set; }
        public List<DataSet> DataSets { get; set; }
        public List<Marker> Markers { get; set; }
    }
}
