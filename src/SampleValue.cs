/*
 * The read-only form of one sample value. It copies the product and section from its builder and
 * turns the sensor use value builder into a SensorUseValue.
 */
namespace Brimeto.Ag.FarmModel
{
    public class SampleValue
    {
        internal SampleValue(SampleValueBuilder builder)
        {
            Product = builder.Product;
            Section = builder.Section;
            SensorUseValue = builder.SensorUseValue.AsReadOnly();
        }

        public Product Product { get; private set; }
        public ISection Section { get; private set; }
        public SensorUseValue SensorUseValue { get; private set; }
    }
}
