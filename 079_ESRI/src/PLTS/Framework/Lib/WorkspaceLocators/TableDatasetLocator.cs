/*
 * Collects the standalone tables of every map in the current ArcMap document as TableDatasetInfo
 * objects. The COM register and unregister hooks add or remove this class's key through
 * PLTSWorkspaceLocators. Initialize walks each map's standalone table collection. It skips null
 * tables, tables whose source is not a dataset name, and relationship classes. For each remaining
 * table it adds one info, tagged with this locator's name, to m_vecInfos.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.Production.Desktop;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Lib.WorkspaceLocators
{
	/// <summary>
    /// Locator is used to retrieve standaline tables in the current document.
	/// </summary>
    [Guid("3C1FF9D1-0DAD-4cd6-B39F-38691433F2F4"), ClassInterface(ClassInterfaceType.None)]
	public class TableDatasetLocator : ESRI.Production.Desktop.BaseGenericLocator
	{
        /// <summary>
        /// Called during COM registration. Failures are reported through PLTSExceptionHandler
        /// instead of aborting registration.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                Production.Engine.PLTSWorkspaceLocators.Register(regKey);
            }
            catch (System.Exception ex)
            {
                Production.Engine.PLTSExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Unregistration errors are swallowed silently.
        /// </summary>
        [ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                Production.Engine.PLTSWorkspaceLocators.UnRegister(regKey);
            }
            catch (System.Exception)
            {
            }
        }

        public TableDatasetLocator()
		{
            // The locator's name comes from FrameworkDesktop, and Initialize later passes it to
            // each info as its source.
            m_strLocatorName = ESRI.Production.Framework.FrameworkDesktop.TableDatasetLocatorName;
		}

        ~TableDatasetLocator()
        {
        }

        #region Overrides of BaseGenericLocator

        /// <summary>
        /// Overrides the base initialize function, and gets the list of standalone tables
        /// in the current document.
        /// </summary>
        /// <param name="ipExtensionManager">IExtensionManager in which this Locator will be available.</param>
        /// <param name="ipPageLayout">The current IPageLayout. This is not used.</param>
        public override void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout)
        {

            try
            {
                //get the current document
                IApplication ipApplication = ipExtensionManager as IApplication;
                // The direct cast throws when the document is not an IMxDocument. The outer catch
                // rewraps that error.
                IMxDocument ipMXDocument = (IMxDocument)ipApplication.Document;

                //get the standalone tables of each map
                for (int ii = 0; ii < ipMXDocument.Maps.Count; ii++)
                {
                    IMap ipMap = ipMXDocument.Maps[ii];
                    // Each map is cast directly, so a map without standalone-table support throws
                    // and ends the whole walk.
                    IStandaloneTableCollection ipTableCollection = (IStandaloneTableCollection)ipMap;
                    for (int i = 0; i < ipTableCollection.StandaloneTableCount; i++)
                    {
                        IStandaloneTable ipStandaloneTable = ipTableCollection.get_StandaloneTable(i);
                        if (ipStandaloneTable != null)
                        {
                            // The "as" casts yield null for a table that is not a data layer or
                            // has no dataset name, and the next check skips it.
                            IDatasetName ipDatasetName = (ipStandaloneTable as IDataLayer).DataSourceName as IDatasetName;
                            // Relationship classes can back a standalone table but are excluded
                            // from the list.
                            if (ipDatasetName != null && ipDatasetName.Type != esriDatasetType.esriDTRelationshipClass)
                            {
                                IGenericInfo ipInfo = new TableDatasetInfo();
                                // Display name and type are null. TableDatasetInfo.Initialize
                                // takes the name from the table itself.
                                ipInfo.Initialize(ipStandaloneTable, null, null, this.Name);
                                m_vecInfos.Add(ipInfo);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown with this type's name and the original as inner
                // exception. Infos added before the failure stay in m_vecInfos.
                throw new System.Exception("Unable to initialize : " + this.GetType().ToString(), ex);
            }

        }
        #endregion
	}
}
