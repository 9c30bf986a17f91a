/*
 * Builds one RevCheckWorkspaceInfo for each workspace-type resource registered in the current
 * batch job. Initialize finds the reviewer extension through the application's extension manager,
 * walks the job's unique resources and adds an info for each matching one to m_vecInfos. Reg and
 * Unreg add and remove the class from the workspace locator registration while COM registration
 * runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("077ECF48-0681-4d27-BE85-CDFC933C8769")]
  public class RevCheckWorkspaceLocator :ESRI.Reviewer.Desktop.BaseGenericLocator

  {
    #region Private variables

    ESRI.ArcGIS.Framework.IApplication m_ipApp = null;
    ESRI.Reviewer.Public.Desktop.IRevExtension m_ipRevExtension = null;
    #endregion

    #region constructors
    public RevCheckWorkspaceLocator() : base()
    {
      m_strLocatorName = Properties.Resources.RevCheckWorkspaceLocatorName;      
    }
    #endregion

    /// <summary>
    /// Runs during COM registration; any error from the locator registration is caught so it does
    /// not escape this function.
    /// </summary>
    [ComRegisterFunction]
    public static void Reg(string regKey)
    {
      try
      {
        RevWorkspaceLocators.Register(regKey);
      }
      catch (System.Exception ex)
      {
      }
    }

    [ComUnregisterFunction]
    public static void Unreg(string regKey)
    {
      try
      {
        RevWorkspaceLocators.UnRegister(regKey);
      }
      catch (System.Exception ex)
      {
      }
    }

      public override void Initialize(ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionManager, IPageLayout ipPageLayout)
      {
        // The application and extension are looked up once and then reused on later calls; if the
        // extension is not found, nothing is added.
        if (m_ipApp == null)
       { m_ipApp = ipExtensionManager as IApplication;}
        if (m_ipRevExtension == null)
        {
          IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;
          IExtension reviewerExtention = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
          m_ipRevExtension = reviewerExtention as ESRI.Reviewer.Public.Desktop.IRevExtension;
        }

        if (m_ipRevExtension != null)
        {
          // With no current batch job, the info list is left unchanged.
          var ipJob = m_ipRevExtension.CurrentBatchJob;

          if (ipJob != null)
          {
            var resourceReg = ipJob.RegisteredResource;
            ESRI.ArcGIS.esriSystem.ISet ipResources = ipJob.RegisteredResource.GetUniqueResources();

            // Reset comes before the first Next so enumeration starts at the beginning; the loop
            // ends when Next yields null or an object that is not an IRevResource.
            ipResources.Reset();
            ESRI.Production.Engine.IRevResource ipResource = ipResources.Next() as ESRI.Production.Engine.IRevResource;
            while (null != ipResource)
            {
              if (ipResource.ResourceType == ESRI.Production.Engine.reviewerResourceType.eRevWorkspaceResourceType)
              {
                IResourceWorkspaceInfo ipWSInfo = new RevCheckWorkspaceInfo();
                // Every info gets the same registry object and the locator's Name as its source
                // string.
                ipWSInfo.InitializeResource(ref resourceReg, ipResource, Name);
                m_vecInfos.Add(ipWSInfo as ESRI.Reviewer.Public.Desktop.IRevGenericInfo);
              }
              ipResource = ipResources.Next() as ESRI.Production.Engine.IRevResource;
            }
          }
        }
      }
  }
}
