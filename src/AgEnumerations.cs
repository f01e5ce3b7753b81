namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Vehicle categories with explicit numeric values; the numbers are not in declaration order
    /// (Harvest is 6, after Other at 5), so new members must take unused values rather than be
    /// renumbered.
    /// </summary>
    public enum VehicleType
    {
        /// <summary>
        /// The vehicle type is not specified.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The vehicle is used for product application.
        /// </summary>
        Application = 1,

        /// <summary>
        /// The vehicle is used for during planting / seeding operations.
        /// </summary>
        PlantSeed = 2,

        /// <summary>
        /// The vehicle is used during land preparation operations.
        /// </summary>
        Preparation = 3,

        /// <summary>
        /// The vehicle is a tractor.
        /// </summary>
        Tractor = 4,

        /// <summary>
        /// The vehicle is used for all other tasks.
        /// </summary>
        Other = 5,

        /// <summary>
        /// The vehicle is a harvester.
        /// </summary>
        Harvest = 6,

        /// <summary>
        /// The vehicle is used for transporting product / substance.
        /// </summary>
        Transport = 7,

        /// <summary>
        /// The vehicle is used for maintenance operations.
        /// </summary>
        Maintenance = 8,

        /// <summary>
        /// The vehicle is used for hay operations.
        /// </summary>
        Hay = 9,
    }

    /// <summary>
    /// Sky condition observed during an operation.
    /// </summary>
    public enum SkyCondition
    {
        /// <summary>
        /// Zero is the default for an unset field, so an uninitialized sky condition reads as
        /// UNKNOWN.
        /// </summary>
        UNKNOWN = 0,
        CLOUDY = 1,
        SUNNY = 2,
        MOSTLY_CLOUDY = 3,
        FOGGY = 4,
        MOSTLY_SUNNY = 5,
        RAINY = 6,
        SNOWY = 7,
    }

    /// <summary>
    /// Soil moisture condition observed during an operation.
    /// </summary>
    public enum SoilCondition
    {
        /// <summary>
        /// Zero maps to UNKNOWN, so a soil condition that was never set is distinguishable from any
        /// observed one.
        /// </summary>
        UNKNOWN = 0,
        WET = 1,
        DRY = 2,
        OPTIMAL = 3,
        VERY_DRY = 4,
        VERY_WET = 5,
    }

    /// <summary>
    /// Soil texture classification.
    /// </summary>
    public enum SoilType
    {
        /// <summary>
        /// Zero is UNKNOWN; the texture classes carry fixed values, so reordering members would
        /// change what stored numbers mean.
        /// </summary>
        UNKNOWN = 0,
        CLAY = 1,
        CLAY_LOAM = 2,
        SANDY = 3,
        SANDY_LOAM = 4,
        SILT = 5,
        LOAM = 6,
        LOAMY_SAND = 7,
        SANDY_CLAY = 8,
        SANDY_CLAY_LOAM = 9,
        SILT_CLAY_LOAM = 10,
        SILT_LOAM = 11,
        SILTY_CLAY = 12,
    }

    /// <summary>
    /// How the components of a tank mix are expressed.
    /// </summary>
    public enum TankMixFormat
    {
        /// <summary>
        /// Zero is UNKNOWN, so a tank mix whose format was never set is neither Quantity nor Rate.
        /// </summary>
        UNKNOWN = 0,
        Quantity = 1,
        Rate = 2,
    }

    /// <summary>
    /// Origin of a total value.
    /// </summary>
    public enum TotalType
    {
        /// <summary>
        /// Zero is Unknown, separating an unset origin from Not_Available, which states explicitly
        /// that no total exists.
        /// </summary>
        Unknown = 0,
        Calculated = 1,
        Not_Available = 2,
        Recieved = 3,
    }
}
