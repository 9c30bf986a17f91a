/*
 * Builds the property page for a topology-rules check. Three radio buttons choose how errors are
 * imported: by geometry shape, by rule type, or by individual rule. RulesToImport_Changed enables
 * only the matching control. When the topology resource control raises TopologyChangedEvent,
 * OnTopologyChanged refills both list views from the new topology's rules. ParseRevCheckConfig
 * subscribes to that event before calling base.ParseRevCheckConfig, then restores the stored
 * selections by matching them against the list rows. GetRevCheckConfig writes the current choices
 * back as named parameters, which ParseRevCheckConfig reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Hidden from COM, although it is built in an assembly that also exposes COM types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevTopologyRulesPropertyPageForm : BaseReviewerPropertyPageForm
    {
        private System.Windows.Forms.GroupBox m_grpRulesToImport;
        private System.Windows.Forms.GroupBox m_grpChooseMethod;
        /// <summary>
        /// The three shape check boxes map to the ImportShapePoint, ImportShapeLine and
        /// ImportShapeArea bits, which are combined into the single ShapeMethods parameter.
        /// </summary>
        private System.Windows.Forms.CheckBox m_chkPolygonErrors;
        private System.Windows.Forms.CheckBox m_chkPolylineErrors;
        private System.Windows.Forms.CheckBox m_chkPointErrors;
        private System.Windows.Forms.RadioButton m_rbtnShape;
        private System.Windows.Forms.RadioButton m_rbtnTopologyRule;
        private System.Windows.Forms.RadioButton m_rbtnTopoRuleType;
        /// <summary>
        /// One context menu serves both list views; ListViewMenuItem_Click uses SourceControl to
        /// tell which list opened it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip m_cmsListBoxMenu;
        /// <summary>
        /// Each row's Tag holds the rule type as a boxed int, and every reader casts it back with
        /// (int).
        /// </summary>
        private System.Windows.Forms.ListView m_lstvTopologyRuleTypes;
        /// <summary>
        /// Each row's Tag holds the ITopologyRule object itself, which is later matched by GUID, by
        /// class IDs, or passed on to build a RevTopologyRule.
        /// </summary>
        private System.Windows.Forms.ListView m_lstvTopologyRules;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region default constructor
        /// <summary>
        /// Adds one column to each list after InitializeComponent has created and sized them.
        /// </summary>
        public RevTopologyRulesPropertyPageForm()
        {
            this.InitializeComponent();

            // In Details view a ListView shows nothing without a column, so a single column is
            // added. It is sized 4 pixels narrower than the control, and its header is hidden by
            // HeaderStyle.None.
            this.m_lstvTopologyRuleTypes.Columns.Add("Type");
            this.m_lstvTopologyRuleTypes.Columns[0].Width = m_lstvTopologyRuleTypes.Width - 4;

            this.m_lstvTopologyRules.Columns.Add("Type");
            this.m_lstvTopologyRules.Columns[0].Width = m_lstvTopologyRules.Width - 4;
        }
        #endregion

        /// <summary>
        /// Fills the shared context menu when the form loads. Both items use one click handler and
        /// are told apart only by their Tag strings.
        /// </summary>
        private void RevTopologyRulesPropertyPageForm_Load(object sender, System.EventArgs e)
        {
            ToolStripMenuItem pItem = new ToolStripMenuItem();
            pItem.Text = ReviewerDesktopDotNet.MENUITEMSELECTALL;
            // This Tag must equal the literal "SELECTALL" compared in ListViewMenuItem_Click; any
            // other tag means clear.
            pItem.Tag = "SELECTALL";
            pItem.Click += new System.EventHandler(this.ListViewMenuItem_Click);
            m_cmsListBoxMenu.Items.Add(pItem);

            ToolStripMenuItem pItem2 = new ToolStripMenuItem();
            pItem2.Text = ReviewerDesktopDotNet.MENUITEMCLEARALL;
            pItem2.Tag = "CLEARALL";
            pItem2.Click += new System.EventHandler(this.ListViewMenuItem_Click);
            m_cmsListBoxMenu.Items.Add(pItem2);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VS IDE generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTopologyRulesPropertyPageForm));
            this.m_grpRulesToImport = new System.Windows.Forms.GroupBox();
            this.m_lstvTopologyRules = new System.Windows.Forms.ListView();
            this.m_cmsListBoxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_lstvTopologyRuleTypes = new System.Windows.Forms.ListView();
            this.m_rbtnTopologyRule = new System.Windows.Forms.RadioButton();
            this.m_rbtnTopoRuleType = new System.Windows.Forms.RadioButton();
            this.m_grpChooseMethod = new System.Windows.Forms.GroupBox();
            this.m_chkPolygonErrors = new System.Windows.Forms.CheckBox();
            this.m_chkPolylineErrors = new System.Windows.Forms.CheckBox();
            this.m_chkPointErrors = new System.Windows.Forms.CheckBox();
            this.m_rbtnShape = new System.Windows.Forms.RadioButton();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpRulesToImport.SuspendLayout();
            this.m_grpChooseMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_grpRulesToImport);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.m_grpRulesToImport, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            //
            // m_grpCheckDescription
            //
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.TopologyRules;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_grpRulesToImport
            // 
            this.m_grpRulesToImport.Controls.Add(this.m_lstvTopologyRules);
            this.m_grpRulesToImport.Controls.Add(this.m_lstvTopologyRuleTypes);
            this.m_grpRulesToImport.Controls.Add(this.m_rbtnTopologyRule);
            this.m_grpRulesToImport.Controls.Add(this.m_rbtnTopoRuleType);
            this.m_grpRulesToImport.Controls.Add(this.m_grpChooseMethod);
            this.m_grpRulesToImport.Controls.Add(this.m_rbtnShape);
            resources.ApplyResources(this.m_grpRulesToImport, "m_grpRulesToImport");
            this.m_grpRulesToImport.Name = "m_grpRulesToImport";
            this.m_grpRulesToImport.TabStop = false;
            // 
            // m_lstvTopologyRules
            // 
            this.m_lstvTopologyRules.CheckBoxes = true;
            this.m_lstvTopologyRules.ContextMenuStrip = this.m_cmsListBoxMenu;
            this.m_lstvTopologyRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.m_lstvTopologyRules, "m_lstvTopologyRules");
            this.m_lstvTopologyRules.Name = "m_lstvTopologyRules";
            this.m_lstvTopologyRules.ShowItemToolTips = true;
            this.m_lstvTopologyRules.UseCompatibleStateImageBehavior = false;
            this.m_lstvTopologyRules.View = System.Windows.Forms.View.Details;
            // 
            // m_cmsListBoxMenu
            // 
            this.m_cmsListBoxMenu.Name = "m_cmsListBoxMenu";
            resources.ApplyResources(this.m_cmsListBoxMenu, "m_cmsListBoxMenu");
            // 
            // m_lstvTopologyRuleTypes
            // 
            this.m_lstvTopologyRuleTypes.CheckBoxes = true;
            this.m_lstvTopologyRuleTypes.ContextMenuStrip = this.m_cmsListBoxMenu;
            this.m_lstvTopologyRuleTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.m_lstvTopologyRuleTypes, "m_lstvTopologyRuleTypes");
            this.m_lstvTopologyRuleTypes.Name = "m_lstvTopologyRuleTypes";
            this.m_lstvTopologyRuleTypes.ShowItemToolTips = true;
            this.m_lstvTopologyRuleTypes.UseCompatibleStateImageBehavior = false;
            this.m_lstvTopologyRuleTypes.View = System.Windows.Forms.View.Details;
            //
            // m_rbtnTopologyRule
            //
            resources.ApplyResources(this.m_rbtnTopologyRule, "m_rbtnTopologyRule");
            this.m_rbtnTopologyRule.Name = "m_rbtnTopologyRule";
            this.m_rbtnTopologyRule.TabStop = true;
            this.m_rbtnTopologyRule.UseVisualStyleBackColor = true;
            this.m_rbtnTopologyRule.Click += new System.EventHandler(this.RulesToImport_Changed);
            //
            // m_rbtnTopoRuleType
            //
            resources.ApplyResources(this.m_rbtnTopoRuleType, "m_rbtnTopoRuleType");
            this.m_rbtnTopoRuleType.Name = "m_rbtnTopoRuleType";
            this.m_rbtnTopoRuleType.TabStop = true;
            this.m_rbtnTopoRuleType.UseVisualStyleBackColor = true;
            this.m_rbtnTopoRuleType.Click += new System.EventHandler(this.RulesToImport_Changed);

            // 
            // m_grpChooseMethod
            // 
            this.m_grpChooseMethod.Controls.Add(this.m_chkPolygonErrors);
            this.m_grpChooseMethod.Controls.Add(this.m_chkPolylineErrors);
            this.m_grpChooseMethod.Controls.Add(this.m_chkPointErrors);
            resources.ApplyResources(this.m_grpChooseMethod, "m_grpChooseMethod");
            this.m_grpChooseMethod.Name = "m_grpChooseMethod";
            this.m_grpChooseMethod.TabStop = false;
            // 
            // m_chkPolygonErrors
            // 
            resources.ApplyResources(this.m_chkPolygonErrors, "m_chkPolygonErrors");
            this.m_chkPolygonErrors.Name = "m_chkPolygonErrors";
            this.m_chkPolygonErrors.UseVisualStyleBackColor = true;
            // 
            // m_chkPolylineErrors
            // 
            resources.ApplyResources(this.m_chkPolylineErrors, "m_chkPolylineErrors");
            this.m_chkPolylineErrors.Name = "m_chkPolylineErrors";
            this.m_chkPolylineErrors.UseVisualStyleBackColor = true;
            // 
            // m_chkPointErrors
            // 
            resources.ApplyResources(this.m_chkPointErrors, "m_chkPointErrors");
            this.m_chkPointErrors.Name = "m_chkPointErrors";
            this.m_chkPointErrors.UseVisualStyleBackColor = true;
            // 
            // m_rbtnShape
            // 
            resources.ApplyResources(this.m_rbtnShape, "m_rbtnShape");
            this.m_rbtnShape.Name = "m_rbtnShape";
            this.m_rbtnShape.TabStop = true;
            this.m_rbtnShape.UseVisualStyleBackColor = true;
            this.m_rbtnShape.Click += new System.EventHandler(this.RulesToImport_Changed);
            // 
            // RevTopologyRulesPropertyPageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevTopologyRulesPropertyPageForm";
            this.Load += new System.EventHandler(this.RevTopologyRulesPropertyPageForm_Load);
            this.Controls.SetChildIndex(this.basePanel, 0);
            this.Controls.SetChildIndex(this.m_grpCheckDescription, 0);
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpRulesToImport.ResumeLayout(false);
            this.m_grpRulesToImport.PerformLayout();
            this.m_grpChooseMethod.ResumeLayout(false);
            this.m_grpChooseMethod.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Checks or unchecks every row of the list view that opened the shared context menu.
        /// </summary>
        private void ListViewMenuItem_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The clicked item's parent strip is the context menu, whose SourceControl identifies
            // the list view that was right-clicked.
            ContextMenuStrip pContextMenuStrip = item.GetCurrentParent() as ContextMenuStrip;
            if (pContextMenuStrip != null)
            {
                ListView m_lstView = pContextMenuStrip.SourceControl as ListView;      
                if (m_lstView != null)
                {
                    // The new state is true only for the "SELECTALL" tag, so the "CLEARALL" item
                    // unchecks every row.
                    bool checkValue = item.Tag.ToString() == "SELECTALL";
                    for (int i = 0; i < m_lstView.Items.Count; i++)
                        m_lstView.Items[i].Checked = checkValue;
                 }
             }
        }
    
        /// <summary>
        /// Occurs when the user selects a different option as to which errors to import.
        /// </summary>
        private void RulesToImport_Changed(object sender, System.EventArgs e)
        {
            // Enables exactly one input area to match the checked radio button and disables the
            // other two. If no radio button is checked, the enabled states stay as they were.
            // ParseRevCheckConfig also calls this with null arguments.
            if (m_rbtnShape.Checked)//import shape errors
            {
                m_grpChooseMethod.Enabled = true;
                m_lstvTopologyRuleTypes.Enabled = false;
                m_lstvTopologyRules.Enabled = false;
            }
            else if (m_rbtnTopoRuleType.Checked)//import by topo rule type
            {
                m_lstvTopologyRuleTypes.Enabled = true;
                m_grpChooseMethod.Enabled = false;
                m_lstvTopologyRules.Enabled = false;
            }
            else if (m_rbtnTopologyRule.Checked)//import by topo rule
            {
                m_lstvTopologyRules.Enabled = true;
                m_grpChooseMethod.Enabled = false;
                m_lstvTopologyRuleTypes.Enabled = false;
            }
            else//none specified
            {
                //do nothing
            }
        }


        /// <summary>
        /// Event handler for when the topology changes
        /// </summary>
        private void OnTopologyChanged(object sender, TopologyChangedEventArgs e)
        {
            // Both lists are cleared first, so a null topology, or one without a rule container,
            // leaves them empty.
            m_lstvTopologyRules.Items.Clear();
            m_lstvTopologyRuleTypes.Items.Clear();
            ESRI.ArcGIS.Geodatabase.ITopology pTopology = e.Topology;
            if (pTopology == null)
                return;

            // If the topology does not expose ITopologyRuleContainer, no rows are added.
            ESRI.ArcGIS.Geodatabase.ITopologyRuleContainer pTopologyRuleContainer = pTopology as ESRI.ArcGIS.Geodatabase.ITopologyRuleContainer;
            ESRI.ArcGIS.Geodatabase.IEnumRule pEnumRule = null;
      
            //store unique rule types
            if (pTopologyRuleContainer != null)
            {
                // Converts rule type values into display text for the type list.
                ESRI.Production.Engine.IRevUtils pRevUtils = new ESRI.Production.Engine.RevUtilsClass();

                // add the rule types to the rule type list
                pEnumRule = pTopologyRuleContainer.Rules;
                // The first pass fills the rule-type list, and the second pass reuses the same
                // enumerator after another Reset.
                pEnumRule.Reset();
                ESRI.ArcGIS.Geodatabase.ITopologyRule pTopologyRule = pEnumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                while (pTopologyRule != null)
                {
                    //skip undefined rule type 
                    if ((int)pTopologyRule.TopologyRuleType != 0)
                    {
                // RuleTypeIndex returns -1 only when the type is not yet listed, so each type gets
                // one row. For example, three rules of two types produce two rows.
                if ((-1) == this.RuleTypeIndex(pTopologyRule.TopologyRuleType))
                        {
                    string strDescription = pRevUtils.TopologyRuleTypeToString(pTopologyRule.TopologyRuleType);
                    ListViewItem pListViewItem = new ListViewItem(strDescription);
                    pListViewItem.ToolTipText = strDescription;
                    // The int stored here is what GetSelectedRuleTypes, CheckTopologyRuleTypes and
                    // RuleTypeIndex cast back.
                    pListViewItem.Tag = (int)pTopologyRule.TopologyRuleType;
                    this.m_lstvTopologyRuleTypes.Items.Add(pListViewItem);
                        }
                    }
                    pTopologyRule = pEnumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                }

                // add topo rules
                ESRI.ArcGIS.Geodatabase.IFeatureClassContainer pFCContainer = pTopology as ESRI.ArcGIS.Geodatabase.IFeatureClassContainer;
                // Resets the enumerator so the second pass starts again from the first rule.
                pEnumRule.Reset();
                pTopologyRule = null;
                pTopologyRule = pEnumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                while (pTopologyRule != null)
                {
                    //skip undefined rule type 
                    if ((int)pTopologyRule.TopologyRuleType != 0)
                    {
                        // Origin and destination classes are looked up by ID in the topology's
                        // class container, which supplies the names for the description.
                        ESRI.ArcGIS.Geodatabase.IFeatureClass pFCOrig = pFCContainer.get_ClassByID(pTopologyRule.OriginClassID);
                        ESRI.ArcGIS.Geodatabase.IFeatureClass pFCDest = pFCContainer.get_ClassByID(pTopologyRule.DestinationClassID);
                        // GetRuleDescription returns an empty string if the rule or either feature
                        // class is null, which gives a blank row.
                        string strDescription = this.GetRuleDescription(pTopologyRule, pFCOrig, pFCDest);
                        ListViewItem pListViewItem = new ListViewItem(strDescription);
                        pListViewItem.ToolTipText = strDescription;
                        // Storing the rule object lets GetSelectedRules build RevTopologyRule
                        // entries and lets CheckTopologyRules compare GUIDs or class IDs.
                        pListViewItem.Tag = pTopologyRule;
                        this.m_lstvTopologyRules.Items.Add(pListViewItem);
                    }
                    pTopologyRule = pEnumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                }
            }
        }
        #region Overriden class methods
        /// <summary>
        /// Gets a list of resource filters
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Maps only the first resource type yielded by m_ipResourceTypeEnum to a topology
            // filter. If the enumerator yields null, an empty dictionary is returned; if anything
            // throws, the exception is logged and null is returned.
            IDictionary<string, IResourceControlFilter> ipDictionary = new Dictionary<string, IResourceControlFilter>();

            string strResourceType = null;
            try
            {
                m_ipResourceTypeEnum.Reset();
                IResourceControlFilter ipTopologyFilter = new TopologyResourceControlFilter();
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    ipDictionary.Add(strResourceType, ipTopologyFilter);
                }
            }
            catch (Exception ex)
            {
              PLTSLogger.LogException("Exception occurred while creating resource control filters for RevTopologyRules check form", ex);
              ipDictionary = null;
            }        

            return ipDictionary;
        }

        /// <summary>
        /// Initialize object and position its controls
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // Lets the base class position its controls first, then places the rules group 3
            // pixels below the last one using the base-tracked iLeftPos, iTopPos and iHeight.
            base.Initialize(ipUnknown);
            this.m_grpRulesToImport.Left = iLeftPos + 1;
            this.m_grpRulesToImport.Top = iTopPos + iHeight + 3;
            // Updates the shared position values so the next control placed, m_grpNotes in
            // UpdateControls, lands below the rules group.
            iTopPos = this.m_grpRulesToImport.Top;
            iHeight = this.m_grpRulesToImport.Height;

            // This class's layout runs before the base class's own UpdateControls.
            this.UpdateControls();
            base.UpdateControls();
        }

        /// <summary>
        /// Update controls
        /// </summary>
        protected override bool UpdateControls()
        {
            // Raises m_blnIgnoreEvent while controls are moved and resized. Returns true after
            // layout succeeds, or false after logging an exception.
            this.m_blnIgnoreEvent = true;
            try
            {
                this.m_grpNotes.Left = this.iLeftPos;
                this.m_grpNotes.Top = this.iTopPos + this.iHeight + 2;
                int iY = m_grpNotes.Top + m_grpNotes.Height;
                // The description group's minimum height is the form height minus 60. For example,
                // a 400-pixel form gives 340.
                this.iMinHeight_GrpCheckDesc = this.Height - 60;

                // Grows the description group to reach the bottom of the notes group when that
                // span exceeds the minimum. For example, with notes bottom at 420, description top
                // 20, panel top 0 and minimum 340: 420 - 20 = 400 > 340, so the height becomes
                // 400.
                if ((iY - (m_grpCheckDescription.Top - basePanel.Top)) > this.iMinHeight_GrpCheckDesc)
                {
                    this.m_grpCheckDescription.Height = iY - m_grpCheckDescription.Top;
                }

                this.m_grpCheckDescription.Left = basePanel.Width + 5;
                // When the panel is shorter than the notes bottom, the description height follows
                // the panel (panel height minus 8) unless that is at or below the minimum, in
                // which case the minimum is used. Otherwise the panel is widened by 5 and the
                // minimum height applied.
                if (basePanel.Height < iY)
                {
                    if (basePanel.Height > this.iMinHeight_GrpCheckDesc)
                        this.m_grpCheckDescription.Height = basePanel.Height - 8;
                    else
                        this.m_grpCheckDescription.Height = this.iMinHeight_GrpCheckDesc;
                }
                else
                {
                    basePanel.Width += 5;
                    this.m_grpCheckDescription.Height = this.iMinHeight_GrpCheckDesc;
                }
            }
            catch (System.Exception e)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Update Resource Controls", "Unable to update controls " + e.Message);
                }
                return false;
            }
            this.m_blnIgnoreEvent = false;
            return true;
        }

        /// <summary>
        /// Parse the given RevCheckConfig object to update new controls and/or values within the form.
        /// </summary>
        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            // Restores the form from a saved check configuration; a null config changes nothing.
            // Any exception is swallowed, so a failure partway through keeps whatever was already
            // restored.
            if (ipRevCheckConfig != null)
            {
                try
                {
                  IRevTopologyControl pResourceControl = null;

                  // Uses the first resource type as the key into m_ipResourceControls, the same
                  // lookup that GetRevCheckConfig performs.
                  m_ipResourceTypeEnum.Reset();
                  string strResourceType2 = "";
                  m_ipResourceTypeEnum.Next(out strResourceType2);
                  if ("" != strResourceType2)
                  {
                    // Retrieve resource control for topology parameters from the resource control dictionary
                    pResourceControl = m_ipResourceControls[strResourceType2] as IRevTopologyControl;

                    // subscribe to topology changed event
                    if (pResourceControl != null)
                      pResourceControl.TopologyChangedEvent += new TopologyChangedHandler(OnTopologyChanged);
                  }

                  ESRI.Reviewer.Public.Engine.ICheckConfigHelper pHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();
                  // Base parsing comes after the subscription and before the topology-specific
                  // parameters are read.
                  base.ParseRevCheckConfig(ipRevCheckConfig);

                  object pValue = null;

                  //validate & include exceptions
                  pValue = pHelper.GetParameterFromCheckConfig("", "ValidateTopology", ipRevCheckConfig);
                  // Both flags are applied only when a topology control was found. A value that is
                  // not a bool throws on the cast and ends parsing in the catch block.
                  if (pValue != null && pResourceControl != null)
                    pResourceControl.ValidateTopology = (bool)pValue;

                  pValue = pHelper.GetParameterFromCheckConfig("", "IncludeExceptions", ipRevCheckConfig);
                  if (pValue != null && pResourceControl != null)
                    pResourceControl.IncludeExceptions = (bool)pValue;

                  //method for importing
                  pValue = pHelper.GetParameterFromCheckConfig("", "ImportMethod", ipRevCheckConfig);
                  if (pValue != null)
                  {
                    // The stored ImportMethod value is cast straight to the enum, and the switch
                    // picks which extra parameter to read.
                    ESRI.Reviewer.Engine.reviewerImportTopoErrors eImportMethod = (ESRI.Reviewer.Engine.reviewerImportTopoErrors)pValue;
                    
                    switch(eImportMethod)
                    {
                      case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShape:
                        // Setting Checked in code does not raise the radio button's Click event,
                        // which is why RulesToImport_Changed is called explicitly at the end.
                        m_rbtnShape.Checked = true;

                        pValue = pHelper.GetParameterFromCheckConfig("", "ShapeMethods", ipRevCheckConfig);
                        if (pValue != null)
                        {
                          int iShapeMethod = (int)pValue;
                          // Each shape bit is tested separately. For example, a stored Point|Area
                          // value checks the point and polygon boxes and leaves the polyline box
                          // unchanged, since boxes are only ever set, never cleared, here.
                          if ((iShapeMethod & (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapePoint) == (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapePoint)
                            m_chkPointErrors.Checked = true;

                          if ((iShapeMethod & (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeLine) == (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeLine)
                            m_chkPolylineErrors.Checked = true;

                          if ((iShapeMethod & (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeArea) == (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeArea)
                            m_chkPolygonErrors.Checked = true;
                        }

                        break;

                      case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRule:
                        m_rbtnTopologyRule.Checked = true;
                        
                        // Reads the name-based rules collection first; if it is absent, reads the
                        // older TopologyRules variant array, which is matched by GUID instead.
                        pValue = pHelper.GetParameterFromCheckConfig("", "TopologyRulesWithNames", ipRevCheckConfig);
                        if (pValue != null)
                        {
                          ESRI.Reviewer.Engine.IRevTopologyRulesCollection pTopoRulesColl = (ESRI.Reviewer.Engine.IRevTopologyRulesCollection)pValue;
                          this.CheckTopologyRules(pResourceControl.SelectedTopology, pTopoRulesColl);
                        }
                        else
                        {
                          //in this case, we are loading an old check config, so topo rules in esriSystem.IVariantArray format needs to be loaded.
                          pValue = pHelper.GetParameterFromCheckConfig("", "TopologyRules", ipRevCheckConfig);
                          if (pValue != null)
                          {
                            ESRI.ArcGIS.esriSystem.IVariantArray pTopoRulesArray = (ESRI.ArcGIS.esriSystem.IVariantArray)pValue;
                            this.CheckTopologyRules(pTopoRulesArray);
                          }
                        }

                      break;

                      case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRuleType:
                        m_rbtnTopoRuleType.Checked = true;
                        pValue = pHelper.GetParameterFromCheckConfig("", "TopologyRuleTypes", ipRevCheckConfig);
                        if (pValue != null)
                        {
                          // Stored rule types are an ILongArray, matched by value against the int
                          // tags in the type list.
                          ESRI.ArcGIS.esriSystem.ILongArray pTopoRuleTypeArray = (ESRI.ArcGIS.esriSystem.ILongArray)pValue;
                          this.CheckTopologyRuleTypes(pTopoRuleTypeArray);
                        }
                      break;

                      // Any other import method value, including ImportNone, falls back to shape
                      // mode, as does a missing ImportMethod parameter below.
                      default://legacy
                        m_rbtnShape.Checked = true;
                      break;
                    }
                  }
                  else//legacy
                  {
                      m_rbtnShape.Checked = true;
                  }

                  // Refreshes which input area is enabled, because the radio buttons were set in
                  // code.
                  this.RulesToImport_Changed(null, null);//update controls
                }
                catch (Exception)
                {}
            }
        }
        /// <summary>
        /// Returns the RevCheckConfig which represents the current state of the form.
        /// </summary>
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            // Starts from the base configuration and adds ValidateTopology, IncludeExceptions,
            // ImportMethod and at most one mode-specific parameter. Exceptions are swallowed, and
            // whatever was built so far is returned, which is null if the base call threw.
            ESRI.Production.Engine.IRevCheckConfig ipCheckConfig = null;
      
            try
            {
                bool bIncludeExceptions = false, bValidateTopology = false;

                ipCheckConfig = base.GetRevCheckConfig();
                ESRI.Reviewer.Public.Engine.ICheckConfigHelper pHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();

                //get property from control
                IRevTopologyControl pResourceControl = null;
                m_ipResourceTypeEnum.Reset();
                string strResourceType = "";
                m_ipResourceTypeEnum.Next(out strResourceType);
                if ("" != strResourceType)
                {
                    // Retrieve resource control for IncludeExceptions from the resource control dictionary
                    pResourceControl = m_ipResourceControls[strResourceType] as IRevTopologyControl;
                    if (pResourceControl != null)
                    {
                        // Without a topology control, both flags keep their false defaults and are
                        // still written.
                        bIncludeExceptions = pResourceControl.IncludeExceptions;
                        bValidateTopology = pResourceControl.ValidateTopology;
                    }
                }

                //add property to checkconfig
                pHelper.AddParameterToCheckConfig("", "ValidateTopology", ipCheckConfig, bValidateTopology);
                pHelper.AddParameterToCheckConfig("", "IncludeExceptions", ipCheckConfig, bIncludeExceptions);

                ESRI.Reviewer.Engine.reviewerImportTopoErrors eImportMethod = this.GetImportMethod();
                // ImportMethod is written before the mode-specific value, matching the order in
                // which ParseRevCheckConfig reads them.
                pHelper.AddParameterToCheckConfig("", "ImportMethod", ipCheckConfig, eImportMethod);

                switch(eImportMethod)
                {
                  case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShape:
                    if (ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShape == eImportMethod)
                    {
                        // Combines the checked boxes into one bit set. For example, point and
                        // polygon checked gives ImportShapePoint | ImportShapeArea, which
                        // ParseRevCheckConfig decodes bit by bit.
                        int iShapeMethods = 0;
                        if (m_chkPointErrors.Checked)
                            iShapeMethods |= (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapePoint;

                        if (m_chkPolylineErrors.Checked)
                            iShapeMethods |= (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeLine;

                        if (m_chkPolygonErrors.Checked)
                            iShapeMethods |= (int)ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShapeArea;

                        pHelper.AddParameterToCheckConfig("", "ShapeMethods", ipCheckConfig, iShapeMethods);
                    }
                    break;

                  case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRule:
                    // With no rule checked, the collection is null and no TopologyRulesWithNames
                    // parameter is written. Rules are saved in the name-based form, which
                    // ParseRevCheckConfig tries first.
                    ESRI.Reviewer.Engine.IRevTopologyRulesCollection pTopoRulesCollection = this.GetSelectedRules(pResourceControl.SelectedTopology);
                    if (pTopoRulesCollection != null)
                      pHelper.AddParameterToCheckConfig("", "TopologyRulesWithNames", ipCheckConfig, pTopoRulesCollection);
                    break;

                  case ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRuleType:
                    // With no type checked, the array is null and the TopologyRuleTypes parameter
                    // is omitted. ImportNone writes no mode-specific parameter.
                    ESRI.ArcGIS.esriSystem.ILongArray pTopoRuleTypeArray = this.GetSelectedRuleTypes();
                    if (pTopoRuleTypeArray != null)
                        pHelper.AddParameterToCheckConfig("", "TopologyRuleTypes", ipCheckConfig, pTopoRuleTypeArray);
                    break;
                }

                
            }
            catch (System.Exception)
            { }
            return ipCheckConfig;
        }

        /// <summary>
        /// Instantiates the topology rules check only to read its ID and Name, returned in that
        /// order. Returns null if creating or reading the check throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> details = null;
            try
            {
                details = new List<string>(2);
                ESRI.Reviewer.Public.Engine.IRevCheck pRevCheck = new ESRI.Reviewer.Engine.RevTopologyRulesCheckClass();
                details.Add(pRevCheck.ID);
                details.Add(pRevCheck.Name);
            }
            catch (System.Exception)
            {
                details = null;
            }
            return details;
        }
        #endregion 


        /// <summary>
        /// Returns the checked rows' ITopologyRule tags as a variant array, or null when nothing is
        /// checked.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.IVariantArray GetSelectedRules()
        {
            if (1 > m_lstvTopologyRules.CheckedItems.Count)
                return null;
        
            ESRI.ArcGIS.esriSystem.IVariantArray pTopologyRules = new ESRI.ArcGIS.esriSystem.VarArrayClass();
            for(int i = 0; i < m_lstvTopologyRules.CheckedItems.Count; i++)
            {
                ListViewItem pListViewItem = m_lstvTopologyRules.CheckedItems[i];
                if (pListViewItem != null)
                    pTopologyRules.Add(pListViewItem.Tag);
            }

            return pTopologyRules;
        }
    
        /// <summary>
        /// Wraps each checked rule in a RevTopologyRule initialized with the given topology, so the
        /// saved form carries class names rather than topology-specific IDs. Returns null when
        /// nothing is checked.
        /// </summary>
        private ESRI.Reviewer.Engine.IRevTopologyRulesCollection GetSelectedRules(ESRI.ArcGIS.Geodatabase.ITopology ipSelectedTopology)
        {
            if (1 > m_lstvTopologyRules.CheckedItems.Count)
                return null;
        
            ESRI.Reviewer.Engine.IRevTopologyRulesCollection pRevTopoRulesColl = new ESRI.Reviewer.Engine.RevTopologyRulesCollectionClass();
            for(int i = 0; i < m_lstvTopologyRules.CheckedItems.Count; i++)
            {
                ListViewItem pListViewItem = m_lstvTopologyRules.CheckedItems[i];
                if (pListViewItem != null)
                {
                    ESRI.Reviewer.Engine.IRevTopologyRule pTopoRule = new ESRI.Reviewer.Engine.RevTopologyRuleClass();
                    pTopoRule.Initialize(ipSelectedTopology, pListViewItem.Tag as ESRI.ArcGIS.Geodatabase.ITopologyRule);
                    pRevTopoRulesColl.AddRevTopologyRule(pTopoRule);
                }
            }

            return pRevTopoRulesColl;
        }

        /// <summary>
        /// Returns the checked rule types as an ILongArray of their int tags, or null when none are
        /// checked.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.ILongArray GetSelectedRuleTypes()
        {
            if (1 > m_lstvTopologyRuleTypes.CheckedItems.Count)
                return null;

            ESRI.ArcGIS.esriSystem.ILongArray pTopologyRuleTypes = new ESRI.ArcGIS.esriSystem.LongArrayClass();
            for(int i = 0; i < m_lstvTopologyRuleTypes.CheckedItems.Count; i++)
            {
                ListViewItem pListViewItem = m_lstvTopologyRuleTypes.CheckedItems[i];
                if (pListViewItem != null)
                    pTopologyRuleTypes.Add((int)pListViewItem.Tag);
            }

            return pTopologyRuleTypes;
        }

        /// <summary>
        /// Checks the first row whose rule has the same GUID as each stored rule. Stored entries
        /// that are not ITopologyRule are skipped, and rows that are already checked stay checked.
        /// </summary>
        private void CheckTopologyRules(ESRI.ArcGIS.esriSystem.IVariantArray ipTopologyRules)
        {
            if (ipTopologyRules == null)
                return;

            for(int i = 0; i < ipTopologyRules.Count; i++)
            {
                ESRI.ArcGIS.Geodatabase.ITopologyRule pSelectedTopoRule = ipTopologyRules.get_Element(i) as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                if (pSelectedTopoRule != null)
                {
                    for(int j = 0; j < m_lstvTopologyRules.Items.Count; j++)
                    {
                        ListViewItem pListViewItem = m_lstvTopologyRules.Items[j];
                        ESRI.ArcGIS.Geodatabase.ITopologyRule pTopoRule = pListViewItem.Tag as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                        if (pTopoRule != null)
                        {
                            if (pSelectedTopoRule.GUID == pTopoRule.GUID)
                            {
                                m_lstvTopologyRules.Items[j].Checked = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks rows whose rules match the stored rules by origin and destination class, subtypes
        /// and rule type. Class names are resolved to IDs through the selected topology, so either
        /// argument being null checks nothing.
        /// </summary>
        private void CheckTopologyRules(ESRI.ArcGIS.Geodatabase.ITopology ipSelectedTopology, ESRI.Reviewer.Engine.IRevTopologyRulesCollection ipTopologyRulesColl)
        {
            System.Collections.Generic.Dictionary<string, int> fcList = new System.Collections.Generic.Dictionary<string, int>();

	        if (ipTopologyRulesColl == null || ipSelectedTopology == null)
		        return;

            ESRI.ArcGIS.Geodatabase.IFeatureClassContainer pFCContainer = ipSelectedTopology as ESRI.ArcGIS.Geodatabase.IFeatureClassContainer;
            if (pFCContainer!=null && pFCContainer.ClassCount>0)
            {
                ESRI.ArcGIS.Geodatabase.IEnumFeatureClass pEnumFC=pFCContainer.Classes ;
                if (pEnumFC!=null)
                {
                    pEnumFC.Reset();
                    ESRI.ArcGIS.Geodatabase.IFeatureClass pFC;
                    while((pFC = pEnumFC.Next())!=null)
                    {
                        int iFCID = pFC.FeatureClassID;
                        string strFinalFCName="";
                        string strFCName = (pFC as ESRI.ArcGIS.Geodatabase.IDataset).Name;
                        // Strips any qualifier before the last dot. For example, "db.owner.Roads"
                        // becomes "Roads", and a name with no dot is used whole.
                        int index = strFCName.LastIndexOf(".");
                        if (index > -1 && index < strFCName.Length)
                        {
                            strFinalFCName = strFCName.Substring(index + 1);
                        }
                        else
                            strFinalFCName=strFCName;

                        // Two classes with the same unqualified name make Dictionary.Add throw,
                        // which ends the restore in ParseRevCheckConfig's catch block.
                        fcList.Add(strFinalFCName,iFCID);
                    }//end of while
                }
            }


            for (int i = 0; i < ipTopologyRulesColl.Count; i++)
            {
                ESRI.Reviewer.Engine.IRevTopologyRule pSelectedTopoRule = ipTopologyRulesColl.GetRevTopologyRule(i);
                int iOrigFCId = -1, iDestFCId = -1;
                // TryGetValue replaces the -1 with 0 when the name is not found, so an unknown
                // class name can match only a rule whose class ID is 0.
                fcList.TryGetValue( pSelectedTopoRule.OriginFeatureClass,out iOrigFCId);
                fcList.TryGetValue(pSelectedTopoRule.DestinationFeatureClass, out iDestFCId);
                if (pSelectedTopoRule != null)
                {
                    for (int j = 0; j < m_lstvTopologyRules.Items.Count; j++)
                    {
                        ListViewItem pListViewItem = m_lstvTopologyRules.Items[j];
                        ESRI.ArcGIS.Geodatabase.ITopologyRule pTopoRule = pListViewItem.Tag as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                        if (pTopoRule != null)
                        {
                            // All five fields must agree. The first matching row is checked, and
                            // the search stops there for that stored rule.
                            if(pTopoRule.OriginClassID == iOrigFCId && 
                                pTopoRule.DestinationClassID == iDestFCId &&
                                pTopoRule.OriginSubtype == pSelectedTopoRule.OriginSubtype &&
                                pTopoRule.DestinationSubtype == pSelectedTopoRule.DestinationSubtype &&
                                pTopoRule.TopologyRuleType == pSelectedTopoRule.TopologyRuleType)
                            {
                                m_lstvTopologyRules.Items[j].Checked = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first row whose int tag equals each stored rule type. Values that have no row
        /// are ignored.
        /// </summary>
        private void CheckTopologyRuleTypes(ESRI.ArcGIS.esriSystem.ILongArray ipTopologyRuleTypes)
        {
            if (ipTopologyRuleTypes == null)
                return;

            for(int i = 0; i < ipTopologyRuleTypes.Count; i++)
            {
                int iSelectedTopoRuleType = ipTopologyRuleTypes.get_Element(i);
                for(int j = 0; j < m_lstvTopologyRuleTypes.Items.Count; j++)
                {
                    ListViewItem pListViewItem = m_lstvTopologyRuleTypes.Items[j];
                    int iTopologyRuleType = (int)(pListViewItem.Tag);
                    if (iSelectedTopoRuleType == iTopologyRuleType)
                    {
                        pListViewItem.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the checked radio button to the import method enum, giving ImportNone when none is
        /// checked.
        /// </summary>
        private ESRI.Reviewer.Engine.reviewerImportTopoErrors GetImportMethod()
        {
            if (this.m_rbtnShape.Checked)
                return ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportShape;
            else if (m_rbtnTopoRuleType.Checked)
                return ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRuleType;
            else if (m_rbtnTopologyRule.Checked)
                return ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportTopologyRule;
            else
                return ESRI.Reviewer.Engine.reviewerImportTopoErrors.ImportNone;
        }

        /// <summary>
        /// Builds text of the form "Origin(subtype) - rule type - Destination(subtype)", adding the
        /// subtype name only when the rule is limited to one subtype. For example, all origin
        /// subtypes of "gdb.Parcels" against subtype "Local" of "gdb.Roads" gives "Parcels -
        /// &lt;type text&gt; - Roads(Local)".
        /// </summary>
        private string GetRuleDescription(ESRI.ArcGIS.Geodatabase.ITopologyRule ipRule, ESRI.ArcGIS.Geodatabase.IFeatureClass ipOrigFeatureClass, ESRI.ArcGIS.Geodatabase.IFeatureClass ipDestFeatureClass)
        {
            if (ipRule == null || ipOrigFeatureClass == null || ipDestFeatureClass == null) return "";

            ESRI.Production.Engine.IRevUtils pRevUtils = new ESRI.Production.Engine.RevUtilsClass();

            string strOrgFC = "", strDestFC = "", strDescription = "";
            ESRI.ArcGIS.Geodatabase.IDataset pOrigDataset = ipOrigFeatureClass as ESRI.ArcGIS.Geodatabase.IDataset;
            ESRI.ArcGIS.Geodatabase.IDataset pDescDataset = ipDestFeatureClass as ESRI.ArcGIS.Geodatabase.IDataset;
            // LastIndexOf returns -1 when there is no dot, so adding 1 starts at 0 and the whole
            // name is kept.
            strOrgFC = pOrigDataset.Name.Substring(pOrigDataset.Name.LastIndexOf(".") + 1);
            strDestFC = pDescDataset.Name.Substring(pDescDataset.Name.LastIndexOf(".") + 1);

            if (ipRule.AllOriginSubtypes)
                strDescription = strOrgFC + " - ";
            else
            {
                ESRI.ArcGIS.Geodatabase.ISubtypes pSubtypes = ipOrigFeatureClass as ESRI.ArcGIS.Geodatabase.ISubtypes;
                strDescription = strOrgFC + "(" + pSubtypes.get_SubtypeName(ipRule.OriginSubtype) + ") - ";
            }

            if (ipRule.AllDestinationSubtypes)
                strDescription += pRevUtils.TopologyRuleTypeToString(ipRule.TopologyRuleType) + " - " + strDestFC;
            else
            {
                ESRI.ArcGIS.Geodatabase.ISubtypes pSubtypes = ipDestFeatureClass as ESRI.ArcGIS.Geodatabase.ISubtypes;
                strDescription += pRevUtils.TopologyRuleTypeToString(ipRule.TopologyRuleType) + " - ";
                strDescription += strDestFC + "(" + pSubtypes.get_SubtypeName(ipRule.DestinationSubtype) + ")";
            }
            return strDescription;
        }

        /// <summary>
        /// Linear search of the rule-type list by int tag. Returns the first matching row's
        /// position, or -1 if the type is not listed, which OnTopologyChanged uses to avoid
        /// duplicate rows.
        /// </summary>
        private int RuleTypeIndex(ESRI.ArcGIS.Geodatabase.esriTopologyRuleType eRuleType)
        {
            int iIndex = -1;
            for(int i = 0; i < m_lstvTopologyRuleTypes.Items.Count; i++)
            {
                ListViewItem pListViewItem = m_lstvTopologyRuleTypes.Items[i];
                if (pListViewItem != null)
                {
                    int iRuleType = (int)pListViewItem.Tag;
                    if (iRuleType == (int)eRuleType)
                    {
                        iIndex = i;
                        break;
                    }
                }
            }
            return iIndex;
        }
    }
}
