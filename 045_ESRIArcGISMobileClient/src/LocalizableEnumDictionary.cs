/*
 * Builds, for enum type T, a list of value and label pairs, labeling each distinct member with its
 * resource string or, failing that, its name; Remove deletes entries by key.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
	internal class LocalizableEnumDictionary<T> : Collection<KeyValuePair<T, string>>
	{
		internal LocalizableEnumDictionary()
		{
			Type type = typeof(T);
			// T has no enum constraint, so a non-enum type is rejected here at run time.
			if (!type.IsEnum)
			{
				throw new ArgumentException("Type must be Enum");
			}
			FieldInfo[] fieldInfo = type.GetFields();
			List<object> values = new List<object>();
			foreach (FieldInfo info in fieldInfo)
			{
				// Enum members are public static fields; this check skips the instance value__
				// field that holds the underlying number.
				if (info.IsPublic && info.IsStatic)
				{
					object value = info.GetValue(null);
					// Names sharing one value (aliases) are listed once, under the first.
					if (values.Contains(value))
					{
						continue;
					}
					values.Add(value);
					string displayString = Utility.GetResourceString((Enum)value);
					if (string.IsNullOrEmpty(displayString))
					{
						displayString = value.ToString();
					}
					Add(new KeyValuePair<T, string>((T)value, displayString));
				}
			}
		}

		public void Remove(T item)
		{
			for (int i = 0; i < Count; i++)
			{
				KeyValuePair<T, string> pair = this[i];
				if (pair.Key.Equals(item))
				{
					base.Remove(pair);
				}
			}
		}
	}
}
