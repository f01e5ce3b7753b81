using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Samples recorded in a session and the sensor uses they read.
    /// </summary>
    public class DataSet
    {
        public DataSet()
        {
            Samples = new SampleList();
            SensorUses = new List<SensorUse>();
        }

        public SampleList Samples { get; set; }
        public List<SensorUse> SensorUses { get; set; }
    }
}
