/*
 * Lists data model versions as check boxes and writes the checked set back to a production
 * database. Initialize must run before the dialog is shown: it stores the library and database in
 * fields, fills the list from the library's CKB model versions, and checks those the database's
 * CDR model version manager supports. It also appends grayed, checked entries for versions the
 * database records but the library lacks. List item keys and the m_oCKBModelVersionsList keys are
 * the same model version ID string, and the OK handler uses them to diff check states against the
 * database, create or delete versions, and save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Production.Engine;
using Infragistics.Shared;
using Infragistics.Win.UltraWinListView;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(true)]
    [Guid("88786FE8-82EA-4816-AAAD-D003143904E7")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class CDRModelVersionDialog : BaseDialog, ICDRModelVersionDialog
    {
        private const string c_strDataModelVersionTable = "PD_DataModelVersion";

        private IProductLibrary m_ipProductLibrary;
        private IProductionDatabase m_ipProductionDatabase;

        /// <summary>
        /// Maps a model version ID string (the same string used as the list item key) to its
        /// library version, so the OK handler can find the version to create for a newly checked
        /// item.
        /// </summary>
        private Dictionary<string, ICKBModelVersion> m_oCKBModelVersionsList;

        /// <summary>
        /// Set only from the database's Editable flag in Initialize; the OK handler makes no
        /// changes unless it is true.
        /// </summary>
        private bool m_blnIsEditable;

        public CDRModelVersionDialog()
        {
            InitializeComponent();

            m_oCKBModelVersionsList = new Dictionary<string, ICKBModelVersion>();

            m_blnIsEditable = false;
        }

        #region ICDRModelVersionDialog Members

        public void Initialize(
            IProductEnvironment ipProductEnvironment, IProductionDatabase ipProductionDatabase)
        {
            if ( null == ipProductionDatabase)
            {
                MessageBox.Show("Inspect");
            }

            try
            {

                m_ipProductLibrary = ipProductEnvironment as IProductLibrary;
                m_ipProductionDatabase = ipProductionDatabase;

                if (m_ipProductLibrary != null && null != m_ipProductLibrary.Workspace)
                {
                    ICKBModelVersionManager ipCKBModelVersionManager =
                        m_ipProductLibrary.FindComponentByName("CKBModelVersionManager")
                        as ICKBModelVersionManager;

                    ICDRModelVersionManager ipCDRModelVersionManager =
                        m_ipProductionDatabase.FindComponentByName("CDRModelVersionManager")
                        as ICDRModelVersionManager;

                    m_blnIsEditable = ipProductionDatabase.Editable;
                    // A read-only database gets a disabled list, so its check states cannot
                    // change.
                    m_oDataModelVersionsListView.Enabled = m_blnIsEditable;
                    m_oDataModelVersionsListView.Items.Clear();

                    if (null != ipProductionDatabase.Workspace)
                    {
                        ICKBModelVersionCollection ipModelVersionCollection =
                                ipCKBModelVersionManager.GetAll();

                        if (null != ipModelVersionCollection)
                        {
                            for (int i = 0; i < ipModelVersionCollection.Count; i++)
                            {
                                ICKBModelVersion ipModelVersion = ipModelVersionCollection.Item(i);

                                bool blnIsChecked = ipCDRModelVersionManager.IsSupported(ipModelVersion);

                                string strName = ipModelVersion.DisplayName;
                                // A library version with a null display name is skipped entirely:
                                // it is neither stored in the map nor listed.
                                if (strName != null)
                                {
                                    // Indexer assignment, so a repeated ID overwrites the earlier
                                    // entry instead of throwing.
                                    m_oCKBModelVersionsList[ipModelVersion.ID.Value.ToString()] = ipModelVersion;

                                    UltraListViewItem oDataModelVersionsListViewItem =
                                           m_oDataModelVersionsListView.Items.Add(
                                           ipModelVersion.ID.Value.ToString(), strName);
                                    oDataModelVersionsListViewItem.Appearance.Image =
                                        ProductionSolutionInternalDesktop.ProductionMappingProductLibraryDataModelVersion16;
                                    // The initial check state comes from IsSupported. The OK
                                    // handler later compares the final state with the database's
                                    // CDR versions, not with this value.
                                    oDataModelVersionsListViewItem.CheckState = (blnIsChecked ? CheckState.Checked : CheckState.Unchecked);
                                }

                            }
                        }


                        // Second pass: adds database versions whose ID the library manager cannot
                        // resolve, so they stay visible and can be unchecked.
                        ICDRModelVersionCollection ipCDRModelVersionCollection =
                            ipCDRModelVersionManager.GetAll();

                        if (null != ipCDRModelVersionCollection)
                        {
                            for (int i = 0; i < ipCDRModelVersionCollection.Count; i++)
                            {
                                ICDRModelVersion ipCDRModelVersion = ipCDRModelVersionCollection.Item(i);
                                ICKBModelVersion ipModelVersion =
                                    ipCKBModelVersionManager.GetModelVersion(ipCDRModelVersion.ModelVersionID);

                                // Versions the library does know are already listed by the first
                                // pass, so only unresolved IDs get an item here.
                                if (null == ipModelVersion)
                                {
                                    string strDisplayName = ipCDRModelVersion.DisplayName;
                                    if (String.IsNullOrEmpty(strDisplayName))
                                    {
                                        // Falls back to a resource text when the stored name is
                                        // null or empty.
                                        strDisplayName = ProductionSolutionInternalDesktop.DataModelVersionUnknown;
                                    }

                                    UltraListViewItem oDataModelVersionsListViewItem =
                                           m_oDataModelVersionsListView.Items.Add(
                                           ipCDRModelVersion.ModelVersionID.Value.ToString(), strDisplayName);
                                    oDataModelVersionsListViewItem.Appearance.Image =
                                        ProductionSolutionInternalDesktop.ProductionDatabaseUnsupportedDataModelVersion16;
                                    // Checked because the version is recorded in the database.
                                    // Unchecking it makes the OK handler delete the record.
                                    oDataModelVersionsListViewItem.CheckState = CheckState.Checked;

                                    // Dim gray text (105, 105, 105) sets unsupported entries apart
                                    // from library versions.
                                    oDataModelVersionsListViewItem.Appearance.ForeColor =
                                            Color.FromArgb(105, 105, 105);
                                }

                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure is passed to the shared handler. The list keeps whatever items were
                // added before the exception.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnChanged = false;

                IProductLibrary ipProductLibrary = null;
                IProductionDatabase ipProductionDatabase = null;
                IPDEnvironment ipPDEnvironment = null;
                ICDRModelVersionManager ipCDRModelVersionManager = null;

                // The manager is taken from the PDEnvironment component here, while Initialize
                // used the "CDRModelVersionManager" component. If no library was stored, all three
                // stay null and the changes block is skipped.
                ipProductLibrary = m_ipProductLibrary;
                if (ipProductLibrary != null)
                {
                    ipProductionDatabase = m_ipProductionDatabase;
                    ipPDEnvironment = ipProductionDatabase.FindComponentByName("PDEnvironment") as IPDEnvironment;
                    ipCDRModelVersionManager = ipPDEnvironment.CDRModelVersionManager;
                }

                if (m_blnIsEditable &&
                    (ipProductLibrary != null) && (ipCDRModelVersionManager != null) &&
                    (ipProductionDatabase.Workspace != null))
                {
                    // Holds the database's current CDR versions keyed by model version ID string,
                    // so each list item's key can be looked up directly.
                    Dictionary<string, ICDRModelVersion> oMappingModelVersionsList = new Dictionary<string, ICDRModelVersion>();

                    ICDRModelVersionCollection ipCDRModelVersionCollection =
                        ipCDRModelVersionManager.GetAll();
                    ICDRModelVersion ipCDRModelVersion = null;

                    for (int i = 0; i < ipCDRModelVersionCollection.Count; i++)
                    {
                        ipCDRModelVersion = ipCDRModelVersionCollection.Item(i);
                        if (ipCDRModelVersion != null)
                        {
                            oMappingModelVersionsList[ipCDRModelVersion.ModelVersionID.Value.ToString()] = ipCDRModelVersion;
                        }
                    }
 
                    bool blnExists = false;

                    for (int index = 0; index < m_oDataModelVersionsListView.Items.Count; index++)
                    {
                        UltraListViewItem ipItem = m_oDataModelVersionsListView.Items[index];
                        // The item key is the ID string passed to Items.Add in Initialize. On a
                        // hit, ipCDRModelVersion holds the matching record for a possible delete.
                        blnExists = oMappingModelVersionsList.TryGetValue((ipItem as KeyedSubObjectBase).Key, out ipCDRModelVersion);

                        // Only mismatches act. If key "5" is checked with no CDR record, a version
                        // is created; if key "7" has a record but is unchecked, it is deleted.
                        // Checked and present, or unchecked and absent, changes nothing.
                        if (ipItem.CheckState == CheckState.Checked && !blnExists)
                        {
                            ICKBModelVersion ipModelVersion = 
                                m_oCKBModelVersionsList[(ipItem as KeyedSubObjectBase).Key] as ICKBModelVersion;

                            ipCDRModelVersionManager.CreateModelVersion(ipModelVersion);
                            blnChanged = true;
                        }
                        else if (ipItem.CheckState == CheckState.Unchecked && blnExists)
                        {
                            ipCDRModelVersionManager.DeleteModelVersion(ipCDRModelVersion);
                            blnChanged = true;
                        }
                    }
                }

                if (blnChanged)
                {
                    // Changes are saved before listeners are notified, so handlers of the event
                    // see the persisted versions.
                    ipProductionDatabase.Save(null, null);
                    if (ipProductionDatabase.Extension != null)
                    {
                        IProductionDataEvents productionDataEvents =
                            ipProductionDatabase.Extension.ProductionDataManager
                            as IProductionDataEvents;
                        if (productionDataEvents != null)
                        {
                            // The notification needs the data workspace matching the database's
                            // workspace and owner. If none is found, the save stands but no event
                            // is raised.
                            IProductionDataWorkspace ipProductionDataWorkspace =
                                ((IProductionDataManagerAdmin)productionDataEvents).GetDataWorkspaceWithOwner(
                                    ipProductionDatabase.Workspace,
                                    ipProductionDatabase.Owner);
                            if (ipProductionDataWorkspace != null)
                            {
                                productionDataEvents.OnDataModelVersionsChanged(ipProductionDataWorkspace);
                            }
                        }
                    }
                    // OK is returned only when at least one version was created or deleted.
                    this.DialogResult = DialogResult.OK;
                    m_blnWasCanceled = false;
                }
                else
                {
                    // Reached when nothing changed, including read-only databases. The manager is
                    // cancelled if one was found.
                    if (ipCDRModelVersionManager != null)
                    {
                        ipCDRModelVersionManager.Cancel();
                    }
                    this.DialogResult = DialogResult.Cancel;
                    m_blnWasCanceled = true;
                }

                // Runs on both paths. An exception skips it, so the dialog stays open after the
                // error is reported.
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Closes without touching the manager, so no version change is made or cancelled.
        /// </summary>
        private void m_oCancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            m_blnWasCanceled = true;
            this.Close();
        }
    }
}
