/*
 * Lets a user link versions of a product catalog class to the CKB datasets of the class's default
 * data model version, using a checkbox tree of datasets and a combo box of class versions.
 * Initialize scans the passed set for a product environment and for either an existing IPCatClass
 * or a class wrapper, then fills the combo (PopulateComboBox) and the tree (PopulateTree). For an
 * existing class, check changes are tracked against existing relationships, and Apply deletes or
 * creates relationships through the PCat relationship manager. For a class still being created,
 * the checked names are kept per version string, and Apply hands them to the create wrapper as
 * dataset IDs. OnPaint picks up model-version or class-version changes made elsewhere and rebuilds
 * or reselects accordingly. Initialize must run before Apply, and the version lists must stay
 * index-aligned with the combo items.
 */
namespace ESRI.PLTS.Framework.PropertyPages
{
    using System;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    using Infragistics.Win.UltraWinTree;
    
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Catalog;

    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.PropertyGrid.Wrappers;

    using ESRI.PLTS.Framework.Controls;

    /// <summary>
    /// Class used to associate Dataset relationship with a product schema class in PCat
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("03071A7E-25D2-41ac-BD59-06ACC91BAFA5")]
    public class DefineProductSchemaClassPropertyPageForm : BasePNPropertyPageForm
    {
        #region Class Members
        /// <summary>
        /// Source of the "PCatEnvironment" and "PLEnvironment" components, which are looked up by
        /// name; Apply and PopulateTree dereference the result of that lookup, so Initialize must
        /// have set this first.
        /// </summary>
        private IProductEnvironment m_ipProductEnvironment;
        /// <summary>
        /// Data model version the tree was last built for; OnPaint compares it with the class's
        /// current default to detect a change and rebuild the tree.
        /// </summary>
        private ICKBModelVersion m_ipCurrentCkbDataModelVersion;
        /// <summary>
        /// Set only when an existing class is edited; when it is null, every method falls back to
        /// m_ipCDBWrapper.
        /// </summary>
        private IPCatClass m_ipPCatClass = null;
        /// <summary>
        /// Class versions in the same order as the combo items, so m_oPCVComboBox.SelectedIndex
        /// indexes straight into this list.
        /// </summary>
        private List<IPCatClassVersion> m_oPCVList = null;
        /// <summary>
        /// Version wrappers in combo order, used in the creation path the same way m_oPCVList is
        /// used for an existing class.
        /// </summary>
        private List<IPCatClassVersionWrapper> m_oPCVWrapperList = null;
        /// <summary>
        /// Relationship per GenerateKey key (dataset name plus model version ID); filled by
        /// PopulateTree from existing relationships and by Apply with the ones it creates.
        /// </summary>
        private Dictionary<string, IPCatClassVersionDatasetRelationship> m_oPcvDsRelDict = null;
        /// <summary>
        /// Dataset name to dataset for the current model version, excluding operation-type and
        /// symbol datasets; used to turn checked names back into datasets.
        /// </summary>
        private Dictionary<string, ICKBDataset> m_oDatasetsDict = null;
        /// <summary>
        /// Existing relationships whose node the user unchecked; Apply deletes the ones that are
        /// still unchecked.
        /// </summary>
        private List<IPCatClassVersionDatasetRelationship> m_oDeleteRelList = null;
        /// <summary>
        /// Creation path only: combo version string to the dataset names checked for that version,
        /// so choices survive switching versions before Apply.
        /// </summary>
        private Dictionary<string, IBSTRArray> m_oSelectedDatasetsDict = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button m_oClearAllButton;
        private System.Windows.Forms.Button m_oCheckAllButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox m_oPCVComboBox;
        private WorkspaceDatasetControl m_oWorkspaceDatasetControl;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer1;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DefineProductSchemaClassPropertyPageForm()
        {
            // Any exception is passed to ExceptionHandler instead of propagating, as in every
            // handler in this class.
            try
            {
                // Builds the controls and wires the combo, tree and button handlers; the
                // collections below are created afterwards.
                InitializeComponent();

                // Class Members
                m_oPCVList = new List<IPCatClassVersion>();
                m_oPCVWrapperList = new List<IPCatClassVersionWrapper>();
                m_oDeleteRelList = new List<IPCatClassVersionDatasetRelationship>();
                m_oPcvDsRelDict = new Dictionary<string, IPCatClassVersionDatasetRelationship>();
                m_oDatasetsDict = new Dictionary<string, ICKBDataset>();
                m_oSelectedDatasetsDict = new Dictionary<string, IBSTRArray>();

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Initialize this Property Page from the ISet of selected objects
        /// </summary>
        /// <param name="ipObjects">ISet</param>
        public override void Initialize(ISet ipObjects)
        {
            try
            {
                // Check to see whether valid test set was passed in
                if (ipObjects != null)
                {
                    // loop through objects to find IPCatClass
                    ipObjects.Reset();
                    // Walks the set until Next returns null; a later environment or class
                    // overwrites an earlier one.
                    object obj = ipObjects.Next();
                    while (obj != null)
                    {
                        // The tests are ordered, so an object that is an IProductEnvironment is
                        // never also taken as the class or the wrapper.
                        if (obj is IProductEnvironment)
                        {
                            m_ipProductEnvironment = obj as IProductEnvironment;
                        }
                        else if(m_ipCDBWrapper == null && obj is IPCatClassWrapper)
                        {
                            // The null test keeps only the first IPCatClassWrapper found.
                            m_ipCDBWrapper = obj as ICDBWrapper;
                        }
                        else if (obj is IPCatClass)
                        {
                            m_ipPCatClass = obj as IPCatClass;
                        }
                        obj = ipObjects.Next();
                    }

                    // get the default datamodel version
                    m_ipCurrentCkbDataModelVersion = null;
                    // An existing class takes precedence; only a ProductCatalogClassCreateWrapper
                    // supplies a version otherwise, and in any other case it stays null and the
                    // tree is disabled.
                    if (m_ipPCatClass != null)
                    {
                        m_ipCurrentCkbDataModelVersion = m_ipPCatClass.DefaultDataModelVersion;
                    }
                    else if (m_ipCDBWrapper != null)
                    {
                        if (m_ipCDBWrapper is ProductCatalogClassCreateWrapper)
                        {
                            m_ipCurrentCkbDataModelVersion =
                                ((m_ipCDBWrapper as ProductCatalogClassCreateWrapper) as ProductCatalogClassWrapper).DefaultModelVersion;
                        }
                    }

                    // Without an environment nothing is populated and the controls are left as
                    // they are.
                    if (m_ipProductEnvironment != null)
                    {
                        // clear the list of updated relationships
                        m_oDeleteRelList.Clear();

                        // Populate the combo box
                        PopulateComboBox();

                        // Selecting the first item inside PopulateComboBox already raises
                        // SelectedIndexChanged, which calls PopulateTree; this branch also enables
                        // the tree and rebuilds it only when a model version is known.
                        if (null != m_ipCurrentCkbDataModelVersion)
                        {
                            m_oWorkspaceDatasetControl.Enabled = true;

                            PopulateTree();
                        }
                        else
                        {
                            m_oWorkspaceDatasetControl.Enabled = false;
                        }
                    } 
                }
                else
                {
                    // A null set disables the whole page.
                    this.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Applies the value you have initialized to the ISet of objects
        /// </summary>
        /// <param name="ipObjects">ISet</param>
        public override void Apply(ISet ipObjects)
        {
            try
            {
                // The base Apply runs before any relationship changes are made.
                base.Apply(ipObjects);

                // Snapshot of the dataset names checked in the tree, used by both the delete and
                // the create passes.
                StringCollection CheckedDatasets = m_oWorkspaceDatasetControl.CheckedDatasets;

                // Assumes Initialize found an environment that exposes a "PCatEnvironment"
                // component.
                IPCatEnvironment pCatEnv = (m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment);
                IPCatClassVersionDatasetRelationshipManager pPCVDSManager = pCatEnv.PCatClassVersionDatasetRelationshipManager;

                // Existing class: changes are written straight to the relationship manager.
                if (m_ipPCatClass != null)
                {
                    if (pPCVDSManager != null)
                    {
                        // Combo position maps to the class version through the parallel list.
                        IPCatClassVersion matchingPCV = m_oPCVList[m_oPCVComboBox.SelectedIndex];

                        // Delete the items that were unchecked  from the deleted list.
                        foreach (IPCatClassVersionDatasetRelationship cvDsRel in m_oDeleteRelList)
                        {
                            // A tracked relationship is deleted only if its dataset is still
                            // unchecked, it belongs to the selected version, and its dataset
                            // belongs to the class's current default model version. Example:
                            // unchecking "Roads" while version A is shown, then applying with
                            // version B selected, skips it because its ClassVersion is A.
                            if (null != cvDsRel && 
                                false == CheckedDatasets.Contains(cvDsRel.CKBDataset.Name) &&
                                cvDsRel.ClassVersion == matchingPCV &&
                                cvDsRel.CKBDataset.CKBModelVersion == m_ipPCatClass.DefaultDataModelVersion)
                            {
                                // Deletes the relationship through the manager.
                                pPCVDSManager.DeleteClassVersionDatasetRelationship(cvDsRel);
                            }
                        }

                        // Create the relationships that were checked but which need the relationship
                        foreach (string strDatasetName in CheckedDatasets)
                        {
                            // The key includes the model version ID, so the same dataset name
                            // under another model version is a different entry.
                            string strKey = GenerateKey(strDatasetName);
                            // A relationship is created when none is known for the key, or when
                            // the known one belongs to another class version.
                            bool bCreateRelationship = (false == m_oPcvDsRelDict.ContainsKey(strKey));
                            if (false == bCreateRelationship)
                            {
                                IPCatClassVersionDatasetRelationship cvDsRel = m_oPcvDsRelDict[strKey];
                                bCreateRelationship = (cvDsRel.ClassVersion != matchingPCV);
                            }

                            if (bCreateRelationship)
                            {
                                ICKBDataset pDataset = null;
                                // Checked names missing from m_oDatasetsDict, such as
                                // operation-type or symbol datasets, are skipped.
                                if (m_oDatasetsDict.TryGetValue(strDatasetName, out pDataset))
                                {
                                    // DVOF datasets never get a relationship here, even when
                                    // checked.
                                    if (pDataset.DatasetType != ckbDatasetType.ckbDatasetTypeDVOF)
                                    {
                                        IPCatClassVersionDatasetRelationship cvDsRel = pPCVDSManager.CreateClassVersionDatasetRelationship(matchingPCV, pDataset);
                                        // Recording the new relationship means a second Apply with
                                        // the same selection finds it under matchingPCV and does
                                        // not create it again.
                                        m_oPcvDsRelDict[strKey] = cvDsRel;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (m_ipCDBWrapper != null)
                {
                    // Class being created: the checked names are handed to the wrapper instead of
                    // the relationship manager.
                    if (m_ipCDBWrapper is ProductCatalogClassCreateWrapper)
                    {
                        // One call to SetSelectedDatasets per version whose selection was recorded
                        // by the AfterCheck handler.
                        foreach (string strPCVression in m_oSelectedDatasetsDict.Keys)
                        {
                            IBSTRArray pArray = m_oSelectedDatasetsDict[strPCVression];
                            int nCount = pArray.Count;
                            IBSTRArray pNArray = new BSTRArrayClass();
                            for (int i = 0; i < nCount; i++)
                            {
                                string strValue = pArray.GetString(i);
                                // The indexer throws if a name is not in m_oDatasetsDict, and the
                                // catch below then ends the whole loop.
                                ICKBDataset pCKBDs = m_oDatasetsDict[strValue];
                                // The wrapper receives dataset ID strings (the UID values), not
                                // names.
                                string strID = ((pCKBDs.ID as IUID).Value).ToString();
                                pNArray.AddString(strID);
                            }
                            // Finds the wrapper by the version string's combo position; this
                            // relies on m_oPCVWrapperList being inserted at the same indexes as
                            // the combo items.
                            int nIndex = m_oPCVComboBox.Items.IndexOf(strPCVression);
                            IPCatClassVersionWrapper pPCVW = m_oPCVWrapperList[nIndex];
                            (m_ipCDBWrapper as ProductCatalogClassCreateWrapper).SetSelectedDatasets(pPCVW, pNArray);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            } 
        }

        /// <summary>
        /// Override On Paint method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // The base paint runs first. Each repaint then checks whether settings on other
                // tabs have changed.
                base.OnPaint(e);

                // Existing class: compares against the class's live default model and class
                // versions.
                if (m_ipPCatClass != null)
                {
                    // A new default model version invalidates every cached dataset and
                    // relationship, so the caches are cleared before the tree is rebuilt.
                    if (m_ipCurrentCkbDataModelVersion != m_ipPCatClass.DefaultDataModelVersion)
                    {
                        m_ipCurrentCkbDataModelVersion = m_ipPCatClass.DefaultDataModelVersion;

                        // clear the list of updated relationships
                        m_oDeleteRelList.Clear();

                        // clear the ckbdataset dictionary
                        m_oDatasetsDict.Clear();

                        // clear the dictionary
                        m_oPcvDsRelDict.Clear();

                        // reset the tree
                        PopulateTree();
                    }
                    else if (m_ipPCatClass.DefaultClassVersion != null)
                    {
                        // If the current PCatClassVersion in PCatClass Tab doesn't match
                        // the PCatClassVersion selected in the combo box, set it appropriately
                        string strCombo = m_oPCVComboBox.SelectedItem.ToString();
                        // If the class's default version text differs from the combo selection,
                        // setting SelectedItem raises SelectedIndexChanged, which rebuilds the
                        // tree for that version.
                        string strPCV = CDBDesktopUtilities.ConvertVersionDataToString(m_ipPCatClass.DefaultClassVersion.Version);

                        if (strCombo != strPCV)
                        {
                            m_oPCVComboBox.SelectedItem = strPCV;
                        }
                    }
                }
                else
                {
                    // Wrapper path: only an IPCatClassWrapper is followed; the caches are not
                    // cleared here, and PopulateTree overwrites entries by name.
                    if (m_ipCDBWrapper is IPCatClassWrapper)
                    {
                        IPCatClassWrapper clsWrapper = (m_ipCDBWrapper as IPCatClassWrapper);
                        if (m_ipCurrentCkbDataModelVersion != clsWrapper.DefaultModelVersion)
                        {
                            m_ipCurrentCkbDataModelVersion = clsWrapper.DefaultModelVersion;


                            // reset the tree
                            PopulateTree();
                        }
                        else if (clsWrapper.DefaultClassVersion != null)
                        {
                            // If the current PCatClassVersion in PCatClass Tab doesn't match
                            // the PCatClassVersion selected in the combo box, set it appropriately
                            string strCombo = m_oPCVComboBox.SelectedItem.ToString();
                            // Same reselection as in the existing-class branch, using the
                            // wrapper's default class version.
                            string strPCV = CDBDesktopUtilities.ConvertVersionDataToString(clsWrapper.DefaultClassVersion.Version);

                            if (strCombo != strPCV)
                            {
                                m_oPCVComboBox.SelectedItem = strPCV;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
            finally
            {
                // Runs even after an exception: the tree is enabled exactly when a model version
                // is known.
                if (null == m_ipCurrentCkbDataModelVersion)
                {
                    m_oWorkspaceDatasetControl.Enabled = false;
                }
                else
                {
                    m_oWorkspaceDatasetControl.Enabled = true;
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event handler for combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void m_oPCVComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change rebuilds the tree for the newly selected version, including
            // selections set in code by PopulateComboBox and OnPaint.
            try
            {
                // Call method to populate the tree
                PopulateTree();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Event handler for treenode AfterCheck.
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="e">NodeEventArgs</param>
        private void m_oWorkspaceDatasetControl_AfterCheck(object sender, NodeEventArgs e)
        {
            try
            {
                // Any check change marks the page dirty, whichever path follows.
                SetDirty();

                if (null != e.TreeNode)
                {
                    // Existing class: only nodes that have an existing relationship are tracked;
                    // newly checked datasets are found later by Apply from CheckedDatasets.
                    if (m_ipPCatClass != null)
                    {
                        IPCatClassVersionDatasetRelationship pCVDSRel = null;
                        // Node text is the dataset name, so it yields the same key that
                        // PopulateTree stored.
                        string strKey = GenerateKey(e.TreeNode.Text);

                        if (m_oPcvDsRelDict.TryGetValue(strKey, out pCVDSRel))
                        {
                            // Unchecking adds the relationship once, and checking it again removes
                            // it, so the list holds only relationships that are currently
                            // unchecked.
                            if (false == m_oDeleteRelList.Contains(pCVDSRel))
                            {
                                if (e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Unchecked)
                                {
                                    m_oDeleteRelList.Add(pCVDSRel);
                                }
                            }
                            else if (e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                            {
                                m_oDeleteRelList.Remove(pCVDSRel);
                            }
                        }
                    }
                    else
                    {
                        // Creation path: the full checked set replaces the earlier one for the
                        // selected version string. Example: checking "A" then "B" under version
                        // "1" leaves ["A","B"] stored under "1".
                        IBSTRArray pBArray = new BSTRArrayClass();
                        StringCollection CheckedDatasets = m_oWorkspaceDatasetControl.CheckedDatasets;
                        foreach (string s in CheckedDatasets)
                        {
                            pBArray.AddString(s);
                        }

                        string strPCV = m_oPCVComboBox.SelectedItem.ToString();
                        m_oSelectedDatasetsDict[strPCV] = pBArray;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Event handler for the check all button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_oCheckAllButton_Click(object sender, System.EventArgs e)
        {
            // Turning CheckAll on checks every node in the tree control.
            try
            {
                // Use the WorkspaceDatasetControl Check all property
                m_oWorkspaceDatasetControl.CheckAll = true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Event handler for the clear all button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_oClearAllButton_Click(object sender, System.EventArgs e)
        {
            // Setting CheckAll to false clears every check in the tree control.
            try
            {
                // Use the WorkspaceDatasetControl Check all property
                m_oWorkspaceDatasetControl.CheckAll = false;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Populates the PCatClassVersionDatasetRelationships and Class Version Combo Box
        /// </summary>
        private void PopulateComboBox()
        {
            // Clears both version lists together with the combo so their indexes stay aligned with
            // the items.
            try
            {
                if (m_ipProductEnvironment != null)
                {
                    // Clear the list and the combo
                    m_oPCVList.Clear();
                    m_oPCVWrapperList.Clear();
                    m_oPCVComboBox.Items.Clear();

                    // Existing class: the versions come from the class version manager.
                    if (m_ipPCatClass != null)
                    {
                        // Get the PCat Environment
                        IPCatEnvironment pPCatEnv = (m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment);
                        if (pPCatEnv != null)
                        {
                            // Get the class version manager
                            IPCatClassVersionManager pPCVManager = pPCatEnv.PCatClassVersionManager;
                            if (pPCVManager != null)
                            {
                                // Get all the related PCatClassVersions
                                IPCatClassVersionCollection pPCVCollection = pPCVManager.GetRelatedClassVersions(m_ipPCatClass);

                                if (pPCVCollection != null)
                                {
                                    for (int i = 0; i < pPCVCollection.Count; i++)
                                    {
                                        IPCatClassVersion pPCV = pPCVCollection.Item(i);
                                        if (pPCV != null)
                                        {
                                            // Add the PCatClassVersion's version to the combo box
                                            string strPCV = CDBDesktopUtilities.ConvertPCatClassVersionToString(pPCV);
                                            // Removes every occurrence of the class name and every
                                            // space from the text, so the combo shows only what
                                            // remains.
                                            strPCV = strPCV.Replace(m_ipPCatClass.Name, "");
                                            strPCV = strPCV.Replace(" ", "");

                                            // The combo is Sorted, so Add returns the sorted
                                            // position; inserting at that index keeps the list
                                            // aligned. Example: adding "2" then "1" puts "2" at 0,
                                            // then "1" at 0, shifting the version for "2" to 1.
                                            int Index = m_oPCVComboBox.Items.Add(strPCV);

                                            // Add the PCatClassVersion to the PCatClassVersions list
                                            m_oPCVList.Insert(Index, pPCV);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (m_ipCDBWrapper != null)
                    {
                        if (m_ipCDBWrapper is ProductCatalogClassCreateWrapper)
                        {
                            // The starting version is added to the wrapper's own collection if it
                            // is missing, so it is always offered.
                            IPCatClassVersionWrapper pPCVW = ((m_ipCDBWrapper as ProductCatalogClassCreateWrapper) as ProductCatalogClassWrapper).StartingClassVersion;
                            IPCatClassVersionWrapperCollection pPCVWC = (m_ipCDBWrapper as ProductCatalogClassCreateWrapper).VersionWrappers;

                            if (false == pPCVWC.Contains(pPCVW))
                            {
                                pPCVWC.Add(pPCVW);
                            }

                            int nCount = pPCVWC.Count;
                            for (int p = 0; p < nCount; p++)
                            {
                                pPCVW = pPCVWC.Get(p);
                                string strPCV = CDBDesktopUtilities.ConvertVersionDataToString(pPCVW.ClassVersion);
                                // Same sorted-insert alignment as the existing-class branch, this
                                // time for wrappers.
                                int Index = m_oPCVComboBox.Items.Add(strPCV);

                                // Add the PCatClassVersion wrapper to the wrapper list
                                m_oPCVWrapperList.Insert(Index, pPCVW);
                            }
                        }
                    }

                    if (m_oPCVComboBox.Items.Count > 0)
                    {
                        // Selecting the first item raises SelectedIndexChanged and so builds the
                        // tree; with no items nothing is selected.
                        m_oPCVComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Fills the tree with the datasets of the current data model version and checks those related to the selected class version.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                // A ProductCatalogClassWrapper supplies the model version; otherwise it comes from
                // the existing class.
                ProductCatalogClassWrapper pcatClassWrapper = m_ipCDBWrapper as ProductCatalogClassWrapper;
                if (pcatClassWrapper != null)
                {
                    m_ipCurrentCkbDataModelVersion = pcatClassWrapper.DefaultModelVersion;
                }
                else
                {
                    m_ipCurrentCkbDataModelVersion = m_ipPCatClass.DefaultDataModelVersion;
                }

                // The environment lookups happen before the null checks below.
                IPCatEnvironment pPCatEnv = (m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment);
                IPCatClassVersionDatasetRelationshipManager pPCVDSRelManager = pPCatEnv.PCatClassVersionDatasetRelationshipManager;
                if ((m_ipProductEnvironment != null) &&
                    (m_ipCurrentCkbDataModelVersion != null) &&
                    (pPCVDSRelManager != null))
                {
                    // Get the dataset manager for CKB based
                    IPLEnvironment pCKBEnv = (m_ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment);
                    // Dataset manager from the "PLEnvironment" component.
                    ICKBDatasetManager pDSManager = pCKBEnv.CKBDatasetManager;
                    if (pDSManager != null)
                    {
                        // Get the CKBDatasets
                        StringCollection pAllDatasets = new StringCollection();
                        // All datasets of the current model version; the tree nodes are built from
                        // this full collection.
                        ICKBDatasetCollection pDatasets = pDSManager.GetDatasetsByModelVersion(m_ipCurrentCkbDataModelVersion);

                        for (int i = 0; i < pDatasets.Count; i++)
                        {
                            ICKBDataset pDataset = pDatasets.Item(i);
                            // Operation-type and symbol datasets are kept out of the name lookup
                            // but still appear as tree nodes.
                            if ((pDataset.DatasetType != ckbDatasetType.ckbDatasetTypeOperationType) &&
                                (pDataset.DatasetType != ckbDatasetType.ckbDatasetTypeSymbol))
                            {
                                // A later dataset with the same name replaces an earlier one.
                                m_oDatasetsDict[pDataset.Name] = pDataset;
                                pAllDatasets.Add(pDataset.Name);
                            }
                        }

                        // Retrieve only those datasets that have a matching version
                        StringCollection strColNativeDatasets = new StringCollection();
                        if (m_ipPCatClass != null)
                        {
                            // The selected class version, found through the combo-aligned list.
                            IPCatClassVersion pSelectedPCV = m_oPCVList[m_oPCVComboBox.SelectedIndex];
                            if (pSelectedPCV != null)
                            {
                                IPCatClassVersionDatasetRelationshipCollection pPCVDSRelCollection = pPCVDSRelManager.GetRelationshipsByClassVersion(pSelectedPCV);
                                if (pPCVDSRelCollection != null)
                                {
                                    for (int nCount = 0; nCount < pPCVDSRelCollection.Count; nCount++)
                                    {
                                        IPCatClassVersionDatasetRelationship pPCVdsRel = pPCVDSRelCollection.Item(nCount);
                                        ICKBDataset dataset = pPCVdsRel.CKBDataset;
  
                                        // Only relationships whose dataset belongs to the current
                                        // model version are checked in the tree and cached.
                                        if ((pPCVdsRel != null) &&
                                            (dataset != null) &&
                                            (dataset.CKBModelVersion == m_ipCurrentCkbDataModelVersion))
                                        {
                                            strColNativeDatasets.Add(dataset.Name);
                                            string strKey = GenerateKey(dataset.Name);
                                            // Caches the relationship so AfterCheck and Apply can
                                            // find it by dataset name.
                                            m_oPcvDsRelDict[strKey] = pPCVdsRel;

                                            if (m_oDatasetsDict.ContainsValue(dataset))
                                            {
                                                strColNativeDatasets.Add(dataset.Name);
                                                m_oPcvDsRelDict[strKey] = pPCVdsRel;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Creation path: restores the names checked earlier for this version;
                            // a version with no saved selection starts with nothing checked.
                            IBSTRArray pSaved = null;
                            if (m_oSelectedDatasetsDict.TryGetValue(m_oPCVComboBox.SelectedItem.ToString(), out pSaved))
                            {
                                int nCount = pSaved.Count;
                                for (int i = 0; i < nCount; i++)
                                {
                                    string strName = pSaved.GetString(i);
                                    strColNativeDatasets.Add(strName);
                                }
                            }
                        }

                        // Use the WorkspaceDatasetControl Initialize method to populate the tree
                        List<UltraTreeNode> nodesList = CDBDesktopUtilities.GetNodesList(pDatasets);
                        // Builds checkbox nodes and checks those whose names are in
                        // strColNativeDatasets.
                        m_oWorkspaceDatasetControl.Initialize(nodesList, NodeStyle.CheckBox, strColNativeDatasets);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Generates the unique key for dictionary from the Dataset name and the model version.
        /// </summary>
        /// <param name="strDatasetName"></param>
        /// <returns></returns>
        private string GenerateKey(string strDatasetName)
        {
            // Falls back to the bare name when the name is null or empty, when no model version is
            // found, or when an exception is caught. Example: "Roads" with a model version ID
            // value X gives "Roads_X".
            string strKey = strDatasetName;
            try
            {
                if (strDatasetName != null && 0 < strDatasetName.Length)
                {
                    ICKBModelVersion pModelVersion = null;
                    if (m_ipPCatClass != null)
                    {
                        pModelVersion = m_ipPCatClass.DefaultDataModelVersion;
                    }
                    else if (m_ipCDBWrapper != null)
                    {
                        if (m_ipCDBWrapper is IPCatClassWrapper)
                        {
                            pModelVersion = (m_ipCDBWrapper as IPCatClassWrapper).DefaultModelVersion;
                        }
                    }

                    if (pModelVersion != null)
                    {
                        // Uses the model version's UID value as the suffix.
                        String strModelDataVerion = ((pModelVersion.ID as IUID).Value).ToString();
                        strKey = strDatasetName + "_" + strModelDataVerion;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, ex);
            }

            return strKey;
        }
        #endregion

        #region Component Designer generated code
        
        /// <summary>
        /// Disposes the designer components when disposing, then the base.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ){
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Designer layout. The combo is a Sorted DropDownList, which the index alignment of the
        /// version lists relies on. This method also wires the AfterCheck, button and combo
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineProductSchemaClassPropertyPageForm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.m_oWorkspaceDatasetControl = new ESRI.PLTS.Framework.Controls.WorkspaceDatasetControl();
            this.m_oClearAllButton = new System.Windows.Forms.Button();
            this.m_oCheckAllButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oPCVComboBox = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oWorkspaceDatasetControl)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.m_oWorkspaceDatasetControl);
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.m_oClearAllButton);
            this.splitContainer2.Panel2.Controls.Add(this.m_oCheckAllButton);
            // 
            // m_oWorkspaceDatasetControl
            // 
            this.m_oWorkspaceDatasetControl.CheckAll = false;
            resources.ApplyResources(this.m_oWorkspaceDatasetControl, "m_oWorkspaceDatasetControl");
            this.m_oWorkspaceDatasetControl.Name = "m_oWorkspaceDatasetControl";
            this.m_oWorkspaceDatasetControl.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(m_oWorkspaceDatasetControl_AfterCheck);
            // 
            // m_oClearAllButton
            // 
            resources.ApplyResources(this.m_oClearAllButton, "m_oClearAllButton");
            this.m_oClearAllButton.Name = "m_oClearAllButton";
            this.m_oClearAllButton.UseVisualStyleBackColor = true;
            this.m_oClearAllButton.Click += new System.EventHandler(m_oClearAllButton_Click);
            // 
            // m_oCheckAllButton
            // 
            resources.ApplyResources(this.m_oCheckAllButton, "m_oCheckAllButton");
            this.m_oCheckAllButton.Name = "m_oCheckAllButton";
            this.m_oCheckAllButton.UseVisualStyleBackColor = true;
            this.m_oCheckAllButton.Click += new System.EventHandler(m_oCheckAllButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.splitContainer2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_oPCVComboBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oPCVComboBox
            // 
            this.m_oPCVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_oPCVComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.m_oPCVComboBox, "m_oPCVComboBox");
            this.m_oPCVComboBox.Name = "m_oPCVComboBox";
            this.m_oPCVComboBox.Sorted = true;
            this.m_oPCVComboBox.SelectedIndexChanged += new System.EventHandler(this.m_oPCVComboBox_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            // 
            // DefineProductSchemaClassPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "DefineProductSchemaClassPropertyPageForm";
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oWorkspaceDatasetControl)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
