using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Curved guidance line through its points
    /// </summary>
    public class Curve : Pattern
    {
        /// <summary>
        /// Creates a new Curve instance.
        /// </summary>
        public Curve(string key)
            : base(key)
        {
            Points = new List<Point>();
        }

        public List<Point> Points { get; set; }
    }
}
