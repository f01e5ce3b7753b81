using System.Collections.Generic;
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
    }
}
