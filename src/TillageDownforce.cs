namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Tillage downforce
    /// </summary>
    public class TillageDownforce : Product
    {
        /// <summary>
        /// Creates a new TillageDownforce instance.
        /// </summary>
        public TillageDownforce(string key)
            : base(key) { }
    }
}
