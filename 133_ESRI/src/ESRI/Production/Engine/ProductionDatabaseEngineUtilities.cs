using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ProductionDatabaseUtilities helper functions, 
    /// exposes a collection of utility functions for production database tasks.
    /// The ProductionDatabaseUtilities object contains all of the public methods
    /// of the ProductionDatabase Utilities.
    /// </summary>
    [ComVisible(false)]
    public class ProductionDatabaseEngineUtilities
    {
        /// <summary>
        /// Public and writable, unlike the other classes, so outside code can replace the helper
        /// that these wrappers use.
        /// </summary>
        public static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

       
        /// <summary>
        /// Replaces the shared helper; as the field is public, this has the same effect as an
        /// outside assignment to it.
        /// </summary>
        public static void InitializeInternalUtilities()
        {
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// ProductionDatabase_GetActiveModelVersionID
        /// </summary>
        /// <param name="ipProductionDatabase">:*Core Production Database (IProductionDatabase)</param>
        /// <returns>the UID of the current data model version (UID) </returns>
        public static UID ProductionDatabase_GetActiveModelVersionID(IProductionDatabase ipProductionDatabase)
        {
            return m_ipUtils.ProductionDatabase_GetActiveModelVersionID(ipProductionDatabase);
        }
        /// <summary>
        /// ProductionDatabase_GetActiveModelVersion
        /// </summary>
        /// <param name="ipProductionDatabase">*Core Production Database (IProductionDatabase)</param>
        /// <param name="ipProductLibrary">*Product Library (IProductLibrary)</param>
        /// <returns>(ICKBModelVersion)</returns>
        public static ICKBModelVersion  ProductionDatabase_GetActiveModelVersion(IProductionDatabase ipProductionDatabase, IProductLibrary ipProductLibrary)
        {
            return m_ipUtils.ProductionDatabase_GetActiveModelVersion(ipProductionDatabase,ipProductLibrary);
        }
        /// <summary>
        /// ProductionDatabase_UpdateDataModelVersions
        /// </summary>
        /// <param name="ipProductLibrary">*Product Library (IProductLibrary)</param>
        /// <param name="ipProductionDatabase">Core Production Database (IProductionDatabase)</param>
        public static void ProductionDatabase_UpdateDataModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase)
        {
            // Argument order here is library first, then database, which differs from
            // ProductionDatabase_GetActiveModelVersion.
            m_ipUtils.ProductionDatabase_UpdateDataModelVersions(ipProductLibrary,ipProductionDatabase);
        }
        /// <summary>
        /// ProductionDatabase_GetSupportedModelVersions
        /// </summary>
        /// <param name="ipProductLibrary">*Product Library (IProductLibrary)</param>
        /// <param name="ipProductionDatabase">Core Production Database (IProductionDatabase)</param>
        /// <returns>ICDRModelVersionCollection</returns>
        public static ICDRModelVersionCollection ProductionDatabase_GetSupportedModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase)
        {
            return m_ipUtils.ProductionDatabase_GetSupportedModelVersions(ipProductLibrary,ipProductionDatabase);
        }
        /// <summary>
        /// ProductionDatabase_SetActiveModelVersion
        /// </summary>
        /// <param name="ipProductionDatabase">*Core Production Database (IProductionDatabase)</param>
        /// <param name="ipProductLibrary">*Productibrary (IProductLibrary)</param>
        /// <param name="ipCKBModelVersion">*(ICKBModelVersion)</param>
        public static void ProductionDatabase_SetActiveModelVersion(IProductionDatabase ipProductionDatabase,
             IProductLibrary ipProductLibrary, ICKBModelVersion ipCKBModelVersion)
        {
            // Wraps the call only; whether the version must come from
            // ProductionDatabase_GetSupportedModelVersions is enforced, if at all, by the helper.
            m_ipUtils.ProductionDatabase_SetActiveModelVersion(ipProductionDatabase,
                 ipProductLibrary, ipCKBModelVersion);
        }
        /// <summary>
        /// ProductionDatabase_InitializeActiveModelVersion
        /// </summary>
        /// <param name="ipProductLibrary">*Product Library (IProductLibrary)</param>
        /// <param name="ipProductionDatabase">Core Production Database (IProductionDatabase)</param>
        public static void ProductionDatabase_InitializeActiveModelVersion(IProductLibrary ipProductLibrary,
            IProductionDatabase ipProductionDatabase)
        {
            m_ipUtils.ProductionDatabase_InitializeActiveModelVersion(ipProductLibrary,ipProductionDatabase);
        }
        /// <summary>
        /// ProductionDatabase_ReinitializeAll
        /// </summary>
        /// <param name="ipProductLibrary">*Product Library (IProductLibrary)</param>
        public static void ProductionDatabase_ReinitializeAll(IProductLibrary ipProductLibrary)
        {
            // Acts on all databases known to the product library, not on one database.
            m_ipUtils.ProductionDatabase_ReinitializeAll(ipProductLibrary);
        }

        /// <summary>
        /// ProductionData_AddPersistentProductionDatabase
        /// </summary>
        /// <param name="ipDataManager">*Core Data Manager (IProductionDataManager)</param>
        /// <param name="ipWorkspace">*WorkspaceIP (IWorkspace)</param>
        /// <param name="strOwner">*Owner String</param>
        public static void ProductionData_AddPersistentProductionDatabase(IProductionDataManager ipDataManager, IWorkspace ipWorkspace, string strOwner)
        {
            // The workspace and owner are passed as given; how the owner string is matched is
            // decided by the helper.
            m_ipUtils.ProductionData_AddPersistentProductionDatabase(ipDataManager, ipWorkspace, strOwner);
        }
        /// <summary>
        /// ProductionData_RemovePersistentProductionDatabase
        /// </summary>
        /// <param name="ipDataManager">*Core Data Manager (IProductionDataManager)</param>
        /// <param name="ipWorkspace">WorkspaceIP (IWorkspace)</param>
        /// <param name="strOwner">*Owner String</param>
        public static void ProductionData_RemovePersistentProductionDatabase(IProductionDataManager ipDataManager,
            IWorkspace ipWorkspace, string strOwner)
        {
            // Should get the same owner string used when the database was added, since both calls
            // pass it to the helper.
            m_ipUtils.ProductionData_RemovePersistentProductionDatabase(ipDataManager,
                ipWorkspace, strOwner);
        }
        /// <summary>
        /// ProductionDatabase_GetSupportedSolutions
        /// </summary>
        /// <param name="ipProductionDatabase">*Core Production Database (IProductionDatabase)</param>
        /// <returns>IBSTRArray of supportted solution names</returns>
        public static IBSTRArray ProductionDatabase_GetSupportedSolutions(IProductionDatabase ipProductionDatabase)
        {
            return m_ipUtils.ProductionDatabase_GetSupportedSolutions(ipProductionDatabase);
        }
        /// <summary>
        /// ProductionDatabase_IsSolutionSupported
        /// </summary>
        /// <param name="ipProductionDatabase">*Core Production Database (IProductionDatabase)</param>
        /// <param name="strSolution">*Solution Name</param>
        /// <returns>bool True if that solution is supported; False if not</returns>
        public static bool ProductionDatabase_IsSolutionSupported(IProductionDatabase ipProductionDatabase, string strSolution)
        {
            // The solution name is compared by the helper, not here.
            return m_ipUtils.ProductionDatabase_IsSolutionSupported(ipProductionDatabase,
                strSolution);
        }

    }
}
