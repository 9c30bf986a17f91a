namespace ESRI.ReviewerServer.Framework.Utils
{
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Reflection helpers to read non-public members.
    /// </summary>
    public static class Extensions
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads the value of a non-public instance field.
        /// </summary>
        /// <typeparam name="T">The type of the field value.</typeparam>
        /// <param name="obj">The object to read from.</param>
        /// <param name="name">The field name.</param>
        /// <param name="useBaseType">True to look up the field on the base type.</param>
        /// <returns>The field value, or the default of T if not found.</returns>
        public static T GetPrivateField<T>(this object obj, string name, bool useBaseType = false)
        {
            // A null obj throws here, because GetType is called on it.
            Type type = obj.GetType();
            if (useBaseType)
            {
                // Only one level up is searched. Private members of the base class are not visible
                // through the derived type, so the caller has to choose the level.
                type = type.BaseType;
            }

            if (type == null)
            {
                return default(T);
            }

            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
            {
                // A field that exists but whose value is not a T throws InvalidCastException here;
                // only a field that cannot be found gives default(T).
                return (T)field.GetValue(obj);
            }

            return default(T);
        }

        /// <summary>
        /// Reads the value of a non-public instance property.
        /// </summary>
        /// <typeparam name="T">The type of the property value.</typeparam>
        /// <param name="obj">The object to read from.</param>
        /// <param name="name">The property name.</param>
        /// <param name="useBaseType">True to look up the property on the base type.</param>
        /// <returns>The property value, or the default of T if not found.</returns>
        public static T GetPrivateProperty<T>(this object obj, string name, bool useBaseType = false)
        {
            Type type = obj.GetType();
            if (useBaseType)
            {
                type = type.BaseType;
            }

            if (type == null)
            {
                return default(T);
            }

            // Only non-public instance properties are searched, so a public property of this name
            // is not found and default(T) is returned.
            PropertyInfo prop = type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (prop != null)
            {
                // An indexed property would throw here, because no index arguments are passed.
                return (T)prop.GetValue(obj, null);
            }

            return default(T);
        }
    }
}
