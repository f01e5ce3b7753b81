/*
 * A mutable sample value linking a product, a section and a sensor use value; AsReadOnly makes a
 * SampleValue from it.
 */
namespace Brimeto.Ag.FarmModel
{
    public class SampleValueBuilder
    {
        public Product Product { get; set; }
        public ISection Section { get; set; }
        public SensorUseValueBuilder SensorUseValue { get; set; }

        public SampleValue AsReadOnly()
        {
            return new SampleValue(this);
        }
    }
}
