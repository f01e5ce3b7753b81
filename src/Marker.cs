namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Marker recorded at a sample
    /// </summary>
    public class Marker : BaseObject
    {
        /// <summary>
        /// Creates a new Marker instance.
        /// </summary>
        public Marker(string key)
            : base(key) { }
    }
}
