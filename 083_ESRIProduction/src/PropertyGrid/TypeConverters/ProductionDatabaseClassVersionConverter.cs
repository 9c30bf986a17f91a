/*
 * Converts product catalog class versions to and from the display strings used in a property grid
 * drop-down. GetStandardValues fills a sorted map from display string to class version, and
 * ConvertFrom later uses that map to turn the user's chosen text back into a class version. For
 * class wrappers, the class name is removed from each string so the list shows only the version
 * part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class ProductionDatabaseClassVersionConverter : ESRI.Production.Desktop.PLTSBaseStringConverter
  {

    /// <summary>
    /// Display string to class version. It is rebuilt by each standard values call, and it must be
    /// filled before any string can be converted back.
    /// </summary>
    private SortedList<string, IPCatClassVersion> m_oSupportedPCVs;

    public ProductionDatabaseClassVersionConverter()
      : base()
    {
    }

    /// <summary>
    /// Accepting strings lets the grid send the text chosen from the drop-down back through
    /// ConvertFrom.
    /// </summary>
    public override bool CanConvertFrom(ITypeDescriptorContext context,  Type sourceType)
    {
      if (sourceType == typeof(string))
      {
        return true;
      }

      return base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// Always true, even though GetStandardValues returns null for instances that are not class
    /// wrappers.
    /// </summary>
    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return true;
    }

    public override object ConvertFrom(ITypeDescriptorContext context,  CultureInfo culture,  object value)
    {
      try
      {
        if (value is string)
        {
          string currentValue = null;
          object currentPCatClassVersion = context.PropertyDescriptor.GetValue(context.Instance);
          if (null != currentPCatClassVersion)
          {
            currentValue = CDBDesktopUtilities.ConvertPCatClassVersionToString(value as ESRI.Production.Engine.IPCatClassVersion);
          }


          // A lookup happens when there is no current value, or when the text differs from it
          // ignoring case. Text that matches the current value falls through to the base
          // conversion.
          if (currentValue == null ||
              value.ToString().ToUpper() != currentValue.ToUpper())
          {
            IPCatClassVersion ipPCV;
            // TryGetValue leaves ipPCV null when the text is not a key, so unknown text sets the
            // property to null. A map that has never been filled throws, and the catch then falls
            // back to base.
            m_oSupportedPCVs.TryGetValue(value.ToString(), out ipPCV);
            return ipPCV;
          }


         }
      }
      catch(Exception eX)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, eX);
      }

      // Reached for non-string values, for text equal to the current value, and after an
      // exception.
      return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context,  CultureInfo culture,  object value,  Type destinationType)
    {
       // The base result is kept as the fallback for values that are neither class versions nor
       // strings.
       object result = base.ConvertTo(context, culture, value, destinationType);

        try
        {
            if (!(null == value))
            {
                if (value is ESRI.Production.Engine.IPCatClassVersion)
                {
                    result = CDBDesktopUtilities.ConvertPCatClassVersionToString(value as ESRI.Production.Engine.IPCatClassVersion);
                    if (result != null)
                    {
                        // For example, if the string is "Roads 2" and the class name is "Roads",
                        // Replace leaves " 2" and TrimStart leaves "2", which matches the keys
                        // built for wrappers. Replace removes every occurrence of the name, not
                        // just the leading one.
                        if(context.Instance is IPCatClassWrapper)
                        {
                        //if PropertyConverter is used to provide property grid with the display text for the Version type 
                        //in CDB generator grid property to remove class name from display text
                        string className = (value as ESRI.Production.Engine.IPCatClassVersion).Class.Name;
                        string updatedResult = result.ToString();
                        updatedResult = updatedResult.Replace(className, "");
                        //Remove any leading space from the display text
                        updatedResult = updatedResult.TrimStart(new Char[] { ' ' });
                        result = updatedResult;
                        }
                    }

                    else
                    {
                            // A class version that cannot be turned into a string shows as an
                            // empty cell.
                            result = "";
                    }
                }

                else if (value is string && null == context)
                {
                    // With no context, a string is treated as a key and mapped back to its class
                    // version, the same way ConvertFrom does.
                    IPCatClassVersion ipPCV;
                    m_oSupportedPCVs.TryGetValue(value.ToString(), out ipPCV);
                    return ipPCV;
                }
            }
        }
        catch (Exception eX)
        {
            ExceptionHandler.HandleException(this.GetType().Namespace, eX);
        }

        return result;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {

      // Only class wrappers get a list, and any other instance gets null.
      if (context.Instance is ESRI.Production.Desktop.IPCatClassWrapper)
      {
        return GetStandardValuesForWrapper(context.Instance as ESRI.Production.Desktop.IPCatClassWrapper);
      }

      return null;
      
    }

      /// <summary>
      /// Builds the map from every class version in the catalog, but only when the environment is a
      /// product library workspace; otherwise it returns null. Full display strings are used as
      /// keys here, without stripping the class name.
      /// </summary>
      private StandardValuesCollection GetStandardValuesForObject(IProductEnvironment ipProductEnvironment)
      {
          StandardValuesCollection scol = null;

          try
          {
              ESRI.Production.Engine.IProductEnvironmentInfo ipProductEnvironmentInfo = ipProductEnvironment as ESRI.Production.Engine.IProductEnvironmentInfo;
              if (ipProductEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.pLibrary)
              {
                  m_oSupportedPCVs = new SortedList<string, IPCatClassVersion>();

                  ESRI.Production.Engine.IPCatEnvironment ipPCatEnv = ipProductEnvironment.FindComponentByName("PCatEnvironment") as ESRI.Production.Engine.IPCatEnvironment;
                  ESRI.Production.Engine.IPCatClassVersionManager ipPCatClassVersionManager = ipPCatEnv.PCatClassVersionManager;
                  ESRI.Production.Engine.IPCatClassVersionCollection ipPCatClassVersionCollection = ipPCatClassVersionManager.GetAll();

                  string keyValue;
                  ESRI.Production.Engine.IPCatClassVersion ipPCatClassVersion;

                  for (int count = 0; count < ipPCatClassVersionCollection.Count; count++)
                  {
                      ipPCatClassVersion = ipPCatClassVersionCollection.Item(count);

                      keyValue = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipPCatClassVersion);
                      // Add throws on a duplicate display string. The catch reports it and the
                      // method returns null.
                      m_oSupportedPCVs.Add(keyValue, ipPCatClassVersion);
                  }

                  ArrayList alKeys = new ArrayList();
                  // SortedList keys are already unique, so the Contains test never skips anything.
                  // The keys are added in sorted order.
                  foreach (string keyString in m_oSupportedPCVs.Keys)
                  {
                      //Check that the list doesn't already contain it
                      if (!alKeys.Contains(keyString))
                      {
                          alKeys.Add(keyString);
                      }
                  }

                  scol = new StandardValuesCollection(alKeys);

              } // If Production Gdb
          }
          catch (Exception eX)
          {
              ExceptionHandler.HandleException(this.GetType().Namespace, eX);
          }

          return scol;

      }

      
        /// <summary>
        /// Keys here have the wrapper's class name stripped, matching what ConvertTo shows for
        /// wrapper instances, so the text the user picks can be found in the map by ConvertFrom.
        /// </summary>
        private StandardValuesCollection GetStandardValuesForWrapper(ESRI.Production.Desktop.IPCatClassWrapper ipClassWrapper)
    {
            StandardValuesCollection scol = null;

        try
        {
            if (null != ipClassWrapper)
            {
                ESRI.Production.Engine.IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary() ;
                ESRI.Production.Engine.ICKBModelVersion ipCKBModelVersion = null;
                // The default model version is read but is not used in the filtering below.
                ipCKBModelVersion = ipClassWrapper.DefaultModelVersion;

                m_oSupportedPCVs = new SortedList<string, IPCatClassVersion>();
                ESRI.Production.Engine.IPCatClassVersionCollection ipPCatClassVersionCollection = ((ipClassWrapper.Entry as ESRI.Production.Engine.IPCatClass)).RelatedClassVersions;
                ESRI.Production.Engine.IPCatClassVersion ipPCatClassVersion = null;
                string className = ipClassWrapper.Name;

                for (int count = 0; count < ipPCatClassVersionCollection.Count; count++)
                {
                    if (null != (ipPCatClassVersion = ipPCatClassVersionCollection.Item(count)))
                    {
                        string keyValue = CDBDesktopUtilities.ConvertPCatClassVersionToString(ipPCatClassVersion);
                        keyValue = keyValue.Replace(className, "");
                        keyValue = keyValue.TrimStart(new Char[] { ' ' });
                        // The indexer overwrites instead of throwing, so when two versions give
                        // the same stripped string, the later one is the one kept.
                        m_oSupportedPCVs[keyValue] = ipPCatClassVersion;
                    }
                }

                StringCollection alKeys = new StringCollection();
                foreach (ESRI.Production.Engine.IPCatClassVersion currentPCatCV in m_oSupportedPCVs.Values)
                {
                    // Related versions that belong to a differently named class are left out of
                    // the list, though they stay in the map. The comparison ignores case.
                    if ((className.ToUpper() == currentPCatCV.Class.Name.ToUpper()))
                    {
                        string updatedResult = CDBDesktopUtilities.ConvertPCatClassVersionToString(currentPCatCV);
                        updatedResult = updatedResult.Replace(className, "");
                        updatedResult = updatedResult.TrimStart(new Char[] { ' ' });
                        //Check that the list doesn't already contain it
                        if (!alKeys.Contains(updatedResult))
                        {
                            alKeys.Add(updatedResult);
                        }
                    }
                    
                }

                // The strings are added in the map's value order, which follows the sorted keys.
                scol = new StandardValuesCollection(alKeys);

            }
        }
        catch (Exception eX)
        {
            ExceptionHandler.HandleException(this.GetType().Namespace, eX);
        }

        return scol;

    }

  }
}
