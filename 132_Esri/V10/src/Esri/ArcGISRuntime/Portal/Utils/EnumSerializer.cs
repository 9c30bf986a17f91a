using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Turns the portal enums into their wire strings and back: the [EnumMember] Value of a member,
    /// else its name. <typeparamref name="T"/> may be a nullable enum; null stands for "no value".
    /// </summary>
    /// <remarks>Written from its callers (the OnSerializing / OnDeserialized hooks of the portal classes and the search parameters).</remarks>
    internal static class EnumSerializer<T>
    {
        private static readonly Type EnumType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

        public static string Serialize(T value)
        {
            if (value == null)
                return null;
            string name = Enum.GetName(EnumType, value);
            if (name == null)
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            var member = EnumType.GetField(name).GetCustomAttribute<EnumMemberAttribute>();
            return member != null && member.Value != null ? member.Value : name;
        }

        /// <summary>
        /// Reads a wire string; an empty or unknown one gives the default value (null for a nullable enum).
        /// Matching is case-insensitive, as portals differ in case ("public", "Public").
        /// </summary>
        public static T Deserialize(string value)
        {
            if (string.IsNullOrEmpty(value))
                return default(T);
            foreach (var field in EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var member = field.GetCustomAttribute<EnumMemberAttribute>();
                string wire = member != null && member.Value != null ? member.Value : field.Name;
                if (string.Equals(wire, value, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(field.Name, value, StringComparison.OrdinalIgnoreCase))
                    return (T)field.GetValue(null);
            }
            return default(T);
        }
    }
}
