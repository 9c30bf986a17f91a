/*
 * Turns a product catalog entry into display text for the property grid by showing its PCatID
 * path. When the value is null, or a type other than string is requested, it falls back to the
 * inherited click-to-edit caption.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geometry;


namespace ESRI.Production.PropertyGrid.TypeConverters
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class ProductCatalogEntryConverter : ESRI.Production.Desktop.PLTSPropertyConverter
  {
      public ProductCatalogEntryConverter() : base() 
      {
      }

      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
        object value, Type destinationType)
      {
          // A null value skips the path lookup and reaches the base caption, so an empty entry
          // still shows something the user can click.
          if (destinationType == typeof(string) && null != value)
          {
              IPCatEntry ipEntry = value as IPCatEntry;
              return ipEntry.PCatID.Path;
          }

          return base.ConvertTo(context, culture, value, destinationType);
      }

  }
}
