/*
 * A Product subtype that adds no members and only passes its key to Product.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Manure : Product
    {
        public Manure(string key)
            : base(key)
        {
        }
    }
}
