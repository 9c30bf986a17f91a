/*
 * Converts a ResourceList to and from a string whose entries are separated by ":::". It also
 * produces an InstanceDescriptor so a designer can serialize the list as a constructor call.
 * Output in both directions uses ResourceList.ToString.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Tasks {
  internal class ResourceListConverter : TypeConverter {
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
      if (sourceType == typeof(string)) {
        return true;
      }
      return base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
      if ((destinationType == typeof(InstanceDescriptor)) || (destinationType == typeof(string))) {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
      if (value is string) {
        // Any failure while splitting or adding is replaced by a single ArgumentException.
        try {
          string str = (string) value;
          ResourceList list = new ResourceList();
          // StringSplitOptions.None keeps empty entries; an empty string gives an empty list.
          string[] strArray = (str.Length == 0) ? new string[0] : str.Split(new string[] { ":::" }, StringSplitOptions.None);
          foreach (string str2 in strArray) {
            list.Add(str2);
          }
          return list;
        }
        catch {
        }
        throw new ArgumentException("The arguments were not valid.");
      }
      return base.ConvertFrom(context, culture, value);
    }

    /// <summary>
    /// value must be a ResourceList or null, since other types fail this cast. A null list becomes
    /// the parameterless constructor or an empty string.
    /// </summary>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
      ResourceList list = (ResourceList) value;
      if (destinationType == typeof(InstanceDescriptor)) {
        MemberInfo member = null;
        object[] arguments = null;
        if (list == null) {
          return new InstanceDescriptor(typeof(ResourceList).GetConstructor(new Type[0]), new object[0]);
        }
        string obj2 = list.ToString();
        // The descriptor calls the constructor that takes one string, passing list.ToString().
        member = typeof(ResourceList).GetConstructor(new Type[] { typeof(string) });
        arguments = new object[] { obj2 };
        return new InstanceDescriptor(member, arguments);
      }
      if (destinationType == typeof(string)) {
        if (list == null) {
          return "";
        }
        return list.ToString();
      }
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
