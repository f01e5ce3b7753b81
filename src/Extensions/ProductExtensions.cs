/*
 * Provides the product-side operations on summaries and sessions: selecting products by a
 * ProductFilter flag that corresponds to each product's runtime type, finding or creating the
 * ProductUse entry for a product in a session, and working out harvest amounts in kilograms or
 * bushels. GetQuantity tries four sources in a fixed order: dry quantity, wet quantity, reported
 * wet weight and estimated wet weight. It converts units with the caller's bushel weight, and
 * ShrinkQuantity scales wet amounts down to the requested dry moisture. ActualWetMass uses the
 * same unit conversion but applies no moisture shrink.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class ProductExtensions
    {
        public static IEnumerable<Product> Products(this Summary summary, ProductFilter filter, bool withDeleted = false)
        {
            return summary.Products
                .Filter(filter, withDeleted);
        }

        /// <summary>
        /// Selects by CLR type after the deleted filter is applied, so T can be any product
        /// subclass or interface, not only a ProductFilter kind.
        /// </summary>
        public static IEnumerable<T> Products<T>(this Summary summary, bool withDeleted = false)
        {
            return summary.Products
                .WithDeleted(withDeleted)
                .OfType<T>();
        }

        public static IEnumerable<Product> Filter(this IIsDeletedSet<Product> products, ProductFilter filter, bool withDeleted = false)
        {
            // A product passes only when its own kind's flag is set in filter, so a filter that
            // combines several flags returns every kind it names.
            return products
                .WithDeleted(withDeleted)
                .Where(o => MatchesFilter(o, filter));
        }

        private static bool MatchesFilter(Product product, ProductFilter filter)
        {
            // The switch takes the first case that matches, so the Product case must stay after
            // every subclass case; it catches any product type not listed and maps it to Generic.
            // A null product matches no type pattern and falls to default, so it is excluded.
            switch (product)
            {
                case Carrier _:
                    return filter.HasFlag(ProductFilter.Carrier);

                case Chemical _:
                    return filter.HasFlag(ProductFilter.Chemical);

                case Commodity _:
                    return filter.HasFlag(ProductFilter.Commodity);

                case Feed _:
                    return filter.HasFlag(ProductFilter.Feed);

                case Fertilizer _:
                    return filter.HasFlag(ProductFilter.Fertilizer);

                case Fuel _:
                    return filter.HasFlag(ProductFilter.Fuel);

                case Lime _:
                    return filter.HasFlag(ProductFilter.Lime);

                case Manure _:
                    return filter.HasFlag(ProductFilter.Manure);

                case NonDistributedProduct _:
                    return filter.HasFlag(ProductFilter.NonDistributed);

                case Pipe _:
                    return filter.HasFlag(ProductFilter.Pipe);

                case Seed _:
                    return filter.HasFlag(ProductFilter.Seed);

                case TankMix _:
                    return filter.HasFlag(ProductFilter.TankMix);

                case Water _:
                    return filter.HasFlag(ProductFilter.Water);

                case TillageDepth _:
                    return filter.HasFlag(ProductFilter.TillageDepth);

                case TillageDownforce _:
                    return filter.HasFlag(ProductFilter.TillageDownforce);

                case Product _:
                    return filter.HasFlag(ProductFilter.Generic);

                default:
                    return false;
            }
        }

        public static ProductUse GetOrCreateProductUse(this Session session, Product product)
        {
            // BaseObject's == operator compares by Key, so a product with the same key matches.
            var ret = session.Products.FirstOrDefault(o => o.Product == product);
            // When several entries match, the first one wins.
            if (ret != null)
                return ret;

            // The new use is added to the session, so a later call for the same product finds it
            // instead of creating another.
            session.Products.Add(ret = product.CreateProductUse());
            return ret;
        }

        public static ProductUse CreateProductUse(this Product product)
        {
            // Commodities get a HarvestProductUse, which is the type the quantity methods below
            // work on; tank mixes are passed whole to their own constructor.
            switch (product)
            {
                case TankMix tankMix:
                    return new TankMixProductUse(tankMix);

                case Commodity _:
                    return new HarvestProductUse {Product = product};

                default:
                    return new ProductUse {Product = product};
            }
        }

        /// <summary>
        /// Returns null when no source can be expressed in requestedUnit, for example when bushels
        /// are requested without a positive bushelWeight.
        /// </summary>
        public static double? GetQuantity(this HarvestProductUse use, HarvestUnit requestedUnit, double? bushelWeight, double? dryMoisture)
        {
            if (use.DryQuantity.IsValueGreaterThanZero())
            {
                switch (use.QuantityUnit)
                {
                    case HarvestUnit.Kg:
                        if (requestedUnit == HarvestUnit.Kg)
                        {
                            return use.DryQuantity;
                        }

                        if (requestedUnit == HarvestUnit.Bu && bushelWeight.IsValueGreaterThanZero())
                        {
                            return use.DryQuantity / bushelWeight;
                        }

                        break;

                    case HarvestUnit.Bu:
                        if (requestedUnit == HarvestUnit.Bu)
                        {
                            return use.DryQuantity;
                        }

                        if (requestedUnit == HarvestUnit.Kg && bushelWeight.IsValueGreaterThanZero())
                        {
                            return use.DryQuantity * bushelWeight;
                        }

                        break;
                }
            }

            // Wet amounts are converted first and then shrunk. For example, 1000 kg wet with a Bu
            // request and a bushel weight of 25 gives 40 bu, and at 20% average moisture dried to
            // 15% this becomes 40 × 80 / 85 ≈ 37.6 bu.
            if (use.WetQuantity.IsValueGreaterThanZero())
            {
                switch (use.QuantityUnit)
                {
                    case HarvestUnit.Kg:
                        if (requestedUnit == HarvestUnit.Kg)
                        {
                            return ShrinkQuantity(use.WetQuantity.Value, use.AverageMoisture, dryMoisture);
                        }

                        if (requestedUnit == HarvestUnit.Bu && bushelWeight.IsValueGreaterThanZero())
                        {
                            return ShrinkQuantity(use.WetQuantity.Value / bushelWeight.Value, use.AverageMoisture, dryMoisture);
                        }

                        break;

                    case HarvestUnit.Bu:
                        if (requestedUnit == HarvestUnit.Bu)
                        {
                            return ShrinkQuantity(use.WetQuantity.Value, use.AverageMoisture, dryMoisture);
                        }

                        if (requestedUnit == HarvestUnit.Kg && bushelWeight.IsValueGreaterThanZero())
                        {
                            return ShrinkQuantity(use.WetQuantity.Value * bushelWeight.Value, use.AverageMoisture, dryMoisture);
                        }

                        break;
                }
            }

            // The wet weight totals are treated as kilograms here: they are returned as kilograms
            // directly and divided by bushelWeight for bushels, whatever QuantityUnit says.
            if (use.WetWeight.Reported.IsValueGreaterThanZero())
            {
                switch (requestedUnit)
                {
                    case HarvestUnit.Kg:
                        return ShrinkQuantity(use.WetWeight.Reported.Value, use.AverageMoisture, dryMoisture);

                    case HarvestUnit.Bu when bushelWeight.IsValueGreaterThanZero():
                        return ShrinkQuantity(use.WetWeight.Reported.Value / bushelWeight.Value, use.AverageMoisture, dryMoisture);
                }
            }

            if (use.WetWeight.Estimated > 0)
            {
                switch (requestedUnit)
                {
                    case HarvestUnit.Kg:
                        return ShrinkQuantity(use.WetWeight.Estimated, use.AverageMoisture, dryMoisture);

                    case HarvestUnit.Bu when bushelWeight.IsValueGreaterThanZero():
                        return ShrinkQuantity(use.WetWeight.Estimated / bushelWeight.Value, use.AverageMoisture, dryMoisture);
                }
            }

            return null;
        }

        /// <summary>
        /// No shrink is applied when dryMoisture is missing or not positive, or when there are no
        /// moisture totals. A positive reported average moisture is preferred over the estimated
        /// one.
        /// </summary>
        private static double ShrinkQuantity(double wetQuantity, ValueTotals avgMoisture, double? dryMoisture)
        {
            if (!dryMoisture.IsValueGreaterThanZero() || avgMoisture == null)
                return wetQuantity;

            if (avgMoisture.Reported.IsValueGreaterThanZero())
                return ShrinkQuantity(wetQuantity, avgMoisture.Reported.Value, dryMoisture.Value);

            if (avgMoisture.Estimated > 0)
                return ShrinkQuantity(wetQuantity, avgMoisture.Estimated, dryMoisture.Value);

            return wetQuantity;
        }

        /// <summary>
        /// Shrinks only when the grain is wetter than the target and the target is below 100, which
        /// keeps the divisor positive. For example, 1000 kg at 20% dried to 15% gives 1000 × 80 /
        /// 85 ≈ 941.2 kg.
        /// </summary>
        private static double ShrinkQuantity(double wetQuantity, double averageMoisture, double dryMoisture)
        {
            if (averageMoisture > dryMoisture && dryMoisture < 100)
                return wetQuantity * (100 - averageMoisture) / (100 - dryMoisture);

            return wetQuantity;
        }

        /// <summary>
        /// Null and zero are both treated as "no value" by every quantity check above.
        /// </summary>
        private static bool IsValueGreaterThanZero(this double? value)
        {
            return value.HasValue && value.Value > 0;
        }

        /// <summary>
        /// Gives the wet mass in kilograms without any moisture shrink. For example, 50 bu at a
        /// bushel weight of 25 gives 1250 kg. If the wet quantity is unusable, the reported wet
        /// weight is returned as is, which may be null; the estimated weight is not used.
        /// </summary>
        public static double? ActualWetMass(this HarvestProductUse use, double? bushelWeight)
        {
            if (use.WetQuantity.IsValueGreaterThanZero())
            {
                switch (use.QuantityUnit)
                {
                    case HarvestUnit.Kg:
                        return use.WetQuantity;

                    case HarvestUnit.Bu:
                        if (bushelWeight.IsValueGreaterThanZero())
                        {
                            return use.WetQuantity * bushelWeight;
                        }

                        break;
                }
            }

            return use.WetWeight.Reported;
        }
    }
}
