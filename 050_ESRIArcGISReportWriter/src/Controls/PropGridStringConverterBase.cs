/*
 * Lets the edited object, not the converter, decide the drop-down choices of a string property.
 * Each of the three standard-values queries asks context.Instance when it implements
 * IPropGridStringConverter, and otherwise falls back to StringConverter's own answer.
 * PropGridPropertiesBase implements that interface with no list by default, so a subclass opts in
 * by overriding its three methods.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// String converter whose list of choices comes from the object being edited, when that object
    /// is an <see cref="IPropGridStringConverter"/>.
    /// </summary>
    [ComVisible(false)]
    class PropGridStringConverterBase : StringConverter
    {
        private static IPropGridStringConverter GetSource(ITypeDescriptorContext context)
        {
            // A null context, or an Instance of another type, yields null, which sends the caller
            // to the base converter.
            return context == null ? null : context.Instance as IPropGridStringConverter;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            IPropGridStringConverter source = GetSource(context);
            return source == null ? base.GetStandardValues(context) : source.GetStandardValues(context);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            IPropGridStringConverter source = GetSource(context);
            return source == null ? base.GetStandardValuesSupported(context) : source.GetStandardValuesSupported(context);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            IPropGridStringConverter source = GetSource(context);
            return source == null ? base.GetStandardValuesExclusive(context) : source.GetStandardValuesExclusive(context);
        }
    }
}
