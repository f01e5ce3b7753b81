/*
 * Kinds of map landmarks, numbered explicitly 0 to 48 without gaps, so reordering members keeps
 * values.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum LandmarkType
    {
        /// <summary>
        /// Generic is zero, so it is the default for an unset value.
        /// </summary>
        Generic = 0,
        Obstacle = 1,
        Pest = 2,
        Weed = 3,
        Hole = 4,
        Gate = 5,
        Riser = 6,
        Well = 7,
        Insect = 8,
        WaterTrough = 9,
        TileInlet = 10,
        Hazard = 11,
        /// <summary>
        /// Hazard1 to Hazard3 are separate values 12 to 14, not flags.
        /// </summary>
        Hazard1 = 12,
        Hazard2 = 13,
        Hazard3 = 14,
        Fence = 15,
        Stream = 16,
        Road = 17,
        Ditch = 18,
        River = 19,
        Path = 20,
        Trees = 21,
        Terrace = 22,
        Pipe = 23,
        DripTape = 24,
        /// <summary>
        /// Tile4 to Tile12 take values 25 to 28; their digits do not match their values.
        /// </summary>
        Tile4 = 25,
        Tile6 = 26,
        Tile8 = 27,
        Tile12 = 28,
        Pond = 29,
        GrassWaterway = 30,
        Clover = 31,
        Disease = 32,
        Waterway = 33,
        Lagoon = 34,
        Slough = 35,
        Exclusion = 36,
        Cable = 37,
        Rocks = 38,
        Flag = 39,
        TramLine = 40,
        SamplingRoute = 41,
        Drainage = 42,
        Building = 43,
        FieldAccess = 44,
        Storage = 45,
        FieldReferencePoint = 46,
        Homebase = 47,
        /// <summary>
        /// Boundary, 48, is the highest value.
        /// </summary>
        Boundary = 48,
    }
}
