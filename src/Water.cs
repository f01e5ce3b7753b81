namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Water
    /// </summary>
    public class Water : Product
    {
        /// <summary>
        /// Creates a new Water instance.
        /// </summary>
        public Water(string key) : base(key) { }
    }
}
