/*
 * Implements a workspace locator that adds one LayerInfo for each data layer in every map of the
 * current desktop document to the base class's info list. The COM registration hooks add and
 * remove the class through the PLTSWorkspaceLocators category helper. Initialize turns the
 * extension manager into the application and walks all layers of each map, including nested ones.
 * It wraps every IDataLayer with this locator's Name.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework; 
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.Lib.WorkspaceLocators
{
	/// <summary>
	/// Summary description for DatalayerDetasetLocator.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E54EC7C3-940B-449a-B306-8A1EDF13C111")]
    public class DataLayerDatasetLocator : BaseGenericLocator
	{
		#region Class members
		#endregion Class members
		#region Component Category Registration
		/// <summary>
		/// Registration failures are reported through the engine's exception handler.
		/// </summary>
		[ComRegisterFunction()]
		public static void Reg(string regKey) 
		{ 
			try 
			{
                ESRI.Production.Engine.PLTSWorkspaceLocators.Register(regKey); 
			}
			catch (System.Exception ex)
			{
                ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
			}            
		}

		/// <summary>
		/// Unregistration errors are swallowed silently, so removing the class never fails on them.
		/// </summary>
		[ComUnregisterFunction()]
		public static void Unreg(string regKey)
		{ 
			try
			{
                ESRI.Production.Engine.PLTSWorkspaceLocators.UnRegister(regKey); 
			}
			catch (System.Exception)
			{
			}
		}
		#endregion
		#region Constructor
		public DataLayerDatasetLocator()
		{
			// The display name comes from a framework resource string and is stored in the base
			// class field.
			m_strLocatorName = FrameworkDesktop.DataLayerDatasetLocatorName;
		}
		#endregion
		#region IPLTSGenericLocator Implementation
        /// <summary>
        /// Method to initialize the workspace locator
        /// </summary>
        /// <param name="ipExtensionManager"></param>
		public override void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout)
		{
			try
			{
                // A direct cast throws if the manager is not an application; the outer catch wraps
                // that failure, and the null check only covers a null manager.
                IApplication ipApplication = (IApplication)ipExtensionManager;
                if (ipApplication == null)
                {
                    throw new Exception("Invalid Application");
                }
                //Loop around all data layers and load information
                IMxDocument mxDoc = (IMxDocument)ipApplication.Document;
                for (int i = 0; i < mxDoc.Maps.Count; i++)
                {                
                    IMap currentMap = mxDoc.Maps[i];
                    if (currentMap.LayerCount == 0)
                    {
                        continue;
                    }
                    // A null UID applies no layer type filter, and true makes the enumerator
                    // descend into group layers.
                    IEnumLayer mapLayerEnumerator = currentMap.get_Layers((UID)null, true);
                    ILayer mapLayer = mapLayerEnumerator.Next();
                    while (mapLayer != null)
                    {
                        // A failure on one layer is ignored, so the remaining layers are still
                        // collected.
                        try
                        {
                            IDataLayer datalayer = mapLayer as IDataLayer;
                            if (datalayer != null)
                            {
                                IGenericInfo pLyrInfo = new ESRI.Production.Desktop.LayerInfo();
                                pLyrInfo.Initialize(datalayer, null, null, Name);
                                // Entries are appended to whatever the list already holds.
                                m_vecInfos.Add(pLyrInfo);
                            }
                        }
                        catch (Exception)
                        { }

                        mapLayer = mapLayerEnumerator.Next();
                    }
                }
			}
			catch (Exception exc)
			{
                // Any failure outside the per-layer block is rethrown to the caller, wrapped with
                // the locator's type name.
                throw new Exception("Unable to initialize : " + this.GetType().ToString(), exc);
			}
		}
		#endregion IPLTSGenericLocator Implementation
    }
}
