/*
 * Converts PageToolItem values for the designer, both to and from a short "Name:Action" string
 * where Action is a PageClientToolAction member name, and to an InstanceDescriptor for generated
 * code. The string form carries only the name and the client action, while the descriptor also
 * passes the server tool action assembly and class.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Reflection;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    // Converts from PageToolItem to string and back.
    internal class PageToolItemConverter : ExpandableObjectConverter
    {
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
            // Returns only the converter's own type name, not anything from a PageToolItem value.
            return this.GetType().Name;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;

            // Null maps to a PageToolItem built with its parameterless constructor.
            if (value == null)
            {
                return new PageToolItem();
            }
            else if (s != null)
            {
                // The string needs at least one colon: the part before the first colon is the
                // name, and the part after it must parse as a PageClientToolAction member;
                // anything after a second colon is ignored. For example "Tool1:X", where X is a
                // member name, gives name Tool1 and action X.
                string[] sa = s.Split(':');
                PageClientToolAction cta = (PageClientToolAction)Enum.Parse(typeof(PageClientToolAction), sa[1]);
                return new PageToolItem(sa[0], cta);
            }
            
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            PageToolItem td = (PageToolItem)value;

            if (destinationType == typeof(InstanceDescriptor))
            {                
                // Uses the four-argument constructor (name, assembly, class, client action) so the
                // generated code restores all four fields.
                ConstructorInfo ctor= typeof(PageToolItem).GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(PageClientToolAction) });
                return new InstanceDescriptor(ctor, new object[] { td.Name, td.ServerToolActionAssembly, td.ServerToolActionClass, td.ClientToolAction });
            }
            else if (destinationType == typeof(string))
            {
                if (value == null)
                {
                    return "";
                }
                // A nameless item serializes to an empty string, as null does.
                if (td.Name == "")
                {
                    return "";
                }
                // The "G" format writes the member name, which Enum.Parse in ConvertFrom reads
                // back.
                string ctaString = Enum.Format(typeof(PageClientToolAction), td.ClientToolAction, "G");
                return string.Format("{0}:{1}", td.Name, ctaString);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
