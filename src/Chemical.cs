namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Chemical product
    /// </summary>
    public class Chemical : Product
    {
        /// <summary>
        /// Creates a new Chemical instance.
        /// </summary>
        public Chemical(string key)
            : base(key) { }
    }
}
