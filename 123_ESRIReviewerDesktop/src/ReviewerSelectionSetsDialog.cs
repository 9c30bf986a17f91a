/*
 * Lets the user pick which features a validation run covers: the full database, the layers'
 * definition queries, the current map extent or the current map selection, optionally limited to
 * changed rows. Initialize must be called before the dialog is shown. It stores the resource
 * collection and the map document, decides which options are enabled and checked, and gathers
 * every table taking part into m_ipEnumDS. Pressing OK hides the dialog and calls
 * CreateSelectionSets, which matches those tables to map layers and standalone tables and builds a
 * new filter set of delta-rows and selection-set filters. Callers then read FilterSet,
 * UserSelection, ResourceType and CurrentExtent.
 */
using System;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using System.Collections.Generic;
using ESRI.ArcGIS.Display;
using System.Windows.Forms;
namespace ESRI.Reviewer.Desktop
{

	/// <summary>
	/// Dialog for choosing the features to validate.
	/// </summary>
	/// 

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("7171efc4-ea59-4168-a233-20cf0eb6503a")]
	public class ReviewerSelectionSetsDialog : BaseDialog, IRevSelectionDialog
	{
        #region Field Declarations
        /// <summary>
        /// Holds the four radio buttons and the changed-only check box; its text and layout come
        /// from the form's resources.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpFeaturesToValidate;
        /// <summary>
        /// Fallback mode: CreateSelectionSets takes its final else branch whenever none of the
        /// other three buttons is checked, and FullDBMode reads this button directly.
        /// </summary>
        protected System.Windows.Forms.RadioButton m_rdFullDatabase;
        /// <summary>
        /// When checked, each matched layer contributes the rows that pass its definition
        /// expression. For relationship-class resources the first layer of each group uses the
        /// joined query instead.
        /// </summary>
        protected System.Windows.Forms.RadioButton m_rdDefinitionQuery;
        /// <summary>
        /// When checked, layers are filtered by intersection with the focus map's visible extent,
        /// combined with each layer's definition expression.
        /// </summary>
        protected System.Windows.Forms.RadioButton m_rdCurrentExtent;
        /// <summary>
        /// When checked, the filter set is built from the map's current feature and table
        /// selections.
        /// </summary>
        protected System.Windows.Forms.RadioButton m_rdSelectionSets;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// When checked, a single delta-rows filter is added to the new filter set before any mode
        /// filters. It is enabled only when the validated resource sits in a versioned workspace.
        /// </summary>
        protected System.Windows.Forms.CheckBox m_chkChangedOnly;
        /// <summary>
        /// The resource type being validated.
        /// </summary>
        protected reviewerResourceType m_eRestype;
        /// <summary>
        /// A dataset set of associated tables and feature classes.
        /// </summary>
        protected ISet m_ipEnumDS = null;
        /// <summary>
        /// The resource filter set.
        /// </summary>
        protected IRevResourceFilterSet m_ipFilterSet = null;
        /// <summary>
        /// The map document.
        /// </summary>
        protected IMxDocument m_ipMxDoc = null;
        /// <summary>
        /// The resource collection to use.
        /// </summary>
        protected IRevResourceCollection m_ipResCollection = null;
        /// <summary>
        /// The envelope for the extent.
        /// </summary>
        protected IEnvelope m_ipEnvelope = null;
        /// <summary>
        /// The application.
        /// </summary>
        private IApplication m_ipApp = ArcApplication.Application;        
        /// <summary>
        /// If the dialog was disposed.
        /// </summary>
        private bool m_bDisposed = false;
        /// <summary>
        /// User selection object
        /// </summary>
        protected reviewerFeaturesSelection m_eUserSelection = default(reviewerFeaturesSelection);
        /// <summary>
        /// The feature layer GUID
        /// </summary>
        public static readonly string GeoFeatureLayerGUID = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
        /// <summary>
        /// The feature layer GUID
        /// </summary>
        public static readonly string FeatureLayerGUID = "{40A9E885-5533-11D0-98BE-00805F7CED21}";	
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

        #region Constructor and Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ReviewerSelectionSetsDialog():base()
		{			
			// Only builds the controls; m_ipResCollection, m_ipMxDoc and m_ipEnumDS stay null
			// until Initialize runs.
			InitializeComponent();
		}
		/// <summary>
		/// The destructor.
		/// </summary>
		~ReviewerSelectionSetsDialog()
		{
			// Passing false skips the designer components and only drops the document and
			// application references.
			this.Dispose(false);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit Dispose call, not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
            // Clears the references to the map document and the application so that this form no
            // longer holds them.
            if (!m_bDisposed)
            {
                m_ipMxDoc = null;
                m_ipApp = null;
            }
			// The base dialog's own cleanup runs last, in both the finalizer path and the explicit
			// path.
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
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

        #region Class Properties
        /// <summary>
        /// The value for full DB mode
        /// </summary>
        public bool FullDBMode
        {
            // Reads the radio button live, so the value reflects the button state at the moment of
            // reading, not the mode recorded by CreateSelectionSets.
            get
            {
                // This is independent of UserSelection, which only changes when OK is pressed.
                return m_rdFullDatabase.Checked;
            }
        }        
        /// <summary>
        /// The filter set for define queries.
        /// </summary>
        public IRevResourceFilterSet FilterSet
        {
            // Returns the filter set stored by the last successful CreateSelectionSets.
            get
            {
                // It is null before the first OK. Initialize does not clear it, so after a later
                // Initialize the previous filter set is returned until OK succeeds again.
                return (IRevResourceFilterSet)m_ipFilterSet;
            }
        }
        /// <summary>
        /// The users selection.
        /// </summary>
        public reviewerFeaturesSelection UserSelection
        {
            // Set only inside CreateSelectionSets. Before the first OK it holds the enum's default
            // value.
            get
            {
                // Each of the four branches in CreateSelectionSets assigns its own value here.
                return m_eUserSelection;
            }
        }
        /// <summary>
        /// The resource type.
        /// </summary>
        public reviewerResourceType ResourceType
        {
            // Set at the end of Initialize from the resource to validate.
            get
            {
                // Definition-query mode compares this value against esriGDBRelationshipClass to
                // decide whether a joined query is built.
                return m_eRestype;
            }
        }
        /// <summary>
        /// The extent.
        /// </summary>
        public IEnvelope CurrentExtent
        {
            // Assigned only in current-extent mode; in other modes it keeps whatever an earlier
            // run left, or null.
            get
            {
                // The envelope is the active view's extent captured when OK was pressed.
                return (IEnvelope)m_ipEnvelope;
            }
        }
        #endregion        

        #region Class Functions
        /// <summary>
        /// DoModal will be called before showing the custom dialog. This could be used to set the 
        /// location of the dialog.
        /// </summary>
        /// <param name="hWndParent">HWND for the parent window.</param>
        public override void DoModal(int hWndParent)
        {
            // Centers the dialog on the primary screen's working area. For example, a
            // 1920-pixel-wide area and a 400-pixel-wide dialog give Left = (1920 - 400) / 2 = 760.
            this.Left = ((int)System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            // The same centering is applied vertically using the working area's height and the
            // dialog's height.
            this.Top = ((int)System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;

            // Positioning must happen before the base call shows the dialog modally.
            base.DoModal(hWndParent);
        }
        /// <summary>
        /// Initializes the dialog.
        /// </summary>
        /// <param name="ipResources">The resource collection to validate.</param>
        public void Initialize(IRevResourceCollection ipResources)
        {
            //Clear the variables if the dialog is called more then once.
            m_ipResCollection = null;

            // Must be stored before InitializeFeatureTypeToValidate runs, because that method
            // reads ResourceToValidate from this field.
            m_ipResCollection = ipResources;
            // Starts out as canceled, so closing the dialog or pressing Cancel reports a cancel;
            // only btnOK_Click clears it.
            m_blnWasCanceled = true;
            m_ipMxDoc = m_ipApp.Document as IMxDocument;
            // The flattened resource list is shared by option setup and table gathering, so the
            // collection is walked only once here.
            IList<IRevResource> list = Utilities.GetResourceListFromResourceCollection(ipResources);
            // Enables and checks the radio buttons and the changed-only box from the resources'
            // filters and the map's current selections.
            InitializeFeatureTypeToValidate(list);

            // A fresh set on every call keeps tables from an earlier Initialize out of the
            // matching in CreateSelectionSets.
            m_ipEnumDS = null;
            m_ipEnumDS = new SetClass();

            // Fills m_ipEnumDS, which CreateSelectionSets later turns into the list of table keys
            // to match.
            SetUpResources(list);

            IRevResource ipRes = ipResources.ResourceToValidate;
            // ResourceType, and the relationship-class check in definition-query mode, depend on
            // this value.
            m_eRestype = ipRes.ResourceType;
        }
        /// <summary>
        /// Event handler for the OK button. Will make sure that there was something selected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The canceled flag is cleared before the filters are built. CreateSelectionSets
            // sets it again if building the filters fails.
            m_blnWasCanceled = false;
            // The dialog is hidden before the filter set is built. Any message boxes raised during
            // the build appear with the dialog already closed.
            this.Hide();
            // On failure this call sets the canceled flag back to true and shows the error.
            CreateSelectionSets();
        }
        /// <summary>
        /// Initializes the validation options.
        /// </summary>  
        protected virtual void InitializeFeatureTypeToValidate(IList<IRevResource> ipReslist)
        {
            // Decides only whether the changed-only check box is enabled.
            bool versionedWorkspace = false;
            // Once a resource without a full-database filter is found, this stays false for the
            // rest of the loop. With three resources where only the second lacks one, the result
            // is false.
            bool fullCheck = true; //True if all filters have an IRevFullDatabaseFilter filter.
            IDataset ipDataset = null;

            // The resource to validate may not be a dataset; in that case the changed-only box
            // ends up disabled.
            ipDataset = m_ipResCollection.ResourceToValidate.Resource as IDataset;

            if(ipDataset != null)
            {
                IWorkspace ipTestWS = null; 

                //Don't want to cast on an ipDataset that's really a workspace etc.
                if (m_ipResCollection.ResourceToValidate.ResourceType == reviewerResourceType.esriWorkspace)
                {
                    // A workspace resource is itself the workspace to test.
                    ipTestWS = ipDataset as IWorkspace;
                }
                else
                {
                    // Any other dataset resource is tested through the workspace that holds it.
                    ipTestWS = ipDataset.Workspace;
                }
                // The `is` test also fails on null, so the null check only short-circuits it.
                if(ipTestWS != null && ipTestWS is IVersionedWorkspace)
                {
                    versionedWorkspace = true;
                }
            }
	
            // Counts resources whose underlying table reports exactly this fixed CLSID string; the
            // comparison is case-sensitive.
            int tableCount = 0;
            for (int i = 0; i < ipReslist.Count; i++)
            {
                IRevResourceFilterSet ipFilterSet = null;
                IRevResourceContainer ipResContainer = null;

                bool hasFullDBFilter = false;
                IRevResource ipResource = ipReslist[i];
                // A null entry adds nothing to the count. The `as` on the next steps then yields
                // null, so it also counts as having no full-database filter.
                if (ipResource != null)
                {
                    if (ipResource.Resource is Table)
                    {
                        // Reads the table's class identifier as text for the exact string
                        // comparison on the next line.
                        string sClsid = ((IUID)(ipResource.Resource as ITable).CLSID).Value.ToString();
                        if(sClsid.Equals("{7A566981-C114-11D2-8A28-006097AFF44E}"))
                        {
                            tableCount++;
                        }
                    }
                }
                // Resources that are not containers have no current filter set and are treated as
                // lacking a full-database filter.
                ipResContainer = ipResource as IRevResourceContainer;
                if (ipResContainer != null)
                {
                    ipFilterSet = ipResContainer.CurrentFilterSet; 
                }
                if (ipFilterSet != null)
                {
                    // Reset is needed so that Next starts from the first filter of the set.
                    ipFilterSet.Reset();
                    IRevResourceFilter filter = ipFilterSet.Next();
                    while (filter != null)
                    {
                        // The scan stops at the first full-database filter found; other filter
                        // kinds are ignored.
                        if ((filter as IRevFullDatabaseFilter) != null)
                        {
                            hasFullDBFilter = true;
                            break;
                        }
                        filter = ipFilterSet.Next();
                    }
                }
                // The result is sticky: once fullCheck is false, later resources cannot set it
                // back to true.
                if (fullCheck)
                {
                    fullCheck = hasFullDBFilter;
                }
            }
		
            // True only when every resource matched the CLSID. An empty list gives 0 == 0 and is
            // therefore also true.
            bool bIsAllTablesContained = tableCount == ipReslist.Count;

            // The focus map's feature selection is read here to decide whether selection-set mode
            // can be offered.
            IMap ipMap = m_ipMxDoc.FocusMap;

            ISelection ipLayerSelection = ipMap.FeatureSelection;
            IEnumFeature ipEnumFeature = (IEnumFeature)ipLayerSelection;
            ipEnumFeature.Reset();
            IFeature ipFeature;
            //We'll need to check if there are any selected features.  The ImxDoc 
            //just tells us that the number of layers is > 0.
            ipFeature = ipEnumFeature.Next();
            // The three options are re-enabled on every call because an earlier Initialize may
            // have disabled them.
            m_rdDefinitionQuery.Enabled = true;
            m_rdCurrentExtent.Enabled = true;
            m_rdSelectionSets.Enabled = true;
            // When every resource carries a full-database filter, full database is forced and the
            // other three options are disabled, so the user cannot pick anything else.
            if(fullCheck)
            {
                m_rdFullDatabase.Checked = true;
                m_rdDefinitionQuery.Enabled = false;
                m_rdCurrentExtent.Enabled = false;
                m_rdSelectionSets.Enabled = false;
            }
            else if (ipFeature != null && m_rdSelectionSets.Enabled)
            {
                m_rdSelectionSets.Checked = true;
                m_rdSelectionSets.Enabled = true;
            }
            else
            {
                // With no feature selected, selection sets are offered only when standalone tables
                // hold selected records and every resource is a CLSID-matched table. Current
                // extent is offered only when not all resources are such tables. For example, two
                // matching table resources with 5 selected table rows enable and check selection
                // sets and disable current extent.
                int numTableRecordSets = GetTableSelectionCount();
                m_rdSelectionSets.Enabled = 0 < numTableRecordSets && bIsAllTablesContained;
                m_rdCurrentExtent.Enabled = !bIsAllTablesContained;

                if(m_rdSelectionSets.Enabled)
                {
                    m_rdSelectionSets.Checked = true;
                }
                else if(m_rdCurrentExtent.Enabled)
                {
                    m_rdCurrentExtent.Checked = true;
                }
                else if(m_rdDefinitionQuery.Enabled)
                {
                    m_rdDefinitionQuery.Checked = true;
                }
                else
                {
                    m_rdFullDatabase.Checked = true;
                }
            }
            // The box's enabled state follows the workspace test only; its checked state is left
            // as it was.
            if(versionedWorkspace)
            {
                m_chkChangedOnly.Enabled = true;
            }
            else
            {
                m_chkChangedOnly.Enabled = false;
            }
        }
        /// <summary>
        /// Creates the selection set from the layers that are participating in the validation.
        /// </summary>
        protected virtual void CreateSelectionSets()
        {
            // Any exception in the build lands in the catch at the end, which marks the dialog
            // canceled.
            try
            {
                // Holds one key per table in m_ipEnumDS, of the form "name + space + connection
                // string without its password". Layers and standalone tables are matched against
                // these keys.
                List<string> tablesNotFound = new List<string>();
                // Reset is required because the set may already have been enumerated on an earlier
                // OK.
                m_ipEnumDS.Reset();
                object obj = m_ipEnumDS.Next();
                while (obj != null)
                {
                    ITable pTable = obj as ITable;
                    if (pTable != null)
                    {
                        IDataset pDS = (IDataset)pTable as IDataset;
                        if (pDS != null)
                        {                            
                            // This key format must stay identical to the keys built for standalone
                            // tables later, or the Contains checks there never match.
                            string tableFullPath = pDS.Name + " " + Utilities.RemovePasswordFromConnectionString(((IWorkspaceName2)((IDataset)pDS.Workspace).FullName).ConnectionString);
                            tablesNotFound.Add(tableFullPath);
                        }
                    }
                    obj = m_ipEnumDS.Next();
                }
                
                List<IFeatureLayer> matchingLayers = null;

                // A new set is created on every OK, so filters never pile up across runs. It is
                // published only at the end of the try block.
                IRevResourceFilterSet ipFilterSet = new RevResourceFilterSetClass();

                // The delta-rows filter is appended before any mode filters, so it comes first in
                // the set.
                if (m_chkChangedOnly.Checked)
                {
                    //create a delta rows filter - use the Resource to Validate as the IRevTableBasedFilter AssociatedResourceTable
                    ITable table = m_ipResCollection.ResourceToValidate.Resource as ITable;
                    // A resource that is neither a table nor a workspace gets no delta-rows filter
                    // at all.
                    IWorkspace workspace = m_ipResCollection.ResourceToValidate.Resource as IWorkspace;
                    if (table != null)
                    {
                        // The validated table itself becomes the filter's associated table.
                        IRevTableBasedFilter deltaRowsFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                        deltaRowsFilter.AssociatedResourceTable = table;
                        ipFilterSet.AppendFilter(deltaRowsFilter as IRevResourceFilter);
                    }
                    else if (workspace != null)
                    {
                        //Get the table to associate with the filter from the workspace.
                        bool addedFilter = false;
                        IEnumDatasetName pEnumDatasetName = null;
                        // For a workspace, tables are tried first, and only the first table name
                        // is opened.
                        pEnumDatasetName = workspace.get_DatasetNames(esriDatasetType.esriDTTable);
                        pEnumDatasetName.Reset();
                        IDatasetName pDSName = pEnumDatasetName.Next();
                        
                        if(pDSName != null)
                        {
                            // If that first table cannot be opened, the search falls through to
                            // feature classes instead of trying further table names.
                            ITable pTable = (pDSName as IName).Open() as ITable;
                            if (pTable != null)
                            {
                                IRevTableBasedFilter deltaRowsFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                                deltaRowsFilter.AssociatedResourceTable = pTable;
                                ipFilterSet.AppendFilter(deltaRowsFilter as IRevResourceFilter);
                                addedFilter = true;
                            }
                        }
                        // Falls back to the first feature class at the workspace root when no
                        // table produced a filter.
                        if (addedFilter == false)
                        {
                            pEnumDatasetName = null;
                            pEnumDatasetName = workspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
                            pEnumDatasetName.Reset();
                            pDSName = pEnumDatasetName.Next();
                            
                            if (pDSName != null)
                            {
                                ITable pTable = (pDSName as IName).Open() as ITable;
                                if (pTable != null)
                                {
                                    IRevTableBasedFilter deltaRowsFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                                    deltaRowsFilter.AssociatedResourceTable = pTable;
                                    ipFilterSet.AppendFilter(deltaRowsFilter as IRevResourceFilter);
                                    addedFilter = true;
                                }
                            }
                        }
                        // As a last resort, feature datasets are searched in order for the first
                        // class inside one that opens as a table.
                        if (addedFilter == false)
                        {
                            pEnumDatasetName = null;
                            pEnumDatasetName = workspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
                            pEnumDatasetName.Reset();
                            IDatasetName pFeatureDatasetName = pEnumDatasetName.Next();
                            while (pFeatureDatasetName != null)
                            {
                                // SubsetNames lists the classes contained in this feature dataset.
                                IEnumDatasetName pEnumDatasetName2 = pFeatureDatasetName.SubsetNames;
                                pEnumDatasetName2.Reset();
                                for (IDatasetName pDatasetName3 = pEnumDatasetName2.Next(); pDatasetName3 != null; pDatasetName3 = pEnumDatasetName2.Next())
                                {
                                    //Create a delta rows filter and add it to the temp filter set
                                    ITable pFeatureClass = (pDatasetName3 as IName).Open() as ITable;
                                    if (pFeatureClass != null)
                                    {
                                        IRevTableBasedFilter ipDeltaRowsFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                                        ipDeltaRowsFilter.AssociatedResourceTable = pFeatureClass;
                                        ipFilterSet.AppendFilter(ipDeltaRowsFilter as IRevResourceFilter);
                                        addedFilter = true;
                                        // Breaking here and again at the outer check means exactly
                                        // one delta-rows filter is added, however many classes
                                        // exist.
                                        break;
                                    }
                                }
                                if (addedFilter)
                                {
                                    break;
                                }
                                pFeatureDatasetName = pEnumDatasetName.Next();
                            }
                        }
                    }
                }
                // Selection-set mode turns the map's current selections on matched layers and
                // standalone tables into selection-set filters.
                if (m_rdSelectionSets.Checked)
                {
                    #region SelectionSets 
                    m_eUserSelection = reviewerFeaturesSelection.esriFeatureSelection;

                    IMap ipMap = m_ipMxDoc.FocusMap;
                    // Gets the feature layers of the focus map that take part in the matching
                    // below.
                    matchingLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false);

                    // Gather the selection sets as they appear in the tree                   
                    Dictionary<string,List<IFeatureLayer>> dictMatchingLayers = Utilities.MatchResourcesToLayers(tablesNotFound, matchingLayers);
                    foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                    {
                        List<IFeatureLayer> currentRow = kvp.Value;
                        ISelectionSet combinedSelectionSet = null;
                        foreach (IFeatureLayer ipCurrentFeatureLayer in currentRow)
                        {
                            IFeatureSelection ipSelSet = ipCurrentFeatureLayer as IFeatureSelection;
                            IDataset dataSet = ipCurrentFeatureLayer.FeatureClass as IDataset;
                            if (ipSelSet != null && dataSet != null)
                            {
                                // The first usable layer of a group seeds the combined set; each
                                // later layer is merged in by union.
                                if (combinedSelectionSet != null)
                                {
                                    ISelectionSet pSelectionSet = ipSelSet.SelectionSet;
                                    // Later layers with no selection or an empty selection leave
                                    // the union unchanged.
                                    if (pSelectionSet != null && pSelectionSet.Count > 0)
                                    {
                                        try
                                        {
                                            ISelectionSet pTempSelectionSet; 
                                            // The union becomes the new combined set. If Combine
                                            // throws, the error is shown, the group keeps its
                                            // previous union and the loop continues with the next
                                            // layer.
                                            pSelectionSet.Combine(combinedSelectionSet, esriSetOperation.esriSetUnion, out pTempSelectionSet);
                                            combinedSelectionSet = pTempSelectionSet;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("Error combining ISelectionSet. Layer " + ipCurrentFeatureLayer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                else
                                {
                                    // Get current selection set if something is selected
                                    ISelectionSet pSelectionSet = ipSelSet.SelectionSet;
                                    // A layer with no selection set is seeded with an empty set
                                    // from its table, so the group still has a seed. A seed taken
                                    // from a layer whose selection has zero records is kept as it
                                    // is.
                                    if (pSelectionSet == null)
                                    {
                                        IQueryFilter pQueryFilter = new QueryFilterClass();
                                        pQueryFilter.WhereClause = "";
                                        pSelectionSet = (dataSet as ITable).Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, dataSet.Workspace);
                                    }
                                    combinedSelectionSet = pSelectionSet;
                                }
                            }
                        }
                        // Groups whose layers lack a feature selection or a dataset produce no
                        // filter.
                        if (combinedSelectionSet != null)
                        {
                            IRevSelectionSetFilter pSelFilter = new RevSelectionSetFilterClass();
                            pSelFilter.SelectionSet = combinedSelectionSet;
                            ipFilterSet.AppendFilter(pSelFilter as IRevResourceFilter);
                        }
                    }

                    // Standalone tables are matched by the same key format as the layers.
                    IStandaloneTableCollection standaloneSelCol = ipMap as IStandaloneTableCollection;
                    if (standaloneSelCol != null)
                    {
                        for (int i = 0; i < standaloneSelCol.StandaloneTableCount; i++)
                        {
                            IStandaloneTable pStandaloneTable = standaloneSelCol.get_StandaloneTable(i);
                            IDataset dataset = pStandaloneTable == null ? null : pStandaloneTable.Table as IDataset;
                            if (dataset == null)
                                continue;
                            string sTableFullPath = dataset.Name + " " + Utilities.RemovePasswordFromConnectionString(((IWorkspaceName2)((IDataset)dataset.Workspace).FullName).ConnectionString);
                            ITableSelection pTableSelection = pStandaloneTable as ITableSelection;
                            // Only tables whose key is still listed and that have at least one
                            // selected record add a filter.
                            if (tablesNotFound.Contains(sTableFullPath) && pTableSelection != null && pTableSelection.SelectionSet != null && pTableSelection.SelectionSet.Count > 0)
                            {
                                // Removing the key means a second standalone table with the same
                                // key adds no further filter.
                                tablesNotFound.Remove(sTableFullPath);
                                IRevSelectionSetFilter pSelFilter = new RevSelectionSetFilterClass();
                                pSelFilter.SelectionSet = pTableSelection.SelectionSet;
                                ipFilterSet.AppendFilter(pSelFilter as IRevResourceFilter);
                            }
                        }
                    }
                    #endregion
                }
                else if (m_rdCurrentExtent.Checked)
                {
                    #region Current Extent Block
                    // Current-extent mode builds spatial selections against the extent of the
                    // active view's focus map.
                    m_eUserSelection = reviewerFeaturesSelection.esriCurrentExtent;

                    IMap activeMap = m_ipMxDoc.ActiveView.FocusMap;
                    // Without a focus map, no extent filters are added and m_ipEnvelope keeps its
                    // earlier value.
                    if (activeMap != null)
                    {
                        // The map is cast to its active view to read the extent currently shown.
                        IActiveView pActiveView = (IActiveView)activeMap;//View
                        IMapFrame pMapFrame = (m_ipMxDoc.PageLayout as IGraphicsContainer).FindFrame(pActiveView) as IMapFrame;
                        // Stored in m_ipEnvelope so that callers can read it through
                        // CurrentExtent.
                        m_ipEnvelope = pActiveView.Extent;// envelope(the extents in the data frame)	
                        // One spatial filter is shared by every layer. Its WhereClause is
                        // overwritten per layer, so each select means intersecting the extent and
                        // passing that layer's definition expression.
                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = (IGeometry)m_ipEnvelope;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        matchingLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(activeMap, true, false); 

                        // Gather the selection sets as they appear in the tree    
                        Dictionary<string, List<IFeatureLayer>> dictMatchingLayers = Utilities.MatchResourcesToLayers(tablesNotFound, matchingLayers);
                        foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                        {
                            List<IFeatureLayer> currentRow = kvp.Value;
                            ISelectionSet combinedSelectionSet = null;
                            foreach (IFeatureLayer ipCurrentFeatureLayer in currentRow)
                            {
                                IFeatureClass ipFeatureClass = ipCurrentFeatureLayer.FeatureClass;
                                if (ipFeatureClass != null)
                                {
                                    if (combinedSelectionSet != null)
                                    {
                                        IFeatureLayerDefinition fdef = ipCurrentFeatureLayer as IFeatureLayerDefinition;
                                        // Later layers in a group use their own definition
                                        // expression together with the shared extent geometry.
                                        pSpatialFilter.WhereClause = fdef.DefinitionExpression;
                                        ISelectionSet pSelectionSet = null;
                                        try
                                        {
                                            // A failed select is reported and treated as no
                                            // selection for that layer; the loop continues.
                                            pSelectionSet = ipFeatureClass.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFeatureClass as IDataset).Workspace);
                                        }
                                        catch (Exception e)
                                        {
                                            System.Windows.Forms.MessageBox.Show(e.Message);
                                            pSelectionSet = null;
                                        }
                                        // Only non-empty results are merged into the group's
                                        // union.
                                        if (pSelectionSet != null && pSelectionSet.Count > 0)
                                        {
                                            try
                                            {
                                                ISelectionSet pTempSelectionSet;
                                                pSelectionSet.Combine(combinedSelectionSet, esriSetOperation.esriSetUnion, out pTempSelectionSet);
                                                combinedSelectionSet = pTempSelectionSet;
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("Error combining ISelectionSet. Layer " + ipCurrentFeatureLayer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        IFeatureLayerDefinition fdef = ipCurrentFeatureLayer as IFeatureLayerDefinition;
                                        pSpatialFilter.WhereClause = fdef.DefinitionExpression;
                                        ISelectionSet pSelectionSet = null;
                                        try
                                        {
                                            pSelectionSet = ipFeatureClass.Select(pSpatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFeatureClass as IDataset).Workspace);
                                        }
                                        catch (Exception e)
                                        {
                                            MessageBox.Show(e.Message);
                                            pSelectionSet = null;
                                        }

                                        // A seed layer whose select failed gets an empty selection
                                        // set, so later layers in the group can still be merged.
                                        if (pSelectionSet == null)
                                        {
                                            IQueryFilter pQueryFilter = new QueryFilterClass();
                                            pQueryFilter.WhereClause = "";
                                            pSelectionSet = ipFeatureClass.Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, (ipFeatureClass as IDataset).Workspace);
                                        }
                                        combinedSelectionSet = pSelectionSet;
                                    }
                                }
                            }
                            // Unlike the other two modes, this branch adds no filters for
                            // standalone tables.
                            if (combinedSelectionSet != null)
                            {
                                IRevSelectionSetFilter pSelFilter = new RevSelectionSetFilterClass();
                                pSelFilter.SelectionSet = combinedSelectionSet;
                                ipFilterSet.AppendFilter(pSelFilter as IRevResourceFilter);
                            }
                        }
                    }
                    #endregion //Current Extent 
                }
                else if (m_rdDefinitionQuery.Checked)
                {
                    #region Layer Def Query Selection

                    // Definition-query mode selects, for each matched layer, the rows that pass
                    // its definition expression.
                    m_eUserSelection = reviewerFeaturesSelection.esriDefinitionQueries;

                    IMap activeMap = m_ipMxDoc.FocusMap;
                    matchingLayers = RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(activeMap, true, false);

                    // Gather the selection sets as they appear in the tree    
                    Dictionary<string, List<IFeatureLayer>> dictMatchingLayers = Utilities.MatchResourcesToLayers(tablesNotFound, matchingLayers);
                    // Stays empty unless the validated resource is a relationship class.
                    string sJoinedQuery = "";

                    // The joined query combines a layer's definition expression with an IN list
                    // over the related key.
                    if (m_eRestype == reviewerResourceType.esriGDBRelationshipClass)
                        sJoinedQuery = CreateJoinedDefinitionQuery(dictMatchingLayers);
                    
                    foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
                    {
                        List<IFeatureLayer> currentRow = kvp.Value;
                        ISelectionSet combinedSelectionSet = null;
                        foreach (IFeatureLayer ipCurrentFeatureLayer in currentRow)
                        {
                            IFeatureClass ipFeatureClass = ipCurrentFeatureLayer.FeatureClass;
                            if (ipFeatureClass != null)
                            {
                                // Later layers of a group always use their own definition
                                // expression, even for relationship classes; only the seed uses
                                // the joined query.
                                if (combinedSelectionSet != null)
                                {
                                    IFeatureLayerDefinition fdef = ipCurrentFeatureLayer as IFeatureLayerDefinition;
                                    IQueryFilter pQueryFilter = new QueryFilterClass();
                                    pQueryFilter.WhereClause = fdef.DefinitionExpression;
                                    // This select has no local try, so a failure here goes to the
                                    // outer catch and marks the whole run canceled.
                                    ISelectionSet pSelectionSet = ipFeatureClass.Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFeatureClass as IDataset).Workspace);

                                    // Empty results from later layers leave the union unchanged.
                                    if (pSelectionSet != null && pSelectionSet.Count > 0)
                                    {
                                        try
                                        {
                                            ISelectionSet pTempSelectionSet;
                                            pSelectionSet.Combine(combinedSelectionSet, esriSetOperation.esriSetUnion, out pTempSelectionSet);
                                            combinedSelectionSet = pTempSelectionSet;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("Error combining ISelectionSet. Layer " + ipCurrentFeatureLayer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                else
                                {
                                    IFeatureLayerDefinition fdef = ipCurrentFeatureLayer as IFeatureLayerDefinition;
                                    IQueryFilter pQueryFilter = new QueryFilterClass();
                                    // For relationship classes the seed layer uses the joined
                                    // query, which is empty when no matched layer had a definition
                                    // expression.
                                    if (m_eRestype == reviewerResourceType.esriGDBRelationshipClass)
                                        pQueryFilter.WhereClause = sJoinedQuery;
                                    else
                                        pQueryFilter.WhereClause = fdef.DefinitionExpression;
                                    ISelectionSet pSelectionSet = ipFeatureClass.Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (ipFeatureClass as IDataset).Workspace);
                                    // A null result is replaced by an empty selection set so the
                                    // group still gets a seed.
                                    if (pSelectionSet == null)
                                    {
                                        pQueryFilter.WhereClause = "";
                                        pSelectionSet = ipFeatureClass.Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, (ipFeatureClass as IDataset).Workspace);
                                    }
                                    combinedSelectionSet = pSelectionSet;
                                }
                            }
                        }
                        if (combinedSelectionSet != null)
                        {
                            IRevSelectionSetFilter pSelFilter = new RevSelectionSetFilterClass();
                            pSelFilter.SelectionSet = combinedSelectionSet;
                            ipFilterSet.AppendFilter(pSelFilter as IRevResourceFilter);
                        }
                    }

                    // Each matched standalone table gets a filter built from its own definition
                    // expression, even when that selection is empty.
                    IStandaloneTableCollection standaloneTableCol = activeMap as IStandaloneTableCollection;
                    if (standaloneTableCol != null)
                    {
                        // A single query filter is shared across tables; its WhereClause is
                        // overwritten for each table.
                        IQueryFilter pQueryFilter = new QueryFilterClass();
                        for (int i = 0; i < standaloneTableCol.StandaloneTableCount; i++)
                        {
                            //Get the standalone table
                            IStandaloneTable pStandaloneTable = standaloneTableCol.get_StandaloneTable(i);
                            if (pStandaloneTable != null)
                            {
                                //Get the IDataset from the IStandaloneTable
                                IDataset dataset = pStandaloneTable.Table as IDataset;
                                if (dataset == null)
                                    continue;
                                string sTableFullPath = dataset.Name + " " + Utilities.RemovePasswordFromConnectionString(((IWorkspaceName2)((IDataset)dataset.Workspace).FullName).ConnectionString);
                                // Only tables whose key is still in the list are used.
                                if (tablesNotFound.Contains(sTableFullPath))
                                {
                                    // Removing the key keeps a second table with the same key from
                                    // adding another filter.
                                    tablesNotFound.Remove(sTableFullPath);
                                    //Get the Workspace
                                    IWorkspace workspace = dataset.Workspace;
                                    //Get the Definition query from the ITableDefinition
                                    ITableDefinition pStandaloneTableDef = pStandaloneTable as ITableDefinition;
                                    pQueryFilter.WhereClause = pStandaloneTableDef.DefinitionExpression;
                                    //Get the selection set from the definition query
                                    ISelectionSet pTableSelectionSet = pStandaloneTable.Table.Select(pQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, workspace);
                                    // A null selection is replaced by an empty one, so the filter
                                    // always gets a selection set.
                                    if (pTableSelectionSet == null)
                                    {
                                        IQueryFilter pAllQueryFilter = new QueryFilterClass();
                                        pAllQueryFilter.WhereClause = "";
                                        pTableSelectionSet = pStandaloneTable.Table.Select(pAllQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionEmpty, workspace);
                                    }
                                    //Create new SelectionSetFilter
                                    IRevSelectionSetFilter pSelFilter = new RevSelectionSetFilterClass();
                                    pSelFilter.SelectionSet = pTableSelectionSet;
                                    //Add the Filter to the FilterSet
                                    ipFilterSet.AppendFilter(pSelFilter as IRevResourceFilter);
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // No mode filter is added. The set is empty, or holds only the delta-rows
                    // filter when changed-only is checked.
                    m_eUserSelection = reviewerFeaturesSelection.esriFullDatabase;
                }

                // The new filter set is stored only at the end; if anything above throws, the
                // error is shown, the dialog reports cancel and FilterSet keeps its earlier value.
                m_ipFilterSet = ipFilterSet;
            }
            catch (Exception ex)
            {
                // Marks the run canceled so the caller does not use partial results; m_ipFilterSet
                // is left unchanged.
                m_blnWasCanceled = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Event hanlder for the Cancel button. Will close the dialog and indicate that the 
        /// user cancelled out.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the dialog. The canceled flag set in Initialize stays true, so the caller
            // sees a cancel.
            this.Hide();
        }
        /// <summary>
        /// Sets up the resources.
        /// </summary>
        protected virtual void SetUpResources(IList<IRevResource> ipResourceList)
        {
            // A null or empty list leaves m_ipEnumDS empty, so no layers or tables match later.
            if (ipResourceList != null && ipResourceList.Count > 0)
            {
                for (int i = 0; i < ipResourceList.Count; i++)
                {
                    ITable ipTable = null;
                    ITable ipTable2 = null;

                    // For a relationship class, both the origin and the destination class are
                    // added.
                    if (ipResourceList[i].ResourceType == reviewerResourceType.esriGDBRelationshipClass)
                    {
                        ipTable = (ipResourceList[i].Resource as IRelationshipClass).OriginClass as ITable;
                        ipTable2 = (ipResourceList[i].Resource as IRelationshipClass).DestinationClass as ITable;
                    }
                    else if (ipResourceList[i].ResourceType == reviewerResourceType.esriTopologyRuleType)
                    {
                        // For a topology, every feature class it holds is added; a resource that
                        // is not a topology adds nothing.
                        ITopology pTopology = ipResourceList[i].Resource as ITopology;
                        if (pTopology != null)
                        {
                            // The topology is cast directly to IFeatureClassContainer to walk its
                            // classes by index.
                            IFeatureClassContainer pFCContainer = (IFeatureClassContainer)pTopology;
                            for (int j = 0; j < pFCContainer.ClassCount; j++)
                            {
                                IFeatureClass pFC = (IFeatureClass)pFCContainer.get_Class(j);
                                ITable pTab = (ITable)pFC;
                                m_ipEnumDS.Add(pTab);
                            }
                        }
                    }
                    else
                    {
                        // Any other resource counts only if it is itself a table; a workspace
                        // resource adds nothing here.
                        ipTable = ipResourceList[i].Resource as ITable;
                    }                    
                    // Resources that did not yield a table leave the set unchanged.
                    if(ipTable != null)
                    {
                        m_ipEnumDS.Add(ipTable);
                    }
                    if (ipTable2 != null)
                    {
                        m_ipEnumDS.Add(ipTable2);
                    }
                }
            }
        }
        /// <summary>
        /// Gets the number of selected records on the map document.
        /// </summary>
        /// <returns>An int containing the number of selected records on the map document.</returns>
        private int GetTableSelectionCount()
        {
            // Sums the selected record counts over all standalone tables in the focus map. For
            // example, tables with 3 and 4 selected rows give 7. It returns 0 when no document is
            // set.
            int number = 0;
            if (m_ipMxDoc != null)
            {
                IMap pMap = m_ipMxDoc.FocusMap;

                // The map is cast directly to IStandaloneTableCollection to walk its standalone
                // tables.
                IStandaloneTableCollection pStandaloneTableCol = (IStandaloneTableCollection)pMap;
                if (pStandaloneTableCol != null)
                {
                    for (int i = 0; i < pStandaloneTableCol.StandaloneTableCount; i++)
                    {
                        //Get the standalone table
                        IStandaloneTable pStandaloneTable = pStandaloneTableCol.get_StandaloneTable(i);
                        //Get the ITableSelection interface
                        if (pStandaloneTable != null)
                        {
                            ITableSelection pTableSelection = pStandaloneTable as ITableSelection;
                            // Tables without a selection interface or without a selection set
                            // contribute nothing.
                            if (pTableSelection != null && pTableSelection.SelectionSet != null)
                            {
                                number = number + (pTableSelection.SelectionSet.Count);
                            }
                        }
                    }
                }
            }
            return number;
        }

        /// <summary>
        /// Builds a where clause from a layer's definition expression plus "AND (foreignKey IN
        /// (values))", where the values are the primary-key field of rows passing that expression.
        /// Each layer with a non-empty expression overwrites the result, so the last such layer
        /// wins. For example, "TYPE = 1" with key values 5 and 7 gives "TYPE = 1 AND (PARENT_ID IN
        /// (5,7))". The result is empty when no layer has an expression.
        /// </summary>
        private string CreateJoinedDefinitionQuery(Dictionary<string, List<IFeatureLayer>> dictMatchingLayers)
        {
            string joinedQueryExpression = "";
            foreach (KeyValuePair<string, List<IFeatureLayer>> kvp in dictMatchingLayers)
            {
                List<IFeatureLayer> currentRow = kvp.Value;
                foreach (IFeatureLayer ipCurrentFeatureLayer in currentRow)
                {
                    IFeatureClass ipFeatureClass = ipCurrentFeatureLayer.FeatureClass;
                    if (ipFeatureClass != null)
                    {
                        IFeatureLayerDefinition fdef = ipCurrentFeatureLayer as IFeatureLayerDefinition;
                        // Layers without a definition expression are skipped and leave the current
                        // result unchanged.
                        if (fdef.DefinitionExpression.Length > 0)
                        {
                            // Even without a usable relationship, the result is at least this
                            // layer's definition expression.
                            joinedQueryExpression = fdef.DefinitionExpression;
                            IObjectClass oc = ipFeatureClass as IObjectClass;
                            if (oc != null)
                            {
                                IEnumRelationshipClass enumRel = oc.get_RelationshipClasses(esriRelRole.esriRelRoleAny);//we only need one relationship (assuming there's only one relationship) to get the PrimaryKey and OriginKey regardless of Originclass or destinationclass
                                if (enumRel != null)
                                {
                                    enumRel.Reset();
                                    IRelationshipClass relClass = enumRel.Next();
                                    if (relClass != null)
                                    {
                                        string sPrimaryKey = relClass.OriginPrimaryKey;
                                        string sForeignKey = relClass.OriginForeignKey;
                                        IObjectClass oOrignClass = relClass.OriginClass;
                                        IObjectClass oDestClass = relClass.DestinationClass;
                                        // When this class is the destination, the two key names
                                        // are swapped, so values are read from OriginForeignKey
                                        // and the IN list targets OriginPrimaryKey.
                                        if (oc == oDestClass)
                                        {
                                            sPrimaryKey = relClass.OriginForeignKey;
                                            sForeignKey = relClass.OriginPrimaryKey;
                                        }
                                        IQueryFilter queryFilter = new QueryFilterClass();
                                        queryFilter.WhereClause = fdef.DefinitionExpression;
                                        // A recycling cursor is used; each feature's value is read
                                        // before the next call to NextFeature.
                                        IFeatureCursor featCursor = ipFeatureClass.Search(queryFilter, true);
                                        // A null cursor ends the loop over this group's layers.
                                        if (featCursor == null) break;
                                        
                                        IFeature pFeature = null;
                                        List<object> pObjectList = new List<object>();
                                        while ((pFeature = featCursor.NextFeature()) != null)
                                        {
                                            // The key field is looked up by name on the feature
                                            // class for each row.
                                            int iFieldIndex = ipFeatureClass.FindField(sPrimaryKey);
                                            object pObjects = pFeature.get_Value(iFieldIndex);
                                            if (pObjects != null)
                                                pObjectList.Add(pObjects);
                                        }
                                        if (pObjectList.Count > 0)
                                        {
                                            string sObjects = "";
                                            for (int i = 0; i < pObjectList.Count; i++)
                                            {    
                                                // Null and DBNull values are left out of the IN
                                                // list.
                                                if(pObjectList[i] != null && !(pObjectList[i] is DBNull) )
                                                {
                                                    // Strings are quoted with embedded single quotes
                                                    // doubled, so O'Brien becomes 'O''Brien'. Other
                                                    // values use ToString.
                                                    string sValue = pObjectList[i] is string ? "'" + ((string)pObjectList[i]).Replace("'", "''") + "'" : pObjectList[i].ToString();
                                                    sObjects = sObjects + sValue + ",";
                                                }
                                            }
                                            // If every value was null, no IN clause is appended
                                            // and only the definition expression remains.
                                            if (!string.IsNullOrEmpty(sObjects))
                                            {
                                                //Get rid of the last ','
                                                sObjects = sObjects.Remove(sObjects.Length - 1);
                                                // The IN condition is appended to this layer's own
                                                // definition expression.
                                                joinedQueryExpression = joinedQueryExpression + " AND (" + sForeignKey + " IN (" + sObjects + "))";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The caller uses this only for the seed layer of each group, and only for
            // relationship-class resources.
            return joinedQueryExpression;
        }
        #endregion
    }
}
