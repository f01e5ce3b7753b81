/*
 * A read-only sensor reading whose sensor use and value are copied from its builder.
 */
namespace Brimeto.Ag.FarmModel
{
    public class SensorUseValue
    {
        public SensorUseValue(SensorUseValueBuilder builder)
        {
            SensorUse = builder.SensorUse;
            Value = builder.Value;
        }

        public SensorUse SensorUse { get; private set; }
        public double Value { get; private set; }

        public string GetStringValue()
        {
            string returnValue = null;
            // Value is truncated to an int before the lookup, so 3.7 looks up key 3. A null sensor
            // use, a null lookup or a missing key all return null.
            if (SensorUse?.StringLookup?.TryGetValue((int)Value, out returnValue) != true)
            {
                return null;
            }

            return returnValue;
        }
    }
}
