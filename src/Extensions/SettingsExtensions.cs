using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class SettingsExtensions
    {
        /// <summary>
        /// Public instance properties of the runtime type, so properties of Settings subclasses are
        /// included.
        /// </summary>
        public static IList<PropertyInfo> GetProperties(this Settings settings)
        {
            return new List<PropertyInfo>(settings.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public));
        }

        /// <summary>
        /// Sets each writable public property that carries a DefaultValueAttribute (or a
        /// StaticDefaultValueAttribute, which derives from it) to that attribute's value.
        /// </summary>
        public static void SetDefaultValues(this Settings settings)
        {
            foreach (var property in settings.GetProperties())
            {
                var attribute = property.GetCustomAttribute<DefaultValueAttribute>();
                if (attribute != null && property.GetSetMethod() != null)
                    property.SetValue(settings, attribute.Value);
            }
        }
    }
}
