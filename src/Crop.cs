namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Crop grown or harvested
    /// </summary>
    public class Crop : BaseObject
    {
        /// <summary>
        /// Creates a new Crop instance.
        /// </summary>
        public Crop(string key)
            : base(key) { }
    }
}
