/*
 * A keyed object that adds a license number string to BaseObject.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Operator : BaseObject
    {
        public Operator(string key) : base(key)
        {
        }

        public string LicenseNumber { get; set; }
    }
}
