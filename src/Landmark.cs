using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Landmark in a field
    /// </summary>
    public class Landmark : BaseObject
    {
        /// <summary>
        /// Creates a new Landmark instance.
        /// </summary>
        public Landmark(string key)
            : base(key) { }

        /// <summary>
        /// Kind of landmark
        /// </summary>
        public LandmarkType Type { get; set; }

        /// <summary>
        /// Position or shape of the landmark
        /// </summary>
        public IGeometry Geometry { get; set; }
    }
}
