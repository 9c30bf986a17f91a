/*
 * Supplies the property-grid text for a spatial reference wrapper and lets it expand into its own
 * properties. A wrapper whose factory code is 0 is shown as "Custom Spatial Reference"; this
 * includes one that wraps nothing. Any other wrapper shows its base spatial reference's name.
 * Other values and target types go to ExpandableObjectConverter.
 */
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;
    using ESRI.Production.Engine;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class ProductSpatialReferenceConverter : ExpandableObjectConverter
    {
        public ProductSpatialReferenceConverter()
        {
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Reports ICKBSpatialRef as a valid target; ConvertTo passes that target on to the
            // base converter.
            if (destinationType == typeof(ICKBSpatialRef))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if ((destinationType == typeof(string)) && (value is ProductSpatialReferenceViewWrapper))
            {
                ProductSpatialReferenceViewWrapper wrapper = (ProductSpatialReferenceViewWrapper) value;
                // A factory code of 0 means no base name is read, so an empty wrapper still gets a
                // label.
                if (wrapper.FactoryCode == 0)
                {
                    return "Custom Spatial Reference";
                }
                return wrapper.BaseSpatialRef.Name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
