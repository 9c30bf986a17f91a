using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using CaseUI.CaseUICommon;
namespace CaseUI.SchemaGenerationWizard
{
	partial class GNPropsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Indexes into tabProperties.TabPages.
		/// </summary>
		const short GENERAL_TAB = 0;
		const short CONN_TAB = 1;
		const short PICHELP_GENERAL = 0;
		const short PICHELP_CONNRULES = 1;
		
		const short ALL_SUBTYPES = 0;
		const short ONLY_EDGE_SUBTYPES = 1;
		
		/// <summary>
		/// Indexes into ilstImages for class and subtype nodes.
		/// </summary>
		const short IMGON = 1;
		const short IMGOFF = 2;
		const short IMGEDGE = 3;
		const short IMGJUNCTION = 4;
		const short IMGDEFAULTJUNCTION = 5;
		
		private WizardForm mpfrmWiz;
		private IUGeometricNetwork mpGN;
		private IUNetworkFeatureClass mpSelFC;
		/// <summary>
		/// True only while Init runs. While it is set, the selection-change handlers and
		/// UpdateConnRulesInfo return at once.
		/// </summary>
		private bool mbFormIsBeingLoaded = false;
		/// <summary>
		/// Stays false unless SetConfigKeyword finds a remote database target that implements
		/// IWorkspaceConfiguration. While it is false, cmdOK_Click skips all keyword handling, and
		/// that includes every existing network.
		/// </summary>
		private bool mbTargetSupportsCKs;
		private IUSubtype mpSelST;
		
		public GNPropsForm()
		{
			InitializeComponent();
		}
		
