/*
 * A mutable sensor reading that can also record a string as a numeric id in its sensor use's
 * shared StringLookup; AsReadOnly makes a SensorUseValue.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    public class SensorUseValueBuilder
    {
        public SensorUse SensorUse { get; set; }
        public double Value { get; set; }

        public SensorUseValue AsReadOnly()
        {
            return new SensorUseValue(this);
        }

        public void SetStringValue(string value)
        {
            // Null or empty strings leave Value unchanged and create no lookup.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // The sensor use string lookup is lazy-initialized here and is
            // expected to contain an entry for the empty string at index "0"
            if (SensorUse.StringLookup == null)
            {
                SensorUse.StringLookup = new Dictionary<int, string> { { 0, string.Empty } };
            }

            int id;
            // A string that is already present reuses its id, so each distinct string maps to one
            // key shared by every value of this sensor use.
            if (SensorUse.StringLookup.ContainsValue(value))
            {
                id = SensorUse.StringLookup.First(p => p.Value == value).Key;
            }
            else
            {
                // A new id is the current count; for example, keys {0, 1, 2} give 3. This keeps
                // keys dense as long as they run from 0 to n−1.
                id = SensorUse.StringLookup.Count;
                SensorUse.StringLookup.Add(id, value);
            }

            Value = id;
        }
    }
}
