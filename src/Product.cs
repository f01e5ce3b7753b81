/*
 * The base product type, holding form, units, rate settings, format, density and notes. Seed, Pipe
 * and Manure extend it, and RxChannel, ProductUse and SampleValue refer to it.
 */
using System.ComponentModel.DataAnnotations;

namespace Brimeto.Ag.FarmModel
{
    public class Product : BaseObject
    {
        public Product(string key) : base(key)
        {
        }

        public ProductForm Form { get; set; }
        public Units Units { get; set; }
        public string Manufacturer { get; set; }
        public string Notes { get; set; }
        public double DefaultRate { get; set; }
        /// <summary>
        /// A null on these rate fields means the value is not set, unlike DefaultRate, which always
        /// holds a number.
        /// </summary>
        public double? AlternateTargetRate { get; set; }
        public double? RateIncrement { get; set; }
        public double? MinRate { get; set; }
        public double? MaxRate { get; set; }
        public ValueFormat Format { get; set; }
        public double? Density { get; set; }
        public bool IsTrusted { get; set; }
    }
}
