namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// TillageDepth
    /// </summary>
    public class TillageDepth : Product
    {
        /// <summary>
        /// Creates a new TillageDepth instance.
        /// </summary>
        public TillageDepth(string key)
            : base(key) { }
    }
}
