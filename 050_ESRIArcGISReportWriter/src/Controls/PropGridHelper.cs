/*
 * Declares two interfaces hidden from COM for property grid support: one supplies a grid object
 * and gets or sets values by property name, the other provides standard values.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    interface IPropGridPropertyProvider
    {
        PropGridProperties GetPropertyGridObject();
        object GetValue(string property);
        bool SetValue(string property, object value);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    interface IPropGridStringConverter
    {
        /// <summary>
        /// These three methods share the signatures of TypeConverter's standard-values methods.
        /// </summary>
        TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context);
        bool GetStandardValuesSupported(ITypeDescriptorContext context);
        bool GetStandardValuesExclusive(ITypeDescriptorContext context);
    }
}
