namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Base guidance pattern
    /// </summary>
    public class Pattern : BaseObject
    {
        /// <summary>
        /// Creates a new Pattern instance.
        /// </summary>
        public Pattern(string key)
            : base(key) { }
    }
}
