/*
 * Provides a property-page form that configures a check comparing attributes between two datasets,
 * taken from the first two resource controls. Initialize captions those two dataset controls and
 * subscribes to their text-changed events, and any dataset change replaces the stored row comparer
 * with a new empty one. Two radio buttons choose the mode. One compares all attributes and can
 * ignore fields picked in a field-selection dialog; the other compares explicit error conditions
 * built in a compare-attributes dialog. GetRevCheckConfig writes the mode and its state into the
 * check config as named parameters, and ParseRevCheckConfig reads the same names back into the
 * controls and fields. Resource controls are found by position: the first and second names from
 * the shared resource-type enumerator, which every lookup resets before walking.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using reviewerRowComparisonOperator = ESRI.Production.Reviewer.Engine.reviewerRowComparisonOperator;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Hidden from COM; RevTableToFeatureAttPropertyPage creates this form and holds it as its page
    /// form.
    /// </summary>
    [ComVisible(false)]
    internal class RevTableToFeatureAttForm : BaseReviewerPropertyPageForm
    {
        #region Designer members

        private System.Windows.Forms.GroupBox m_grpAttributes;
        /// <summary>
        /// Selects comparison by the explicit error conditions held in m_ipRowComparer; checking it
        /// enables btnSelectAttributes and disables the ignore controls.
        /// </summary>
        private System.Windows.Forms.RadioButton radCompare;
        /// <summary>
        /// Starts checked in InitializeComponent, so compare-all is the default mode; its Checked
        /// value is saved as the CheckAttributes parameter.
        /// </summary>
        private System.Windows.Forms.RadioButton radCompareAll;
        private System.Windows.Forms.Button btnSelectAttributes;
        private System.Windows.Forms.GroupBox grpNotRel;
        /// <summary>
        /// Saved and restored as the NotQuery parameter in both modes.
        /// </summary>
        private System.Windows.Forms.CheckBox m_chkNotRel;
        /// <summary>
        /// Saved as IgnoreAttributes, but only in compare-all mode; it is enabled only while
        /// radCompareAll is selected, and it enables or disables m_btnAttributesToIgnore.
        /// </summary>
        private System.Windows.Forms.CheckBox m_chkIgnoreAttributes;
        private System.Windows.Forms.Button m_btnAttributesToIgnore;

        #endregion

        #region Private members

        /// <summary>
        /// Error conditions for compare-specific mode. Selecting compare-all sets it to null, and a
        /// text change in either dataset control replaces it with a new empty helper. It is written
        /// as ErrorConditions only when it is non-null and radCompare is checked.
        /// </summary>
        private IRowComparisonHelper m_ipRowComparer = null;
        /// <summary>
        /// Scratch reference reused by Initialize and Dispose for each of the two controls in turn;
        /// after either method it holds the second control.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl = null;

        //To store the Excluded Fields of Featureclass/Table in string array.
        private IStringArray m_ipExcludedAttributes = null;

        #endregion
        #region Constructor & Destructor

        public RevTableToFeatureAttForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The finalizer passes false, so only the event detachment and base cleanup run, not
        /// disposal of components.
        /// </summary>
        ~RevTableToFeatureAttForm()
        {
            Dispose(false);
        }

        #endregion

        #region Overridden methods & delegates

        /// <summary>
        /// Detaches the two text-changed handlers attached in Initialize by looking the controls up
        /// again by position. A failure there is only logged, so component and base disposal still
        /// run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null && m_ipRevDatasetControl is RevDatasetControl)
                {
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevTableToFeatureAttForm_RevDatasetControl1_TextChanged);
                }
                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null && m_ipRevDatasetControl is RevDatasetControl)
                {
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevTableToFeatureAttForm_RevDatasetControl2_TextChanged);
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevTableToFeatureCheck Form ", "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: texts, sizes and positions come from the form's resource file through
        /// ApplyResources, and the attributes group is added to basePanel and brought to the front
        /// of its child order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableToFeatureAttForm));
            this.m_grpAttributes = new System.Windows.Forms.GroupBox();
            this.m_btnAttributesToIgnore = new System.Windows.Forms.Button();
            this.m_chkIgnoreAttributes = new System.Windows.Forms.CheckBox();
            this.grpNotRel = new System.Windows.Forms.GroupBox();
            this.m_chkNotRel = new System.Windows.Forms.CheckBox();
            this.radCompare = new System.Windows.Forms.RadioButton();
            this.radCompareAll = new System.Windows.Forms.RadioButton();
            this.btnSelectAttributes = new System.Windows.Forms.Button();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpAttributes.SuspendLayout();
            this.grpNotRel.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_grpAttributes);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.m_grpAttributes, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = ESRI.Reviewer.Desktop.Properties.Resources.TableToFeatureAttribute;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_grpAttributes
            // 
            this.m_grpAttributes.Controls.Add(this.m_btnAttributesToIgnore);
            this.m_grpAttributes.Controls.Add(this.m_chkIgnoreAttributes);
            this.m_grpAttributes.Controls.Add(this.grpNotRel);
            this.m_grpAttributes.Controls.Add(this.radCompare);
            this.m_grpAttributes.Controls.Add(this.radCompareAll);
            this.m_grpAttributes.Controls.Add(this.btnSelectAttributes);
            resources.ApplyResources(this.m_grpAttributes, "m_grpAttributes");
            this.m_grpAttributes.Name = "m_grpAttributes";
            this.m_grpAttributes.TabStop = false;
            // 
            // m_btnAttributesToIgnore
            // 
            resources.ApplyResources(this.m_btnAttributesToIgnore, "m_btnAttributesToIgnore");
            this.m_btnAttributesToIgnore.Name = "m_btnAttributesToIgnore";
            this.m_btnAttributesToIgnore.UseVisualStyleBackColor = true;
            this.m_btnAttributesToIgnore.Click += new System.EventHandler(this.m_btnAttributesToIgnore_Click);
            // 
            // m_chkIgnoreAttributes
            // 
            resources.ApplyResources(this.m_chkIgnoreAttributes, "m_chkIgnoreAttributes");
            this.m_chkIgnoreAttributes.Name = "m_chkIgnoreAttributes";
            this.m_chkIgnoreAttributes.UseVisualStyleBackColor = true;
            this.m_chkIgnoreAttributes.CheckedChanged += new System.EventHandler(this.m_chkIgnoreAttributes_CheckedChanged);
            // 
            // grpNotRel
            // 
            this.grpNotRel.Controls.Add(this.m_chkNotRel);
            resources.ApplyResources(this.grpNotRel, "grpNotRel");
            this.grpNotRel.Name = "grpNotRel";
            this.grpNotRel.TabStop = false;
            // 
            // m_chkNotRel
            // 
            resources.ApplyResources(this.m_chkNotRel, "m_chkNotRel");
            this.m_chkNotRel.Name = "m_chkNotRel";
            this.m_chkNotRel.UseVisualStyleBackColor = true;
            // 
            // radCompare
            // 
            resources.ApplyResources(this.radCompare, "radCompare");
            this.radCompare.Name = "radCompare";
            this.radCompare.UseVisualStyleBackColor = true;
            this.radCompare.CheckedChanged += new System.EventHandler(this.radCompare_CheckedChanged);
            // 
            // radCompareAll
            // 
            resources.ApplyResources(this.radCompareAll, "radCompareAll");
            this.radCompareAll.Checked = true;
            this.radCompareAll.Name = "radCompareAll";
            this.radCompareAll.TabStop = true;
            this.radCompareAll.UseVisualStyleBackColor = true;
            this.radCompareAll.CheckedChanged += new System.EventHandler(this.radCompareAll_CheckedChanged);
            // 
            // btnSelectAttributes
            // 
            resources.ApplyResources(this.btnSelectAttributes, "btnSelectAttributes");
            this.btnSelectAttributes.Name = "btnSelectAttributes";
            this.btnSelectAttributes.UseVisualStyleBackColor = true;
            this.btnSelectAttributes.Click += new System.EventHandler(this.btnSelectAttributes_Click);
            // 
            // RevTableToFeatureAttForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevTableToFeatureAttForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpAttributes.ResumeLayout(false);
            this.m_grpAttributes.PerformLayout();
            this.grpNotRel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region BaseReviewerPropertyPageForm Members

        /// <summary>
        /// Base initialization runs first because it must fill the resource controls that
        /// GetResourceControl looks up. The method then captions the two dataset controls as
        /// numbered 1 and 2 and hooks their text-changed events.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            try
            {
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null && m_ipRevDatasetControl is RevDatasetControl)
                {
                    // The caption properties belong to IRevDatasetControl, so they are set only
                    // when the control also implements that interface.
                    if (m_ipRevDatasetControl is IRevDatasetControl)
                    {
                        (m_ipRevDatasetControl as IRevDatasetControl).GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC + " 1";
                        (m_ipRevDatasetControl as IRevDatasetControl).LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                    }
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevTableToFeatureAttForm_RevDatasetControl1_TextChanged);
                }
                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null && m_ipRevDatasetControl is RevDatasetControl)
                {
                    if (m_ipRevDatasetControl is IRevDatasetControl)
                    {
                        (m_ipRevDatasetControl as IRevDatasetControl).GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC + " 2";
                        (m_ipRevDatasetControl as IRevDatasetControl).LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                    }
                    (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevTableToFeatureAttForm_RevDatasetControl2_TextChanged);
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log("RevTableToFeatureAttributeCheck Form - Initialize", "Unable to subscribe to RevTableToFeatureAtt_RevDatasetControl1_TextChanged event");
            }
            // Stacks the attributes group under the last placed control using the base layout
            // cursor, then advances the cursor past it. For example, iTopPos 100 and iHeight 50
            // put the group's top at 153, and the cursor becomes top 153 with the group's height.
            m_grpAttributes.Left = iLeftPos + 1;
            m_grpAttributes.Top = iTopPos + iHeight + 3;
            iTopPos = m_grpAttributes.Top;
            iHeight = m_grpAttributes.Height;
            base.UpdateControls();
        }

        //Get the check config for Rev_TableToFeatureAtt_Check.
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            try
            {
                // The base config is extended in place. If the base returns null, no parameters
                // are added and null is returned.
                ipRevCheckConfig = base.GetRevCheckConfig();

                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                    // NotQuery and CheckAttributes are written in every mode; CheckAttributes is
                    // true for compare-all.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "NotQuery", ipRevCheckConfig, m_chkNotRel.Checked);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", ipRevCheckConfig, radCompareAll.Checked);
                    // Ignore settings are written only in compare-all mode, so a config saved in
                    // compare-specific mode has no IgnoreAttributes or ExcludedAttributes entry.
                    if (radCompareAll.Checked)
                    {
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "IgnoreAttributes", ipRevCheckConfig, m_chkIgnoreAttributes.Checked);
                        // m_ipExcludedAttributes is still null here if no fields were ever chosen
                        // or parsed.
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ExcludedAttributes", ipRevCheckConfig, m_ipExcludedAttributes);
                    }
                    if (radCompare.Checked)
                    {
                        // A null comparer is skipped, so the config then carries no
                        // ErrorConditions.
                        if (m_ipRowComparer != null)
                        {
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ErrorConditions", ipRevCheckConfig, m_ipRowComparer);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure returns null instead of a partly filled config.
                ipRevCheckConfig = null;
                PLTSLogger.Log("TableToTableAtt Check - Get Congfig Method", "Unable to get Check Config for RevTableToFeatureAttCheck" + ex.Message);
            }
            return ipRevCheckConfig;
        }

        //Parse the check config for Rev_TableToFeatureAtt_Check.
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // Restores the controls from the parameter names that GetRevCheckConfig writes. A null
            // config leaves the form unchanged, and an exception is logged with the controls left
            // as far as parsing got.
            try
            {
                ICheckConfigHelper ipCheckConfigHelper = null;
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ipCheckConfigHelper = new CheckConfigHelperClass();
                    //Get the NotQuery parameter value and set the property appropriatley
                    bool valFlag = false;
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig) != null)
                    {
                        valFlag = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig);
                    }
                    // A missing NotQuery unchecks the box instead of keeping its earlier state.
                    m_chkNotRel.Checked = valFlag;
                    // The remaining settings are read only when CheckAttributes is present.
                    // Otherwise the mode, ignore flag, excluded fields and comparer keep their
                    // current values.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig) != null)
                    {
                        this.radCompareAll.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig);
                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "IgnoreAttributes", ipRevCheckConfig) != null)
                        {
                            this.m_chkIgnoreAttributes.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "IgnoreAttributes", ipRevCheckConfig);
                        }
                        else
                        {
                            // A compare-all config without IgnoreAttributes defaults the box to
                            // checked; in compare-specific mode the box keeps its state.
                            if (this.radCompareAll.Checked)
                            {
                                this.m_chkIgnoreAttributes.Checked = true;
                            }
                        }
                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) != null)
                        {
                            // The as-cast gives null if the stored value is not an IStringArray.
                            m_ipExcludedAttributes = ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) as IStringArray;
                        }
                        // The comparer is loaded after the mode is set because selecting
                        // compare-all runs radCompareAll_CheckedChanged, which clears
                        // m_ipRowComparer.
                        if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig) != null)
                        {
                            // A hard cast: a stored value of another type throws, and parsing
                            // stops in the catch.
                            m_ipRowComparer = (IRowComparisonHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig);
                        }
                        // Setting radCompareAll to false does not check its partner, so radCompare
                        // is set explicitly. Its handler then disables the ignore controls and
                        // keeps the comparer just loaded, because that comparer is non-null.
                        if (!this.radCompareAll.Checked)
                        {
                            this.radCompare.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.Log("TableToTableAttr Check - Parse Config Failure", "Unable to parse the Check Config for RevTableToFeatureAttCheck" + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing; the picture is already assigned from resources in InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Returns the check's ID, then its Name, read from a new check instance; returns null if
        /// creating or reading it throws.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            System.Collections.Generic.IList<string> strArray = null;
            try
            {
                strArray = new System.Collections.Generic.List<string>(2); ;
                IRevCheck ipRevCheck = new RevTableToFeatureAttCheckClass() as IRevCheck;
                strArray.Add(ipRevCheck.ID);
                strArray.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                strArray = null;
            }

            return strArray;
        }
        //Get the resource control filters for form controls.
        protected override System.Collections.Generic.IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            // Registers one shared standalone-table filter, with annotation feature classes
            // allowed, under the first two resource type names. A missing name is skipped, and any
            // exception returns null instead of a dictionary.
            System.Collections.Generic.IDictionary<string, IResourceControlFilter> resourceFilters = new System.Collections.Generic.Dictionary<string, IResourceControlFilter>();
            // The reset makes the two Next calls read the first and second names, matching indices
            // 0 and 1 in GetResourceControl.
            m_ipResourceTypeEnum.Reset();
            string sTypeName = null;
            try
            {
                IResourceControlFilter ipResourceFilter = new StandaloneTableResourceControlFilter();
                (ipResourceFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                m_ipResourceTypeEnum.Next(out sTypeName);
                if (sTypeName != null) resourceFilters.Add(sTypeName, ipResourceFilter);
                m_ipResourceTypeEnum.Next(out sTypeName);
                if (sTypeName != null) resourceFilters.Add(sTypeName, ipResourceFilter);
            }
            catch (System.Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevTableToFeatureAtt Form", ex);
                resourceFilters = null;
            }
            return resourceFilters;
        }

        #endregion

        #region Events

        /// <summary>
        /// Subscribe to the RevDatasetControl text changed event
        /// </summary>
        private void RevTableToFeatureAttForm_RevDatasetControl1_TextChanged(object sender, EventArgs e)
        {
            // A new first dataset discards any error conditions built against the previous one.
            m_ipRowComparer = new RowComparisonHelperClass();
        }

        /// <summary>
        /// Subscribe to the RevDatasetControl text changed event
        /// </summary>
        private void RevTableToFeatureAttForm_RevDatasetControl2_TextChanged(object sender, EventArgs e)
        {
            // A new second dataset likewise discards existing error conditions.
            m_ipRowComparer = new RowComparisonHelperClass();
        }

        /// <summary>
        /// Event to handle check changed on radCompareAll option
        /// </summary>
        private void radCompareAll_CheckedChanged(object sender, EventArgs e)
        {
            // The Checked test lets only the newly selected button act; the event raised when the
            // button is unchecked does nothing.
            if (this.radCompareAll.Checked == true)
            {
                this.btnSelectAttributes.Enabled = false;

                this.m_chkIgnoreAttributes.Enabled = true;
                // The ignore button is re-enabled only if its checkbox is still checked; otherwise
                // it stays disabled from the compare-specific state.
                if (this.m_chkIgnoreAttributes.Checked == true)
                {
                    this.m_btnAttributesToIgnore.Enabled = true;
                }
                // Leaving compare-specific mode drops the conditions, so returning to it later
                // starts from a new empty comparer.
                if (m_ipRowComparer != null)
                {
                    m_ipRowComparer = null;
                }
            }
        }

        /// <summary>
        /// Event to handle check changed on radCompare option
        /// </summary>
        private void radCompare_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCompare.Checked == true)
            {
                this.m_chkIgnoreAttributes.Enabled = false;
                this.m_btnAttributesToIgnore.Enabled = false;
                this.btnSelectAttributes.Enabled = true;
                // An existing comparer, such as one just loaded from a config, is kept.
                if (m_ipRowComparer == null)
                {
                    m_ipRowComparer = new RowComparisonHelperClass();
                }
            }
        }

        /// <summary>
        /// Creating instance of CompareAttributesDialog to get list of error conditions for a feature and table.
        /// </summary>
        private void btnSelectAttributes_Click(object sender, EventArgs e)
        {
            // Both dataset controls must hold a dataset; otherwise a warning is shown and
            // m_ipRowComparer is left as it was. Any exception is swallowed.
            try
            {
                IDataset ipFirstDataset = null;
                IDataset ipSecondDataset = null;
                IRevResourceControl firstReVcontrol = GetResourceControl(0);
                IRevResourceControl secondReVcontrol = GetResourceControl(1);
                if ((firstReVcontrol != null) && ((firstReVcontrol as IRevDatasetControl).Dataset != null)
                    && (secondReVcontrol != null) && ((secondReVcontrol as IRevDatasetControl).Dataset != null))
                {
                    ipFirstDataset = (firstReVcontrol as IRevDatasetControl).Dataset;
                    ipSecondDataset = (secondReVcontrol as IRevDatasetControl).Dataset;
                }
                if (ipFirstDataset == null || ipSecondDataset == null)
                {
                    System.Resources.ResourceManager globalResourceManager = new System.Resources.ResourceManager(
                                "ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                    System.Windows.Forms.IWin32Window win = new System.Windows.Forms.RevWin32Window(this.WindowHandle);
                    System.Windows.Forms.MessageBox.Show(win, globalResourceManager.GetString("SelectFeat"), globalResourceManager.GetString("MissingFeat") + "1",
                                           System.Windows.Forms.MessageBoxButtons.OK,
                                           System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    if (m_ipRowComparer == null)
                    {
                        m_ipRowComparer = new RowComparisonHelperClass();
                    }
                    ICompareAttributesDialog ipCompareAttributesDlg = new CompareAttributesDialog();
                    // The dialog starts from the current comparer, and whatever GetErrorConditions
                    // returns after the modal dialog closes replaces m_ipRowComparer.
                    ipCompareAttributesDlg.Initialize(ipFirstDataset as ITable, ipSecondDataset as ITable, m_ipRowComparer);
                    IDialog ipDialog = (IDialog)ipCompareAttributesDlg;
                    ipDialog.DoModal(this.Handle.ToInt32());
                    m_ipRowComparer = ipCompareAttributesDlg.GetErrorConditions();
                }
            }
            catch (System.Exception)
            {
                // Do Nothing
            }
        }

        /// <summary>
        /// Event to handle check changed on m_chkIgnoreAttributes checkbox
        /// </summary>
        private void m_chkIgnoreAttributes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the ignore button enabled exactly while the box is checked.
            if (this.m_chkIgnoreAttributes.Checked == true)
            {
                this.m_btnAttributesToIgnore.Enabled = true;
            }
            else
            {
                this.m_btnAttributesToIgnore.Enabled = false;
            }
        }

        /// <summary>
        /// Creating instance of SelectFieldsDialog and getting the list of selected fields which will be ignored back in m_ipExcludedAttributes
        /// </summary>
        private void m_btnAttributesToIgnore_Click(object sender, EventArgs e)
        {
            // Collects the table resource of each control named by the resource-type enumerator,
            // stopping at the first null or empty name.
            System.Collections.Generic.List<ITable> tableList = new System.Collections.Generic.List<ITable>();
            m_ipResourceTypeEnum.Reset();
            string resourceTypeName = null;
            m_ipResourceTypeEnum.Next(out resourceTypeName);
            while (!string.IsNullOrEmpty(resourceTypeName))
            {
                IRevResourceControl ipResControl = m_ipResourceControls[resourceTypeName];

                if (ipResControl != null)
                {
                    IRevResource ipresource = ipResControl.GetResource();
                    if (ipresource != null && ipresource.Resource is ITable)
                    {
                        tableList.Add(ipresource.Resource as ITable);
                    }
                }
                m_ipResourceTypeEnum.Next(out resourceTypeName);
            }
            // The field dialog needs exactly two tables. For example, if one control has no
            // dataset or its resource is not an ITable, only one table is listed and the warning
            // is shown.
            if (2 != tableList.Count)
            {
                System.Windows.Forms.IWin32Window win = new System.Windows.Forms.RevWin32Window(this.WindowHandle);
                System.Windows.Forms.MessageBox.Show(win, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat,
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                RevSelectFieldsDialog ipSelectAttributesDialog = new RevSelectFieldsDialog();
                // The current exclusions are passed in so the dialog starts from them; a cancelled
                // dialog leaves them unchanged.
                ipSelectAttributesDialog.Initialize(tableList, m_ipExcludedAttributes);
                IDialog ipDialog = (IDialog)ipSelectAttributesDialog;
                ipDialog.DoModal(this.Handle.ToInt32());
                if (!ipDialog.WasCanceled)
                {
                    m_ipExcludedAttributes = ipSelectAttributesDialog.GetSelectedFields();
                }
            }
        }
        #endregion

        #region Private members

        /// <summary>
        /// Method to return the Resource Control for iResControlIndex.
        /// </summary>
        /// <param name="iResControlIndex">int</param>
        /// <returns>IRevResourceControl</returns>
        private IRevResourceControl GetResourceControl(int iResControlIndex)
        {
            // Maps index 0 and 1 to the first and second names from the shared enumerator,
            // resetting it first so earlier walks do not shift positions. Any other index, a
            // missing name, or a null m_ipResourceControls gives null.
            string sKeyName = null;
            IRevResourceControl ipRevResResourceControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out sKeyName);
                    if (iResControlIndex == 0)
                    {
                        if (sKeyName != null)
                            ipRevResResourceControl = m_ipResourceControls[sKeyName];
                    }
                    else if (iResControlIndex == 1)
                    {
                        m_ipResourceTypeEnum.Next(out sKeyName);
                        if (sKeyName != null)
                            ipRevResResourceControl = m_ipResourceControls[sKeyName];
                    }
                }
            }
            catch (System.Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevTableToFeatureAttribute Form-GetResourceControl", "Unable to access resource control");
                    ipRevResResourceControl = null;
                }
            }
            return ipRevResResourceControl;
        }

        /// <summary>
        /// Returns the error condition as a string
        /// </summary>
        /// <param name="ipComparison">IRowComparison</param>
        private string RowComparisonToString(IRowComparison ipComparison)
        {
            // Builds text from a field name, an operator symbol and a field name; an operator not
            // listed in the switch adds no symbol, and a null ipComparison throws.
            string sComparisonStr = ipComparison.SearchField.Name;

            switch (ipComparison.ComparisonOperator)
            {
                case reviewerRowComparisonOperator.reviewerRowCompareOpEqualTo:
                    sComparisonStr += " = ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowCompareOpGreaterThan:
                    sComparisonStr += " > ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowCompareOpGreaterThanEqualTo:
                    sComparisonStr += " >= ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowCompareOpLessThan:
                    sComparisonStr += " < ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowCompareOpLessThanEqualTo:
                    sComparisonStr += " <= ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowCompareOpNotEqualTo:
                    sComparisonStr += " <> ";
                    break;
            }

            sComparisonStr += ipComparison.SearchField.Name;

            return sComparisonStr;
        }

        #endregion
    }
}
