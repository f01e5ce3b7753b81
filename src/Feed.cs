namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Feed product
    /// </summary>
    public class Feed : Product
    {
        /// <summary>
        /// Creates a new Feed instance.
        /// </summary>
        public Feed(string key)
            : base(key) { }
    }
}
