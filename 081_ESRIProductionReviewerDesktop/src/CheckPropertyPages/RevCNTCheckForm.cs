/*
 * Lets a user pick CNT entries for a Reviewer check and stores the picks in the check config.
 * Initialize fetches the form's first resource control and subscribes to its text changes, which
 * clear the list. Find Checks then reads the chosen dataset's workspace and fills the checked list
 * box and m_ConvertCLBValueToCNTHelper together, keyed by the display text "(subtype) name".
 * GetRevCheckConfig turns the checked texts back into helpers and writes them, the validated table
 * name and a full-database flag into the config. ParseRevCheckConfig reloads the list the same way
 * and re-checks saved entries by matching the same display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Utils;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    internal partial class RevCNTCheckForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Maps each list box display text to its CNT helper; filled only in cmdFindChecks_Click in
        /// step with the list items, so GetRevCheckConfig can turn a checked item's text back into
        /// its helper.
        /// </summary>
        IDictionary<string, IRevCNTHelper> m_ConvertCLBValueToCNTHelper;
        IArray m_listBoxOIDs = new ArrayClass();

        /// <summary>
        /// Cached resource control, refreshed by Initialize and ParseRevCheckConfig through
        /// GetResourceControl and read by cmdFindChecks_Click to get the dataset and subtype.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl;

        public RevCNTCheckForm()
            : base()
        {
            InitializeComponent();
            // Created after InitializeComponent; must exist before any Find Checks click, which
            // clears and fills it.
            m_ConvertCLBValueToCNTHelper = new Dictionary<string, IRevCNTHelper>();
        }

        ~RevCNTCheckForm()
        {
            m_ConvertCLBValueToCNTHelper = null;
            // Called with false from the finalizer, so the bb disposal guarded below is skipped on
            // that path.
            Dispose(false);
        }

        /// <summary>
        /// Unsubscribes the text-changed handler from the control of the first resource type, the
        /// same control Initialize subscribed to via GetResourceControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string strResourceType = null;

            // Reset is needed because GetResourceControl and GetResourceFilters also advance this
            // enumeration; without it Next could return a later type or null.
            m_ipResourceTypeEnum.Reset();

            // remove any delegates
            try
            {
                m_ipResourceTypeEnum.Next(out strResourceType);

                if (strResourceType != null)
                {
                    IRevResourceControl ipRevResourceControl = m_ipResourceControls[strResourceType];

                    if (ipRevResourceControl != null)
                    {
                        if (ipRevResourceControl is RevDatasetControl)
                        {
                            (ipRevResourceControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevCNTCheckForm_RevDatasetControl_TextChanged);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                PLTSLogger.Log("RevCNTCheck Form ", "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }

            // bb is disposed only on an explicit Dispose(true), never from the finalizer path.
            if (disposing && bb != null)
            {
                bb.Dispose();
            }

            m_ConvertCLBValueToCNTHelper = null;
            base.Dispose(disposing);
            // Prevents the finalizer from running again after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        #region "protected methods"

        // override
        // Initialize - this is a virtual method in BaseReviewerPropertyPageForm so that the individual forms
        // can perform any init before the dataset control gets placed on the form.
        public override void Initialize(object ipUnknown)
        {
            // Runs first so the base form sets up before the resource control is looked up below.
            base.Initialize(ipUnknown);

            // Subscribe to the RevDatasetControl TextChanged event
            try
            {
                // The subscription makes any change of the chosen dataset clear the list, so CNTs
                // found for an earlier dataset cannot stay selectable.
                m_ipRevDatasetControl = GetResourceControl();

                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevCNTCheckForm_RevDatasetControl_TextChanged);
                    }
                }
            }
            catch (System.Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevCNTCheckForm - Initialize", "Unable to subscribe to RevDatasetControl_TextChanged event");
                }
            }

            // Stacks the options group 3 pixels below the last placed control: with iTopPos 100
            // and iHeight 50 its Top becomes 153.
            grpSelectCheckOptions.Left = iLeftPos + 1;
            grpSelectCheckOptions.Top = iTopPos + iHeight + 3;
            // Advances the shared layout cursor so base.UpdateControls places anything further
            // below this group.
            iTopPos = grpSelectCheckOptions.Top;
            iHeight = grpSelectCheckOptions.Height;

            base.UpdateControls();
        }

        // override
        // GetRevCheckConfig
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig retValue = null;

            try
            {
                // A null base config skips every step below and is returned as null.
                retValue = base.GetRevCheckConfig();

                bool fullDB = false;

                ICheckConfigHelper ipCCHelper = new CheckConfigHelperClass();

                if (retValue != null)
                {
                    IRevResourceCollection ipRevResourceCollection = ipCCHelper.GetResourcesFromCheckConfig(retValue);
                    IRevResource ipRevResource = ipRevResourceCollection.ResourceToValidate;

                    IRevResourceName ipRevResourceName = ipRevResource as IRevResourceName;

                    if (ipRevResource != null)
                    {
                        //Add the Primary Table to the Check Config
                        if (ipRevResourceName.Name != null)
                        {
                            // Stores the validated resource name; ParseRevCheckConfig compares it
                            // with the current dataset name to decide whether saved CNT picks
                            // still apply.
                            ipCCHelper.AddParameterToCheckConfig("", "SecondaryTableName", retValue, ipRevResourceName.Name);
                        }

                        //Add the Full Database variable to the Check Config
                        IRevResourceFilterSet mFset = (ipRevResource as IRevResourceContainer).CurrentFilterSet;
                        // FullDB is true only when some filter in the current set is an
                        // IRevFullDatabaseFilter; no filter set or no such filter leaves it false.
                        if (mFset != null)
                        {
                            mFset.Reset();
                            IRevResourceFilter mFilter = mFset.Next();
                            while (mFilter != null)
                            {
                                if (mFilter is IRevFullDatabaseFilter)
                                {
                                    fullDB = true;
                                    break;
                                }
                                mFilter = mFset.Next();
                            }
                        }
                        ipCCHelper.AddParameterToCheckConfig("", "FullDB", retValue, fullDB);
                    }

                    //Create Multivalue object
                    IRevCNTCollection ipCNTCollection = null;
                    // The collection exists only when the list has items; with an empty list it
                    // stays null, nothing can be checked, and the no-selection branch below
                    // returns null.
                    if (clbCheckDescriptions.Items.Count > 0)
                    {
                        ipCNTCollection = new RevCNTCollectionClass();
                    }

                    bool bChecksSelected = false;
                    for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
                    {
                        if (clbCheckDescriptions.GetItemCheckState(i) == CheckState.Checked)
                        {
                            bChecksSelected = true;
                            // The lookup succeeds because every list item was added together with
                            // its dictionary entry under the same text.
                            ipCNTCollection.AddCNTHelper(m_ConvertCLBValueToCNTHelper[clbCheckDescriptions.Items[i].ToString()]);
                        }
                    }
                    // Stores the collection even when nothing is checked, but the branch below
                    // then discards the whole config.
                    ipCCHelper.AddParameterToCheckConfig("", "CNTOIDs", retValue, ipCNTCollection);

                    //-----------------Display Caution Message if a CNT is not selected in the form----------
                    if (bChecksSelected == false)
                    {
                        IPLTSProcessingErrorCollection ipProcessingErrors = new PLTSProcessingErrorCollectionClass();
                        ipProcessingErrors.AddError(ReviewerDesktopDotNet.CNTErrorNoCNTSSelected);

                        RevProcErrorsDialog_Deprecated ipDialog = new RevProcErrorsDialog_Deprecated();
                        ipDialog.Initialize(Utilities.CreateCheckName(retValue), ipProcessingErrors);

                        ipDialog.DoModal(Handle.ToInt32());

                        return null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including one in the helper calls above, yields a null config.
                retValue = null;
                PLTSLogger.LogException("Unable to get Check Config for RevCNTCheck", ex);
            }
            return retValue;
        }

        // override
        // ParseRevCheckConfig
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper ipCCHelper = null;

                    string resTableName = null, primaryTableName = null;

                    ipCCHelper = new CheckConfigHelperClass();
                    // The base parse runs before the resource control is fetched so the control
                    // reflects the parsed dataset.
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    try
                    {
                        m_ipRevDatasetControl = GetResourceControl();
                        if (m_ipRevDatasetControl is IRevDatasetControl)
                        {
                            //Get the Primary Table
                            IDataset ipDsResource = (m_ipRevDatasetControl as IRevDatasetControl).Dataset;
                            if (ipDsResource != null)
                            {
                                primaryTableName = ipDsResource.Name;
                                //Call Refresh to get all the CNT Checks
                                cmdFindChecks_Click(null, null);
                            }
                        }

                        // get the Secondary Table Name parameter CheckConfig.
                        object oTableName = ipCCHelper.GetParameterFromCheckConfig("", "SecondaryTableName", ipRevCheckConfig);
                        if (oTableName != null)
                        {
                            if (oTableName.ToString() != null)
                            {
                                resTableName = oTableName.ToString();
                            }
                        }

                        //Check if the Primary Table has a Secondary Table associated with it 
                        if (primaryTableName == resTableName)
                        {
                            //Get the CNT Collection from the CheckConfig Helper
                            IRevCNTCollection ipCNTSelected = null;
                            // The parameter is fetched twice; the cast yields null when the stored
                            // value is not an IRevCNTCollection.
                            if (ipCCHelper.GetParameterFromCheckConfig("", "CNTOIDs", ipRevCheckConfig) != null)
                            {
                                //Cast it to a MultiValue
                                ipCNTSelected = ipCCHelper.GetParameterFromCheckConfig("", "CNTOIDs", ipRevCheckConfig) as IRevCNTCollection;
                            }

                            //Check if the CNT Checks are present 
                            if (m_ipRevDatasetControl is IRevDatasetControl)
                            {
                                IDataset ipDsResource = (m_ipRevDatasetControl as IRevDatasetControl).Dataset;
                                if (ipDsResource != null)
                                {
                                    //Loop through all the selected CNT Checks
                                    for (int i = 0; i < ipCNTSelected.Count; i++)
                                    {
                                        // Builds the same display text as cmdFindChecks_Click so
                                        // saved helpers match list items by string; subtype code 3
                                        // named "A" with helper name "B" gives "(A) B", a negative
                                        // subtype gives "(No Subtype) B".
                                        string cntDisplayValue = "";

                                        if (ipCNTSelected.GetCNTHelper(i).Subtype < 0)
                                        {
                                            cntDisplayValue = "(No Subtype) ";
                                        }
                                        else
                                        {
                                            ISubtypes ipSubtypes = ipDsResource as ISubtypes;

                                            if (ipSubtypes == null)
                                            {
                                                cntDisplayValue = "(No Subtype) ";
                                            }
                                            else
                                            {
                                                cntDisplayValue = cntDisplayValue +
                                                    "(" + ipSubtypes.get_SubtypeName(ipCNTSelected.GetCNTHelper(i).Subtype) + ") ";
                                            }
                                        }

                                        cntDisplayValue += ipCNTSelected.GetCNTHelper(i).Name;

                                        // Every item whose text matches is checked; items not in
                                        // the saved collection keep the unchecked state left by
                                        // the reload.
                                        for (int j = 0; j < clbCheckDescriptions.Items.Count; j++)
                                        {
                                            if (clbCheckDescriptions.Items[j].ToString() == cntDisplayValue)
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
                            // Fallback for a new or mismatched config: select all loaded CNTs.
                            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
                            {
                                clbCheckDescriptions.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            catch (System.Exception)
            {
                // Only failures outside the inner try reach this log; inner failures are swallowed
                // silently.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevCNTCheck");
            }
        }


        private void RevCNTCheckForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            // Clears only the list items; the dictionary keeps old entries until the next Find
            // Checks replaces them.
            clbCheckDescriptions.Items.Clear();
        }

        //Find Checks button is clicked
        private void cmdFindChecks_Click(object sender, EventArgs e)
        {
            // Supplies the localized captions and messages shown by the message boxes below.
            ResourceManager resManager =
                    new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", Assembly.GetExecutingAssembly());

            IRevCNTManager ipCNTManager = new RevCNTManagerClass();
            IRevCNTCollection ipCNTList = null;

            string primaryTableName = null;
            int subtypeCode = -1;

            IDataset m_ipInput = null;

            if (m_ipRevDatasetControl is IRevDatasetControl)
            {
                m_ipInput = (m_ipRevDatasetControl as IRevDatasetControl).Dataset;

                if (m_ipInput != null)
                {
                    if (m_ipInput.Name != null)
                    {
                        primaryTableName = m_ipInput.Name;
                    }
                }

                // A subtype code of -1 means no subtype is chosen, which selects the
                // feature-class-wide lookup below instead of the per-subtype one.
                subtypeCode = (m_ipRevDatasetControl as IRevDatasetControl).SubtypeCode;
            }

            // Without a dataset the user is warned and the list is left as it was.
            if (m_ipInput == null)
            {
                MessageBox.Show(resManager.GetString("SelectFeat"), resManager.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (subtypeCode == -1)
            {
                // Without the PLTS tables in the workspace, or if the lookup throws, a message is
                // shown and the method returns before touching the list.
                if (ipCNTManager.WorkspaceIncludesPLTSTables(m_ipInput.Workspace) == false)
                {
                    MessageBox.Show(resManager.GetString("CNTNoneInWorkspace"), resManager.GetString("CNTErrorCaption"));
                    return;
                }
                else
                {
                    try
                    {
                        ipCNTList = ipCNTManager.GetCNTCollectionForFeatureClass(m_ipInput.Workspace, primaryTableName);
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show(resManager.GetString("CNTNoneInWorkspace"), resManager.GetString("CNTErrorCaption"));
                        return;
                    }
                }
            }
            else
            {
                if (ipCNTManager.WorkspaceIncludesPLTSTables(m_ipInput.Workspace) == false)
                {
                    MessageBox.Show(resManager.GetString("CNTNoneInWorkspace"), resManager.GetString("CNTErrorCaption"));
                    return;
                }
                else
                {
                    try
                    {
                        // Limits the lookup to CNTs for the chosen subtype code of this table.
                        ipCNTList = ipCNTManager.GetCNTCollectionForFCAndSubtype(m_ipInput.Workspace, primaryTableName, subtypeCode);
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show(resManager.GetString("CNTNoneInWorkspace"), resManager.GetString("CNTErrorCaption"));
                        return;
                    }
                }
            }

            // Both are cleared together, only after a lookup succeeded, so list items and
            // dictionary keys stay in step.
            clbCheckDescriptions.Items.Clear();
            m_ConvertCLBValueToCNTHelper.Clear();

            // A null or empty collection leaves the list empty and tells the user nothing was
            // found for the table or subtype.
            if ((ipCNTList == null) || (ipCNTList != null) && (ipCNTList.Count == 0))
            {
                MessageBox.Show(resManager.GetString("CNTNoneForTableOrSubtype"), resManager.GetString("CNTErrorCaption"));
            }
            else
            {
                for (int i = 0; i < ipCNTList.Count; i++)
                {
                    string cntDisplayValue = "";

                    if (ipCNTList.GetCNTHelper(i).Subtype < 0)
                    {
                        cntDisplayValue = "(No Subtype) ";
                    }
                    else
                    {
                        // A dataset without subtypes shows "(No Subtype) " even when the helper
                        // has a non-negative subtype code.
                        ISubtypes ipSubtypes = m_ipInput as ISubtypes;
                        if (ipSubtypes == null)
                        {
                            cntDisplayValue = "(No Subtype) ";
                        }
                        else
                        {
                            cntDisplayValue = cntDisplayValue +
                                "(" + ipSubtypes.get_SubtypeName(ipCNTList.GetCNTHelper(i).Subtype) + ") ";
                        }
                    }

                    cntDisplayValue += ipCNTList.GetCNTHelper(i).Name;

                    // Duplicate display texts keep only the first helper, so two CNTs with the
                    // same subtype name and name appear as one item.
                    if (m_ConvertCLBValueToCNTHelper.ContainsKey(cntDisplayValue) == false)
                    {
                        m_ConvertCLBValueToCNTHelper.Add(cntDisplayValue, ipCNTList.GetCNTHelper(i));

                        clbCheckDescriptions.Items.Add(cntDisplayValue);
                    }
                }
                clbCheckDescriptions.Refresh();
            }
        }

        /// <summary>
        /// Checks every listed item; does nothing on an empty list.
        /// </summary>
        private void cmdCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
            {
                clbCheckDescriptions.SetItemCheckState(i, CheckState.Checked);
            }
        }

        /// <summary>
        /// Unchecks every listed item; does nothing on an empty list.
        /// </summary>
        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCheckDescriptions.Items.Count; i++)
            {
                clbCheckDescriptions.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// CheckOnClick already toggles the item; this only repaints the list.
        /// </summary>
        private void clbCheckDescriptions_Click(object sender, EventArgs e)
        {
            clbCheckDescriptions.Refresh();
        }

        /// <summary>
        /// Left empty: the picture is set in the designer code.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Get details about this check that can be used to initialize the name and description text boxes.
        /// </summary>
        /// <returns>IList<string> - item 0 contains the check ID, item 1 contains the check name</returns>
        protected override IList<string> GetRevCheckDetails()
        {
            // Returns the ID at index 0 and the name at index 1, read from a new RevCNTCheckClass;
            // any exception returns null.
            IList<string> details = null;

            try
            {
                details = new List<string>(2);

                IRevCheck ipCheck = new RevCNTCheckClass() as IRevCheck;
                details.Add(ipCheck.ID);
                details.Add(ipCheck.Name);
            }
            catch (System.Exception)
            {
                details = null;
            }

            return details;
        }

        /// <summary>
        /// Initialize the resource control filters. Key of dictionary is the resource control type key 
        /// - IRevDatasetTypeIDMap.Primary (Specific for dataset controls). Value is IResourceControlFilter.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Only the first resource type gets a filter; an empty enumeration returns an empty
            // dictionary and an exception returns null.
            IDictionary<string, IResourceControlFilter> filters = new Dictionary<string, IResourceControlFilter>();

            m_ipResourceTypeEnum.Reset();
            string resourceType = null;

            try
            {
                // A standalone-table filter combined with point, line, polyline and polygon
                // filters defines what the control lets the user choose.
                IResourceControlFilter ipControlFilter = new StandaloneTableResourceControlFilter() as IResourceControlFilter;

                // add filters that define what features can be chosen from the control
                ipControlFilter.AddResourceControlFilter(new PointResourceControlFilter());
                ipControlFilter.AddResourceControlFilter(new LineResourceControlFilter());
                ipControlFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                ipControlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                // Takes the first type only after the Reset above, the same type
                // GetResourceControl and Dispose use.
                m_ipResourceTypeEnum.Next(out resourceType);

                if (resourceType != null)
                {
                    filters.Add(resourceType, ipControlFilter);
                }
            }
            catch (System.Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevCNTCheck Form", ex);
                filters = null;
            }

            return filters;
        }

        #endregion

        /// <summary>
        /// Get the RevDatasetControl
        /// </summary>
        private IRevResourceControl GetResourceControl()
        {
            // Returns the control for the first resource type, or null when there are no controls,
            // no types, or the lookup throws.
            string resourceType = null;
            IRevResourceControl ipControl = null;

            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out resourceType);

                    if (resourceType != null)
                    {
                        ipControl = m_ipResourceControls[resourceType];
                    }
                }
            }
            catch (System.Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevCNTCheck Form-GetResourceControl", "Unable to access resource control");
                    ipControl = null;
                }
            }

            return ipControl;
        }
    }
}
