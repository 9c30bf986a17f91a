/*
 * Presents a modal ArcMap dialog in which the user picks which features a validation run covers:
 * the full database, layer definition queries, the current map extent or current selections,
 * optionally narrowed to changed rows. Initialize must run first. It stores the resource
 * collection, resolves the map document, presets which options are enabled and checked, and
 * gathers the resources' tables into m_ipEnumDS. Pressing OK calls CreateSelectionSets. That
 * method builds a key from each table's name and connection string, matches the keys to focus-map
 * layers and standalone tables, and turns the matched rows into filters in a new filter set. The
 * caller then reads FilterSet, UserSelection, ResourceType and CurrentExtent together with the
 * cancel flag kept by BaseDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF.CATIDs;
using Infragistics.Win.Misc;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;

namespace ESRI.Production.Reviewer.Desktop
{

	/// <summary>
	/// The fixed GUID and ClassInterfaceType.None mean COM callers get no generated class interface
	/// and reach the dialog through the interfaces it implements, such as IRevSelectionDialog.
	/// </summary>
	[Guid("7171efc4-ea59-4168-a233-20cf0eb6503a")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ReviewerSelectionSetsDialog :  BaseDialog, IRevSelectionDialog
	{
        #region fields

        public static readonly string  GeoFeatureLayerGUID = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
        public static readonly string FeatureLayerGUID = "{40A9E885-5533-11D0-98BE-00805F7CED21}";
        private UltraGroupBox grpFeaturesToValidate;
        protected System.Windows.Forms.RadioButton m_rdFullDatabase;
        protected System.Windows.Forms.RadioButton m_rdDefinitionQuery;
        protected System.Windows.Forms.RadioButton m_rdCurrentExtent;
        protected System.Windows.Forms.RadioButton m_rdSelectionSets;
        /// <summary>
        /// Holds the ITable objects that SetUpResources collects from the resources being
        /// validated. CreateSelectionSets turns each member into a name-plus-connection key.
        /// Initialize replaces it with a new set on every call, so tables from an earlier call are
        /// never matched again.
        /// </summary>
        protected ISet m_ipEnumDS = null;
        /// <summary>
        /// The filter set from the last OK that finished without an exception. It stays null until
        /// then and is exposed through FilterSet.
        /// </summary>
        protected IRevResourceFilterSet m_ipFilterSet = null;
        /// <summary>
        /// Read from ArcApplication.Application when the dialog is constructed. Initialize takes
        /// the map document from it, and Dispose clears it.
        /// </summary>
        private IApplication m_ipApp = ArcApplication.Application;
        protected IMxDocument m_ipMxDoc = null;
        /// <summary>
        /// The collection passed to Initialize. Its ResourceToValidate decides the
        /// versioned-workspace check, the resource type, and which table a changed-only delta
        /// filter is tied to.
        /// </summary>
        protected IRevResourceCollection m_ipResCollection = null;
        /// <summary>
        /// Extent of the focus map's view. It is set only when the current-extent option is
        /// applied; otherwise it keeps its previous value, which starts as null.
        /// </summary>
        protected IEnvelope m_ipEnvelope = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private bool m_bDisposed = false;

        #endregion

        #region windows controls

        /// <summary>
        /// Changed-only checkbox. InitializeFeatureTypeToValidate enables it only for a versioned
        /// workspace. When it is checked, CreateSelectionSets puts a delta-rows filter into the set
        /// before any selection filters.
        /// </summary>
        protected System.Windows.Forms.CheckBox m_chkChangedOnly;

        /// <summary>
        /// The mode recorded on OK, assigned at the start of whichever branch of
        /// CreateSelectionSets runs. If that branch later throws, this value is already updated
        /// even though FilterSet is not.
        /// </summary>
        protected reviewerFeaturesSelection m_eUserSelection;
        /// <summary>
        /// Resource type of the collection's ResourceToValidate, set at the end of Initialize. In
        /// definition-query mode, the feature-dataset type makes the first layer of each group use
        /// the joined query.
        /// </summary>
        protected reviewerResourceType m_eRestype;
		// Required designer variable.
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls only. The document, the resource collection and the table set stay
		/// null until Initialize runs, and CreateSelectionSets depends on all three.
		/// </summary>
		public ReviewerSelectionSetsDialog()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
		}


        #endregion

        #region IDialog Members

		/// <summary>
		/// Finalizer path. Dispose(false) skips the designer container but still drops the document
		/// and application references.
		/// </summary>
		~ReviewerSelectionSetsDialog()
		{
			Dispose(false);
		}

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, never from the
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}

			if( !m_bDisposed )
			{
				this.m_ipMxDoc = null;
				this.m_ipApp = null;
			}

			base.Dispose( disposing );
		}

		#endregion

        #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerSelectionSetsDialog));
            this.grpFeaturesToValidate = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_chkChangedOnly = new System.Windows.Forms.CheckBox();
            this.m_rdFullDatabase = new System.Windows.Forms.RadioButton();
            this.m_rdDefinitionQuery = new System.Windows.Forms.RadioButton();
            this.m_rdCurrentExtent = new System.Windows.Forms.RadioButton();
            this.m_rdSelectionSets = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeaturesToValidate)).BeginInit();
            this.grpFeaturesToValidate.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFeaturesToValidate
            // 
            this.grpFeaturesToValidate.Controls.Add(this.m_chkChangedOnly);
            this.grpFeaturesToValidate.Controls.Add(this.m_rdFullDatabase);
            this.grpFeaturesToValidate.Controls.Add(this.m_rdDefinitionQuery);
            this.grpFeaturesToValidate.Controls.Add(this.m_rdCurrentExtent);
            this.grpFeaturesToValidate.Controls.Add(this.m_rdSelectionSets);
            resources.ApplyResources(this.grpFeaturesToValidate, "grpFeaturesToValidate");
            this.grpFeaturesToValidate.Name = "grpFeaturesToValidate";
            // 
            // m_chkChangedOnly
            // 
            resources.ApplyResources(this.m_chkChangedOnly, "m_chkChangedOnly");
            this.m_chkChangedOnly.Name = "m_chkChangedOnly";
            this.m_chkChangedOnly.UseVisualStyleBackColor = true;
            // 
            // m_rdFullDatabase
            // 
            resources.ApplyResources(this.m_rdFullDatabase, "m_rdFullDatabase");
            this.m_rdFullDatabase.Name = "m_rdFullDatabase";
            // 
            // m_rdDefinitionQuery
            // 
            resources.ApplyResources(this.m_rdDefinitionQuery, "m_rdDefinitionQuery");
            this.m_rdDefinitionQuery.Name = "m_rdDefinitionQuery";
            // 
            // m_rdCurrentExtent
            // 
            resources.ApplyResources(this.m_rdCurrentExtent, "m_rdCurrentExtent");
            this.m_rdCurrentExtent.Name = "m_rdCurrentExtent";
            // 
            // m_rdSelectionSets
            // 
            resources.ApplyResources(this.m_rdSelectionSets, "m_rdSelectionSets");
            this.m_rdSelectionSets.Name = "m_rdSelectionSets";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ReviewerSelectionSetsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpFeaturesToValidate);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReviewerSelectionSetsDialog";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.grpFeaturesToValidate)).EndInit();
            this.grpFeaturesToValidate.ResumeLayout(false);
            this.grpFeaturesToValidate.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        #region properties

        public bool FullDBMode
        {
            // Reads the radio button directly, so it reflects the current control state even if OK
            // was never pressed. FilterSet and UserSelection, by contrast, change only inside
            // CreateSelectionSets.
            get { return m_rdFullDatabase.Checked; }
        }

        /// <summary>
        /// Null until an OK completes. After a failed OK it still returns the earlier set.
        /// </summary>
        public IRevResourceFilterSet FilterSet
        {
            get { return m_ipFilterSet; }
        }
        /// <summary>
        /// Meaningful only after OK. It holds reviewerSelected, reviewerByExtent,
        /// reviewerByDefinition or reviewerAll, according to the checked option.
        /// </summary>
        public reviewerFeaturesSelection UserSelection
        {
            get { return m_eUserSelection; }
        }

        public reviewerResourceType ResourceType
        {
            get { return this.m_eRestype; }
        }

        /// <summary>
        /// Non-null only once the current-extent option has been applied at least once.
        /// </summary>
        public IEnvelope CurrentExtent
        {
            get { return m_ipEnvelope; }
        }
        #endregion

        #region IRevSelectionDialog Members
		public override void DoModal(int hWndParent)
		{
            // Centers the dialog on the primary screen's working area before it is shown. For
            // example, a working width of 1920 and a dialog width of 400 give Left = (1920 − 400)
            // / 2 = 760. Integer division drops an odd half pixel, and the parent handle plays no
            // part in the position.
            Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
            Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
			base.DoModal(hWndParent);
		}

        /// <summary>
        /// Must run before the dialog is shown. The collection is stored and the document resolved
        /// before InitializeFeatureTypeToValidate because that method reads both. The table set is
        /// rebuilt after the controls are preset.
        /// </summary>
        public void Initialize(IRevResourceCollection ipResources)
        {
            this.m_ipResCollection = null;
            this.m_ipResCollection = ipResources;
            // Starts as canceled, so any close other than a successful OK reports cancel,
            // including Cancel, which only hides the form.
            this.m_blnWasCanceled = true;

            // Resolved on every call, so the focus map used for presets and selections is the one
            // current when Initialize runs.
            m_ipMxDoc = m_ipApp.Document as IMxDocument;
                        
            // The resource list feeds both the option presets and the table set, so both see the
            // same resources in the same order.
            IList<IRevResource> ipReslist = Utilities.GetResourceListFromResourceCollection(ipResources);
            InitializeFeatureTypeToValidate(ipReslist);
            this.m_ipEnumDS = null;
            this.m_ipEnumDS = new ESRI.ArcGIS.esriSystem.Set();
            this.SetUpResources(ipReslist);

            // This dialog doesn't get called for a conflation/or other settings where the workspace validated against doesn't need to be editable.
            // So just get the resource to validate.
            IRevResource resToValidate = ipResources.ResourceToValidate;
            // ResourceToValidate is dereferenced without a null check, so the collection must
            // always supply one.
            m_eRestype = resToValidate.ResourceType;
        }

        #endregion

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The flag is cleared before building. CreateSelectionSets sets it back to true if it
            // throws, so the caller sees cancel whenever no new filter set was stored.
            this.m_blnWasCanceled = false;
            this.Hide();
            this.CreateSelectionSets();
        }

        /// <summary>
        /// Decides which scope options are enabled and which is checked. It combines three facts:
        /// whether every resource already carries a full-database filter, whether the focus map has
        /// any selected feature, and whether every resource is a plain table. Separately, it
        /// enables changed-only when the validated data sits in a versioned workspace.
        /// </summary>
        protected virtual void InitializeFeatureTypeToValidate(IList<IRevResource> ipReslist)
        {
            bool bEditable = false;
            bool fullDB = true;
            IDataset ipResDS = null;
            // A resource that is not an IDataset skips the workspace test, which leaves
            // changed-only disabled.
            ipResDS = m_ipResCollection.ResourceToValidate.Resource as IDataset;
            if (ipResDS != null)
            {
                IWorkspace ipWrkspc = null;
                // A workspace resource is its own workspace. Every other resource type is reached
                // through its dataset's Workspace property.
                if (m_ipResCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerResourceWorkspace)
                {
                    ipWrkspc = ipResDS as IWorkspace;
                }
                else
                {
                    ipWrkspc = ipResDS.Workspace as IWorkspace;
                }
                // Implementing IVersionedWorkspace is the only test used here for enabling
                // changed-only.
                if (ipWrkspc != null && ipWrkspc is IVersionedWorkspace)
                {
                    bEditable = true;
                }
            }

            // Counts resources whose table CLSID string equals the plain-table class. Feature
            // classes and other table kinds report a different CLSID and are not counted.
            int iTableResources = 0;
            for (int i = 0; i < ipReslist.Count; i++)
            {
                IRevResourceFilterSet filterSet = null;
                IRevResourceContainer resContainer = null;
                IRevResource res = ipReslist[i];
                if (res != null && res.Resource is ITable)
                {
                    // Count the number of files to validate - GUID {7A566981-C114-11D2-8A28-006097AFF44E} is for ITable.
                    ITable ipTable = res.Resource as ITable;
                    string strClsID = ipTable.CLSID.Value.ToString();
                    if (strClsID.Equals("{7A566981-C114-11D2-8A28-006097AFF44E}"))
                        iTableResources++;
                }
                resContainer = res as IRevResourceContainer;
                // Set when the resource's current filter set holds at least one
                // IRevFullDatabaseFilter; the scan stops at the first one. Once any resource lacks
                // such a filter, fullDB stays false for good. It therefore ends true only when
                // every resource has one, and it also stays true for an empty list.
                bool bIsFullDBFilter = false;
                if (resContainer != null)
                    filterSet = resContainer.CurrentFilterSet;
                if (filterSet != null)
                {
                    // The enumeration is reset so the scan starts at the first filter, wherever an
                    // earlier pass left the set.
                    filterSet.Reset();
                    IRevResourceFilter ipFilter = filterSet.Next();
                    while (ipFilter != null)
                    {
                        IRevFullDatabaseFilter ipFullDBFilter = ipFilter as IRevFullDatabaseFilter;
                        if (ipFullDBFilter != null)
                        {
                            bIsFullDBFilter = true;
                            break;
                        }
                        ipFilter = filterSet.Next();
                    }
                }
                // if all the resource should only be validated fully, let's make sure.
                if (fullDB)
                    fullDB = bIsFullDBFilter;
            }

            // if every resource is a table, the current extent is not an option.
            bool bAllFiles = (iTableResources == ipReslist.Count);
            // Only the first selected feature is fetched. A non-null ipFeat just means at least
            // one feature is selected in some layer of the focus map.
            IMap ipMap = m_ipMxDoc.FocusMap as IMap;
            ISelection ipSel = ipMap.FeatureSelection;
            IEnumFeature ipEnumFeature = ipSel as IEnumFeature;
            ipEnumFeature.Reset();
            IFeature ipFeat = ipEnumFeature.Next();

            // first priority of selection set is on resource that are defined full db, for all such resources disable selection sets.
            m_rdDefinitionQuery.Enabled = true;
            m_rdCurrentExtent.Enabled = true;
            m_rdSelectionSets.Enabled = true;
            // A full-database filter on every resource overrides any selection. The other three
            // options are disabled, so full database is the only scope that can be applied.
            if (fullDB)
            {
                m_rdFullDatabase.Checked = true;
                m_rdDefinitionQuery.Enabled = false;
                m_rdCurrentExtent.Enabled = false;
                m_rdSelectionSets.Enabled = false;
            }
            else if (ipFeat != null && this.m_rdSelectionSets.Enabled)
            {
                // Any selected feature in the focus map makes selection sets the default.
                m_rdSelectionSets.Checked = true;
                m_rdSelectionSets.Enabled = true;
            }
            else
            {
                // With no feature selected, selection sets are offered only when every resource is
                // a plain table and the standalone tables have selected rows. For example, two
                // table resources and 3 selected rows enable and check it. A single feature-class
                // resource disables it and checks current extent instead. bAllFiles is also true
                // for an empty list, because 0 equals 0.
                int iSelCount = GetTableSelectionCount(); // See if theres a selection on a standalone table
                m_rdSelectionSets.Enabled = (0 < iSelCount && bAllFiles);
                // Current extent needs spatial data, so it is disabled when every resource is a
                // plain table.
                m_rdCurrentExtent.Enabled = !bAllFiles;
                // Default order of choice: selection sets, then current extent, then definition
                // query, then full database.
                if (m_rdSelectionSets.Enabled)
                {
                    m_rdSelectionSets.Checked = true;
                }
                else if (m_rdCurrentExtent.Enabled)
                {
                    m_rdCurrentExtent.Checked = true;
                }
                else if (m_rdDefinitionQuery.Enabled)
                {
                    m_rdDefinitionQuery.Checked = true;
                }
                else
                {
                    m_rdFullDatabase.Checked = true;
                }
            }

            // Changed-only availability depends only on the versioned-workspace test above, not on
            // which scope option is chosen.
            if (bEditable)
            {
                this.m_chkChangedOnly.Enabled = true;
            }
            else
            {
                this.m_chkChangedOnly.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the checked option into m_ipFilterSet. Resources are matched to map layers by a
        /// key made of the dataset name, a space, and the workspace connection string with the
        /// password removed. Any exception is passed to the shared handler, the dialog then reports
        /// cancel and m_ipFilterSet keeps its previous value.
        /// </summary>
        protected virtual void CreateSelectionSets()
        {
            try
            {
                Dictionary<String, List<IFeatureLayer>> dictMatchingLayers = null;
                // for computing layers by extent and selection
                // get matching layers (by dataset name)
                List<IFeatureLayer> pfeatLayers = null;
                // Holds one key per table in m_ipEnumDS. For example, a dataset named Parcels
                // yields "Parcels " followed by its workspace connection string without the
                // password. Layers and standalone tables are compared with keys built the same
                // way, so both sides must strip the password identically or nothing will match.
                List<string> ipReslist = new List<String>();
                this.m_ipEnumDS.Reset();
                object ipTempObj = this.m_ipEnumDS.Next();
                while (ipTempObj != null)
                {
                    ITable ipTable = ipTempObj as ITable;
                    if (ipTable != null)
                    {
                        IDataset ipDS = ipTable as IDataset;
                        if (ipDS != null)
                        {
                            // Members that are not ITable, or not IDataset, are skipped and get no
                            // key, so they can never match a layer or table.
                            string strResKey = ipDS.Name + " " + Utilities.RemovePasswordFromConnectionString(((ipDS.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                            ipReslist.Add(strResKey);
                        }
                    }
                    ipTempObj = this.m_ipEnumDS.Next();
                }

                // A new set is built on every OK. It replaces m_ipFilterSet only at the end, after
                // the chosen branch finishes without throwing.
                IRevResourceFilterSet ipFilterSet = new RevResourceFilterSet();
                if (this.m_chkChangedOnly.Checked)
                {
                    // The delta filter is tied to one table: the resource itself when it is a
                    // table, otherwise the first table found in its workspace. A resource that is
                    // neither a table nor a workspace gets no delta filter even when the box is
                    // checked.
                    ITable pLayerTable = this.m_ipResCollection.ResourceToValidate.Resource as ITable;
                    IWorkspace pLayerWorkspace = this.m_ipResCollection.ResourceToValidate.Resource as IWorkspace;
                    if (pLayerTable != null)
                    {
                        IRevTableBasedFilter pDeltaFilter = new RevDeltaRowsFilter() as IRevTableBasedFilter;
                        pDeltaFilter.AssociatedResourceTable = pLayerTable;
                        ipFilterSet.AppendFilter(pDeltaFilter as IRevResourceFilter);
                    }
                    else if (pLayerWorkspace != null)
                    {
                        // the delta rows filter needs any table of the workspace: try a table, then a feature class,
                        // then a feature class inside a feature dataset.
                        bool bFilterAdded = false;
                        // Only the first table name is tried, and likewise only the first
                        // feature-class name below. If that name does not open as ITable, the
                        // search moves on to the next kind of dataset.
                        IEnumDatasetName pEnumDSName = pLayerWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
                        pEnumDSName.Reset();
                        IDatasetName pDSName = pEnumDSName.Next();
                        if (pDSName != null)
                        {
                            ITable pDeltaTable = (pDSName as IName).Open() as ITable;
                            if (pDeltaTable != null)
                            {
                                IRevTableBasedFilter pDeltaFilter = new RevDeltaRowsFilter() as IRevTableBasedFilter;
                                pDeltaFilter.AssociatedResourceTable = pDeltaTable;
                                ipFilterSet.AppendFilter(pDeltaFilter as IRevResourceFilter);
                                bFilterAdded = true;
                            }
                        }
                        if (!bFilterAdded)
                        {
                            pEnumDSName = pLayerWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
                            pEnumDSName.Reset();
                            pDSName = pEnumDSName.Next();
                            if (pDSName != null)
                            {
                                ITable pDeltaTable = (pDSName as IName).Open() as ITable;
                                if (pDeltaTable != null)
                                {
                                    IRevTableBasedFilter pDeltaFilter = new RevDeltaRowsFilter() as IRevTableBasedFilter;
                                    pDeltaFilter.AssociatedResourceTable = pDeltaTable;
                                    ipFilterSet.AppendFilter(pDeltaFilter as IRevResourceFilter);
                                    bFilterAdded = true;
                                }
                            }
                        }
                        if (!bFilterAdded)
                        {
                            pEnumDSName = pLayerWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                            pEnumDSName.Reset();
                            IDatasetName pFeatDSName = pEnumDSName.Next();
                            // Walks every feature dataset and every member inside it until one
                            // opens as a table. Both breaks stop right after that filter is added,
                            // so at most one delta filter is added across all three searches.
                            while (pFeatDSName != null)
                            {
                                IEnumDatasetName pEnumSubsetNames = pFeatDSName.SubsetNames;
                                pEnumSubsetNames.Reset();
                                IDatasetName pSubsetName = pEnumSubsetNames.Next();
                                while (pSubsetName != null)
                                {
                                    ITable pDeltaTable = (pSubsetName as IName).Open() as ITable;
                                    if (pDeltaTable != null)
                                    {
                                        IRevTableBasedFilter pDeltaFilter = new RevDeltaRowsFilter() as IRevTableBasedFilter;
                                        pDeltaFilter.AssociatedResourceTable = pDeltaTable;
                                        ipFilterSet.AppendFilter(pDeltaFilter as IRevResourceFilter);
                                        bFilterAdded = true;
                                        break;
                                    }
                                    pSubsetName = pEnumSubsetNames.Next();
                                }
                                if (bFilterAdded)
                                    break;
                                pFeatDSName = pEnumDSName.Next();
                            }
                        }
                    }
                }

                // create list of matching feature layers
                if (m_rdSelectionSets.Checked)
                {
                    // Selection-set mode builds one filter per matched resource from the layers'
                    // current selections, then handles standalone tables.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerSelected;
                    IMap ipFocusMap = (m_ipMxDoc.FocusMap);
                    pfeatLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipFocusMap, true, false);
                    // Each dictionary entry lists the layers matched to one resource key. All
                    // layers in an entry are unioned into a single selection set.
                    dictMatchingLayers =
                        ESRI.Production.Reviewer.Utils.Utilities.MatchResourcesToLayers(ipReslist, pfeatLayers);
                    // go thru each list of layers and find the matching layers
                    foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                    {
                        List<IFeatureLayer> pList = kvp.Value;
                        ISelectionSet ipUnionSelSet = null;
                        foreach (IFeatureLayer pFeatLyr in pList)
                        {
                            IFeatureSelection pFeatSel = pFeatLyr as IFeatureSelection;
                            IDataset pDS = pFeatLyr.FeatureClass as IDataset;
                            if (pFeatSel != null && pDS != null)
                            {
                                // The first usable layer of a group seeds the union even when its
                                // selection is empty. Later layers are merged only if their
                                // selection holds rows, so each group with a usable layer yields
                                // exactly one filter.
                                if (ipUnionSelSet != null)
                                {
                                    ISelectionSet pSelSet = pFeatSel.SelectionSet;
                                    if (pSelSet != null)
                                    {
                                        if (0 < pSelSet.Count)
                                        {
                                            try
                                            {
                                                // Combine returns a new set through pComoSet, and
                                                // that set replaces the running union. If it throws,
                                                // a message is shown and the union keeps the layers
                                                // merged so far.
                                                pSelSet.Combine(ipUnionSelSet, esriSetOperation.esriSetUnion, out ISelectionSet pComoSet);
                                                ipUnionSelSet = pComoSet;
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("Error combining ISelectionSet. Layer " + pFeatLyr.Name + ": " + ex.Message,
                                                "Error", MessageBoxButtons.OK);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ISelectionSet pSelSet = pFeatSel.SelectionSet;
                                    if (pSelSet == null)
                                    {
                                        // A layer with no selection set gets an empty selection
                                        // built on its table. The group still contributes a
                                        // filter, but it matches no rows.
                                        IQueryFilter pQFilter = new QueryFilterClass();
                                        pQFilter.WhereClause = "";
                                        pSelSet = (pDS as ITable).Select(pQFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, pDS.Workspace);
                                    }
                                    ipUnionSelSet = pSelSet;
                                }
                            }
                        } // foreach
                        // Adds one RevSelectionSetFilter per group. A group with no layer that has
                        // both a feature selection and a dataset adds nothing.
                        if (ipUnionSelSet != null)
                        {
                            IRevSelectionSetFilter ipSelFilt = new RevSelectionSetFilter();
                            ipSelFilt.SelectionSet = ipUnionSelSet;
                            ipFilterSet.AppendFilter(ipSelFilt as IRevResourceFilter);
                        }
                    } // foreach

                    // Standalone tables are handled after the layers. A matching key is removed on
                    // first use, so a table added to the map twice contributes once, and only when
                    // it has selected rows.
                    IStandaloneTableCollection pStandaloneColl = ipFocusMap as IStandaloneTableCollection;
                    if (pStandaloneColl != null)
                    {
                        for (int i = 0; i < pStandaloneColl.StandaloneTableCount; i++)
                        {
                            IStandaloneTable pStlTable = pStandaloneColl.get_StandaloneTable(i);
                            IDataset pStlTableDataset = pStlTable == null ? null : pStlTable.Table as IDataset;
                            if (pStlTableDataset == null)
                                continue;
                            string strResKey = pStlTableDataset.Name + " " + Utilities.RemovePasswordFromConnectionString(((pStlTableDataset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                            ITableSelection pTableSel = pStlTable as ITableSelection;
                            if (ipReslist.Contains(strResKey) && pTableSel != null && pTableSel.SelectionSet != null && pTableSel.SelectionSet.Count > 0)
                            {
                                ipReslist.Remove(strResKey);
                                IRevSelectionSetFilter ipSelFilt = new RevSelectionSetFilter();
                                ipSelFilt.SelectionSet = pTableSel.SelectionSet;
                                ipFilterSet.AppendFilter(ipSelFilt as IRevResourceFilter);
                            }
                        }
                    }
                }
                else if (m_rdCurrentExtent.Checked)
                {
                    // Current-extent mode selects, for each matched layer, the features that
                    // intersect the visible extent and satisfy the layer's definition expression.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerByExtent;
                    IMap ipFocusMap = m_ipMxDoc.ActiveView.FocusMap;
                    if (ipFocusMap != null)
                    {
                        IActiveView ipFocusActiveView = ipFocusMap as IActiveView;
                        IPageLayout pPageLayout = this.m_ipMxDoc.PageLayout;
                        IGraphicsContainer pPageGraphicContainer = pPageLayout as IGraphicsContainer;
                        pPageGraphicContainer.FindFrame(ipFocusActiveView);
                        // The visible extent of the focus map is stored for CurrentExtent and also
                        // serves as the intersect geometry for every layer.
                        m_ipEnvelope = ipFocusActiveView.Extent;
                        // A single spatial filter is shared by all layers. Its WhereClause is
                        // overwritten with each layer's definition expression just before that
                        // layer's Select, so the extent test is always combined with the current
                        // layer's own query.
                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = m_ipEnvelope;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        // create list of matching feature layers

                        pfeatLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipFocusMap, true, false);
                        dictMatchingLayers =
                            ESRI.Production.Reviewer.Utils.Utilities.MatchResourcesToLayers(ipReslist, pfeatLayers);
                        // go thru each list of layers and find the matching layers
                        foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                        {
                            List<IFeatureLayer> pList = kvp.Value;
                            ISelectionSet ipUnionSelSet = null;
                            foreach (IFeatureLayer pFeatLyr in pList)
                            {
                                IFeatureClass ipFC = pFeatLyr.FeatureClass;
                                if (ipFC != null)
                                {
                                    if (ipUnionSelSet != null)
                                    {
                                        IFeatureLayerDefinition ipLayerDef = pFeatLyr as IFeatureLayerDefinition;
                                        pSpatialFilter.WhereClause = ipLayerDef.DefinitionExpression;
                                        ISelectionSet ipSelSet = null;
                                        try
                                        {
                                            // A failed Select is reported and treated as no
                                            // result, so that layer simply adds nothing to the
                                            // union.
                                            ipSelSet = ipFC.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFC as IDataset).Workspace);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                            ipSelSet = null;
                                        }
                                        if (ipSelSet != null)
                                        {
                                            if (0 < ipSelSet.Count)
                                            {
                                                try
                                                {
                                                    // The union is built the same way as in selection
                                                    // mode: a non-empty result is merged into the
                                                    // running set, and a Combine failure keeps the
                                                    // earlier layers.
                                                    ipSelSet.Combine(ipUnionSelSet, esriSetOperation.esriSetUnion, out ISelectionSet pComoSet);
                                                    ipUnionSelSet = pComoSet;
                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show("Error combining ISelectionSet. Layer " + pFeatLyr.Name + ": " + ex.Message,
                                                    "Error", MessageBoxButtons.OK);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {

                                        IFeatureLayerDefinition ipLayerDef = pFeatLyr as IFeatureLayerDefinition;
                                        pSpatialFilter.WhereClause = ipLayerDef.DefinitionExpression;
                                        ISelectionSet pSelSet = null;
                                        try
                                        {                                            
                                            pSelSet = ipFC.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFC as IDataset).Workspace);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                            pSelSet = null;
                                        }
                                        // For the first layer, a failed or null Select falls back
                                        // to an empty selection, so the group still gets a filter.
                                        if (pSelSet == null)
                                        {
                                            // fall back to an empty selection set.
                                            IQueryFilter pQFilter = new QueryFilterClass();
                                            pQFilter.WhereClause = "";
                                            pSelSet = ipFC.Select(pQFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, (ipFC as IDataset).Workspace);
                                        }
                                        ipUnionSelSet = pSelSet;
                                    }
                                }
                            }
                            if (ipUnionSelSet != null)
                            {
                                IRevSelectionSetFilter ipSelFilt = new RevSelectionSetFilter();
                                ipSelFilt.SelectionSet = ipUnionSelSet;
                                ipFilterSet.AppendFilter(ipSelFilt as IRevResourceFilter);
                            }
                        }
                    }
                }
                else if (m_rdDefinitionQuery.Checked)
                {
                    // Definition-query mode selects, for each matched layer, the rows that satisfy
                    // its definition expression. Standalone tables are handled afterwards in the
                    // same way.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerByDefinition;
                    IMap ipFocusMap = (m_ipMxDoc.FocusMap);
                    pfeatLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipFocusMap, true, false);
                    dictMatchingLayers =
                        ESRI.Production.Reviewer.Utils.Utilities.MatchResourcesToLayers(ipReslist, pfeatLayers);

                    string joinedDefinitionQueryFC = "";
                    // For feature-dataset resources the joined query is built once across all
                    // groups. It replaces the own expression of only the first usable layer in
                    // each group; later layers keep their own expressions.
                    if (this.m_eRestype == reviewerResourceType.reviewerResourceGeodatabaseFeatureDataset)
                    {
                        joinedDefinitionQueryFC = CreateJoinedDefinitionQuery(dictMatchingLayers);
                    }
                    // go thru each list of layers and find the matching layers
                    foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                    {
                        List<IFeatureLayer> pList = kvp.Value;
                        ISelectionSet ipUnionSelSet = null;
                        foreach (IFeatureLayer pFeatLyr in pList)
                        {
                            IFeatureClass ipFC = pFeatLyr.FeatureClass;
                            if (ipFC != null)
                            {
                                if (ipUnionSelSet != null)
                                {
                                    IFeatureLayerDefinition ipLayerDef = pFeatLyr as IFeatureLayerDefinition;
                                    IQueryFilter pQFilter = new QueryFilterClass();
                                    pQFilter.WhereClause = ipLayerDef.DefinitionExpression;
                                    // Unlike the extent branch, these Select calls are not wrapped
                                    // in a try, so a failure falls through to the outer handler
                                    // and the whole OK reports cancel.
                                    ISelectionSet ipSelSet = ipFC.Select(pQFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFC as IDataset).Workspace);
                                    if ((ipSelSet != null) && (0 < ipSelSet.Count))
                                    {
                                        try
                                        {
                                            ipSelSet.Combine(ipUnionSelSet, esriSetOperation.esriSetUnion, out ISelectionSet pComoSet);
                                            ipUnionSelSet = pComoSet;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("Error combining ISelectionSet. Layer " + pFeatLyr.Name + ": " + ex.Message,
                                            "Error", MessageBoxButtons.OK);

                                        }
                                    }
                                }
                                else
                                {
                                    IFeatureLayerDefinition ipLayerDef = pFeatLyr as IFeatureLayerDefinition;
                                    IQueryFilter pSpatialFilter = new QueryFilterClass();
                                    if (this.m_eRestype != reviewerResourceType.reviewerResourceGeodatabaseFeatureDataset)
                                    {
                                        pSpatialFilter.WhereClause = ipLayerDef.DefinitionExpression;
                                    }
                                    else
                                    {
                                        pSpatialFilter.WhereClause = joinedDefinitionQueryFC;
                                    }
                                    ISelectionSet pSelSet = ipFC.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFC as IDataset).Workspace);
                                    // A null result falls back to an empty selection, reusing the
                                    // same filter with its where clause cleared.
                                    if (pSelSet == null)
                                    {
                                        // fall back to an empty selection set.
                                        pSpatialFilter.WhereClause = "";
                                        pSelSet = ipFC.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, (ipFC as IDataset).Workspace);
                                    }
                                    ipUnionSelSet = pSelSet;
                                }
                            }
                        }
                        // One filter per group, as in the other modes.
                        if (ipUnionSelSet != null)
                        {
                            IRevSelectionSetFilter ipSelFilt = new RevSelectionSetFilter();
                            ipSelFilt.SelectionSet = ipUnionSelSet;
                            ipFilterSet.AppendFilter(ipSelFilt as IRevResourceFilter);
                        }
                    }
                    // Also go through standalone tables
                    IStandaloneTableCollection pStandaloneColl = ipFocusMap as IStandaloneTableCollection;
                    if (pStandaloneColl != null)
                    {
                        // One query filter is reused for every standalone table, and its where
                        // clause is set from each table's definition expression.
                        IQueryFilter pSpatialFilter = new QueryFilterClass();
                        for (int i = 0; i < pStandaloneColl.StandaloneTableCount; i++)
                        {
                            IStandaloneTable pStlTable = pStandaloneColl.get_StandaloneTable(i);
                            if (pStlTable != null)
                            {
                                IDataset pStlTableDataset = pStlTable.Table as IDataset;
                                if (pStlTableDataset != null)
                                {
                                    string strResKey = pStlTableDataset.Name + " " + Utilities.RemovePasswordFromConnectionString(((pStlTableDataset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                                    // A matched table always contributes a filter, even one that
                                    // selects zero rows. Its key is removed so that a second copy
                                    // of the same table in the map adds nothing.
                                    if (ipReslist.Contains(strResKey))
                                    {
                                        // This is a selected standlalone table. Get definition expression of table if any.
                                        ipReslist.Remove(strResKey);
                                        ITableDefinition pLyrTableDef = pStlTable as ITableDefinition;

                                        IWorkspace pWorkspace = pStlTableDataset.Workspace;
                                        pSpatialFilter.WhereClause = pLyrTableDef.DefinitionExpression;
                                        ISelectionSet pStlTableSelSet = pStlTable.Table.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, pWorkspace);
                                        // A null result falls back to an empty selection on the
                                        // same table, so a matched table still adds a filter that
                                        // matches no rows.
                                        if (pStlTableSelSet == null)
                                        {
                                            IQueryFilter pEmptyFilter = new QueryFilterClass();
                                            pEmptyFilter.WhereClause = "";
                                            pStlTableSelSet = pStlTable.Table.Select(pEmptyFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, pWorkspace);
                                        }
                                        IRevSelectionSetFilter pRevSelSetFilt = new RevSelectionSetFilter();
                                        pRevSelSetFilt.SelectionSet = pStlTableSelSet;
                                        ipFilterSet.AppendFilter(pRevSelSetFilt as IRevResourceFilter);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Full-database mode adds no selection filter. A delta filter from
                    // changed-only may still be in the set.
                    m_eUserSelection = reviewerFeaturesSelection.reviewerAll;
                }
                // Reached only when nothing above threw, which is what keeps the earlier filter
                // set after a failure.
                m_ipFilterSet = ipFilterSet;
            }
            catch(Exception e)
            {
                m_blnWasCanceled = true;
                ExceptionHandler.HandleException("Data Reviewer", e);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Fills m_ipEnumDS with the tables behind each resource. How a resource is reached depends
        /// on its type, and an empty or null list leaves the set empty.
        /// </summary>
        protected virtual void SetUpResources(System.Collections.Generic.IList<IRevResource> ipResourceList)
        {
            if (ipResourceList != null && ipResourceList.Count > 0)
            {
                for (int i = 0; i < ipResourceList.Count; i++)
                {
                    ITable ipDataTbl = null;
                    ITable ipOriginTable = null;
                    // A feature-dataset resource is read as an IRelationshipClass, and both its
                    // origin class and its destination class join the set.
                    if (ipResourceList[i].ResourceType == reviewerResourceType.reviewerResourceGeodatabaseFeatureDataset)
                    {
                        ipDataTbl = (ipResourceList[i].Resource as IRelationshipClass).OriginClass as ITable;
                        ipOriginTable = (ipResourceList[i].Resource as IRelationshipClass).DestinationClass as ITable;
                    }
                    else if (ipResourceList[i].ResourceType == reviewerResourceType.reviewerResourceTopology)
                    {
                        // A topology contributes every feature class it contains, each added as an
                        // ITable.
                        ITopology ipTopology = ipResourceList[i].Resource as ITopology;
                        if (ipTopology != null)
                        {
                            IFeatureClassContainer ipCont = ipTopology as IFeatureClassContainer;
                            for (int j = 0; j < ipCont.ClassCount; j++)
                            {
                                IFeatureClass ipFClass = ipCont.get_Class(j);
                                ITable ipTable = ipFClass as ITable;
                                m_ipEnumDS.Add(ipTable);
                            }
                        }
                    }
                    else
                    {
                        // Any other type joins only when the resource is itself a table. A
                        // workspace resource, for instance, contributes nothing here.
                        ipDataTbl = ipResourceList[i].Resource as ITable;
                    }
                    if (ipDataTbl != null)
                    {
                        m_ipEnumDS.Add(ipDataTbl);
                    }
                    if (ipOriginTable != null)
                    {
                        m_ipEnumDS.Add(ipOriginTable);
                    }
                } // for i < count
            }
        }

        /// <summary>
        /// Adds up the selected row counts of every standalone table in the focus map. For example,
        /// tables with 3 and 0 selected rows give 3. The result is 0 when there is no document or
        /// no standalone tables.
        /// </summary>
        private int GetTableSelectionCount()
        {
            int retVal = 0;
            if (m_ipMxDoc != null)
            {
                IMap ipMap = m_ipMxDoc.FocusMap as IMap;
                IStandaloneTableCollection ipStandaloneColl = ipMap as IStandaloneTableCollection;
                if (ipStandaloneColl != null)
                {
                    for (int i = 0; i < ipStandaloneColl.StandaloneTableCount; i++)
                    {
                        IStandaloneTable ipStandTbl = ipStandaloneColl.get_StandaloneTable(i);
                        if (ipStandTbl != null)
                        {
                            ITableSelection tblSel = ipStandTbl as ITableSelection;
                            if (tblSel != null && tblSel.SelectionSet != null)
                            {
                                retVal += tblSel.SelectionSet.Count;
                            }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds a where clause from a layer's definition expression plus a relationship key
        /// filter. Example: the layer query is TYPE = 1, and the relationship has origin primary
        /// key ID and origin foreign key PARENT_ID. Features with TYPE = 1 have ID values 5 and 7,
        /// so the result is "TYPE = 1 AND (PARENT_ID IN (5,7))". The result is an empty string when
        /// no matched layer has a definition expression.
        /// </summary>
        private string CreateJoinedDefinitionQuery(Dictionary<String, List<IFeatureLayer>> dictMatchingLayers)
        {
            string joinedDefinition = "";

            // go thru each list of layers and find the matching layers
            foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
            {
                List<IFeatureLayer> pList = kvp.Value;
                foreach (IFeatureLayer pFeatLyr in pList)
                {
                    IFeatureClass pFC = pFeatLyr.FeatureClass;
                    if (pFC != null)
                    {
                        IFeatureLayerDefinition ipLayerDef = pFeatLyr as IFeatureLayerDefinition;
                        // Layers without a definition expression leave the result unchanged. Each
                        // layer that has one restarts the result from its own expression, so with
                        // several such layers the returned string is based on the last one.
                        if (ipLayerDef.DefinitionExpression.Length > 0)
                        {
                            joinedDefinition = ipLayerDef.DefinitionExpression;
                            // There are some definition queries defined on the layer. Exclude features 
                            // from domain classes that do not satisfy this query.
                            IObjectClass pObjClass = pFC as IObjectClass;
                            if (pObjClass != null)
                            {
                                // Relationships in either role are considered, but only the first
                                // one returned is used.
                                IEnumRelationshipClass pEnumRelClass = pObjClass.get_RelationshipClasses(esriRelRole.esriRelRoleAny);
                                if (pEnumRelClass != null)
                                {
                                    // There should only be one relationship. Query that relationship
                                    pEnumRelClass.Reset();
                                    IRelationshipClass pRel = pEnumRelClass.Next();
                                    if (pRel != null)
                                    {
                                        // These relationships should not be backwards enforcement relationships. These types of
                                        // relationships don't result in any errors, since we never validate these features
                                        // against the feature dataset (parent).

                                        string strRelKeyPrimary = pRel.OriginPrimaryKey;
                                        string strRelKeyForeign = pRel.OriginForeignKey;
                                        IObjectClass pOrigin = pRel.OriginClass;
                                        IObjectClass pDestination = pRel.DestinationClass;
                                        // When this class is the destination, the two key names
                                        // swap. Values are then read from the foreign key field,
                                        // and the IN list constrains the primary key field.
                                        if (pObjClass == pDestination)
                                        {
                                            strRelKeyPrimary = pRel.OriginForeignKey;
                                            strRelKeyForeign = pRel.OriginPrimaryKey;
                                        }

                                        IQueryFilter pFilter = new QueryFilterClass();
                                        pFilter.WhereClause = ipLayerDef.DefinitionExpression;
                                        // Reads every feature that satisfies the layer's
                                        // definition expression, collecting the key value of each
                                        // into childKeyValues.
                                        IFeatureCursor pFeatureCursor = pFC.Search(pFilter, true);
                                        if (pFeatureCursor == null)
                                            break; // no need to deal with this layer, try the next feature class.
                                        IFeature pFeat = null;

                                        List<object> childKeyValues = new List<object>();
                                        while ((pFeat = pFeatureCursor.NextFeature()) != null)
                                        {
                                            // The field index comes from the relationship key
                                            // name, so that field must exist on this feature
                                            // class.
                                            int iFieldNum = pFC.FindField(strRelKeyPrimary);
                                            object pFieldVal = pFeat.get_Value(iFieldNum);
                                            if (pFieldVal != null)
                                            {
                                                childKeyValues.Add(pFieldVal);
                                            }
                                        }
                                        if (childKeyValues.Count > 0)
                                        {
                                            // We need to create an additional where clause
                                            // where #parentfieldname in (val1,val2,...,valn)

                                            string primaryKeyValues = "";
                                            for (int i = 0; i < childKeyValues.Count; i++)
                                            {
                                                // DBNull values are skipped. Strings are quoted with
                                                // any single quote doubled, so O'Brien becomes
                                                // 'O''Brien'. Other values, such as numbers, are
                                                // written through ToString.
                                                if (childKeyValues[i] != null && !(childKeyValues[i] is System.DBNull))
                                                {
                                                    string strKeyValue = childKeyValues[i] as string;
                                                    if (strKeyValue != null)
                                                        primaryKeyValues += "'" + strKeyValue.Replace("'", "''") + "',";
                                                    else
                                                        primaryKeyValues += childKeyValues[i].ToString() + ",";
                                                }
                                            }
                                            // The trailing comma is dropped before wrapping the
                                            // list. If every value was DBNull, the list is empty
                                            // and only the definition expression remains.
                                            if (!String.IsNullOrEmpty(primaryKeyValues))
                                            {
                                                primaryKeyValues =
                                                    primaryKeyValues.Remove(primaryKeyValues.Length - 1);

                                                joinedDefinition += (" AND (" + strRelKeyForeign +
                                                    " IN (" + primaryKeyValues + "))");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return joinedDefinition;
        }
    }
}
