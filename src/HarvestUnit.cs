/*
 * Units for harvest quantities; the first member is zero, the default.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum HarvestUnit
    {
        Kg,
        Bu
    }
}
