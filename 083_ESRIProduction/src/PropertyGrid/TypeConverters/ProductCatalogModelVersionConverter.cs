/*
 * Shows the model version choices for a product catalog class in the property grid.
 * IsPropertyValid decides whether the property can be used at all: a non-create wrapper with no
 * default class version makes it invalid. When it is invalid, ConvertTo shows a not-set message
 * and GetStandardValuesSupported turns the drop-down off. GetStandardValues rebuilds the sorted
 * list field of display strings mapped to model versions on every call. It reads them from the
 * wrapper's selected model version UIDs in the create case, and otherwise from the relationships
 * of the default class version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid.Wrappers;


namespace ESRI.Production.PropertyGrid.TypeConverters
{
  [Guid("C301E2DC-A448-33C8-9023-0873AFF6953E")]
  public class ProductCatalogModelVersionConverter : ProductionDatabaseModelVersionConverter
  {

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, 
        Type destinationType)
    {
        // A null context skips the validity check and goes straight to the base conversion.
        if ((null != context) && !IsPropertyValid(context.Instance))
        {
            return ProductionSolutionInternalDesktop.PCatDefaultClassVersionNotSet;
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      // Reads the property's current value, not the instance, so the type test below is made on
      // what is stored in the property.
      object oInstance = context.PropertyDescriptor.GetValue(context.Instance);
      if (null == oInstance)
      {
          // An unset property still offers the drop-down, so the user can choose a first value.
          return true;
      }

      // A value of another type, or an instance that fails IsPropertyValid, disables the list.
      if (!(oInstance is ESRI.Production.Engine.ICKBModelVersion) || !IsPropertyValid(context.Instance))
      {
          return false;
      }

      return base.GetStandardValuesSupported(context);
    }
    
    /// <summary>
    /// Returns null when the instance is not a PCatModelVersion, when its wrapper is null, or when
    /// a lookup along the way finds nothing. Any exception is reported to the handler, and the
    /// method then returns whatever collection was built before it.
    /// </summary>
    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      StandardValuesCollection scol = null;
      try
      {
          // Reset on each call so entries from a previously edited instance do not carry over; the
          // map is later used to turn a chosen string back into a model version.
          m_ipCKBModelVersions = new SortedList<string, ICKBModelVersion>();

          ProductCatalogClassWrapper.PCatModelVersion pcmv = context.Instance as ProductCatalogClassWrapper.PCatModelVersion;
          if (null != pcmv)
          {
             ESRI.Production.Desktop.IPCatClassWrapper ipWrapper = pcmv.Class;
              if (null != ipWrapper)
              {
                 IPCatClassVersion ipPCatCV = ipWrapper.DefaultClassVersion;

                  ESRI.Production.Engine.IProductEnvironment ipProductEnvironment = CDBDesktopUtilities.GetProductLibrary();
                  ESRI.Production.Engine.IPLEnvironment ipPLEnv = ipProductEnvironment.FindComponentByName("PLEnvironment") as ESRI.Production.Engine.IPLEnvironment;
                    // A create wrapper takes its choices from the UIDs the user has already
                    // selected. Every other wrapper takes its choices from catalog relationships.
                    if (ipWrapper is ProductCatalogClassCreateWrapper)
                  {
                      ESRI.Production.Engine.ICKBModelVersionManager ipManager = ipPLEnv.CKBModelVersionManager;
                      if (null != ipManager)
                      {
                          IBSTRArray modelVersionUIDArray = (ipWrapper as ProductCatalogClassCreateWrapper).SelectedModelVersions;
                          if (null == modelVersionUIDArray)
                          {
                              // With no selection at all the result is null, which gives no
                              // drop-down list rather than an empty one.
                              return scol;
                          }
                          for (int count = 0; count < modelVersionUIDArray.Count; count++)
                          {
                              string strUID = modelVersionUIDArray.GetString(count);

                              ESRI.ArcGIS.esriSystem.UID ipUID = new ESRI.ArcGIS.esriSystem.UIDClass();
                              // Each string UID is wrapped in a UID object because the manager
                              // looks model versions up by UID.
                              ipUID.Value = strUID;

                              ESRI.Production.Engine.ICKBModelVersion ipCKBModelVersion = ipManager.GetModelVersion(ipUID);
                              if (null != ipCKBModelVersion)
                              {
                                  string keyValue = CDBDesktopUtilities.ConvertCKBModelVersionToString(ipCKBModelVersion);
                                  // Unlike the relationship branch, Add here throws when two model
                                  // versions give the same string. The catch then reports it, and
                                  // the method returns null.
                                  m_ipCKBModelVersions.Add(keyValue, ipCKBModelVersion);
                              }
                          }//End for
                          // The keys come out of the SortedList in sorted order, so the drop-down
                          // lists the versions alphabetically by display string.
                          ArrayList sKeyList = new ArrayList();
                          foreach (string key in m_ipCKBModelVersions.Keys)
                          {
                              string value = key;
                              sKeyList.Add(value);
                          }
                          scol = new StandardValuesCollection(sKeyList);
                      }
                  }
                  else
                  {
                      // To get a list of model versions for this ClassVersion
                      if (null != ipPCatCV)
                      {
                          // The as-cast is dereferenced directly, so a missing PCatEnvironment
                          // component throws and ends up in the catch below.
                          ESRI.Production.Engine.IPCatRelationshipManager ipPCatRelationshipManager = (ipProductEnvironment.FindComponentByName("PCatEnvironment") as ESRI.Production.Engine.IPCatEnvironment).PCatRelationshipManager;
                          if (null != ipPCatRelationshipManager)
                          {
                              // ClassVersion-ModelVersions
                              // List of ModelVersions for the ClassVersion
                              ESRI.Production.Engine.IPCatRelationshipCollection ipPCatRelationshipCollection = ipPCatRelationshipManager.GetPCatRelationshipsByClassVersion(ipPCatCV);

                              if (ipPCatRelationshipCollection != null)
                              {
                                  IPCatRelationship ipPCatRelationship = null;
                                  //Add the model versions to the drop down list only once
                                  for (int count = 0; count < ipPCatRelationshipCollection.Count; count++)
                                  {
                                      ipPCatRelationship = ipPCatRelationshipCollection.Item(count);
                                      if (null != ipPCatRelationship)
                                      {
                                          ESRI.Production.Engine.ICKBModelVersion ipCKBModelVersion = ipPCatRelationship.CKBModelVersion;
                                          if (null != ipCKBModelVersion)
                                          {
                                              string keyValue = CDBDesktopUtilities.ConvertCKBModelVersionToString(ipCKBModelVersion);
                                              // One class version can relate to the same model
                                              // version more than once, so each display string is
                                              // added only the first time it appears.
                                              if (!m_ipCKBModelVersions.ContainsKey(keyValue))
                                              {
                                                  m_ipCKBModelVersions.Add(keyValue, ipCKBModelVersion);
                                              }
                                          }
                                      }
                                  }//End for

                                  ArrayList sKeyList = new ArrayList();
                                  foreach (string key in m_ipCKBModelVersions.Keys)
                                  {
                                      string value = key;
                                      sKeyList.Add(value);
                                  }
                                  scol = new StandardValuesCollection(sKeyList);
                              }
                          } // If PCatRelationshipManager exist
                      } // if PCatClassVersion is valid

                  }

              }// If valid ClassWrapper
          } // If valid ModelVersion instance
      }
      catch (Exception eX)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, eX);
      }

      return scol;
    }
    
    /// <summary>
    /// Defaults to true, so null, non-PCatModelVersion instances, null wrappers and exceptions all
    /// count as valid. Only the non-create-with-no-default case returns false.
    /// </summary>
    public static bool IsPropertyValid(object oInstance)
    {
        bool isValid = true;
        try
        {
            if (null != oInstance)
            {
                ProductCatalogClassWrapper.PCatModelVersion pcmv = null;
                if (null != (pcmv = oInstance as ProductCatalogClassWrapper.PCatModelVersion))
                {
                    ESRI.Production.Desktop.IPCatClassWrapper ipWrapper = null;
                    if (null != (ipWrapper = pcmv.Class))
                    {
                        // Not create-design and Def Class Version not set then return false
                        if (!(ipWrapper is ProductCatalogClassCreateWrapper) && (null == ipWrapper.DefaultClassVersion))
                        {
                            isValid = false;
                        }
                    }
                }
            }
        }
        catch (Exception eX)
        {
            // Uses typeof rather than GetType because the method is static.
            ESRI.Production.Engine.ExceptionHandler.HandleException(typeof(ProductCatalogModelVersionConverter).Namespace, eX);
        }

        return isValid;
    } // IsPropertyValid

  }

}
