/*
 * Holds one product of the element library: its name, solution ID, database ID and the categories
 * under it. It moves this data between a COM persistence stream and geodatabase tables. Initialize
 * reads this product's rows from ELM_CATEGORIES, located beside the given table, and initializes
 * each Category from that same given table, so one call loads both levels. Update writes the
 * product row to ELM_PRODUCTS and learns a new row's ID. ClearCategories and DeleteCategory delete
 * category rows but leave the cached array unchanged, and Save and Load use the same field order,
 * storing each category as a nested object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    /// <summary>
    /// The Guid in this attribute and the one assigned in the constructor are the same value and
    /// should be changed together.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("93421DAD-6BED-4b3f-9305-90D2340C7217")]
    public class Product : StorableObject, IProduct
    {
        /// <summary>
        /// Save writes this first, and it is never assigned here, so it is saved as 0, which Load's
        /// non-negative check accepts.
        /// </summary>
        private long m_lngVersion;
        /// <summary>
        /// -1 until Initialize or an inserting Update sets it. Update chooses between insert and
        /// update on this value, and Save does not write it.
        /// </summary>
        private int m_lngProductID = -1;
        private string m_strProductName = "";
        /// <summary>
        /// Save and GetCategoryByIndex loop and check against this count rather than the array, so
        /// it must agree with m_ipCategories' length.
        /// </summary>
        private int m_intCategoryCount;
        private ICategory[] m_ipCategories;
        private int m_lngSolutionID = -1;

        public Product()
            : base()
        {
            m_guidCLSID = new Guid("93421DAD-6BED-4b3f-9305-90D2340C7217");
        }


        #region StorableObject Overrides
        /// <summary>
        /// Reads version, name, category count, solution ID and then one nested object per
        /// category, in Save's order. A negative first value skips the rest. A failure is reported
        /// and swallowed, which can leave fields partly read.
        /// </summary>
        public override void Load(IStream pstm)
        {
            try
            {
                long lngPos;

                lngPos = (long)m_oPersistStreamHelper.ReadInt64(pstm);

                if (lngPos >= 0)
                {
                    m_strProductName = (string)m_oPersistStreamHelper.ReadString(pstm);
                    m_intCategoryCount = (int)m_oPersistStreamHelper.ReadInt32(pstm);
                    // The solution ID is read as Int64, as Save writes it.
                    m_lngSolutionID = (int)(long)m_oPersistStreamHelper.ReadInt64(pstm);
                    m_ipCategories = new Category[m_intCategoryCount];
                    for (int i = 0; i < m_intCategoryCount; i++)
                    {
                        m_ipCategories[i] = new Category();
                    }
                    for (int i = 0; i < m_intCategoryCount; i++)
                    {
                        // A nested object that is not an ICategory is stored as null because of
                        // the as cast.
                        m_ipCategories[i] = m_oPersistStreamHelper.
                            ReadObjectSafely(pstm) as ICategory;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Class", ex);
            }
        }

        /// <summary>
        /// For a product with 3 categories this writes an Int64, a string, the Int32 3 and an
        /// Int64, followed by three nested category objects; each of these writes its own fields
        /// and element names.
        /// </summary>
        public override void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                m_oPersistStreamHelper.SaveString(pstm, m_strProductName);
                m_oPersistStreamHelper.SaveInt32(pstm, m_intCategoryCount);
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngSolutionID);

                for (int i = 0; i < m_intCategoryCount; i++)
                {
                    m_oPersistStreamHelper.SaveObjectSafely(pstm
                        , m_ipCategories[i] as IPersist);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Class", ex);
            }
        }
        #endregion

        #region IProduct Members

        public string get_Name()
        {
            return m_strProductName;
        }

        public void put_Name(string strName)
        {
            m_strProductName = strName;
        }

        public int get_ID()
        {
            return m_lngProductID;
        }

        /// <summary>
        /// Locates ELM_PRODUCTS beside the given table. Within one edit operation it then updates
        /// the row with this product's OBJECTID, or inserts a row and keeps the OBJECTID it was
        /// given.
        /// </summary>
        public void Update(ITable ipTable)
        {
            IWorkspaceEdit ipWorkspaceEdit = null;
            bool blnEditing = false;
            try
            {
                ITable ipProdTable;

                ipProdTable = null;
                // Local databases open ELM_PRODUCTS unqualified from the same workspace. Other
                // workspaces reconnect through the SDE factory and qualify the name like the given
                // table's name.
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


                    // Database and owner parts are reused from the given table. For example,
                    // database PROD with owner GIS gives PROD.GIS.ELM_PRODUCTS, while no database
                    // and no owner give plain ELM_PRODUCTS.
                    string str1, str2, str3;
                    ((ipTable as IDataset).Workspace as
                        ISQLSyntax).ParseTableName((ipTable as IDataset).
                        Name, out
                           str1, out str2, out str3);

                    if (str1 != "")
                    {
                        ipProdTable = ipFeatureWS.OpenTable(str1 + "." + str2 + ".ELM_PRODUCTS");
                    }
                    else
                    {
                        if (str2 != "")
                        {
                            ipProdTable = ipFeatureWS.OpenTable(str2 + ".ELM_PRODUCTS");
                        }
                        else
                        {
                            ipProdTable = ipFeatureWS.OpenTable("ELM_PRODUCTS");
                        }
                    }

                    #endregion
                }
                else
                {
                    //personal database
                    ipProdTable = (((ipTable as IDataset).Workspace) as
                        IFeatureWorkspace).OpenTable("ELM_PRODUCTS");
                }
                // Editing happens on the given table's workspace; an exception before the stop
                // calls is caught below, which aborts the edit session.
                ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                    ipWorkspaceEdit.StartEditing(false);
                    // Set after StartEditing succeeds, so the catch only aborts a session this
                    // call began.
                    blnEditing = true;
                    ipWorkspaceEdit.StartEditOperation();

				

                if (-1 != this.get_ID())
                {
                    IQueryFilter prodQF = new QueryFilterClass();
                    prodQF.WhereClause = "OBJECTID = " + this.get_ID();
                    // NextRow returns null when no row has this OBJECTID; the exception that
                    // follows is caught and the edit is aborted.
                    IRow row = ipProdTable.Search(prodQF, false).NextRow();
                    row.set_Value(row.Fields.FindField("SOLUTION_ID"), m_lngSolutionID);
                    row.set_Value(row.Fields.FindField("NAME"), m_strProductName);
                    row.Store();
                }
                else
                {
                    IRow newProdRow = ipProdTable.CreateRow();
                    newProdRow.set_Value(newProdRow.Fields.FindField("SOLUTION_ID"), m_lngSolutionID);
                    newProdRow.set_Value(newProdRow.Fields.FindField("NAME"), m_strProductName);
                    newProdRow.Store();
                    // Reading OBJECTID after Store records the database-assigned ID, so calling
                    // Update again on this product updates that row rather than adding another.
                    m_lngProductID = Convert.ToInt32(newProdRow.get_Value(newProdRow.Fields.FindField("OBJECTID")));
                }

                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }

            catch (Exception ex)
            {
                // The pending insert or update is discarded by aborting and then stopping without
                // saving. Each call is wrapped so that a failure there does not keep the original
                // exception from the handler.
                if (blnEditing && ipWorkspaceEdit != null)
                {
                    try { ipWorkspaceEdit.AbortEditOperation(); } catch (Exception) { }
                    try { ipWorkspaceEdit.StopEditing(false); } catch (Exception) { }
                }
                ExceptionHandler.HandleException("Product Class",
                    ex);

            }
        }

        public int get_CategoryCount()
        {
            return m_intCategoryCount;
        }

        /// <summary>
        /// Only indexes at or above the count are rejected here. A negative index throws on the
        /// array access, and both cases return null after the handler runs.
        /// </summary>
        public ICategory GetCategoryByIndex(int intIndex)
        {
            try
            {
                if (intIndex >= m_intCategoryCount)
                {
                    throw new Exception("Invalid index.");
                }
                if (m_ipCategories != null)
                {
                    // Returns the stored Category object itself, so changes made through it affect
                    // this product's array.
                    return m_ipCategories[intIndex];
                }
                else
                {
                    throw new Exception("Categories not Initialized. Please call Initialize function before using this function");
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Product Class",
                    ex);
                return null;
            }

        }

        /// <summary>
        /// Creates a Category in memory with the given name and product ID. Nothing is written to a
        /// table, and this product's array and count stay the same; calling Update on the result
        /// inserts its row.
        /// </summary>
        public ICategory AddCategory(string strName, int lngProduct_ID)
        {
            try
            {
                Category pCat = new Category();
                pCat.put_Name(strName);
                pCat.put_ProductID(lngProduct_ID);

                return pCat as ICategory;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Solution Class", ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes all ELM_CATEGORIES rows whose PRODUCT_ID is this product's ID, finding that
        /// table the same way Update does. Rows in the given table itself are not touched, and
        /// m_ipCategories keeps its entries.
        /// </summary>
        public void ClearCategories(ITable ipTable)
        {
            try
            {
                ITable ipCatTable = null;
                if ((ipTable as IDataset).Workspace.Type !=
                    esriWorkspaceType.esriLocalDatabaseWorkspace)
                {
                    //SDE Database
                    IFeatureWorkspace ipFeatureWS;
                    SdeWorkspaceFactoryClass ipSdeWSFact;

                    ipSdeWSFact = new SdeWorkspaceFactoryClass();
                    ipFeatureWS = (IFeatureWorkspace)
                        ipSdeWSFact.Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);

                    string str1, str2, str3;
                    ((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out str1, out str2, out str3);
                    if (str1 != "")
                        ipCatTable = ipFeatureWS.OpenTable(str1 + "." + str2 + ".ELM_CATEGORIES");
                    else if (str2 != "")
                        ipCatTable = ipFeatureWS.OpenTable(str2 + ".ELM_CATEGORIES");
                    else
                        ipCatTable = ipFeatureWS.OpenTable("ELM_CATEGORIES");
                }
                else
                {
                    //personal database
                    ipCatTable = (((ipTable as IDataset).Workspace) as
                        IFeatureWorkspace).OpenTable("ELM_CATEGORIES");
                }
                // The edit session is opened on the given table's workspace, as in Update.
                IWorkspaceEdit ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                    ipWorkspaceEdit.StartEditing(false);
                    ipWorkspaceEdit.StartEditOperation();

                IQueryFilter pQFilter = new QueryFilterClass();
                // While the ID is still -1, this deletes any rows stored with PRODUCT_ID -1.
                pQFilter.WhereClause = ("PRODUCT_ID = " + m_lngProductID);
                ipCatTable.DeleteSearchedRows(pQFilter);

                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Class", ex);
            }
        }

        /// <summary>
        /// Deletes the single ELM_CATEGORIES row whose OBJECTID is the given ID, matched on
        /// OBJECTID alone whatever its PRODUCT_ID; the cached array is not updated.
        /// </summary>
        public void DeleteCategory(int lngCategory_ID, ITable ipTable)
        {
            try
            {
                ITable ipCatTable = null;
                if ((ipTable as IDataset).Workspace.Type !=
                    esriWorkspaceType.esriLocalDatabaseWorkspace)
                {
                    //SDE Database
                    IFeatureWorkspace ipFeatureWS;
                    SdeWorkspaceFactoryClass ipSdeWSFact;

                    ipSdeWSFact = new SdeWorkspaceFactoryClass();
                    ipFeatureWS = (IFeatureWorkspace)
                        ipSdeWSFact.Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);

                    string str1, str2, str3;
                    ((ipTable as IDataset).Workspace as ISQLSyntax).ParseTableName((ipTable as IDataset).Name, out str1, out str2, out str3);
                    if (str1 != "")
                        ipCatTable = ipFeatureWS.OpenTable(str1 + "." + str2 + ".ELM_CATEGORIES");
                    else if (str2 != "")
                        ipCatTable = ipFeatureWS.OpenTable(str2 + ".ELM_CATEGORIES");
                    else
                        ipCatTable = ipFeatureWS.OpenTable("ELM_CATEGORIES");
                }
                else
                {
                    //personal database
                    ipCatTable = (((ipTable as IDataset).Workspace) as
                        IFeatureWorkspace).OpenTable("ELM_CATEGORIES");
                }
                IWorkspaceEdit ipWorkspaceEdit = ((ipTable as IDataset).Workspace) as IWorkspaceEdit;
                    ipWorkspaceEdit.StartEditing(false);
                    ipWorkspaceEdit.StartEditOperation();

                IQueryFilter pQFilter = new QueryFilterClass();
                pQFilter.WhereClause = ("OBJECTID = " + lngCategory_ID);
                ipCatTable.DeleteSearchedRows(pQFilter);

                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Class", ex);
            }
        }

        public void put_SolutionID(int lngSolutionID)
        {
            m_lngSolutionID = lngSolutionID;
        }

        public int get_SolutionID()
        {
            return m_lngSolutionID;
        }

        /// <summary>
        /// Loads this product's categories. The categories table is found beside the given table,
        /// its rows with this PRODUCT_ID are counted and read, and each row becomes a Category
        /// named from NAME and initialized from its OBJECTID.
        /// </summary>
        public void Initialize(ITable ipTable, int lngProduct_ID)
        {
            try
            {
                ITable ipCatTable = null;

                if ((ipTable as IDataset).Workspace.Type !=
                    esriWorkspaceType.esriLocalDatabaseWorkspace)
                {
                    //SDE Database
                    IFeatureWorkspace ipFeatureWS;
                    SdeWorkspaceFactoryClass ipSdeWSFact;

                    ipSdeWSFact = new SdeWorkspaceFactoryClass();
                    ipFeatureWS = (IFeatureWorkspace)
                        ipSdeWSFact.Open((ipTable as IDataset).Workspace.ConnectionProperties, 0);


                    string str1, str2, str3;
                    ((ipTable as IDataset).Workspace as
                        ISQLSyntax).ParseTableName((ipTable as IDataset).
                        Name, out
                           str1, out str2, out str3);

                    if (str1 != "")
                    {
                        ipCatTable = ipFeatureWS.OpenTable(str1 + "." + str2 + ".ELM_CATEGORIES");
                    }
                    else
                    {
                        if (str2 != "")
                        {
                            ipCatTable = ipFeatureWS.OpenTable(str2 + ".ELM_CATEGORIES");
                        }
                        else
                        {
                            ipCatTable = ipFeatureWS.OpenTable("ELM_CATEGORIES");
                        }
                    }
                }
                else
                {
                    //personal database
                    ipCatTable = (((ipTable as IDataset).Workspace) as
                        IFeatureWorkspace).OpenTable("ELM_CATEGORIES");
                }
                ITable ipCategoryTable = ipCatTable;
                // The ID is stored before querying, so it stays set even if the query fails
                // afterwards.
                m_lngProductID = lngProduct_ID;
                IQueryFilter pQFilter = new QueryFilterClass();
                pQFilter.WhereClause = ("PRODUCT_ID = " + lngProduct_ID);

                // RowCount is a separate query run before the search, and the loop calls NextRow
                // exactly that many times; zero rows give an empty array.
                m_intCategoryCount = (int)ipCategoryTable.RowCount(pQFilter);
                ICursor cursor = ipCategoryTable.Search(pQFilter, false);
                m_ipCategories = new Category[m_intCategoryCount];
                for (int i = 0; i < m_intCategoryCount; i++)
                {
                    m_ipCategories[i] = new Category();
                }
                for (int i = 0; i < m_intCategoryCount; i++)
                {
                    IRow pRow = cursor.NextRow();
                    m_ipCategories[i].put_Name(pRow.get_Value(pRow.Fields.FindField("NAME")).ToString());
                    // Category.Initialize receives the original given table, not the categories
                    // table, and filters it on CATEGORY_ID, so ipTable here must be the element
                    // table.
                    m_ipCategories[i].Initialize(ipTable, Convert.ToInt32(pRow.get_Value(pRow.Fields.FindField("OBJECTID"))));
                }
                cursor = null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Class", ex);
            }

        }
        #endregion
    }
}
