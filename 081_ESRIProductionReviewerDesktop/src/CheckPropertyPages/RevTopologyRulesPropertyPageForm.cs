/*
 * Provides the settings page for a topology rules check, where the user chooses how topology
 * errors are imported: as point, line or polygon shapes, by rule type, or by individual rule. A
 * topology resource control raises a change event, and OnTopologyChanged then fills one list view
 * with the topology's distinct rule types and another with readable rule descriptions.
 * ParseRevCheckConfig subscribes to that event, lets the base class parse the config, and then
 * restores saved parameters onto the controls. GetRevCheckConfig writes the current control state
 * back under the same parameter names, so the two methods round-trip. Initialize and
 * UpdateControls stack the rules group and the notes group below the base class controls, using
 * the shared position fields iLeftPos, iTopPos and iHeight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Page form for the topology rules check, hidden from COM; it adds the import-method group to
    /// the base reviewer page's panel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevTopologyRulesPropertyPageForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Group holding the three import-method radio buttons, the shape check boxes and both list
        /// views; Initialize positions it below the base controls.
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpRulesToImport;
        /// <summary>
        /// Holds the point, line and polygon check boxes; RulesToImport_Changed enables it only
        /// while the shape radio button is selected.
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpChooseMethod;
        private System.Windows.Forms.CheckBox m_chkPolygonErrors;
        private System.Windows.Forms.CheckBox m_chkPolylineErrors;
        private System.Windows.Forms.CheckBox m_chkPointErrors;
        /// <summary>
        /// The three radio buttons map one-to-one onto reviewerImportTopoErrors values in
        /// GetImportMethod, and each one's Click is wired to RulesToImport_Changed.
        /// </summary>
        private System.Windows.Forms.RadioButton m_rbtnShape;
        private System.Windows.Forms.RadioButton m_rbtnTopologyRule;
        private System.Windows.Forms.RadioButton m_rbtnTopoRuleType;
        /// <summary>
        /// Shared by both list views; ListViewMenuItem_Click uses the menu's SourceControl to tell
        /// which list view opened it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip m_cmsListBoxMenu;
        /// <summary>
        /// Items carry the topology rule type as an int Tag, which RuleTypeIndex,
        /// GetSelectedRuleTypes and CheckTopologyRuleTypes cast back.
        /// </summary>
        private System.Windows.Forms.ListView m_lstvTopologyRuleTypes;
        /// <summary>
        /// Items carry the ITopologyRule object itself as Tag, so selections can be saved and
        /// matched without parsing the display text.
        /// </summary>
        private System.Windows.Forms.ListView m_lstvTopologyRules;
        private System.ComponentModel.IContainer components;

        public RevTopologyRulesPropertyPageForm()
        {
            // Must run first because the list views the next lines touch are created inside
            // InitializeComponent.
            InitializeComponent();
            //add col headers to list views (header style none, but need one to prevent WM_USER exception)
            m_lstvTopologyRuleTypes.Columns.Add("Type");
            // The single column spans the list width less 4 pixels, so each item's text uses the
            // whole row even with no header shown.
            m_lstvTopologyRuleTypes.Columns[0].Width = m_lstvTopologyRuleTypes.Width - 4;
            m_lstvTopologyRules.Columns.Add("Type");
            m_lstvTopologyRules.Columns[0].Width = m_lstvTopologyRules.Width - 4;
        }

        /// <summary>
        /// Runs on form Load and adds Select All and Clear All items to the shared context menu.
        /// Both items go to the same handler and differ only by their Tag string.
        /// </summary>
        private void RevTopologyRulesPropertyPageForm_Load(Object sender, EventArgs e)
        {
            //add standard menu items for clear/select all for topo rule type list view
            ToolStripMenuItem menuSelectAll = new ToolStripMenuItem();
            menuSelectAll.Text = ReviewerDesktopDotNet.MENUITEMSELECTALL;
            // The Tag, not the localized Text, is what ListViewMenuItem_Click tests, so translated
            // menu captions do not change behavior.
            menuSelectAll.Tag = "SELECTALL";
            menuSelectAll.Click += new System.EventHandler(this.ListViewMenuItem_Click);
            m_cmsListBoxMenu.Items.Add(menuSelectAll);

            ToolStripMenuItem menuClearAll = new ToolStripMenuItem();
            menuClearAll.Text = ReviewerDesktopDotNet.MENUITEMCLEARALL;
            menuClearAll.Tag = "CLEARALL";
            menuClearAll.Click += new System.EventHandler(this.ListViewMenuItem_Click);
            m_cmsListBoxMenu.Items.Add(menuClearAll);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu strip, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Methods

        /// <summary>
        /// Designer-generated setup that builds the controls and applies localized layout from the
        /// form's resources. It also wires the three radio buttons' Click events and the form's
        /// Load event. Layout stays suspended until the end so that all bounds are applied in one
        /// pass.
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
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.TopologyRules;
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

        /// <summary>
        /// Checks or clears every item in whichever list view the context menu was opened on. If
        /// the sender's parent is not a ContextMenuStrip, or the source control is not a ListView,
        /// nothing changes.
        /// </summary>
        private void ListViewMenuItem_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            ContextMenuStrip menuStrip = (menuItem.GetCurrentParent() as ContextMenuStrip);
            if (menuStrip != null)
            {
                // SourceControl is the control the user right-clicked. It decides which of the two
                // list views sharing this menu is affected.
                ListView listView = (menuStrip.SourceControl as ListView);
                if (listView != null)
                {
                    // Only the "SELECTALL" tag checks items; any other tag, such as "CLEARALL",
                    // unchecks them.
                    Boolean blnCheckAll = (menuItem.Tag.ToString() == "SELECTALL") ? true : false;
                    for (int i = 0; i < listView.Items.Count; i++)
                    {
                        listView.Items[i].Checked = blnCheckAll;
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for when new import method chosen
        /// </summary>
        private void RulesToImport_Changed(object sender, System.EventArgs e)
        {
            //If importing shapes
            if (m_rbtnShape.Checked)
            {
                // Shape mode enables only the shape check boxes. Each branch enables exactly one
                // of the three input areas and disables the other two.
                m_grpChooseMethod.Enabled = true;
                m_lstvTopologyRuleTypes.Enabled = false;
                m_lstvTopologyRules.Enabled = false;
            }
            //If rules by type
            else if (m_rbtnTopoRuleType.Checked)
            {
                // By-type mode: only the rule type list is usable.
                m_lstvTopologyRuleTypes.Enabled = true;
                m_grpChooseMethod.Enabled = false;
                m_lstvTopologyRules.Enabled = false;
            }
            //if rules by name
            else if (m_rbtnTopologyRule.Checked)
            {
                // By-rule mode: only the individual rule list is usable. If no radio button is
                // checked, no branch runs and the enabled states stay as they were.
                m_lstvTopologyRules.Enabled = true;
                m_grpChooseMethod.Enabled = false;
                m_lstvTopologyRuleTypes.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler for when user changes topology selection.  Populates listview of rules
        /// from newly selected topology.
        /// </summary>
        private void OnTopologyChanged(Object Sender, TopologyChangedEventArgs e)
        {
            //clear rules and rule types listviews
            m_lstvTopologyRules.Items.Clear();
            // Both lists are cleared before anything else, so a null topology leaves them empty
            // instead of showing rules from the previous topology.
            m_lstvTopologyRuleTypes.Items.Clear();

            ESRI.ArcGIS.Geodatabase.ITopology topology = e.Topology;
            if (topology == null)
            {
                return;
            }

            //get topology container (contains all rules)
            ESRI.ArcGIS.Geodatabase.ITopologyRuleContainer ruleContainer = topology as ESRI.ArcGIS.Geodatabase.ITopologyRuleContainer;
            ESRI.ArcGIS.Geodatabase.IEnumRule enumRule = null;
            if (ruleContainer != null)
            {
                ESRI.Production.Engine.IRevUtils revUtils = new ESRI.Production.Engine.RevUtils();
                enumRule = ruleContainer.Rules;
                enumRule.Reset();
                ESRI.ArcGIS.Geodatabase.ITopologyRule topoRule = enumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                while (topoRule != null)
                {
                    //populate line item for the type
                    if (topoRule.TopologyRuleType != ESRI.ArcGIS.Geodatabase.esriTopologyRuleType.esriTRTAny && RuleTypeIndex(topoRule.TopologyRuleType) == -1)
                    {
                        String sRuleType = revUtils.TopologyRuleTypeToString(topoRule.TopologyRuleType);
                        ListViewItem lviType = new ListViewItem(sRuleType);
                        lviType.ToolTipText = sRuleType;
                        // Stored as int so later lookups compare plain integers with the values
                        // saved in a LongArray.
                        lviType.Tag = (int)topoRule.TopologyRuleType;
                        m_lstvTopologyRuleTypes.Items.Add(lviType);
                    }

                    //get next rule
                    topoRule = enumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                }

                //loop through rule array and build display strings in listview
                ESRI.ArcGIS.Geodatabase.IFeatureClassContainer featClassContainer = topology as ESRI.ArcGIS.Geodatabase.IFeatureClassContainer;
                // The first pass left the enumerator at its end, so Reset is needed before walking
                // the rules again.
                enumRule.Reset();
                topoRule = null;
                topoRule = enumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                while (topoRule != null)
                {
                    //we dont want to include any topology rules "any" in this checkbox list 
                    if (topoRule.TopologyRuleType != ESRI.ArcGIS.Geodatabase.esriTopologyRuleType.esriTRTAny)
                    {
                        // Origin and destination feature classes are resolved by class ID within
                        // this topology and used only to build the display text.
                        ESRI.ArcGIS.Geodatabase.IFeatureClass origFC = featClassContainer.get_ClassByID(topoRule.OriginClassID);
                        ESRI.ArcGIS.Geodatabase.IFeatureClass destFC = featClassContainer.get_ClassByID(topoRule.DestinationClassID);
                        //populate string descriptions
                        String sRule = GetRuleDescription(topoRule, origFC, destFC);
                        //populate line item
                        ListViewItem lviRule = new ListViewItem(sRule);
                        lviRule.ToolTipText = sRule;
                        // The rule object itself is kept on the item. GetSelectedRules wraps it
                        // for saving, and both CheckTopologyRules overloads compare against it.
                        lviRule.Tag = topoRule;
                        m_lstvTopologyRules.Items.Add(lviRule);
                    }
                    topoRule = enumRule.Next() as ESRI.ArcGIS.Geodatabase.ITopologyRule;
                }
            }
        }
        /// <summary>
        /// Builds the resource filter map for the base page from the first resource type name in
        /// m_ipResourceTypeEnum, paired with a topology filter. If the enumerator yields no name,
        /// the dictionary is returned empty. Any exception is logged and null is returned instead.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> oFilters = new Dictionary<string, IResourceControlFilter>();
            string resourceName = null;
            try
            {
                m_ipResourceTypeEnum.Reset();
                IResourceControlFilter oFilter = new TopologyResourceControlFilter();
                // Only the first name is read, so only one resource type gets a filter.
                m_ipResourceTypeEnum.Next(out resourceName);
                if (resourceName != null)
                {
                    oFilters.Add(resourceName, oFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resource control filters for RevTopologyRules check form", ex);
                oFilters = null;
            }
            return oFilters;
        }

        /// <summary>
        /// Runs the base initialization, then places the rules group 1 pixel right of iLeftPos and
        /// 3 pixels below the previous control. For example, iTopPos 10 and iHeight 50 put the
        /// group's top at 63.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            m_grpRulesToImport.Left = iLeftPos + 1;
            m_grpRulesToImport.Top = iTopPos + iHeight + 3;
            // Updating the shared position fields makes the following UpdateControls call place
            // the notes group below the rules group rather than over it.
            iTopPos = m_grpRulesToImport.Top;
            iHeight = m_grpRulesToImport.Height;
            // This class's UpdateControls lays out the notes and description groups. The base
            // version is then called explicitly as well.
            UpdateControls();
            base.UpdateControls();
        }

        /// <summary>
        /// Stacks the notes group 2 pixels below the last placed control and sizes the description
        /// group beside the base panel. It returns false when layout throws and true otherwise.
        /// m_blnIgnoreEvent is set while the controls move.
        /// </summary>
        protected override Boolean UpdateControls()
        {
            m_blnIgnoreEvent = true;
            try
            {
                m_grpNotes.Left = iLeftPos;
                m_grpNotes.Top = iTopPos + iHeight + 2;
                // Bottom edge of the notes group. It decides whether the description group grows
                // to match the stacked content or keeps its minimum height.
                int iCurrBottomPos = m_grpNotes.Top + m_grpNotes.Height;

                // Update the CheckDescriptionGroup control
                iMinHeight_GrpCheckDesc = this.Height - 60;
                // Grows the description group to reach the notes' bottom when the content extends
                // past the minimum. The comparison uses the group's offset from the panel top.
                if (iCurrBottomPos - (m_grpCheckDescription.Top - basePanel.Top) > iMinHeight_GrpCheckDesc)
                    m_grpCheckDescription.Height = iCurrBottomPos - m_grpCheckDescription.Top;

                m_grpCheckDescription.Left = basePanel.Width + 5;
                // When the content reaches below the panel, the description height follows the
                // panel, 8 pixels shorter, unless that would fall under the minimum height.
                if (basePanel.Height < iCurrBottomPos)
                {
                    if (basePanel.Height > iMinHeight_GrpCheckDesc)
                        m_grpCheckDescription.Height = basePanel.Height - 8;
                    else
                        m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                }
                else
                {
                    // When content fits inside the panel, the panel widens by 5 pixels and the
                    // description group keeps its minimum height.
                    basePanel.Width = basePanel.Width + 5;
                    m_grpCheckDescription.Height = iMinHeight_GrpCheckDesc;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("Update Resource Controls", "Unable to update controls " + ex.Message);

                return false;
            }
            m_blnIgnoreEvent = false;

            return true;
        }

        /// <summary>
        /// Restores saved settings onto the controls. A null config is ignored, and any exception
        /// is passed to ExceptionHandler, leaving the controls as far as parsing got.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            if (ipRevCheckConfig != null)
            {
                try
                {
                    IRevTopologyControl topologyControl = null;
                    // Takes the first resource type key to find the topology resource control.
                    // Later parameters that need the control are skipped when none is found.
                    m_ipResourceTypeEnum.Reset();
                    String sKey = "";
                    m_ipResourceTypeEnum.Next(out sKey);
                    if("" != sKey)
                    {
                        topologyControl = m_ipResourceControls[sKey] as IRevTopologyControl;
                        if (topologyControl != null)
                        {
                            // The handler is attached before the base parse. If the base parse
                            // selects a topology and raises the event, the list views are already
                            // filled when saved rules and types are checked below.
                            topologyControl.TopologyChangedEvent += new TopologyChangedHandler(OnTopologyChanged);
                        }
                    }
                    ESRI.Production.Engine.ICheckConfigHelper revCheckConfigHelper = new ESRI.Production.Engine.CheckConfigHelper();

                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    Object oParam = null;

                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "ValidateTopology", ipRevCheckConfig);
                    // The saved value is applied only when both the parameter and the topology
                    // control exist; otherwise the control keeps its own setting.
                    if (oParam != null && topologyControl != null)
                        topologyControl.ValidateTopology = (Boolean)oParam;

                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "IncludeExceptions", ipRevCheckConfig);
                    if (oParam != null && topologyControl != null)
                        topologyControl.IncludeExceptions = (Boolean)oParam;

                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "ImportMethod", ipRevCheckConfig);
                    if (oParam != null)
                    {
                        // The saved import method picks one radio button and the matching saved
                        // selection. A missing ImportMethod parameter falls back to shape mode.
                        reviewerImportTopoErrors eImportMethod = (reviewerImportTopoErrors)oParam;

                        switch (eImportMethod)
                        {
                            case reviewerImportTopoErrors.reviewerImportTopoAsShapes:
                                {
                                    m_rbtnShape.Checked = true;
                                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "ShapeMethods", ipRevCheckConfig);
                                    if (oParam != null)
                                    {
                                        // ShapeMethods is a bitmask built by GetRevCheckConfig.
                                        // Each shape check box is set only when its whole flag is
                                        // present, so a value holding the point and polygon flags
                                        // checks those two boxes and leaves lines as they were.
                                        int iTemp = (int)oParam;

                                        if ((iTemp & (int)reviewerImportTopoErrors.reviewerImportTopoPoints) == (int)reviewerImportTopoErrors.reviewerImportTopoPoints)
                                            m_chkPointErrors.Checked = true;
                                        if ((iTemp & (int)reviewerImportTopoErrors.reviewerImportTopoLines) == (int)reviewerImportTopoErrors.reviewerImportTopoLines)
                                            m_chkPolylineErrors.Checked = true;
                                        if ((iTemp & (int)reviewerImportTopoErrors.reviewerImportTopoPolygons) == (int)reviewerImportTopoErrors.reviewerImportTopoPolygons)
                                            m_chkPolygonErrors.Checked = true;
                                    }
                                    break;
                                }
                            case reviewerImportTopoErrors.reviewerImportTopoByTopoRule:
                                {
                                    m_rbtnTopologyRule.Checked = true;

                                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "TopologyRulesWithNames", ipRevCheckConfig);
                                    if (oParam != null)
                                    {
                                        // Saved rules are matched against the listed rules by
                                        // class name, subtypes and rule type. The break skips the
                                        // older "TopologyRules" parameter once this one is found.
                                        IRevTopologyRulesCollection clRulesColl = (IRevTopologyRulesCollection)oParam;
                                        CheckTopologyRules(topologyControl.SelectedTopology, clRulesColl);
                                        break;
                                    }

                                    //legacy parameter - if no parameters created with new TopologyRules name, try this...
                                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "TopologyRules", ipRevCheckConfig);
                                    if (oParam != null)
                                    {
                                        IVariantArray iaRules = (IVariantArray)oParam;
                                        CheckTopologyRules(iaRules);
                                    }
                                    break;
                                }
                            case reviewerImportTopoErrors.reviewerImportTopoByType:
                                {
                                    m_rbtnTopoRuleType.Checked = true;
                                    oParam = revCheckConfigHelper.GetParameterFromCheckConfig("", "TopologyRuleTypes", ipRevCheckConfig);
                                    if (oParam != null)
                                    {
                                        ILongArray iaRuleTypes = (ILongArray)oParam;
                                        CheckTopologyRuleTypes(iaRuleTypes);
                                    }
                                    break;
                                }
                            // Any other stored method, including reviewerIgnoreErrors, is shown as
                            // shape mode.
                            default:
                                {
                                    m_rbtnShape.Checked = true;
                                    break;
                                }
                        }
                    }
                    else
                        m_rbtnShape.Checked = true;

                    // Setting Checked in code does not raise the radio buttons' Click event, so
                    // the handler is called directly to sync which inputs are enabled.
                    RulesToImport_Changed(null, null);

                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Exception in ParseRevCheckConfig for TopologyRules check", ex);
                }
            }
        }

        /// <summary>
        /// Builds the config from the base page and adds this check's parameters under the names
        /// ParseRevCheckConfig reads. On exception, ExceptionHandler is called and whatever config
        /// was built so far is returned, which may be null if the base call failed.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            try
            {
                // Both flags default to false and are written as false when no topology control is
                // found.
                Boolean blnIncExceptions = false;
                Boolean blnValidate = false;
                ipRevCheckConfig = base.GetRevCheckConfig();

                CheckConfigHelper revCheckConfigHelper = new CheckConfigHelper();
                IRevTopologyControl topologyControl = null;
                m_ipResourceTypeEnum.Reset();
                String sKey = "";
                m_ipResourceTypeEnum.Next(out sKey);
                if ("" != sKey)
                {
                    topologyControl = m_ipResourceControls[sKey] as IRevTopologyControl;
                    if(topologyControl != null)
                    {
                        blnIncExceptions = topologyControl.IncludeExceptions;
                        blnValidate = topologyControl.ValidateTopology;
                    }
                }
                revCheckConfigHelper.AddParameterToCheckConfig("", "ValidateTopology", ipRevCheckConfig, blnValidate);
                revCheckConfigHelper.AddParameterToCheckConfig("", "IncludeExceptions", ipRevCheckConfig, blnIncExceptions);

                //Import Method & settings
                reviewerImportTopoErrors eImportMethod = GetImportMethod();
                // ImportMethod is always written. The method-specific parameters after it are
                // written only for the three known methods.
                revCheckConfigHelper.AddParameterToCheckConfig("", "ImportMethod", ipRevCheckConfig, eImportMethod);

                switch (eImportMethod)
                {
                    case reviewerImportTopoErrors.reviewerImportTopoAsShapes:
                        {
                            //Get Shape types to import
                            if (eImportMethod == reviewerImportTopoErrors.reviewerImportTopoAsShapes)
                            {
                                // Combines one flag per checked shape box. With no box checked, 0
                                // is saved, and parsing 0 checks no boxes.
                                int iTemp = 0;
                                if (m_chkPointErrors.Checked)
                                    iTemp = iTemp | (int)reviewerImportTopoErrors.reviewerImportTopoPoints;
                                if (m_chkPolylineErrors.Checked)
                                    iTemp = iTemp | (int)reviewerImportTopoErrors.reviewerImportTopoLines;
                                if (m_chkPolygonErrors.Checked)
                                    iTemp = iTemp | (int)reviewerImportTopoErrors.reviewerImportTopoPolygons;

                                revCheckConfigHelper.AddParameterToCheckConfig("", "ShapeMethods", ipRevCheckConfig, iTemp);
                            }
                        }
                        break;

                    case reviewerImportTopoErrors.reviewerImportTopoByTopoRule:
                        {
                            // Saved as TopologyRulesWithNames, never as the older TopologyRules
                            // array. When no rule is checked the parameter is left out.
                            IRevTopologyRulesCollection clRules = GetSelectedRules(topologyControl.SelectedTopology);
                            if (clRules != null)
                            {
                                revCheckConfigHelper.AddParameterToCheckConfig("", "TopologyRulesWithNames", ipRevCheckConfig, clRules);
                            }
                            break;
                        }
                    case reviewerImportTopoErrors.reviewerImportTopoByType:
                        {
                            //To loadrule types, user needs to check at least one
                            ILongArray laTopoRuleTypes = GetSelectedRuleTypes();
                            if (laTopoRuleTypes != null)
                            {
                                revCheckConfigHelper.AddParameterToCheckConfig("", "TopologyRuleTypes", ipRevCheckConfig, laTopoRuleTypes);
                            }
                            break;
                        }
                    // reviewerIgnoreErrors, which GetImportMethod returns when no radio button is
                    // checked, adds nothing beyond ImportMethod.
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Exception in GetRevCheckConfig for TopologyRules check", ex);
            }
            return ipRevCheckConfig;
        }

        /// <summary>
        /// Creates a RevTopologyRulesCheck to read its ID and Name, in that order, for the base
        /// page. It returns null if creating or reading the check throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> oCheckDetails = null;
            try
            {
                oCheckDetails = new List<string>(2);
                IRevCheck revCheck = new RevTopologyRulesCheck();
                oCheckDetails.Add(revCheck.ID);
                oCheckDetails.Add(revCheck.Name);
            }
            catch (Exception)
            {
                oCheckDetails = null;
            }
            return oCheckDetails;
        }

        /// <summary>
        /// Returns an array of ITopologyRule objs selected for Topology Rule Import
        /// </summary>
        /// <returns></returns>
        private IVariantArray GetSelectedRules()
        {
            if (1 > m_lstvTopologyRules.CheckedItems.Count)
                return null;

            IVariantArray iaRules = new VarArray() as IVariantArray;
            for (int i = 0; i < m_lstvTopologyRules.CheckedItems.Count; i++)
            {
                ListViewItem item = (m_lstvTopologyRules.CheckedItems[i]);
                if (item != null)
                    iaRules.Add(item.Tag);
            }

            return iaRules;
        }

        /// <summary>
        /// Wraps each checked item's ITopologyRule together with the given topology in a
        /// RevTopologyRuleClass and returns the collection. Returns null when nothing is checked,
        /// so no empty collection is ever saved.
        /// </summary>
        private IRevTopologyRulesCollection GetSelectedRules(ITopology ipSelectedTopology)
        {
            if (1 > m_lstvTopologyRules.CheckedItems.Count)
                return null;

            IRevTopologyRulesCollection clRules = new RevTopologyRulesCollection();
            for (int i = 0; i < m_lstvTopologyRules.CheckedItems.Count; i++)
            {
                ListViewItem item = (m_lstvTopologyRules.CheckedItems[i]);
                if (item != null)
                {
                    IRevTopologyRule rule = new RevTopologyRuleClass();
                    rule.Initialize(ipSelectedTopology, item.Tag as ITopologyRule);
                    clRules.AddRevTopologyRule(rule);
                }
            }

            return clRules;
        }

        /// <summary>
        /// Returns a LongArray containing the selected rule types' tags for Topology Rule Import
        /// </summary>
        /// <returns></returns>
        private ILongArray GetSelectedRuleTypes()
        {
            if (1 > m_lstvTopologyRuleTypes.CheckedItems.Count)
                return null;

            ILongArray iaRuleTypes = new LongArray() as ILongArray;
            for (int i = 0; i < m_lstvTopologyRuleTypes.CheckedItems.Count; i++)
            {
                ListViewItem item = (m_lstvTopologyRuleTypes.CheckedItems[i]);
                if (item != null)
                    iaRuleTypes.Add((int)item.Tag); 
            }

            return iaRuleTypes;
        }

        /// <summary>
        /// Method to Initialize all user rules that were saved in the configXML
        /// </summary>
        private void CheckTopologyRules(IVariantArray ipTopologyRules)
        {
            if (ipTopologyRules == null)
                return;

            for (int i = 0; i < ipTopologyRules.Count; i++)
            {
                ITopologyRule rule = ipTopologyRules.get_Element(i) as ITopologyRule;
                if (rule != null)
                {
                    for (int j = 0; j < m_lstvTopologyRules.Items.Count; j++)
                    {
                        ListViewItem item = m_lstvTopologyRules.Items[j];
                        ITopologyRule itr = item.Tag as ITopologyRule;
                        if (itr != null)
                        {
                            if (rule.GUID == itr.GUID)
                            {
                                m_lstvTopologyRules.Items[j].Checked = true;
                                // Stops at the first item with the same GUID, so only one item per
                                // saved rule is checked.
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Checks listed rules matching saved rules, which identify their feature classes by name.
        /// Names are mapped back to this topology's class IDs, and a match also needs equal
        /// subtypes and an equal rule type. A null topology or collection leaves every item
        /// unchecked.
        /// </summary>
        private void CheckTopologyRules(ITopology ipSelectedTopology, IRevTopologyRulesCollection ipTopologyRulesColl)
        {
            Dictionary<String, int> dictFeatClasses = new Dictionary<string, int>();

            if (ipTopologyRulesColl == null || ipSelectedTopology == null) 
                return;

            //build up feature class name/id table for current topology - 
            //don't want to get FC's by ID id, doesn't work if running against a
            //converted file, and that happens if the check was originally parsed
            //in a different format, and converted to gdb for ingrid execution.
            //To compare, strip the FC name down to only the basename, after the dot - matching
            //dictionary entries built below. (seems to be a problem with Enterprise).
            //Note: These should be unique per topology - multiple topologies that use the same
            //FC shouldnt be spec'd in a check for now since it would break this comparison
            IFeatureClassContainer fcContainer = ipSelectedTopology as IFeatureClassContainer;
            if (fcContainer!= null && fcContainer.ClassCount > 0)
            {
                IEnumFeatureClass enumFC = fcContainer.Classes;
                if (enumFC != null)
                {
                    enumFC.Reset();
                    IFeatureClass fc = null;
                    while ((fc = enumFC.Next()) != null)
                    {
                        int id = fc.FeatureClassID;
                        String name = (fc as IDataset).Name;
                        //trim off schema if its on the name
                        String trimedName = "";
                        // Keeps the text after the last dot, so "owner.Roads" becomes "Roads", and
                        // a name with no dot is kept whole.
                        int iDotIndex = name.LastIndexOf(".");
                        if (iDotIndex > -1 && iDotIndex < name.Length)
                            trimedName = name.Substring(iDotIndex + 1);
                        else
                            trimedName = name;            
                        // Names must be unique after trimming, since Dictionary.Add throws on a
                        // repeat and that exception reaches the catch in ParseRevCheckConfig.
                        dictFeatClasses.Add(trimedName, id);
                    }
                }
            }

            for (int i = 0; i < ipTopologyRulesColl.Count; i++)
            {
                IRevTopologyRule rule = ipTopologyRulesColl.GetRevTopologyRule(i);
                int fcId_Origin = -1;
                int fcId_Dest = -1;
                // Looks up the saved origin and destination names in the trimmed-name table to get
                // this topology's class IDs.
                dictFeatClasses.TryGetValue(rule.OriginFeatureClass, out fcId_Origin);
                dictFeatClasses.TryGetValue(rule.DestinationFeatureClass, out fcId_Dest);
                if (rule != null)
                {
                    for (int j = 0; j < m_lstvTopologyRules.Items.Count; j++)
                    {
                        ListViewItem item = m_lstvTopologyRules.Items[j];
                        ITopologyRule itr = item.Tag as ITopologyRule;
                        if (itr != null)
                        {
                            // All five fields must agree. The first matching item is checked and
                            // the loop ends.
                            if (itr.OriginClassID == fcId_Origin && itr.DestinationClassID == fcId_Dest 
                                && itr.OriginSubtype == rule.OriginSubtype && itr.DestinationSubtype == rule.DestinationSubtype 
                                && itr.TopologyRuleType == rule.TopologyRuleType)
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
        /// Method to Initialize all user toplogy rule types that were saved in the configXML
        /// </summary>
        private void CheckTopologyRuleTypes(ILongArray ipTopologyRuleTypes)
        {
            if (ipTopologyRuleTypes != null)
            {
                for (int i = 0; i < ipTopologyRuleTypes.Count; i++)
                {
                    int iTopologyRuleType = ipTopologyRuleTypes.get_Element(i);
                    for (int j = 0; j < m_lstvTopologyRuleTypes.Items.Count; j++)
                    {
                        ListViewItem item = m_lstvTopologyRuleTypes.Items[j];
                        int itr = (int)item.Tag;
                        if (iTopologyRuleType == itr)
                        {
                            m_lstvTopologyRuleTypes.Items[j].Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines which error import method the user chose through the 3 import method radio buttons
        /// </summary>
        private reviewerImportTopoErrors GetImportMethod()
        {
            if (m_rbtnShape.Checked)
                return reviewerImportTopoErrors.reviewerImportTopoAsShapes;
            else if (m_rbtnTopoRuleType.Checked)
                return reviewerImportTopoErrors.reviewerImportTopoByType;
            else if (m_rbtnTopologyRule.Checked)
                return reviewerImportTopoErrors.reviewerImportTopoByTopoRule;
            else
                return reviewerImportTopoErrors.reviewerIgnoreErrors;
        }

        /// <summary>
        /// Builds the text shown for a rule as origin class, rule type and destination class,
        /// adding subtype names when the rule is not for all subtypes. It returns an empty string
        /// if the rule or either class is null.
        /// </summary>
        private String GetRuleDescription(ITopologyRule ipRule, IFeatureClass ipOrigFeatureClass, IFeatureClass ipDestFeatureClass)
        {
            if (ipRule == null || ipOrigFeatureClass == null || ipDestFeatureClass == null)
                return "";

            IRevUtils revUtils = new RevUtils();
            String sRule = "";
            String sOrigFC = "";
            String sDestFC = "";
            IDataset idOrigFC = ipOrigFeatureClass as IDataset;
            IDataset idDestFC = ipDestFeatureClass as IDataset;
            // LastIndexOf returns -1 when there is no dot, so adding 1 keeps the whole name;
            // "db.owner.Parcels" yields "Parcels".
            sOrigFC = idOrigFC.Name.Substring(idOrigFC.Name.LastIndexOf(".") + 1);
            sDestFC = idDestFC.Name.Substring(idDestFC.Name.LastIndexOf(".") + 1);

            //if all origin subtypes, sRule = "<OrigFeatureClass> - "
            if (ipRule.AllOriginSubtypes)
                sRule = sOrigFC + " - ";
            //else, sRule = "<OrigFeatureClass>(<OrigSubtypeName>) - "
            else
            {
                ISubtypes origSubtypes = ipOrigFeatureClass as ISubtypes;
                sRule = sOrigFC + "(" + origSubtypes.get_SubtypeName(ipRule.OriginSubtype) + ") - ";
            }
            //if all destination subtypes, sRule += "<Rule Type> - <DestFeatureClass>"
            if (ipRule.AllDestinationSubtypes)
                sRule = sRule + revUtils.TopologyRuleTypeToString(ipRule.TopologyRuleType) + " - " + sDestFC;
            //else, sRule += "<Rule Type> - <DestFeatureClass>(<DestSubtypeName>)"
            else
            {
                // For example, origin Roads with all subtypes and destination Parcels limited to
                // subtype "Residential" gives "Roads - <rule type text> - Parcels(Residential)".
                ISubtypes destSubtypes = ipDestFeatureClass as ISubtypes;
                sRule = sRule + revUtils.TopologyRuleTypeToString(ipRule.TopologyRuleType) + " - ";
                sRule = sRule + sDestFC + "(" + destSubtypes.get_SubtypeName(ipRule.DestinationSubtype) + ")";
            }

            return sRule;
        }

        /// <summary>
        /// Linear search of the rule type list by int Tag. It returns the first matching index, or
        /// -1 when the type is not listed yet, which OnTopologyChanged uses to avoid adding
        /// duplicates.
        /// </summary>
        private int RuleTypeIndex(ESRI.ArcGIS.Geodatabase.esriTopologyRuleType eRuleType)
        {
            int index = -1;
            for (int i = 0; i < m_lstvTopologyRuleTypes.Items.Count; i++)
            {
                ListViewItem item = m_lstvTopologyRuleTypes.Items[i];
                if (item == null)
                    continue;

                int iRuleType = (int)item.Tag;
                if (iRuleType == (int)eRuleType)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }
        #endregion Methods
    }
}
