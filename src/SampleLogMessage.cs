using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A log message about one sample.
    /// </summary>
    public class SampleLogMessage : LogMessage
    {
        public Guid? SampleID { get; set; }
    }
}
