namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Implement drawn or carried by a vehicle
    /// </summary>
    public class Implement : BaseObject
    {
        /// <summary>
        /// Creates a new Implement instance.
        /// </summary>
        public Implement(string key)
            : base(key) { }
    }
}
