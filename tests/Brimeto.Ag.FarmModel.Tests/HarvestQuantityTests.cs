/*
 * Checks HarvestProductUse.GetQuantity, which converts a recorded wet or dry quantity into the
 * requested unit using an optional bushel weight in kg and shrinks wet grain to an optional target
 * moisture, and ActualWetMass, which gives the wet mass in kg. Reported values take precedence
 * over estimated ones, and a conversion that needs a missing bushel weight falls back to WetWeight
 * or gives null.
 */
using Brimeto.Ag.FarmModel.Extensions;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class HarvestQuantityTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so every test starts from a fresh
        /// use of a fresh commodity.
        /// </summary>
        private readonly HarvestProductUse _use = (HarvestProductUse)new Commodity("corn").CreateProductUse();

        [Fact]
        public void WetQuantityIsConvertedAndShrunkToTheDryMoistureWithTheReportedMoistureFirst()
        {
            _use.QuantityUnit = HarvestUnit.Bu;
            _use.WetQuantity = 100;
            _use.AverageMoisture.Reported = 20;
            _use.AverageMoisture.Estimated = 30;

            // Trace: 100 bu × 25.4 kg/bu = 2540 kg wet; the reported moisture of 20 is used
            // instead of the estimated 30, so the result is 2540 × (100 − 20)/(100 − 15) ≈ 2390.6
            // kg.
            Assert.Equal(2540 * 80 / 85.0, _use.GetQuantity(HarvestUnit.Kg, 25.4, 15).Value, 9);
            // With the same unit and no target moisture, the quantity comes back unchanged.
            Assert.Equal(100, _use.GetQuantity(HarvestUnit.Bu, null, null));
            // Grain already drier than the target is not increased.
            Assert.Equal(100, _use.GetQuantity(HarvestUnit.Bu, null, 25));
            // ActualWetMass applies the unit conversion but no moisture shrink.
            Assert.Equal(2540, _use.ActualWetMass(25.4).Value, 9);
        }

        [Fact]
        public void DryQuantityIsConvertedButNeverShrunkAndANeededBushelWeightMustBeGiven()
        {
            _use.QuantityUnit = HarvestUnit.Kg;
            _use.DryQuantity = 2540;
            _use.AverageMoisture.Reported = 20;

            // A dry quantity is not shrunk: 2540 kg stays 2540 kg at a target of 15.
            Assert.Equal(2540, _use.GetQuantity(HarvestUnit.Kg, null, 15));
            // Kilograms to bushels divides by the bushel weight: 2540 / 25.4 = 100.
            Assert.Equal(100, _use.GetQuantity(HarvestUnit.Bu, 25.4, 15).Value, 9);
            Assert.Null(_use.GetQuantity(HarvestUnit.Bu, null, 15));

            _use.QuantityUnit = HarvestUnit.Bu;
            Assert.Equal(2540, _use.GetQuantity(HarvestUnit.Bu, null, 15));
            // 2540 bu × 2 kg/bu = 5080 kg; the dry quantity is still not shrunk.
            Assert.Equal(5080, _use.GetQuantity(HarvestUnit.Kg, 2, 15));
            _use.WetWeight.Reported = 1000;
            // Without a bushel weight the dry bushels cannot become kilograms, so the reported wet
            // weight of 1000 kg is used and shrunk by 80/85.
            Assert.Equal(1000 * 80 / 85.0, _use.GetQuantity(HarvestUnit.Kg, null, 15).Value, 9);
        }

        [Fact]
        public void WetWeightIsInKilogramsWhateverTheUnitReportedBeforeEstimated()
        {
            _use.QuantityUnit = HarvestUnit.Bu;
            _use.WetQuantity = 100;
            _use.WetWeight.Reported = 1000;
            _use.WetWeight.Estimated = 500;

            // Bushels with no bushel weight fall through to the wet weight.
            Assert.Equal(1000, _use.GetQuantity(HarvestUnit.Kg, null, 15));
            // The reported wet weight, 1000, takes precedence over the estimated 500.
            Assert.Equal(1000, _use.ActualWetMass(null));

            _use.WetQuantity = null;
            _use.WetWeight.Reported = null;
            _use.AverageMoisture.Estimated = 20;
            // Trace: estimated 500 kg / 25 kg/bu = 20 bu, and with the estimated moisture of 20
            // this is × 80/85 ≈ 18.82 bu.
            Assert.Equal(500 / 25.0 * 80 / 85, _use.GetQuantity(HarvestUnit.Bu, 25, 15).Value, 9);
            // An estimated wet weight alone does not produce an ActualWetMass.
            Assert.Null(_use.ActualWetMass(null));

            _use.WetWeight.Estimated = 0;
            // An estimated wet weight of 0 counts as no data and gives null, not 0.
            Assert.Null(_use.GetQuantity(HarvestUnit.Kg, null, 15));
        }
    }
}
