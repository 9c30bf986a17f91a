/*
 * Lets a property grid show a class-version wrapper as one dotted version text while it can still
 * be expanded into its parts. CanConvertTo accepts string as a target, and ConvertTo builds the
 * text from the four version numbers. Any other case, or any exception caught and logged, falls
 * through to the expandable base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ProductCatalogClassVersionWrapperConverter : ExpandableObjectConverter
    {
        public ProductCatalogClassVersionWrapperConverter()
            : base()
        {
        }

        public override bool  CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            try
            {
                if (destinationType == typeof(System.String))
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            try
            {
                // A null value shows the shared not-set text instead of an empty version.
                if ((null == value))
                {
                    return ProductionSolutionInternalDesktop.ValueNotSet;
                }
                if ((destinationType == typeof(System.String) && value is IPCatClassVersionWrapper))
                {
                    PropertyGrid.Wrappers.ProductCatalogClassVersionViewWrapper classVersionWrapper = value as PropertyGrid.Wrappers.ProductCatalogClassVersionViewWrapper;
                    // Joins the parts in Major.Minor.Edition.Revision order, so the default values
                    // 1, 0, 0 and 0 show as 1.0.0.0.
                    String ownString = classVersionWrapper.Major + "." + classVersionWrapper.Minor + "." + classVersionWrapper.Edition + "." +
                        classVersionWrapper.Revision;
                    return ownString;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            // After a logged exception the base converter still gets the value, so the grid shows
            // its fallback text.
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }
}
