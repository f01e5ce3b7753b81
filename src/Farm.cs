namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Farm holding fields
    /// </summary>
    public class Farm : BaseObject
    {
        /// <summary>
        /// Creates a new Farm instance.
        /// </summary>
        public Farm(string key)
            : base(key) { }
    }
}
