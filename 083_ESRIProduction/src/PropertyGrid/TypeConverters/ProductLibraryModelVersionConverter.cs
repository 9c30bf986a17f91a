using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.TypeConverters;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
    /// <summary>
    /// This TypeConverter class is based off of the templates ObjectTypeConverter class where the
    /// ObjectType's full code signature is displayed.  The major difference is that in the ConvertTo method
    /// we are more basic with what we want to return as a string to display in the PropertyGridItem.  Instead
    /// of returning the full object code signature of x.y.z.className we display the current CKB model version as a string.
    /// </summary>
    [ComVisible(false)]
    public class ProductLibraryModelVersionConverter : ExpandableObjectConverter
    {
        public ProductLibraryModelVersionConverter() { }

        //The Property Grid on TypeConverter.CanConvertTo(context, null)
        //The returned destinations will appear as options in the value selection box.
        //If this is overridden TypeConverter.ConvertTo is called with the corresponding destinationType.
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            try
            {
                // Only string is claimed here; every other destination type is left to
                // ExpandableObjectConverter.
                if (destinationType == typeof(string))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
            return base.CanConvertTo(context, destinationType);
        }
        //If TypeConverter.CanConvertTo() returns true the Property Grid will call this on the involved Converter class.
        //This function should convert the passed object value to a valid data type that the Property Grid item can work with.
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            try
            {
                // If the value is null or not set return a string indicating So.
                if (null == value)
                {
                    return ProductionSolutionInternalDesktop.ValueNotSet;
                }
                if (destinationType == typeof(string) && value is ProductLibraryModelVersionWrapper)
                {
                    ProductLibraryModelVersionWrapper oCKBModelVersionWrapper = value as ProductLibraryModelVersionWrapper;
                    string strDisplayString = null;
                    // A wrapper with no current model version shows the "not set" text instead of
                    // the converted version string.
                    if (null != oCKBModelVersionWrapper.CurrentCKBModelVersion)
                    {
                        strDisplayString = CDBDesktopUtilities.ConvertCKBModelVersionToString(oCKBModelVersionWrapper.CurrentCKBModelVersion);
                    }
                    else
                    {
                        strDisplayString = ProductionSolutionInternalDesktop.ValueNotSet;
                    }
                    //Return te Output String
                    return strDisplayString;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }

            // If the above conditions are not met, return the object type name (Namespace.Class) as a default string
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
