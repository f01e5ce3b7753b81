using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Operation
    /// </summary>
    public class WorkOrder
    {
        /// <summary>
        /// This is null until Duration is set, and while null the duration comes from the start and
        /// end times.
        /// </summary>
        private TimeSpan? _duration;

        /// <summary>
        /// WorkOrder
        /// </summary>
        public WorkOrder()
        {
            Products = new List<ProductUse>();
            Operators = new List<OperatorUse>();
            Vehicles = new List<VehicleUse>();
            Implements = new List<ImplementUse>();
        }

        /// <summary>
        /// Name of operation if supplied.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Field shape associated with the operation.
        /// </summary>
        public Field Field { get; set; }

        /// <summary>
        /// RxMap in use.
        /// </summary>
        public RxMap RxMap { get; set; }

        /// <summary>
        /// UTC start time of operation
        /// </summary>
        public DateTime StartUtc { get; set; }

        /// <summary>
        /// UTC end time of operation
        /// </summary>
        public DateTime EndUtc { get; set; }

        /// <summary>
        /// Duration of operation
        /// </summary>
        public TimeSpan Duration
        {
            // An explicit duration takes priority over the start-to-end span. There is no way to
            // clear it back to null, because the setter only takes a non-null TimeSpan.
            get { return _duration ?? (EndUtc - StartUtc); }
            set { _duration = value; }
        }

        /// <summary>
        /// Operation responsable operator
        /// </summary>
        public Operator ResponsibleOperator { get; set; }

        /// <summary>
        /// List of products mixed in or used during the operation
        /// </summary>
        public IList<ProductUse> Products { get; }

        /// <summary>
        /// List of operators who operated the vehicles during the operation.
        /// </summary>
        public IList<OperatorUse> Operators { get; }

        /// <summary>
        /// List of vehicles used during the operation.
        /// </summary>
        public IList<VehicleUse> Vehicles { get; }

        /// <summary>
        /// List of implements used during the operation.
        /// </summary>
        public IList<ImplementUse> Implements { get; }
    }
}
