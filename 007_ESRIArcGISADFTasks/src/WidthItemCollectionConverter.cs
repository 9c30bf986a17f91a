/*
 * Converts WidthItemCollection values to and from a delimited string for property grids and
 * markup. It also converts them to an InstanceDescriptor, so designer serialization can recreate a
 * collection through one of its constructors. Parsing builds one WidthItem per item, and any parse
 * failure is wrapped in a single ArgumentException.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Tasks
{
    class WidthItemCollectionConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings are accepted as input in addition to whatever the base converter allows.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor support lets designer code serialization recreate a collection by
            // calling a constructor.
            if (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                try
                {
                    string inputString = (string)value;
                    WidthItemCollection collection = new WidthItemCollection();
                    // Items are separated by ":::", fields within an item by ';', and each field
                    // is "key=value", e.g. "Name=A;SizeWidth=2;Unit=...". Every item, even an
                    // empty one, adds a WidthItem; an empty string gives an empty collection.
                    if (inputString.Length == 0)
                    {
                        return collection;
                    }
                    string[] collectionItem = inputString.Split(new string[] { ":::" }, StringSplitOptions.None);
                    foreach (string collectionValue in collectionItem)
                    {
                        string[] collectionItemValue = collectionValue.Split(new char[] { ';' });
                        WidthItem widthItem = new WidthItem();
                        foreach (string collectionItemValueString in collectionItemValue)
                        {
                            string[] paramValue = collectionItemValueString.Split('=');
                            // Every piece of the split, including the value, is compared
                            // case-insensitively with the key names, and a match reads
                            // paramValue[1]. Unknown keys are ignored.
                            foreach (string paramString in paramValue)
                            {
                                if (0 == string.Compare(paramString, "Name", true))
                                {
                                    widthItem.Name = paramValue[1];
                                }
                                else if (0 == string.Compare(paramString, "SizeHeight", true))
                                {
                                    widthItem.SizeHeight = Convert.ToDouble(paramValue[1]);
                                }
                                else if (0 == string.Compare(paramString, "SizeWidth", true))
                                {
                                    widthItem.SizeWidth = Convert.ToDouble(paramValue[1]);
                                }
                                else if (0 == string.Compare(paramString, "Unit", true))
                                {
                                    // This Enum.Parse overload is case-sensitive, so the unit must
                                    // match a WidthUnits member name exactly.
                                    widthItem.Unit = (WidthUnits)Enum.Parse(typeof(WidthUnits), paramValue[1]);
                                }
                            }
                        }
                        collection.Add(widthItem);
                    }
                    return collection;
                }
                catch
                {
                }
                // Any parse failure, such as a bare Name with no '=' (an index out of range) or a
                // non-numeric SizeHeight, is caught above and replaced by this ArgumentException,
                // so the original exception is not passed on.
                throw new ArgumentException("The arguments were not valid.");
            }
            // Non-string values go to the base converter, which throws NotSupportedException for
            // types it can't handle.
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The cast runs before the destination type is checked, so value must be a
            // WidthItemCollection or null whatever the destination type is.
            WidthItemCollection widthItemCollectionValue = (WidthItemCollection)value;
            if (destinationType == typeof(InstanceDescriptor))
            {
                MemberInfo info = null;
                object[] arguments = null;
                if (widthItemCollectionValue == null)
                {
                    // A null collection is described as a call to the parameterless constructor.
                    return new InstanceDescriptor(typeof(WidthItemCollection).GetConstructor(new Type[0]), new object[0]);
                }
                // Otherwise the description calls the constructor that takes a string, passing it
                // the collection's ToString form.
                string collectionString = widthItemCollectionValue.ToString();
                info = typeof(WidthItemCollection).GetConstructor(new Type[] { typeof(string) });
                arguments = new object[] { collectionString };

                return new InstanceDescriptor(info, arguments);
            }
            if (destinationType == typeof(string))
            {
                if (widthItemCollectionValue == null)
                {
                    // null converts to an empty string, which ConvertFrom turns back into an empty
                    // collection.
                    return "";
                }
                return widthItemCollectionValue.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
