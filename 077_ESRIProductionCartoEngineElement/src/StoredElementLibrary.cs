/*
 * Loads the solutions recorded in the ELM_SOLUTIONS table of the workspace that holds a given
 * element table, and hands them out by index. Initialize must run first. It counts the rows,
 * builds one Solution per row, and initializes each one from the row's NAME and OBJECTID.
 * GetSolutionByIndex then reads from that array, and the count stays 0 until Initialize has run.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    [Guid("2cc0cf38-db52-4757-a076-353950f4eb8a")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StoredElementLibrary : IStoredElementLibrary
    {
        /// <summary>
        /// Sized from the row count in Initialize; null before Initialize runs.
        /// </summary>
        private ISolution[] m_ipSolutions;
        private Int32 m_intSolutionCount = 0;

        public StoredElementLibrary()
        {
        }

        public Int32 get_SolutionCount()
        {
            return m_intSolutionCount;
        }

        public ISolution GetSolutionByIndex(Int32 intIndex)
        {
            try
            {
                // Any index at or past the count, and any negative index, ends in the catch and
                // returns null after the error is reported.
                if (intIndex >= m_intSolutionCount)
                {
                    throw new Exception("Invalid index.");
                }
                if (m_ipSolutions != null)
                {
                    return m_ipSolutions[intIndex];
                }
                else
                {
                    throw new Exception("Solutions not Initialized. Please call Initialize function before using this function");
                }
            }
            catch (Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Library", e);
                return null;
            }
        }

        public ISolution AddSolution(string strName)
        {
            return new Solution();
        }

        public void DeleteSolution(Int64 lngSolution_ID, ITable ipTable)
        {
        }

        public void ClearSolutions()
        {
        }

        public void Initialize(ITable ipTable)
        {
            try
            {
                ITable ipSolutionTable = null;
                // Outside a local database, a new SDE connection is opened with the same
                // connection properties. ELM_SOLUTIONS is qualified with the database and owner
                // parsed from the element table's name, for example db.owner.ELM_SOLUTIONS, or
                // owner.ELM_SOLUTIONS when there is no database part.
                if (ESRI.ArcGIS.Geodatabase.esriWorkspaceType.esriLocalDatabaseWorkspace != (ipTable as IDataset).Workspace.Type)
                {
                    SdeWorkspaceFactoryClass oSdeWorkspaceFactory = new SdeWorkspaceFactoryClass();
                    String strDatabase;
                    String strOwner;
                    String strTableName;
                    ((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out strDatabase, out strOwner, out strTableName);
                    IFeatureWorkspace ipFeatureWorkspace = (IFeatureWorkspace)oSdeWorkspaceFactory.Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);
                    if (strDatabase != "")
                        ipSolutionTable = ipFeatureWorkspace.OpenTable(strDatabase + "." + strOwner + "." + "ELM_SOLUTIONS");
                    else if (strOwner != "")
                        ipSolutionTable = ipFeatureWorkspace.OpenTable(strOwner + "." + "ELM_SOLUTIONS");
                    else
                        ipSolutionTable = ipFeatureWorkspace.OpenTable("ELM_SOLUTIONS");
                }
                else
                {
                    ipSolutionTable = ((ipTable as IDataset).Workspace as IFeatureWorkspace).OpenTable("ELM_SOLUTIONS");
                }

                //Create a search for for solution name
                IQueryFilter ipQueryFilter = new QueryFilterClass();

                //Builds a list of all solutions 
                ipQueryFilter.WhereClause = "";

                // An empty where clause counts and returns every row.
                m_intSolutionCount = (int)ipSolutionTable.RowCount(ipQueryFilter);

                ICursor ipCursor = ipSolutionTable.Search(ipQueryFilter, false);
                // The array length comes from RowCount, and the loop below calls NextRow exactly
                // that many times.
                m_ipSolutions = new Solution[m_intSolutionCount];

                //Initialize new solutions
                for (Int32 i = 0; i < m_intSolutionCount; i++)
                {
                    m_ipSolutions[i] = new Solution();
                }
                //load solutions with current ID and names
                for (Int32 i = 0; i < m_intSolutionCount; i++)
                {
                    IRow ipRow = ipCursor.NextRow();

                    m_ipSolutions[i].put_Name(ipRow.get_Value(ipRow.Fields.FindField("NAME")).ToString());
                    // Each solution gets the element table passed in, not the solution table,
                    // together with the row's OBJECTID.
                    m_ipSolutions[i].Initialize(ipTable, Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("OBJECTID"))));
                }
                ipCursor = null;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Library", ex);
            }
        }
    }
}
