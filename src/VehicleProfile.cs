namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// VehicleProfile
    /// </summary>
    public class VehicleProfile : BaseObject
    {
        /// <summary>
        /// Creates a new VehicleProfile instance.
        /// </summary>
        public VehicleProfile(string key)
            : base(key)
        {
        }

        /// <summary>
        /// Vehicle type
        /// </summary>
        public string VehicleType { get; set; }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Profile data
        /// </summary>
        public byte[] Data { get; set; }
    }
}