		private void frmGNProps_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Make sure that all our interface pointers are cleaned up.
			mpGN = null;
			mpSelFC = null;
			mpfrmWiz = null;
		}
		
		private void cmdCancel_Click(Object eventSender, System.EventArgs eventArgs)
		{
			// This just closes the form.  No changes to the geometric network are made.
			Close();
		}
		
		private void cmdOK_Click(Object eventSender, System.EventArgs eventArgs)
		{
			// Save the property changes to the geometric network.
			// Close the form.
			try
			{
				string sCKName;
				sCKName = null;

				// The text box is disabled for non-geodatabase models and for existing networks,
				// so in those cases the name is never written. Both sides of the non-short-circuit
				// & are evaluated.
				if (txtGNName.Enabled & (txtGNName.Text != mpGN.Name))
				{
					// The user specified a different name for this geometric network.
					// Save that name to the model.
					mpGN.Name = txtGNName.Text;

					// Update the name of the geometric network in the treeview.
					mpfrmWiz.RefreshGNInTreeView(ref mpGN);
				}

				if (!this.mbTargetSupportsCKs)
				{
					// All remaining operations have to do with tweaking a config keyword.
					// Since this model'd target geodatabase doesn't support config keywords we're done.
					Close();
					return;
				}

				sCKName = cboConfigKeyword.SelectedItem.ToString();
				// "<unspecified>" is stored as an empty keyword. This matches the empty-string
				// test SetConfigKeyword uses to select the placeholder on load.
				if (sCKName == "<unspecified>")
				{
					// convert "unspecified" into a blank
					sCKName = "";
				}
				// The Enabled test stops a write when the combo was disabled for holding only the
				// placeholder, even though mbTargetSupportsCKs is true.
				if (cboConfigKeyword.Enabled & (sCKName != mpGN.ConfigurationKeyword))
				{
					// the config keyword has changed.
					// copy this change to the model.
					mpGN.ConfigurationKeyword = sCKName;
				}

				Close();

			}
			catch (Exception e)
			{
				// After an error the form stays open, so the user can retry or cancel.
				MessageBox.Show(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(726), e.Message, ""),
								"Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk);
			}
		}
		internal void Init(ref IUGeometricNetwork pGN, WizardForm frmWiz)
		{
			this.mbFormIsBeingLoaded = true;
			this.mpfrmWiz = frmWiz;
			this.mpGN = pGN;

			System.Windows.Forms.Form pThisForm = this;
			WizardUIUtils.LoadResStrings(ref pThisForm);
			// Tab pages and list columns get their captions here by string ID, after
			// LoadResStrings has run over the form.
			this.tabProperties.TabPages[GENERAL_TAB].Text = WizardUIUtils.GetString(4700);
			this.tabProperties.TabPages[CONN_TAB].Text = WizardUIUtils.GetString(4710);
			this.lvwFClasses.Columns[0].Text = WizardUIUtils.GetString(4703);
			this.lvwFClasses.Columns[1].Text = WizardUIUtils.GetString(4704);

			this.txtGNName.Text = pGN.Name;

			#region Setting help pictures

            this._picHelpIcon_1.Image = WizardUIUtils.GetBMP(10);
			
			// On the General tab an existing network gets help picture 11 and a new one gets 10.
			// The Connectivity tab always gets 10.
			if ((pGN.ExistingGeometricNetwork == null))
			{
				// This is a newly creted geometric nework.  Use the normal help pic.
				this._picHelpIcon_0.Image = WizardUIUtils.GetBMP(10);
			}
			else
			{
				// This is an existing geometric network.  Use the pic that indicates that too.
                this._picHelpIcon_0.Image = WizardUIUtils.GetBMP(11);
			}

			#endregion

			// The name can only be changed for a new network in a geodatabase model.
			if (!(GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersionGeodatabase) | !(pGN.ExistingGeometricNetwork == null))
            {
				// The non-short-circuit | disables the name field when the model version is not
				// the geodatabase version or when the network already exists.
				UIUtils.Disactivate(new object[] { this.txtGNName });
			}

			// Must run before cmdOK_Click can be reached, since it sets mbTargetSupportsCKs and
			// fills the combo that cmdOK_Click reads.
			this.SetConfigKeyword(ref pGN);

			// Load the list of feature classes for this network.
			ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnum = null;
			ESRI.ArcGIS.CaseTools.IUTable pTab = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pFC = null;
            ListViewItem pLVItem = null;

			this.lvwFClasses.Items.Clear();
			pEnum = pGN.FeatureClasses();
			pEnum.Reset();
			pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			while (pTab != null)
			{
                pLVItem = lvwFClasses.Items.Add(pTab.ID, pTab.ModelName, "");

                // get the type of this fc
                pFC = pTab as IUFeatureClass;
                if (pLVItem.SubItems.Count > 1)
                {
                    // the type is the first listviewsubitem.
                    pLVItem.SubItems[0].Text = ConversionUtils.FeatTypeConstToFeatTypeUserName(pFC.FeatureType);
                }
                else
                {
                    // the 'role' name is the first listviewsubitem.
                    pLVItem.SubItems.Insert(0, new ListViewItem.ListViewSubItem(null, ConversionUtils.FeatTypeConstToFeatTypeUserName(pFC.FeatureType)));
                }
				pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			}

			// Set up the dummy pictures that we use to disable the multi-select listboxes.
			picDisableThroughSubtypes.SetBounds(tvwThroughSubtypes.Left, tvwThroughSubtypes.Top,
												tvwThroughSubtypes.Width, tvwThroughSubtypes.Height);
			picDisableThroughSubtypes.SendToBack();

			ESRI.ArcGIS.CaseTools.IUConnectivityRules pRules = null;
			pRules = pGN as ESRI.ArcGIS.CaseTools.IUConnectivityRules;
			// With no rules the class combo stays empty, so mpSelFC stays null and
			// UpdateConnRulesInfo has nothing to show.
			if (pRules.ConnectivityRuleCount == 0)
			{
				// If there are no connectivity rules to be seen
				// then disable the whole "connectivity rules" tab;
				// no point in fiddling with any of it.
				tabProperties.TabPages[CONN_TAB].Enabled = false;
			}
			else
			{
				FillFClassCombo();
			}

			this.Text = WizardUIUtils.GetString(4699);
			this.mbFormIsBeingLoaded = false;
		}
		
		/// <summary>
		/// Leaves the combo disabled and mbTargetSupportsCKs false for existing networks and for
		/// targets that are not remote databases or lack IWorkspaceConfiguration. Otherwise it
		/// fills the sorted combo with the placeholder and the geometric network keywords, then
		/// selects the network's current keyword.
		/// </summary>
		private void SetConfigKeyword(ref IUGeometricNetwork pGN)
		{
			Dictionary<string, string> mpCurrWorkspaceCKs = null;
			KeyValuePair<string, string> pCurrWorkspaceCK;
			if ((pGN.ExistingGeometricNetwork != null))
			{
				UIUtils.Disactivate(new object[] { this.cboConfigKeyword });
				return;
			}
			
			if (GConstants.g_pModel.Workspace.TargetWorkspace.Type !=
                ESRI.ArcGIS.Geodatabase.esriWorkspaceType.esriRemoteDatabaseWorkspace)
			{
				// Only targets that can support CKs can.
				UIUtils.Disactivate(new object[] { this.cboConfigKeyword });
				// We're done.
				return;
			}
			
			if (!(GConstants.g_pModel.Workspace.TargetWorkspace is ESRI.ArcGIS.Geodatabase.IWorkspaceConfiguration))
			{
				// This target will not accept CKs.  Note that.
				this.mbTargetSupportsCKs = false;
				// turn off the config keyword combo
				UIUtils.Disactivate(new object[] { this.cboConfigKeyword });
				// We're done.
				return;
			}
			
			UIUtils.Activate(new object[] { this.cboConfigKeyword });
			this.mbTargetSupportsCKs = true;
			
			object mpCurrWorkspace = GConstants.g_pModel.Workspace.TargetWorkspace;
			
			// All targets that can accept CKs have a default CK!
			this.cboConfigKeyword.Items.Add("<unspecified>");
			
            mpCurrWorkspaceCKs = GConstants.GetCKs(ESRI.ArcGIS.Geodatabase.esriConfigurationKeywordType.esriConfigurationKeywordNetwork);
			foreach(KeyValuePair<string, string> pCurrWorkspaceCK_loopVariable in mpCurrWorkspaceCKs)
			{
				pCurrWorkspaceCK = pCurrWorkspaceCK_loopVariable;

				// Only the dictionary values are listed; the keys are not used.
				this.cboConfigKeyword.Items.Add(pCurrWorkspaceCK.Value);
			}
			
			// Okay, action time... we gotta display the current value (if any)
			// for the network's CK.
			
			if (pGN.ConfigurationKeyword != "")
			{
                // A keyword that is not among the listed ones falls back to the placeholder.
                if (!UIUtils.SelectTextInComboBox(ref cboConfigKeyword, pGN.ConfigurationKeyword))
                {
                    UIUtils.SelectTextInComboBox(ref cboConfigKeyword, "<unspecified>");
                }
			}
			else
			{
                UIUtils.SelectTextInComboBox(ref cboConfigKeyword, "<unspecified>");
			}
			
			// we're done... but only if the control has anything in it.
			if (cboConfigKeyword.Items.Count <= 1)
			{
				// Control has "unspecified" in it; nothing else.
				// There are no config keywords.  Disable this control.
				UIUtils.Disactivate(new object[] { this.cboConfigKeyword });
			}
		}
		
		/// <summary>
		/// Setting Cancel keeps focus in the text box until TableNameIsOK accepts the name.
		/// </summary>
		private void txtGNName_Validating(Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			bool Cancel = eventArgs.Cancel;
            string sBadChar = null;

			if (!GConstants.TableNameIsOK(this.txtGNName.Text, ref sBadChar))
			{
				string sMsg = WizardUIUtils.GetString(4730);
				string s2 = "";
				MessageBox.Show(UIUtils.ReplaceTopicTokens(sMsg, sBadChar, s2), "",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Cancel = true;
			}
			
			eventArgs.Cancel = Cancel;
		}
		
		/// <summary>
		/// Requires at least one feature class in the network, because setting SelectedIndex to 0
		/// on an empty combo throws. Init calls it only when the network has connectivity rules.
		/// </summary>
		private void FillFClassCombo()
		{
			ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnum = null;
			ESRI.ArcGIS.CaseTools.IUTable pTab = null;
			
			// put all feature class names in the relevant combo, then select
			// the first element in it.  Doing that fires an event that
			// populates terms below.
			pEnum = this.mpGN.FeatureClasses();
			pEnum.Reset();
			pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			while (pTab != null)
			{
				this.cboSelFClass.Items.Add(pTab.ModelName);
				pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			}
			this.mbFormIsBeingLoaded = false;
			this.cboSelFClass.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Returns the first class whose ModelName equals sName, or null when none does. sName is
		/// not modified.
		/// </summary>
		private ESRI.ArcGIS.CaseTools.IUFeatureClass FindClassByModelName(ref string sName)
		{
			ESRI.ArcGIS.CaseTools.IUFeatureClass _FindClassByModelName = null;
			ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnum = null;
			ESRI.ArcGIS.CaseTools.IUTable pTab = null;
			
			pEnum = this.mpGN.FeatureClasses();
			pEnum.Reset();
			pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			while (pTab != null)
			{
				if (pTab.ModelName == sName)
				{
					_FindClassByModelName = pTab as ESRI.ArcGIS.CaseTools.IUFeatureClass;
					return _FindClassByModelName;
				}
				pTab = pEnum.Next() as ESRI.ArcGIS.CaseTools.IUTable;
			}
			return _FindClassByModelName;
		}
		
		private void cboSelFClass_SelectedIndexChanged(Object eventSender, System.EventArgs eventArgs)
		{
			if (this.mbFormIsBeingLoaded)
			{
				return;
			}
			
			// This little call takes care of the myFC local var and
			// the listbox control that shows subtype names.
			string sName = cboSelFClass.SelectedItem.ToString();
			// The as cast yields null for a class that is not an IUNetworkFeatureClass.
			// UpdateConnRulesInfo then returns without loading anything.
			this.mpSelFC = FindClassByModelName(ref sName) as ESRI.ArcGIS.CaseTools.IUNetworkFeatureClass;
			UpdateConnRulesInfo();
		}
		
		private void UpdateConnRulesInfo()
		{
			try
			{
				if (this.mbFormIsBeingLoaded)
				{
					return;
				}
				
				if (this.mpSelFC == null)
				{
					return;
				}
				LoadSubtypesForConnRules();
				
                // An edge class can connect to any class, so all classes are listed and the
                // through tree is shown. A junction class connects only to edges, so only edge
                // classes are listed and the through tree is hidden.
                if (ConversionUtils.IsEdgeFeatureClass(this.mpSelFC as IUTable))
				{
					// Load all fc's; allow toggling between the
					// two "door to door" and "through" trees.
					LoadConnectedToSubtypes(ALL_SUBTYPES);
					// Show the door-to-door tree (and its addenda)
					this.tvwThroughSubtypes.Visible = true;
					this.lblThrough.Visible = true;
					this.picDisableThroughSubtypes.Visible = true;
				}
				else
				{
					// We're loading a junction feature class.  We're only interested
					// in connecting to edge subtypes, so there's no need to
					// load up the "Through" control.
					LoadConnectedToSubtypes(ONLY_EDGE_SUBTYPES);
					// Hide the door-to-door tree (and its addenda)
					this.tvwThroughSubtypes.Visible = false;
					this.lblThrough.Visible = false;
					this.picDisableThroughSubtypes.Visible = false;
				}
				LoadThroughSubtypes();
				// Selecting the first subtype fires lstCRSubtypes_SelectedIndexChanged, which
				// marks the connected subtypes.
				if (this.lstCRSubtypes.Items.Count > 0)
				{
					this.lstCRSubtypes.SelectedIndex = 0;
				}
				else
				{
					// there are no subtypes in this fc.
					TurnOffSubtypesInTreeView(ref this.tvwConnSubtypes);
					DisactivateCardinality();
				}
			}
			catch (Exception e)
			{
				string rdes = e.Message;
                MessageBox.Show("Error: " + e.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		private void ActivateCardinality()
		{
			UIUtils.Activate(new object[] { this.lblEdgeMinCard, this.lblEdgeMaxCard, this.lblJunctionMinCard, 
							 this.lblJunctionMaxCard, this.lbllblEdgeMinCard, this.lbllblEdgeMaxCard,
							 this.lbllblJunctionMinCard, this.lbllblJunctionMaxCard, this.fraCard,
							 this.lblCardEdges, this.lblCardJunctions });
		}
		private void DisactivateCardinality()
		{
			// Values are blanked before disabling so that a previous rule's numbers are not left
			// showing.
			this.lblEdgeMinCard.Text = "";
			this.lblEdgeMaxCard.Text = "";
			this.lblJunctionMinCard.Text = "";
			this.lblJunctionMaxCard.Text = "";
			UIUtils.Disactivate(new object[] { this.lblEdgeMinCard, this.lblEdgeMaxCard, this.lblJunctionMinCard,
								 this.lblJunctionMaxCard, this.lbllblEdgeMinCard, this.lbllblEdgeMaxCard,
								 this.lbllblJunctionMinCard, this.lbllblJunctionMaxCard, this.fraCard,
								 this.lblCardEdges, this.lblCardJunctions });
		}
		
		private void LoadSubtypesForConnRules()
		{
			ESRI.ArcGIS.CaseTools.IUSubtypes pSTs = null;
			ESRI.ArcGIS.CaseTools.IUSubtype pSubTyp = null;
			int i = 0;

			// lstCRSubtypes is sorted, so list order need not match subtype index. The selection
			// handler therefore finds subtypes by name.
			this.lstCRSubtypes.Items.Clear();
			pSTs = this.mpSelFC as ESRI.ArcGIS.CaseTools.IUSubtypes;

			for (i = 0; i <= pSTs.SubtypeCount - 1; i++)
			{
				pSubTyp = pSTs.get_Subtype(i);
				this.lstCRSubtypes.Items.Add(pSubTyp.Name);
			}
		}
		
		private void LoadConnectedToSubtypes(short iWhich)
		{
            ESRI.ArcGIS.CaseTools.IUTable pTab = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pFC = null;
            TreeNode pFCNod = null;
            ESRI.ArcGIS.CaseTools.IUSubtypes pSTs = null;
            ESRI.ArcGIS.CaseTools.IUSubtype pSubTyp = null;
            int i = 0;

            tvwConnSubtypes.Nodes.Clear();
            ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnumFCs = null;
            pEnumFCs = this.mpGN.FeatureClasses();
            pEnumFCs.Reset();

            pFC = pEnumFCs.Next();
            while (pFC != null)
            {
                pTab = pFC as ESRI.ArcGIS.CaseTools.IUTable;
                // ALL_SUBTYPES takes every class; ONLY_EDGE_SUBTYPES takes only edge classes.
                if ((iWhich == ALL_SUBTYPES) | ((iWhich == ONLY_EDGE_SUBTYPES) & ConversionUtils.IsEdgeFeatureClass(pTab)))
                {
                    // Class nodes are keyed by table ID so that subtype nodes can be added under
                    // them by key.
                    pFCNod = tvwConnSubtypes.Nodes.Add(pTab.ID,
                                                       pTab.ModelName,
                                                       ConversionUtils.IsEdgeFeatureClass(pTab) ? (int)IMGEDGE : (int)IMGJUNCTION);
                    pSTs = pFC as ESRI.ArcGIS.CaseTools.IUSubtypes;
                    for (i = 0; i <= pSTs.SubtypeCount - 1; i++)
                    {
                        pSubTyp = pSTs.get_Subtype(i);

                        // pFCNod ends on the last subtype node, so EnsureVisible expands the class
                        // down to it. A class without subtypes keeps its own node.
                        pFCNod = tvwConnSubtypes.Nodes.Find(pTab.ID,true)[0].Nodes.Add(pSubTyp.ID,pSubTyp.Name);                       
                    }

                    pFCNod.EnsureVisible();
                }
                pFC = pEnumFCs.Next();
            }
            tvwConnSubtypes.Nodes[0].EnsureVisible();
        }
		
		private void LoadThroughSubtypes()
		{
            ESRI.ArcGIS.CaseTools.IUTable pTab = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pFC = null;
            TreeNode pFCNod = null;
            ESRI.ArcGIS.CaseTools.IUSubtypes pSTs = null;
            ESRI.ArcGIS.CaseTools.IUSubtype pSubTyp = null;
            int i = 0;

            tvwThroughSubtypes.Nodes.Clear();
            ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnumFCs = null;
            pEnumFCs = this.mpGN.FeatureClasses();
            pEnumFCs.Reset();

            pFC = pEnumFCs.Next();
            while (pFC != null)
            {
                // Only junction classes are listed, since an edge rule passes through junction
                // subtypes.
                if (ConversionUtils.IsJunctionFeatureClass(pFC as ESRI.ArcGIS.CaseTools.IUTable))
                {
                    pTab = pFC as ESRI.ArcGIS.CaseTools.IUTable;
                    pFCNod = tvwThroughSubtypes.Nodes.Add(pTab.ID, pTab.ModelName, IMGJUNCTION);
                    pSTs = pFC as ESRI.ArcGIS.CaseTools.IUSubtypes;
                    for (i = 0; i <= pSTs.SubtypeCount - 1; i++)
                    {
                        pSubTyp = pSTs.get_Subtype(i);
 
                        pFCNod = tvwThroughSubtypes.Nodes.Find(pTab.ID, true)[0].Nodes.Add(pSubTyp.ID, pSubTyp.Name);
                    }

                    pFCNod.EnsureVisible();
                }
                pFC = pEnumFCs.Next();
            }
            tvwThroughSubtypes.Nodes[0].EnsureVisible();
		}
		
		private void lstCRSubtypes_SelectedIndexChanged(Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				if (this.mbFormIsBeingLoaded)
				{
					return;
				}
				
				TreeNode pFCNod = null;
				ESRI.ArcGIS.CaseTools.IUConnectivityRule myConnRule = null;
				ESRI.ArcGIS.CaseTools.IUEdgeRule pEdgeRule = null;
				ESRI.ArcGIS.CaseTools.IUJunctionRule pJuncRule = null;
				ESRI.ArcGIS.CaseTools.IUSubtype pConnST = null;

				// Clear all subtypes on the "connected" tree so we can
				// show only those subtypes which are actually connected via
				// a rule to the current subtype.
				TurnOffSubtypesInTreeView(ref this.tvwConnSubtypes);
				DisactivateCardinality();

				ESRI.ArcGIS.CaseTools.IUSubtypes pMySTs = this.mpSelFC as ESRI.ArcGIS.CaseTools.IUSubtypes;
				string sSTName = this.lstCRSubtypes.SelectedItem.ToString();

                // Found by name because the sorted list box holds names only.
                this.mpSelST = GConstants.SubtypeByName(pMySTs, sSTName);

				// Turn off the "through" junction subtypes tree.
				// It is turned on again when an edge rule is picked.
				UIUtils.Disactivate(new object[] { this.tvwThroughSubtypes, this.lblThrough });
                // Pushing the tree behind the placeholder picture hides it until an edge rule is
                // clicked.
                tvwThroughSubtypes.SendToBack();

                Dictionary<string, IUConnectivityRule> pOtherConnRules = new Dictionary<string,IUConnectivityRule>();
 
				// next, go to the feature classes and mark those which the current subtype 'this.mpSelST'
				// is connected to.
                pOtherConnRules = ConversionUtils.ConnRulesForSubtype(this.mpSelST);
				foreach (KeyValuePair<string, ESRI.ArcGIS.CaseTools.IUConnectivityRule> pOtherConn in pOtherConnRules)
                {
                    myConnRule = pOtherConn.Value;
                    
                    if (myConnRule is IUEdgeRule)
                    {
                        pEdgeRule = myConnRule as IUEdgeRule;
                        IUTable pMyFC = this.mpSelFC as IUTable;
                        if (ConversionUtils.IsEdgeFeatureClass(pMyFC))
                        {
                            // An edge rule joins two edge subtypes, and the end that is not the
                            // selected subtype is the one to mark. If the selected subtype is the
                            // rule's ToEdgeSubtype, the FromEdgeSubtype is marked; otherwise the
                            // ToEdgeSubtype is. ReferenceEquals compares object identity, not
                            // names.
                            pConnST = ReferenceEquals(this.mpSelST, pEdgeRule.ToEdgeSubtype) ? pEdgeRule.FromEdgeSubtype : pEdgeRule.ToEdgeSubtype;
        
                            pFCNod = tvwConnSubtypes.Nodes.Find(pConnST.ID, true)[0];
                            pFCNod.ImageIndex = IMGON;
                            // tvwConnSubtypes_NodeClick uses the rule ID kept in Tag to fetch the
                            // rule again, so every node marked here must get it.
                            pFCNod.Tag = myConnRule.ID;
                        }
                    }
                    else
                    {
                        pJuncRule = myConnRule as IUJunctionRule;

                        IUTable pMyFC = this.mpSelFC as IUTable;
                        if (ConversionUtils.IsEdgeFeatureClass(pMyFC))
                        {
                            pFCNod = tvwConnSubtypes.Nodes.Find(pJuncRule.JunctionSubtype.ID, true)[0];
                            pFCNod.ImageIndex = pJuncRule.DefaultJunction ? IMGDEFAULTJUNCTION : IMGON;
                            pFCNod.Tag = myConnRule.ID;
                        }
                        else
                        {
                            pFCNod = tvwConnSubtypes.Nodes.Find(pJuncRule.EdgeSubtype.ID, true)[0];
                            pFCNod.ImageIndex = IMGON;
                            pFCNod.Tag = myConnRule.ID;
                        }
                    }
                }
			}
			catch (Exception e)
			{
				string rdes = e.Message;
                MessageBox.Show("Error: " + e.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void tvwConnSubtypes_NodeClick(Object eventSender, System.Windows.Forms.TreeNodeMouseClickEventArgs eventArgs)
		{
            try
            {
                TreeNode pConnNode = eventArgs.Node;
                ESRI.ArcGIS.CaseTools.IUConnectivityRules pConnRulesHolder = null;
                ESRI.ArcGIS.CaseTools.IUConnectivityRule pConnRule = null;
                ESRI.ArcGIS.CaseTools.IUEdgeRule pEdgeRule = null;
                ESRI.ArcGIS.CaseTools.IUJunctionRule pJuncRule = null;
                ESRI.ArcGIS.CaseTools.IUSubtype pThroughST = null;
                ESRI.ArcGIS.CaseTools.IEnumUSubtype pJuncST = null;

                // Clean up from the previous selection.
                // Only throughconnrule controls show up with the through subtypes tree.
                // Blank out and disable the throughconnrule as well as the
                // beingconnrules control.
                UIUtils.Disactivate(new object[] { this.tvwThroughSubtypes, this.lblThrough });
                tvwThroughSubtypes.SendToBack();

                DisactivateCardinality();

                // Only nodes marked by lstCRSubtypes_SelectedIndexChanged carry a rule ID in Tag.
                // Clicks on any other node are ignored.
                if ((pConnNode.ImageIndex != IMGON) & (pConnNode.ImageIndex != IMGDEFAULTJUNCTION))
                {
                    // we have no use for pressing non-current subytpes.
                    // leave them alone.  As we don't do anything, they
                    // won't respond in any way to the press.
                    return;
                }
                pConnRulesHolder = this.mpSelFC.GeometricNetwork as ESRI.ArcGIS.CaseTools.IUConnectivityRules;
                // The rule is fetched from the selected class's network by the ID stored in the
                // node's Tag.
                pConnRule = pConnRulesHolder.get_ConnectivityRuleByID(pConnNode.Tag.ToString());


                // Since we're clicking onto a valid connection, we're here
                // to fix its ends.  We have one of three situations we have to consider:
                // (a) What 'this.mpSelFC' is an edge fc and 'pConnRule' is a junction connectivity rule
                // (b) What 'this.mpSelFC' is an edge fc and 'pConnRule' is an edge connectivity rule
                // (c) What 'this.mpSelFC' is a junction fc and 'pConnRule' is an edge connectivity rule
                if (pConnRule is ESRI.ArcGIS.CaseTools.IUJunctionRule)
                {
                    pJuncRule = pConnRule as ESRI.ArcGIS.CaseTools.IUJunctionRule;
                    // Activate both cardinality controls
                    ActivateCardinality();

                    this.lblEdgeMinCard.Text = "-";
                    this.lblEdgeMaxCard.Text = "-";
                    this.lblJunctionMinCard.Text = "-";
                    this.lblJunctionMaxCard.Text = "-";
                    // A min of -1 leaves both min and max showing "-". Otherwise a max of 1000000
                    // is shown as "*"; for example, min 0 and max 1000000 display as "0" and "*".
                    if (pJuncRule.EdgeMinCardinality != -1)
                    {
                        this.lblEdgeMinCard.Text = Convert.ToString(pJuncRule.EdgeMinCardinality);
                        this.lblEdgeMaxCard.Text = pJuncRule.EdgeMaxCardinality == 1000000 ? "*" 
                            : Convert.ToString(pJuncRule.EdgeMaxCardinality);
                    }
                    if (pJuncRule.JunctionMinCardinality != -1)
                    {
                        this.lblJunctionMinCard.Text = Convert.ToString(pJuncRule.JunctionMinCardinality);
                        this.lblJunctionMaxCard.Text = pJuncRule.JunctionMaxCardinality == 1000000 ? "*" 
                            : Convert.ToString(pJuncRule.JunctionMaxCardinality);
                    }
                    // A junction rule has no through junctions, so the through tree stays disabled
                    // and behind the placeholder picture.
                    return;
                }

                // If we reach this point, we're dealing with an edge rule.
                // Reactivate the conn rule controls and mark the junctions it allows.
                UIUtils.Activate(new object[] { this.tvwThroughSubtypes, this.lblThrough });
                // Brings the through tree in front of the placeholder picture so the allowed
                // junctions can be seen.
                tvwThroughSubtypes.BringToFront();
                TurnOffSubtypesInTreeView(ref this.tvwThroughSubtypes);

                pEdgeRule = pConnRule as ESRI.ArcGIS.CaseTools.IUEdgeRule;
                pJuncST = pEdgeRule.Junctions;
                pJuncST.Reset();
                pThroughST = pJuncST.Next();

                while (pThroughST != null)
                {
                    // The rule's default junction gets its own image so it can be told apart from
                    // the other allowed junctions.
                    if (ReferenceEquals(pThroughST, pEdgeRule.DefaultJunction))
                    {
                        tvwThroughSubtypes.Nodes.Find(pThroughST.ID, true)[0].ImageIndex = IMGDEFAULTJUNCTION;
                    }
                    else
                    {
                        tvwThroughSubtypes.Nodes.Find(pThroughST.ID, true)[0].ImageIndex = IMGON;
                    }

                    pThroughST = pJuncST.Next();
                }
            }
			catch (Exception e)
			{
				string rdes = e.Message;
                MessageBox.Show("Error: " + e.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Resets subtype nodes to IMGOFF so that only the rules of the newly selected subtype
		/// appear marked.
		/// </summary>
		private void TurnOffSubtypesInTreeView(ref TreeView tvw)
		{
			try
			{
				TreeNode pFCNode = null;
				TreeNode pFirstSubtype = null;
				short n = 0;
                pFCNode = tvw.Nodes[0];

                if (pFCNode == null)
                {
                    return;
                }

                n = Convert.ToInt16(pFCNode.Index);
				TurnOffFCSubtypes(ref tvw, ref pFCNode);

                for (; n != tvw.Nodes.Count - 1; n = Convert.ToInt16(tvw.Nodes[n].NextNode.Index))
                {
                    pFirstSubtype = tvw.Nodes[n].NextNode;                    
					TurnOffFCSubtypes(ref tvw, ref pFirstSubtype);
				}
			}
			catch (Exception e)
			{
				string rdes = e.Message;
                MessageBox.Show("Error: " + e.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		
		private void TurnOffFCSubtypes(ref TreeView tvw, ref TreeNode pFCNod)
		{
			TreeNode pFirstSubtype = null;
            short n = 0;
            pFirstSubtype = pFCNod.FirstNode;
            
            // A class node with no subtypes has nothing to reset.
            if (pFirstSubtype == null)
            {
                return;
            }

            n = Convert.ToInt16(pFirstSubtype.Index);
            
			pFirstSubtype.ImageIndex =  IMGOFF;

            for (; n != pFCNod.LastNode.Index; n = Convert.ToInt16(pFCNod.Nodes[n].NextNode.Index))
			{
                pFirstSubtype = pFCNod.Nodes[n].NextNode;
				pFirstSubtype.ImageIndex = IMGOFF;                
            }
		}
	}
}
