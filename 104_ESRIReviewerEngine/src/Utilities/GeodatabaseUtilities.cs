using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine.Utilities
{
    /// <summary>
    /// All members are static pass-throughs to one shared ArcObjects utilities instance, created
    /// the first time this class is used.
    /// </summary>
    [ComVisible(false)]
    public class GeodatabaseUtilities
    {
        /// <summary>
        /// Every call goes through this one COM object for the whole lifetime of the process.
        /// </summary>
        private static IGeodatabaseUtilities m_ipUtils = new GeodatabaseUtilitiesClass();

        /// <summary>
        /// Determines if two IWorkspaces point to the same physical database.
        /// </summary>
        /// <param name="ipWorkspace1">The first IWorkspace to compare.</param>
        /// <param name="ipWorkspace2">The second IWorkspace to compare.</param>
        /// <param name="bIsEqual">[out] If true, the two workspaces point to the same physical database, otherwise false.</param>
        /// <returns>True if successful.</returns>
        public static bool Workspace_IsWorkspaceEqual(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace1, ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace2, bool bIsEqual)
        {
            // The bIsEqual argument is never read; the result of the comparison is the return
            // value.
            return m_ipUtils.Workspace_IsWorkspaceEqual(ipWorkspace1, ipWorkspace2);
        }

        /// <summary>
        /// Fully qualify an object's name with the appropriate owner. This method will search the given workspace for all objects with the requested type and name. 
        /// Should only one found, that object's fully qualified name will be returned.
        /// If 0 or more than 1 object is found, an empty string will be returned.
        /// </summary>
        /// <param name="ipWorkspace">The workspace in which to search for the requested object.</param>
        /// <param name="eType">The type of object to search for.</param>
        /// <param name="strName">Qualified name of requested object.</param>
        /// <returns>The fully qualified name of the requested object.</returns>
        public static string Workspace_FindQualifiedDatasetName(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ESRI.ArcGIS.Geodatabase.esriDatasetType eType, string strName)
        {
            // Per the summary, an empty string comes back when zero or more than one match is
            // found, so callers should test for empty rather than null.
            return m_ipUtils.Workspace_FindQualifiedDatasetName(ipWorkspace, eType, strName);
        }

        /// <summary>
        /// Get the names of all database owners in the given workspace.
        /// </summary>
        /// <param name="ipWorkspace">The workspace to get the owners for.</param>
        /// <returns>A BSTR array containing the names of all database owners in the given workspace.</returns>
        public static IBSTRArray Workspace_GetAllOwners(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace)
        {
            return m_ipUtils.Workspace_GetAllOwners(ipWorkspace);
        }

        /// <summary>
        /// Returns a table that is not a direct database table, but is based on the
        /// given database table. An ITableDefinition will be obtained by using the
        /// given input table's database to query the input table. This input
        /// table's IDataset will be QI'd for IQueryDef, with which the ITableDefinition
        /// will create an IRow cursor, filling an IQueryDef. After getting a new
        /// IWorkspaceFactory from the input table's workspace, IQueryDef will be used
        /// to create an IInMemoryTable. The IInMemoryTable is added to the table
        /// collection and is returned as an ITable.
        /// </summary>
        /// <param name="ipInputTable">The table from which to create a new in-memory table.</param>
        /// <param name="strTableName">The name to give the new in-memory table (outside GDB).</param>
        /// <returns>The ITable version of the in-memory table.</returns>
        public static ESRI.ArcGIS.Geodatabase.ITable Table_GetTableFromTable(ESRI.ArcGIS.Geodatabase.ITable ipInputTable, string strTableName)
        {
            // The returned table is built in memory from the input table's data, so later edits to
            // the source table do not show up in it.
            return m_ipUtils.Table_GetTableFromTable(ipInputTable, strTableName);
        }

        /// <summary>
        /// Return the unqualified (aka alias) name of an IDatasetName
        /// </summary>
        /// <param name="ipDatasetName">The name of a geodatabase dataset.</param>
        /// <returns>The unqualified (aka alias) of the name of the given IDatasetName.</returns>
        public static string DatasetName_GetUnqualifiedName(ESRI.ArcGIS.Geodatabase.IDatasetName ipDatasetName)
        {
            return m_ipUtils.DatasetName_GetUnqualifiedName(ipDatasetName);
        }

        /// <summary>
        /// Given a workspace and a qualified table name, open the table.
        /// The workspace is not required for use of this method if another workspace
        /// can be derived from the dataset name. For example, in a SDE gdb, the dataset
        /// name of the table (DBNAME.OWNER.TABLENAME) allows a SdeWorkspaceFactory
        /// to be queried for an IWorkspace. A PGDB dataset name (DBNAME.CLASSNAME) must
        /// have a workspace that can be queried for the PGDB file name (using IDataset.BrowseName).
        /// Note that this method differs from Workspace_FindQualifiedDatasetName, which
        /// searches an open GDB for a given dataset. So, if you already have a workspace opened
        /// and the name of the table to open in the open workspace, use this method.
        /// If you have only the name of the dataset, use Workspace_FindQualifiedDatasetName.
        /// </summary>
        /// <param name="ipWorkspace">The current workspace (optionally supplied).</param>
        /// <param name="strTableName">The name of a qualified name of the table.</param>
        /// <returns>An ITable object.</returns>
        public static ESRI.ArcGIS.Geodatabase.ITable Workspace_OpenTable(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string strTableName)
        {
            return m_ipUtils.Workspace_OpenTable(ipWorkspace, strTableName);
        }

        /// <summary>
        /// Find the intersection of the fields found in two fields objects.
        /// </summary>
        /// <param name="ipFieldCollection1">One collection of IFields to intersect.</param>
        /// <param name="ipFieldCollection2">Another collection of IFields to intersect.</param>
        /// <returns>An IFields object containing only those unique fields found in both incoming sets of fields.</returns>
        public static ESRI.ArcGIS.Geodatabase.IFields Fields_GetCommonFieldSubset(ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection1, ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection2)
        {
            return m_ipUtils.Fields_GetCommonFieldSubset(ipFieldCollection1, ipFieldCollection2);
        }

    }
}
