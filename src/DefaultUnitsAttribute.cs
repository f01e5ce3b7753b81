using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Holds the default units supplied where the attribute is applied.
    /// </summary>
    internal class DefaultUnitsAttribute : Attribute
    {
        internal DefaultUnitsAttribute(Units units)
        {
            Units = units;
        }
        public Units Units { get; private set; }
    }
}
