/*
 * Displays a workspace's type as a readable alias. ConvertTo uses the numeric value of
 * IWorkspace.Type as an index into three aliases, so a type value of 2 gives "Remote Database". A
 * null or non-workspace value gives the WorkspaceNotSet resource text instead of calling the base
 * converter. GetStandardValues offers the same three aliases as the grid's drop-down.
 */
using System;
using System.ComponentModel;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using System.Collections.Specialized;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
  #region Class Attributes

  [ComVisible(false)]

  #endregion

  public class PLTSWorkspaceTypeStringConverter : PLTSBaseStringConverter
  {
    private StringCollection m_oTypeAliasStringColl;

    public PLTSWorkspaceTypeStringConverter()
    {
      // The list positions must match the enum's numeric values, because ConvertTo uses the type
      // value directly as the index.
      m_oTypeAliasStringColl = new StringCollection();
      //Ordinal values from ESRI.ArcGIS.Geodatabase.esriWorkspaceType 
      m_oTypeAliasStringColl.Add("File System");
      m_oTypeAliasStringColl.Add("Local Database");
      m_oTypeAliasStringColl.Add("Remote Database");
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
        return m_oTypeAliasStringColl[System.Convert.ToInt32((value as IWorkspace).Type)];
      }
      else
      {
        return ProductionSolutionInternalDesktop.WorkspaceNotSet;
      }
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return true;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return new StandardValuesCollection(m_oTypeAliasStringColl);
    }
  }
}
