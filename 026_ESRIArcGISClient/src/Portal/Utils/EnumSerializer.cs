/*
 * Converts enum values to and from their wire names, where a member's name is the Value of its
 * EnumMemberAttribute or, failing that, its field name. Each direction builds a lookup table by
 * reflection the first time it is used and caches it in a static dictionary keyed by the enum
 * type. Nullable enums are unwrapped to their underlying enum first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;

namespace ESRI.ArcGIS.Client.Portal.Utils
{
		internal static class EnumSerializer<TEnum>
		{
			static readonly Dictionary<Type, Dictionary<string, int>> DeserializeDictionary = new Dictionary<Type, Dictionary<string, int>>();
			static readonly Dictionary<Type, Dictionary<string, string>> SerializeDictionary = new Dictionary<Type, Dictionary<string, string>>();

			internal static TEnum Deserialize(string value)
			{
				Type enumType = typeof(TEnum);
				if (Nullable.GetUnderlyingType(enumType) != null)
					enumType = Nullable.GetUnderlyingType(enumType);

				TEnum result = default(TEnum);

				if (!string.IsNullOrEmpty(value))
				{
					Dictionary<string, int> dictionary;
					// A missing, empty or unknown name yields default(TEnum), which is null for a
					// nullable enum. Two members with the same serialization name make
					// ToDictionary throw.
					if (DeserializeDictionary.ContainsKey(enumType))
						dictionary = DeserializeDictionary[enumType];
					else
					{
						dictionary =
							enumType.GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(SerializationName,
																																									f =>
																																									(int)f.GetValue(null));
						DeserializeDictionary[enumType] = dictionary;
					}

					if (dictionary.ContainsKey(value))
						result = (TEnum)Enum.ToObject(enumType, dictionary[value]);
				}

				return result;
			}

			internal static string Serialize(TEnum value)
			{
				Type enumType = typeof(TEnum);
				if (Nullable.GetUnderlyingType(enumType) != null)
					enumType = Nullable.GetUnderlyingType(enumType);

				// A null nullable value gives "" here, so the method returns null. A name not in
				// the table, such as an undefined number "5", is returned unchanged.
				String result = value.ToString();

				if (!string.IsNullOrEmpty(result))
				{
					Dictionary<string, string> dictionary;
					if (SerializeDictionary.ContainsKey(enumType))
						dictionary = SerializeDictionary[enumType];
					else
					{
						dictionary = enumType.GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary((f => f.Name), SerializationName);
						SerializeDictionary[enumType] = dictionary;
					}

					if (dictionary.ContainsKey(result))
						result = dictionary[result];
				}
				return !string.IsNullOrEmpty(result) ? result : null;
			}

			static string SerializationName(FieldInfo field)
			{
				IEnumerable<EnumMemberAttribute> attributes = from a in field.GetCustomAttributes(typeof(EnumMemberAttribute), false).Cast<EnumMemberAttribute>()
																									 select a;
				// An EnumMember with a null Value also falls back to the field name.
				return attributes.Select(a => a.Value).FirstOrDefault() ?? field.Name;
			}
		}
}
