using Brimeto.Ag.FarmModel.Repositories;

namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Group of guidance patterns
    /// </summary>
    public class GuidanceGroup : BaseObject
    {
        /// <summary>
        /// Creates a new GuidanceGroup instance.
        /// </summary>
        public GuidanceGroup(string key)
            : base(key)
        {
            Patterns = new IsDeleteSet<Pattern>();
        }

        public IIsDeletedSet<Pattern> Patterns { get; set; }
    }
}
