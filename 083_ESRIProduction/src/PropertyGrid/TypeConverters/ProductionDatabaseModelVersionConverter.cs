// Written from its callers (ProductCatalogModelVersionConverter derives from it; model-version properties name it)
// and from its sibling ProductionDatabaseClassVersionConverter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
  /// <summary>
  /// Shows a data model version as its text (CDBDesktopUtilities.ConvertCKBModelVersionToString) and turns a
  /// chosen text back into the model version listed under it.
  /// </summary>
  public class ProductionDatabaseModelVersionConverter : ESRI.Production.Desktop.PLTSBaseStringConverter
  {
    /// <summary>
    /// Maps each drop-down text to its model version; filled by the subclasses' standard-values lists.
    /// </summary>
    protected SortedList<string, ICKBModelVersion> m_ipCKBModelVersions = new SortedList<string, ICKBModelVersion>();

    public ProductionDatabaseModelVersionConverter()
      : base()
    {
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      if (sourceType == typeof(string))
      {
        return true;
      }

      return base.CanConvertFrom(context, sourceType);
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return true;
    }

    /// <summary>
    /// A text listed in the drop-down gives its model version; any other text gives null.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (value is string)
      {
        ICKBModelVersion ipCKBModelVersion;
        m_ipCKBModelVersions.TryGetValue(value.ToString(), out ipCKBModelVersion);
        return ipCKBModelVersion;
      }

      return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value is ICKBModelVersion && destinationType == typeof(string))
      {
        return CDBDesktopUtilities.ConvertCKBModelVersionToString(value as ICKBModelVersion) ?? "";
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>
    /// The texts already listed; ProductCatalogModelVersionConverter builds the list for its wrappers.
    /// </summary>
    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return new StandardValuesCollection(new ArrayList((ICollection)m_ipCKBModelVersions.Keys));
    }
  }
}
