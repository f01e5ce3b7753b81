using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Task
    /// </summary>
    public class Task : BaseObject
    {
        /// <summary>
        /// Sessions for task
        /// </summary>
        public List<Session> Sessions { get; } = new List<Session>();

        /// <summary>
        /// Creates a new Task instance.
        /// </summary>
        public Task(string key)
            : base(key) { }

        /// <summary>
        /// Crop
        /// </summary>
        public Crop Crop { get; set; }

        /// <summary>
        /// Field
        /// </summary>
        public Field Field { get; set; }

        /// <summary>
        /// Operation type
        /// </summary>
        public TaskType Type { get; set; }

        /// <summary>
        /// Time offset of session with regards to UTC time
        /// </summary>
        public TimeSpan TimeOffset { get; set; }

        /// <summary>
        /// WorkOrder the task is associated with
        /// </summary>
        public Guid? WorkOrderGuid { get; set; }
    }
}
