/*
 * Links workflow jobs to a product library. It lists and opens product library workspaces, browses
 * the solution, class, series and product levels of its catalog, and records a job's chosen
 * product in a job-product link table. It also checks the product out and back in and copies files
 * between the product and the job's attachments. The job-based check and sync methods share one
 * path: find the link table by its name suffix, read the job's row by JOB_ID, and call
 * GetProductLibrary to open the library named in PL_CONNECTION into the shared m_ipProductLibrary
 * field. They then resolve the product from the row's SOLUTION, CLASS, SERIES and PRODUCT columns.
 * The browse methods use whichever library was opened last, and check-in reads the LOCATION folder
 * that check-out wrote.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

using Interop = ESRI.ArcGIS.JTX;
using System.IO;

namespace ESRI.Production.CustomSteps.Engine
{
    /// <summary>
    /// Holds at most one opened product library at a time in m_ipProductLibrary. Each successful
    /// GetProductLibrary or InitializeProductLibrary call replaces it, so an instance is stateful:
    /// later catalog lookups see the most recently opened library, not a library passed per call.
    /// </summary>
    public class PLUtilities
    {
        /// <summary>
        /// Assigned only in InitializeProductLibrary, once the factory accepts the workspace as a
        /// product library; it is null until the first such call. Catalog lookups in
        /// RetrievePLLevels, RetrieveMXDFiles and VerifyProductLibraryPath run inside try blocks,
        /// so a null library there yields an error string or false rather than an exception.
        /// </summary>
        private IProductLibrary m_ipProductLibrary; //Product Library Object
        private IProductEntryEvents_Event m_ipProductEntryEvents_Event;
        private IProductEntryEvents_BeforeEntryCheckOutEventHandler m_ipProductEntryEvents_BeforeEntryCheckOutEventHandler;
        /// <summary>
        /// Compared by name, ignoring case, in ReplaceProductMXD to pick which related file becomes
        /// the product's map document.
        /// </summary>
        private string m_sNewProduxtMXD;

        /// <summary>
        /// Identify Product Library base on given worksapce to be created
        /// </summary>
        /// <param name="ipDatabase">Database</param>
        /// <param name="cbxValues">Combo Box to hold the Product Library workspaces</param>
        public void PopulatePLDataWorkspaceLists(IJTXDatabase2 ipDatabase, ComboBox cbxValues, string sCurrentPL)
        {
            IProductLibraryWorkspaceFactory ipProductLibraryWorkspaceFactory = new ProductLibraryWorkspaceFactoryClass();
            IJTXDatabaseConnectionManager ipJTXDatabaseConnectionManager = new JTXDatabaseConnectionManagerClass();
            // The connection registered under the database's alias supplies the list of configured
            // data workspaces; each one is opened and tested in the loop below.
            Interop.IJTXDatabaseConnection ipDatabaseConnection = ipJTXDatabaseConnectionManager.GetConnection(ipDatabase.Alias);

            bool bFound = false;

            int iDatabaseCount = ipDatabaseConnection.DataWorkspaceCount;
            cbxValues.Items.Clear();
            // Sorting is on while workspace names are added so they appear alphabetically; it is
            // turned off before the Browse entry is appended so that entry stays last.
            cbxValues.Sorted = true;

            for (int i = 0; i < iDatabaseCount; i++)
            {
                Interop.IJTXWorkspaceConfiguration ipWorkspaceConfiguration = ipDatabaseConnection.get_DataWorkspace(i);
                string sDatabaseID = ipWorkspaceConfiguration.DatabaseID;
                IWorkspace ipWorkspace = null;
                // Each workspace is opened separately; a thrown error or a null workspace shows a
                // message naming that workspace and skips only it, so one bad connection does not
                // stop the rest of the list.
                try
                {
                    ipWorkspace = ipDatabase.GetDataWorkspace(sDatabaseID, "");
                }
                catch
                {
                    MessageBox.Show((CustomStepsResource.ErrConnectingToPLDatabase + ipWorkspaceConfiguration.Name), CustomStepsResource.WorkspaceGenericTitle);
                    continue;
                }

                if (ipWorkspace == null)
                {
                    MessageBox.Show(CustomStepsResource.ErrConnectingToPLDatabase + ipWorkspaceConfiguration.Name, CustomStepsResource.WorkspaceGenericTitle);
                    continue;
                }

                // Only the first owner returned is used for the product library test; when the
                // owner list is null or empty the test runs with an empty owner string.
                string sOwner = "";
                IBSTRArray ipOwners = ipProductLibraryWorkspaceFactory.GetProductLibraryWorkspaceOwners(ipWorkspace);
                if ((ipOwners != null) && (0 < ipOwners.Count))
                {
                    sOwner = ipOwners.GetString(0);
                }

                if (ipProductLibraryWorkspaceFactory.IsProductLibraryWorkspace(ipWorkspace, sOwner) == true)
                {
                    cbxValues.Items.Add(ipWorkspaceConfiguration.Name);

                    // Matching ignores case, so a current value of "plmain" counts as found for a
                    // workspace named "PLMain". An empty current value never matches.
                    if ((sCurrentPL != "") && (ipWorkspaceConfiguration.Name.ToUpper() == sCurrentPL.ToUpper()))
                    {
                        bFound = true;
                    }
                }
            }

            // A non-empty current selection that matched none of the listed workspaces is still
            // added, so the saved choice remains in the list and can be selected.
            if (sCurrentPL != "" && !bFound)
            {
                cbxValues.Items.Add(sCurrentPL);
            }

            // Turning Sorted off first keeps the Browse option at the very end instead of sorting
            // it among the workspace names.
            cbxValues.Sorted = false;
            cbxValues.Items.Add(CustomStepsResource.BrowseOption);
        }

        /// <summary>
        /// Second time around product library is already identified
        /// </summary>
        /// <param name="m_ipDatabase"></param>
        /// <param name="sSelectedPL"></param>
        public bool GetProductLibrary(IJTXDatabase2 m_ipDatabase, string sSelectedPL)
        {
            // Resolves sSelectedPL to a workspace and an owner, then opens it through
            // InitializeProductLibrary. A value ending in .mdb or .gdb, in any case, is opened
            // directly as a personal or file geodatabase with an empty owner. Any other value is
            // treated as a data workspace name and matched, ignoring case, against the workspaces
            // of the database's connection.
            IWorkspace ipWorkspace = null;
            String strSelectedProductLibraryOwner = "";
            try
            {
                // Database File
                if (sSelectedPL.ToUpper().EndsWith(".MDB"))
                {
                    // Personal geodatabase branch: the path is opened straight from disk, and the
                    // owner stays empty.
                    IWorkspaceFactory2 ipWorkspaceFactory = new ESRI.ArcGIS.DataSourcesGDB.AccessWorkspaceFactoryClass();
                    ipWorkspace = ipWorkspaceFactory.OpenFromFile(sSelectedPL, 0) as IWorkspace;
                    strSelectedProductLibraryOwner = "";
                }
                else if (sSelectedPL.ToUpper().EndsWith(".GDB"))
                {
                    // File geodatabase branch: opened the same way as the personal one, also with
                    // an empty owner.
                    IWorkspaceFactory2 ipWorkspaceFactory = new ESRI.ArcGIS.DataSourcesGDB.FileGDBWorkspaceFactoryClass();
                    ipWorkspace = ipWorkspaceFactory.OpenFromFile(sSelectedPL, 0) as IWorkspace;
                    strSelectedProductLibraryOwner = "";
                }
                else
                {
                    // Enterprise branch: the workspace comes from the workflow database by the
                    // matched workspace's DatabaseID, so it uses the connection configured there.
                    IJTXDatabaseConnectionManager ipManager = new JTXDatabaseConnectionManagerClass();

                    //***** CONNECT AS OWNER OF PDF*******
                    Interop.IJTXDatabaseConnection ipDatabaseConnection = ipManager.GetConnection(m_ipDatabase.Alias);
                    int iWorkspaceCount = ipDatabaseConnection.DataWorkspaceCount;
                    // The first workspace whose name matches ends the search; if none matches,
                    // ipWorkspace keeps its null value.
                    for (int i = 0; i < iWorkspaceCount; i++)
                    {
                        Interop.IJTXWorkspaceConfiguration ipWorkspaceConfiguraion = ipDatabaseConnection.get_DataWorkspace(i);
                        if (ipWorkspaceConfiguraion.Name.ToUpper() == sSelectedPL.ToUpper())
                        {
                            string strDatabaseID = ipWorkspaceConfiguraion.DatabaseID;
                            ipWorkspace = m_ipDatabase.GetDataWorkspace(strDatabaseID, "");
                            break;
                        }
                    }

                    // Among the workspace's owners, the first whose status is
                    // productionLegacyDataWorkspace becomes the owner passed on; if no owner has
                    // that status, the owner stays an empty string.
                    IProductLibraryWorkspaceFactory ipProductLibraryWorkspaceFactory = new ProductLibraryWorkspaceFactoryClass();
                    IBSTRArray ipOwners = ipProductLibraryWorkspaceFactory.GetProductLibraryWorkspaceOwners(ipWorkspace);
                    for (int i = 0; i < ipOwners.Count; i++)
                    {
                        productionDataWorkspaceType type = ipProductLibraryWorkspaceFactory.GetProductLibraryWorkspaceStatus(ipWorkspace, ipOwners.GetString(i));
                        if (type == productionDataWorkspaceType.productionLegacyDataWorkspace)
                        {
                            strSelectedProductLibraryOwner = ipOwners.GetString(i);
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception while locating the workspace or its owner ends here with the
                // invalid-library message, and initialization is not attempted.
                MessageBox.Show(CustomStepsResource.ErrorInvalidPL, CustomStepsResource.PLGenericTitle);
                return false;
            }

            // Initialization errors get their own message. A plain false from
            // InitializeProductLibrary is passed through unchanged, after that method has shown
            // its own message.
            try
            {
                return InitializeProductLibrary(ipWorkspace, strSelectedProductLibraryOwner);
            }
            catch
            {
                MessageBox.Show(CustomStepsResource.ErrorInitializePL, CustomStepsResource.PLGenericTitle);
                return false;
            }
        }

        /// <summary>
        /// Initialize product library
        /// </summary>
        public bool InitializeProductLibrary(IWorkspace pWorkspace, string sPLOwner)
        {
            // The library is opened only after the factory confirms the workspace is a product
            // library for sPLOwner; otherwise the invalid-library message is shown and
            // m_ipProductLibrary keeps its previous value.
            IProductLibraryWorkspaceFactory ipProductLibraryWorkspaceFactory = new ProductLibraryWorkspaceFactoryClass();
            if (ipProductLibraryWorkspaceFactory.IsProductLibraryWorkspace(pWorkspace, sPLOwner) == true)
            {
                m_ipProductLibrary = ipProductLibraryWorkspaceFactory.OpenFromWorkspace(pWorkspace, sPLOwner);

                // A library object with no Workspace is reported as an older product library and
                // false is returned. By this point m_ipProductLibrary already holds that object.
                if (m_ipProductLibrary.Workspace == null)
                {
                    MessageBox.Show(CustomStepsResource.ErrorOlderPL, CustomStepsResource.PLGenericTitle);
                    return false;
                }
                // Initialize receives the same owner and workspace that were used to open the
                // library, and is called only after the open has succeeded.
                m_ipProductLibrary.Initialize(sPLOwner, pWorkspace);

                return true;
            }
            else
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPL, CustomStepsResource.PLGenericTitle);
                return false;
            }
        }



        /*************** RETRIEVE DATA FROM PRODUCT LIBRARY*************/

        /// <summary>
        /// Returns the list of PL Solution names 
        /// </summary>
        /// <param name="sPath">Path</param>
        /// <returns>List of solution names</returns>
        public List<string> RetrievePLSolutions(string sPath)
        {
            // An empty path makes RetrievePLLevels return the top-level solution names of the
            // catalog.
            List<string> sList = RetrievePLLevels("");
            return sList;
        }

        /// <summary>
        /// Returns the list of PL Classes 
        /// </summary>
        /// <param name="sPath">Parent solution name</param>
        /// <returns>List of class names; error if first item</returns>
        public List<string> RetrievePLClasses(string sPath)
        {
            // Classes, series and products share one lookup: RetrievePLLevels decides which child
            // list to return from the type of the entry at sPath. A solution path such as "Sol"
            // gives its classes.
            List<string> sList = RetrievePLLevels(sPath);
            return sList;
        }

        /// <summary>
        /// Returns the list of PL Series 
        /// </summary>
        /// <param name="sPath">Parent class name</param>
        /// <returns>List of series names; error if first item</returns>
        public List<string> RetrievePLSeries(string sPath)
        {
            // A class path such as "Sol::Cls" gives its series, by the same lookup as
            // RetrievePLClasses.
            List<string> sList = RetrievePLLevels(sPath);
            return sList;
        }

        /// <summary>
        /// Returns the list of PL Products 
        /// </summary>
        /// <param name="sPath">Parent series name</param>
        /// <returns>List of products names; error if first item</returns>
        public List<string> RetrievePLProducts(string sPath)
        {
            // A series path such as "Sol::Cls::Ser" gives its products. Non-versioned ones carry a
            // leading asterisk.
            List<string> sList = RetrievePLLevels(sPath);
            return sList;
        }

        /// <summary>
        /// Returns the list of PL levels 
        /// </summary>
        /// <param name="sPath">Parent Product name</param>
        /// <returns></returns>
        private List<string> RetrievePLLevels(string sPath)
        {
            // Returns the names one level below the entry at sPath. On an exception the list keeps
            // any names already gathered and then gets one message string appended, so the error
            // text is the last item and not always the first.
            List<string> sList = new List<string>();
            try
            {
                IPCatEnvironment ipPCatEnvironment;
                m_ipProductLibrary.FindComponentByName("CKBFileManager");
                // The catalog environment is the library component with this fixed class ID, cast
                // to IPCatEnvironment. The by-name lookup followed by this one recurs in most
                // catalog accesses in this class.
                ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;
                // An empty path lists every solution at the top of the catalog and returns at
                // once, without resolving an entry.
                if (sPath == "")
                {
                    IPCatSolutionCollection cPCatSolutionCollection = ipPCatEnvironment.Solutions;
                    for (int i = 0; i < cPCatSolutionCollection.Count; i++)
                    {
                        IPCatSolution cPCatSolution = cPCatSolutionCollection.Item(i);
                        sPath = cPCatSolution.Name;
                        sList.Add(cPCatSolution.Name);
                    }
                    return sList;
                }
                // Paths join the level names with "::", as built elsewhere in this class. The
                // runtime type of the resolved entry picks the branch: solution gives classes,
                // class gives series, series gives products. Any other entry, including a product,
                // and a null result return an empty list.
                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);
                if (cPCatEntry is IPCatSolution)
                {
                    IPCatSolution cPCatSolution = cPCatEntry as IPCatSolution;
                    IPCatClassCollection ipPCatClassCollection = cPCatSolution.RelatedClasses;
                    for (int i = 0; i < ipPCatClassCollection.Count; i++)
                    {
                        IPCatClass ipPCatClass = ipPCatClassCollection.Item(i);
                        sList.Add(ipPCatClass.Name);
                    }
                }
                else if (cPCatEntry is IPCatClass)
                {
                    IPCatClass cPCatClass = cPCatEntry as IPCatClass;
                    IPCatSeriesCollection ipPCatSeriesCollection = cPCatClass.RelatedSeries;
                    for (int i = 0; i < ipPCatSeriesCollection.Count; i++)
                    {
                        IPCatSeries ipPCatSeries = ipPCatSeriesCollection.Item(i);
                        sList.Add(ipPCatSeries.Name);
                    }
                }
                else if (cPCatEntry is IPCatSeries)
                {
                    IPCatSeries cPCatSeries = cPCatEntry as IPCatSeries;
                    IPCatProductCollection ipPCatProductCollection = cPCatSeries.RelatedProducts;
                    for (int i = 0; i < ipPCatProductCollection.Count; i++)
                    {
                        IPCatProduct ipPCatProduct = ipPCatProductCollection.Item(i);
                        // Products whose map document has the non-versioned status are marked with
                        // a leading "*", so "Sheet1" is returned as "*Sheet1". The mark is part of
                        // the returned string.
                        if (ipPCatProduct.MXD.Status == ckbFileStatus.ckbFileStatusNonVersioned)
                        {
                            sList.Add("*" + ipPCatProduct.Name);
                        }
                        else
                        {
                            sList.Add(ipPCatProduct.Name);
                        }
                    }
                }
                return sList;
            }

            catch (ExternalException e)
            {
                // COM failures append the error code digits directly after the message text. Other
                // exceptions, handled below, append only the message.
                sList.Add("Error retrieving from Product Library - " + e.Message + e.ErrorCode);
                return sList;
            }
            catch (Exception e)
            {
                sList.Add("Error retrieving from Product Library - " + e.Message);
                return sList;
            }
        }


        /// <summary>
        /// Returns the list of MXD files belonging to the Product Path
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="bProductMXDOnly">True, return only the Product? MXD. False, return all the product MXDs</param>
        /// <returns></returns>
        public List<string> RetrieveMXDFiles(string sPath, bool bProductMXDOnly)
        {
            // Lists map documents only when sPath resolves to a product entry; any other entry
            // gives an empty list. With bProductMXDOnly the product's own map document name is the
            // single item. Otherwise each related file whose name ends in .mxd, in any case, is
            // listed.
            List<string> sList = new List<string>();
            try
            {
                IPCatEnvironment ipPCatEnvironment;
                m_ipProductLibrary.FindComponentByName("CKBFileManager");
                ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;

                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);
                if (cPCatEntry is IPCatProduct)
                {
                    IPCatProduct cPCatProduct = cPCatEntry as IPCatProduct;

                    string sMXDName;
                    if (bProductMXDOnly == true)
                    {
                        sMXDName = cPCatProduct.MXD.Name;
                        sList.Add(sMXDName);
                        return sList;
                    }

                    ICKBFileCollection ipCKBFileCollection = cPCatProduct.RelatedFiles;
                    for (int i = 0; i < ipCKBFileCollection.Count; i++)
                    {
                        ICKBFile ipCKBFile = ipCKBFileCollection.Item(i);
                        if (ipCKBFile.Name.EndsWith(".mxd", StringComparison.CurrentCultureIgnoreCase) == true)
                        {
                            sList.Add(ipCKBFile.Name);
                        }
                    }
                }
                return sList;
            }

            catch (Exception e)
            {
                // Errors are appended to the list as a message string, in the same way as in
                // RetrievePLLevels.
                sList.Add("Error retrieving from Product Library - " + e.Message);
                return sList;
            }
        }


        /// <summary>
        /// Product library access
        /// </summary>
        /// <param name="sPath">kb path</param>
        /// <returns>BOOL - Does Product exist in library</returns>
        public Boolean VerifyProductLibraryPath(string sPath)
        {
            // True only when the catalog resolves sPath to an entry at any level. Every exception,
            // including one raised because no library has been opened yet, is reported as false
            // instead of being thrown.
            try 
            {
                IPCatEnvironment ipPCatEnvironment;
                m_ipProductLibrary.FindComponentByName("CKBFileManager");
                ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;

                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);
                if (cPCatEntry != null)
                { 
                   return true;
                }
                return false;
            }

            catch (Exception )
            {
                return false;
            }
        }

        /*******************STORE PL INFO IN JOB TABLE*******************/
        /// <summary>
        /// Get the Job Product Xref table from the workflow database
        /// </summary>
        /// <param name="ipDatabase"></param>
        /// <returns></returns>
        private bool GetProductXrefTable(IJTXDatabase2 ipDatabase, out ITable pTable)
        {
            // Scans the table names of the workflow workspace and opens the first one whose
            // upper-cased name ends with JTX_JOB_PRODUCT_XREF, so a qualified name such as
            // "OWNER.JTX_JOB_PRODUCT_XREF" also matches. When no name matches, pTable is null and
            // false is returned.
            try 
            {
                pTable = null;
                IEnumDatasetName ipDatasetNames = ipDatabase.JTXWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                // Reset starts the enumeration from the first table name before the loop walks it
                // with Next until null.
                ipDatasetNames.Reset();

                ESRI.ArcGIS.esriSystem.IName ipName;
                IDatasetName ipDatasetName = ipDatasetNames.Next();
                while (ipDatasetName != null)
                {
                    if (ipDatasetName.Name.ToUpper().EndsWith("JTX_JOB_PRODUCT_XREF"))
                    {
                        ipName = ipDatasetName as ESRI.ArcGIS.esriSystem.IName;
                        pTable = ipName.Open() as ITable;
                        return true;
                    }
                    ipDatasetName = ipDatasetNames.Next();
                }
                return false;
            }

            catch (Exception e)
            {
                // Lookup errors show a message box and report the table as absent through a false
                // result and a null pTable.
                MessageBox.Show(" An error occurred getting the link table: " + e.Message);
                pTable = null;
                return false;
            }
        }

        /// <summary>
        /// Given a JobID see if a link between the product library and job exists
        /// </summary>
        /// <param name="ipJTXDatabase"></param>
        /// <param name="jobID"></param>
        /// <param name="bTableExists">True if the Job-Product Xref table exists</param>
        /// <returns>True, Job exists in Xref table, False does not</returns>
        public bool JobExistsInXrefTable(IJTXDatabase2 ipJTXDatabase, int jobID, out bool bTableExists)
        {
            try
            {
                // bTableExists tells the two false results apart: a missing table gives false with
                // bTableExists false, and an existing table with no row for the job gives false
                // with bTableExists true. An exception reports both as false.
                ITable ipTable = null;
                if (GetProductXrefTable(ipJTXDatabase, out ipTable) == true)
                {
                    bTableExists = true;
                }
                else
                {
                    MessageBox.Show(CustomStepsResource.ErrorNoXrefTables, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OK);
                    bTableExists = false;
                    return false;
                }

                IQueryFilter qf = new QueryFilterClass();
                // The filter appends the integer to the clause, so job 42 gives "JOB_ID = 42". One
                // or more matching rows counts as a link.
                qf.WhereClause = "JOB_ID = " + jobID;
                int iCount = (int)ipTable.RowCount(qf);
                if (iCount > 0) 
                {
                    return true;
                }
                return false;
            }

            catch (Exception)
            {
                bTableExists = false;
                return false;
            }
        }

        /// <summary>
        /// Store the Product Library information in the Job Product Xref Table
        /// </summary>
        /// <param name="ipDatabase">Database being used</param>
        /// <param name="jobID">Job ID</param>
        /// <param name="sProductLibrary">Product Library Name</param>
        /// <param name="sSolution">Solution Name</param>
        /// <param name="sClass">Class  Name</param>
        /// <param name="sSeries">Series  Name</param>
        /// <param name="sProduct">Product  Name</param>
        /// <param name="sMapDocument">Map Document Name in product</param>
        public bool StoreProductLibraryInfo(IJTXDatabase2 ipJTXDatabase, int jobID, string sProductLibrary, string sSolution, string sClass,
            string sSeries, string sProduct, string sMapDocument)
        {
            // Upserts the job's link row inside one edit session on the workflow workspace: the
            // first existing JOB_ID row is updated, otherwise a new row is inserted. It assumes
            // the link table exists, because ipTable.Fields is read right after the lookup and
            // outside the try block.
            ITable ipTable = null;
            GetProductXrefTable(ipJTXDatabase, out ipTable);

            IFields pFields = ipTable.Fields;
            IRowBuffer pRowBuffer = null;
            bool bNewRowFlag = false;

            IWorkspace workspace = ipJTXDatabase.JTXWorkspace;
            IWorkspaceEdit2 ipWorkspaceEdit = workspace as IWorkspaceEdit2;

            try
            {
                // When the workspace is already being edited, the method shows a message and
                // returns false rather than joining or ending that existing session.
                if (ipWorkspaceEdit.IsBeingEdited() == false)
                {
                    ipWorkspaceEdit.StartEditing(false);
                }
                else
                {
                    MessageBox.Show(CustomStepsResource.ErrorEditingPLXref);
                    return false;
                }

                // Any edit operation that is still open is closed, or aborted if closing throws,
                // so StartEditOperation below begins a new operation.
                if (ipWorkspaceEdit.IsInEditOperation)
                {
                    try
                    {
                        ipWorkspaceEdit.StopEditOperation();
                    }
                    catch
                    {
                        ipWorkspaceEdit.AbortEditOperation();
                    }
                }
                ipWorkspaceEdit.StartEditOperation();

                IQueryFilter ipQueryFilter = new QueryFilterClass();
                ipQueryFilter.WhereClause = "JOB_ID = " + jobID;
                // Opens an update cursor over the job's rows; only the first row is used, so any
                // further rows with the same JOB_ID are left as they are.
                ICursor ipCursor = ipTable.Update(ipQueryFilter, true);
                IRow row = ipCursor.NextRow();

                // pRowBuffer refers either to the found row or to a new buffer, so the field
                // writes below serve both the update and the insert case.
                if (row != null)
                {
                    pRowBuffer = row;
                    bNewRowFlag = false;
                }
                else
                {
                    pRowBuffer = ipTable.CreateRowBuffer();
                    bNewRowFlag = true;
                }

                pRowBuffer.set_Value(pFields.FindField("JOB_ID"), jobID);
                pRowBuffer.set_Value(pFields.FindField("PL_CONNECTION"), sProductLibrary);
                pRowBuffer.set_Value(pFields.FindField("SOLUTION"), sSolution);
                pRowBuffer.set_Value(pFields.FindField("CLASS"), sClass);
                pRowBuffer.set_Value(pFields.FindField("SERIES"), sSeries);
                pRowBuffer.set_Value(pFields.FindField("PRODUCT"), sProduct);
                // The last four characters are cut from the map document name, so "Sheet1.mxd" is
                // stored as "Sheet1". Check-out and check-in append ".MXD" again when matching. A
                // name shorter than four characters throws and lands in the catch block.
                pRowBuffer.set_Value(pFields.FindField("MXD"), sMapDocument.Substring(0, sMapDocument.Length - 4));
                // LOCATION is cleared on every store; CheckoutFromProductLibrary fills it in later
                // with the check-out folder.
                pRowBuffer.set_Value(pFields.FindField("LOCATION"), "");

                // A new row goes through an insert cursor, while an existing row is written back
                // through the update cursor that returned it.
                if (bNewRowFlag == true)
                {
                    ICursor ipNewCursor = ipTable.Insert(true);
                    ipNewCursor.InsertRow(pRowBuffer);
                }
                else
                {
                    ipCursor.UpdateRow(row);
                }

                // The edit operation is stopped before reconciling, and the reconcile runs against
                // the version name of the workspace being edited.
                ipWorkspaceEdit.StopEditOperation();

                IVersion2 iVersion = ipWorkspaceEdit as IVersion2;
                IVersionEdit4 ipVersionEdit = ipWorkspaceEdit as IVersionEdit4;
                // Reconcile4 is asked to abort if it finds conflicts, and a true result is treated
                // as conflicts found. In that case the session ends without saving, a message is
                // shown and false is returned.
                if (ipVersionEdit.Reconcile4(iVersion.VersionName, false, true, false, true))
                {
                    MessageBox.Show(CustomStepsResource.ReconcileHasConflicts, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OK);
                    ipWorkspaceEdit.AbortEditOperation();
                    ipWorkspaceEdit.StopEditing(false);
                    return false;
                }

                // Only a reconcile without conflicts reaches this line; StopEditing(true) saves
                // the inserted or updated row.
                ipWorkspaceEdit.StopEditing(true);
                return true;
            }
            catch (Exception)
            {
                // Any exception aborts the open edit operation and ends editing without saving, so
                // no partial row is kept.
                ipWorkspaceEdit.AbortEditOperation();
                ipWorkspaceEdit.StopEditing(false);
                return false;
            }
        }

        /// <summary>
        /// Can a Product be check out? 
        /// </summary>
        /// <param name="ipJTXDatabase"></param>
        /// <param name="jobID"></param>
        /// <param name="bTableExists"></param>
        /// <returns></returns>
        public bool CanProductBeCheckedOut(IJTXDatabase2 ipJTXDatabase, int jobID, out bool bTableExists)
        {
            // Reads the job's link row, reopens its library and finds the map document to check.
            // It then refuses when any instance database's status differs from that file's status,
            // or when the file is not versioned. Only a missing table sets bTableExists false;
            // every other refusal leaves it true.
            ITable ipTable = null;
            if (GetProductXrefTable(ipJTXDatabase, out ipTable) == true)
            {
                bTableExists = true;
            }
            else
            {
                MessageBox.Show(CustomStepsResource.ErrorNoXrefTables, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OK);
                bTableExists = false;
                return false;
            }

            IFields pFields = ipTable.Fields;
            IQueryFilter pQueryFilter = new QueryFilterClass();
            pQueryFilter.WhereClause = "JOB_ID = " + jobID;
            ICursor pCursor = ipTable.Search(pQueryFilter, true);
            IRow pRow = pCursor.NextRow();

            if (pRow == null)
            {
                MessageBox.Show(CustomStepsResource.ErrNoProductLinkedToJob, CustomStepsResource.PLCheckOutStep);
                return false;
            }

            // get_Value(...).ToString() turns a null column value into an empty string, so missing
            // values become empty path segments rather than errors.
            string sPLConnection = pRow.get_Value(pFields.FindField("PL_CONNECTION")).ToString();
            string sSolution = pRow.get_Value(pFields.FindField("SOLUTION")).ToString();
            string sClass = pRow.get_Value(pFields.FindField("CLASS")).ToString();
            string sSeries = pRow.get_Value(pFields.FindField("SERIES")).ToString();
            string sProduct = pRow.get_Value(pFields.FindField("PRODUCT")).ToString();
            string sMXDName = pRow.get_Value(pFields.FindField("MXD")).ToString();

            try
            {
                // Reopens the library named in PL_CONNECTION, replacing whatever library
                // m_ipProductLibrary held before.
                GetProductLibrary(ipJTXDatabase, sPLConnection);

                IPCatEnvironment ipPCatEnvironment;
                m_ipProductLibrary.FindComponentByName("CKBFileManager");
                ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;

                // The catalog path joins the stored names with "::", so the path takes the form
                // "Sol::Cls::Ser::Prod".
                string sPath = sSolution + "::" + sClass + "::" + sSeries + "::" + sProduct;
                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);

                IPCatProduct cPCatProduct = cPCatEntry as IPCatProduct;
                ICKBFile fileToCheckOut = null;
                // The stored MXD value has no extension, so ".MXD" is appended and the names are
                // compared upper-cased: a stored "Sheet1" matches "sheet1.mxd". The product's own
                // map document is tried first, then its related files.
                if (cPCatProduct.MXD.Name.ToUpper() == sMXDName.ToUpper() + ".MXD")
                {
                    fileToCheckOut = cPCatProduct.MXD;
                }
                else
                {
                    ICKBFileCollection ipCKBFileCollection = cPCatProduct.RelatedFiles;
                    // The search through related files stops at the first one whose upper-cased
                    // name equals the stored name plus ".MXD".
                    for (int i = 0; i < ipCKBFileCollection.Count; i++)
                    {
                        fileToCheckOut = ipCKBFileCollection.Item(i);
                        if (fileToCheckOut.Name.ToUpper() == sMXDName.ToUpper() + ".MXD")
                        {
                            break;
                        }
                    }
                }

                // Look at instances
                IPCatInstanceCollection ipInstances = cPCatProduct.RelatedInstances;
                int iNumberOfInstances = ipInstances.Count;
                bool bMixedState = false;
                // Mixed state: any instance whose database status differs from the chosen file's
                // status blocks check-out. Instances with no database are ignored.
                for (int i = 0; i < iNumberOfInstances; i++)
                {
                    IPCatInstance ipInstance = ipInstances.Item(i);
                    ICKBDatabase ipDatabase = ipInstance.Database;
                    if ((ipDatabase != null) && (ipDatabase.Database.Status != fileToCheckOut.Status))
                    {
                        bMixedState = true;
                        break;
                    }
                }

                if (bMixedState == true)
                {
                    MessageBox.Show( CustomStepsResource.ErrMixedState , CustomStepsResource.PLCheckOutStep );
                    return false;
                }

                // Only a file with the versioned status can be checked out; any other status is
                // refused with a message.
                if (fileToCheckOut.Status != ckbFileStatus.ckbFileStatusVersioned)
                {
                    MessageBox.Show( CustomStepsResource.ErrCannotCheckOut, CustomStepsResource.PLCheckOutStep);
                    return false;
                }
                
                return true;
            }
            catch
            {
                // Any exception in the lookup, including a path that does not resolve to a
                // product, returns false without a message box.
                return false;
            }
        }

        /// <summary>
        /// Checks the job's product back in after a check-out. It moves the job's map document over
        /// the product's map document in the LOCATION folder, confirms the chosen file is
        /// non-versioned and exists on disk, and asks for comments. It then checks in with the
        /// minor version raised by one and saves the library. It returns false for a missing table
        /// or row, a failed library open, a wrong status, a missing file, a cancelled dialog or a
        /// failed check-in; bTableExists is false only when the table is missing.
        /// </summary>
        public bool CheckInToProductLibrary(IJTXDatabase2 ipJTXDatabase, int jobID, out bool bTableExists)
        {
            ITable ipTable = null;
            if (GetProductXrefTable(ipJTXDatabase, out ipTable) == true)
            {
                bTableExists = true;
            }
            else
            {
                MessageBox.Show(CustomStepsResource.ErrorNoXrefTables, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OK);
                bTableExists = false;
                return false;
            }

            IFields pFields = ipTable.Fields;
            IQueryFilter pQueryFilter = new QueryFilterClass();
            pQueryFilter.WhereClause = "JOB_ID = " + jobID;
            ICursor pCursor = ipTable.Search(pQueryFilter, true);
            IRow pRow = pCursor.NextRow();

            if (pRow == null)
            {
                MessageBox.Show( CustomStepsResource.ErrNoProductLinkedToJob, CustomStepsResource.PLCheckInStep);
                return false;
            }

            string sPLConnection = pRow.get_Value(pFields.FindField("PL_CONNECTION")).ToString();
            string sSolution = pRow.get_Value(pFields.FindField("SOLUTION")).ToString();
            string sClass = pRow.get_Value(pFields.FindField("CLASS")).ToString();
            string sSeries = pRow.get_Value(pFields.FindField("SERIES")).ToString();
            string sProduct = pRow.get_Value(pFields.FindField("PRODUCT")).ToString();
            string sMXDName = pRow.get_Value(pFields.FindField("MXD")).ToString();
            // LOCATION holds the check-out folder that CheckoutFromProductLibrary recorded; both
            // the renamed file and the checked source file are looked up in that folder.
            string sMDBLocation = pRow.get_Value(pFields.FindField("LOCATION")).ToString();

            // Unlike the check-out path, this part runs without a try block, so a missing product
            // throws to the caller; a library that cannot be opened returns false.
            if (GetProductLibrary(ipJTXDatabase, sPLConnection) == false)
            {
                return false;
            }
            IPCatEnvironment ipPCatEnvironment;
            m_ipProductLibrary.FindComponentByName("CKBFileManager");
            ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;

            string sPath = sSolution + "::" + sClass + "::" + sSeries + "::" + sProduct;
            IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);

            IPCatProduct cPCatProduct = cPCatEntry as IPCatProduct;
            ICKBFile fileToCheckIn = null;
            // rename the MXD from the job
            string xx = System.IO.Path.Combine(sMDBLocation, "JOB_" + jobID + ".MXD");
            if (File.Exists(xx))
            {
                string yyy = System.IO.Path.Combine(sMDBLocation, cPCatProduct.MXD.Name);
                if (File.Exists(yyy))
                {
                    File.Delete(yyy);
                }
                File.Move(xx, yyy);
            }

            // The file to check in is chosen the same way as in CanProductBeCheckedOut: the
            // product's own map document first, then the first related file whose name matches.
            if (cPCatProduct.MXD.Name.ToUpper() == sMXDName.ToUpper() + ".MXD")
            {
                fileToCheckIn = cPCatProduct.MXD;
            }
            else
            {
                ICKBFileCollection ipCKBFileCollection = cPCatProduct.RelatedFiles;
                for (int i = 0; i < ipCKBFileCollection.Count; i++)
                {
                    fileToCheckIn = ipCKBFileCollection.Item(i);
                    if (fileToCheckIn.Name.ToUpper() == sMXDName.ToUpper() + ".MXD")
                    {
                        break;
                    }
                }
            }

            // Check-in requires the non-versioned status, the opposite of the versioned status
            // that CanProductBeCheckedOut requires.
            if (fileToCheckIn.Status != ckbFileStatus.ckbFileStatusNonVersioned)
            {
                MessageBox.Show( CustomStepsResource.ErrCannotCheckIn);
                return false;
            }

            //check for the MXD and if it does not exist stop
            string sSourcePath = sMDBLocation + "\\" + sMXDName + ".MXD";
            if (!File.Exists(sSourcePath))
            {
                MessageBox.Show(CustomStepsResource.ErrorPLCheckInFileNotFound, CustomStepsResource.PLCheckInStep);
                return false;
            }

            // get comments
            string sComments = "";
            CheckInFileInJob ipComment = new CheckInFileInJob();
            // A cancelled comments dialog stops the process before the library is changed, but the
            // file rename above has already happened by then.
            if (ipComment.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            sComments = ipComment.Comments;

            //check in file to product library
            ICKBFileVersion ipLatestVersion = fileToCheckIn.CurrentVersion;
            ESRI.Production.Engine.tagCDBVersionData sVersionInfo = ipLatestVersion.Version;
            ESRI.Production.Engine.tagCDBVersionData cVersionInfo;

            // The new version copies the current one and raises only Minor: Major 2, Minor 3
            // becomes Major 2, Minor 4. Revision and Edition are copied unchanged.
            cVersionInfo.Major = sVersionInfo.Major;
            cVersionInfo.Minor = sVersionInfo.Minor + 1;
            cVersionInfo.Revision = sVersionInfo.Revision;
            cVersionInfo.Edition = sVersionInfo.Edition;

            IGPMessages gpMessages = new GPMessagesClass();
            try
            {
                // The product entry performs the check-in with the dialog's comments, and Save
                // then stores the library. A COM error or any other exception shows its message
                // and returns false.
                IProductEntry productEntry = cPCatProduct as IProductEntry;
                productEntry.CheckIn(cVersionInfo, false, sComments, false, false, null, gpMessages);
                m_ipProductLibrary.Save(null, null);
            }
            catch (COMException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks the job's product out of the product library to sCheckoutLocation and records the location in
        /// the job's link row, where check-in reads it. Returns false if the link row or the product is missing
        /// or the check-out fails.
        /// </summary>
        public bool CheckoutFromProductLibrary(IJTXDatabase2 ipJTXDatabase, int jobID, string sCheckoutLocation)
        {
            ITable ipTable = null;
            if (GetProductXrefTable(ipJTXDatabase, out ipTable) == false)
            {
                MessageBox.Show(CustomStepsResource.ErrorNoXrefTables, CustomStepsResource.PLCheckOutStep, MessageBoxButtons.OK);
                return false;
            }

            IFields pFields = ipTable.Fields;
            IQueryFilter pQueryFilter = new QueryFilterClass();
            pQueryFilter.WhereClause = "JOB_ID = " + jobID;
            // A non-recycling cursor returns a separate row object, so pRow can still be changed
            // and stored after the check-out below.
            ICursor pCursor = ipTable.Search(pQueryFilter, false);
            IRow pRow = pCursor.NextRow();

            if (pRow == null)
            {
                MessageBox.Show(CustomStepsResource.ErrNoProductLinkedToJob, CustomStepsResource.PLCheckOutStep);
                return false;
            }

            string sPLConnection = pRow.get_Value(pFields.FindField("PL_CONNECTION")).ToString();
            string sSolution = pRow.get_Value(pFields.FindField("SOLUTION")).ToString();
            string sClass = pRow.get_Value(pFields.FindField("CLASS")).ToString();
            string sSeries = pRow.get_Value(pFields.FindField("SERIES")).ToString();
            string sProduct = pRow.get_Value(pFields.FindField("PRODUCT")).ToString();

            try
            {
                // As in the other job-based methods, the library named in the row replaces
                // m_ipProductLibrary before the catalog lookup.
                GetProductLibrary(ipJTXDatabase, sPLConnection);
                IPCatEnvironment ipPCatEnvironment;
                m_ipProductLibrary.FindComponentByName("CKBFileManager");
                ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;

                string sPath = sSolution + "::" + sClass + "::" + sSeries + "::" + sProduct;
                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPath);

                IProductEntry productEntry = cPCatEntry as IProductEntry;
                IGPMessages gpMessages = new GPMessagesClass();
                // The check-out and the library Save run before LOCATION is written, so a failed
                // check-out leaves the row's LOCATION unchanged.
                productEntry.CheckOut(sCheckoutLocation, false, null, gpMessages);
                m_ipProductLibrary.Save(null, null);

                // The folder is written with Store on the searched row; unlike
                // StoreProductLibraryInfo, no edit session is started here.
                pRow.set_Value(pFields.FindField("LOCATION"), sCheckoutLocation);
                pRow.Store();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CustomStepsResource.PLCheckOutStep);
                return false;
            }

            return true;
        }

        #region Synchronize

        /// <summary>
        /// Copy files from the Product path to the attachments of the job
        /// </summary>
        /// <param name="ipWMXDatabase">Database</param>
        /// <param name="iJobID">Job ID</param>
        /// <param name="eSyncOption">Enumeration of possible match and replace actions with the product path</param>
        public void CopyFilesFromProductToJob(IJTXDatabase2 ipWMXDatabase, int iJobID, productionSyncOption eSyncOption)
        {
            #region Get Product Library information and open it

            // Call function to retrieve product library information and open
            string strProductPath = ProductLibrary_GetProductPathByJobID(ipWMXDatabase, iJobID);

            //Add the Product files to the Job Attach Folder
            List<string> sProductFileList = ProductLibrary_GetLocalCopyOfProductFiles(m_ipProductLibrary, strProductPath);

            #endregion

            // Both lookups above run before this try block, so a missing table, row or product
            // throws to the caller with nothing copied. The finally block deletes each local copy
            // whether attaching succeeded or not.
            try
            {
                IJTXJob ipJob = ipWMXDatabase.JobManager.GetJob(iJobID);

                foreach (string strFullFilePath in sProductFileList)
                {                  
                    // Entries ending in .gdb are treated as folders rather than files: they are
                    // never attached, and the finally block removes them recursively.
                    if (System.IO.Path.GetExtension(strFullFilePath).ToLower() == ".gdb")
                    {
                        continue;
                    }
                    string sFileName = System.IO.Path.GetFileName(strFullFilePath);
                    switch (eSyncOption)
                    {
                        // Replace deletes each attachment with the same name, ignoring case, and
                        // then attaches the new copy as stored content. Every other option
                        // attaches a file only when no attachment of that name exists, so existing
                        // attachments are kept.
                        case productionSyncOption.productionSyncOptionReplace:
                            // Remove any attachments with the same name
                            Job_DeleteAttachmentByName(ipJob, sFileName);

                            //add attachment to job
                            ipJob.AddAttachment(strFullFilePath, ESRI.ArcGIS.JTX.jtxFileStorageType.jtxFileStorageTypeBLOB, null);
                            break;
                        default:
                            if (Job_AttachmentExists(ipJob, sFileName) == false)
                            {
                                //add attachment to job
                                ipJob.AddAttachment(strFullFilePath, ESRI.ArcGIS.JTX.jtxFileStorageType.jtxFileStorageTypeBLOB, null);
                            }
                            break;
                    }

                }

            }
            finally
            {
                // Cleanup mirrors the loop above: .gdb entries are removed as whole directories
                // and everything else is removed as a single file.
                foreach (string strFullFilePath in sProductFileList)
                {
                    if (System.IO.Path.GetExtension(strFullFilePath).ToLower() == ".gdb")
                    {
                        System.IO.Directory.Delete(strFullFilePath, true);
                    }
                    else
                    {
                        System.IO.File.Delete(strFullFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Copy files from the attachments of the job to the Product Library path
        /// </summary>
        /// <param name="ipWMXDatabase">Database</param>
        /// <param name="iJobID">JobID</param>
        /// <param name="eSyncOption">Enumeration of possible match and replace actions with the product path</param>
        public void CopyFilesFromJobToProduct(IJTXDatabase2 ipWMXDatabase, int iJobID, productionSyncOption eSyncOption)
        {
            #region Get Product Library information and open it

            // Call function to retrieve product library information and open
            string strProductPath = ProductLibrary_GetProductPathByJobID(ipWMXDatabase, iJobID);

            #endregion

            //Create a temporary folder
            string strTempDir = ESRI.Production.Engine.SystemUtilities.CreateTempDir();

            // Every job attachment goes into one path list. Attachments stored as content are
            // extracted into the temporary folder, and relative-path attachments are used in place
            // from their own folder; other store types are skipped.
            try
            {
                //Create the Product file list
                IBSTRArray strProductFileList = new BSTRArrayClass();
                IJTXJob ipJob = ipWMXDatabase.JobManager.GetJob(iJobID);

                for (int i = 0; i < ipJob.Attachments.Count; i++)
                {
                    IJTXAttachment ipAttachment = ipJob.Attachments[i];

                    if (ipAttachment.StoreType == jtxFileStorageType.jtxFileStorageTypeBLOB)
                    {
                        string targetFileFullPath = System.IO.Path.Combine(strTempDir, ipAttachment.FileName);
                        //Extract the file to temp dir
                        ipAttachment.Extract(targetFileFullPath);
                        strProductFileList.AddString(targetFileFullPath);

                    }
                    else if (ipAttachment.StoreType == jtxFileStorageType.jtxFileStorageTypeRelativePath)
                    {
                        string sourceFileFullPath = System.IO.Path.Combine(ipAttachment.Folder, ipAttachment.FileName);
                        strProductFileList.AddString(sourceFileFullPath);
                    }
                }

                //Identify the conflicts
                IEnumFileConflicts enumFileConflicts =  ESRI.Production.Engine.ProductLibraryEngineUtilities.ProductLibrary_IdentifyAddFileConflicts(m_ipProductLibrary, strProductPath, strProductFileList, null, null);

                // Conflicts between the gathered files and the product's existing files are
                // identified first. With Replace every conflict is marked to overwrite; with any
                // other option the conflicts are passed on unchanged.
                switch (eSyncOption)
                {
                    case productionSyncOption.productionSyncOptionReplace:
                        IFileConflictInfo fileConflictInfo = null;

                        enumFileConflicts.Reset();
                        while ((fileConflictInfo = enumFileConflicts.Next()) != null)
                        {
                            fileConflictInfo.Overwrite = true;
                        }
                        break;                    
                    default:
                        break;
                }

                // The files are added through the conflict enumeration, so its Overwrite flags
                // decide which existing product files get replaced.
                ESRI.Production.Engine.ProductLibraryEngineUtilities.ProductLibrary_AddFiles(m_ipProductLibrary, strProductPath, enumFileConflicts, null, null);
            }
            finally
            {
                // The temporary folder and its extracted copies are removed even when adding
                // fails. Files used in place from relative paths are not touched.
                System.IO.Directory.Delete(strTempDir, true);
            }
        }

        #endregion Synchronize

        #region Job Attachments

        /// <summary>
        /// Does attachment exist with similar name case insensitive
        /// </summary>
        /// <param name="ipJob">Job object</param>
        /// <param name="strFilename">File name</param>
        /// <returns></returns>
        public bool Job_AttachmentExists(IJTXJob ipJob, string strFilename)
        {
            // Compares each attachment's file name with strFilename after lower-casing both. A
            // null attachment set counts as no match.
            IJTXAttachmentSet ipJobAttachments = ipJob.Attachments;

            if (ipJobAttachments == null)
            {
                return false;
            }
            for (int index = 0; index < ipJobAttachments.Count; index++)
            {
                string strAttachmentFileName = ipJobAttachments[index].FileName;
                if (strAttachmentFileName.ToLower() == strFilename.ToLower())
                {
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Delete job attachment with the name parameter
        /// </summary>
        /// <param name="ipJob">Job object</param>
        /// <param name="strFilename">File name</param>
        public void Job_DeleteAttachmentByName(IJTXJob ipJob, string strFilename)
        {
            // Looks for attachments whose file name matches, ignoring case, and deletes each match
            // it finds by attachment ID. A null attachment set does nothing.
            IJTXAttachmentSet ipJobAttachments = ipJob.Attachments;

            if (ipJobAttachments == null)
            {
                return;
            }
            for (int index = 0; index < ipJobAttachments.Count; index++)
            {
                IJTXAttachment AttachmentToDelete = ipJobAttachments[index];
                if (AttachmentToDelete.FileName.ToLower() == strFilename.ToLower())
                {
                    ipJob.DeleteAttachment(AttachmentToDelete.ID);
                    
                }

            }

        }

        #endregion

        #region Product Library Methods

        /// <summary>
        /// Returns the Product library path of the associated Job using the Job Product Link table for the plugin
        /// </summary>
        /// <param name="ipWMXDatabase">Database object</param>
        /// <param name="iJobID">Job ID</param>
        /// <returns>Returns the path of the product in the Product library</returns>
        private string ProductLibrary_GetProductPathByJobID(IJTXDatabase2 ipWMXDatabase, int iJobID)
        {

            // Unlike the methods that show message boxes, this one throws exceptions carrying the
            // resource message. The sync methods do not catch them, so they reach the sync
            // methods' callers.
            ITable ipTable = null;
            if (GetProductXrefTable(ipWMXDatabase, out ipTable) == false)
            {
                throw new Exception(CustomStepsResource.ErrorNoXrefTables);
            }

            IFields pFields = ipTable.Fields;
            IQueryFilter pQueryFilter = new QueryFilterClass();
            pQueryFilter.WhereClause = "JOB_ID = " + iJobID;
            ICursor pCursor = ipTable.Search(pQueryFilter, true);
            IRow pRow = pCursor.NextRow();

            if (pRow == null)
            {
                throw new Exception(CustomStepsResource.ErrNoProductLinkedToJob);
            }

            string sPLConnection = pRow.get_Value(pFields.FindField("PL_CONNECTION")).ToString();
            string sSolution = pRow.get_Value(pFields.FindField("SOLUTION")).ToString();
            string sClass = pRow.get_Value(pFields.FindField("CLASS")).ToString();
            string sSeries = pRow.get_Value(pFields.FindField("SERIES")).ToString();
            string sProduct = pRow.get_Value(pFields.FindField("PRODUCT")).ToString();

            // Opens the row's library into m_ipProductLibrary.
            // ProductLibrary_GetLocalCopyOfProductFiles and ProductLibrary_AddFiles rely on this
            // after the method returns.
            GetProductLibrary(ipWMXDatabase, sPLConnection);

            // This lookup uses a slash path rooted at "Products", for example
            // "Products/Sol/Cls/Ser/Prod", not the "::" form passed to GetPCatEntryByPath.
            string sProductPath = string.Format("Products/{0}/{1}/{2}/{3}", sSolution, sClass, sSeries, sProduct);
            IPCatProduct ipProduct = ProductLibraryEngineUtilities.ProductLibrary_GetProductLibraryObjectByPath(m_ipProductLibrary, sProductPath) as IPCatProduct;

            // The path is returned only after it has been confirmed to resolve to a product;
            // otherwise an exception is thrown.
            if (ipProduct == null)
            {
                throw new Exception(CustomStepsResource.ProductNotFoundError);
            }

            return sProductPath;
        }

        /// <summary>
        /// Returns the local copy of the files associated to the Product folder
        /// </summary>
        /// <param name="ipProductLibrary">Product Library object</param>
        /// <param name="strProductPath">Product path</param>
        /// <returns>Returns the full paths of the local copies of the files</returns>
        private List<string> ProductLibrary_GetLocalCopyOfProductFiles(IProductLibrary ipProductLibrary, string strProductPath)
        {
            List<string> result = new List<string>();

            //Use the object and get Related collection of files
            IPCatProduct ipProduct =  ProductLibraryEngineUtilities.ProductLibrary_GetProductLibraryObjectByPath(m_ipProductLibrary, strProductPath) as IPCatProduct;
            if (ipProduct == null)
            {
                throw new Exception(CustomStepsResource.ProductNotFoundError);
            }

            // A product with no related file collection returns an empty list and creates no
            // temporary folder.
            ICKBFileCollection cKBFileCollection = ((IPCatEntry)ipProduct).RelatedFiles;
            if (cKBFileCollection != null)
            {
 

                //Create a temporary folder
                string strTempDir = ESRI.Production.Engine.SystemUtilities.CreateTempDir();

                // Each non-null related file is copied into one new temporary folder, and the
                // folder plus the file name is returned. The caller deletes these copies, as
                // CopyFilesFromProductToJob does in its finally block.
                for (int index = 0; index < cKBFileCollection.Count; index++)
                {
                    ICKBFile workFile = cKBFileCollection.Item(index);

                    if (workFile != null)
                    {
                        //Make a local copy of the file(s) in the temp folder
                        workFile.GetLocalCopy(strTempDir, true, null);
                        //Use the temporary folder to retrieve the file(s)
                        string strFullFilePath = System.IO.Path.Combine(strTempDir, workFile.Name);
                        result.Add(strFullFilePath);

                    }

                }

            }

            return result;
        }

        #endregion Product Library

        #region Retrieval Methods

        /// <summary>
        /// Return the interested token information
        /// </summary>
        /// <param name="ipJTXDatabase"></param>
        /// <param name="jobID"></param>
        /// <param name="sField"></param>
        /// <returns></returns>
        public string RetrieveTokenInfo(IJTXDatabase2 ipJTXDatabase, int jobID, string sField)
        {
            // Returns one column of the job's link row as text. The result is empty when the table
            // is missing, when the job has no row, or when the value is null.
            ITable ipTable = null;
            if (GetProductXrefTable(ipJTXDatabase, out ipTable) == false)
            {
                MessageBox.Show(CustomStepsResource.ErrorNoXrefTables, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OK);
                
                return "";
            }

            IFields pFields = ipTable.Fields;
            IQueryFilter pQueryFilter = new QueryFilterClass();
            pQueryFilter.WhereClause = "JOB_ID = " + jobID;
            // sField serves both as the column list for the query and as the name looked up for
            // the returned value.
            pQueryFilter.SubFields = sField;
            ICursor pCursor = ipTable.Search(pQueryFilter, true);
            IRow pRow = pCursor.NextRow();
            string sValue = "";
            if (pRow != null)
            {
                sValue = pRow.get_Value(pFields.FindField(sField)).ToString();
            }
            return sValue;
        }

        /// <summary>
        /// Retrieve the Product Area of Interest
        /// </summary>
        /// <param name="m_ipDatabase"></param>
        /// <param name="sProductLibrary"></param>
        /// <param name="sPLPath"></param>
        /// <returns></returns>
        public IGeometry RetrieveProductAOI(IJTXDatabase2 m_ipDatabase, string sProductLibrary, string sPLPath)
        {
            // Opens sProductLibrary, resolves sPLPath in its "::" catalog form to a product, and
            // returns the shape of the first area of interest of the product's first instance. Any
            // exception, including one from a path that is not a product, returns null.
            try
            {
                GetProductLibrary(m_ipDatabase, sProductLibrary);
                // Only the class-ID lookup is done here, without the by-name lookup that the other
                // catalog accesses perform first.
                IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;
                IPCatEntry cPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(sPLPath);
                IPCatProduct cPCatProduct = cPCatEntry as IPCatProduct;
                IPCatInstanceCollection ipInstances = cPCatProduct.RelatedInstances;
                IPCatInstance fileToCheckOut = ipInstances.Item(0);
                IPCatAOICollection ipAOI = fileToCheckOut.RelatedAOIs;
                IPCatAOI cAOI = ipAOI.Item(0);
                IGeometry iG = cAOI.Shape;
                return iG;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Returns the workspace chosen in the RevUtilities browse dialog, or an empty string if
        /// that call throws.
        /// </summary>
        public string BrowseToDatabase()
        {
            try
            {
                return RevUtilities.GetSelectedWorkspaceFromGxDialog();
            }
            catch
            {
                return "";
            }
        }

        #region Extra Code

  
        /// <summary>
        /// **************************** NOT BEING USED ****************************
        /// Replace the related product's MXD
        /// </summary>
        /// <param name="args"></param>
        private void ReplaceProductMXD(IProductLibraryEventArgs args)
        {
            // Swaps the product's map document: the related file named m_sNewProduxtMXD, ignoring
            // case, becomes the product's map document, and the previous map document becomes an
            // ordinary related file. If no related file has that name, nothing changes.
            try
            {
                IPCatEntry ipPCatEntry = args.Entry;
                IPCatProduct ipPCatProduct = ipPCatEntry as IPCatProduct;
                ICKBFile ipPreviousMXD = ipPCatProduct.MXD;
                ICKBFile ipNewMXD = null;

                // Look for the relationship so we can fix the product MXD relationship
                // after it has been saved
                IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByCLSID("{4077DC44-49C8-4FE8-A11A-80188AA9E806}") as IPCatEnvironment;
                IPCatEntryFileRelationshipManager ipEntryRelationshipMgr = ipPCatEnvironment.PCatEntryFileRelationshipManager;

                // Find the new product MXD among the related files
                ICKBFileCollection ipRelatedFiles = ipPCatProduct.RelatedFiles;
                for (int i = 0; i < ipRelatedFiles.Count; ++i)
                {
                    ICKBFile ipTempFile = ipRelatedFiles.Item(i);
                    if (ipTempFile.Name.ToUpper() == m_sNewProduxtMXD.ToUpper())
                    {
                        ipNewMXD = ipTempFile;
                        break;
                    }
                }

                // We need to make the old MXD a related file:  create the relationship
                if (ipNewMXD != null)
                {
                    // The order is fixed: first the old map document is linked as a related file
                    // and the library saved, then the new file's related-file link is removed and
                    // saved, and only then is the product's MXD set to the new file.
                    ipEntryRelationshipMgr.CreateEntryFileRelationship(ipPCatEntry, ipPreviousMXD);
                    m_ipProductLibrary.Save(null, null);

                    // remove the relationship of the new one..since we are adding it as
                    // product MXD
                    IPCatEntryFileRelationship ipEntryFileRelation = ipEntryRelationshipMgr.GetRelationshipByEntryAndFile(ipPCatEntry, ipNewMXD);
                    ipEntryRelationshipMgr.DeleteEntryFileRelationship(ipEntryFileRelation);
                    m_ipProductLibrary.Save(null, null);

                    ipPCatProduct.MXD = ipNewMXD;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the method name as a prefix and are not rethrown.
                MessageBox.Show("ReplaceProductMXD :" + ex.Message);
            }
        }
#endregion Extra Code
    }
}
