/*
 * Task categories as bit flags, so one value can hold several tasks, plus a two-choice unit
 * system.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Each member is a distinct power of two, so tasks combine with OR: Harvest | Transport gives
    /// 0x81.
    /// </summary>
    [Flags]
    public enum TaskType
    {
        Unknown = 0x00,
        Harvest = 0x01,
        Planting = 0x02,
        Spreading = 0x04,
        Spraying = 0x08,
        Scouting = 0x10,
        LandPrep = 0x20,
        Livestock = 0x40,
        Transport = 0x80,
        FarmMaint = 0x100,
        SoilTest = 0x200,
    }

    public enum UnitSystem
    {
        /// <summary>
        /// Metric is implicitly 0, so it is the default value of UnitSystem.
        /// </summary>
        Metric,
        US,
    }
}
