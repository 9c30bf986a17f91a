/*
 * Holds one category of stored elements: its name, product ID, database ID and the names of the
 * elements in it. It moves this data between a COM persistence stream and geodatabase tables.
 * Initialize fills the ID and the element-name array from an element table, and the index getters
 * then read that array. Update writes the name and product ID to a categories table found beside
 * the given table, and learns the ID of a newly inserted row. Load and Save handle the same fields
 * in the same order, while the delete and clear methods edit tables directly and leave the cached
 * element array as it is.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.ArcGIS.DataSourcesGDB;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    /// <summary>
    /// The Guid in this attribute and the value assigned to m_guidCLSID in the constructor are the
    /// same and should be changed together.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5BA0195-5800-4335-8275-B85C9D02BDB7")]
    public class Category : StorableObject, ICategory
    {
        /// <summary>
        /// Save writes this first, and nothing in this class assigns it, so it is saved as 0, which
        /// passes Load's non-negative check.
        /// </summary>
        private long m_lngVersion;
        /// <summary>
        /// -1 means no database row is known yet, and Update uses it to choose between insert and
        /// update. Save does not write this value, so it is not part of the stream.
        /// </summary>
        private int m_lngCategoryID = -1;
        private int m_lngProductID = -1;
        private string m_strCategoryName = "";
        /// <summary>
        /// Save and the index getters loop and check against this count, not the array length, so
        /// it must agree with m_ipElementNames; Initialize and Load set both together.
        /// </summary>
        private int m_intElementCount;
        private IEditStoredElementName[] m_ipElementNames;

        public Category()
            : base()
        {
            m_guidCLSID = new Guid("E5BA0195-5800-4335-8275-B85C9D02BDB7");
        }

        #region StorableObject Overrides
        /// <summary>
        /// Reads version, name, element count, product ID and then one object per element, in the
        /// order Save writes them. A negative first value leaves every field untouched. A failure
        /// is reported through ExceptionHandler and not rethrown, so fields can be left partly
        /// read.
        /// </summary>
        public override void Load(IStream pstm)
        {
            try
            {
                long lngPos;

                lngPos = (long)m_oPersistStreamHelper.ReadInt64(pstm);

                if (lngPos >= 0)
                {
                    m_strCategoryName = (string)m_oPersistStreamHelper.ReadString(pstm);
                    m_intElementCount = (int)m_oPersistStreamHelper.ReadInt32(pstm);
                    // Save writes the product ID as Int64, so it is read back as Int64 here.
                    m_lngProductID = (int)m_oPersistStreamHelper.ReadInt64(pstm);
                    m_ipElementNames = new StoredElementName[m_intElementCount];
                    for (int i = 0; i < m_intElementCount; i++)
                    {
                        m_ipElementNames[i] = new StoredElementName();
                    }
                    for (int i = 0; i < m_intElementCount; i++)
                    {
                        // The read object is cast with as, so anything that is not an
                        // IEditStoredElementName leaves a null slot.
                        m_ipElementNames[i] = m_oPersistStreamHelper.
                            ReadObjectSafely(pstm) as IEditStoredElementName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
            }
        }

        /// <summary>
        /// For a category with 2 element names this writes an Int64, a string, the Int32 2, an
        /// Int64 and then two nested objects; any change here must be matched in Load. fClearDirty
        /// is not used.
        /// </summary>
        public override void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                m_oPersistStreamHelper.SaveString(pstm, m_strCategoryName);
                m_oPersistStreamHelper.SaveInt32(pstm, m_intElementCount);
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngProductID);

                for (int i = 0; i < m_intElementCount; i++)
                {
                    m_oPersistStreamHelper.SaveObjectSafely(pstm
                        , m_ipElementNames[i] as IPersist);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
            }
        }
        #endregion

        #region ICategory Members

        public string get_Name()
        {
            return m_strCategoryName;
        }

        public void put_Name(string strName)
        {
            m_strCategoryName = strName;
        }

        /// <summary>
        /// Returns -1 until Initialize or an inserting Update sets the ID.
        /// </summary>
        public int get_ID()
        {
            return m_lngCategoryID;
        }

        public void put_ProductID(int lngProduct_ID)
        {
            m_lngProductID = lngProduct_ID;
        }

        public int get_ProductID()
        {
            return m_lngProductID;
        }

        /// <summary>
        /// Locates ELM_CATEGORIES beside the given table. Within one edit operation it then either
        /// updates the row whose OBJECTID is this category's ID, or inserts a new row and keeps its
        /// OBJECTID.
        /// </summary>
        public void Update(ITable ipTable)
        {
            IWorkspaceEdit ipWorkspaceEdit = null;
            bool blnEditing = false;
            try
            {
                ITable ipCatTab;
                
                ipCatTab = null;
                // Non-local workspaces are reopened through the SDE factory with the same
                // connection properties, and the table name is qualified like the given table's
                // name; local databases open it unqualified.
                if ((ipTable as IDataset).Workspace.Type !=
                    esriWorkspaceType.esriLocalDatabaseWorkspace)
                {
                    //SDE Database

                    #region New SDE based implementation

                    IFeatureWorkspace ipFeatureWS;
                    SdeWorkspaceFactoryClass ipSdeWSFact;

                    ipSdeWSFact = new SdeWorkspaceFactoryClass();
                    ipFeatureWS = (IFeatureWorkspace)
                        ipSdeWSFact.Open(
                        ((ipTable as IDataset).Workspace).
                        ConnectionProperties,
                        0);


                    // ParseTableName splits the given table's name into database, owner and table
                    // parts. For example, owner GIS with no database part gives str2 = GIS, and
                    // the table opened is GIS.ELM_CATEGORIES.
                    string str1, str2, str3;
                    ((ipTable as IDataset).Workspace as
                        ISQLSyntax).ParseTableName((ipTable as IDataset).
                        Name, out
                           str1, out str2, out str3);

                    if (str1 != "")
                    {
                        ipCatTab = ipFeatureWS.OpenTable(str1 + "." + str2 + ".ELM_CATEGORIES");
                    }
                    else
                    {
                        if (str2 != "")
                        {
                            ipCatTab = ipFeatureWS.OpenTable(str2 + ".ELM_CATEGORIES");
                        }
                        else
                        {
                            ipCatTab = ipFeatureWS.OpenTable("ELM_CATEGORIES");
                        }
                    }

                    #endregion
                }
                else
                {
                    //personal database
                    ipCatTab = (((ipTable as IDataset).Workspace) as
                        IFeatureWorkspace).OpenTable("ELM_CATEGORIES");
                }

                // The edit session belongs to the given table's workspace.
                ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                    ipWorkspaceEdit.StartEditing(false);
                    // Set only after StartEditing returns, so the catch aborts only a session that
                    // this call began.
                    blnEditing = true;
                    ipWorkspaceEdit.StartEditOperation();

                

                if (-1 != this.get_ID())
                {
                    // icat had an ID so update Name value
                    IQueryFilter catQF = new QueryFilterClass();
                    catQF.WhereClause = "OBJECTID = " + this.get_ID();
                    // NextRow returns null when no row has this OBJECTID; the exception that
                    // follows is caught and the edit is aborted.
                    IRow row = ipCatTab.Search(catQF, false).NextRow();
                    row.set_Value(row.Fields.FindField("PRODUCT_ID"), m_lngProductID);
                    row.set_Value(row.Fields.FindField("NAME"), m_strCategoryName);
                    row.Store();
                }
                else
                {
                    //create a new row     
                    IRow newCatRow = ipCatTab.CreateRow();
                    newCatRow.set_Value(newCatRow.Fields.FindField("PRODUCT_ID"), m_lngProductID);
                    newCatRow.set_Value(newCatRow.Fields.FindField("NAME"), m_strCategoryName);
                    newCatRow.Store();
                    // Reading OBJECTID after Store gives the ID the database assigned, so a second
                    // Update on this object takes the update branch instead of inserting again.
                    m_lngCategoryID = Convert.ToInt32(newCatRow.get_Value(newCatRow.Fields.FindField("OBJECTID")));
                }

                // Any exception before this point skips both stop calls; the catch below then
                // aborts the edit session.
                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }

            catch (Exception ex)
            {
                // Aborting the operation and then stopping without saving discards the pending
                // change. Each call has its own try so that a failure there does not stop the
                // original exception from reaching the handler.
                if (blnEditing && ipWorkspaceEdit != null)
                {
                    try { ipWorkspaceEdit.AbortEditOperation(); } catch (Exception) { }
                    try { ipWorkspaceEdit.StopEditing(false); } catch (Exception) { }
                }
                ExceptionHandler.HandleException("Category Class",
                    ex);

            }
        }

        public int get_ElementCount()
        {
            return m_intElementCount;
        }

        public IStoredElement GetElementByIndex(int intIndex)
        {
            try
            {
                // Only the upper bound is checked. A negative index fails on the array access
                // instead, and either way the catch reports it and returns null.
                if (intIndex >= m_intElementCount)
                {
                    throw new Exception("Invalid index.");
                }
                if (m_ipElementNames != null)
                {
                    // The name is opened on every call; nothing is cached here.
                    return (m_ipElementNames[intIndex] as IName).Open() as IStoredElement;
                }
                else
                {
                    throw new Exception("Element Names not Initialized. Please call Initialize function before using this function");
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Category Class",
                    ex);
                return null;
            }
        }

        /// <summary>
        /// Same checks as GetElementByIndex, but returns the name object without opening it.
        /// </summary>
        public IName GetElementNameByIndex(int intIndex)
        {
            try
            {
                if (intIndex >= m_intElementCount)
                {
                    throw new Exception("Invalid index.");
                }

                if (m_ipElementNames != null)
                {
                    return m_ipElementNames[intIndex] as IName;
                }
                else
                {
                    throw new Exception("Element Names not Initialized. Please call Initialize function before using this function");
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Category Class",
                    ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a StoredElement in memory only: nothing is written to a table, and this
        /// category's element array and count do not change. The category ID argument is used as
        /// given, not taken from this category.
        /// </summary>
        public IStoredElement AddElement(string strName, int lngCategory_ID, string strDescription)
        {
            try
            {
                StoredElement pStoredEl = new StoredElement();
                pStoredEl.put_Name(strName);
                pStoredEl.put_Description(strDescription);
                pStoredEl.put_CategoryID(lngCategory_ID);

                return pStoredEl as IStoredElement;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes every row of the given table whose CATEGORY_ID equals this category's ID, so
        /// ipTable must be the element table. While the ID is still -1, this matches rows stored
        /// with -1. The cached names and count are left unchanged.
        /// </summary>
        public void ClearElements(ITable ipTable)
        {
            try
            {
                ITable ipElementTable;
                ipElementTable = ipTable;

                IWorkspaceEdit ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                ipWorkspaceEdit.StartEditing(false);
                ipWorkspaceEdit.StartEditOperation();

                IQueryFilter pQFilter = new QueryFilterClass();
                pQFilter.WhereClause = ("CATEGORY_ID = " + m_lngCategoryID);
                ipElementTable.DeleteSearchedRows(pQFilter);

                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
            }
        }

        /// <summary>
        /// Deletes the one row of the given table whose OBJECTID matches, whatever its category;
        /// the cached element names are not updated.
        /// </summary>
        public void DeleteElement(int lngStoredElement_ID, ITable ipTable)
        {
            try
            {
                ITable ipElementTable;
                ipElementTable = ipTable;
                IWorkspaceEdit ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                ipWorkspaceEdit.StartEditing(false);
                ipWorkspaceEdit.StartEditOperation();
                IQueryFilter pQFilter = new QueryFilterClass();
                pQFilter.WhereClause = ("OBJECTID = " + lngStoredElement_ID);
                ipElementTable.DeleteSearchedRows(pQFilter);
                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
            }
        }

        /// <summary>
        /// Stores the ID, counts the matching element rows, allocates an array of that size, and
        /// fills each slot from the next cursor row with the table, the category ID, and the row's
        /// OBJECTID and NAME.
        /// </summary>
        public void Initialize(ITable ipTable, int lngCategory_ID)
        {
            try
            {
                ITable ipElementTable;
                IQueryFilter pQFilter = new QueryFilterClass();
                ipElementTable = ipTable;
                m_lngCategoryID = lngCategory_ID;
                // Only OBJECTID and NAME are fetched, which are the only fields the loop reads.
                pQFilter.SubFields = "OBJECTID, NAME";
                pQFilter.WhereClause = "CATEGORY_ID = " + lngCategory_ID;

                // The count comes from a separate query run before the search, and the loop calls
                // NextRow exactly that many times. With no matching rows the array is empty, and
                // every index getter reports an invalid index.
                m_intElementCount = (int)ipElementTable.RowCount(pQFilter);
                ICursor cursor = ipElementTable.Search(pQFilter, false);
                m_ipElementNames = new StoredElementName[m_intElementCount];
                for (int i = 0; i < m_intElementCount; i++)
                {
                    m_ipElementNames[i] = new StoredElementName();
                }
                for (int i = 0; i < m_intElementCount; i++)
                {
                    IRow pRow = cursor.NextRow();
                    m_ipElementNames[i].Initialize(ipTable, lngCategory_ID, Convert.ToInt32(pRow.get_Value(pRow.Fields.FindField("OBJECTID"))), pRow.get_Value(pRow.Fields.FindField("NAME")).ToString());
                }
                cursor = null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Class", ex);
            }
        }
        #endregion
    }
}
