/*
 * Converts text for a solution's path property in the property grid. When the edited object is a
 * solution wrapper that does not use network storage, the value becomes the not-applicable text.
 * Otherwise conversion is left to the base string converter.
 */
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
    using ESRI.Production.Desktop;
    using ESRI.Production.Framework;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.InteropServices;

    [Guid("FB42D5EC-6F77-3B21-B09E-A78CEA45E62D")]
    public class ProductCatalogSolutionPathConverter : PLTSBaseStringConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings are always accepted. Other source types defer to the base converter.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            ProductCatalogSolutionWrapper instance = context.Instance as ProductCatalogSolutionWrapper;
            // Only a solution wrapper without network storage is overridden, and whatever value
            // was entered is ignored. Any other object, including a null instance, goes to the
            // base conversion.
            if ((instance != null) && !instance.UsesNetworkStorage)
            {
                return FrameworkDesktop.NotApplicable;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
