using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Repositories;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Field with its boundary, guidance and landmarks
    /// </summary>
    public class Field : BaseObject
    {
        /// <summary>
        /// Creates a new Field instance.
        /// </summary>
        public Field(string key)
            : base(key)
        {
            // The sets start empty, as Vehicle does for Profiles.
            GuidanceGroups = new IsDeleteSet<GuidanceGroup>();
            Landmarks = new IsDeleteSet<Landmark>();
        }

        /// <summary>
        /// Stored reference point of the field
        /// </summary>
        public Point Origin { get; set; }

        /// <summary>
        /// Field boundary
        /// </summary>
        public IGeometry Boundary { get; set; }

        /// <summary>
        /// Guidance groups of the field
        /// </summary>
        public IIsDeletedSet<GuidanceGroup> GuidanceGroups { get; set; }

        /// <summary>
        /// Landmarks of the field
        /// </summary>
        public IIsDeletedSet<Landmark> Landmarks { get; set; }
    }
}
