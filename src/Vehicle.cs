using Brimeto.Ag.FarmModel.Repositories;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Vehicle
    /// </summary>
    public class Vehicle : BaseObject
    {
        /// <summary>
        /// Creates a new Vehicle instance.
        /// </summary>
        public Vehicle(string key)
            : base(key)
        {
            // The set starts empty, so Profiles is never null unless it is set to null from
            // outside.
            Profiles = new IsDeleteSet<VehicleProfile>();
        }

        /// <summary>
        /// Type of vehicle
        /// </summary>
        public VehicleType Type { get; set; }

        /// <summary>
        /// Make or model
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Vehicle profiles
        /// </summary>
        public IIsDeletedSet<VehicleProfile> Profiles { get; set; }
    }
}
