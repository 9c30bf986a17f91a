/*
 * Converts MapToolItem values for the designer. In the property grid an item is shown and edited
 * as a "Name:ClientToolAction" string. For code serialization it becomes an InstanceDescriptor
 * that rebuilds the item through its four-argument constructor. The string form carries only the
 * name and the client action, so an item parsed from a string is built with the two-argument
 * constructor. Deriving from ExpandableObjectConverter lets the grid also expand the item's own
 * properties.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Reflection;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    // Converts from MapToolItem to string and back.
    internal class MapToolItemConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Here destType is the source type being asked about, and strings are accepted.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(String))
            {
                return true;
            }
            return base.CanConvertFrom(context, destType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor) || destType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }

        /// <summary>
        /// Override standard ToString method to handle converting object to string for the design time property browser.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Returns the converter's type name, not any item's text.
            return this.GetType().Name;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;

            // A null value produces a default MapToolItem.
            if (value == null)
            {
                return new MapToolItem();
            }
            else if (s != null)
            {
                // "Tool1:A" gives sa[0] = "Tool1" and sa[1] = "A", which must name a
                // MapClientToolAction member. A string without a colon throws
                // IndexOutOfRangeException, and an unknown member name throws ArgumentException.
                string[] sa = s.Split(':');
                MapClientToolAction cta = (MapClientToolAction)Enum.Parse(typeof(MapClientToolAction), sa[1]);
                return new MapToolItem(sa[0], cta);
            }
            
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A null value casts to null here, so the string branch can still return an empty
            // string. A value of another type throws InvalidCastException.
            MapToolItem td = (MapToolItem)value;

            if (destinationType == typeof(InstanceDescriptor))
            {                
                ConstructorInfo ctor= typeof(MapToolItem).GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(MapClientToolAction) });
                return new InstanceDescriptor(ctor, new object[] { td.Name, td.ServerToolActionAssembly, td.ServerToolActionClass, td.ClientToolAction });
            }
            else if (destinationType == typeof(string))
            {
                if (value == null)
                {
                    return "";
                }
                // An unnamed item shows as blank rather than as ":Action".
                if (td.Name == "")
                {
                    return "";
                }
                // "G" writes the member name, which Enum.Parse in ConvertFrom reads back.
                string ctaString = Enum.Format(typeof(MapClientToolAction), td.ClientToolAction, "G");
                return string.Format("{0}:{1}", td.Name, ctaString);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
