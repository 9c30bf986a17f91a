/*
 * Provides the settings page for a check that compares attributes between two datasets, each
 * picked in one of the first two resource controls of the base form. Initialize captions those two
 * controls and subscribes to their text changes, and Dispose unsubscribes again. The user chooses
 * either compare-all mode, with optional fields to exclude picked in a field dialog, or
 * specific-condition mode, whose conditions are edited in a compare-attributes dialog. The page
 * keeps two pieces of state between these dialogs and the save: the row comparer and the
 * excluded-field list. GetRevCheckConfig writes the choices as named check parameters, and
 * ParseRevCheckConfig reads the same names back into the controls.
 */
using System;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using IDialog = ESRI.PLTS.Framework.COM.IDialog;
namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop;

#endregion

	[System.Runtime.InteropServices.ComVisible(false)]
		internal class RevTableToFeatureAttForm : BaseReviewerPropertyPageForm
	{
        /// <summary>
        /// Error conditions for specific-condition mode. The compare-all handler sets it to null,
        /// and a text change in either dataset control replaces it with an empty helper.
        /// GetRevCheckConfig saves it as ErrorConditions only when radCompare is checked and it is
        /// non-null.
        /// </summary>
        private IRowComparisonHelper m_ipRowComparer = null;

        private System.Windows.Forms.GroupBox m_grpAttributes;
        private System.Windows.Forms.RadioButton radCompare;
        private System.Windows.Forms.RadioButton radCompareAll;
        private System.Windows.Forms.Button btnSelectAttributes;
        private System.Windows.Forms.GroupBox grpNotRel;
        private System.Windows.Forms.CheckBox m_chkNotRel;
        private System.Windows.Forms.CheckBox m_chkIgnoreAttributes;
        private System.Windows.Forms.Button m_btnAttributesToIgnore;

        /// <summary>
        /// Scratch reference reused for both resource controls; after Initialize or Dispose it
        /// holds whatever GetResourceControl(1) returned.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl;
        /// <summary>
        /// Fields to ignore in compare-all mode, filled from the saved config or the field dialog.
        /// It is written as ExcludedAttributes whenever compare-all is selected, even if it is
        /// still null.
        /// </summary>
        private IStringArray m_ipExcludedAttributes = null;

        public RevTableToFeatureAttForm()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs Dispose(false), so the event unsubscription also happens when the form is finalized
        /// without an explicit Dispose.
        /// </summary>
        ~RevTableToFeatureAttForm()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Removes both TextChanged handlers before base disposal. A freshly created EventHandler
        /// for the same method and target compares equal to the one added in Initialize, so the
        /// removal works. Any exception during unsubscription is logged and disposal still
        /// continues.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevTableToFeatureAttForm_RevDatasetControl1_TextChanged);
                }

                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevTableToFeatureAttForm_RevDatasetControl2_TextChanged);
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevTableToFeatureCheck Form " , "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }

            if (disposing && ((this.bb) != null))
                this.bb.Dispose();

            base.Dispose(disposing);

            // An explicit Dispose has already released everything, so the finalizer is suppressed
            // and cannot run Dispose a second time.
            GC.SuppressFinalize(this);
        }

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
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.TableToFeatureAttribute;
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

        /// <summary>
        /// The base Initialize must run first because it fills the resource controls that
        /// GetResourceControl reads. Each control gets a numbered group title (" 1" or " 2") and
        /// its change handler. The attributes group is then placed below the previous layout.
        /// </summary>
        public override void  Initialize(object ipUnknown)
        {
 	        base.Initialize(ipUnknown);

            try
            {
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null)
                {
                    // Only a RevDatasetControl exposes the TextChanged event; the captions are set
                    // only when the control also implements IRevDatasetControl.
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        if (m_ipRevDatasetControl is IRevDatasetControl)
                        {
                            (m_ipRevDatasetControl as IRevDatasetControl).GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC + " 1";
                            (m_ipRevDatasetControl as IRevDatasetControl).LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                        }
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevTableToFeatureAttForm_RevDatasetControl1_TextChanged);
                    }
                }

                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        if (m_ipRevDatasetControl is IRevDatasetControl)
                        {
                            (m_ipRevDatasetControl as IRevDatasetControl).GroupBoxTitle = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOC + " 2";
                            (m_ipRevDatasetControl as IRevDatasetControl).LabelDatasetCaption = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCorOCwSub;
                        }
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevTableToFeatureAttForm_RevDatasetControl2_TextChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevTableToFeatureAttributeCheck Form - Initialize", "Unable to subscribe to RevTableToFeatureAtt_RevDatasetControl1_TextChanged event");
                }
            }

            // Places the group three pixels below the last laid-out block. Example: with iTopPos
            // 10 and iHeight 50, the group's Top becomes 63 and its Left is one pixel right of
            // iLeftPos.
            m_grpAttributes.Left = (int)(this.iLeftPos) + 1;
            m_grpAttributes.Top = this.iTopPos + this.iHeight + 3;

            // Advances the base layout cursor to this group, so any layout done after this point
            // starts below it.
            this.iTopPos = m_grpAttributes.Top;
            this.iHeight = m_grpAttributes.Height;

            this.UpdateControls();
        }

        /// <summary>
        /// Returns null if the base config is null or any parameter write throws. NotQuery and
        /// CheckAttributes are always written; CheckAttributes is true exactly when compare-all is
        /// selected, and it is the flag the parser uses to decide the mode. The mode-specific
        /// parameters are written only for the active mode.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;

            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig != null)
                {
                    // A new helper is created on each call; no helper is stored on the form.
                    ICheckConfigHelper m_ipCheckConfigHelper = new CheckConfigHelperClass();
					m_ipCheckConfigHelper.AddParameterToCheckConfig("", "NotQuery", ipRevCheckConfig, m_chkNotRel.Checked);
					m_ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", ipRevCheckConfig, radCompareAll.Checked);
                    if (radCompareAll.Checked)
                    {
						m_ipCheckConfigHelper.AddParameterToCheckConfig("", "IgnoreAttributes", ipRevCheckConfig, m_chkIgnoreAttributes.Checked);
						m_ipCheckConfigHelper.AddParameterToCheckConfig("", "ExcludedAttributes", ipRevCheckConfig, m_ipExcludedAttributes);                        
                    }// If RadCompareAll
                    // The null test skips ErrorConditions when no comparer exists, so a config
                    // saved in this state has no conditions to parse.
                    if (radCompare.Checked && (m_ipRowComparer != null))
                    {
					    m_ipCheckConfigHelper.AddParameterToCheckConfig("", "ErrorConditions", ipRevCheckConfig, m_ipRowComparer);
                    }// if radCompare
                }// if valid
            }
            catch (Exception ex)
            {
                ipRevCheckConfig = null;
                PLTSLogger.Log("TableToTableAtt Check - Get Congfig Method", "Unable to get Check Config for RevTableToFeatureAttCheck" + ex.Message);
            }
            return ipRevCheckConfig;
        }

        /// <summary>
        /// A null config changes nothing. A missing NotQuery leaves the checkbox cleared. If
        /// CheckAttributes is missing, every later parameter is skipped and the mode controls keep
        /// their current state.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper m_ipCheckConfigHelper = null;
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    m_ipCheckConfigHelper = new CheckConfigHelperClass();
                    bool bNotRelPass = false;
                    object ipValue = null;
                    ipValue = m_ipCheckConfigHelper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig);
                    if (ipValue != null)
                    {
                        bNotRelPass = (bool)ipValue;
                    }
                    m_chkNotRel.Checked = bNotRelPass;

                    object varValue = null;
                    varValue = m_ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig);
                    if (varValue != null)
                    {
                        // When this assignment checks compare-all from an unchecked state, its
                        // handler clears m_ipRowComparer. ErrorConditions is read further down for
                        // that reason, so the loaded conditions are not erased.
                        radCompareAll.Checked = (bool)varValue;

                        varValue = m_ipCheckConfigHelper.GetParameterFromCheckConfig("", "IgnoreAttributes", ipRevCheckConfig);
                        if (varValue != null)
                        {
                            m_chkIgnoreAttributes.Checked = (bool)varValue;
                        }
                        else if (radCompareAll.Checked)
                        {
                            // old releases (10.0.1 and older) did not save this parameter
                            // however ExcludedAttributes was saved but ignored
                            // only present in 10.0.2 and newer
                            m_chkIgnoreAttributes.Checked = true;
                        }

                        varValue = m_ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig);
                        if (varValue != null)
                        {
                            // The "as" cast gives null if the stored value is not an IStringArray.
                            m_ipExcludedAttributes = varValue as IStringArray;
                        }

                        object objValue = null;
                        objValue = m_ipCheckConfigHelper.GetParameterFromCheckConfig(string.Empty, "ErrorConditions", ipRevCheckConfig);
                        if (objValue != null)
                        {
                            // The direct cast throws when the stored value is not an
                            // IRowComparisonHelper. The catch below then logs the error, and the
                            // controls set so far keep their values.
                            m_ipRowComparer = (IRowComparisonHelper)objValue;
                        }

                        // Clearing compare-all does not check the other radio button by itself, so
                        // specific mode is selected explicitly. Its handler keeps a loaded
                        // comparer because it only creates one when the field is null.
                        if (!radCompareAll.Checked)
                        {
                            radCompare.Checked = true;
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
        /// The picture box image is assigned in InitializeComponent from the project resources, so
        /// nothing is done here.
        /// </summary>
        protected override void SetImage()
        {
            // Image is set in resource file
        }

        /// <summary>
        /// Builds a throwaway check object only to read its ID and Name, and returns them in that
        /// order as a two-item list. Returns null if creating or reading the check throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> plsCheckDetails = null;
            try
            {
                plsCheckDetails = new List<string>(2);
                IRevCheck plsCheck = new RevTableToFeatureAttCheckClass() as IRevCheck;
                plsCheckDetails.Add(plsCheck.ID);
                plsCheckDetails.Add(plsCheck.Name);                
            }
            catch (Exception ex)
            {
                plsCheckDetails = null;
            }
            return plsCheckDetails;
        }

        /// <summary>
        /// One annotation-allowing standalone-table filter instance is shared by the first two
        /// resource types. A null key from the enumerator is skipped, so fewer types give fewer
        /// entries. Returns null on an exception.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> filterDictionary = new Dictionary<string, IResourceControlFilter>();
            // The enumerator is shared with GetResourceControl and the ignore-button handler, so
            // it is reset before reading.
            this.m_ipResourceTypeEnum.Reset();
            string key = null;
            try
            {
                IResourceControlFilter filter = new StandaloneTableResourceControlFilter();
                ((filter as StandaloneTableResourceControlFilter)).AllowAnnotationFC = true;
                this.m_ipResourceTypeEnum.Next(out key);
                if (key != null) filterDictionary.Add(key, filter);
                this.m_ipResourceTypeEnum.Next(out key);
                if (key != null) filterDictionary.Add(key, filter);
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevTableToFeatureAtt Form", ex);
                filterDictionary = null;
            }

            return filterDictionary;
        }

        #region Event Handlers
        /// <summary>
        /// Any text change in the first dataset control replaces the current conditions with an
        /// empty helper. Conditions built for the earlier dataset are dropped, even in compare-all
        /// mode.
        /// </summary>
        void RevTableToFeatureAttForm_RevDatasetControl1_TextChanged(object sender, System.EventArgs e)
        {
            m_ipRowComparer = new RowComparisonHelperClass();
        }

        /// <summary>
        /// Same reset for the second dataset control.
        /// </summary>
        void RevTableToFeatureAttForm_RevDatasetControl2_TextChanged(object sender, System.EventArgs e)
        {
            m_ipRowComparer = new RowComparisonHelperClass();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so the handler acts only when this
        /// button becomes checked. The ignore button is re-enabled only if its checkbox is ticked;
        /// clearing the comparer keeps specific conditions out of a compare-all config.
        /// </summary>
        private void radCompareAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radCompareAll.Checked)
            {
                btnSelectAttributes.Enabled = false;
                m_chkIgnoreAttributes.Enabled = true;
                if (m_chkIgnoreAttributes.Checked)
                {
                    m_btnAttributesToIgnore.Enabled = true;
                }

                if (m_ipRowComparer != null)
                {
                    m_ipRowComparer = null;
                }
            }
        }

        /// <summary>
        /// Also fires on uncheck, so the handler acts only when this button is checked. It creates
        /// an empty comparer if none exists and keeps an existing one, which preserves conditions
        /// loaded by ParseRevCheckConfig.
        /// </summary>
        private void radCompare_CheckedChanged(object sender, EventArgs e)
        {
            if (radCompare.Checked)
            {
                m_chkIgnoreAttributes.Enabled = false;
                m_btnAttributesToIgnore.Enabled = false;
                btnSelectAttributes.Enabled = true;

                if (m_ipRowComparer == null)
                {
                    m_ipRowComparer = new RowComparisonHelperClass();
                }
            }
        }

        /// <summary>
        /// Both resource controls must have a dataset, otherwise a warning is shown and no dialog
        /// opens. The dialog starts from the current comparer, and whatever GetErrorConditions
        /// returns after the modal call replaces the field. Exceptions go to the shared exception
        /// handler.
        /// </summary>
        private void btnSelectAttributes_Click(object sender, EventArgs e)
        {
            try
            {
                IDataset ipInput1Ds = null;
                IDataset ipInput2Ds = null;

                IRevResourceControl ipResController1;
                IRevResourceControl ipResController2;

                ipResController1 = GetResourceControl(0);
                ipResController2 = GetResourceControl(1);

                if (ipResController1 != null && (ipResController1 as IRevDatasetControl).Dataset != null && ipResController2 != null && (ipResController2 as IRevDatasetControl).Dataset != null)
                {
                    ipInput1Ds = (ipResController1 as IRevDatasetControl).Dataset;
                    ipInput2Ds = (ipResController2 as IRevDatasetControl).Dataset;
                }

                if (ipInput1Ds == null || ipInput2Ds == null)
                {
                    ResourceManager resources = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                    IWin32Window win32Window = new Win32Window(this.WindowHandle);
                    // The caption appends "1" to the missing-feature text whichever of the two
                    // datasets is absent.
                    MessageBox.Show(win32Window, resources.GetString("SelectFeat"), resources.GetString("MissingFeat") + "1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (ipInput1Ds != null && ipInput2Ds != null)
                {

                    if (m_ipRowComparer == null)
                    {
                        m_ipRowComparer = new RowComparisonHelperClass();
                    }
                    ICompareAttributesDialog compareAttDialog = new CompareAttributesDialog();
                    compareAttDialog.Initialize(ipInput1Ds as ITable, ipInput2Ds as ITable, m_ipRowComparer);
                    (compareAttDialog as IDialog).DoModal(this.Handle.ToInt32());

                    m_ipRowComparer = compareAttDialog.GetErrorConditions();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void m_chkIgnoreAttributes_CheckedChanged(object sender, EventArgs e)
        {
            if (m_chkIgnoreAttributes.Checked)
            {
                m_btnAttributesToIgnore.Enabled = true;
            }
            else
            {
                m_btnAttributesToIgnore.Enabled = false;
            }
        }

        /// <summary>
        /// Walks every resource type, not only the first two, and collects each resource that is an
        /// ITable. The loop stops at the first null or empty type name. Exactly two tables are
        /// required; with one or three, a warning is shown and nothing changes.
        /// </summary>
        private void m_btnAttributesToIgnore_Click(object sender, EventArgs e)
        {
            List<ITable> tables = new List<ITable>();
            
            m_ipResourceTypeEnum.Reset();
            string resourceType;
            m_ipResourceTypeEnum.Next(out resourceType);
            while (!string.IsNullOrEmpty(resourceType))
            {
                IRevResourceControl ipResourceControl = m_ipResourceControls[resourceType];
                if (ipResourceControl != null)
                {
                    IRevResource revResource = ipResourceControl.GetResource();
                    if (revResource != null)
                    {
                        if (revResource.Resource is ITable)
                        {
                            tables.Add(revResource.Resource as ITable);
                        }
                    }
                }
                
                m_ipResourceTypeEnum.Next(out resourceType);
            }// while resourcecontrol

            if (2 != tables.Count)
            {
                IWin32Window win32Window = new Win32Window(this.WindowHandle);
                MessageBox.Show(win32Window, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            RevSelectFieldsDialog dlgRevSelectFields = new RevSelectFieldsDialog();
            // The dialog is seeded with the current exclusions, so earlier choices appear
            // preselected.
            dlgRevSelectFields.Initialize(tables, m_ipExcludedAttributes);
            IDialog dlg = dlgRevSelectFields;
            dlg.DoModal(this.Handle.ToInt32());

            // On cancel, the previous exclusion list is kept unchanged.
            if (!dlg.WasCanceled)
            {
                m_ipExcludedAttributes = dlgRevSelectFields.GetSelectedFields();
            }
        }
        #endregion

        /// <summary>
        /// Index 0 returns the control for the first resource type and index 1 the control for the
        /// second. Any other index, a null control map, or a null type name returns null. The
        /// enumerator is reset on each call, so the result does not depend on earlier enumeration.
        /// </summary>
        private IRevResourceControl GetResourceControl(int iResControlIndex)
        {
            string resTypeName = null;
            IRevResourceControl ipRevResController = null;
            try
            {
				if (m_ipResourceControls != null)
				{
					m_ipResourceTypeEnum.Reset();
					m_ipResourceTypeEnum.Next(out resTypeName);
					
					if (iResControlIndex == 0)
					{
						if (resTypeName != null) ipRevResController = m_ipResourceControls[resTypeName];
					}
					else if (iResControlIndex == 1)
					{
						m_ipResourceTypeEnum.Next(out resTypeName);
						if (resTypeName != null) ipRevResController = m_ipResourceControls[resTypeName];
					}
				}

            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevTableToFeatureAttribute Form-GetResourceControl", "Unable to access resource control");
                    ipRevResController = null;
                }
            }
            return ipRevResController;
        }
        
        private string RowComparisonToString(IRowComparison ipComparison)
        {
            string strOperand = ipComparison.SearchField.Name;
            switch (ipComparison.ComparisonOperator)
            {
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorEQ:
                    strOperand += " = ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorGT:
                    strOperand += " > ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorGTE:
                    strOperand += " >= ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorLT:
                    strOperand += " < ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorLTE:
                    strOperand += " <= ";
                    break;
                case reviewerRowComparisonOperator.reviewerRowComparisonOperatorNE:
                    strOperand += " <> ";
                    break;
                default:
                    break;
            }
            strOperand += ipComparison.SearchField.Name;

            return strOperand;
        }

	
    }
}
