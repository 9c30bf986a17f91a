/*
 * Lists, for relinking, every registered unique resource of the current Reviewer batch job except
 * those of type reviewerRTNoResource. Registration adds the class to the workspace-locator
 * category. Initialize finds the application and the Reviewer extension and reads the current
 * batch job's registry. For each remaining unique resource it creates an initialized
 * RevCheckDatasetInfo and adds it to the base class's info list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

using ESRI.Reviewer;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None), Guid("C584E642-E64F-4b09-9960-ABD934374EBE")]
    public class RevCheckDatasetLocator : BaseGenericLocator
    {
        #region "Registration Functions"

        /// <summary>
        /// Any exception from category registration is swallowed and not reported.
        /// </summary>
        [ComRegisterFunction()] //You must use ComRegisterFunction to work with the Registry file
        static public void Reg(string regKey)
        {
            try
            {
                RevWorkspaceLocators.Register(regKey);
            }
            catch (System.Exception)
            {
            }
        }
        [ComUnregisterFunction()] //You must use ComUnregisterFunction to UNregister the Locator
        static public void Unreg(string regKey)
        {
            try
            {
                RevWorkspaceLocators.UnRegister(regKey);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Cached on the first Initialize call and reused on later calls.
        /// </summary>
        private ESRI.Reviewer.Public.Desktop.IRevExtension m_ipRevExtension = null;
        private ESRI.ArcGIS.Framework.IApplication m_ipApp = null;

        public RevCheckDatasetLocator() : base()
        {
            m_strLocatorName = m_strLocatorName = ESRI.Reviewer.Desktop.Properties.Resources.RevCheckDatasetLocatorName;
        }

        override public void Initialize(ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionManager, ESRI.ArcGIS.Carto.IPageLayout ipPageLayout)
        {
            // The application is obtained by casting the passed extension manager; it stays null
            // if that cast fails.
            if (m_ipApp == null)
                m_ipApp = ipExtensionManager as ESRI.ArcGIS.Framework.IApplication;

            if (m_ipRevExtension == null)
            {
                IExtensionManager ipExtensionManager1 = m_ipApp as IExtensionManager;
                // The Reviewer extension is looked up by its class identifier and kept only if it
                // implements IRevExtension.
                IExtension extension = ipExtensionManager1.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                m_ipRevExtension = extension as ESRI.Reviewer.Public.Desktop.IRevExtension;
            }
            if (m_ipRevExtension != null)
            {
                IRevBatchJob ipRevBatchJob = m_ipRevExtension.CurrentBatchJob;
                // Without a current batch job nothing is added, so the locator lists no entries.
                if (ipRevBatchJob != null)
                {
                    IResourceRegistry ipRegistry = ipRevBatchJob.RegisteredResource;

                    ISet ipUniqEnum = ipRevBatchJob.RegisteredResource.GetUniqueResources();
                    ipUniqEnum.Reset();
                    IRevResource ipCheckResource = null;
                    // Reset puts the enumeration at its start, and Next returning null ends the
                    // loop.
                    while ((ipCheckResource = (ipUniqEnum.Next()) as IRevResource) != null)
                    {
                        if (ipCheckResource.ResourceType == reviewerResourceType.reviewerRTNoResource)
                            continue;

                        // Every info shares the same registry reference and receives this
                        // locator's Name as its source.
                        IResourceDatasetInfo ipInfo = new RevCheckDatasetInfo();
                        ipInfo.InitializeResource(ref ipRegistry, ipCheckResource, Name);
                        m_vecInfos.Add(ipInfo as IRevGenericInfo);
                    }
                }
            }
        }
    }
}
