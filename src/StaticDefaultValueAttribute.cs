using System;
using System.ComponentModel;
using System.Reflection;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Attribute for providing a default value for static properties and fields.
    /// </summary>
    public class StaticDefaultValueAttribute : DefaultValueAttribute
    {
        /// <summary>
        /// Need to use Reflection to get the the value because the argument can only take constant values.
        /// </summary>
        public StaticDefaultValueAttribute(Type type, string name)
            : base(GetMemberValue(type, name))
        {
        }

        /// <summary>
        /// GetProperty and GetField do not seem to give derrived members their static properties or fields.
        /// </summary>
        private static object GetMemberValue(Type type, string name)
        {
            // Lookup order is property, then field, then parameterless method; the first match
            // wins, so a property hides a field or method of the same name.
            PropertyInfo property = type.GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null)
                return property.GetValue(null, null);

            FieldInfo field = type.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null)
                return field.GetValue(null);

            // Only a static method with no parameters matches, because the argument list is empty
            // and it is invoked with no arguments.
            MethodInfo method = type.GetMethod(
                name,
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                CallingConventions.Any,
                new Type[] { },
                new ParameterModifier[] { });
            if (method != null)
                return method.Invoke(null, null);

            // This is thrown while the attribute is being built, so a bad name fails wherever the
            // attribute is read through reflection.
            throw new ArgumentException("Name must be a static property of field of the type", "name");
        }
    }
}
