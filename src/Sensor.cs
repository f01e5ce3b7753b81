using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A class representing a sensor attached to a thing.
    /// </summary>
    public class Sensor
    {
        /// <summary>
        /// Key is fixed at construction and has no public setter, so a sensor always reads the same
        /// value.
        /// </summary>
        public Sensor(string key) { Key = key; }

        /// <summary>
        /// A key that can be used to read the value attached to the sensor for a given thing.
        /// </summary>
        public string Key { get; private set; }
        /// <summary>
        /// A human-readable name of the sensor for display.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Units that should be used when converting the sensor's value to a string.
        /// </summary>
        public Units Units { get; set; }
        /// <summary>
        /// The type of the sensor, e.g. boolean, currency, temperature, etc.
        /// </summary>
        public SensorType SensorType { get; set; }

        /// <summary>
        /// Helper function for creating a sensor of a given type.
        /// </summary>
        /// <param name="key">The sensor's key</param>
        /// <param name="type">One of values in the <seealso cref="SensorType"/> enum</param>
        /// <param name="units">Optional. The units for the sensor. If not supplied, a sensible default will be used if one is available.</param>
        /// <param name="name">Optional. A human-readable name for the sensor. If not supplied, a sensible default will be used if one is available.</param>
        public static Sensor CreateSensor(string key, SensorType type, Units? units = null, string name = null)
        {
            var sensor = new Sensor(key) { SensorType = type };
            // The attribute is looked up even when a name is given.
            var nameAttr = type.GetAttribute<DefaultNameAttribute>();
            // An explicit name, even an empty string, takes precedence over the attribute; with
            // neither, Name stays null.
            if (name != null)
                sensor.Name = name;
            else if (nameAttr != null)
                sensor.Name = nameAttr.Name;

            var unitsAttr = type.GetAttribute<DefaultUnitsAttribute>();
            // An explicit units argument wins over the attribute default; when neither exists
            // Units keeps the default value of the Units enum rather than staying unset.
            if (units != null)
                sensor.Units = units.Value;
            else if (unitsAttr != null)
                sensor.Units = unitsAttr.Units;

            return sensor;
        }
    }
}
