/*
 * Shows a dialog that builds copies of one Reviewer check, each aimed at a different dataset from
 * the focus map. `initialize` must run first. It fills a checkbox tree with the visible feature
 * classes, their subtypes and the standalone tables, and it counts the check's resource types to
 * decide how many feature class parameters can be swapped. After OK, reading
 * `SetOfRevCheckConfigs` clones the check's config once for each checked node. The radio buttons
 * and the populate-all box choose which resource slots `getConfig` points at the node's dataset.
 * Configs that pass `ValidateConfig` are returned, and failures from dataset nodes are stored in
 * `DuplicateGeneratorErrors`, which is rebuilt on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Excluded from COM so the form is reached only through its .NET interface. Its fields keep
    /// the state shared by `initialize`, the tree and toolbar handlers, and the config builder.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DuplicateRevCheckDialog : RevBaseForm, IDuplicateRevCheckDialog
    {
        #region members
        private ICheckConfigHelper m_ipConfigHelper;
        /// <summary>
        /// Application handed in by `initialize`; its document's focus map is the source of every
        /// tree node.
        /// </summary>
        private ESRI.ArcGIS.Framework.IApplication m_ipApp;
        /// <summary>
        /// Check being duplicated. Its `Config` is the template cloned for every duplicate, and its
        /// `ID` selects the reporting-count special case in `initialize`.
        /// </summary>
        private ESRI.Production.Engine.IRevCheck m_ipRevCheck;
        /// <summary>
        /// Mode the popup menu items act in: Checked selects matching datasets and Unchecked clears
        /// them. Whichever drop-down button opened last sets it, and
        /// `ultraToolbarsManager1_ToolClick` reads it.
        /// </summary>
        private CheckState mOnOff;
        /// <summary>
        /// True while the "select at least one" error is shown after a failed OK, so
        /// `treeFCAndTables_AfterCheck` clears the marker only once.
        /// </summary>
        private bool mbErrorIsSet;
        /// <summary>
        /// Number of swappable feature class parameters, from 0 to 3 and capped at 3 even when the
        /// check has more resource types. `getConfig` and `chkPopAll_CheckedChanged` use it to
        /// decide which secondary slots and radio buttons they may touch.
        /// </summary>
        private int NumActualFeatClassParams;
        /// <summary>
        /// Maps a duplicate check's name to the validation messages that kept it out of the result.
        /// It is null until `SetOfRevCheckConfigs` is first read.
        /// </summary>
        private Dictionary<string, List<string>> m_DicDuplicateGeneratorErrors;
        #endregion

        /// <summary>
        /// Creates the controls and sets starting state. The tree stays empty until `initialize` is
        /// called.
        /// </summary>
        public DuplicateRevCheckDialog()
        {
            m_ipConfigHelper = new CheckConfigHelperClass();

            InitializeComponent();
            // Starts in select mode, so popup items check datasets until the Clear All drop-down
            // is opened.
            mOnOff = CheckState.Checked;
            mbErrorIsSet = false;
            NumActualFeatClassParams = 0;
        }

        /// <summary>
        /// not really modal, replaces user cancel function when closed via X
        /// </summary>
        /// <param name="hWndParent"></param>
        public override void DoModal(int hWndParent)
        {
            // Presets the cancel flag so closing the window any way other than a successful OK
            // counts as a cancel. Only `btnOk_Click` resets it to false.
            m_blnWasCanceled = true;
            base.DoModal(hWndParent);
        }

        /// <summary>
        /// Fills the tree from the focus map of `Application` and sets up the parameter radio
        /// buttons for `RevCheck`. It must run before the dialog is shown and before
        /// `SetOfRevCheckConfigs` is read, because both depend on the tree and on `m_ipRevCheck`.
        /// </summary>
        public void initialize(ESRI.ArcGIS.Framework.IApplication Application, 
                ESRI.Production.Engine.IRevCheck RevCheck)
        {
            m_ipApp = Application;
            m_ipRevCheck = RevCheck;

            ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument)Application.Document;
            ESRI.ArcGIS.Carto.IMap Map = MxDocument.FocusMap;

            // Names of the direct children of hidden group layers. The second pass uses it to
            // leave those layers out even when their own Visible flag is true.
            List<string> invisibleGroup = new List<string>();
            try
            {
                // The UID limits the enumeration to one layer type, and passing true makes it
                // recurse into nested groups.
                UID pGrLUID = new UIDClass();
                pGrLUID.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
                IEnumLayer pEnumGrLayers = Map.get_Layers(pGrLUID, true);

                // Because of the `as` cast, the loop ends at the first result that is null or is
                // not an IGroupLayer.
                IGroupLayer psGrLayer = pEnumGrLayers.Next() as IGroupLayer;
                while (psGrLayer != null)
                {
                    if (!psGrLayer.Visible)
                    {
                        ICompositeLayer pGrCLayer = psGrLayer as ICompositeLayer;
                        // Only the immediate children of a hidden group are recorded, not layers
                        // nested deeper inside child groups.
                        for (int i = 0; i < pGrCLayer.Count; i++)
                        {
                            ILayer pLayer = pGrCLayer.get_Layer(i);
                            invisibleGroup.Add(pLayer.Name);
                        }
                    }
                    psGrLayer = pEnumGrLayers.Next() as IGroupLayer;
                }
            }
            catch (Exception)
            {
                //We can ignore it. We are just going fail to skip invisible layers in group layer
            }

            // Second pass: builds the tree nodes. A failure here stops the tree from filling
            // further, but `initialize` still goes on to set up the radio buttons.
            try
            {
                UID pUID = new UIDClass();
                pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
                // The UID limits this enumeration, which also recurses into groups; only results
                // that are IFeatureLayer become nodes.
                IEnumLayer pEnumLayer = Map.get_Layers(pUID, true);

                ILayer pLayer = pEnumLayer.Next();

                while (pLayer != null)
                {
                    bool b2 = pLayer.Visible;

                    if (b2)
                    {
                        // Matching is by layer name only, so any visible layer named the same as a
                        // child of a hidden group is skipped as well.
                        if (!invisibleGroup.Contains(pLayer.Name))
                        {
                            if (pLayer is IFeatureLayer)
                            {
                                //Is it a feature class
                                IFeatureLayer pFeatureLayer = (IFeatureLayer)pLayer;
                                IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;
                                IDataset pFeatureClassDS = pFeatureClass as IDataset;
                                // A feature class that does not expose IDataset gets no node, so
                                // it can never be duplicated to.
                                if (pFeatureClassDS != null)
                                {
                                    string FeatClName = pFeatureClassDS.Name;
                                    // Each feature class becomes a top-level checkbox node that
                                    // holds its dataset. `OnOk`, `SetCheckState` and
                                    // `SetOfRevCheckConfigs` only look at top-level nodes and
                                    // their direct children.
                                    ReviewerInfragisticsDatasetNode node = new ReviewerInfragisticsDatasetNode();
                                    node.Dataset = pFeatureClassDS;
                                    node.Override.NodeStyle = NodeStyle.CheckBox;
                                    this.treeFCAndTables.Nodes.Add(node);
                                    node.RefreshNode();

                                    // Subtypes become child checkbox nodes carrying the subtype
                                    // code and field name. `getConfig` later uses the code to
                                    // build a subtype filter on the parent dataset.
                                    ISubtypes pSubtypes = pFeatureClass as ISubtypes;
                                    if (pSubtypes != null)
                                    {
                                        string subTypeField = pSubtypes.SubtypeFieldName;
                                        bool hasSubTypes = pSubtypes.HasSubtype;
                                        IEnumSubtype subtypes = null;
                                        string subType = "";
                                        int code = 0;
                                        if (hasSubTypes)
                                        {
                                            subtypes = pSubtypes.Subtypes;
                                            //Need the Code and Name, so Next returns the name and passes the code out into a variable that we can retrieve from later
                                            subType = subtypes.Next(out code);

                                            // The loop ends when `Next` yields an empty name. A
                                            // null result is turned into "" first so the Length
                                            // test does not throw.
                                            while (subType.Length != 0)
                                            {
                                                ReviewerInfragisticsSubtypeNode subTypeNode = new ReviewerInfragisticsSubtypeNode();
                                                subTypeNode.SubtypeName = subType;
                                                subTypeNode.SubtypeCode = code;
                                                subTypeNode.SubtypeFieldName = subTypeField;
                                                subTypeNode.Override.NodeStyle = NodeStyle.CheckBox;
                                                node.Nodes.Add(subTypeNode);
                                                node.RefreshNode();
                                                subType = subtypes.Next(out code);
                                                if (subType == null)
                                                    subType = "";
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                    pLayer = pEnumLayer.Next();
                }


                // Standalone tables are added as top-level nodes with no subtype children. They
                // are not filtered by visibility.
                IStandaloneTableCollection pStaTabCol = Map as IStandaloneTableCollection;
                for (int i = 0, iCount = pStaTabCol.StandaloneTableCount; i < iCount; i++)
                {
                    IStandaloneTable pTable = pStaTabCol.get_StandaloneTable(i);

                    IDataset pD = (IDataset)pTable;

                    string tableName = pD.Name;

                    ReviewerInfragisticsDatasetNode node = new ReviewerInfragisticsDatasetNode();
                    node.Dataset = pD;
                    node.Override.NodeStyle = NodeStyle.CheckBox;
                    this.treeFCAndTables.Nodes.Add(node);
                    node.RefreshNode();

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Duplicate Check Dialog cannot initialize layers", ex);
            }

            // All radio buttons start disabled and are enabled below, up to the number of feature
            // class parameters.
            radFC1.Enabled = false;
            radFC2.Enabled = false;
            radFC3.Enabled = false;

			// Counts the check's resource types by calling `Next` until it gives null or an empty
			// string. For example, two types give numFCs = 2.
			IResourceTypeEnum pResTypeEnum = RevCheck.ResourceTypeEnum;
            pResTypeEnum.Reset();
			long numFCs = 0;

			string typeStr = "";
			pResTypeEnum.Reset();
			pResTypeEnum.Next(out typeStr);
			while (typeStr != null && typeStr != "")
			{
                numFCs++;
				pResTypeEnum.Next(out typeStr);
			}

            // Checks with either of these two IDs allow only the first parameter to be swapped,
            // whatever numFCs is. For them, populate-all is forced off and disabled.
            string sReportingCountDupChecksPubCheckGUID = "{17AAF0D7-F0C9-4C89-97E3-F93B61777B0F}";
            string sReportingCountDupChecksDynCheckGUID = "{43ADC263-3875-4829-A653-87F08D196199}";
            chkPopAll.Enabled = true;
            if ((m_ipRevCheck.ID == sReportingCountDupChecksPubCheckGUID) ||
                (m_ipRevCheck.ID == sReportingCountDupChecksDynCheckGUID))
            {
                //propagate radFC1
                radFC1.Enabled = true;
                NumActualFeatClassParams = 1;
                chkPopAll.Checked = false;
                chkPopAll.Enabled = false;
            }
            else
            {
				// The ifs build on each other, so the last one that passes wins. With numFCs = 2,
				// radFC1 and radFC2 are enabled and the count is 2. With numFCs = 5, the count
				// stops at 3. With numFCs = 0, nothing is enabled and the count stays 0.
				if (numFCs > 0)
				{
					radFC1.Enabled = true;
                    NumActualFeatClassParams = 1;
				}
				if (numFCs > 1)
				{
					radFC2.Enabled = true;
                    NumActualFeatClassParams = 2;
				}
				if (numFCs > 2)
				{
					radFC3.Enabled = true;
                    NumActualFeatClassParams = 3;
				}   
                chkPopAll.Checked = false;
            }

            // Shrinks the checkbox to its minimum size, which is set to 250 by 24 in
            // `InitializeComponent`.
            chkPopAll.Size = new System.Drawing.Size(chkPopAll.MinimumSize.Width, chkPopAll.MinimumSize.Height);
        }

        /// <summary>
        /// Each read builds new configs from the current tree and radio state and rebuilds the
        /// error dictionary, so it should be read once after OK. It returns an empty list when
        /// nothing is checked or when every generated config fails validation.
        /// </summary>
        public IList<IRevCheckConfig> SetOfRevCheckConfigs
        {
            get
            {
                IRevCheckConfig ipOrigConfig = m_ipRevCheck.Config;

                IList<IRevCheckConfig> pOut = new List<IRevCheckConfig>();

                //Clear any DuplicateGenerator Errors from this Dictionary
                if (m_DicDuplicateGeneratorErrors != null)
                {
                    // Discards the previous read's errors so `DuplicateGeneratorErrors` only
                    // reflects this pass.
                    m_DicDuplicateGeneratorErrors.Clear();
                    m_DicDuplicateGeneratorErrors = null;
                }

                m_DicDuplicateGeneratorErrors = new Dictionary<string, List<string>>();

                // Used to get a check object from each generated config so that config can be
                // validated by its own check type.
                IRevUtils myIRevUtils = new RevUtilsClass();

                for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
                {
                    //Check whether parent/dataset is checked. This means the entire Dataset will be validated.
                    if (treeFCAndTables.Nodes[i].CheckedState == CheckState.Checked)
                    {
                        try
                        {
                            IRevCheckConfig config = getConfig(treeFCAndTables.Nodes[i], ipOrigConfig);

                            if (config != null)
                            {   
                                IRevCheck ipRevChk = myIRevUtils.GetRevCheckFromConfig(config);


                                #region Check generated config  for errors
                                if (ipRevChk != null)
                                {
                                    IPLTSProcessingErrorCollection ipErrorCollec = ipRevChk.ValidateConfig(config);
                                    // A config with zero errors is accepted. Any error sends its
                                    // messages to the dictionary instead of the result.
                                    if (1 > ipErrorCollec.ErrorCount)
                                    {
                                        pOut.Add(config);
                                    }
                                    else
                                    { 
                                        IEnumBSTR ipEnumBStrErroMsgs = ipErrorCollec.Errors;

                                        //Retrieve the messages 
                                        ipEnumBStrErroMsgs.Reset();
                                        string strErroMsgs = "";
                                        List<string> lstOfErrorMgsForDuplicateGen = new List<string>();
                                        
                                        // Collects messages until the enumerator gives null or an
                                        // empty string.
                                        while ((strErroMsgs = ipEnumBStrErroMsgs.Next()) != null && strErroMsgs != "" && strErroMsgs.Length > 0)
                                        {
                                            lstOfErrorMgsForDuplicateGen.Add(strErroMsgs);

                                        }
                                        string strrCheckName = "";
                                        try
                                        {
                                            // If `RefreshName` throws, the name already stored on
                                            // the config is used. When two failing duplicates
                                            // share a name, only the first one's messages are
                                            // kept.
                                            ipRevChk.Config.RefreshName();
                                            strrCheckName = ipRevChk.Config.CheckName;
                                        }
                                        catch (Exception )
                                        {
                                            strrCheckName = ipRevChk.Config.CheckName;
                                        }
                                        if (!m_DicDuplicateGeneratorErrors.ContainsKey(strrCheckName))
                                        {
                                            m_DicDuplicateGeneratorErrors.Add(strrCheckName, lstOfErrorMgsForDuplicateGen);
                                        }
                                    }

                                }

                                #endregion
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure for one dataset is logged and shown, and the loop goes on
                            // to the remaining nodes.
                            ExceptionHandler.HandleException("Error duplicating check", ex);
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }

                    //Check whether the of the Node's subtypes are checked, if its check iterrate the subtypes and create a config for each one that is checked.
                    for (int j = 0; j < treeFCAndTables.Nodes[i].Nodes.Count; j++)
                    {
                        if (treeFCAndTables.Nodes[i].Nodes[j].CheckedState == CheckState.Checked)
                        {
                            try
                            {
                                IRevCheckConfig config = getConfig(treeFCAndTables.Nodes[i].Nodes[j], ipOrigConfig);

                                #region Check generated config  for errors
                                if (config != null)
                                {
                                    
                                    IRevCheck ipRevChk = myIRevUtils.GetRevCheckFromConfig(config);

                                    if (ipRevChk != null)
                                    {
                                        IPLTSProcessingErrorCollection ipErrorCollec = ipRevChk.ValidateConfig(config);
                                        // Subtype configs that fail validation are left out of the
                                        // result without any entry in the error dictionary.
                                        if (1 > ipErrorCollec.ErrorCount)
                                        {
                                            pOut.Add(config);
                                        }
                                    }
                                }
                                #endregion

                            }
                            catch (Exception ex)
                            {
                                ExceptionHandler.HandleException("Error duplicating check", ex);
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                            }
                        }
                    }

                }

                return pOut;
            }
        }

        /// <summary>
        /// Null until `SetOfRevCheckConfigs` has been read; after that it holds the messages from
        /// the most recent read.
        /// </summary>
        public Dictionary<string, List<string>> DuplicateGeneratorErrors
        {
            get
            {
                return m_DicDuplicateGeneratorErrors;
            }
        }

        /// <summary>
        /// Sets the result to None first so a failed selection test keeps the dialog open. `Hide`
        /// is used instead of `Close` so the caller can still read the tree through
        /// `SetOfRevCheckConfigs`.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            m_blnWasCanceled = true;

            if (OnOk())
            {
                this.DialogResult = DialogResult.OK;
                m_blnWasCanceled = false;
                this.Hide();
            }
            else
            {
                // The marker label anchors the error icon. `treeFCAndTables_AfterCheck` removes it
                // once the user changes any check.
                SetError(lblErrorProviderMarker, "You must select at least one feature class or feature class subtype to be duplicated or click Cancel");
                mbErrorIsSet = true;
            }

        }

        /// <summary>
        /// Marks the dialog as cancelled and closes it. The button is also the form's CancelButton,
        /// so Esc takes the same route.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            m_blnWasCanceled = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clones the original config through IClone.Assign, then points the slots chosen by
        /// radFC1–3 or chkPopAll at a resource wrapping the node's dataset. It returns null when
        /// the node is neither a dataset nor a subtype node, when the dataset is null, or when the
        /// dataset's type does not fit the original primary resource type.
        /// </summary>
        private IRevCheckConfig getConfig(Infragistics.Win.UltraWinTree.UltraTreeNode node, IRevCheckConfig ipOrigConfig)
        {
            IRevCheckConfig config = new RevCheckConfigClass();

            ((ESRI.ArcGIS.esriSystem.IClone)config).Assign((ESRI.ArcGIS.esriSystem.IClone)ipOrigConfig);

            IRevResource ipRevResourceObj = null;
            IRevResourceFilterSet ipRevResourceFilterSet = null; 
            IRevSubtypeFilter ipRevSubtypeFilter = null;

            //Get Node that was checked
            ReviewerInfragisticsDatasetNode parentNode = node as ReviewerInfragisticsDatasetNode;
            // A subtype node is resolved to its parent dataset node. Only the subtype code adds a
            // filter on top of that dataset.
            ReviewerInfragisticsSubtypeNode subTypeNode = node as ReviewerInfragisticsSubtypeNode;

            if (subTypeNode != null)
            {
                parentNode = subTypeNode.Parent as ReviewerInfragisticsDatasetNode;

                //Store the RevSubTypeFilter, this will be stored into the RevFeatureClassResource RevResourceContainer.CurrentFilterSet since SubTypeFilter needs to be in this container
                int code = subTypeNode.SubtypeCode;
                ipRevSubtypeFilter = new RevSubtypeFilterClass();

                // The filter is set up on the parent dataset viewed as an ITable, limited to the
                // chosen subtype code.
                ipRevSubtypeFilter.SetUpFilter(parentNode.Dataset as ITable, code);
            }

            if (parentNode != null)
            {
                if (parentNode.Dataset != null)
                {
                    // The original primary resource type decides which wrapper is built. If the
                    // original targets a feature class and the node holds a standalone table, no
                    // wrapper is made and null is returned below.
                    if (config.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerFeatureClass)
                    {
                        if (parentNode.Dataset is IFeatureClass)
                        { //FC with no topo
                            IFeatureClass fc = parentNode.Dataset as IFeatureClass;

                            ipRevResourceObj = new RevFeatureClassResourceClass();
                            ipRevResourceObj.Resource = fc;
                        }
                    }
                    else if (config.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerTable)
                    {
                        if (parentNode.Dataset is ITable)
                        { //Table
                            ITable tb = parentNode.Dataset as ITable;

                            ipRevResourceObj = new RevTableResourceClass();
                            ipRevResourceObj.Resource = tb;
                        }
                    }
                    else if (config.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerFeatureClsWithTopology)
                    {
                        if (parentNode.Dataset is IFeatureClass)
                        {

                            IFeatureClass fc = parentNode.Dataset as IFeatureClass;

                            ipRevResourceObj = new RevFCWithTopoResourceClass();
                            ipRevResourceObj.Resource = fc;
                        }
                    }
                }
                else
                {
                    return null;
                }

                if (ipRevResourceObj == null)
                {
                    return null;
                }

                // The subtype filter goes in its own filter set and is added to the new resource
                // before any filters copied from the original.
                if (ipRevSubtypeFilter != null)
                {
                    ipRevResourceFilterSet = new RevResourceFilterSetClass();
                    ipRevResourceFilterSet.AppendFilter(ipRevSubtypeFilter as IRevResourceFilter);
                }

                try
                {
                    // A failure while adding the subtype filter set is only logged, and the config
                    // is still built without it.
                    if (ipRevResourceFilterSet != null)
                    {
                        (ipRevResourceObj as IRevResourceContainer).AddFilterSet(ipRevResourceFilterSet);
                    }
                }
                catch (Exception ex)
                {
                    PLTSLogger.LogException(ex);
                }
                try
                {
                    // The primary resource is replaced when the first parameter is chosen or
                    // populate-all is on. Otherwise the clone keeps the original primary resource.
                    if ((radFC1.Checked) || (chkPopAll.Checked))
                    {
                        IRevResourceFilterSet ipResourceSet = (config.ResourceCollection.ResourceToValidate as IRevResourceContainer).CurrentFilterSet;

                        //The filterset of the original resource doesn't understand the attributes/fields/tablebasedfilters
                        //of the resource we are duplicating a check to, so we will copy all of them but Subtype Filters.

                        ipResourceSet.Reset();
                        // Walks the cloned config's current filter set. Subtype filters are
                        // dropped because they belong to the old dataset, and table-based filters
                        // are retargeted to the node's dataset before being added to the new set.
                        IRevResourceFilter ipResourceFilter = ipResourceSet.Next();

                        IRevResourceFilterSet ipNewFilterSet = new RevResourceFilterSetClass();
                        while (ipResourceFilter != null)
                        {
                            if (!(ipResourceFilter is IRevSubtypeFilter))
                            {


                                //If the Filter is a Table Based one and ParentNode.Dataset is not null then set the AssociatedResourceTalbeProperty to the
                                //parentNode.Dataset
                                //In ReviewerInfragisticsTree node it stores a IDataset whereas here we need an ITable so we type cast it appropriately
                                if (ipResourceFilter is IRevTableBasedFilter)
                                {
                                    if (parentNode.Dataset != null)
                                    {
                                        (ipResourceFilter as IRevTableBasedFilter).AssociatedResourceTable = parentNode.Dataset as ITable;
                                    }
                                }

                                ipNewFilterSet.AppendFilter(ipResourceFilter);
                            }
                            ipResourceFilter = null;
                            ipResourceFilter = ipResourceSet.Next();
                        }

                        (ipRevResourceObj as IRevResourceContainer).AddFilterSet(ipNewFilterSet );

                        // Puts the new resource into the clone's primary slot.
                        config.ResourceCollection.ResourceToValidate = ipRevResourceObj;
                    }

                    // The second parameter can only be swapped when `initialize` found at least
                    // two resource types.
                    if (NumActualFeatClassParams >= 2)
                    {
                        if ((radFC2.Checked) || (chkPopAll.Checked))
                        {
                            //Restore the first secondary feature class of the config to the duplicate.
                            config.ResourceCollection.SecondaryResourceKeys.Reset();
                            // The first key of the secondary resources is treated as the second
                            // parameter.
                            string key = config.ResourceCollection.SecondaryResourceKeys.Next();
                            IRevResource pSecondaryResObj = config.ResourceCollection.GetSecondaryResource(key);

                            // If there is no secondary resource under the key, no filters are
                            // copied, but the new resource is still stored under that key below.
                            if (pSecondaryResObj != null)
                            {
                                IRevResourceFilterSet ipNewFilterSet = new RevResourceFilterSetClass();
                                IRevResourceFilterSet ipResourceSet = (pSecondaryResObj as IRevResourceContainer).CurrentFilterSet;

                                //The filterset of the original resource doesn't understand the attributes/fields/tablebasedfilters
                                //of the resource we are duplicating a check to, so we will copy all of them but Subtype Filters.

                                ipResourceSet.Reset();
                                IRevResourceFilter ipResourceFilter = ipResourceSet.Next();                                        

                                while (ipResourceFilter != null)
                                {
                                    if (!(ipResourceFilter is IRevSubtypeFilter))
                                    {


                                        //If the Filter is a Table Based one and ParentNode.Dataset is not null then set the AssociatedResourceTalbeProperty to the
                                        //parentNode.Dataset
                                        //In ReviewerInfragisticsTree node it stores a IDataset whereas here we need an ITable so we type cast it appropriately
                                        if (ipResourceFilter is IRevTableBasedFilter)
                                        {
                                            if (parentNode.Dataset != null)
                                            {
                                                (ipResourceFilter as IRevTableBasedFilter).AssociatedResourceTable = parentNode.Dataset as ITable;
                                            }
                                        }

                                        ipNewFilterSet.AppendFilter(ipResourceFilter);
                                    }
                                    ipResourceFilter = null;
                                    ipResourceFilter = ipResourceSet.Next();
                                }
                                (ipRevResourceObj as IRevResourceContainer).AddFilterSet(ipNewFilterSet);
                            }
                            // The same resource object fills every replaced slot. With
                            // populate-all and three parameters, it collects the primary's filter
                            // set, then the second's, then the third's, and ends up in all three
                            // slots.
                            config.ResourceCollection.SetSecondaryResource(key, ipRevResourceObj);
                        }
                    }

                    // The third parameter is swapped only when exactly three parameter slots were
                    // counted.
                    if (NumActualFeatClassParams == 3)                    
                    {
                        if ((radFC3.Checked) || (chkPopAll.Checked))
                        {
                            //Restore the second secondary feature class
                            config.ResourceCollection.SecondaryResourceKeys.Reset();
                            // Skips the first key so the second secondary key, which is the third
                            // parameter, is used.
                            config.ResourceCollection.SecondaryResourceKeys.Next();
                            string key = config.ResourceCollection.SecondaryResourceKeys.Next();
                            IRevResource pSecondaryResObj = config.ResourceCollection.GetSecondaryResource(key);

                            if (pSecondaryResObj != null)
                            {
                                IRevResourceFilterSet ipNewFilterSet = new RevResourceFilterSetClass();
                                IRevResourceFilterSet ipResourceSet = (pSecondaryResObj as IRevResourceContainer).CurrentFilterSet;

                                //The filterset of the original resource doesn't understand the attributes/fields/tablebasedfilters
                                //of the resource we are duplicating a check to, so we will copy all of them but Subtype Filters.

                                ipResourceSet.Reset();
                                IRevResourceFilter ipResourceFilter = ipResourceSet.Next();

                                while (ipResourceFilter != null)
                                {
                                    if (!(ipResourceFilter is IRevSubtypeFilter))
                                    {
                                        //If the Filter is a Table Based one and ParentNode.Dataset is not null then set the AssociatedResourceTalbeProperty to the
                                        //parentNode.Dataset
                                        //In ReviewerInfragisticsTree node it stores a IDataset whereas here we need an ITable so we type cast it appropriately
                                        if (ipResourceFilter is IRevTableBasedFilter)
                                        {
                                            if (parentNode.Dataset != null)
                                            {
                                                (ipResourceFilter as IRevTableBasedFilter).AssociatedResourceTable = parentNode.Dataset as ITable;
                                            }
                                        }

                                        ipNewFilterSet.AppendFilter(ipResourceFilter);
                                    }
                                    ipResourceFilter = null;
                                    ipResourceFilter = ipResourceSet.Next();
                                }
                                (ipRevResourceObj as IRevResourceContainer).AddFilterSet(ipNewFilterSet);
                            }
                            config.ResourceCollection.SetSecondaryResource(key, ipRevResourceObj);
                        }
                    }

                    return config;
                }
                catch (Exception ex)
                {
                    // Passes the failure up to `SetOfRevCheckConfigs`, whose catch logs it and
                    // shows the message for that node.
                    throw ex;

                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the check state of top-level dataset nodes. With All it sets every node; otherwise
        /// it classifies each dataset and sets only the nodes whose category equals `what`. When
        /// clearing, it also clears subtype children by hand.
        /// </summary>
        private void SetCheckState(System.Windows.Forms.CheckState onoff, WhatToCheckOnOff what)
        {
            ////Iterate over the nodes/FC
            for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
            {
                //Check to see if its a dataset parent node
                Infragistics.Win.UltraWinTree.UltraTreeNode baseNode = treeFCAndTables.Nodes[i];
                if (baseNode is ReviewerInfragisticsDatasetNode)
                {
                    ReviewerInfragisticsDatasetNode parentNode = (ReviewerInfragisticsDatasetNode)baseNode;

                    if (what == WhatToCheckOnOff.All)
                    {
                        parentNode.CheckedState = onoff;
                        if (onoff == CheckState.Unchecked)
                        {
                            //Iterate over any possible child node (subtypes) and set their checkbox to unchecked
                            //Checked goes from parent to children but not for unchecking
                            for (int k = 0; k < parentNode.Nodes.Count; k++)
                            {
                                parentNode.Nodes[k].CheckedState = onoff;
                            }
                        }
                    }
                    else
                    {
                        //Check to see if it is either a FC or Table
                        IDataset pDataset = parentNode.Dataset;

                        // Raster catalog items and unlisted shape types stay None. They match only
                        // when `what` is also None, which happens when
                        // `ultraToolbarsManager1_ToolClick` gets an unrecognised key.
                        WhatToCheckOnOff whatToProcess = WhatToCheckOnOff.None;

                        //Feature Class Determine if Point, Line or Poly
                        if (pDataset is IFeatureClass)
                        {
                            IFeatureClass fc = pDataset as IFeatureClass;



                            // Annotation and dimension classes are recognised by feature type
                            // before their shape is looked at, so a point-shaped annotation class
                            // counts as Anno and not Points.
                            if (fc.FeatureType == esriFeatureType.esriFTAnnotation ||
                                fc.FeatureType == esriFeatureType.esriFTCoverageAnnotation ||
                                fc.FeatureType == esriFeatureType.esriFTDimension)
                            {
                                whatToProcess = WhatToCheckOnOff.Anno;
                            }
                            else if (fc.FeatureType != esriFeatureType.esriFTRasterCatalogItem)
                            {
                                // For example, a multipoint feature class falls under Points, and
                                // a polygon or envelope class falls under Polys.
                                if (fc.ShapeType == esriGeometryType.esriGeometryMultipoint || fc.ShapeType == esriGeometryType.esriGeometryPoint)
                                {
                                    whatToProcess = WhatToCheckOnOff.Points;
                                }
                                else if (fc.ShapeType == esriGeometryType.esriGeometryPolyline || fc.ShapeType == esriGeometryType.esriGeometryBezier3Curve ||
                                    fc.ShapeType == esriGeometryType.esriGeometryCircularArc || fc.ShapeType == esriGeometryType.esriGeometryEllipticArc ||
                                    fc.ShapeType == esriGeometryType.esriGeometryPath || fc.ShapeType == esriGeometryType.esriGeometryLine)
                                {
                                    whatToProcess = WhatToCheckOnOff.Lines;
                                }
                                else if (fc.ShapeType == esriGeometryType.esriGeometryEnvelope || fc.ShapeType == esriGeometryType.esriGeometryRing ||
                                    fc.ShapeType == esriGeometryType.esriGeometryPolygon)
                                {
                                    whatToProcess = WhatToCheckOnOff.Polys;
                                }
                            }
                        }
                        else //Its a table
                        {
                            // Any dataset that is not an IFeatureClass, such as a standalone
                            // table, counts as Table.
                            whatToProcess = WhatToCheckOnOff.Table;
                        }

                        if (whatToProcess == what)
                        {
                            parentNode.CheckedState = onoff;
                            if (onoff == CheckState.Unchecked)
                            {
                                //Iterate over any possible child node (subtypes) and set their checkbox to unchecked
                                //Checked goes from parent to children but not for unchecking
                                for (int k = 0; k < parentNode.Nodes.Count; k++)
                                {
                                    parentNode.Nodes[k].CheckedState = onoff;
                                }
                            }

                        }
                    }
                }
               
            } 
        }

        #region event handlers
        private void DuplicateRevCheckDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only tests whether any top-level node or any direct subtype child is checked, and stops
        /// at the first one found. The configs are built later, when `SetOfRevCheckConfigs` is
        /// read.
        /// </summary>
        protected override bool OnOk()
        {
            bool isChecked = false;

            for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
            {
                if (treeFCAndTables.Nodes[i].CheckedState == CheckState.Checked)
                {
                    isChecked = true;
                    break;
                }
                else
                {
                    for (int j = 0; j < treeFCAndTables.Nodes[i].Nodes.Count; j++)
                    {
                        if (treeFCAndTables.Nodes[i].Nodes[j].CheckedState == CheckState.Checked)
                        {
                            isChecked = true;
                            break;
                        }
                    }
                }

                if (isChecked)
                    break;
            }

            return isChecked;
        }      

        /// <summary>
        /// Clicking the button itself, not its drop-down, checks every dataset node.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            SetCheckState(CheckState.Checked, WhatToCheckOnOff.All);
        }

        /// <summary>
        /// Both buttons share the "ButtonPopup" menu. Opening it from Check All switches each item
        /// caption from "Clear" to "Select" if the last mode was clearing, then switches the mode
        /// to select.
        /// </summary>
        private void btnCheckAll_DroppingDown(object sender, CancelEventArgs e)
        {
            if (mOnOff != CheckState.Checked)
            {
                PopupMenuTool popTool = (PopupMenuTool)this.ultraToolbarsManager1.Tools[this.btnCheckAll.PopupItemKey];
                foreach (ToolBase item in popTool.Tools)
                {
                    item.SharedProps.Caption = item.SharedProps.Caption.Replace("Clear", "Select");
                }
            }

            mOnOff = CheckState.Checked;
        }

        /// <summary>
        /// Clicking the button itself clears every dataset node and its subtype children.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            SetCheckState(CheckState.Unchecked, WhatToCheckOnOff.All);
        }

        /// <summary>
        /// Opening the shared popup from Clear All switches captions from "Select" to "Clear" and
        /// puts the popup items into clearing mode.
        /// </summary>
        private void btnClearAll_DroppingDown(object sender, CancelEventArgs e)
        {
            if (mOnOff != CheckState.Unchecked)
            {
                PopupMenuTool popTool = (PopupMenuTool)this.ultraToolbarsManager1.Tools[this.btnClearAll.PopupItemKey];
                foreach (ToolBase item in popTool.Tools)
                {
                    item.SharedProps.Caption = item.SharedProps.Caption.Replace("Select", "Clear");
                }
            }

            mOnOff = CheckState.Unchecked;

        }

        /// <summary>
        /// Maps the clicked tool key to a dataset category and applies the current select or clear
        /// mode. For example, "Lines" in clear mode unchecks every line feature class and its
        /// subtypes.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            WhatToCheckOnOff whatToProcess = WhatToCheckOnOff.None;

            if (e.Tool.Key.CompareTo("Points") == 0)
            {
                whatToProcess = WhatToCheckOnOff.Points;
            }
            else if (e.Tool.Key.CompareTo("Lines") == 0)
            {
                whatToProcess = WhatToCheckOnOff.Lines;
            }
            else if (e.Tool.Key.CompareTo("Polys") == 0)
            {
                whatToProcess = WhatToCheckOnOff.Polys;
            }
            else if (e.Tool.Key.CompareTo("Anno") == 0)
            {
                whatToProcess = WhatToCheckOnOff.Anno;
            }
            else if (e.Tool.Key.CompareTo("Tables") == 0)
            {
                whatToProcess = WhatToCheckOnOff.Table;
            }

            SetCheckState(mOnOff, whatToProcess);
            
        }

        /// <summary>
        /// Any change to a check mark removes a shown selection error.
        /// </summary>
        private void treeFCAndTables_AfterCheck(object sender, NodeEventArgs e)
        {
            if (mbErrorIsSet)
            {
                ClearError(lblErrorProviderMarker);
                mbErrorIsSet = false;
            }
        }

        /// <summary>
        /// With populate-all on, every parameter is swapped, so the single-parameter radios are
        /// disabled. Only radios within `NumActualFeatClassParams` are turned back on when the box
        /// is cleared.
        /// </summary>
        private void chkPopAll_CheckedChanged(object sender, EventArgs e)
        {
            radFC1.Enabled = !chkPopAll.Checked;
            if (NumActualFeatClassParams >= 2)
            {
                radFC2.Enabled = !chkPopAll.Checked;
            }
            if (NumActualFeatClassParams == 3)
            {
                radFC3.Enabled = !chkPopAll.Checked;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the toolbars manager, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateRevCheckDialog));
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Points");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lines");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Polys");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ButtonPopup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Points");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lines");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Polys");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anno");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tables");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anno");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tables");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPopAll = new System.Windows.Forms.CheckBox();
            this.radFC3 = new System.Windows.Forms.RadioButton();
            this.radFC2 = new System.Windows.Forms.RadioButton();
            this.radFC1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblErrorProviderMarker = new System.Windows.Forms.Label();
            this.treeFCAndTables = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnCheckAll = new Infragistics.Win.Misc.UltraDropDownButton();
            this.btnClearAll = new Infragistics.Win.Misc.UltraDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeFCAndTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraTree1
            // 
            this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.Name = "ultraTree1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.chkPopAll);
            this.groupBox2.Controls.Add(this.radFC3);
            this.groupBox2.Controls.Add(this.radFC2);
            this.groupBox2.Controls.Add(this.radFC1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkPopAll
            // 
            resources.ApplyResources(this.chkPopAll, "chkPopAll");
            this.chkPopAll.MinimumSize = new System.Drawing.Size(250,24);
            this.chkPopAll.Name = "chkPopAll";
            this.chkPopAll.UseVisualStyleBackColor = true;
            this.chkPopAll.CheckedChanged += new System.EventHandler(this.chkPopAll_CheckedChanged);
            // 
            // radFC3
            // 
            resources.ApplyResources(this.radFC3, "radFC3");
            this.radFC3.Name = "radFC3";
            this.radFC3.UseVisualStyleBackColor = true;
            // 
            // radFC2
            // 
            resources.ApplyResources(this.radFC2, "radFC2");
            this.radFC2.Name = "radFC2";
            this.radFC2.UseVisualStyleBackColor = true;
            // 
            // radFC1
            // 
            resources.ApplyResources(this.radFC1, "radFC1");
            this.radFC1.Checked = true;
            this.radFC1.Name = "radFC1";
            this.radFC1.TabStop = true;
            this.radFC1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.lblErrorProviderMarker);
            this.groupBox3.Controls.Add(this.treeFCAndTables);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblErrorProviderMarker
            // 
            resources.ApplyResources(this.lblErrorProviderMarker, "lblErrorProviderMarker");
            this.lblErrorProviderMarker.Name = "lblErrorProviderMarker";
            // 
            // treeFCAndTables
            // 
            resources.ApplyResources(this.treeFCAndTables, "treeFCAndTables");
            this.treeFCAndTables.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.treeFCAndTables.Name = "treeFCAndTables";
            this.treeFCAndTables.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeFCAndTables_AfterCheck);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = resources.GetString("resource.Caption");
            buttonTool2.SharedProps.Caption = resources.GetString("resource.Caption1");
            buttonTool3.SharedProps.Caption = resources.GetString("resource.Caption2");
            popupMenuTool1.SharedProps.Caption = resources.GetString("resource.Caption3");
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            buttonTool9.SharedProps.Caption = resources.GetString("resource.Caption4");
            buttonTool10.SharedProps.Caption = resources.GetString("resource.Caption5");
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            buttonTool9,
            buttonTool10});
            ((Infragistics.Win.UltraComponentControlManagerBase)(this.ultraToolbarsManager1)).Visible = false;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Left
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Left");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Left";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Right
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Right");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Right";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Top
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Top");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Top";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // btnCheckAll
            // 
            resources.ApplyResources(this.btnCheckAll, "btnCheckAll");
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnCheckAll.Appearance = appearance1;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.PopupItemKey = "ButtonPopup";
            this.btnCheckAll.PopupItemProvider = this.ultraToolbarsManager1;
            this.btnCheckAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            this.btnCheckAll.DroppingDown += new System.ComponentModel.CancelEventHandler(this.btnCheckAll_DroppingDown);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClearAll.Appearance = appearance2;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.PopupItemKey = "ButtonPopup";
            this.btnClearAll.PopupItemProvider = this.ultraToolbarsManager1;
            this.btnClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            this.btnClearAll.DroppingDown += new System.ComponentModel.CancelEventHandler(this.btnClearAll_DroppingDown);
            // 
            // DuplicateRevCheckDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DuplicateRevCheckDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.DuplicateRevCheckDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeFCAndTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region class data

        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private System.ComponentModel.IContainer components;

        
        
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radFC2;
        private System.Windows.Forms.RadioButton radFC1;
        private System.Windows.Forms.RadioButton radFC3;
        /// <summary>
        /// Tree of dataset nodes with their subtype child nodes. It is filled by `initialize` and
        /// read by `OnOk`, `SetCheckState` and `SetOfRevCheckConfigs`.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree treeFCAndTables;
        /// <summary>
        /// Hidden toolbar manager that supplies the popup menu both drop-down buttons open. Its
        /// ToolClick event drives category selection.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraDropDownButton btnCheckAll;
        private Infragistics.Win.Misc.UltraDropDownButton btnClearAll;
        /// <summary>
        /// Invisible anchor the error indicator is attached to when OK is pressed with nothing
        /// checked.
        /// </summary>
        private System.Windows.Forms.Label lblErrorProviderMarker;
        /// <summary>
        /// When checked, `getConfig` swaps every counted parameter whatever radio is selected.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPopAll;

        #endregion

    }
}
