using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Unit container for measurement
    /// </summary>
    public enum Units
    {
        /// <summary>
        /// Unknown units.
        /// Can be used to map from XML if not determined yet.
        /// </summary>
        UNKNOWN,

        /// <summary>
        /// Mass unit
        /// </summary>
        Kg,

        /// <summary>
        /// Length unit
        /// </summary>
        m,

        /// <summary>
        /// Time unit
        /// </summary>
        s,

        /// <summary>
        /// Fractional unit 0-1 where 1 is 100%
        /// </summary>
        Per,

        /// <summary>
        /// Temperature unit
        /// </summary>
        C,

        /// <summary>
        /// Area unit
        /// </summary>
        m2,

        /// <summary>
        /// Angular unit
        /// </summary>
        Rad,

        /// <summary>
        /// Pressure unit
        /// </summary>
        Pa,

        /// <summary>
        /// Speed unit
        /// </summary>
        m_s,

        /// <summary>
        /// Mass Flow unit
        /// </summary>
        Kg_s,

        /// <summary>
        /// Application density and rate of applied substance over area (e.g. litre per square meter)
        /// </summary>
        L_m2,

        /// <summary>
        /// Mass over area (e.g. Kg Per square meter)
        /// </summary>
        Kg_m2,

        /// <summary>
        /// Seeds area (e.g. Seeds per square meter)
        /// </summary>
        Seed_m2,

        /// <summary>
        /// Volume unit in Litres
        /// </summary>
        L,

        /// <summary>
        /// Volume unit in Cubic Meters
        /// </summary>
        m3,

        /// <summary>
        /// Application density and rate of applied substance over volume (e.g. litre per cubic meter)
        /// </summary>
        L_m3,

        /// <summary>
        /// Mass to Mass coefficient
        /// </summary>
        g_Kg,

        /// <summary>
        /// Application rate of applied substance over mass (e.g. litre per Kg)
        /// </summary>
        L_Kg,

        /// <summary>
        /// Volumetric flow rate in litres per second
        /// </summary>
        L_s,

        /// <summary>
        /// Ratio of Kg to L for application
        /// </summary>
        Kg_L,

        /// <summary>
        /// Angular unit
        /// </summary>
        Deg,

        /// <summary>
        /// Area flow unit (area per second)
        /// </summary>
        m2_s,

        /// <summary>
        /// Discrete count
        /// </summary>
        count,

        /// <summary>
        /// Count per area
        /// </summary>
        count_m2,

        /// <summary>
        /// Count per second
        /// </summary>
        count_s,

        /// <summary>
        /// Spray rate and density in (L per count)
        /// </summary>
        L_count,

        /// <summary>
        /// Seeding density in (Kg per count)
        /// </summary>
        Kg_count,

        /// <summary>
        /// Engine RPM
        /// </summary>
        rpm,

        /// <summary>
        /// Force
        /// </summary>
        N,

        /// <summary>
        /// Electrical potential
        /// </summary>
        V,

        /// <summary>
        /// Force over area (N per m2)
        /// </summary>
        KgN_m2,

        /// <summary>
        /// Frequency, or rotation speed
        /// </summary>
        Hz,

        /// <summary>
        /// Kg/m3
        /// </summary>
        Kg_m3,

        /// <summary>
        /// Yield in bushels per acre
        /// </summary>
        bu_ac,

        /// <summary>
        /// Harvest, application or seeding rate in pounds per acre
        /// </summary>
        lb_ac,

        /// <summary>
        /// Rate of applied substance over area in gallons per acre
        /// </summary>
        Gal_Acre,

        /// <summary>
        /// Count of seeds in package
        /// </summary>
        Seed,

        /// <summary>
        /// Mass unit Bushel
        /// </summary>
        Bu,

        /// <summary>
        /// Mass unit Bale
        /// </summary>
        Bale,

        /// <summary>
        /// US tonne
        /// </summary>
        Tonne,

        /// <summary>
        /// Mass unit Pound
        /// </summary>
        Lb,

        /// <summary>
        /// Mass per Volume unit
        /// </summary>
        lb_bu,

        /// <summary>
        /// Spray rate
        /// </summary>
        m2_L,

        /// <summary>
        /// Hydraulic Power Unit
        /// </summary>
        w,

        /// <summary>
        /// Hydraulic Power Unit
        /// </summary>
        kw,

        /// <summary>
        /// Hourly Volumic Flow Rate
        /// </summary>
        L_hr,

        /// <summary>
        /// Application rate of applied substance over mass (e.g. hectare per litre)
        /// </summary>
        ha_L,

        /// <summary>
        /// Area flow unit (area per hour)
        /// </summary>
        m2_hr,

        /// <summary>
        /// Length per seed (e.g. meters per seed)
        /// </summary>
        m_Seed,

        /// <summary>
        /// Mass per bag (e.g. Kg per bag)
        /// Bag weight unit
        /// </summary>
        Bag,

        /// <summary>
        /// Mass unit nitrogen
        /// </summary>
        KgN,

        /// <summary>
        /// Torque (Newton-Meter)
        /// Soil Drill
        /// </summary>
        N_m,
    }
}
