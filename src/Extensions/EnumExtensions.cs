using System;
using System.Reflection;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The attribute of type T on the enum member of this value, or null when the value names
        /// no single member or the member has no such attribute.
        /// </summary>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            return value.GetType().GetField(value.ToString())?.GetCustomAttribute<T>();
        }
    }
}
