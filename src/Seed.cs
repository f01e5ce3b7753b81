/*
 * A Product subtype for seed that links a crop and holds two optional weights, which are null when
 * unknown.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Seed : Product
    {
        public Seed(string key) : base(key)
        {
        }

        public Crop Crop { get; set; }
        public double? SeedWeight { get; set; } //lb/1000
        public double? BushelWeight { get; set; } //lb/bu
    }
}
