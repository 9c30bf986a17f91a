/*
 * Property page form for the CNT check. The user picks a dataset in the first resource control,
 * then presses the find button. That loads the CNTs for the dataset's workspace, feature class
 * name and subtype into a checked list, and the user ticks the ones to run. Each row's text is a
 * subtype label plus the CNT name, and it is also the key into a dictionary that leads back to the
 * CNT helper. GetRevCheckConfig uses that dictionary to turn ticked rows into a collection stored
 * under "CNTOIDs", next to "SecondaryTableName" and "FullDB". ParseRevCheckConfig goes the other
 * way: it reloads the list and re-ticks rows whose rebuilt text matches the saved helpers. Any
 * change to the dataset text empties the list, so it must be found again.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//ArcGIS Namespaces
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ADF;

//Reviewer Engine Namespaces
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages

{
    [ComVisible(false)]
    internal partial class RevCNTCheckForm : BaseReviewerPropertyPageForm
    {
        #region member variables
        /// <summary>
        /// Maps each list row's text, such as "(No Subtype) Name" or "(SubtypeName) Name", to the
        /// CNT helper it was built from. cmdFindChecks_Click fills this map and the list together,
        /// and GetRevCheckConfig looks ticked rows up here, so keys and rows must stay in step.
        /// </summary>
        IDictionary<string, IRevCNTHelper> m_ConvertCLBValueToCNTHelper = null;
        IArray m_listBoxOIDs = new ArrayClass();
        /// <summary>
        /// Cached resource control that holds the chosen dataset and subtype. GetResourceControl
        /// sets it in Initialize and ParseRevCheckConfig. While it is null or is not an
        /// IRevDatasetControl, the find button has no dataset and shows the missing-feature
        /// message.
        /// </summary>
        IRevResourceControl m_ipRevDatasetControl = null;

        #endregion

        #region constructor/destructor

        public RevCNTCheckForm()
        {
            // InitializeComponent must run before anything touches the designer controls; the
            // lookup dictionary starts empty and is filled only by the find button.
            InitializeComponent();
            m_ConvertCLBValueToCNTHelper = new Dictionary<string, IRevCNTHelper>();

        }

        /// <summary>
        /// The finalizer drops the dictionary and disposes with false, so designer components are
        /// not disposed from this path.
        /// </summary>
        ~RevCNTCheckForm()
        {
            m_ConvertCLBValueToCNTHelper = null;
            Dispose(false);
        }

        /// <summary>
        /// Removes the text-changed handler from the first resource control when it is a
        /// RevDatasetControl, so that control no longer calls into this form. A failure there is
        /// only logged and disposal carries on. Components are disposed only when disposing is
        /// true; the base form is then disposed and finalization suppressed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string strName = null;
            // Reset before Next so the first resource type name is read, which is the same control
            // GetResourceControl returned when the handler was added.
            m_ipResourceTypeEnum.Reset();
            try
            {
                m_ipResourceTypeEnum.Next(out strName);
                if (strName != null)
                {
                    IRevResourceControl ipRevDatasetControl = m_ipResourceControls[strName];
                    if (ipRevDatasetControl != null && ipRevDatasetControl is RevDatasetControl)
                    {
                        (ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -=
                            new EventHandler(RevCNTCheckForm_RevDatasetControl_TextChanged);
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevCNTCheck Form ", "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            m_ConvertCLBValueToCNTHelper = null;
            base.Dispose(disposing);
            System.GC.SuppressFinalize(this);
        }

        #endregion

        #region Initialize
        /// <summary>
        /// base.Initialize runs first; the resource control lookup and the layout values iLeftPos,
        /// iTopPos and iHeight are read only after it.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            //Subscribe to the event
            //  - to remove the Check Descriptions if the dataset is set to null.
            try
            {
                // The subscription clears the CNT list whenever the dataset text changes, so rows
                // from an earlier dataset cannot be saved against a new one. If the lookup throws,
                // the form still works but the list no longer clears itself.
                m_ipRevDatasetControl = GetResourceControl();
                if (m_ipRevDatasetControl != null && m_ipRevDatasetControl is RevDatasetControl)
                {
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevCNTCheckForm_RevDatasetControl_TextChanged);
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevCNTCheckForm - Initialize", "Unable to subscribe to RevDatasetControl_TextChanged event");
                }
            }

            //Adjust group boxes
            grpSelectCheckOptions.Left = this.iLeftPos + 1;
            // Places the options group 3 pixels below the previous block; for example, iTopPos 10
            // and iHeight 120 give Top 133. iTopPos and iHeight are then set to describe this
            // group, which becomes the last block in the stack.
            grpSelectCheckOptions.Top = this.iTopPos + this.iHeight + 3;
            this.iTopPos = grpSelectCheckOptions.Top;
            this.iHeight = grpSelectCheckOptions.Height;

            //Update the controls; this will also adjust the size of the form
            this.UpdateControls();
        }


        #endregion

        #region GetRevCheckConfig

        /// <summary>
        /// Extends the base config with the validated resource's name as "SecondaryTableName", a
        /// "FullDB" flag and the ticked CNTs as "CNTOIDs". A null base config is returned as it is,
        /// with nothing added. When no CNT is ticked it shows an error dialog and returns null, and
        /// any exception also gives null after logging.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevConfig = null;

            try
            {
                ipRevConfig = base.GetRevCheckConfig();

                bool bIncludesFullDatabases = false;
                
                ICheckConfigHelper ipDataCheckHelper = new CheckConfigHelperClass();
                if (ipRevConfig != null)
                {
                    // Get dataset parameters.
                    IRevResourceCollection ipRevResourceCollection = ipDataCheckHelper.GetResourcesFromCheckConfig(ipRevConfig);
                    IRevResource ipRevResource = ipRevResourceCollection.ResourceToValidate;

                    IRevResourceName ipName = ipRevResource as IRevResourceName;
                    if (ipRevResource != null)
                    {
                        // ParseRevCheckConfig compares this saved name with the current dataset's
                        // name to decide whether the saved ticks can be restored.
                        if ( ipName.Name != null )
                        {
                            ipDataCheckHelper.AddParameterToCheckConfig("", "SecondaryTableName", ipRevConfig, ipName.Name);
                        }
                        
                        // find out if dataset includes full databases.  There can be only one in the 
                        // filter set, but a loop is used to ensure we check for it.
                        IRevResourceFilterSet ipRevResourceSet = (ipRevResource as IRevResourceContainer).CurrentFilterSet;
                        // The loop stops at the first IRevFullDatabaseFilter; FullDB stays false
                        // when the filter set is null or holds no such filter.
                        if (ipRevResourceSet != null)
                        {
                            ipRevResourceSet.Reset();
                            IRevResourceFilter filter = ipRevResourceSet.Next();
                            while (filter != null)
                            {
                                if (filter is IRevFullDatabaseFilter)
                                {
                                    bIncludesFullDatabases = true;
                                    break;
                                }
                                filter = ipRevResourceSet.Next();
                            }
                        }

                        ipDataCheckHelper.AddParameterToCheckConfig("", "FullDB", ipRevConfig, bIncludesFullDatabases);
                    }

                    IRevCNTCollection ipRevCNTCollection = null;
                    // The collection is created only when the list has rows. With an empty list
                    // "CNTOIDs" is stored as null, and the no-selection branch below returns null
                    // anyway.
                    if (clbCheckDescriptions.Items.Count > 0)
                    {
                        ipRevCNTCollection = new RevCNTCollectionClass();
                    }

                    // determine which CNT's were selected
                    bool bCNTSelected = false;
                    for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
                    {
                        if (clbCheckDescriptions.GetItemCheckState(i) == CheckState.Checked)
                        {
                            bCNTSelected = true;
                            // The lookup by row text works because cmdFindChecks_Click added each
                            // text to the list and the dictionary at the same time.
                            ipRevCNTCollection.AddCNTHelper(m_ConvertCLBValueToCNTHelper[clbCheckDescriptions.Items[i].ToString()]);
                        }
                    }

                    ipDataCheckHelper.AddParameterToCheckConfig("", "CNTOIDs", ipRevConfig, ipRevCNTCollection);

                    // Verify that a CNT was selected; otherwise there is nothing to check.
                    if (!bCNTSelected)
                    {
                        // Reached when nothing is ticked, including when the list is empty. The
                        // error dialog is titled with this check's name, and null is returned in
                        // place of the config.
                        IPLTSProcessingErrorCollection ipProcessingErrors = new PLTSProcessingErrorCollectionClass();
                        ipProcessingErrors.AddError(ReviewerDesktopDotNet.CNTErrorNoCNTSSelected);
                        RevProcErrorsDialog_Deprecated ipErrDialog = new RevProcErrorsDialog_Deprecated();

                        ipErrDialog.Initialize(Utilities.CreateCheckName(ipRevConfig), ipProcessingErrors);
                        // The dialog is modal over this form's window handle, so the method
                        // returns only after the user closes it.
                        ipErrDialog.DoModal(this.Handle.ToInt32());

                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above discards the partly built config, so the caller
                // gets null rather than a config with missing parameters.
                ipRevConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevCNTCheck", ex);
            }
            return ipRevConfig;
        }
        #endregion

        #region ParseRevCheckConfig

        /// <summary>
        /// Restores the form from a saved config. Base parsing runs first. If the resource control
        /// has a dataset, cmdFindChecks_Click reloads the list. Saved CNTs are re-ticked only when
        /// the saved "SecondaryTableName" equals the current dataset name; otherwise every listed
        /// row is ticked. Errors inside the inner block are swallowed, and errors outside it are
        /// logged.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipDataCheckHelper = null;
                string strDataName = null;
                string strConfigDataName = null;

                if (ipRevCheckConfig != null)
                {
                    ipDataCheckHelper = new CheckConfigHelperClass();

                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // if the dataset names match, then the listbox is already populated with
                    // the valid CNT choices; Now just check the items that were in the Check Config.
                    try
                    {
                        // Check the dataset name from the Check Config agains the one on the form.
                        m_ipRevDatasetControl = GetResourceControl();
                        if (m_ipRevDatasetControl != null)
                        {
                            if (m_ipRevDatasetControl is IRevDatasetControl)
                            {
                                if ((m_ipRevDatasetControl as IRevDatasetControl).Dataset != null)
                                {
                                    strDataName = (m_ipRevDatasetControl as IRevDatasetControl).Dataset.Name;
                                    // Calling the click handler directly with null arguments
                                    // rebuilds the list and dictionary from the dataset. This can
                                    // show the same message boxes as pressing the button, and it
                                    // drops any earlier ticks.
                                    cmdFindChecks_Click(null, null);
                                }
                            }
                        }

                        object ipTableNameObject = ipDataCheckHelper.GetParameterFromCheckConfig("", "SecondaryTableName", ipRevCheckConfig);
                        // Both names stay null when absent. A config with no saved name and a form
                        // with no dataset therefore compare equal and take the restore branch,
                        // which ticks nothing because the dataset check below fails.
                        if (ipTableNameObject!=null && ipTableNameObject.ToString() != null)
                        {
                            strConfigDataName = ipTableNameObject.ToString();
                        }
                        if (strDataName == strConfigDataName)
                        {
                            IRevCNTCollection ipRevCNTCollection = null;
                            if (ipDataCheckHelper.GetParameterFromCheckConfig("", "CNTOIDs", ipRevCheckConfig) != null)
                            {
                                ipRevCNTCollection = ipDataCheckHelper.GetParameterFromCheckConfig("", "CNTOIDs", ipRevCheckConfig) as IRevCNTCollection;
                            }
                            if (m_ipRevDatasetControl is IRevDatasetControl)
                            {
                                if ((m_ipRevDatasetControl as IRevDatasetControl).Dataset != null)
                                {
                                    IDataset ipDataset = (m_ipRevDatasetControl as IRevDatasetControl).Dataset;
                                    for (int i = 0; i < ipRevCNTCollection.Count; i++)
                                    {
                                        // Rebuilds the same text cmdFindChecks_Click gives each
                                        // row. For example, subtype 2 named "Primary" with CNT
                                        // "Roads" gives "(Primary) Roads", while a negative
                                        // subtype or a dataset without ISubtypes gives "(No
                                        // Subtype) Roads".
                                        string strItemText = "";
                                        if (ipRevCNTCollection.GetCNTHelper(i).Subtype < 0)
                                        {
                                            strItemText = "(No Subtype) ";
                                        }
                                        else
                                        {
                                            ISubtypes ipSubtypes = ipDataset as ISubtypes;
                                            if (ipSubtypes == null)
                                            {
                                                strItemText = "(No Subtype) ";
                                            }
                                            else
                                            {
                                                strItemText += "(" + ipSubtypes.get_SubtypeName(ipRevCNTCollection.GetCNTHelper(i).Subtype) + ") ";
                                            }
                                        }

                                        strItemText += ipRevCNTCollection.GetCNTHelper(i).name;

                                        // Every row with equal text is ticked. A saved CNT whose
                                        // text is not in the reloaded list is skipped without a
                                        // message.
                                        for (int j = 0; j < clbCheckDescriptions.Items.Count; j++)
                                        {
                                            if (clbCheckDescriptions.Items[j].ToString() == strItemText)
                                            {
                                                clbCheckDescriptions.SetItemChecked(j, true);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Old check configs will not have this parameter so assume all CNT's were chosen
                            //  and select all the CNT's in the CLB.
                            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
                            {
                                clbCheckDescriptions.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Only the outer block reaches this log; failures while restoring ticks are caught
                // by the inner empty handler and leave no trace.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevCNTCheck");
            }
        }

        /// <summary>
        /// Only the visible rows are cleared. The text-to-helper dictionary keeps its entries until
        /// the next find clears it.
        /// </summary>
        private void RevCNTCheckForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            clbCheckDescriptions.Items.Clear();
        }

        #endregion

        #region events

        /// <summary>
        /// Loads the CNTs for the dataset and subtype held by the resource control. Subtype code -1
        /// means the whole feature class and uses GetCNTCollectionForFeatureClass; any other code
        /// asks for that subtype only. Each branch first checks that the workspace has the PLTS
        /// tables. If it does not, or if the manager throws, the branch shows the "none in
        /// workspace" message and returns. With no dataset the missing-feature warning is shown
        /// instead. The list and dictionary are cleared only after a lookup succeeds, so a failed
        /// lookup leaves earlier rows in place.
        /// </summary>
        private void cmdFindChecks_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            IRevCNTManager ipCNTManager = new RevCNTManagerClass();
            IRevCNTCollection ipRevCNTCollection = null;

            string strFCName = null;

            // -1 stays the default when the resource control is not an IRevDatasetControl; such a
            // control has no dataset either, so the missing-feature branch runs.
            int iSubtype = -1;

            IDataset ipDataset = null;

            if (m_ipRevDatasetControl is IRevDatasetControl)
            {
                ipDataset = (m_ipRevDatasetControl as IRevDatasetControl).Dataset;
                if (ipDataset != null)
                {
                    if (ipDataset.Name != null)
                    {
                        strFCName = ipDataset.Name;
                    }
                }
                iSubtype = (m_ipRevDatasetControl as IRevDatasetControl).SubtypeCode;
            }

            if (ipDataset != null && iSubtype == -1)
            {
                if (!ipCNTManager.WorkspaceIncludesPLTSTables(ipDataset.Workspace))
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("CNTNoneInWorkspace"), rm.GetString("CNTErrorCaption"));
                    return;
                }

                try
                {
                    ipRevCNTCollection = ipCNTManager.GetCNTCollectionForFeatureClass(ipDataset.Workspace, strFCName);
                }
                catch (Exception) // throws an exception of no CNT's are found
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("CNTNoneInWorkspace"), rm.GetString("CNTErrorCaption"));
                    return;
                }
            }
            else if (iSubtype != -1 && ipDataset != null)
            {
                if (!ipCNTManager.WorkspaceIncludesPLTSTables(ipDataset.Workspace))
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("CNTNoneInWorkspace"), rm.GetString("CNTErrorCaption"));
                    return;
                }

                try
                {
                    ipRevCNTCollection = ipCNTManager.GetCNTCollectionForFCAndSubtype(ipDataset.Workspace, strFCName, iSubtype);
                }
                catch (Exception) // throws an exception of no CNT's are found
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("CNTNoneInWorkspace"), rm.GetString("CNTErrorCaption"));
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("SelectFeat"),
                                            rm.GetString("MissingFeat"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                return;
            }

            clbCheckDescriptions.Items.Clear();
            m_ConvertCLBValueToCNTHelper.Clear();

            // A null or empty collection leaves the freshly cleared list empty and tells the user
            // that no CNT exists for this table or subtype.
            if (ipRevCNTCollection == null || (ipRevCNTCollection != null && ipRevCNTCollection.Count == 0))
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("CNTNoneForTableOrSubtype"), rm.GetString("CNTErrorCaption"));
            }
            else
            {
                for (int i = 0; i < ipRevCNTCollection.Count; i++)
                {
                    string strItemText = "";
                    if (ipRevCNTCollection.GetCNTHelper(i).Subtype < 0)
                    {
                        strItemText = "(No Subtype) ";
                    }
                    else
                    {
                        // Subtype names come from the dataset through ISubtypes. A CNT with a
                        // non-negative subtype on a dataset without subtype support is still
                        // labelled "(No Subtype)".
                        ISubtypes ipSubtypes = ipDataset as ISubtypes;
                        if (ipSubtypes == null)
                        {
                            strItemText = "(No Subtype) ";
                        }
                        else
                        {
                            strItemText += "(" + ipSubtypes.get_SubtypeName(ipRevCNTCollection.GetCNTHelper(i).Subtype) + ") ";
                        }
                    }

                    strItemText += ipRevCNTCollection.GetCNTHelper(i).name;
                    // When two CNTs produce the same text, only the first is kept, both in the
                    // dictionary and in the list, so they show as one row.
                    if (!m_ConvertCLBValueToCNTHelper.ContainsKey(strItemText))
                    {
                        m_ConvertCLBValueToCNTHelper.Add(strItemText, ipRevCNTCollection.GetCNTHelper(i));
                        clbCheckDescriptions.Items.Add(strItemText);
                    }
                }
                clbCheckDescriptions.Refresh();
            }
        }

        private void cmdCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
            {
                clbCheckDescriptions.SetItemCheckState(i, CheckState.Checked);
            }
        }

        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
            {
                clbCheckDescriptions.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// CheckOnClick is set in the designer, so one click toggles a box; this handler only
        /// repaints the list.
        /// </summary>
        private void clbCheckDescriptions_Click(object sender, EventArgs e)
        {
            clbCheckDescriptions.Refresh();
        }
        #endregion

        #region protected members
        //sets the image that descrbes the check

        protected override void SetImage()
        {
        }

        /// <summary>
        /// Creates a RevCNTCheckClass instance only to read its ID and Name, returned in that order
        /// as a two-item list. If creating it or reading either property throws, the result is
        /// null.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> sRevCheckDetails = null;
            try
            {
                sRevCheckDetails = new List<string>(2);
                IRevCheck ipRevCheck = new RevCNTCheckClass() as IRevCheck;
                sRevCheckDetails.Add(ipRevCheck.ID);
                sRevCheckDetails.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                sRevCheckDetails = null;
            }
            return sRevCheckDetails;
        }

        /// <summary>
        /// Builds one entry, keyed by the first resource type name: a standalone-table filter with
        /// point, line, polyline and polygon filters added to it. If the enumeration yields no name
        /// the dictionary is empty, and an exception gives null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ipDictionary = new Dictionary<string, IResourceControlFilter>();
            // Reset so Next returns the first name, the same key GetResourceControl later uses to
            // find the dataset control.
            m_ipResourceTypeEnum.Reset();
            string strName = null;
            try
            {
                IResourceControlFilter ipDataFilter = new StandaloneTableResourceControlFilter();

                ipDataFilter.AddResourceControlFilter(new PointResourceControlFilter());
                ipDataFilter.AddResourceControlFilter(new LineResourceControlFilter());
                ipDataFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                ipDataFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
                m_ipResourceTypeEnum.Next(out strName);
                if (strName != null)
                {
                    ipDictionary.Add(strName, ipDataFilter);
                }

            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevCNTCheck Form", e);
                ipDictionary = null;
            }
            return ipDictionary;
        }
        #endregion
        
        #region privates

        /// <summary>
        /// Returns the control registered under the first name of the shared resource type
        /// enumeration. The result is null when there are no controls, the enumeration yields no
        /// name, or the lookup throws. It resets that enumeration, the same cursor Dispose and
        /// GetResourceFilters move.
        /// </summary>
        private IRevResourceControl GetResourceControl()
        {
            string strName = null;
            IRevResourceControl ipRevDatasetControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out strName);
                    if (strName != null)
                    {
                       ipRevDatasetControl = m_ipResourceControls[strName];
                    }
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevCNTCheck Form-GetResourceControl", "Unable to access resource control");
                    ipRevDatasetControl = null;
                }
            }
            return ipRevDatasetControl;
        }
        #endregion        
    }
}
