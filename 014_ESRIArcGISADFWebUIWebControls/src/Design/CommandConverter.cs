/*
 * Converts between Command values and strings or designer code for the property grid and designer
 * serialization. A string builds a Command from its name, and a Command turns back into its name
 * or into an InstanceDescriptor that points at the constructor taking one string.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Xml.Serialization;
using System.Globalization;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    class CommandConverter : ExpandableObjectConverter
    {

        public override bool CanConvertFrom(ITypeDescriptorContext context,
            Type destType)
        {
            if (destType == typeof(string)) return true;
            return base.CanConvertFrom(context, destType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor) || destType == typeof(string))
                return true;
            return base.CanConvertTo(context, destType);
        }

        public override string ToString()
        {

            // Returns the converter's own type name, not the name of any Command.
            return (GetType().Name);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo
            culture, object value)
        {
            string valAsString = value as string;

            // A null value gives a default Command from the parameterless constructor; this check
            // comes before the string case.
            if (value == null) return new Command();
            if (valAsString != null)
            {
                return new Command(valAsString);
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo
            culture, object value, Type destinationType)
        {

            Command c = (Command)value;

            if (destinationType == typeof(InstanceDescriptor))
            {
                // The descriptor carries only Name, so designer-generated code rebuilds the value
                // as new Command(name).
                ConstructorInfo ci = typeof(Command).GetConstructor(new Type[] { typeof(string) });
                return new InstanceDescriptor(ci, new object[] { c.Name });
            }
            else if (destinationType == typeof(string))
            {
                // Null is checked before c.Name is read, so a null value and an empty name both
                // give an empty string.
                if (value == null) return "";
                if (c.Name == "") return "";
                return c.Name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
