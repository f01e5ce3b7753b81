using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Straight guidance line through A and B
    /// </summary>
    public class ABLine : Pattern
    {
        /// <summary>
        /// Creates a new ABLine instance.
        /// </summary>
        public ABLine(string key)
            : base(key) { }

        public Point A { get; set; }
        public Point B { get; set; }
    }
}
