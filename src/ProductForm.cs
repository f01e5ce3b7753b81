/*
 * Physical forms a product takes; Unknown is first, implicitly zero, the default.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum ProductForm
    {
        Unknown,
        Liquid,
        Solid,
        Anhydrous,
        Seed,
        GranularSeed
    }
}
