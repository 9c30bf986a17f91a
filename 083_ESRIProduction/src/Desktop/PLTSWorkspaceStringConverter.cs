/*
 * Converts workspaces to display strings for a property grid and turns an empty string back into
 * null. ConvertTo prefers PathName; when it is null or empty, the text is built from the
 * connection properties in the form Database (Server:Instance). For example, Database "prod",
 * Server "gis01" and Instance "5151" give "prod (gis01:5151)". With no connection properties the
 * empty or null path is returned as it is. GetStandardValuesExclusive returns false, so the grid
 * accepts typed text that is not in a standard list.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
  #region Class Attributes

  [ComVisible(false)]

  #endregion

  public class PLTSWorkspaceStringConverter : PLTSPropertyConverter
  {
    public PLTSWorkspaceStringConverter()
    {
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if(typeof(string) == destinationType)
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if(null != value && typeof(string) == destinationType && value is IWorkspace)
      {
        String strValue = (value as IWorkspace).PathName;
        if(null == strValue || 0 == strValue.Length)
        {
          IPropertySet iPropertySet = (value as IWorkspace).ConnectionProperties;

          if(null != iPropertySet)
          {
            try
            {
              strValue = iPropertySet.GetProperty("Database").ToString();
              strValue += " (";
              strValue += iPropertySet.GetProperty("Server").ToString();
              strValue += ":";
              strValue += iPropertySet.GetProperty("Instance").ToString();
              strValue += ")";
            }
            catch(Exception)
            {
              strValue += " (";
              strValue += iPropertySet.GetProperty("Instance").ToString();
              strValue += ")";
            }
          }
        }
        return strValue;
      }
      return base.ConvertTo (context, culture, value, destinationType);
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
      return false;
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      if (typeof(string) == sourceType)
      {
        return true;
      }
      return base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// An empty string converts to null, which clears the workspace; any other value goes to the
    /// base converter.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (null != value && value is string)
      {
        String workSpace = (value as String);
        if (workSpace.Length == 0)
        {
          return null;
        }
      }
      return base.ConvertFrom(context, culture, value);
    }
  }
}
