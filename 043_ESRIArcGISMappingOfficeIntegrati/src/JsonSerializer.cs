// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// JSON for the add-in's data contracts, in the form the portal's REST API reads: members under
    /// their DataMember names (left out where EmitDefaultValue is false and the value is the default),
    /// enums as their EnumMember values, dictionaries as objects. Types without a data contract write
    /// their public properties.
    /// </summary>
    public class JsonSerializer
    {
        /// <summary>
        /// The graph is first turned into dictionaries, lists and primitives, which
        /// JavaScriptSerializer then writes. MaxJsonLength is raised so that large graphs are not
        /// refused by the serializer's length limit.
        /// </summary>
        public string SaveObject<T>(T graph)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(ToJsonValue(graph));
        }

        /// <summary>
        /// Null or empty text gives null. A parsed value that is not a T also comes back as null,
        /// through the as cast.
        /// </summary>
        public T LoadObject<T>(string json) where T : class
        {
            if (string.IsNullOrEmpty(json))
                return null;
            object parsed = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json);
            return FromJsonValue(parsed, typeof(T)) as T;
        }

        private static object ToJsonValue(object value)
        {
            // Strings are handled before the IEnumerable check because a string is enumerable;
            // otherwise it would be written as a list of chars.
            if (value == null || value is string || value is bool || value is char)
                return value;
            Type type = value.GetType();
            // Enums are checked before IsPrimitive because an enum type is not primitive.
            if (type.IsEnum)
                return EnumToString(type, value);
            if (type.IsPrimitive || value is decimal)
                return value;
            // A DateTime is written as milliseconds since the Unix epoch in UTC, after conversion
            // to universal time. For example, 1970-01-02T00:00Z becomes 86400000.
            if (value is DateTime)
                return (long)((DateTime)value).ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            var dictionary = value as IDictionary;
            // Dictionaries are checked before plain enumerables because they are enumerable too.
            if (dictionary != null)
            {
                var result = new Dictionary<string, object>();
                foreach (DictionaryEntry entry in dictionary)
                    result[Convert.ToString(entry.Key, CultureInfo.InvariantCulture)] = ToJsonValue(entry.Value);
                return result;
            }
            var enumerable = value as IEnumerable;
            if (enumerable != null)
                return enumerable.Cast<object>().Select(ToJsonValue).ToList();

            var members = new Dictionary<string, object>();
            foreach (var member in GetMembers(type))
            {
                object memberValue = member.GetValue(value);
                // A member is left out only when its DataMember sets EmitDefaultValue to false and
                // the value is null or the type's default, such as 0 or false.
                if (!member.EmitDefaultValue && IsDefault(memberValue, member.Type))
                    continue;
                members[member.Name] = ToJsonValue(memberValue);
            }
            return members;
        }

        private static object FromJsonValue(object json, Type type)
        {
            if (json == null)
                return null;
            // A Nullable<T> target is filled as its underlying T.
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            // An object target receives the parsed value as it is: a dictionary, a list, a number
            // or a string.
            if (underlying == typeof(object))
                return json;
            if (underlying.IsEnum)
                return EnumFromString(underlying, Convert.ToString(json, CultureInfo.InvariantCulture));
            if (underlying == typeof(string))
                return Convert.ToString(json, CultureInfo.InvariantCulture);
            // Converts whatever numeric type the parser produced, so a JSON 3 can fill a double as
            // 3.0.
            if (underlying.IsPrimitive || underlying == typeof(decimal))
                return Convert.ChangeType(json, underlying, CultureInfo.InvariantCulture);

            var values = json as IDictionary<string, object>;
            // && binds tighter than ||, so both halves need the JSON to be an object. The target
            // must be a non-generic IDictionary implementation or the IDictionary<,> interface,
            // which is not assignable to IDictionary.
            if (values != null && typeof(IDictionary).IsAssignableFrom(underlying) || (values != null && IsGenericDictionary(underlying)))
            {
                // Keys are always taken as strings. The value type is the last generic argument,
                // or object for non-generic dictionaries.
                Type valueType = underlying.IsGenericType ? underlying.GetGenericArguments().Last() : typeof(object);
                // Interfaces cannot be instantiated, so Dictionary<string, value type> takes their
                // place. Concrete dictionary types need a parameterless constructor.
                Type concrete = underlying.IsInterface ? typeof(Dictionary<,>).MakeGenericType(typeof(string), valueType) : underlying;
                var dictionary = (IDictionary)Activator.CreateInstance(concrete);
                foreach (var pair in values)
                    dictionary[pair.Key] = FromJsonValue(pair.Value, valueType);
                return dictionary;
            }

            var array = json as IEnumerable;
            // values == null excludes JSON objects, which are enumerable as key/value pairs.
            if (array != null && !(json is string) && values == null)
            {
                Type elementType = underlying.IsArray ? underlying.GetElementType()
                    : underlying.IsGenericType ? underlying.GetGenericArguments()[0] : typeof(object);
                var items = array.Cast<object>().Select(item => FromJsonValue(item, elementType)).ToList();
                if (underlying.IsArray)
                {
                    Array result = Array.CreateInstance(elementType, items.Count);
                    for (int i = 0; i < items.Count; i++)
                        result.SetValue(items[i], i);
                    return result;
                }
                // Interface targets such as IEnumerable<int> get a List<int>. Concrete list types
                // must implement IList and have a parameterless constructor.
                Type listType = underlying.IsInterface ? typeof(List<>).MakeGenericType(elementType) : underlying;
                var list = (IList)Activator.CreateInstance(listType);
                foreach (object item in items)
                    list.Add(item);
                return list;
            }

            // Only a JSON object can fill a complex type. A scalar or array given for one yields
            // null.
            if (values == null)
                return null;
            // Passing true allows a non-public parameterless constructor.
            object target = Activator.CreateInstance(underlying, true);
            foreach (var member in GetMembers(underlying))
            {
                object memberJson;
                // Members whose keys are absent from the JSON keep the values the constructor gave
                // them. Members that cannot be written are skipped.
                if (values.TryGetValue(member.Name, out memberJson) && member.CanWrite)
                    member.SetValue(target, FromJsonValue(memberJson, member.Type));
            }
            return target;
        }

        private static bool IsGenericDictionary(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDictionary<,>);
        }

        private static bool IsDefault(object value, Type type)
        {
            if (value == null)
                return true;
            // Value types are compared with a fresh default instance, for example 0 for int. A
            // reference type is default only when it is null.
            return type.IsValueType && value.Equals(Activator.CreateInstance(type));
        }

        private static string EnumToString(Type type, object value)
        {
            string name = Enum.GetName(type, value);
            // A value that names no member, such as combined flags, is written as its number in
            // text.
            if (name == null)
                return Convert.ToString(Convert.ToInt64(value), CultureInfo.InvariantCulture);
            var attribute = type.GetField(name).GetCustomAttributes(typeof(EnumMemberAttribute), false).OfType<EnumMemberAttribute>().FirstOrDefault();
            // The EnumMember value is preferred, with the member name as the fallback.
            return attribute != null && attribute.Value != null ? attribute.Value : name;
        }

        private static object EnumFromString(Type type, string text)
        {
            // A text matches a member when it equals the member's EnumMember value or its name,
            // with exact case. Otherwise numeric text is tried, and anything else silently becomes
            // the type's default value.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var attribute = field.GetCustomAttributes(typeof(EnumMemberAttribute), false).OfType<EnumMemberAttribute>().FirstOrDefault();
                if ((attribute != null && attribute.Value == text) || field.Name == text)
                    return field.GetValue(null);
            }
            long number;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return Enum.ToObject(type, number);
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Holds one serializable property or field, with its JSON name and accessors.
        /// </summary>
        private sealed class Member
        {
            public string Name;
            public Type Type;
            public bool EmitDefaultValue;
            public bool CanWrite;
            public Func<object, object> GetValue;
            public Action<object, object> SetValue;
        }

        private static IEnumerable<Member> GetMembers(Type type)
        {
            // A DataContract on a base type also counts. Contract types take only [DataMember]
            // properties and fields. Other types take properties with a public getter that lack
            // [IgnoreDataMember].
            bool isContract = type.GetCustomAttributes(typeof(DataContractAttribute), true).Any();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var members = new List<Member>();
            // The walk goes from the most derived type up to, but not including, object.
            // DeclaredOnly lists each member at the level that declares it.
            for (Type current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                foreach (PropertyInfo property in current.GetProperties(flags | BindingFlags.DeclaredOnly))
                {
                    // Indexers are skipped because they take parameters.
                    if (property.GetIndexParameters().Length > 0)
                        continue;
                    var dataMember = property.GetCustomAttributes(typeof(DataMemberAttribute), true).OfType<DataMemberAttribute>().FirstOrDefault();
                    if (isContract ? dataMember == null : (property.GetGetMethod() == null || property.GetCustomAttributes(typeof(IgnoreDataMemberAttribute), true).Any()))
                        continue;
                    PropertyInfo p = property;
                    members.Add(new Member
                    {
                        Name = dataMember != null && dataMember.Name != null ? dataMember.Name : property.Name,
                        Type = property.PropertyType,
                        EmitDefaultValue = dataMember == null || dataMember.EmitDefaultValue,
                        CanWrite = property.GetSetMethod(true) != null,
                        GetValue = o => p.GetValue(o, null),
                        SetValue = (o, v) => p.SetValue(o, v, null)
                    });
                }
                // Fields are only considered for data contracts.
                if (!isContract)
                    continue;
                foreach (FieldInfo field in current.GetFields(flags | BindingFlags.DeclaredOnly))
                {
                    var dataMember = field.GetCustomAttributes(typeof(DataMemberAttribute), true).OfType<DataMemberAttribute>().FirstOrDefault();
                    if (dataMember == null)
                        continue;
                    FieldInfo f = field;
                    members.Add(new Member
                    {
                        Name = dataMember.Name ?? field.Name,
                        Type = field.FieldType,
                        EmitDefaultValue = dataMember.EmitDefaultValue,
                        CanWrite = !field.IsInitOnly,
                        GetValue = o => f.GetValue(o),
                        SetValue = (o, v) => f.SetValue(o, v)
                    });
                }
            }
            // Members are deduplicated by JSON name and the first is kept. Because the walk starts
            // at the most derived type, a derived member shadows a base member with the same name.
            return members.GroupBy(m => m.Name).Select(g => g.First());
        }
    }
}
