using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Circular guidance around a center
    /// </summary>
    public class Pivot : Pattern
    {
        /// <summary>
        /// Creates a new Pivot instance.
        /// </summary>
        public Pivot(string key)
            : base(key) { }

        public Point Center { get; set; }
        public Point A { get; set; }
        public Point B { get; set; }

        /// <summary>
        /// Radius in metres
        /// </summary>
        public double Radius { get; set; }
    }
}
