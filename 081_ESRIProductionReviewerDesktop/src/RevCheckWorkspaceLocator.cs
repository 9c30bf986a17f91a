/*
 * Fills a generic locator with one entry per workspace resource of the current batch job. On
 * Initialize it looks up an extension by class ID and casts it to IRevExtension, then takes that
 * extension's CurrentBatchJob. Each resource of type revWorkspace is wrapped in a
 * RevCheckWorkspaceInfo and appended to the inherited m_vecInfos list. If the extension or the
 * batch job is missing, no entries are added.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("077ECF48-0681-4d27-BE85-CDFC933C8769")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevCheckWorkspaceLocator : ESRI.Production.Desktop.BaseGenericLocator
    {
        private IApplication m_ipApp;
        private ESRI.Production.Desktop.IRevExtension m_ipRevExtension;

        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                 // If registration fails, the error goes to the exception handler. If
                 // unregistration fails (below), the error is discarded.
                 PLTSWorkspaceLocators.Register (regKey);
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
            }
        }

        [ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                PLTSWorkspaceLocators.UnRegister (regKey);
            }
            catch (Exception)
            {
                //Do Nothing
            }
        }
 
        public RevCheckWorkspaceLocator()
		{
            m_strLocatorName = ESRI.Production.Reviewer.Desktop.Properties.Resources.RevCheckWorkspaceLocatorName;
        }

        public override void Initialize(ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionManager, ESRI.ArcGIS.Carto.IPageLayout ipPageLayout)
        {
            // Both cached references are set only while they are still null, so the first
            // successful lookup is kept across later Initialize calls.
            if (m_ipApp == null)
            {
                m_ipApp = ipExtensionManager as IApplication;
            }

            if (m_ipRevExtension == null)
            {
                IExtensionManager ipExtensionMngr = m_ipApp as IExtensionManager;
                // If no extension has this class ID, or it does not implement IRevExtension,
                // m_ipRevExtension stays null and the rest of the method adds nothing.
                IExtension ipExtension = ipExtensionMngr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                m_ipRevExtension = ipExtension as ESRI.Production.Desktop.IRevExtension;
            }

            if (m_ipRevExtension != null)
            {
                ESRI.Production.Engine.IRevBatchJob ipRevBatchJob = m_ipRevExtension.CurrentBatchJob;

                if (ipRevBatchJob != null)
                {
                    ESRI.Production.Engine.IResourceRegistry ipRR = ipRevBatchJob.RegisteredResource;

                    ISet ipSet = ipRevBatchJob.RegisteredResource.GetUniqueResources();
                    // Reset moves the cursor to the start of the set. Next returns null at the
                    // end, and the as-cast also gives null for an element that is not an
                    // IRevResource, so either case ends the loop.
                    ipSet.Reset();

                    IRevResource ipResource = ipSet.Next () as IRevResource;
                    while (ipResource != null)
                    {
                        if (ipResource.ResourceType == ESRI.Production.Engine.reviewerResourceType.revWorkspace)
                        {
                            ESRI.Production.Engine.ExceptionHandler.WriteMessage("Data Reviewer", "Full Name: " + (ipResource as ESRI.Production.Engine.IRevResourceName).FullName);

                            IResourceWorkspaceInfo pInfo = new RevCheckWorkspaceInfo();

                            // Each info object receives the job's resource registry, the resource
                            // and this locator's name.
                            pInfo.InitializeResource(ref ipRR, ipResource, this.Name);
                            m_vecInfos.Add(pInfo as ESRI.Production.Desktop.IGenericInfo);
                        }

                        ipResource = ipSet.Next () as IRevResource;
                    }
                }
            }
        }
     }
}
