/*
 * Lets the user pick one or more batch jobs by choosing a product library, a production database,
 * a database version and a model version in turn. Each choice feeds the next: selecting a database
 * fills the version list and the model versions that the library and that database both support.
 * Selecting a model version loads that version's batch jobs into the multi-select list. Most of
 * this chain runs through SelectedIndexChanged handlers, so setting a combo box selection in code
 * reloads everything below it. The Application setter must be called before Initialize, and the
 * results are read through GetSelectedBatchJobs and the properties once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Reviewer.Desktop;
using System.Drawing;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop
{
    public partial class RevPLBatchJobDialog : BaseDialog
    {
        #region Constructors

        /// <summary>
        /// The workspace factories are created here rather than in Initialize because the two
        /// browse handlers use them to check and open workspaces the user picks.
        /// </summary>
        public RevPLBatchJobDialog()
        {
            // The designer assigns a literal caption; the title is reset below from resources, so
            // the resource string is what the dialog shows.
            InitializeComponent();
            m_ipPDBWorkspaceFactory = new ProductionDatabaseWorkspaceFactory() as IProductionDatabaseWorkspaceFactory;
            m_ipPLWorkpsaceFactory = new ProductLibraryWorkspaceFactory() as IProductLibraryWorkspaceFactory;
            base.DialogText = ReviewerDesktopDotNet.RevPLBatchJobDialogTitle;
        }

        #endregion Constructors

        #region IDialog members

        /// <summary>
        /// Must run after the Application property is set, or no databases are read from the map
        /// document and the database list stays empty unless one is passed in.
        /// </summary>
        public void Initialize(IFrameworkExtension ipFrameworkExtension, IProductEnvironment ipProductLibrary, IProductionDatabase ipProductionDatabase, IPCatClass ipProductClass, IPCatEntry ipEntryNode)
        {
            // A missing framework extension is rejected at once, because the extension supplies
            // both the fallback product library and the database lookup for each map workspace.
            if (ipFrameworkExtension == null)
            {
                throw new NullReferenceException("Input parameter IFrameworkExtension is null");
            }
            m_ipFrameworkExtension = ipFrameworkExtension;

            // Anything that is not an IProductLibrary is replaced by the extension's current
            // library, so a null argument and a non-library environment end up the same way.
            if (ipProductLibrary == null || !(ipProductLibrary is IProductLibrary))
            {
                m_ipProductLibrary = m_ipFrameworkExtension.ProductLibrary;
            }
            else
            {
                m_ipProductLibrary = ipProductLibrary;
            }

            if (m_ipProductLibrary != null)
                m_lblProductLibrary.Text = (m_ipProductLibrary as IProductEnvironmentInfo).Name;

            // Selecting the first map database here already raises
            // m_cboxPDBs_SelectedIndexChanged. The calls that follow repeat the reload so that the
            // lists match the final selection, including a database passed in.
            LoadProductionDatabases();

            //如果有传入进来的PD，那就显示传进来的PD（防止当前的Module_pd中没有该PD connection）
            if (ipProductionDatabase != null)
            {
                // A database passed in is added and selected; if an entry with the same owner and
                // connection key is already listed, nothing is added and the existing selection
                // stays.
                AddProductionDatabase(ipProductionDatabase, true);
            }

            LoadDBVersion();

            //显示所有的modelversion
            LoadModelVersions(null);
            //选择当前的modelversion
            SetCurrentModelVersion();
        }

        /// <summary>
        /// Called by the application dialog to get the selected batch jobs
        /// </summary>
        /// <returns>selected Batch Job list</returns>
        public List<IPLBatchJob> GetSelectedBatchJobs()
        {
            // Items come back in the list box's selection order, which follows list order. An
            // empty selection gives an empty list, not null.
            List<IPLBatchJob> selectedBatchJobList = new List<IPLBatchJob>();
            for (int i = 0; i < m_lboxBatchJob.SelectedItems.Count; i++)
            {
                ObjectComboBoxItem batchJobComboBoxItem = m_lboxBatchJob.SelectedItems[i] as ObjectComboBoxItem;
                if (batchJobComboBoxItem != null)
                {
                    // An item whose object is not an IPLBatchJob is still added, as a null entry.
                    IPLBatchJob selectedBatchJob = batchJobComboBoxItem.CustomObject as IPLBatchJob;
                    selectedBatchJobList.Add(selectedBatchJob);
                }
            }
            return selectedBatchJobList;
        }

        public IProductEnvironment ProductLibrary
        {
            get { return m_ipProductLibrary; }
        }

        public IProductionDatabase ProductionDatabase
        {
            // Read fresh from the database combo box each time, so it reflects whatever the user
            // selected last.
            get { return GetProductionDatabase(); }
        }

        /// <summary>
        /// Returns an empty string if a valid database version is not selected.
        /// </summary>
        public string ProductionDBVersion
        {
            get
            {
                // A disabled combo box means the selected database is not versioned, so any stale
                // selection is ignored and an empty string is returned.
                if (m_cboxDBVersion.Enabled && m_cboxDBVersion.SelectedIndex >= 0)
                {
                    return m_cboxDBVersion.SelectedItem.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public ICKBModelVersion ModelVersion
        {
            get
            {
                // Goes through the same ObjectComboBoxItem wrapper that LoadModelVersions adds;
                // null when nothing is selected.
                if (m_cboxModelVersion.SelectedIndex >= 0)
                {
                    ObjectComboBoxItem comboItem = m_cboxModelVersion.SelectedItem as ObjectComboBoxItem;
                    if (comboItem != null)
                    {
                        return comboItem.CustomObject as ICKBModelVersion;
                    }
                }
                return null;
            }
        }

        public ESRI.ArcGIS.Framework.AppRef Application
        {
            // Write-only. It is read by LoadProductionDatabases, which gets the map document's
            // workspaces from it.
            set { m_ipApplication = value; }
        }

        #endregion IDialog members

        #region Internal members

        /// <summary>
        /// Rebuilds the version list for the selected database. The box is enabled only when the
        /// workspace is versioned, and ProductionDBVersion depends on that.
        /// </summary>
        private void LoadDBVersion()
        {
            m_cboxDBVersion.Items.Clear();
            IProductionDatabase ipProductionDatabase = GetProductionDatabase();
            if (ipProductionDatabase != null && ipProductionDatabase.Workspace != null)
            {
                // Workspaces that do not support versioning, such as many file-based ones, fall to
                // the branch that disables the box.
                IVersionedWorkspace ipVersionWorkspace = ipProductionDatabase.Workspace as IVersionedWorkspace;
                if (ipVersionWorkspace != null)
                {
                    m_cboxDBVersion.Enabled = true;
                    m_cboxDBVersion.Items.Clear();

                    IEnumVersionInfo ipVersionCollection = ipVersionWorkspace.Versions;
                    ipVersionCollection.Reset();
                    IVersionInfo ipVersion = ipVersionCollection.Next();
                    while (ipVersion != null)
                    {
                        m_cboxDBVersion.Items.Add(ipVersion.VersionName);
                        ipVersion = ipVersionCollection.Next();
                    }
                    // When the open workspace is itself a version, its name is preselected so the
                    // dialog starts on the version currently in use; otherwise the first listed
                    // version is chosen.
                    IVersion ipWorkdspaceAsVersion = ipProductionDatabase.Workspace as IVersion;
                    if (ipWorkdspaceAsVersion != null)
                    {
                        m_cboxDBVersion.SelectedItem = ipWorkdspaceAsVersion.VersionName;
                    }
                    else
                    {
                        m_cboxDBVersion.SelectedIndex = 0;
                    }
                }
                else
                {
                    m_cboxDBVersion.Enabled = false;
                }
            }
            else
            {
                m_cboxDBVersion.Enabled = false;
            }
        }

        /// <summary>
        /// The argument is not read; every caller passes null and selection is left to
        /// SetCurrentModelVersion. The batch-job list is cleared too, because its contents belong
        /// to the old model version.
        /// </summary>
        private void LoadModelVersions(ICKBModelVersion ipCurrentModelVersion)
        {
            m_cboxModelVersion.Items.Clear();
            m_lboxBatchJob.Items.Clear();

            IProductionDatabase ipProductionDatabase = GetProductionDatabase();
            // Both a library and a selected database with open workspaces are needed, since only
            // model versions supported by both are listed. Otherwise both lists stay empty.
            if (m_ipProductLibrary == null || ipProductionDatabase == null || m_ipProductLibrary.Workspace == null || ipProductionDatabase.Workspace == null)
            {
                return;
            }

            try
            {
                // Finds the model versions the database supports, then matches each by ID to the
                // library's CKB model version. IDs with no match in the library are skipped.
                ICDRModelVersionCollection ipCDRModelVersionColl = ProductionDatabaseEngineUtilities.ProductionDatabase_GetSupportedModelVersions(m_ipProductLibrary as IProductLibrary, ipProductionDatabase);
                if (ipCDRModelVersionColl != null)
                {
                    for (int i = 0; i < ipCDRModelVersionColl.Count; i++)
                    {
                        ICDRModelVersion ipCDRModelVersion = ipCDRModelVersionColl.Item(i);
                        ICKBModelVersion ipModelVersion = ProductLibraryEngineUtilities.ProductLibrary_GetCKBModelVersionById(m_ipProductLibrary as IProductLibrary, ipCDRModelVersion.ModelVersionID);
                        if (ipModelVersion != null)
                        {
                            //增加“modelname 主版本号.子版本号”
                            string strDisplayName = (String.IsNullOrEmpty(ipModelVersion.Model.Alias) ? ipModelVersion.Model.Name : ipModelVersion.Model.Alias);
                            // Example: a model with an empty alias and the name "Roads" whose
                            // version string is "2.1" is shown as "Roads 2.1".
                            strDisplayName += " " + ipModelVersion.GetVersionString();
                            m_cboxModelVersion.Items.Add(new ObjectComboBoxItem(strDisplayName, ipModelVersion));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are shown but not rethrown, so the dialog stays open with whatever
                // entries were added before the error.
                MessageBox.Show(ReviewerDesktopDotNet.RevPLBatchJobDialogModelErr + "\r\n" + ex.Message, ReviewerDesktopDotNet.RevPLBatchJobDialogModelErrCaption, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises m_cboxModelVersion_SelectedIndexChanged, which loads the
        /// batch jobs, so choosing a model version here also fills the job list.
        /// </summary>
        private void SelectModelVersion(ICKBModelVersion ipModelVersionToSelect)
        {
            // An empty list has no index 0 to fall back to, so nothing is selected and the job
            // list stays empty.
            if (0 >= m_cboxModelVersion.Items.Count)
            {
                return;
            }
            if (ipModelVersionToSelect != null)
            {
                for (int i = 0; i < m_cboxModelVersion.Items.Count; i++)
                {
                    ICKBModelVersion ipModelVersion = (m_cboxModelVersion.Items[i] as ObjectComboBoxItem).CustomObject as ICKBModelVersion;
                    // Matches by IsEqual rather than by reference, because the library's manager
                    // and the combo box may hold different objects for the same version.
                    if (ipModelVersion != null && ipModelVersion.IsEqual((ICDBObject)ipModelVersionToSelect))
                    {
                        m_cboxModelVersion.SelectedIndex = i;
                        break;
                    }
                }
                // LoadModelVersions clears the items first, which resets SelectedIndex to -1; so
                // -1 here means there was no match, and the first entry is used.
                if (0 > m_cboxModelVersion.SelectedIndex)
                {
                    m_cboxModelVersion.SelectedIndex = 0;
                }
            }
            else
            {
                m_cboxModelVersion.SelectedIndex = 0;
            }
        }

        private ICKBModelVersion GetSelectedModelVersion()
        {
            if (m_cboxModelVersion.SelectedItem != null)
            {
                // Unlike the ModelVersion property, this uses a direct cast on the item; it serves
                // the context-menu properties command.
                return (m_cboxModelVersion.SelectedItem as ObjectComboBoxItem).CustomObject as ICKBModelVersion;
            }
            return null;
        }

        private void LoadBatchJob(IPLBatchJobCollection ipBatchJobColl)
        {
            // A null collection returns before the clear, so the list keeps its current items.
            if (ipBatchJobColl == null)
                return;

            m_lboxBatchJob.Items.Clear();
            int nCount = ipBatchJobColl.Count;
            for (int i = 0; i < nCount; i++)
            {
                IPLBatchJob ipBatchJob = ipBatchJobColl.Item(i);
                // Each entry reads as the job name followed by its type in parentheses, for
                // example "Checks (Standard)" when the type is "Standard".
                string sName = ipBatchJob.Name + " (" + ipBatchJob.BatchJobType + ")";
                m_lboxBatchJob.Items.Add(new ObjectComboBoxItem(sName, ipBatchJob));
            }
        }

        private void SetCurrentModelVersion()
        {
            // With no database selected there is no active model version to look up, so the model
            // version selection is left unchanged.
            IProductionDatabase ipProductionDatabase = GetProductionDatabase();
            if (ipProductionDatabase == null)
            {
                return;
            }

            try
            {
                //get the activate model version for the production database
                IPLEnvironment ipPLEnviroment = m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment;
                // The database records which model version is active. It is resolved through the
                // library's model version manager so the resulting object can be matched against
                // the combo box entries.
                UID ipActiveModelVersionUID = ProductionDatabaseEngineUtilities.ProductionDatabase_GetActiveModelVersionID(ipProductionDatabase);

                if (ipPLEnviroment != null && ipActiveModelVersionUID != null)
                {
                    ICKBModelVersion ipActiveModelVersion = ipPLEnviroment.CKBModelVersionManager.GetModelVersion(ipActiveModelVersionUID);
                    if (ipActiveModelVersion != null)
                    {
                        SelectModelVersion(ipActiveModelVersion);
                    }
                    else
                    {
                        // An unknown UID falls back to the first listed model version, the same as
                        // a missing environment or UID.
                        SelectModelVersion(null);
                    }
                }
                else
                {
                    SelectModelVersion(null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void LoadProductionDatabases()
        {
            // Without an application reference the list is not even cleared, so earlier entries
            // remain.
            if (m_ipApplication != null)
            {
                m_cboxPDBs.Items.Clear();
                Dictionary<string, IWorkspace> dicWorkspaces = ArcmapUtilities.WorkspacesFromDocument(m_ipApplication.Document as IMxDocument);
                int i = 0;
                foreach (IWorkspace ipWorkspace in dicWorkspaces.Values)
                {
                    try
                    {
                        // Only the first added workspace is selected. The counter rises only when
                        // no exception is thrown, so if the first lookup fails, the next workspace
                        // becomes the one selected.
                        AddProductionDatabase(m_ipFrameworkExtension.GetProductionDatabaseByWorkspace(ipWorkspace), (i > 0) ? false : true);
                        i++;
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleException("Data Reviewer", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Skips a database whose owner-plus-connection key is already listed. A duplicate is
        /// neither added nor selected, even when SetAsSelected is true.
        /// </summary>
        private void AddProductionDatabase(IProductionDatabase ipProductionDatabase, bool SetAsSelected)
        {
            if (ipProductionDatabase != null)
            {
                bool blnAlreadyExists = false;

                //check if the datasource already exists
                string sMDBConnectionKey = "";
                IDataset ipDataset = ipProductionDatabase.Workspace as IDataset;
                if (ipDataset != null)
                {
                    // Example key: owner "GIS" and connection string "X" give "GIS_X". Keys are
                    // compared ignoring case.
                    sMDBConnectionKey = ((ipProductionDatabase as IProductEnvironmentInfo).OwnerName + "_" + ((ipDataset.FullName as IWorkspaceName2).ConnectionString));
                }
                for (int i = 0; i < m_cboxPDBs.Items.Count; i++)
                {
                    ObjectComboBoxItem objectComboBoxItem = m_cboxPDBs.Items[i] as ObjectComboBoxItem;
                    IProductionDatabase dbInCombo = objectComboBoxItem.CustomObject as IProductionDatabase;
                    // Listed entries without an IDataset workspace are never compared. A new
                    // database whose workspace is not an IDataset keeps an empty key and so always
                    // counts as new.
                    if (dbInCombo != null && dbInCombo.Workspace is IDataset)
                    {
                        IDataset ipCBdataset = dbInCombo.Workspace as IDataset;
                        string sComboConnectionKey = ((dbInCombo as IProductEnvironmentInfo).OwnerName) + "_" + ((ipCBdataset.FullName as IWorkspaceName2).ConnectionString);
                        if (sMDBConnectionKey.Equals(sComboConnectionKey, StringComparison.InvariantCultureIgnoreCase))
                        {
                            blnAlreadyExists = true;
                        }
                    }
                }

                if (!blnAlreadyExists)
                {
                    m_cboxPDBs.Items.Add(new ObjectComboBoxItem((ipProductionDatabase as IProductEnvironmentInfo).Name, ipProductionDatabase));
                    if (SetAsSelected)
                    {
                        // Selecting the new entry raises m_cboxPDBs_SelectedIndexChanged, which
                        // reloads the versions, model versions and batch jobs for it.
                        m_cboxPDBs.SelectedIndex = m_cboxPDBs.Items.Count - 1;
                    }
                }
            }
        }

        private IProductionDatabase GetProductionDatabase()
        {
            // Returns null both when nothing is selected and when the item is not an
            // ObjectComboBoxItem.
            ObjectComboBoxItem comboItem = m_cboxPDBs.SelectedItem as ObjectComboBoxItem;
            if (comboItem != null)
            {
                return comboItem.CustomObject as IProductionDatabase;
            }

            return null;
        }
        #endregion Internal members

        #region Control event members
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // OK is refused until at least one batch job is selected, so a non-canceled close
            // always leaves GetSelectedBatchJobs non-empty.
            if (1 > m_lboxBatchJob.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevPLBatchJobDialogNoSelection);
                return;
            }
            // The flag is set before Close so the caller can tell OK from Cancel after the dialog
            // ends.
            m_blnWasCanceled = false;
            this.Close();
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;
            this.Close();
        }

        private void m_btnProductLibrary_Click(object sender, EventArgs e)
        {
            IProductLibraryBrowser pBrowser = new ProductLibraryBrowserClass();
            // Turning off upgrade mode keeps the browser from offering to upgrade an older
            // library; such a library is rejected by the up-to-date check below.
            pBrowser.UpgradeModeSupported = false;

            pBrowser.DoModal(this.Handle.ToInt32());

            if (!pBrowser.WasCancelled)
            {
                IWorkspace ipSelectedWorkspace = pBrowser.Workspace;
                string ownerName = pBrowser.OwnerName;
                if (ipSelectedWorkspace != null)
                {
                    this.BringToFront();
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // A workspace that is not a product library for that owner, or that is not
                        // fully up to date, is refused. The return still passes through finally,
                        // which restores the cursor.
                        if (!m_ipPLWorkpsaceFactory.IsProductLibraryWorkspace(ipSelectedWorkspace, ownerName) || m_ipPLWorkpsaceFactory.IsUpToDate(ipSelectedWorkspace, ownerName) != productionWorkspaceVersionStatus.productionWorkspaceStatus_WorkspaceIsUpToDate)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.RevPLBatchJobDialogBrowsePLInvalid, ReviewerDesktopDotNet.RevPLBatchJobDialogBrowsePLInvalidCaption, MessageBoxButtons.OK);
                            return;
                        }
                        else
                        {
                            // The database list is left as it is; only the model versions and
                            // batch jobs are reloaded against the newly opened library.
                            m_ipProductLibrary = null;
                            m_ipProductLibrary = m_ipPLWorkpsaceFactory.OpenFromWorkspace(ipSelectedWorkspace, ownerName);//物化
                            if (m_ipProductLibrary != null)
                                m_lblProductLibrary.Text = (m_ipProductLibrary as IProductEnvironmentInfo).Name;
                            LoadModelVersions(null);
                            SetCurrentModelVersion();
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleException("RevPLBatchJobDialog", ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// This function turns the name and owner into
        /// a tooltip. It is activated when the user hovers their mouse
        /// over the product library label.
        /// </summary>
        private void m_lblProductLibrary_MouseHover(object sender, EventArgs e)
        {
            if (m_ipProductLibrary != null)
            {
                IProductEnvironmentInfo ipProductLibraryInfo = m_ipProductLibrary as IProductEnvironmentInfo;
                string sTooltipText = ipProductLibraryInfo.Name;

                //FileGDB workspaces don't use owner or instance names since they're independent
                IWorkspace ipWorkspace = m_ipProductLibrary.Workspace;
                // Owner names only distinguish schemas in remote databases, so local workspaces
                // show just the name.
                if (ipWorkspace != null && ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    sTooltipText += " " + String.Format(ReviewerDesktopDotNet.ProductionDatabaseOwner, ipProductLibraryInfo.OwnerName);
                }
                m_ToolTip.SetToolTip(m_lblProductLibrary, sTooltipText);
            }
        }

        /// <summary>
        /// This function turns the name and owner into
        /// a tooltip. It is activated when the user hovers their mouse
        /// over the combo box.
        /// </summary>
        private void m_cboxPDBs_MouseHover(object sender, EventArgs e)
        {
            IProductionDatabase ipProductionDatabase = GetProductionDatabase();
            if (ipProductionDatabase != null)
            {
                IProductEnvironmentInfo ipProductionDatabaseInfo = ipProductionDatabase as IProductEnvironmentInfo;
                string sTooltipText = ipProductionDatabaseInfo.Name;

                //FileGDB workspaces don't use owner or instance names since they're independent
                IWorkspace ipWorkspace = ipProductionDatabase.Workspace;
                if (ipWorkspace != null && ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    sTooltipText += " " + String.Format(ReviewerDesktopDotNet.ProductionDatabaseOwner, ipProductionDatabaseInfo.OwnerName);
                }
                m_ToolTip.SetToolTip(m_cboxPDBs, sTooltipText);
            }
        }

        private void m_btnProductionDatabase_Click(object sender, EventArgs e)
        {
            // Unlike the library browse, this accepts any workspace first and checks whether it is
            // a production database afterwards.
            IWorkspace ipSelectedWorkspace = ESRI.Production.Desktop.CatalogUtilities.BrowseForWorkspace(this.Handle.ToInt32(), ReviewerDesktopDotNet.RevPLBatchJobDialogBrowsePDB, "", "");
            if (ipSelectedWorkspace != null)
            {
                this.BringToFront();
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    string sOwnerName = "";
                    bool bisPDb = false;
                    // For remote databases the owner is needed to open the right schema. It is
                    // found from the first table whose name contains "PD_MaintainedInstance",
                    // case-insensitively.
                    if (ipSelectedWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        IEnumDatasetName FCNames = ipSelectedWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                        if (FCNames != null)
                        {
                            FCNames.Reset();
                            IDatasetName ipCurrentName = FCNames.Next();
                            while (ipCurrentName != null)
                            {
                                if (ipCurrentName.Name.IndexOf("PD_MaintainedInstance", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    try
                                    {
                                        IDataset ipTable = (ipCurrentName as IName).Open() as IDataset;
                                        string str1, str2;
                                        (ipSelectedWorkspace as ISQLSyntax).ParseTableName(ipTable.Name, out str1, out sOwnerName, out str2);//获取PD Owner
                                        bisPDb = true;
                                        break;
                                    }
                                    catch { }
                                }
                                ipCurrentName = FCNames.Next();
                            }
                        }
                    }
                    else
                    {
                        // Local workspaces keep an empty owner name, which is passed to IsUpToDate
                        // and OpenFromWorkspace as is.
                        bisPDb = m_ipPDBWorkspaceFactory.IsProductionDatabaseWorkspace(ipSelectedWorkspace);
                    }

                    if (bisPDb && m_ipPDBWorkspaceFactory.IsUpToDate(ipSelectedWorkspace, sOwnerName) == productionWorkspaceVersionStatus.productionWorkspaceStatus_WorkspaceIsUpToDate)
                    {
                        IProductionDatabase ipSelectedProductionDatabase = m_ipPDBWorkspaceFactory.OpenFromWorkspace(ipSelectedWorkspace, sOwnerName);//物化
                        if (ipSelectedProductionDatabase != null)
                        {
                            // Selecting the added database raises the combo box's change handler
                            // and reloads the dependent lists. A database that is already listed
                            // is not reselected.
                            AddProductionDatabase(ipSelectedProductionDatabase, true);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.RevPLBatchJobDialogPDBInvalid, ReviewerDesktopDotNet.RevPLBatchJobDialogPDBInvalidCaption, MessageBoxButtons.OK);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("RevPLBatchJobDialog", ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void m_cboxModelVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cboxModelVersion.SelectedIndex >= 0)
            {
                ObjectComboBoxItem comboItem = m_cboxModelVersion.SelectedItem as ObjectComboBoxItem;
                if (comboItem != null)
                {
                    ICKBModelVersion ipModelVersion = comboItem.CustomObject as ICKBModelVersion;
                    // Batch jobs are reached through the library's reviewer environment component.
                    // If the library lacks it, the job list is left unchanged.
                    IReviewerPLEnvironment reviewerPLEnv = m_ipProductLibrary.FindComponentByName("PLReviewerEnvironment") as IReviewerPLEnvironment;
                    if (reviewerPLEnv != null)
                    {
                        try
                        {
                            IPLBatchJobCollection batchJobColl = reviewerPLEnv.PLBatchJobManager.GetBatchJobsByModelVersion(ipModelVersion);
                            LoadBatchJob(batchJobColl);
                        }
                        catch (Exception ex)
                        {
                            // The error caption uses the model's alias only, so for a model
                            // without an alias the message shows just the version string.
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobBatchJobDMVError, ipModelVersion.Model.Alias + " " + ipModelVersion.GetVersionString()) + "\r\n" + ex.Message, ReviewerDesktopDotNet.PLBatchJobBatchJobPCVErrorCaption, MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }

        private void m_lboxBatchJob_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only when exactly one job is selected, so with several jobs selected
            // a right-click does nothing.
            if (e.Button == MouseButtons.Right && m_lboxBatchJob.SelectedItems.Count == 1)
            {
                // IndexFromPoint gives a negative value when the pointer is below the last item,
                // and the menu is then skipped.
                int nIndex = m_lboxBatchJob.IndexFromPoint(e.X, e.Y);
                if (nIndex >= 0)
                {
                    // The item under the pointer becomes the selected one, so the Properties
                    // command acts on the job the user clicked.
                    m_lboxBatchJob.SelectedIndex = nIndex;
                    m_cmsFileProperties.Show(m_lboxBatchJob, e.Location);
                }
            }
        }

        private void ContextMenuPropertiesItem_Click(object sender, EventArgs e)
        {
            if (m_lboxBatchJob.SelectedItem != null)
            {
                // The selected model version is passed along because the property pages receive it
                // in the same object set as the library and the job's CKB file.
                IPLBatchJob ipBatchJob = (m_lboxBatchJob.SelectedItem as ObjectComboBoxItem).CustomObject as IPLBatchJob;
                ICKBModelVersion ipModelVersion = this.GetSelectedModelVersion();

                if ((ipBatchJob != null) && (ipModelVersion != null))
                {
                    ICKBFile ipCKBFile = ipBatchJob.CKBFile;
                    PLTSComPropertySheetDialog ipPropertySheetDialog = new PLTSComPropertySheetDialog();

                    ipPropertySheetDialog.StartPosition = FormStartPosition.CenterScreen;
                    // The category GUID decides which property pages the sheet loads; the set
                    // below is the input each page receives.
                    ipPropertySheetDialog.SetCategory(typeof(CKBFileManagementPropertiesComponentCategory).GUID);
                    ISet componentControlObjects = new SetClass();
                    componentControlObjects.Add(m_ipProductLibrary);
                    componentControlObjects.Add(ipCKBFile);
                    componentControlObjects.Add(ipModelVersion);

                    ipPropertySheetDialog.SetObjects(componentControlObjects);
                    ipPropertySheetDialog.Text = ipCKBFile.Name + " " + ReviewerDesktopDotNet.RevPLBatchJobDialogCMProperties;
                    ipPropertySheetDialog.MinimumSize = new Size(530, 400);
                    ipPropertySheetDialog.Width = 530;
                    ipPropertySheetDialog.Height = 400;
                    // Shown modally and owned by this dialog's window handle, then disposed at
                    // once, since each menu click builds a new sheet.
                    ipPropertySheetDialog.ShowDialog(new Win32Window(this.Handle));
                    ipPropertySheetDialog.Dispose();
                    ipPropertySheetDialog = null;
                }
            }
        }
        #endregion Control event members

        /// <summary>
        /// One handler serves both buttons and tells them apart by control Name. Any button whose
        /// Name is not "m_btnSelectAll" clears the selection, so renaming that button in the
        /// designer turns it into a clear button.
        /// </summary>
        private void m_btnSelectOrClear_Click(object sender, EventArgs e)
        {
            Button senderBtn = sender as Button;
            if (senderBtn != null)
            {
                bool boolSelection = senderBtn.Name == "m_btnSelectAll" ? true : false;
                int count = m_lboxBatchJob.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    // SetSelected is called per item; the MultiExtended mode set in the designer
                    // is what allows every item to be selected at once.
                    m_lboxBatchJob.SetSelected(i, boolSelection);
                }
            }
        }

        /// <summary>
        /// Releases the library and factory references and disposes the database combo box after
        /// emptying it, so its items no longer reference the production databases.
        /// </summary>
        private void RevPLBatchJobDialog_Disposed(object sender, EventArgs e)
        {
            m_ipProductLibrary = null;
            m_cboxPDBs.Items.Clear();
            m_cboxPDBs.Dispose();
            m_ipPDBWorkspaceFactory = null;
            m_ipPLWorkpsaceFactory = null;
        }

        /// <summary>
        /// Each database change rebuilds the whole chain: versions, model versions, the active
        /// model version and, through that selection, the batch jobs.
        /// </summary>
        private void m_cboxPDBs_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDBVersion();

            //显示所有的modelversion
            LoadModelVersions(null);
            //选择当前的modelversion
            SetCurrentModelVersion();
        }
    }
}
