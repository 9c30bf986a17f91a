/*
 * Lets the user pick a feature class, and optionally one of its subtypes, from the visible layers
 * of the document's focus map, then enter a status text, a severity from 1 to 5 and notes, and
 * exposes them as read-only properties once OK is accepted. Initialize must run before the dialog
 * is shown, because it stores the application and document and then fills the class tree and both
 * combo boxes from them. Picks in the pop-up tree flow through m_ipNode1 into the Closed handler,
 * which sets m_ipFC, the two read-only text boxes and a static record of the last pick. That
 * static record is shared by every instance and is used to preselect the same class and subtype
 * the next time the tree is built. OK stores the "warn on incomplete input" checkbox through the
 * property manager and validates the input, keeping the dialog open when it fails.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using ESRI.ArcGIS.CatalogUI;

using ESRI.ArcGIS.ADF.CATIDs;


using ESRI.ArcGIS.Carto;

using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using PropertyManager = ESRI.Production.Engine.PropertyManager;


namespace ESRI.Production.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5A5C761D-76D1-4352-B079-874294C03FD3")]
    public class MissingFeatureDialog : BaseDialog, IMissingFeatureDialog
    {
        /// <summary>
        /// Name of the Boolean setting that holds the state of the warning checkbox, read on Load
        /// and written on OK.
        /// </summary>
        private const string m_cstrDialogWarningProperty = "MissingFeatureDialogWarning";
        /// <summary>
        /// Property-manager folder that holds the warning setting; OK creates it if it does not
        /// exist yet.
        /// </summary>
        private const string m_cstrPropertyFolderPath = "Data Reviewer Settings";

        #region Member Variables

        /// <summary>
        /// Feature class of the last committed tree pick; stays null when nothing is picked or the
        /// picked dataset does not cast to IFeatureClass, and OK refuses to close while it is null.
        /// </summary>
        private IFeatureClass m_ipFC;

        /// <summary>
        /// Values copied from the form controls by OK; the constructor sets them to empty strings
        /// and the public properties return them.
        /// </summary>
        private string m_sFC;
        private string m_sSubtype;
        private string m_sNotes;
        private string m_sRevStatus;
        /// <summary>
        /// Resource text that marks a description string as open to editing by the user; set in
        /// Initialize and matched in cmbRevStatus_SelectedIndexChanged.
        /// </summary>
        private string m_sCustomizerToken = "";
        /// <summary>
        /// Resource text of the "custom" entry that Initialize puts first in the status combo;
        /// picking it makes txtCustom editable.
        /// </summary>
        private string m_sCustom;

        /// <summary>
        /// Defaults to 5, the last entry Initialize adds to the severity combo, and OK falls back
        /// to that same last entry.
        /// </summary>
        private int m_iSeverity = 5;
        /// <summary>
        /// Checkbox state as loaded, compared on OK so the setting is written only when the user
        /// changed it.
        /// </summary>
        private bool m_bDialogWarning;

        private IPropertyManager m_ipPropertyManager;
        private IMxDocument m_ipMxDoc;
        private AppRef m_ipApp;
        /// <summary>
        /// Receives one name/dataset item for each class LoadClasses adds to the tree.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.ISet m_ipFCSet;
        /// <summary>
        /// Node most recently picked in the tree, by mouse or by SetSelectedInTree; the popup
        /// handlers read this field rather than the tree's SelectedNodes collection.
        /// </summary>
        private UltraTreeNode m_ipNode1;

        #endregion

        /// <summary>
        /// Builds the controls, then creates the set and the property manager and clears the
        /// strings; the map-dependent content waits for Initialize.
        /// </summary>
        public MissingFeatureDialog()
        {
            InitializeComponent();

            m_ipFCSet = new ESRI.ArcGIS.esriSystem.SetClass();

            m_sFC = "";
            m_sSubtype = "";
            m_sNotes = "";
            m_sRevStatus = "";
            m_sCustom = "";
            m_ipPropertyManager = new PropertyManager();
        }

        /// <summary>
        /// Drops the reference to the feature class when the object is finalized.
        /// </summary>
        ~MissingFeatureDialog()
        {
            m_ipFC = null;
        }


        /// <summary>
        /// The warning defaults to on, and any failure to read the stored setting is swallowed, so
        /// the checkbox shows checked unless a saved False is read successfully.
        /// </summary>
        private void MissingFeatureDialog_Load(object sender, EventArgs e)
        {
            m_bDialogWarning = true;
            try
            {
                if (m_ipPropertyManager.DoesPropertyExist(m_cstrPropertyFolderPath, m_cstrDialogWarningProperty))
                    m_bDialogWarning = m_ipPropertyManager.GetBooleanProperty(m_cstrPropertyFolderPath, m_cstrDialogWarningProperty);
            }
            catch { }
            m_chkWarning.Checked = m_bDialogWarning;
        }

        /// <summary>
        /// Marks the dialog as canceled before showing it, so Cancel, closing the window or a
        /// failed OK all leave it canceled; only btnOK_Click clears the flag.
        /// </summary>
        public override void DoModal(int hWndParent)
        {
            m_blnWasCanceled = true;
            base.DoModal(hWndParent);
        }

        #region IMissingFeatureDialog Members

        /// <summary>
        /// The document must be stored before InitializeDropDown runs, because that method reads
        /// its focus map.
        /// </summary>
        public void Initialize(AppRef Application)
        {
            m_ipApp = Application;
            m_ipMxDoc = m_ipApp.Document as IMxDocument;
            InitializeDropDown();

            //get the list of VerificationStatus names for the verify combobox
            cmbRevStatus.Items.Clear();

            // Localized strings come from the assembly's ReviewerDesktopDotNet resources, giving
            // the custom entry text and the editable-entry token.
            ResourceManager rBE = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

            m_sCustom = rBE.GetString("StringCustomItem");
            cmbRevStatus.Items.Add(m_sCustom);

            // Severity choices are the boxed ints 1 to 5; the last one is preselected, so Severity
            // returns 5 unless the user changes it.
            Object[] objects = { 1, 2, 3, 4, 5 };
            cmbSeverity.Items.AddRange(objects);
            cmbSeverity.SelectedIndex = cmbSeverity.Items.Count - 1;
            m_iSeverity = (int)cmbSeverity.Items[cmbSeverity.Items.Count - 1]; ;

            m_sCustomizerToken = rBE.GetString("ReviewerDescStringTokenAddUserInput");

            // Each description string for missing features is read from the reviewer admin tables
            // of the current session by walking extension, engine extension and session; if any
            // step throws, the status combo keeps only the custom entry.
            try
            {
                ESRI.ArcGIS.esriSystem.IExtensionManager extMgr = m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
                // The extension is found by its class ID; the cast on the next line must yield
                // IRevExtension, otherwise the following member access throws and the catch below
                // handles it.
                ESRI.ArcGIS.esriSystem.IExtension ipRevDesktop = extMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                IRevExtension ipRevExt = ipRevDesktop as IRevExtension;
                IRevEngineExtension ipEngineExt = ipRevExt.RevEngineExtension;
                IRevSession ipSession = ipEngineExt.ReviewerSession;
                IWorkspace ipWSTable = ipSession.ReviewerAdminTableWorkspace;
                IRevAdminTableManager ipRevAdmin = new RevAdminTableManagerClass();
                ESRI.ArcGIS.esriSystem.IStringArray ipStrArr = ipRevAdmin.GetDescriptionStrings(ipWSTable, reviewerDescriptionType.reviewerDescriptionTypeMissingFeature);

                for (int i = 0; i < ipStrArr.Count; i++)
                {
                    cmbRevStatus.Items.Add(ipStrArr.get_Element(i));
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Exception caused when getting Verification Status in Verify error Dialog", ex);
            }
        }

        /// <summary>
        /// These properties return the values captured by the last OK click, and are empty strings
        /// until one succeeds.
        /// </summary>
        public string FeatureClassName { get { return m_sFC; } }
        public string SubtypeName { get { return m_sSubtype; } }
        public string RevStatus { get { return m_sRevStatus; } }
        public string Notes { get { return m_sNotes; } }

        public int Severity { get { return m_iSeverity; } }

        #endregion

        /// <summary>
        /// Clears the cancel flag first, and each failed check below sets it again; the form is
        /// hidden only when every check passes, so a failed OK leaves the dialog open for
        /// correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = false;
            // The setting is written only when the checkbox differs from the loaded value: a new
            // property is stored as the string "True" or "False" with the Boolean type name, while
            // an existing one is overwritten; errors here are swallowed and do not block OK.
            if (m_bDialogWarning != m_chkWarning.Checked)
            {
                try
                {
                    if (!m_ipPropertyManager.DoesPropertyExist(m_cstrPropertyFolderPath, m_cstrDialogWarningProperty))
                    {
                        if (!m_ipPropertyManager.DoesFolderExist(m_cstrPropertyFolderPath))
                        {
                            m_ipPropertyManager.AddFolder(m_cstrPropertyFolderPath);
                        }

                        m_ipPropertyManager.AddProperty(m_cstrPropertyFolderPath, m_cstrDialogWarningProperty, m_chkWarning.Checked.ToString(), typeof(Boolean).Name);
                    }
                    else
                    {
                        m_ipPropertyManager.SetBooleanProperty(m_cstrPropertyFolderPath, m_cstrDialogWarningProperty, m_chkWarning.Checked);
                    }
                }
                catch { }
            }

            m_sFC = txtFC.Text;
            m_sSubtype = txtSubtype.Text;
            m_sNotes = txtNotes.Text;
            // The status is taken from txtCustom, not from the combo, so edits typed into an
            // editable entry are what gets returned.
            m_sRevStatus = txtCustom.Text;            
            // With no severity selected, the last item is used; given Initialize's list that is 5.
            if (cmbSeverity.SelectedIndex >= 0)
            {
                m_iSeverity = (int)cmbSeverity.SelectedItem;
            }
            else
            {
                m_iSeverity = (int)cmbSeverity.Items[cmbSeverity.Items.Count - 1]; ;
            }
            // A class must be picked. A dataset that does not cast to IFeatureClass also leaves
            // m_ipFC null, so picking such a node ends here with the error message.
            if (m_ipFC == null)
            {
                MessageBox.Show(ReviewerDesktopDotNet.MissingFeaturesDialogNoFCMsg, ReviewerDesktopDotNet.MissingFeaturesDialogNoFCCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blnWasCanceled = true;
            }
            else if ((m_sNotes.Length == 0) || (m_sRevStatus.Length == 0))
            {
                if (m_chkWarning.Checked)
                {
                    DialogResult shouldIgnoreIncompleteInfo = MessageBox.Show(ReviewerDesktopDotNet.MissingFeaturesDialogNotCompleteMsg, ReviewerDesktopDotNet.MissingFeaturesDialogNotCompleteCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (shouldIgnoreIncompleteInfo != DialogResult.Yes)
                    {
                        m_blnWasCanceled = true;
                    }
                }
            }

            if (!m_blnWasCanceled)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Hides without touching the cancel flag, which DoModal left set to true.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Static, so the last committed pick outlives this dialog and is shared by every instance;
        /// InitializeDropDown uses it to restore the selection.
        /// </summary>
        private static ComboBoxState LastComboBoxSelection = new ComboBoxState();

        /// <summary>
        /// Last pick stored as plain strings: class name, workspace name and subtype name, with an
        /// empty subtype meaning the whole class was picked.
        /// </summary>
        private class ComboBoxState
        {
            public string workspace;
            public string featureclass;
            public string subtype;

            public ComboBoxState()
            {
                workspace = "";
                featureclass = "";
                subtype = "";
            }

            /// <summary>
            /// Restoring needs both a class name and a workspace name; the subtype may be empty.
            /// </summary>
            public bool HasValues
            {
                get
                {
                    return ((featureclass.Length > 0) && (workspace.Length > 0));
                }
            }
        }

        /// <summary>
        /// Builds the tree, then restores the last pick from LastComboBoxSelection; the restore
        /// sits in finally, so it is also tried after a failed load against whatever nodes were
        /// added.
        /// </summary>
        private void InitializeDropDown()
        {
            bool bIncludeStandaloneTables = true;
            bool bIncludeRasters = true;
            try
            {
                IMap ipMap = m_ipMxDoc.FocusMap;


                List<string> listGroupLayerNames = new List<string>();

                // Collects the names of the direct children of each group layer that is not
                // visible; LoadClasses skips any layer with one of those names, so a visible layer
                // that shares a name with such a child is skipped too. Errors here only leave the
                // list shorter.
                try
                {
                    // gather a list of all the important group layers inside the active dataframe,
                    // so that we can exclude them from the "not in group" queries.
                    //


                    UID ipUID2 = new UIDClass();
                    ipUID2.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                    IEnumLayer ipGroupLayers = ipMap.get_Layers(ipUID2, true);
                    IGroupLayer ipGroupLayer = ipGroupLayers.Next() as IGroupLayer;
                    while (ipGroupLayer != null)
                    {
                        if (ipGroupLayer.Visible == false)
                        {
                            ICompositeLayer ipCForGroupLayer = ipGroupLayer as ICompositeLayer;
                            for (int index = 0; index < ipCForGroupLayer.Count; index++)
                            {
                                ILayer ipGroupLayer2 = ipCForGroupLayer.get_Layer(index);
                                listGroupLayerNames.Add(ipGroupLayer2.Name);
                            }
                        }
                        ipGroupLayer = ipGroupLayers.Next() as IGroupLayer;
                    }
                }
                catch (Exception) { }

                // Three passes, each with a different layer-type UID; both flags are set to true
                // above, so all three passes run.
                LoadClasses(ipMap, "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}", listGroupLayerNames);

                if (bIncludeStandaloneTables)
                {
                    LoadClasses(ipMap, "{5CEAE408-4C0A-437F-9DB3-054D83919850}", listGroupLayerNames);
                }

                if (bIncludeRasters)
                {
                    LoadClasses(ipMap, "{0737082E-958E-11D4-80ED-00C04F601565}", listGroupLayerNames);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Missing Feature Dialog cannot initialize FeatureClass drop down button", ex);
            }
            finally
            {
                if (LastComboBoxSelection.HasValues)
                {
                    if (SetSelectedInTree(InfragisticsTreeFC1, InfragisticsDropDownFC1, LastComboBoxSelection.featureclass, LastComboBoxSelection.workspace, LastComboBoxSelection.subtype))
                    {
                        // Calling the Closed handler with null arguments commits the restored node
                        // into m_ipFC, the text boxes and the button text, the same as a user
                        // pick.
                        InfragisticsPopupContainerFC1_Closed(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one tree node for each distinct visible layer of the given UID type that passes the
        /// name filter and is an IFeatureLayer, plus a child node for each of its subtypes; any
        /// exception stops the walk silently and leaves the nodes added so far.
        /// </summary>
        private void LoadClasses(ESRI.ArcGIS.Carto.IMap ipMap, string layerUID, List<string> listGroupLayerNames)
        {
            try
            {
                //making sure we don't repeat the same class twice.
                List<string> listClassNames = new List<string>();

                UID ipUID = new UIDClass();
                ipUID.Value = layerUID;

                IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
                ILayer ipLayer = ipEnumLayer.Next();

                while (ipLayer != null)
                {
                    bool bVisible = ipLayer.Visible;

                    if (bVisible && !listGroupLayerNames.Contains(ipLayer.Name))
                    {
                        IFeatureLayer ipFeatLyr = ipLayer as IFeatureLayer;

                        if (ipFeatLyr != null)
                        {
                            IFeatureClass ipFC = ipFeatLyr.FeatureClass;

                            IDataset ipDataset = ipFC as IDataset;

                            // Duplicate key is the dataset name, a space, and the workspace
                            // connection string when one is available. For example, two layers on
                            // "Roads" in the same workspace give the same key, so the second is
                            // skipped; a "Roads" from another workspace gets a different key and
                            // is added.
                            IWorkspaceName2 ipWorkspaceName2 = (ipDataset != null && ipDataset.Workspace is IDataset) ? (ipDataset.Workspace as IDataset).FullName as IWorkspaceName2 : null;
                            string combinedName = ipDataset == null ? "" : ipDataset.Name + " " + (ipWorkspaceName2 != null ? ipWorkspaceName2.ConnectionString : "");

                            // A layer whose class does not cast to IDataset gets an empty key and
                            // is skipped.
                            if (ipDataset != null && !listClassNames.Contains(combinedName))
                            {
                                string sFCName = ipDataset.Name;

                                listClassNames.Add(combinedName);

                                m_ipFCSet.Add(new System.Windows.Forms.ObjectComboBoxItem(sFCName, ipDataset));

                                ReviewerInfragisticsDatasetNode ipDatasetNode = new ReviewerInfragisticsDatasetNode();

                                ipDatasetNode.Dataset = ipDataset;

                                // Display text is the dataset name, then " - " and the workspace
                                // name when that is not empty, then " - " and the version name
                                // when the workspace is also an IVersion, for example "Roads - WS
                                // - V1"; a failure while reading the version is reported and the
                                // suffix is left out.
                                string sDisplayString = ipDataset.Name;
                                string sVersionStr = "";
                                if (ipDataset.Workspace != null && ipDataset.Workspace is IVersionedWorkspace)
                                {

                                    try
                                    {
                                        IVersionedWorkspace ipVersWorkspace = ipDataset.Workspace as IVersionedWorkspace;
                                        if (ipVersWorkspace is IVersion)
                                            sVersionStr = (ipVersWorkspace as IVersion).VersionName;
                                    }
                                    catch (Exception ex) { ExceptionHandler.HandleException("Missing Feature Dialog cannot access workspace version information", ex); }

                                }
                                if (ipDatasetNode.WorkspaceName != "")
                                    sDisplayString += " - " + ipDatasetNode.WorkspaceName;
                                if (sVersionStr != "")
                                    sDisplayString += " - " + sVersionStr;

                                // The display text is stored in the node's Tag.
                                ipDatasetNode.Tag = sDisplayString;


                                InfragisticsTreeFC1.Nodes.Add(ipDatasetNode);
                                ipDatasetNode.RefreshNode();

                                // Subtype children are added only when the class reports
                                // HasSubtype; the enumeration ends on an empty name, and a null
                                // name is turned into an empty one so the loop test can run.
                                ISubtypes ipSubtypes = ipFC as ISubtypes;
                                if (ipSubtypes != null)
                                {
                                    string sSubtypeField = ipSubtypes.SubtypeFieldName;
                                    bool hasSubtypes = ipSubtypes.HasSubtype;

                                    IEnumSubtype ipEnumSubtype = null;
                                    string subtypeName = "";
                                    int subtypeCode = 0;
                                    if (hasSubtypes)
                                    {
                                        ipEnumSubtype = ipSubtypes.Subtypes;
                                        subtypeName = ipEnumSubtype.Next(out subtypeCode);
                                        while (subtypeName.Length != 0)
                                        {
                                            ReviewerInfragisticsSubtypeNode ipReviewerInfragisticsSubtypeNode = new ReviewerInfragisticsSubtypeNode();

                                            ipReviewerInfragisticsSubtypeNode.SubtypeName = subtypeName;
                                            ipReviewerInfragisticsSubtypeNode.SubtypeCode = (int)subtypeCode;
                                            ipReviewerInfragisticsSubtypeNode.SubtypeFieldName = sSubtypeField;

                                            ipDatasetNode.Nodes.Add(ipReviewerInfragisticsSubtypeNode);
                                            ipDatasetNode.RefreshNode();

                                            subtypeName = ipEnumSubtype.Next(out subtypeCode);
                                            if (subtypeName == null) { subtypeName = ""; }

                                        }
                                    }
                                }
                            }
                        }
                    }
                    ipLayer = ipEnumLayer.Next();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the same tree in one inline pass over the feature-layer UID only, with no
        /// duplicate key, no display Tag and no null check on the dataset, then restores
        /// LastComboBoxSelection the same way.
        /// </summary>
        private void InitializeDropDownOrig()
        {
            IMap ipMap = m_ipMxDoc.FocusMap;


            // gather a list of all the important group layers inside the active dataframe,
            // so that we can exclude them from the "not in group" queries.
            //
            List<string> listGroupLayerNames = new List<string>();
            try
            {
                UID ipUID2 = new UIDClass();
                ipUID2.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                IEnumLayer ipGroupLayers = ipMap.get_Layers(ipUID2, true);
                IGroupLayer ipGroupLayer = ipGroupLayers.Next() as IGroupLayer;
                while (ipGroupLayer != null)
                {
                    if (ipGroupLayer.Visible == false)
                    {
                        ICompositeLayer ipCForGroupLayer = ipGroupLayer as ICompositeLayer;
                        for (int index = 0; index < ipCForGroupLayer.Count; index++)
                        {
                            ILayer ipGroupLayer2 = ipCForGroupLayer.get_Layer(index);
                            listGroupLayerNames.Add(ipGroupLayer2.Name);
                        }
                    }
                    ipGroupLayer = ipGroupLayers.Next() as IGroupLayer;
                }
            }
            catch (Exception)
            {
                //do nothing
            }


            try
            {
                UID ipUID = new UIDClass();
                ipUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";

                IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUID, true);
                ILayer ipLayer = ipEnumLayer.Next();

                while (ipLayer != null)
                {
                    bool bVisible = ipLayer.Visible;

                    if (bVisible && !listGroupLayerNames.Contains(ipLayer.Name))
                    {
                        IFeatureLayer ipFeatLyr = ipLayer as IFeatureLayer;

                        if (ipFeatLyr != null)
                        {
                            IFeatureClass ipFC = ipFeatLyr.FeatureClass;

                            IDataset ipDataset = ipFC as IDataset;

                            string sFCName = ipDataset.Name;
                            m_ipFCSet.Add(new System.Windows.Forms.ObjectComboBoxItem(sFCName, ipDataset));

                            ReviewerInfragisticsDatasetNode ipDatasetNode = new ReviewerInfragisticsDatasetNode();

                            ipDatasetNode.Dataset = ipDataset;

                            InfragisticsTreeFC1.Nodes.Add(ipDatasetNode);
                            ipDatasetNode.RefreshNode();

                            ISubtypes ipSubtypes = ipFC as ISubtypes;
                            if (ipSubtypes != null)
                            {
                                string sSubtypeField = ipSubtypes.SubtypeFieldName;
                                bool hasSubtypes = ipSubtypes.HasSubtype;

                                IEnumSubtype ipEnumSubtype = null;
                                string subtypeName = "";
                                int subtypeCode = 0;
                                if (hasSubtypes)
                                {
                                    ipEnumSubtype = ipSubtypes.Subtypes;
                                    subtypeName = ipEnumSubtype.Next(out subtypeCode);
                                    while (subtypeName.Length != 0)
                                    {
                                        ReviewerInfragisticsSubtypeNode ipReviewerInfragisticsSubtypeNode = new ReviewerInfragisticsSubtypeNode();

                                        ipReviewerInfragisticsSubtypeNode.SubtypeName = subtypeName;
                                        ipReviewerInfragisticsSubtypeNode.SubtypeCode = (int)subtypeCode;
                                        ipReviewerInfragisticsSubtypeNode.SubtypeFieldName = sSubtypeField;

                                        ipDatasetNode.Nodes.Add(ipReviewerInfragisticsSubtypeNode);
                                        ipDatasetNode.RefreshNode();

                                        subtypeName = ipEnumSubtype.Next(out subtypeCode);
                                        if (subtypeName == null) { subtypeName = ""; }

                                    }
                                }
                            }
                        }
                    }
                    ipLayer = ipEnumLayer.Next();

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Missing Feature Dialog cannot initialize FeatureClass drop down button", ex);
            }
            finally
            {
                if (LastComboBoxSelection.HasValues)
                {
                    if (SetSelectedInTree(InfragisticsTreeFC1, InfragisticsDropDownFC1, LastComboBoxSelection.featureclass, LastComboBoxSelection.workspace, LastComboBoxSelection.subtype))
                    {
                        InfragisticsPopupContainerFC1_Closed(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the drop-down button closes the tree popup, which raises Closed and commits the
        /// current node.
        /// </summary>
        private void InfragisticsDropDownFC1_Click(object sender, EventArgs e)
        {
            InfragisticsPopupContainerFC1.Close();
        }

        /// <summary>
        /// Before the popup shows, the node in m_ipNode1 is selected again, found by class name,
        /// workspace and subtype name, so the open tree highlights the current pick; the tree is
        /// then sized to the button's width and 350 pixels high, and expanded.
        /// </summary>
        private void InfragisticsPopupContainerFC1_Opening(object sender, CancelEventArgs e)
        {

            ReviewerInfragisticsDatasetNode ipDatasetNode = m_ipNode1 as ReviewerInfragisticsDatasetNode;
            ReviewerInfragisticsSubtypeNode ipSubtypeNode = m_ipNode1 as ReviewerInfragisticsSubtypeNode;

            if (ipSubtypeNode != null)
            {
                ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
                if (ipDatasetNode != null)
                {
                    SetSelectedInTree(InfragisticsTreeFC1, InfragisticsDropDownFC1,
                    ipDatasetNode.Dataset.Name, ipDatasetNode.WorkspaceName, ipSubtypeNode.SubtypeName);
                }
            }
            else if (ipDatasetNode != null)
            {
                SetSelectedInTree(InfragisticsTreeFC1, InfragisticsDropDownFC1, ipDatasetNode.Dataset.Name, ipDatasetNode.WorkspaceName, "");
            }

            InfragisticsTreeFC1.Size = new Size(InfragisticsDropDownFC1.Size.Width, 350);
            InfragisticsTreeFC1.ExpandAll();
        }

        /// <summary>
        /// Focuses the tree so that Enter and Escape reach InfragisticsTreeFC1_KeyDown.
        /// </summary>
        private void InfragisticsPopupContainerFC1_Opened(object sender, EventArgs e)
        {
            if (InfragisticsTreeFC1.CanFocus)
            {
                InfragisticsTreeFC1.Focus();
            }
        }

        /// <summary>
        /// Commits the pick when the popup closes. A dataset node sets the class and clears the
        /// subtype; a subtype node sets its parent's class and the subtype name looked up by code.
        /// Both update LastComboBoxSelection, and the button shows "class : subtype" for a subtype.
        /// Nothing changes if no node is selected.
        /// </summary>
        private void InfragisticsPopupContainerFC1_Closed(object sender, EventArgs e)
        {
            try
            {
                InfragisticsTreeFC1.CollapseAll();
                if (InfragisticsTreeFC1.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsDatasetNode ipDatasetNode = m_ipNode1 as ReviewerInfragisticsDatasetNode;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode = m_ipNode1 as ReviewerInfragisticsSubtypeNode;

                    string sText = "";

                    if (ipDatasetNode != null)
                    {
                        sText = ipDatasetNode.Text;
                        // The cast gives null for a dataset that is not a feature class, which OK
                        // later rejects.
                        m_ipFC = ipDatasetNode.Dataset as IFeatureClass;
                        txtFC.Text = ipDatasetNode.Dataset.Name;
                        txtSubtype.Text = "";

                        LastComboBoxSelection.featureclass = ipDatasetNode.Dataset.Name;
                        LastComboBoxSelection.workspace = ipDatasetNode.WorkspaceName;
                        LastComboBoxSelection.subtype = "";
                    }
                    else if (ipSubtypeNode != null)
                    {
                        ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;

                        if (ipDatasetNode != null)
                        {
                            sText = ipDatasetNode.Text + " : " + ipSubtypeNode.Text;
                            txtFC.Text = ipDatasetNode.Dataset.Name;
                            m_ipFC = ipDatasetNode.Dataset as IFeatureClass;
                            // Subtype text comes from the dataset's own subtype name for the
                            // node's code, while LastComboBoxSelection keeps the node's
                            // SubtypeName.
                            txtSubtype.Text = (ipDatasetNode.Dataset as ISubtypes).get_SubtypeName(ipSubtypeNode.SubtypeCode);

                            LastComboBoxSelection.featureclass = ipDatasetNode.Dataset.Name;
                            LastComboBoxSelection.workspace = ipDatasetNode.WorkspaceName;
                            LastComboBoxSelection.subtype = ipSubtypeNode.SubtypeName;
                        }
                    }

                    InfragisticsDropDownFC1.Text = sText;
                }
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Data Reviewer", ex); }
        }

        /// <summary>
        /// Enter raises a click on the tree; Escape closes whatever popup container holds the tree.
        /// </summary>
        private void InfragisticsTreeFC1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.InvokeOnClick(InfragisticsTreeFC1, new EventArgs());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer popup = UltraPopupControlContainer.FromControl(sender as Control);
                if (popup != null)
                    popup.Close();
            }
        }

        /// <summary>
        /// Selects the node under the pointer and stores it in m_ipNode1. The popup is closed, and
        /// so the pick committed, only when the click landed on the node's text or selectable area,
        /// so clicking elsewhere on a row, such as its expansion sign, keeps the popup open.
        /// </summary>
        private void InfragisticsTreeFC1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree tree = sender as UltraTree;
                //ensure the user has clicked a subtype, or a table node.
                Infragistics.Win.UIElement hotElement = tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraTreeNode tn = InfragisticsTreeFC1.GetNodeFromPoint(e.X, e.Y);
                if (tn != null)
                {
                    InfragisticsTreeFC1.SelectedNodes.Clear();
                    tn.Selected = true;
                    InfragisticsTreeFC1.ActiveNode = tn;
                    m_ipNode1 = tn;
                }

                if (tree.SelectedNodes.Count == 0)
                    return;

                UltraPopupControlContainer popup = UltraPopupControlContainer.FromControl(tree);

                if (hotElement is NodeSelectableAreaUIElement || hotElement is NodeTextUIElement)
                {
                    if (popup != null)
                        popup.Close();
                }
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Data Reviewer", ex); }
        }

        /// <summary>
        /// Searches top-level dataset nodes for a match on class name and workspace name through
        /// the node's Equals overload. An empty subtype selects the dataset node; otherwise the
        /// child with the same subtype name is selected. On success it sets the active node,
        /// m_ipNode1, the selection and the button text, and returns true.
        /// </summary>
        private bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string fcName, string WSName, string fcSubtype)
        {
            try
            {
                int count = tree.Nodes.Count;
                for (int i = 0; i < count; i++)
                {

                    ReviewerInfragisticsDatasetNode ipDatasetNode = tree.Nodes[i] as ReviewerInfragisticsDatasetNode;

                    // The walk stops with false at the first top-level node that is not a dataset
                    // node.
                    if (ipDatasetNode == null)
                    {
                        return false;
                    }

                    if (ipDatasetNode.Equals(fcName, WSName))
                    {

                        int subcount = ipDatasetNode.Nodes.Count;
                        // A subtype was asked for but the matched dataset has no children, so it
                        // returns false without checking later datasets.
                        if ((subcount == 0) && (fcSubtype != ""))
                        {
                            return false;
                        }

                        if (fcSubtype == "")
                        {
                            tree.ActiveNode = ipDatasetNode;
                            if (m_ipNode1 == null || m_ipNode1 != ipDatasetNode)
                            {
                                m_ipNode1 = ipDatasetNode;
                            }
                            ipDatasetNode.Selected = true;
                            button.Text = fcName;
                            return true;
                        }

                        if ((subcount > 0) && (fcSubtype != ""))
                        {
                            for (int j = 0; j < subcount; j++)
                            {
                                ReviewerInfragisticsSubtypeNode ipSubtypeNode = ipDatasetNode.Nodes[j] as ReviewerInfragisticsSubtypeNode;
                                if (ipSubtypeNode == null)
                                {
                                    return false;
                                }

                                // The requested subtype is matched against the subtype name.
                                if (fcSubtype == ipSubtypeNode.SubtypeName)
                                {
                                    tree.ActiveNode = ipSubtypeNode;
                                    if (m_ipNode1 == null || m_ipNode1 != ipSubtypeNode)
                                    {
                                        m_ipNode1 = ipSubtypeNode;
                                    }
                                    ipSubtypeNode.Selected = true;
                                    // The button shows "class : subtype", the same form the Closed
                                    // handler builds from node text.
                                    string sText = fcName + " : " + ipSubtypeNode.SubtypeName;
                                    button.Text = sText;
                                    return true;
                                }
                            }
                            // The matched dataset has no child with that name; the search ends
                            // here rather than trying other datasets.
                            return false;
                        }
                    }
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Copies the chosen entry into txtCustom, which OK reads as the status. The box can be
        /// edited only for the custom entry or for entries containing the resource token; any other
        /// entry is locked to its listed text.
        /// </summary>
        private void cmbRevStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRevStatus.SelectedIndex != -1)
            {
                txtCustom.Text = cmbRevStatus.Items[cmbRevStatus.SelectedIndex].ToString();

                if (txtCustom.Text == m_sCustom)
                {
                    txtCustom.Enabled = true;
                }
                else if (txtCustom.Text.Contains(m_sCustomizerToken))
                {
                    txtCustom.Enabled = true;
                }
                else
                {
                    txtCustom.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same field OK checks: null until a feature-class dataset or one of its subtypes has been
        /// committed.
        /// </summary>
        public IFeatureClass FeatureClass { get { return m_ipFC; } }

        /// <summary>
        /// Disposes the designer container, which holds the popup container and the tooltip, before
        /// the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer-managed controls; InfragisticsTreeFC1 is protected, unlike the other controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private UltraPopupControlContainer InfragisticsPopupContainerFC1;
        protected UltraTree InfragisticsTreeFC1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtCustom;
        private System.Windows.Forms.ComboBox cmbRevStatus;
        private UltraDropDownButton InfragisticsDropDownFC1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSubtype;
        private System.Windows.Forms.TextBox txtFC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSeverity;
        private System.Windows.Forms.CheckBox m_chkWarning;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label m_lblNotes;

        /// <summary>
        /// Wires the tree in as the popup container's control and the container as the drop-down
        /// button's item provider, so the button opens the tree. txtFC and txtSubtype are
        /// read-only, so only tree picks set them, and both combos are DropDownList, so only listed
        /// items can be chosen. Layout comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MissingFeatureDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.InfragisticsPopupContainerFC1 = new UltraPopupControlContainer(this.components);
            this.InfragisticsTreeFC1 = new UltraTree();
            this.InfragisticsDropDownFC1 = new UltraDropDownButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSubtype = new System.Windows.Forms.TextBox();
            this.txtFC = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustom = new System.Windows.Forms.TextBox();
            this.cmbRevStatus = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_lblNotes = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSeverity = new System.Windows.Forms.ComboBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.m_chkWarning = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeFC1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // InfragisticsPopupContainerFC1
            // 
            this.InfragisticsPopupContainerFC1.PopupControl = this.InfragisticsTreeFC1;
            this.InfragisticsPopupContainerFC1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerFC1.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerFC1_Opening);
            this.InfragisticsPopupContainerFC1.Opened += new System.EventHandler(this.InfragisticsPopupContainerFC1_Opened);
            this.InfragisticsPopupContainerFC1.Closed += new System.EventHandler(this.InfragisticsPopupContainerFC1_Closed);
            // 
            // InfragisticsTreeFC1
            // 
            resources.ApplyResources(this.InfragisticsTreeFC1, "InfragisticsTreeFC1");
            this.InfragisticsTreeFC1.Name = "InfragisticsTreeFC1";
            this.InfragisticsTreeFC1.ShowRootLines = false;
            this.InfragisticsTreeFC1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeFC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeFC1_KeyDown);
            this.InfragisticsTreeFC1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeFC1_MouseDown);
            // 
            // InfragisticsDropDownFC1
            // 
            resources.ApplyResources(this.InfragisticsDropDownFC1, "InfragisticsDropDownFC1");
            this.InfragisticsDropDownFC1.Name = "InfragisticsDropDownFC1";
            this.InfragisticsDropDownFC1.PopupItemKey = "InfragisticsTreeFC";
            this.InfragisticsDropDownFC1.PopupItemProvider = this.InfragisticsPopupContainerFC1;
            this.InfragisticsDropDownFC1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownFC1.WrapText = false;
            this.InfragisticsDropDownFC1.Click += new System.EventHandler(this.InfragisticsDropDownFC1_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSubtype);
            this.groupBox1.Controls.Add(this.txtFC);
            this.groupBox1.Controls.Add(this.InfragisticsDropDownFC1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtSubtype
            // 
            resources.ApplyResources(this.txtSubtype, "txtSubtype");
            this.txtSubtype.Name = "txtSubtype";
            this.txtSubtype.ReadOnly = true;
            // 
            // txtFC
            // 
            resources.ApplyResources(this.txtFC, "txtFC");
            this.txtFC.Name = "txtFC";
            this.txtFC.ReadOnly = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtCustom);
            this.groupBox2.Controls.Add(this.cmbRevStatus);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtCustom
            // 
            resources.ApplyResources(this.txtCustom, "txtCustom");
            this.txtCustom.Name = "txtCustom";
            // 
            // cmbRevStatus
            // 
            resources.ApplyResources(this.cmbRevStatus, "cmbRevStatus");
            this.cmbRevStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRevStatus.FormattingEnabled = true;
            this.cmbRevStatus.Name = "cmbRevStatus";
            this.cmbRevStatus.SelectedIndexChanged += new System.EventHandler(this.cmbRevStatus_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.m_lblNotes);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cmbSeverity);
            this.groupBox3.Controls.Add(this.txtNotes);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // m_lblNotes
            // 
            resources.ApplyResources(this.m_lblNotes, "m_lblNotes");
            this.m_lblNotes.Name = "m_lblNotes";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmbSeverity
            // 
            resources.ApplyResources(this.cmbSeverity, "cmbSeverity");
            this.cmbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeverity.FormattingEnabled = true;
            this.cmbSeverity.Name = "cmbSeverity";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            // 
            // m_chkWarning
            // 
            resources.ApplyResources(this.m_chkWarning, "m_chkWarning");
            this.m_chkWarning.Name = "m_chkWarning";
            this.toolTip1.SetToolTip(this.m_chkWarning, resources.GetString("m_chkWarning.ToolTip"));
            this.m_chkWarning.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_chkWarning);
            this.panel1.Name = "panel1";
            // 
            // MissingFeatureDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.InfragisticsTreeFC1);
            this.Controls.Add(this.btnOK);
            this.DialogText = this.Text;
            this.Name = "MissingFeatureDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.MissingFeatureDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeFC1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
