namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Client who owns farms
    /// </summary>
    public class Client : BaseObject
    {
        /// <summary>
        /// Creates a new Client instance.
        /// </summary>
        public Client(string key)
            : base(key) { }
    }
}
