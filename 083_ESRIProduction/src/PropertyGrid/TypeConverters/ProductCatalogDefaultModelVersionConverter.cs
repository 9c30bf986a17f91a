/*
 * Shows the default model version property in the product catalog grid. It reuses the validity
 * test from ProductCatalogModelVersionConverter. When that test fails, it shows a not-set message,
 * and otherwise it shows the inherited click-to-edit caption.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.Wrappers;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
  [Guid("7B64A4B0-5BB3-3467-A0BC-0B239F2F0BBF")]
  public class ProductCatalogDefaultModelVersionConverter : ESRI.Production.Desktop.PLTSPropertyConverter
  {

    public ProductCatalogDefaultModelVersionConverter()
      : base()
    {
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
        object value, Type destinationType)
    {
        // context is dereferenced without a null check here, unlike the sibling model version
        // converter, so this converter needs a grid context.
        if (!ProductCatalogModelVersionConverter.IsPropertyValid(context.Instance))
        {
            return ProductionSolutionInternalDesktop.PCatDefaultClassVersionNotSet;
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }

  }
}
