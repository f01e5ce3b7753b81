/*
 * Checks sensor creation defaults, string readings stored as numeric keys in a SensorUse's shared
 * StringLookup, and the weighted running statistics of SensorStats.
 */
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class SensorTests
    {
        [Fact]
        public void CreateSensorTakesDefaultNameAndUnitsUnlessGiven()
        {
            var flow = Sensor.CreateSensor("flow", SensorType.GrainFlow);
            var named = Sensor.CreateSensor("rate", SensorType.GrainFlow, Units.Kg, "Flow");
            var applied = Sensor.CreateSensor("applied", SensorType.AppliedRate);
            var unknown = Sensor.CreateSensor("unknown", SensorType.UNKNOWN);

            // GrainFlow supplies a default name and kg/s units; explicit units and name override
            // them, AppliedRate has a name but UNKNOWN units, and an UNKNOWN type has no name.
            Assert.Equal(("flow", "Grain Flow", Units.Kg_s), (flow.Key, flow.Name, flow.Units));
            Assert.Equal(("Flow", Units.Kg), (named.Name, named.Units));
            Assert.Equal(("Applied Rate", Units.UNKNOWN), (applied.Name, applied.Units));
            Assert.Null(unknown.Name);
        }

        [Fact]
        public void StringReadingsAreStoredAsLookupKeys()
        {
            var use = new SensorUse();
            var first = new SensorUseValueBuilder { SensorUse = use };
            var second = new SensorUseValueBuilder { SensorUse = use };

            // Both builders share one use and so one lookup: the repeated "Pioneer" reuses its
            // key, and the later null leaves second.Value at Pioneer's key 1.
            first.SetStringValue("Pioneer");
            second.SetStringValue("Dekalb");
            second.SetStringValue("Pioneer");
            second.SetStringValue(null);

            Assert.Equal(1, second.Value);
            Assert.Equal("Pioneer", second.AsReadOnly().GetStringValue());
            Assert.Equal(3, use.StringLookup.Count);
            // A value with no lookup entry reads back as a null string.
            Assert.Null(new SensorUseValueBuilder { SensorUse = use, Value = 7 }.AsReadOnly().GetStringValue());
        }

        [Fact]
        public void StatsGiveMinMaxWeightedAverageAndStandardDeviation()
        {
            var stats = new SensorStats();
            // Weighted: (4·3 + 2·1)/4 = 3.5, and variance is (3·0.25 + 1·2.25)/4 = 0.75.
            stats.AddValue(4, 3);
            stats.AddValue(2);

            Assert.Equal((2.0, 4.0, 3.5), (stats.Min, stats.Max, stats.Avg));
            Assert.Equal(System.Math.Sqrt(0.75), stats.StdDev, 9);

            var same = new SensorStats();
            same.AddValue(5);
            same.AddValue(5);
            same.AddValue(5);
            // Identical values give a standard deviation of exactly 0.
            Assert.Equal(0, same.StdDev);
        }
    }
}
