/*
 * Supplies one RevCheckDatasetInfo entry for each resource registered to the current Reviewer
 * batch job, skipping resources whose type is none. Initialize finds the Reviewer extension
 * through the application's extension manager and walks the batch job's unique resources. Each
 * entry receives the batch job's registry, so its Update writes changes back there. The COM
 * registration hooks pass the registry key to PLTSWorkspaceLocators.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Desktop.Properties;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C584E642-E64F-4b09-9960-ABD934374EBE")]
	public class RevCheckDatasetLocator : BaseGenericLocator
	{
		#region Member Variables

		private ESRI.Production.Desktop.IRevExtension		m_ipRevExtension			= null;
		private IApplication								m_ipApp						= null;

		#endregion

		#region Registration


		#region Registration Functions

		/// <summary>
		/// Registration errors are passed to PLTSExceptionHandler, while Unreg ignores failures.
		/// </summary>
		[ComRegisterFunction()] 
		public static void Reg(string regKey)
		{

		   try
			{
					PLTSWorkspaceLocators.Register(regKey);
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
			}
		}

		[ComUnregisterFunction()]
		public static void Unreg(string regKey)
		{
			try
			{
					PLTSWorkspaceLocators.UnRegister(regKey);

			}
			catch (Exception)
			{}
		}
		#endregion

		public RevCheckDatasetLocator()
		{
			m_strLocatorName = m_strLocatorName = ESRI.Production.Reviewer.Desktop.Properties.Resources.RevCheckDatasetLocatorName;
		}
		#endregion

		#region Exposed Functions

		public override void Initialize(IExtensionManager ipExtensionManager,IPageLayout ipPageLayout)
		{
			// The application and extension are cached on the first call and reused on later
			// calls.
			if(m_ipApp == null)
				m_ipApp = ipExtensionManager as IApplication;

			if(m_ipRevExtension == null)
			{
				IExtensionManager		ipExtMgr	= m_ipApp as IExtensionManager;
				IExtension				ipExt		= ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
				m_ipRevExtension					= ipExt as ESRI.Production.Desktop.IRevExtension;
			}
			
			if(m_ipRevExtension != null)
			{
				IRevBatchJob		ipRevBatch		= m_ipRevExtension.CurrentBatchJob;
				if(ipRevBatch != null)
				{
					IResourceRegistry		ipResourceReg	= ipRevBatch.RegisteredResource;
					ISet					ipUniqueResources = ipRevBatch.RegisteredResource.GetUniqueResources();
					// Reset moves the set back to its start; the loop stops when Next returns null
					// or something that is not an IRevResource.
					ipUniqueResources.Reset();
					IRevResource	ipResource	= null;
					while( (ipResource = ipUniqueResources.Next() as IRevResource) != null)
					{	
						if(ipResource.ResourceType != ESRI.Production.Engine.reviewerResourceType.reviewerRTNone)
						{
							IResourceDatasetInfo		ipCheckDataInfo	= new RevCheckDatasetInfo();
							// The locator's name is passed as the source string stored in each
							// entry.
							ipCheckDataInfo.InitializeResource(ref ipResourceReg,
															   ipResource,
															   this.Name);

							m_vecInfos.Add(ipCheckDataInfo as IGenericInfo);
						}
					}
				}
			}
		}
		#endregion
	}

}
