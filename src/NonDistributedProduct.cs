/*
 * A Product subtype with no added members, which passes its key straight to Product.
 */
namespace Brimeto.Ag.FarmModel
{
    public class NonDistributedProduct : Product
    {
        public NonDistributedProduct(string key) : base(key)
        {
        }
    }
}
