/*
 * Records the use of one sensor: overall and per-product statistics, the sections and channel uses
 * involved, a component name, and an optional lookup from int to string. SensorUseValueBuilder
 * fills the lookup, and SensorUseValue reads it back.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class SensorUse
    {
        public SensorUse()
        {
            Statistics = new SensorStats();
            ProductStats = new Dictionary<Product, SensorStats>();
            SectionUses = new List<ISection>();
            ChannelUses = new List<SensorChannelUse>();
        }

        public Sensor Sensor { get; set; }
        public SensorStats Statistics { get; set; }
        public Dictionary<Product, SensorStats> ProductStats { get; private set; }
        public List<ISection> SectionUses { get; private set; }
        public List<SensorChannelUse> ChannelUses { get; private set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Stays null until the first non-empty string is stored; after that, key 0 holds the empty
        /// string.
        /// </summary>
        public Dictionary<int, string> StringLookup { get; set; }
    }
}
