/*
 * Holds a list of sections and a per-product statistics map for one channel use. Both collections
 * are created empty, and neither can be replaced from outside the class.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public  class SensorChannelUse
    {
        public SensorChannelUse()
        {
            Sections = new List<ISection>();
            ProductStats = new Dictionary<Product, SensorStats>();
        }

        public List<ISection> Sections { get; private set; }

        public Dictionary<Product, SensorStats> ProductStats { get; private set; }
    }
}
