/*
 * Configures a valency check over one or two feature classes: a part-count operator and its
 * limits, the fields carried from each dataset, flow and point options, an optional where clause
 * and advanced comparison rules. Initialize lays out the groups and hooks dataset-change events.
 * ParseRevCheckConfig loads a saved config into the controls, and GetRevCheckConfig writes the
 * controls back into a config. Interim tables are rebuilt in one named in-memory workspace
 * whenever field choices change, so a where clause can be tested before a field is unchecked. The
 * static AdvancedValencyHelper is shared with the advanced dialog, and the checkbox handlers keep
 * its compare arrays in step, writing a list-1 field as name plus "_1" when list 2 also checks
 * that name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Utils;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Derives from BaseReviewerPropertyPageForm and works directly on its members: basePanel,
    /// m_ipResourceControls, m_ipResourceTypeEnum, iLeftPos, iTopPos, iHeight and UpdateControls.
    /// The attribute keeps this class out of the COM type view.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevValencyCheckForm : BaseReviewerPropertyPageForm
    {
        #region private constants
        /// <summary>
        /// Every interim table lives in the in-memory workspace opened or created under this name.
        /// GetInMemoryWorkspace, DeleteInMemoryWorkspace and IsWhereClauseValid all depend on it,
        /// so changing it moves every interim table at once.
        /// </summary>
        private const string strConsInMemoryWorkspaceName = "ValencyCheckInMemoryWorkspace";
        #endregion

        #region private members

        /// <summary>
        /// Holds the part-count rule. Initialize creates an empty helper, and ParseRevCheckConfig
        /// may replace it with the saved "PartEvaluatorHelper" so SetFormData can read its Limits.
        /// GetRevCheckConfig creates a fresh one on each save and sets it to null for an operator
        /// index no case handles; in that case no helper is written to the config.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper;
        /// <summary>
        /// Cached in Initialize only so the TextChanged handler for slot 1 can be attached. Slot 1
        /// is the first key yielded by m_ipResourceTypeEnum.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl1;
        /// <summary>
        /// Control for slot 2, the second key from m_ipResourceTypeEnum. Its TextChanged event
        /// reloads field list 2.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl2;
        /// <summary>
        /// Where clause from the query builder. It is emptied when either resource changes or
        /// rbCustomize is unchecked, and it is saved only while rbCustomize is checked.
        /// IsWhereClauseValid runs it against the "Interim" table, and the uncheck handlers refuse
        /// to drop a field or the flow column when it then fails.
        /// </summary>
        private String m_strQueryWhereClause = "";
        /// <summary>
        /// Only ParseRevCheckConfig assigns this private field, so the loaded
        /// "ExpressionParserText" value is written back unchanged on save.
        /// </summary>
        private String m_strExpressionParserText = "";
        /// <summary>
        /// Sent to the engine as "TempValencyFolderName". Initialize fills it from
        /// CreateUniqueFolderName when it is empty, and ParseRevCheckConfig overwrites it with the
        /// saved name so a reopened check keeps the same folder.
        /// </summary>
        private String m_strTempFolderName = "";

        //Added to track FC changes
        //Also help create property set for advanced valency interim table
        private String m_strPreviousFirstResourceName = "";
        /// <summary>
        /// Same role for slot 2. It is cleared whenever the first dataset is a line or polyline,
        /// because slot 2 is then emptied and disabled, so any later choice counts as a change.
        /// </summary>
        private String m_strPreviousSecondResourceName = "";
        /// <summary>
        /// Maps keys "FC1F&lt;i&gt;" to the interim-table column name of the i-th checked field of
        /// list 1. This may be the field's own name or a "_N" variant from GetNewFieldName. Rebuilt
        /// by each interim-schema builder and saved as "SchemaInterimTableFieldsFC1".
        /// </summary>
        private IPropertySet m_ipPropertySetFC1;
        /// <summary>
        /// Same mapping with keys "FC2F&lt;i&gt;" for list 2, saved as
        /// "SchemaInterimTableFieldsFC2". Because list-2 fields are added to the table first,
        /// clashing names are renamed on the list-1 side.
        /// </summary>
        private IPropertySet m_ipPropertySetFC2;
        /// <summary>
        /// Snapshot of AdvancedValencyHelper.m_ipPropSet taken in GetRevCheckConfig. It is
        /// reassigned only when the shared set is non-null, and GetPropertySetForEngine reads the
        /// four compare arrays from it.
        /// </summary>
        private IPropertySet m_ipAdvPropSet;
        #endregion

        #region controls
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// Despite its name, this box holds the second value. In range modes lblBottom shows
        /// UpperBound, and GetFormData returns this box's number after txtBoxTop's.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        /// <summary>
        /// First value box. It is used alone by the single-value operators and labelled LowerBound
        /// by the range operators.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxTop;
        /// <summary>
        /// SelectedIndex is cast straight to OperatorCmbBoxValues, so the resource items must stay
        /// in the same order as that enum.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.GroupBox grpFields1;
        private System.Windows.Forms.CheckedListBox chkListBoxFields1;
        private System.Windows.Forms.Button btnClearAll1;
        private System.Windows.Forms.Button btnSelectAll1;
        private System.Windows.Forms.GroupBox grpFields2;
        private System.Windows.Forms.Button btnClearAll2;
        private System.Windows.Forms.Button btnSelectAll2;
        private System.Windows.Forms.CheckedListBox chkListBoxFields2;
        private System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.Button btnTableQuery;
        /// <summary>
        /// Adds a three-character "Flow" column to both interim tables and enables cmbInOut. Its
        /// value is saved as "ConsiderFlow".
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxFlow;
        /// <summary>
        /// Opens the advanced dialog through btnExpression_Click. It is enabled only while
        /// chkAdvanced is checked.
        /// </summary>
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.CheckBox chkBoxTolerance;
        private System.Windows.Forms.GroupBox grpValidationMethod;
        /// <summary>
        /// Saved implicitly: the config stores only rbPoint.Checked as "ValidationMethod", and this
        /// button is restored as its opposite.
        /// </summary>
        private System.Windows.Forms.RadioButton rbNoPoint;
        /// <summary>
        /// Both point options are disabled whenever the first dataset is a line or polyline,
        /// because slot 2 is then disabled too.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPoint;
        /// <summary>
        /// Saved as "ValencyOption". Checking it enables the operator combo and disables the table
        /// query button.
        /// </summary>
        private System.Windows.Forms.RadioButton rbOperation;
        /// <summary>
        /// Checking it enables the query builder and forces the operator combo to its first item.
        /// Unchecking it clears the stored where clause.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCustomize;
        /// <summary>
        /// Flow option, saved by its text as "FlowOption". It is reset to the first item and
        /// disabled when chkBoxFlow is cleared.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInOut;
        /// <summary>
        /// Saved as "ComparisionRules". While checked, the advanced rules are sent to the engine
        /// and fields used in the compare grids cannot be unchecked. Clearing it empties those
        /// grids.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAdvanced;
        #endregion

        #region private enum
        /// <summary>
        /// Each value equals a cmbOperator index. The order is not symmetric: NotEqual is 5, Equal
        /// 6, InBetweenInclBounds 7, InBetween 8, NotBetweenInclBounds 9 and NotBetween 10.
        /// ParseRevCheckConfig hard-codes these indices, so reordering either the enum or the combo
        /// items breaks loading.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            /// <summary>
            /// Index 0 maps to reviewerCheckTypeUnknown in both directions. Selecting it hides and
            /// disables both value boxes.
            /// </summary>
            None = 0,
            LessThan,
            LessThanOrEqual,
            GreaterThan,
            GreaterThanOrEqual,
            NotEqual,
            Equal,
            InBetweenInclBounds,
            InBetween,
            NotBetweenInclBounds,
            NotBetween,
        }
        #endregion

        #region constructor/desctructor
        /// <summary>
        /// Builds the designer controls only. Resource controls, layout and dataset-event hooks are
        /// set up later in Initialize, because they need the base class's resource controls.
        /// </summary>
        public RevValencyCheckForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Finalization calls Dispose(false), which still detaches the dataset TextChanged
        /// handlers. Dispose itself calls GC.SuppressFinalize, so an explicitly disposed form does
        /// not repeat this.
        /// </summary>
        ~RevValencyCheckForm()
        {
            Dispose(false);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevValencyCheckForm));
            this.lblBottom = new System.Windows.Forms.Label();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.rbCustomize = new System.Windows.Forms.RadioButton();
            this.rbOperation = new System.Windows.Forms.RadioButton();
            this.btnTableQuery = new System.Windows.Forms.Button();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtBoxBottom = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTop = new System.Windows.Forms.NumericTextBox();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.grpFields1 = new System.Windows.Forms.GroupBox();
            this.btnClearAll1 = new System.Windows.Forms.Button();
            this.btnSelectAll1 = new System.Windows.Forms.Button();
            this.chkListBoxFields1 = new System.Windows.Forms.CheckedListBox();
            this.grpFields2 = new System.Windows.Forms.GroupBox();
            this.btnClearAll2 = new System.Windows.Forms.Button();
            this.btnSelectAll2 = new System.Windows.Forms.Button();
            this.chkListBoxFields2 = new System.Windows.Forms.CheckedListBox();
            this.grpAdvanced = new System.Windows.Forms.GroupBox();
            this.chkAdvanced = new System.Windows.Forms.CheckBox();
            this.cmbInOut = new System.Windows.Forms.ComboBox();
            this.chkBoxTolerance = new System.Windows.Forms.CheckBox();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.chkBoxFlow = new System.Windows.Forms.CheckBox();
            this.grpValidationMethod = new System.Windows.Forms.GroupBox();
            this.rbNoPoint = new System.Windows.Forms.RadioButton();
            this.rbPoint = new System.Windows.Forms.RadioButton();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpFields1.SuspendLayout();
            this.grpFields2.SuspendLayout();
            this.grpAdvanced.SuspendLayout();
            this.grpValidationMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpFields1);
            this.basePanel.Controls.Add(this.grpValidationMethod);
            this.basePanel.Controls.Add(this.grpAdvanced);
            this.basePanel.Controls.Add(this.grpFields2);
            this.basePanel.Controls.Add(this.grpValue);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpValue, 0);
            this.basePanel.Controls.SetChildIndex(this.grpFields2, 0);
            this.basePanel.Controls.SetChildIndex(this.grpAdvanced, 0);
            this.basePanel.Controls.SetChildIndex(this.grpValidationMethod, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            this.basePanel.Controls.SetChildIndex(this.grpFields1, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.Valency;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // grpBoxTitle
            // 
            resources.ApplyResources(this.grpBoxTitle, "grpBoxTitle");
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // lblBottom
            // 
            resources.ApplyResources(this.lblBottom, "lblBottom");
            this.lblBottom.Name = "lblBottom";
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.rbCustomize);
            this.grpValue.Controls.Add(this.rbOperation);
            this.grpValue.Controls.Add(this.btnTableQuery);
            this.grpValue.Controls.Add(this.lblBottom);
            this.grpValue.Controls.Add(this.lblTop);
            this.grpValue.Controls.Add(this.txtBoxBottom);
            this.grpValue.Controls.Add(this.txtBoxTop);
            this.grpValue.Controls.Add(this.cmbOperator);
            resources.ApplyResources(this.grpValue, "grpValue");
            this.grpValue.Name = "grpValue";
            this.grpValue.TabStop = false;
            // 
            // rbCustomize
            // 
            resources.ApplyResources(this.rbCustomize, "rbCustomize");
            this.rbCustomize.Name = "rbCustomize";
            this.rbCustomize.TabStop = true;
            this.rbCustomize.UseVisualStyleBackColor = true;
            this.rbCustomize.CheckedChanged += new System.EventHandler(this.rbCustomize_CheckedChanged);
            // 
            // rbOperation
            // 
            resources.ApplyResources(this.rbOperation, "rbOperation");
            this.rbOperation.Checked = true;
            this.rbOperation.Name = "rbOperation";
            this.rbOperation.TabStop = true;
            this.rbOperation.UseVisualStyleBackColor = true;
            this.rbOperation.CheckedChanged += new System.EventHandler(this.rbOperation_CheckedChanged);
            // 
            // btnTableQuery
            // 
            resources.ApplyResources(this.btnTableQuery, "btnTableQuery");
            this.btnTableQuery.Name = "btnTableQuery";
            this.btnTableQuery.UseVisualStyleBackColor = true;
            this.btnTableQuery.Click += new System.EventHandler(this.btnTableQuery_Click);
            // 
            // lblTop
            // 
            resources.ApplyResources(this.lblTop, "lblTop");
            this.lblTop.Name = "lblTop";
            // 
            // txtBoxBottom
            // 
            resources.ApplyResources(this.txtBoxBottom, "txtBoxBottom");
            this.txtBoxBottom.Name = "txtBoxBottom";
            // 
            // txtBoxTop
            // 
            resources.ApplyResources(this.txtBoxTop, "txtBoxTop");
            this.txtBoxTop.Name = "txtBoxTop";
            // 
            // cmbOperator
            // 
            resources.ApplyResources(this.cmbOperator, "cmbOperator");
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.Items.AddRange(new object[] {
            resources.GetString("cmbOperator.Items"),
            resources.GetString("cmbOperator.Items1"),
            resources.GetString("cmbOperator.Items2"),
            resources.GetString("cmbOperator.Items3"),
            resources.GetString("cmbOperator.Items4"),
            resources.GetString("cmbOperator.Items5"),
            resources.GetString("cmbOperator.Items6"),
            resources.GetString("cmbOperator.Items7"),
            resources.GetString("cmbOperator.Items8"),
            resources.GetString("cmbOperator.Items9"),
            resources.GetString("cmbOperator.Items10")});
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // grpFields1
            // 
            this.grpFields1.Controls.Add(this.btnClearAll1);
            this.grpFields1.Controls.Add(this.btnSelectAll1);
            this.grpFields1.Controls.Add(this.chkListBoxFields1);
            resources.ApplyResources(this.grpFields1, "grpFields1");
            this.grpFields1.Name = "grpFields1";
            this.grpFields1.TabStop = false;
            // 
            // btnClearAll1
            // 
            resources.ApplyResources(this.btnClearAll1, "btnClearAll1");
            this.btnClearAll1.Name = "btnClearAll1";
            this.btnClearAll1.UseVisualStyleBackColor = true;
            this.btnClearAll1.Click += new System.EventHandler(this.btnClearAll1_Click);
            // 
            // btnSelectAll1
            // 
            resources.ApplyResources(this.btnSelectAll1, "btnSelectAll1");
            this.btnSelectAll1.Name = "btnSelectAll1";
            this.btnSelectAll1.UseVisualStyleBackColor = true;
            this.btnSelectAll1.Click += new System.EventHandler(this.btnSelectAll1_Click);
            // 
            // chkListBoxFields1
            // 
            resources.ApplyResources(this.chkListBoxFields1, "chkListBoxFields1");
            this.chkListBoxFields1.CheckOnClick = true;
            this.chkListBoxFields1.FormattingEnabled = true;
            this.chkListBoxFields1.Name = "chkListBoxFields1";
            this.chkListBoxFields1.SelectedIndexChanged += new System.EventHandler(this.chkListBoxFields1_SelectedIndexChanged);
            // 
            // grpFields2
            // 
            this.grpFields2.Controls.Add(this.btnClearAll2);
            this.grpFields2.Controls.Add(this.btnSelectAll2);
            this.grpFields2.Controls.Add(this.chkListBoxFields2);
            resources.ApplyResources(this.grpFields2, "grpFields2");
            this.grpFields2.Name = "grpFields2";
            this.grpFields2.TabStop = false;
            // 
            // btnClearAll2
            // 
            resources.ApplyResources(this.btnClearAll2, "btnClearAll2");
            this.btnClearAll2.Name = "btnClearAll2";
            this.btnClearAll2.UseVisualStyleBackColor = true;
            this.btnClearAll2.Click += new System.EventHandler(this.btnClearAll2_Click);
            // 
            // btnSelectAll2
            // 
            resources.ApplyResources(this.btnSelectAll2, "btnSelectAll2");
            this.btnSelectAll2.Name = "btnSelectAll2";
            this.btnSelectAll2.UseVisualStyleBackColor = true;
            this.btnSelectAll2.Click += new System.EventHandler(this.btnSelectAll2_Click);
            // 
            // chkListBoxFields2
            // 
            resources.ApplyResources(this.chkListBoxFields2, "chkListBoxFields2");
            this.chkListBoxFields2.CheckOnClick = true;
            this.chkListBoxFields2.FormattingEnabled = true;
            this.chkListBoxFields2.Name = "chkListBoxFields2";
            this.chkListBoxFields2.SelectedIndexChanged += new System.EventHandler(this.chkListBoxFields2_SelectedIndexChanged);
            // 
            // grpAdvanced
            // 
            this.grpAdvanced.Controls.Add(this.chkAdvanced);
            this.grpAdvanced.Controls.Add(this.cmbInOut);
            this.grpAdvanced.Controls.Add(this.chkBoxTolerance);
            this.grpAdvanced.Controls.Add(this.btnAdvanced);
            this.grpAdvanced.Controls.Add(this.chkBoxFlow);
            resources.ApplyResources(this.grpAdvanced, "grpAdvanced");
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.TabStop = false;
            // 
            // chkAdvanced
            // 
            resources.ApplyResources(this.chkAdvanced, "chkAdvanced");
            this.chkAdvanced.Name = "chkAdvanced";
            this.chkAdvanced.UseVisualStyleBackColor = true;
            this.chkAdvanced.CheckedChanged += new System.EventHandler(this.chkAdvanced_CheckedChanged);
            // 
            // cmbInOut
            // 
            resources.ApplyResources(this.cmbInOut, "cmbInOut");
            this.cmbInOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInOut.FormattingEnabled = true;
            this.cmbInOut.Items.AddRange(new object[] {
            resources.GetString("cmbInOut.Items"),
            resources.GetString("cmbInOut.Items1"),
            resources.GetString("cmbInOut.Items2"),
            resources.GetString("cmbInOut.Items3")});
            this.cmbInOut.Name = "cmbInOut";
            // 
            // chkBoxTolerance
            // 
            resources.ApplyResources(this.chkBoxTolerance, "chkBoxTolerance");
            this.chkBoxTolerance.Name = "chkBoxTolerance";
            this.chkBoxTolerance.UseVisualStyleBackColor = true;
            // 
            // btnAdvanced
            // 
            resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnExpression_Click);
            // 
            // chkBoxFlow
            // 
            resources.ApplyResources(this.chkBoxFlow, "chkBoxFlow");
            this.chkBoxFlow.Name = "chkBoxFlow";
            this.chkBoxFlow.UseVisualStyleBackColor = true;
            this.chkBoxFlow.CheckedChanged += new System.EventHandler(this.chkBoxFlow_CheckedChanged);
            // 
            // grpValidationMethod
            // 
            this.grpValidationMethod.Controls.Add(this.rbNoPoint);
            this.grpValidationMethod.Controls.Add(this.rbPoint);
            resources.ApplyResources(this.grpValidationMethod, "grpValidationMethod");
            this.grpValidationMethod.Name = "grpValidationMethod";
            this.grpValidationMethod.TabStop = false;
            // 
            // rbNoPoint
            // 
            resources.ApplyResources(this.rbNoPoint, "rbNoPoint");
            this.rbNoPoint.Name = "rbNoPoint";
            this.rbNoPoint.TabStop = true;
            this.rbNoPoint.UseVisualStyleBackColor = true;
            // 
            // rbPoint
            // 
            resources.ApplyResources(this.rbPoint, "rbPoint");
            this.rbPoint.Checked = true;
            this.rbPoint.Name = "rbPoint";
            this.rbPoint.TabStop = true;
            this.rbPoint.UseVisualStyleBackColor = true;
            // 
            // RevValencyCheckForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevValencyCheckForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.grpFields1.ResumeLayout(false);
            this.grpFields1.PerformLayout();
            this.grpFields2.ResumeLayout(false);
            this.grpFields2.PerformLayout();
            this.grpAdvanced.ResumeLayout(false);
            this.grpAdvanced.PerformLayout();
            this.grpValidationMethod.ResumeLayout(false);
            this.grpValidationMethod.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Initializers/Cleaners

        /// <summary>
        /// Runs the base initialization first, then resets the shared valency, creates a fresh rule
        /// helper, hooks both dataset-change events and creates a temp folder name if none exists.
        /// Finally it stacks all group boxes vertically under the two resource controls at equal
        /// width.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);
            // m_Valency is static and therefore shared by every instance. Resetting it keeps a
            // value from an earlier form from reaching "ValencyValue", which GetRevCheckConfig
            // writes whenever the Equal operator does not supply a positive count.
            AdvancedValencyHelper.m_Valency = -99;
            // Gives SetFormData and GetRevCheckConfig a helper even when no config is parsed
            // before use.
            m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelper();
            try
            {
                // Only the concrete RevDatasetControl exposes RevDatasetControl_TextChanged. The
                // hooked handler refills field list 1 and re-evaluates slot 2 whenever the first
                // dataset changes.
                m_ipRevDatasetControl1 = GetResourceControl(1);
                if (m_ipRevDatasetControl1 != null)
                {
                    (m_ipRevDatasetControl1 as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevValencyCheckForm_RevDatasetControl_1_TextChanged);
                }
                // The second control gets its own handler, which refills field list 2 and drops
                // advanced comparison state tied to the old dataset.
                m_ipRevDatasetControl2 = GetResourceControl(2);
                if (m_ipRevDatasetControl2 != null)
                {
                    (m_ipRevDatasetControl2 as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevValencyCheckForm_RevDatasetControl_2_TextChanged);
                }
                // The name is created only when empty, so a repeated Initialize keeps the earlier
                // name.
                if (m_strTempFolderName == "")
                {
                    m_strTempFolderName = CreateUniqueFolderName();
                }
                
            }
            catch (Exception err)
            {
                // Errors here are logged only when the logger accepts writes, and layout still
                // proceeds below.
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, err.Message);
            }

            // The layout below uses the controls outside the try block and positions everything
            // relative to the first resource control's top and width.
            IRevResourceControl ipFirst = GetResourceControl(1);
            IRevResourceControl ipSecond = GetResourceControl(2);
            int tempTop = (ipFirst as Control).Top;
            // Vertical gap in pixels: each group's Top is the Bottom of the control above plus
            // this value.
            int intvalue = 3;
            int intMaxControlWidth = 0;
            // Groups are 9 pixels narrower than the resource control. For example, a 400-pixel
            // control gives 391-pixel groups, and both resource controls are then set to 391 + 5 =
            // 396 pixels.
            intMaxControlWidth = (ipFirst as Control).Width - 9;
            int control_width = 0;
            // Widens the layout when the advanced group cannot hold its checkbox, its button and a
            // 15-pixel margin. With a 120-pixel checkbox and a 100-pixel button the required width
            // is 235, so all groups become 235 pixels wide and the panel 250.
            if(this.grpAdvanced.Width < (this.chkAdvanced.Width + this.btnAdvanced.Width+15))
            {
                control_width = this.chkAdvanced.Width + this.btnAdvanced.Width + 15;
                intMaxControlWidth = control_width;
                this.basePanel.Width = intMaxControlWidth + 15;
            }
            // The title group takes the common width so it lines up with the groups below.
            this.grpBoxTitle.Width = intMaxControlWidth;
            this.grpFields1.Left = iLeftPos + 1;
            // The stacking order matters because each Top reads the Bottom of the control placed
            // just before it. The order is resource 1, fields 1, resource 2, fields 2, validation
            // method, value (one extra pixel), then advanced.
            this.grpFields1.Top = (ipFirst as Control).Bottom + intvalue;
            this.grpFields1.Width = intMaxControlWidth;
            (ipSecond as Control).Top = this.grpFields1.Bottom + intvalue;
            this.grpFields2.Left = iLeftPos + 1;
            this.grpFields2.Top = (ipSecond as Control).Bottom + intvalue;
            this.grpFields2.Width = intMaxControlWidth;
            this.grpValidationMethod.Left = iLeftPos + 1;
            this.grpValidationMethod.Top = this.grpFields2.Bottom +intvalue;
            this.grpValidationMethod.Width = intMaxControlWidth;
            this.grpValue.Left = iLeftPos + 1;
            this.grpValue.Top = this.grpValidationMethod.Bottom + intvalue + 1;
            this.grpValue.Width = intMaxControlWidth;
            this.grpAdvanced.Left = iLeftPos + 1;
            this.grpAdvanced.Top = this.grpValue.Bottom + intvalue;
            this.grpAdvanced.Width = intMaxControlWidth;
            (ipFirst as Control).Width = intMaxControlWidth + 5;
            (ipSecond as Control).Width = intMaxControlWidth + 5;
            // The notes group uses the same 5-pixel wider size as the resource controls.
            this.m_grpNotes.Width = intMaxControlWidth + 5;
            // Records the last group's top and height in the base-class fields before
            // base.UpdateControls runs.
            this.iTopPos = this.grpAdvanced.Top;
            this.iHeight = this.grpAdvanced.Height;
            // The description label sits just under the picture box and takes its width.
            this.m_lblCheckDescription.Top = this.m_PicBox.Bottom + intvalue;
            this.m_lblCheckDescription.Width = this.m_PicBox.Width;
            Utilities.AdjustComboDropDownWidth(this.cmbOperator);
            base.UpdateControls();
            // The flow drop-down is given a fixed 100-pixel list width.
            this.cmbInOut.DropDownWidth = 100;
        }

        /// <summary>
        /// Detaches the handlers hooked in Initialize by walking the first two resource keys in the
        /// same order GetResourceControl uses. The first key loses handler 1 and the second loses
        /// handler 2. A new delegate removes the old one because delegate equality compares the
        /// target and the method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string Key = null;
            // Resets the shared enumerator so Next starts at the first key, whatever position
            // earlier enumeration left it in.
            m_ipResourceTypeEnum.Reset();
            try
            {
                m_ipResourceTypeEnum.Next(out Key);
                // A missing key or a control that is not a RevDatasetControl is skipped. Nothing
                // was attached to such a control in Initialize.
                if (Key != null)
                {
                    IRevResourceControl ipTempRevDataset = m_ipResourceControls[Key];
                    if (ipTempRevDataset != null && ipTempRevDataset is RevDatasetControl)
                    {
                        (ipTempRevDataset as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevValencyCheckForm_RevDatasetControl_1_TextChanged);
                    }
                }
                m_ipResourceTypeEnum.Next(out Key);
                if (Key != null)
                {
                    IRevResourceControl ipTempRevDataset = m_ipResourceControls[Key];
                    if (ipTempRevDataset != null && ipTempRevDataset is RevDatasetControl)
                    {
                        (ipTempRevDataset as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevValencyCheckForm_RevDatasetControl_2_TextChanged);
                    }
                }
            }
            catch (Exception err)
            {
                PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, err.Message);
            }
           
            if (disposing && bb != null)
            {
                bb.Dispose();
            }
            // The base class releases its own resources after this form's handlers have been
            // removed.
            base.Dispose(disposing);
            // Stops the finalizer from running Dispose(false) again on an already disposed form.
            GC.SuppressFinalize(this);
        }
        #endregion Initializers/Cleaners
        #region Check Config Handlers

        /// <summary>
        /// Loads a saved config into the controls in a fixed order: base settings, operator and
        /// limits, field list 1, slot-2 state by geometry, field list 2, checked fields, advanced
        /// set, flow and tolerance, where clause, combo state, folder and resource names, and the
        /// radio buttons. Any exception ends the load where it occurred.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {

                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelper();
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // Starts as Unknown, so a config without "ReviewerCheckType" reaches the
                    // default branch and selects None.
                    reviewerCheckType reviewerCheckType = (reviewerCheckType)Reviewer.Engine.reviewerCheckType.reviewerCheckTypeUnknown;
                    // Each parameter is read twice, once to test for null and once to cast, so a
                    // missing key keeps the current value.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig) != null)
                        reviewerCheckType = (reviewerCheckType)(reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig);
                    // Replaces the helper made in Initialize. SetFormData, called in every known
                    // case below, reads the limits from this saved helper.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig) != null)
                        m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)(IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig);
                    // Maps the stored check type back to a combo index that follows
                    // OperatorCmbBoxValues: for example, PartCountWithin gives 8 and
                    // PartCountNotBetween gives 10. Changing SelectedIndex runs
                    // cmbOperator_SelectedIndexChanged, which shows the right boxes, and
                    // SetFormData then fills them.
                    switch (reviewerCheckType)
                    {
                        // Unknown and every type not listed below arrive here. Only Unknown
                        // changes the combo, to None; other types leave the current selection and
                        // skip SetFormData.
                        default:
                                
                            if (reviewerCheckType == Reviewer.Engine.reviewerCheckType.reviewerCheckTypeUnknown)
                                cmbOperator.SelectedIndex = 0; 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountLessThan:
                            cmbOperator.SelectedIndex = 1; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountLessEqual:
                            cmbOperator.SelectedIndex = 2; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountGreaterThan:
                            cmbOperator.SelectedIndex = 3; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountGreaterEqual:
                            cmbOperator.SelectedIndex = 4; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotBetween:
                            cmbOperator.SelectedIndex = 10; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotBetweenInclBounds:
                            cmbOperator.SelectedIndex = 9; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountWithin:
                            cmbOperator.SelectedIndex = 8; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountWithinInclBounds:
                            cmbOperator.SelectedIndex = 7;
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountEqual:
                            cmbOperator.SelectedIndex = 6; 
                            SetFormData(); 
                            break;
                        case Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotEqual:
                            cmbOperator.SelectedIndex = 5; 
                            SetFormData(); 
                            break;
                    }
                    // Adds the first dataset's non-geometry field names to list 1 before any saved
                    // checks are applied. Checks are matched by item text, so the items must exist
                    // first.
                    PopulateFieldsToIncludeControl(1);
                    IRevResourceControl ipFirstControl = GetResourceControl(1);
                    ESRI.ArcGIS.Geodatabase.IFeatureClass ipFirstFeatureClass = null;
                    bool bDatasetFirst = false;
                    if (ipFirstControl != null)
                    {

                        IRevDatasetControl ipFirstDataset = ipFirstControl as IRevDatasetControl;
                        ipFirstFeatureClass = ipFirstDataset.Dataset as ESRI.ArcGIS.Geodatabase.IFeatureClass;
                        if (ipFirstFeatureClass != null)
                        {
                            // A line or polyline first dataset disables the whole of slot 2: its
                            // control, field list, buttons and point options. The slot's dataset
                            // name is also emptied, so no second dataset is used.
                            if (ipFirstFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline || ipFirstFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryLine)
                            {
                                IRevResourceControl ipSecondControl = GetResourceControl(2);
                                IRevDatasetControl ipSecondDataset = ipSecondControl as IRevDatasetControl;
                                (ipSecondControl as Control).Enabled = false;
                                this.chkListBoxFields2.Enabled = false;
                                this.btnSelectAll2.Enabled = false;
                                this.btnClearAll2.Enabled = false;
                                this.rbPoint.Enabled = false;
                                this.rbNoPoint.Enabled = false;
                                ipSecondDataset.DatasetName = "";
                            }
                            else
                                bDatasetFirst = true;
                        }
                        else
                        {
                            // When the first resource is not a feature class, the shared advanced
                            // set is dropped and loading stops here, so the saved fields, flags
                            // and names after this point are not restored.
                            if (AdvancedValencyHelper.m_ipPropSet != null)
                                AdvancedValencyHelper.m_ipPropSet = null;
                            return;
                        }
                    }
                    // List 2 is filled only for a non-line first dataset. Otherwise the remembered
                    // second name is cleared so any later second selection counts as a change.
                    if (bDatasetFirst)
                        PopulateFieldsToIncludeControl(2);
                    else
                        m_strPreviousSecondResourceName = "";

                    // Field checks are applied only after both lists are filled, so each saved
                    // name can be found among the items.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig) != null)
                    {
                        IStringArray strField1 = new StrArrayClass();
                        strField1 = (IStringArray)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig);
                        // Saved names are matched to list items by text; names no longer present in
                        // the current dataset are skipped.
                        for (int i = 0; i < strField1.Count; i++)
                        {
                            int iIndex = this.chkListBoxFields1.Items.IndexOf(strField1.get_Element(i));
                            if (iIndex >= 0)
                                this.chkListBoxFields1.SetItemChecked(iIndex, true);
                        }
                    }
                    // If list 2 was not filled, because the first dataset is a line, IndexOf
                    // returns -1 for every saved name and nothing in list 2 is checked.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig) != null)
                    {
                        IStringArray strField2 = new StrArrayClass();
                        strField2 = (IStringArray)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig);
                        for (int i = 0; i < strField2.Count; i++)
                        {
                            int iIndex = this.chkListBoxFields2.Items.IndexOf(strField2.get_Element(i));
                            if (iIndex >= 0)
                                this.chkListBoxFields2.SetItemChecked(iIndex, true);
                        }
                    }
                    // Puts the saved advanced set back into the static helper, where the advanced
                    // dialog and the checkbox handlers read and edit it.
                    if(ipCheckConfigHelper.GetParameterFromCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig)!= null)
                        AdvancedValencyHelper.m_ipPropSet = (IPropertySet)ipCheckConfigHelper.GetParameterFromCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig);
                    // If GetParameterFromCheckConfig returns null here, the bool cast throws and
                    // the catch below ends the load, leaving the remaining controls as they were.
                    if ((bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ConsiderFlow", ipRevCheckConfig) == true)
                        this.chkBoxFlow.Checked = true;
                    else
                        this.chkBoxFlow.Checked = false;
                    this.cmbInOut.Text = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FlowOption", ipRevCheckConfig);
                    
                    // Tolerance is restored the same way as flow. It is saved straight from the
                    // checkbox as "ConsiderTolerance".
                    if ((bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ConsiderTolerance", ipRevCheckConfig) == true)
                        this.chkBoxTolerance.Checked = true;
                    else
                        this.chkBoxTolerance.Checked = false;
                    // Only a non-empty saved clause replaces the field. An empty saved clause
                    // leaves whatever the field already held.
                    if ((string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig) != "")
                    {
                        this.m_strQueryWhereClause = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig);
                    }
                    if ((string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExpressionParserText", ipRevCheckConfig) != "")
                    {
                        this.m_strExpressionParserText = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExpressionParserText", ipRevCheckConfig);
                    }

                    // Restores the combo's enabled state. btnTableQuery_Click disables the combo
                    // when a where clause is set, and GetRevCheckConfig saves that state as
                    // "IsCmbOperatorEnabled".
                    this.cmbOperator.Enabled = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "IsCmbOperatorEnabled", ipRevCheckConfig);

                    //Added time stamp to temp valency folder name
                    m_strTempFolderName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "TempValencyFolderName", ipRevCheckConfig);
                    // Restoring the name lets the TextChanged handler recognise the same dataset
                    // and return early instead of clearing the field checks just applied.
                    m_strPreviousFirstResourceName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FirstResourceName", ipRevCheckConfig);
                    // The second name is restored only for a non-line first dataset, matching the
                    // disabled slot 2 otherwise.
                    if (bDatasetFirst)
                        m_strPreviousSecondResourceName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "SecondResourceName", ipRevCheckConfig);

                    //Advanced valency
                this.rbPoint.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ValidationMethod", ipRevCheckConfig);
                // Setting a radio button to false does not check its sibling, so each pair is set
                // explicitly from the single saved flag.
                this.rbNoPoint.Checked = !this.rbPoint.Checked;
                // When the saved flag is false, rbCustomize becomes checked and its handler runs:
                // it enables the table query button and resets the operator combo to its first
                // item, disabled.
                this.rbOperation.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ValencyOption", ipRevCheckConfig);
                this.rbCustomize.Checked = !this.rbOperation.Checked ;
                // Setting the checkbox runs chkAdvanced_CheckedChanged, which enables or disables
                // btnAdvanced and, when unchecked, clears the dialog's compare grids if a dialog
                // exists.
                this.chkAdvanced.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ComparisionRules", ipRevCheckConfig);
                }
            }
            catch (Exception ex)
            {
                // Every failure during loading is logged under the parse-failure message, and the
                // controls keep whatever state they had reached.
                PLTSLogger.Log(ReviewerDesktopDotNet.ParseConfigFailure, ex.Message);
            }
         }

        /// <summary>
        /// Builds a config from the current controls. It deletes the in-memory workspace, rebuilds
        /// the "Interim" schema, converts the operator and its limits into a rule helper and check
        /// type, then stores field choices, flags, where clause, advanced rules, valency, interim
        /// fields, folder and resource names. Any exception returns null instead of a partial
        /// config.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;
           
            try
            {   
                //Create Interim table with appropriate fields
                DeleteInMemoryWorkspace();

                // The workspace was deleted just before, so this creates a fresh "Interim" table
                // and refreshes m_ipPropertySetFC1/FC2. If it returns null, reading its Fields
                // further down throws and the whole save returns null.
                ITable ipInterimTableWithOIDs = CreateInterimTableSchema();
                 
                ipCheckConfigHelper = new CheckConfigHelper();
                // The base config carries the settings common to all checks. An empty
                // RevCheckConfigClass is used when the base returns none.
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig == null)
                    ipRevCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;

                // Stays -99 unless the Equal case parses a value. Only a positive value replaces
                // AdvancedValencyHelper.m_Valency as "ValencyValue".
                int Valency = -99;
                // An index of -1 (no selection) matches no case and ends in default, which drops
                // the rule helper.
                OperatorCmbBoxValues enumOperatorCmbInt = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
                // A fresh helper on every save keeps limits from a previous save or load from
                // leaking into this one.
                m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelper();

                switch (enumOperatorCmbInt)
                {
                    case OperatorCmbBoxValues.None:
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypeUnknown);
                        break;
                    case OperatorCmbBoxValues.LessThan:
                        {
                            // Reads the first box only. Empty or unparsable text gives an empty
                            // array: no limit is set, but the check type is still saved.
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                // Each single-value operator becomes a helper call: LessThan sets
                                // a legal minimum, GreaterThan a legal maximum, Equal an excluded
                                // value and NotEqual a required value. The numeric code passed
                                // with each call differs per operator and is forwarded as is.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(pLongArray.get_Element(0), 221,
                                    string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountLessThan);
                            break;
                        }
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        {
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(
                                    pLongArray.get_Element(0), 222,
                                    string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Part Count"));
                            }
                            // The "or equal" and "InclBounds" variants also set InclusiveBounds,
                            // even when no limit could be parsed.
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountLessEqual);
                            break;
                        }
                    case OperatorCmbBoxValues.GreaterThan:
                        {
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(
                                    pLongArray.get_Element(0), 223,
                                    string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountGreaterThan);
                            break;
                        }
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        {
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(
                                    pLongArray.get_Element(0), 224,
                                    string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountGreaterEqual);
                            break;
                        }
                    case OperatorCmbBoxValues.InBetween:
                        {
                            // Both boxes are read. Fewer than two parsed values means no range is
                            // set, yet the Within check type is still saved.
                            ILongArray pLongArray = GetFormData(true);
                            if (pLongArray != null && pLongArray.Count > 1)
                            {
                                // The bottom box (element 1) is passed first and the top box
                                // second. For example, top "2" and bottom "5" give
                                // SetToProhibitedRange(5, 2, ...).
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(
                                   pLongArray.get_Element(1), pLongArray.get_Element(0), 256,
                                   string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Part Count"));

                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountWithin);
                            break;
                        }
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        {
                            ILongArray pLongArray = GetFormData(true);
                            if (pLongArray != null && pLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(
                                    pLongArray.get_Element(1), pLongArray.get_Element(0), 257,
                                    string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountWithinInclBounds);
                            break;
                        }
                    case OperatorCmbBoxValues.NotBetween:
                        {
                            // NotBetween uses SetToLegalRange, the reverse of the Within cases,
                            // with the same bottom-then-top argument order.
                            ILongArray pLongArray = GetFormData(true);
                            if (pLongArray != null && pLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(
                                    pLongArray.get_Element(1), pLongArray.get_Element(0), 373,
                                    string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotBetween);
                            break;
                        }
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        {
                            ILongArray pLongArray = GetFormData(true);
                            if (pLongArray != null && pLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(
                                    pLongArray.get_Element(1), pLongArray.get_Element(0), 374,
                                    string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotBetweenInclBounds);
                            break;
                        }
                    case OperatorCmbBoxValues.Equal:
                        {
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(
                                    pLongArray.get_Element(0), 225,
                                    string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Part Count"));
                                // Equal also records its count as the valency. A value of 3 is
                                // saved as "ValencyValue" 3, while 0 or a negative number falls
                                // back to the shared m_Valency.
                                Valency = pLongArray.get_Element(0);
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountEqual);
                            break;
                        }
                    case OperatorCmbBoxValues.NotEqual:
                        {
                            ILongArray pLongArray = GetFormData(false);
                            if (pLongArray != null && pLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(pLongArray.get_Element(0), 226,
                                    string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, Reviewer.Engine.reviewerCheckType.reviewerCheckTypePartCountNotEqual);
                            break;
                        }
                    default:
                        // A null helper means "PartEvaluatorHelper" is not written below, and no
                        // check type is written for this index either.
                        m_ipValueEvaluationRuleHelper = null;
                        break;
                }


                if (m_ipValueEvaluationRuleHelper != null)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig, m_ipValueEvaluationRuleHelper);

                #region Save fields
                // Copies each list's checked names, skipping duplicates. The key suffix is the
                // checked-item position i, so with NAME and TYPE checked the keys are FC1F0=NAME
                // and FC1F1=TYPE, the same numbering CreateInterimTableSchema gives
                // m_ipPropertySetFC1.
                ArrayList List = new ArrayList();
                ArrayList ListFC2 = new ArrayList();
                IStringArray strField1 = new StrArrayClass();
                IStringArray strField2 = new StrArrayClass();
                IPropertySet ipInterimFieldsFC1 = new PropertySetClass();
                IPropertySet ipInterimFieldsFC2 = new PropertySetClass();
                for (int i = 0; i < this.chkListBoxFields1.CheckedItems.Count; i++)
                {
                    if (!List.Contains(this.chkListBoxFields1.CheckedItems[i].ToString()))
                    {
                        List.Add(this.chkListBoxFields1.CheckedItems[i]);
                        strField1.Add(this.chkListBoxFields1.CheckedItems[i].ToString());
                        ipInterimFieldsFC1.SetProperty("FC1F" + Convert.ToString(i), Convert.ToString(this.chkListBoxFields1.CheckedItems[i]));
                    }
                }
                for (int i = 0; i < this.chkListBoxFields2.CheckedItems.Count; i++)
                {
                    if (!ListFC2.Contains(this.chkListBoxFields2.CheckedItems[i].ToString()))
                    {
                        ListFC2.Add(this.chkListBoxFields2.CheckedItems[i]);
                        strField2.Add(this.chkListBoxFields2.CheckedItems[i].ToString());
                        ipInterimFieldsFC2.SetProperty("FC2F" + Convert.ToString(i), Convert.ToString(this.chkListBoxFields2.CheckedItems[i]));
                    }

                }
                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFieldsFC1", ipRevCheckConfig, ipInterimFieldsFC1);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFieldsFC2", ipRevCheckConfig, ipInterimFieldsFC2);
                // These sets were rebuilt just above by CreateInterimTableSchema. Under the same
                // FC1F/FC2F keys they give each chosen field's column name in the interim table,
                // including "_N" renames.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SchemaInterimTableFieldsFC1", ipRevCheckConfig, m_ipPropertySetFC1);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SchemaInterimTableFieldsFC2", ipRevCheckConfig, m_ipPropertySetFC2);
                // The name lists are stored only when non-empty. On load, an absent list leaves
                // every item unchecked.
                if (strField1.Count > 0)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig, strField1);
                if (strField2.Count > 0)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig, strField2);
                #endregion

                ipCheckConfigHelper.AddParameterToCheckConfig("", "ConsiderFlow", ipRevCheckConfig, this.chkBoxFlow.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ConsiderTolerance", ipRevCheckConfig, this.chkBoxTolerance.Checked);
                // The clause is kept only in customize mode; in operator mode an empty string is
                // saved instead.
                if (this.rbCustomize.Checked)
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig, m_strQueryWhereClause);
                else
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig, "");
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ExpressionParserText", ipRevCheckConfig, m_strExpressionParserText);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "IsCmbOperatorEnabled", ipRevCheckConfig, this.cmbOperator.Enabled);               

                //ADVANCED VALENCY
                if (AdvancedValencyHelper.m_ipPropSet != null)
                    m_ipAdvPropSet = AdvancedValencyHelper.m_ipPropSet;
              
                // Saves the shared advanced set in the form ParseRevCheckConfig reads back, but
                // only while chkAdvanced is checked; otherwise an empty property set is stored. If
                // the box is checked and the shared set is null, null is stored.
                IPropertySet ipAdvPropSetToParse = new PropertySet();

                if (chkAdvanced.Checked == true)
                {
                    ipAdvPropSetToParse = AdvancedValencyHelper.m_ipPropSet;
                }
                ipCheckConfigHelper.AddParameterToCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig, ipAdvPropSetToParse);

                
                // The engine gets the paired format built by GetPropertySetForEngine while
                // advanced rules are on, and an empty set otherwise.
                IPropertySet ipAdvPropSetToEngine = new PropertySet();

                if (chkAdvanced.Checked == true)
                {
                    ipAdvPropSetToEngine = GetPropertySetForEngine();
                }
                ipCheckConfigHelper.AddParameterToCheckConfig("", "AdvancedValencyParam",ipRevCheckConfig, ipAdvPropSetToEngine);

                // A positive Equal count wins. Otherwise the shared m_Valency is used, which
                // btnExpression_Click sets from the Equal box or from a "ValencySum =" term in the
                // where clause.
                if (Valency > 0)
                {

                    ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyValue", ipRevCheckConfig, Valency);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyValue", ipRevCheckConfig, AdvancedValencyHelper.m_Valency);
                }

                // The new fields collection is replaced at once by the interim table's own fields,
                // which are what the config stores.
                IFields ipInterimFields = new FieldsClass() as IFields;

                ipInterimFields = ipInterimTableWithOIDs.Fields;

                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFields", ipRevCheckConfig, ipInterimFields);
                // Storing the folder and both resource names lets ParseRevCheckConfig restore them
                // and lets the change handlers recognise an unchanged dataset.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "TempValencyFolderName", ipRevCheckConfig, m_strTempFolderName);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "FirstResourceName", ipRevCheckConfig, m_strPreviousFirstResourceName);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SecondResourceName", ipRevCheckConfig, m_strPreviousSecondResourceName);

                ipCheckConfigHelper.AddParameterToCheckConfig("", "ValidationMethod", ipRevCheckConfig, this.rbPoint.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyOption", ipRevCheckConfig, this.rbOperation.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ComparisionRules", ipRevCheckConfig, this.chkAdvanced.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "FlowOption", ipRevCheckConfig, this.cmbInOut.Text);

                
                // Flags whether slot 1 currently has a resource. If no control is found, the call
                // below throws and the catch returns null.
                IRevResourceControl ipRevFC1 = GetResourceControl(1);
                IRevResource ipRevResFC1 = ipRevFC1.GetResource() as IRevResource;
                if (ipRevResFC1 == null)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "IsPrimaryResourceNull", ipRevCheckConfig, true);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "IsPrimaryResourceNull", ipRevCheckConfig, false);
                }
            }
            catch (Exception e)
            {
                // Discards the partly built config so callers never receive half of the settings.
                ipRevCheckConfig = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.GetCheckConfigFailure, e);
            }
            return ipRevCheckConfig;
        }

      #endregion

      #region Display/Update data on UI controls

        /// <summary>
        /// Copies the helper's stored limits into the value boxes according to its evaluation type.
        /// InRange and NotInRange fill both boxes (element 0 on top, element 1 below). LessThan,
        /// LessThanOrEq and EqualTo fill the top box from element 0, and GreaterThan fills it from
        /// element 1; any other type only makes the top box visible.
        /// </summary>
        private void SetFormData()
        {
            ReviewerTypeofValueEvaluation enumValuteEvaluation = (ReviewerTypeofValueEvaluation)0;
            try
            {
                // Without a helper the boxes keep the visibility that the operator handler gave
                // them.
                if (m_ipValueEvaluationRuleHelper == null)
                    return;
                // An empty or missing Limits array leaves the boxes untouched.
                if (m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.txtBoxTop.Visible = true;

                    enumValuteEvaluation = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;
                    // Range types also reveal the bottom box and label, which the operator handler
                    // already did when the index was set.
                    if (enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerInRange || enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerNotInRange)
                    {
                        this.txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        this.txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        this.txtBoxBottom.Enabled = true;
                        this.txtBoxBottom.Visible = true;
                        this.lblBottom.Enabled = true;
                        this.lblBottom.Visible = true;
                    }
                    else if (enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerLessThan ||
                        enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerLessThanOrEq || enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerEqualTo)
                    {
                        this.txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    }
                    else if (enumValuteEvaluation == ReviewerTypeofValueEvaluation.reviewerGreaterThan)
                    {
                        // GreaterThan reads element 1, not element 0. For example, Limits [a, 7]
                        // shows 7 in the top box.
                        this.txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                    }
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, e);
            }
        }


        /// <summary>
        /// Returns the parsed integers in box order: top first, then bottom when requested. Text
        /// that does not parse is skipped silently, so Count can be smaller than requested; for
        /// example, top "4" and bottom "x" give [4], which the range cases reject.
        /// NumberStyles.Integer accepts a leading sign but no thousands separator, so "-2" parses
        /// and "1,000" does not. Returns null only if an exception occurs.
        /// </summary>
        private ILongArray GetFormData(bool blnBothFlag)
        {
            ILongArray longArray = null; ;
            try
            {
                longArray = new LongArrayClass();

                if (this.txtBoxTop.Text != "")
                {
                    int value = 0;
                    bool result = int.TryParse(this.txtBoxTop.Text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value);
                    if (result == true)
                        longArray.Add(value);
                }
                if (blnBothFlag && this.txtBoxBottom.Text != "")
                {
                    int value2 = 0;
                    bool result2 = int.TryParse(this.txtBoxBottom.Text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value2);
                    if (result2)
                        longArray.Add(value2);
                }
            }
            catch (Exception e)
            {
                longArray = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, e);
            }
            return longArray;
        }


        /// <summary>
        /// Shows one value box for single-value operators and both boxes for range operators,
        /// setting the labels to match. Every change, including one made during loading, ends by
        /// rebuilding the "Interim" schema from the current field checks.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OperatorCmbBoxValues eOperatorCmbInt = (OperatorCmbBoxValues)this.cmbOperator.SelectedIndex;
            switch (eOperatorCmbInt)
            {
                // None hides and disables all four value controls, so nothing remains for
                // GetFormData to read visibly.
                case OperatorCmbBoxValues.None:
                    {
                        this.lblTop.Visible = false;
                        this.txtBoxTop.Visible = false;
                        this.txtBoxTop.Enabled = false;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                // Single-value operators differ only in the label text. Each one hides the bottom
                // box, so GetFormData(false) reads only the top box.
                case OperatorCmbBoxValues.LessThan:
                    {

                        this.lblTop.Text = ReviewerDesktopDotNet.LessThan;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                case OperatorCmbBoxValues.LessThanOrEqual:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                case OperatorCmbBoxValues.GreaterThan:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                case OperatorCmbBoxValues.Equal:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.EqualTo;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;

                    }
                case OperatorCmbBoxValues.NotEqual:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.NotEqualTo;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        break;
                    }
                // The four range operators share the same layout: top labelled LowerBound, bottom
                // labelled UpperBound. They differ only in the rule GetRevCheckConfig builds.
                case OperatorCmbBoxValues.InBetween:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                        this.lblBottom.Enabled = true; this.lblBottom.Visible = true;
                        this.txtBoxBottom.Visible = true;
                        this.txtBoxBottom.Enabled = true;
                        break;
                    }
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                        this.lblBottom.Enabled = true; this.lblBottom.Visible = true;
                        this.txtBoxBottom.Visible = true;
                        this.txtBoxBottom.Enabled = true;
                        break;
                    }
                case OperatorCmbBoxValues.NotBetween:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                        this.lblBottom.Enabled = true; this.lblBottom.Visible = true;
                        this.txtBoxBottom.Visible = true;
                        this.txtBoxBottom.Enabled = true;
                        break;
                    }
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    {
                        this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                        this.lblTop.Enabled = true; this.lblTop.Visible = true;
                        this.txtBoxTop.Visible = true;
                        this.txtBoxTop.Enabled = true;
                        this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                        this.lblBottom.Enabled = true; this.lblBottom.Visible = true;
                        this.txtBoxBottom.Visible = true;
                        this.txtBoxBottom.Enabled = true;
                        break;
                    }
            }
            // Rebuilds "Interim" and both schema property sets from the current checked fields.
            CreateInterimTableSchema();
        }

        #endregion

        /// <summary>
        /// Overridden with an empty body. The picture box image is set in InitializeComponent from
        /// the Valency resource.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Returns a two-item list, the check's ID followed by its Name, both read from a new
        /// RevValencyCheckClass. Returns null if creating it fails.
        /// </summary>
        protected override IList<String> GetRevCheckDetails()
        {
            IList<String> strCheckDetailList = null;
            try
            {
                strCheckDetailList = new List<String>(2);
                IRevCheck ipRevCheck = new RevValencyCheckClass();
                strCheckDetailList.Add(ipRevCheck.ID);
                strCheckDetailList.Add(ipRevCheck.Name);
            }
            catch (Exception e)
            {
                strCheckDetailList = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, e);
            }
            return strCheckDetailList;
        }

        /// <summary>
        /// Gives slot 1 a filter that combines line, point, polyline and multipoint filters, and
        /// slot 2 one that combines line and polyline only. Both are AllTrueResourceControlFilter
        /// instances holding their sub-filters.
        /// </summary>
        protected override IDictionary<String, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<String, IResourceControlFilter> resourceFilterList = new Dictionary<String, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            String Key = null;
            try
            {
                 IResourceControlFilter allTrueFilter = new AllTrueResourceControlFilter();
                 IResourceControlFilter noPointsFilter = new AllTrueResourceControlFilter();
                 IResourceControlFilter polylineFilter = new PolylineResourceControlFilter();
                 IResourceControlFilter lineFilter = new LineResourceControlFilter();
                 IResourceControlFilter multipointFilter = new MultipointResourceControlFilter();
                 IResourceControlFilter pointFilter = new PointResourceControlFilter();

                 allTrueFilter.AddResourceControlFilter(lineFilter);
                 allTrueFilter.AddResourceControlFilter(pointFilter);
                 allTrueFilter.AddResourceControlFilter(polylineFilter);
                 allTrueFilter.AddResourceControlFilter(multipointFilter);

                 noPointsFilter.AddResourceControlFilter(lineFilter);
                 noPointsFilter.AddResourceControlFilter(polylineFilter);
                 
                 // Fetches the first key and then, after each add, the next one, so exactly the
                 // first two keys get filters. If the enumerator yields fewer than two keys, Add
                 // receives a null key and throws, and the method returns null.
                 m_ipResourceTypeEnum.Next(out Key);
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        resourceFilterList.Add(Key,allTrueFilter);
                    }
                    else if (1 == i)
                    {
                        resourceFilterList.Add(Key, noPointsFilter); 
                    }
                    
                    m_ipResourceTypeEnum.Next(out Key);
                }
            }
             catch (Exception e)
            {
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, e);
                 resourceFilterList = null;
             }
            return resourceFilterList;
        }

        /// <summary>
        /// Runs when the first dataset's text changes. An unchanged name returns at once. Otherwise
        /// list 1 is refilled, slot 2 is enabled or disabled by geometry, and every advanced
        /// comparison entry and the where clause are cleared.
        /// </summary>
        private void RevValencyCheckForm_RevDatasetControl_1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = null;
                IRevDatasetControl ipFirstRevDatasetControl = sender as IRevDatasetControl;
                
                String strFirstResName = "";
                if (ipFirstRevDatasetControl != null)
                {
                    IRevResource ipRevResource1 = ipFirstRevDatasetControl.GetResource();
                    if (ipRevResource1 != null)
                    {
                        IRevResourceName ipRevResourceName1 = ipRevResource1 as IRevResourceName;
                        if (ipRevResourceName1 != null)
                            strFirstResName = ipRevResourceName1.FullName;
                    }
                }
                // ToUpper makes the comparison case-insensitive, so "Roads" and "ROADS" count as
                // unchanged. An empty name on either side always counts as a change.
                if (m_strPreviousFirstResourceName != "" && strFirstResName != "" &&
                            m_strPreviousFirstResourceName.ToUpper() == strFirstResName.ToUpper())
                    return;

                else
                {
                    //First resource changed..clear view here
                    chkListBoxFields1.Items.Clear();
                    // Stores the new name before refilling, so a repeated event for the same
                    // dataset is ignored.
                    m_strPreviousFirstResourceName = strFirstResName;
                    if (ipFirstRevDatasetControl!=null)
                    {
                        ipFC = ipFirstRevDatasetControl.Dataset as ESRI.ArcGIS.Geodatabase.IFeatureClass;
                        if (ipFC != null)
                        {
                            for (int i = 0; i < ipFC.Fields.FieldCount; i++)
                            {
                                if(ipFC.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGeometry)
                                    chkListBoxFields1.Items.Add(ipFC.Fields.get_Field(i).Name);
                            }
                        }
                    }
                   // When the new resource is not a feature class, slot 2 keeps its current
                   // enabled state.
                   if (ipFC != null)
                    {
                        IRevResourceControl ipFCSecond = GetResourceControl(2);
                        if (ipFCSecond != null)
                        {
                            IRevDatasetControl ipSecondDataset = ipFCSecond as IRevDatasetControl;
                            // A line or polyline first dataset empties and disables slot 2 in the
                            // same way ParseRevCheckConfig does, and clears its remembered name.
                            // Any other geometry re-enables the slot.
                            if ((ipFC.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryLine) ||
                                (ipFC.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline))
                            {
                                (ipFCSecond as Control).Enabled = false;
                                this.chkListBoxFields2.Enabled = false;
                                this.btnSelectAll2.Enabled = false;
                                this.btnClearAll2.Enabled = false;
                                ipSecondDataset.DatasetName = "";
                                this.chkListBoxFields2.Items.Clear();

                                m_strPreviousSecondResourceName = "";
                                
                                this.rbPoint.Enabled = false;
                                this.rbNoPoint.Enabled = false;
                            }
                            else
                            {
                                (ipFCSecond as Control).Enabled = true;
                                this.chkListBoxFields2.Enabled = true;
                                this.btnSelectAll2.Enabled = true;
                                this.btnClearAll2.Enabled = true;
                                this.rbPoint.Enabled = true;
                                this.rbNoPoint.Enabled = true;
                            }
                        }
                    }
                    //If adv dialog is not null, clear it
                     if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        // Clears only when there is something to clear. Grid rows are removed from
                        // index 0 until none remain, and then the two compare arrays stored under
                        // the dialog's property names are emptied with Remove(0) until Count is
                        // zero.
                        if (m_strQueryWhereClause != "" || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0 ||
                            AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                        {
                            m_strQueryWhereClause = "";
                            while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0)
                            {
                                AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Remove(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0]);
                            }
                            while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                            {
                                AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Remove(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0]);
                            }

                            IStringArray CompareDTGVField1, CompareDTGVField2;
                            CompareDTGVField1 = new StrArrayClass();
                            CompareDTGVField1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                            while (CompareDTGVField1.Count > 0)
                            {
                                CompareDTGVField1.Remove(0);
                            }
                            
                            CompareDTGVField2 = new StrArrayClass();
                            CompareDTGVField2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                            while (CompareDTGVField2.Count > 0)
                            {
                                CompareDTGVField2.Remove(0);
                            }   
                        }
                     }
                    else if (m_strQueryWhereClause != "")
                    {
                            // With no advanced dialog, only a where clause written for the old
                            // field list is dropped.
                            m_strQueryWhereClause = "";
                     }
                    
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Runs when the second dataset changes. An unchanged name returns early, as for slot 1.
        /// Otherwise the where clause and advanced comparison entries are cleared and list 2 is
        /// rebuilt from the new dataset's non-geometry fields. Slot 1 is left alone.
        /// </summary>
        private void RevValencyCheckForm_RevDatasetControl_2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC;
                IRevDatasetControl ipSecondRevDatasetControl = sender as IRevDatasetControl;

                String strSecondResName = "";
                if (ipSecondRevDatasetControl != null)
                {
                    IRevResource ipRevResource2 = ipSecondRevDatasetControl.GetResource();
                    if (ipRevResource2 != null)
                    {
                        IRevResourceName ipRevResourceName2 = ipRevResource2 as IRevResourceName;
                        if (ipRevResourceName2 != null)
                            strSecondResName = ipRevResourceName2.FullName;
                    }
                }
                // Case-insensitive, like the first handler. An empty name is always treated as a
                // change.
                if (m_strPreviousSecondResourceName != "" && strSecondResName != "" &&
                            m_strPreviousSecondResourceName.ToUpper() == strSecondResName.ToUpper())
                    return;

                m_strPreviousSecondResourceName = strSecondResName;
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    if (m_strQueryWhereClause != "" || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0 ||
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                    {
                        m_strQueryWhereClause = "";
                        while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0)
                        {
                            AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Remove(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0]);
                        }
                        while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                        {
                            AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Remove(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0]);
                        }

                        IStringArray CompareDTGVField1, CompareDTGVField2;
                        CompareDTGVField1 = new StrArrayClass();
                        CompareDTGVField1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                        while (CompareDTGVField1.Count > 0)
                        {
                            CompareDTGVField1.Remove(0);
                        }

                        CompareDTGVField2 = new StrArrayClass();
                        CompareDTGVField2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                        while (CompareDTGVField2.Count > 0)
                        {
                            CompareDTGVField2.Remove(0);
                        }
                    }
                }
                else if (m_strQueryWhereClause != "")
                {
                    m_strQueryWhereClause = "";
                }
                // The list is cleared even when the sender is not a dataset control or has no
                // feature class, leaving list 2 empty.
                chkListBoxFields2.Items.Clear();

                if (ipSecondRevDatasetControl != null)
                {
                    ipFC = ipSecondRevDatasetControl.Dataset as ESRI.ArcGIS.Geodatabase.IFeatureClass;
                    if (ipFC != null)
                    {
                        for (int i = 0; i < ipFC.Fields.FieldCount; i++)
                        {
                            if (ipFC.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGeometry)
                                chkListBoxFields2.Items.Add(ipFC.Fields.get_Field(i).Name);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }
        #region Helper Functions


        /// <summary>
        /// Resets the shared enumerator and returns the control under the first key, or under the
        /// second key when index is 2. Any other index, such as 3, returns the first control.
        /// Resetting also moves any enumeration a caller had in progress.
        /// </summary>
        private IRevResourceControl GetResourceControl(int index)
        {
            string Key = null;
            IRevResourceControl ipTempRevDataset = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out Key);
                    if (2 == index)
                    {
                        m_ipResourceTypeEnum.Next(out Key);
                    }
                    if (Key != null)
                    {
                        ipTempRevDataset = m_ipResourceControls[Key];
                    }
                }
            }
            catch (Exception err)
            {
                // The result is reset to null only inside the CanWrite branch. Nothing is assigned
                // to it before the indexer call, so it is still null there.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, err.Message);
                    ipTempRevDataset = null;

                }
            }
            return ipTempRevDataset;
        }

        /// <summary>
        /// Builds "DataReviewerValency" followed by the current year, month, day, hour, minute and
        /// second. Each part is appended as plain decimal text without padding or separators, so
        /// hour 9 adds "9" rather than "09". If the first append throws, the returned name may be
        /// partial.
        /// </summary>
        private String CreateUniqueFolderName()
        {
            string folderName = "";
            try
            {
                folderName = "DataReviewerValency";
                folderName += System.DateTime.Now.Year.ToString();
                folderName += System.DateTime.Now.Month.ToString();
                folderName += System.DateTime.Now.Day.ToString();
                folderName += System.DateTime.Now.TimeOfDay.Hours.ToString();
                folderName += System.DateTime.Now.TimeOfDay.Minutes.ToString();
                folderName += System.DateTime.Now.TimeOfDay.Seconds.ToString();
            }
            catch (Exception err)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, err.Message);
            }
            return folderName;
        }

        /// <summary>
        /// Builds the "Interim" table. The base columns come from CreateFields, with PointOID only
        /// when slot 2 is active and Flow when chkBoxFlow is checked. Then the checked fields of
        /// dataset 2 are added, then those of dataset 1. Name clashes get "_N" suffixes, so a NAME
        /// checked in both lists becomes NAME for dataset 2 and NAME_1 for dataset 1. Returns null
        /// when no workspace is available or any step fails.
        /// </summary>
        private ITable CreateInterimTableSchema()
        {
            ITable ipInterimTablewithOIDs = null;
            try
            {
                ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace;
                IFeatureWorkspace ipFeatureWorkspace;
                String Key = null;
                IRevResourceControl ipFirst = null, ipSecond = null;
                IRevDatasetControl ipFCRevDataset = null;
                IRevDatasetControl ipFC2RevDataset = null;
                IFeatureClass ipFC = null, ipFC2 = null;
                IFields ipFields = null;
                IFieldsEdit ipFieldsEdit = null;
                ITable ipInterimTable = null;

                // Both maps are replaced on every call, so their keys always describe the latest
                // schema, even when the build fails part-way.
                m_ipPropertySetFC1 = new PropertySetClass();
                m_ipPropertySetFC2 = new PropertySetClass(); 

                if ((m_ipResourceControls != null) && (m_ipResourceTypeEnum != null))
                {
                    ipWorkspace = GetInMemoryWorkspace();
                    if (ipWorkspace == null)
                        return null;

                    ipFeatureWorkspace = ipWorkspace as IFeatureWorkspace;
                    // Takes the first two keys in the same order GetResourceControl uses: first
                    // for dataset 1, second for dataset 2.
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out Key);

                    ipFirst = m_ipResourceControls[Key];
                    m_ipResourceTypeEnum.Next(out Key);
                    ipSecond = m_ipResourceControls[Key];
                    if (ipSecond != null)
                    {
                        // The enabled state of Select All 2 tells whether slot 2 is active. That
                        // button is disabled together with the slot when the first dataset is a
                        // line.
                        if (this.btnSelectAll2.Enabled == true)
                            ipFields = CreateFields(true, this.chkBoxFlow.Checked);
                        else
                            ipFields = CreateFields(false, this.chkBoxFlow.Checked);

                    }
                    else
                        ipFields = CreateFields(false, this.chkBoxFlow.Checked);

                    ipFieldsEdit = ipFields as IFieldsEdit;

                    if (ipSecond != null)
                    {
                        ipFC2RevDataset = ipSecond as IRevDatasetControl;
                        ipFC2 = ipFC2RevDataset.Dataset as IFeatureClass;
                        // Dataset 2 goes first, so on a clash its fields keep their own names and
                        // dataset 1's copies receive the suffix.
                        for (int i = 0; i < this.chkListBoxFields2.CheckedItems.Count; i++)
                        {
                            String strGivenFieldName2 = System.Convert.ToString(this.chkListBoxFields2.CheckedItems[i]);
                            // FindField returns -1 for a name the dataset no longer has.
                            // get_Field(-1) then throws, which aborts the whole build with null.
                            ESRI.ArcGIS.Geodatabase.IField ipField12 = ipFC2.Fields.get_Field(ipFC2.Fields.FindField(strGivenFieldName2));
                            int iFieldFound = ipFieldsEdit.FindField(strGivenFieldName2);
                            // A name not yet used goes in under its own name. An ObjectID source
                            // field is rebuilt as an Integer column, because the table already has
                            // its own OID field.
                            if (iFieldFound < 0)
                            {
                                if (ipField12.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName2);
                                    ESRI.ArcGIS.Geodatabase.IField ipField1 = new FieldClass();
                                    ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                    ipFieldEdit1.AliasName = strNewFieldName1;
                                    ipFieldEdit1.Name = strNewFieldName1;
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                    ipFieldEdit1.Length = ipField12.Length;
                                    ipFieldsEdit.AddField(ipField1);
                                    // The key suffix is the checked-item index, matching the
                                    // "FC2F<i>" keys that GetRevCheckConfig writes to
                                    // "InterimTableFieldsFC2".
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName1);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipField12);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), ipField12.Name);
                                }
                            }
                            else
                            {
                                // A clash, such as a source field named OID or a name already
                                // added, gets a suffixed copy: OID becomes OID_1. The type is
                                // copied, except that ObjectID becomes Integer, and the length is
                                // copied too.
                                String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName2);
                                ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                ipFieldEdit1.AliasName = strNewFieldName1;
                                ipFieldEdit1.Name = strNewFieldName1;
                                if (ipField12.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                    ipFieldEdit1.Type = ipField12.Type;
                                ipFieldEdit1.Length = ipField12.Length;
                                ipFieldsEdit.AddField(ipField1);
                                m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName1);
                            }
                        }
                    }

                    if (ipFirst != null)
                    {
                        ipFCRevDataset = ipFirst as IRevDatasetControl;
                        ipFC = ipFCRevDataset.Dataset as IFeatureClass;

                        // Dataset 1 is processed second, so its fields receive the "_1" style
                        // names when dataset 2 already holds the same name.
                        for (int i = 0; i < this.chkListBoxFields1.CheckedItems.Count; i++)
                        {
                            String strGivenFieldName1 = System.Convert.ToString(this.chkListBoxFields1.CheckedItems[i]);
                            ESRI.ArcGIS.Geodatabase.IField ipField11 = ipFC.Fields.get_Field(ipFC.Fields.FindField(strGivenFieldName1));
                            int iFieldFound = ipFieldsEdit.FindField(strGivenFieldName1);
                            if (iFieldFound < 0)
                            {
                                if (ipField11.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName1);
                                    ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                    ipFieldEdit1.AliasName = strNewFieldName1;
                                    ipFieldEdit1.Name = strNewFieldName1;
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                    ipFieldEdit1.Length = ipField11.Length;
                                    ipFieldsEdit.AddField(ipField1);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName1);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipField11);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), ipField11.Name);
                                }
                            }
                            else
                            {
                                String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName1);
                                ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                ipFieldEdit1.AliasName = strNewFieldName1;
                                ipFieldEdit1.Name = strNewFieldName1;
                                if (ipField11.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                    ipFieldEdit1.Type = ipField11.Type;
                                ipFieldEdit1.Length = ipField11.Length;
                                ipFieldsEdit.AddField(ipField1);
                                m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName1);
                            }
                        }
                    }
                    UID ipUID = new ESRI.ArcGIS.esriSystem.UIDClass();

                    // Drops both interim tables first, so CreateTable does not meet an existing
                    // "Interim" and no stale query table remains.
                    DeleteAllInterimTables(ipFeatureWorkspace);
                    // The table has no shape field, no CLSIDs and no config keyword. Its OID
                    // column comes from CreateFields.
                    ipInterimTable=ipFeatureWorkspace.CreateTable("Interim", ipFields, null, null, null);
                    ipInterimTablewithOIDs = ipInterimTable;
                }
                ipWorkspace = null;
                ipFeatureWorkspace = null;
                ipFirst = null;
                ipSecond = null;
                ipFCRevDataset = null;
                ipFC2RevDataset = null;
                ipFC = null;
                ipFC2 = null;
                ipFields = null;
                ipFieldsEdit = null;
                ipInterimTable = null;
            }
            catch (Exception e)
            {
                if(PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, e.Message);
            }
            return ipInterimTablewithOIDs;
        }

        /// <summary>
        /// Builds "InterimForTableQuery" for the query builder and the advanced dialog. Fields are
        /// copied exactly as in CreateInterimTableSchema, but the base columns are only OID,
        /// ValencySum and an optional Flow. Because it calls DeleteAllInterimTables, "Interim" is
        /// also removed, so code that validates a where clause rebuilds "Interim" first.
        /// </summary>
        private ITable CreateInterimTableSchemaForTableQuery(bool bAddFlowField)
        {
            ITable ipInterimTablewithOIDs = null;
            try
            {
                ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace;
                IFeatureWorkspace ipFeatureWorkspace;
                String Key = null;
                IRevResourceControl ipFirst = null, ipSecond = null;
                IRevDatasetControl ipFCRevDataset = null;
                IRevDatasetControl ipFC2RevDataset = null;
                IFeatureClass ipFC = null, ipFC2 = null;
                IFields ipFields = null;
                IFieldsEdit ipFieldsEdit = null;
                ITable ipInterimTable = null;

                // Like CreateInterimTableSchema, this resets both schema maps, so after the call
                // they describe the query table's column names.
                m_ipPropertySetFC1 = new PropertySetClass();
                m_ipPropertySetFC2 = new PropertySetClass();

                if ((m_ipResourceControls != null) && (m_ipResourceTypeEnum != null))
                {
                    ipWorkspace = GetInMemoryWorkspace();
                    if (ipWorkspace == null)
                        return null;

                    ipFeatureWorkspace = ipWorkspace as IFeatureWorkspace;
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out Key);

                    ipFirst = m_ipResourceControls[Key];
                    m_ipResourceTypeEnum.Next(out Key);
                    ipSecond = m_ipResourceControls[Key];

                    // Only OID and ValencySum are added by default. The query builder and the
                    // advanced dialog's field list therefore do not show the Metalink, LineOID or
                    // PointOID columns.
                    ESRI.ArcGIS.Geodatabase.IFields ipAdvPointsFields = new ESRI.ArcGIS.Geodatabase.FieldsClass();
                    IFieldsEdit ipAdvPointsFieldsEdit = ipAdvPointsFields as IFieldsEdit;
                    ESRI.ArcGIS.Geodatabase.IField ipAdvField = new FieldClass();
                    IFieldEdit ipAdvFieldEdit = ipAdvField as IFieldEdit;
                    ipAdvFieldEdit.AliasName = "OID";
                    ipAdvFieldEdit.IsNullable = false;
                    ipAdvFieldEdit.Name = "OID";
                    ipAdvFieldEdit.Type = esriFieldType.esriFieldTypeOID;
                    ipAdvFieldEdit.Required = true;
                    ipAdvPointsFieldsEdit.AddField(ipAdvField);

                    
                    ipAdvField = new FieldClass();
                    ipAdvFieldEdit = ipAdvField as IFieldEdit;
                    ipAdvFieldEdit.AliasName = "ValencySum";
                    ipAdvFieldEdit.Name = "ValencySum";
                    ipAdvFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                    ipAdvPointsFieldsEdit.AddField(ipAdvField);

                    // btnTableQuery_Click passes false, so its query table never has Flow.
                    // btnExpression_Click passes the flow checkbox state.
                    if (bAddFlowField)
                    {
                        ipAdvField = new FieldClass();
                        ipAdvFieldEdit = ipAdvField as IFieldEdit;
                        ipAdvFieldEdit.AliasName = "Flow";
                        ipAdvFieldEdit.Name = "Flow";
                        ipAdvFieldEdit.Type = esriFieldType.esriFieldTypeString;
                        ipAdvFieldEdit.Length = 3;
                        ipAdvPointsFieldsEdit.AddField(ipAdvField);
                    }

                    ipFields = ipAdvPointsFields;

                    ipFieldsEdit = ipFields as IFieldsEdit;

                    // Same dataset-2-first order as the main schema, so the "_1" names match
                    // between the two tables.
                    if (ipSecond != null)
                    {
                        ipFC2RevDataset = ipSecond as IRevDatasetControl;
                        ipFC2 = ipFC2RevDataset.Dataset as IFeatureClass;
                        for (int i = 0; i < this.chkListBoxFields2.CheckedItems.Count; i++)
                        {
                            String strGivenFieldName2 = System.Convert.ToString(this.chkListBoxFields2.CheckedItems[i]);
                            ESRI.ArcGIS.Geodatabase.IField ipField12 = ipFC2.Fields.get_Field(ipFC2.Fields.FindField(strGivenFieldName2));
                            int iFieldFound = ipFieldsEdit.FindField(strGivenFieldName2);
                            if (iFieldFound < 0)
                            {
                                if (ipField12.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName2);
                                    ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                    ipFieldEdit1.AliasName = strNewFieldName1;
                                    ipFieldEdit1.Name = strNewFieldName1;
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                    ipFieldEdit1.Length = ipField12.Length;
                                    ipFieldsEdit.AddField(ipField1);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName1);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipField12);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), ipField12.Name);
                                }
                            }
                            else
                            {
                                String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName2);
                                ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                ipFieldEdit1.AliasName = strNewFieldName1;
                                ipFieldEdit1.Name = strNewFieldName1;
                                if (ipField12.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                    ipFieldEdit1.Type = ipField12.Type;
                                ipFieldEdit1.Length = ipField12.Length;
                                ipFieldsEdit.AddField(ipField1);
                                m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName1);
                            }
                        }
                    }

                    if (ipFirst != null)
                    {
                        ipFCRevDataset = ipFirst as IRevDatasetControl;
                        ipFC = ipFCRevDataset.Dataset as IFeatureClass;

                        for (int i = 0; i < this.chkListBoxFields1.CheckedItems.Count; i++)
                        {
                            String strGivenFieldName1 = System.Convert.ToString(this.chkListBoxFields1.CheckedItems[i]);
                            ESRI.ArcGIS.Geodatabase.IField ipField11 = ipFC.Fields.get_Field(ipFC.Fields.FindField(strGivenFieldName1));
                            int iFieldFound = ipFieldsEdit.FindField(strGivenFieldName1);
                            if (iFieldFound < 0)
                            {
                                if (ipField11.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName1);
                                    ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                    ipFieldEdit1.AliasName = strNewFieldName1;
                                    ipFieldEdit1.Name = strNewFieldName1;
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                    ipFieldEdit1.Length = ipField11.Length;
                                    ipFieldsEdit.AddField(ipField1);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName1);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipField11);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), ipField11.Name);
                                }
                            }
                            else
                            {
                                String strNewFieldName1 = GetNewFieldName(ipFieldsEdit, strGivenFieldName1);
                                ESRI.ArcGIS.Geodatabase.IField ipField1 = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit1 = ipField1 as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                                ipFieldEdit1.AliasName = strNewFieldName1;
                                ipFieldEdit1.Name = strNewFieldName1;
                                if (ipField11.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipFieldEdit1.Type = esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                    ipFieldEdit1.Type = ipField11.Type;
                                ipFieldEdit1.Length = ipField11.Length;
                                ipFieldsEdit.AddField(ipField1);
                                m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName1);
                            }
                        }
                    }
                    UID ipUID = new ESRI.ArcGIS.esriSystem.UIDClass();

                    // Removes both tables, including the "Interim" table that IsWhereClauseValid
                    // opens.
                    DeleteAllInterimTables(ipFeatureWorkspace);
                    ipInterimTable = ipFeatureWorkspace.CreateTable("InterimForTableQuery", ipFields, null, null, null);
                    ipInterimTablewithOIDs = ipInterimTable;
                }
                ipWorkspace = null;
                ipFeatureWorkspace = null;
                ipFirst = null;
                ipSecond = null;
                ipFCRevDataset = null;
                ipFC2RevDataset = null;
                ipFC = null;
                ipFC2 = null;
                ipFields = null;
                ipFieldsEdit = null;
                ipInterimTable = null;
            }
            catch (Exception e)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, e.Message);
            }
            return ipInterimTablewithOIDs;
        }

        /// <summary>
        /// Deletes "Interim" and "InterimForTableQuery" when present. OpenTable throws for a
        /// missing table, and those errors and any delete failure are swallowed, so absent tables
        /// are not errors. A null workspace does nothing.
        /// </summary>
        private void DeleteAllInterimTables(IFeatureWorkspace ipFeatureWorkspace)
        {
            if (ipFeatureWorkspace != null)
            {
                ITable ipInterimTable = null;
                try
                {
                    // A table that is not present leaves ipInterimTable null, which skips the
                    // delete below.
                    ipInterimTable = ipFeatureWorkspace.OpenTable("Interim");
                }
                catch (Exception)
                {
                    //Do nothing
                }
                if (ipInterimTable != null)
                {
                    try
                    {
                        (ipInterimTable as IDataset).Delete();
                    }
                    catch (Exception)
                    {
                        //Do Nothing
                    }
                    ipInterimTable = null;
                }
                ipInterimTable = null;
                try
                {
                    // The second table is handled independently, so a failure on the first does
                    // not prevent this attempt.
                    ipInterimTable = ipFeatureWorkspace.OpenTable("InterimForTableQuery");
                }
                catch (Exception)
                {
                    //Do nothing
                }
                if (ipInterimTable != null)
                {
                    try
                    {
                        (ipInterimTable as IDataset).Delete();
                    }
                    catch (Exception)
                    {
                        //Do Nothing
                    }
                    ipInterimTable = null;
                }
            }
        }

        /// <summary>
        /// Returns a new fields collection in fixed order: required non-nullable OID, Metalink
        /// (string, 250), MetalinkX and MetalinkY (double), ValencySum and LineOID (integer), then
        /// PointOID (integer) and Flow (string, 3) when requested. For example, (true, true) gives
        /// 8 fields and (false, false) gives 6. Returns null if any step throws.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IFields CreateFields(bool bCreatePointOIDField, bool bCreateFlowField)
        {
            ESRI.ArcGIS.Geodatabase.IFields ipFields = null;
            try
            {
                ESRI.ArcGIS.Geodatabase.IFields ipTempFields = new ESRI.ArcGIS.Geodatabase.FieldsClass();
                ESRI.ArcGIS.Geodatabase.IFieldsEdit ipFieldsEdit = ipTempFields as ESRI.ArcGIS.Geodatabase.IFieldsEdit;

                ESRI.ArcGIS.Geodatabase.IField ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ESRI.ArcGIS.Geodatabase.IFieldEdit ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "OID";
                ipFieldEdit.IsNullable = false;
                ipFieldEdit.Name = "OID";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeOID;
                ipFieldEdit.Required = true;
                ipFieldsEdit.AddField(ipField);

                ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "Metalink";
                ipFieldEdit.Name = "Metalink";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeString;
                ipFieldEdit.Length = 250;
                ipFieldsEdit.AddField(ipField);

                ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "MetalinkX";
                ipFieldEdit.Name = "MetalinkX";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeDouble;
                ipFieldsEdit.AddField(ipField);

                ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "MetalinkY";
                ipFieldEdit.Name = "MetalinkY";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeDouble;
                ipFieldsEdit.AddField(ipField);

                ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "ValencySum";
                ipFieldEdit.Name = "ValencySum";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                ipFieldsEdit.AddField(ipField);

                ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                ipFieldEdit.AliasName = "LineOID";
                ipFieldEdit.Name = "LineOID";
                ipFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                ipFieldsEdit.AddField(ipField);

                // PointOID is added only while the second dataset slot is active.
                if (bCreatePointOIDField)
                {
                    ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                    // Set the edit properties of the field.
                    ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                    ipFieldEdit.AliasName = "PointOID";
                    ipFieldEdit.Name = "PointOID";
                    ipFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                    ipFieldsEdit.AddField(ipField);
                }
                if (bCreateFlowField)
                {
                    ipField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                    // Set the edit properties of the field.
                    ipFieldEdit = ipField as ESRI.ArcGIS.Geodatabase.IFieldEdit;
                    ipFieldEdit.AliasName = "Flow";
                    ipFieldEdit.Name = "Flow";
                    ipFieldEdit.Type = esriFieldType.esriFieldTypeString;
                    ipFieldEdit.Length = 3;
                    ipFieldsEdit.AddField(ipField);
                }

                ipFields = ipTempFields;
            }
            catch (Exception e)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, e.Message);
            }

            return ipFields;
        }

        /// <summary>
        /// Returns the first name not present in ipFields by appending or bumping a "_N" suffix.
        /// With NAME and NAME_1 present, the first pass makes NAME_1, which exists, so the second
        /// pass replaces "_1" with "_2" and returns NAME_2. A name not present comes back
        /// unchanged. Returns an empty string for null fields or on error.
        /// </summary>
        private String GetNewFieldName(ESRI.ArcGIS.Geodatabase.IFields ipFields, string strCurrFieldName)
        {
            String strNewFldName = "";
            int iValue = 1;
            try
            {
                if (ipFields != null)
                {
                    while (ipFields.FindField(strCurrFieldName) != -1)
                    {
                        // On pass n the suffix looked for is "_" + (n-1). On the first pass that
                        // is "_0", so a name such as LEVEL_0 is bumped to LEVEL_1 instead of
                        // receiving a second suffix.
                        int iTempValue = iValue - 1;
                        String ss = "_" + Convert.ToString(iTempValue);
                        if (strCurrFieldName.EndsWith(ss))
                        {
                            String sss = "_" + Convert.ToString(iValue);
                            // Replace changes every occurrence of the old suffix text in the name,
                            // not only the trailing one.
                            strCurrFieldName = strCurrFieldName.Replace(ss, sss);

                        }
                        else
                            strCurrFieldName = strCurrFieldName + "_" + Convert.ToString(iValue);
                        iValue++;
                    }
                    strNewFldName = strCurrFieldName;
                }
            }
            catch (Exception err)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, err.Message);

            }
            return strNewFldName;
        }


        /// <summary>
        /// Appends the non-geometry field names of the chosen dataset to list 1 or list 2 without
        /// clearing the list first. A resource number other than 1 or 2 fetches the first control
        /// but adds nothing.
        /// </summary>
        private void PopulateFieldsToIncludeControl(int intResourceNumber)
        {
            try
            {
                IRevResourceControl ipResourceDataset = GetResourceControl(Convert.ToInt32(intResourceNumber));

                if (ipResourceDataset != null)
                {
                    ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = null;
                    IRevDatasetControl ipTempRevDataset = ipResourceDataset as IRevDatasetControl;
                    ipFC = ipTempRevDataset.Dataset as ESRI.ArcGIS.Geodatabase.IFeatureClass;
                    if (ipFC != null)
                    {
                        for (int i = 0; i < ipFC.Fields.FieldCount; i++)
                        {
                            if (ipFC.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGeometry)
                            {
                                if (1 == intResourceNumber)
                                    this.chkListBoxFields1.Items.Add(ipFC.Fields.get_Field(i).Name);
                                else if (2 == intResourceNumber)
                                    this.chkListBoxFields2.Items.Add(ipFC.Fields.get_Field(i).Name);
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        
        }

        /// <summary>
        /// Gathers the distinct first-cell values of the advanced dialog's sort grid and both
        /// compare grids. With no dialog, or if any cell value is null and ToString throws, an
        /// empty list is returned, because the result is assigned only after all three loops
        /// finish.
        /// </summary>
        private ArrayList GetUsedFields()
        {
            ArrayList aryFields = new ArrayList();
            try
            {    
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    ArrayList aryTemp = new ArrayList();
                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                    {
                        if (!aryTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                            aryTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                    }
                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                    {
                        if (!aryTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                            aryTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                    }
                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                    {
                        if (!aryTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                            aryTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                    }

                    aryFields = aryTemp;
                }
            }

            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }

            return aryFields;
        }

        /// <summary>
        /// Converts the advanced snapshot into the engine's format. Element i of CompareDTGVProp1
        /// is paired with element i of CompareDTGVProp11 in a two-item string array under key "i",
        /// and CompareDTGVProp2 with CompareDTGVProp22 in the same way. For example, [NAME, TYPE]
        /// with [a, b] gives {"0": [NAME, a], "1": [TYPE, b]}.
        /// </summary>
        private IPropertySet GetPropertySetForEngine()
        {
            IPropertySet ipPropSet = new PropertySet();

            try
            {
                IPropertySet ipPropPropSetTemp1 = new PropertySet();
                IPropertySet ipPropPropSetTemp2 = new PropertySet();
                // With an empty or missing snapshot, the result still holds both keys, each with
                // an empty property set.
                if ((m_ipAdvPropSet != null) && m_ipAdvPropSet.Count > 0)
                {
                    IStringArray strForEngine1 = new StrArrayClass();
                    IStringArray strForEngine2 = new StrArrayClass();

                    IStringArray strForEngine11 = new StrArrayClass();
                    IStringArray strForEngine22 = new StrArrayClass();

                    strForEngine1 = m_ipAdvPropSet.GetProperty("CompareDTGVProp1") as IStringArray;
                    strForEngine2 = m_ipAdvPropSet.GetProperty("CompareDTGVProp2") as IStringArray;

                    strForEngine11 = m_ipAdvPropSet.GetProperty("CompareDTGVProp11") as IStringArray;
                    strForEngine22 = m_ipAdvPropSet.GetProperty("CompareDTGVProp22") as IStringArray;
                    
                    // Each partner array must be at least as long as its main array. Otherwise
                    // get_Element throws, and because the two SetProperty calls below are skipped,
                    // an empty set is returned.
                    for (int i = 0; i < strForEngine1.Count; i++)
                    {

                        IStringArray strArrValues1 = new StrArrayClass();

                        strArrValues1.Add(strForEngine1.get_Element(i));
                        strArrValues1.Add(strForEngine11.get_Element(i));

                        ipPropPropSetTemp1.SetProperty(i.ToString(), strArrValues1);
                    }
                    for (int i = 0; i < strForEngine2.Count; i++)
                    {
                        IStringArray strArrValues2 = new StrArrayClass();
                        strArrValues2.Add(strForEngine2.get_Element(i));
                        strArrValues2.Add(strForEngine22.get_Element(i));
                        ipPropPropSetTemp2.SetProperty(i.ToString(), strArrValues2);
                    }
                }

                ipPropSet.SetProperty("CompareDTGVProp1", ipPropPropSetTemp1);
                ipPropSet.SetProperty("CompareDTGVProp2", ipPropPropSetTemp2);
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }

            return ipPropSet;
        }

        /// <summary>
        /// True only when the advanced dialog exists, the list is non-empty and it contains the
        /// exact, case-sensitive name. Every other case gives false.
        /// </summary>
        private bool FieldUsedInAdvDialog(ArrayList aryFields, String strFieldName)
        {
            bool bUsed = false;
            try
            {
                if (AdvancedValencyHelper.m_ipAdvValDialog != null && aryFields.Count > 0)
                {
                    if (aryFields.Contains(strFieldName))
                    {
                        bUsed = true;
                    }
                    else
                        bUsed = false;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
            return bUsed;
        }


        /// <summary>
        /// An empty clause counts as valid. Otherwise the clause is run as a search on the
        /// "Interim" table, and any exception, such as a column the current schema lacks or a
        /// missing table, makes it invalid. Callers rebuild "Interim" just before calling so the
        /// columns match the current checks.
        /// </summary>
        private bool IsWhereClauseValid()
        {
            bool bValidExpressionBuilder = false;
            try
            {
                try
                {
                    if(""!=m_strQueryWhereClause)
                   {
                        ESRI.ArcGIS.Geodatabase.IWorkspace ipInterimWorkspace = GetInMemoryWorkspace();
                        if (ipInterimWorkspace != null)
                        {
                            // Opens "Interim", never "InterimForTableQuery", so clauses are
                            // checked against the full schema, including Metalink and PointOID.
                            ESRI.ArcGIS.Geodatabase.ITable ipWithoutOIDTable = (ipInterimWorkspace as IFeatureWorkspace).OpenTable("Interim");
                            ICursor pCursor = null;
                            IQueryFilter queryFilter = new QueryFilterClass();
                            queryFilter.WhereClause = m_strQueryWhereClause;
                            pCursor = ipWithoutOIDTable.Search(queryFilter, false);
                            if (pCursor != null)
                            {
                                bValidExpressionBuilder = true;
                            }
                            else
                                bValidExpressionBuilder = false;
                        }
                        else
                            bValidExpressionBuilder = false;
                   }
                   else
                   {
                       bValidExpressionBuilder = true;
                   }
                }
                catch (Exception)
                {
                    // Every failure in the inner block, including OpenTable on a missing table,
                    // turns into false rather than an exception.
                    bValidExpressionBuilder = false;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
            return bValidExpressionBuilder;
        }

        /// <summary>
        /// Checks every unchecked item of list 1. While an advanced dialog and a non-empty shared
        /// set exist, each newly checked name is appended to the dialog's compare-list array, using
        /// name plus "_1" when list 2 has the same name checked. For example, NAME checked in list
        /// 2 adds "NAME_1", matching the interim column name for dataset 1.
        /// </summary>
        private void btnSelectAll1_Click(object sender, EventArgs e)
        {
            try
            {

                // Without a dialog this stays a local array that is never stored, so the additions
                // below have no lasting effect.
                IStringArray temp = new StrArrayClass();

                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                }
                for (int i = 0; i < chkListBoxFields1.Items.Count; i++)
                {
                    if (!chkListBoxFields1.GetItemChecked(i))
                    {
                        chkListBoxFields1.SetItemChecked(i, true);
                        // The as-cast gives null when the stored value is not a string array; the
                        // additions are then skipped.
                        if (temp != null)
                        {
                            if (this.chkListBoxFields2.Items.Contains(this.chkListBoxFields1.Items[i].ToString()))
                            {
                                if (this.chkListBoxFields2.GetItemChecked(this.chkListBoxFields2.Items.IndexOf(this.chkListBoxFields1.Items[i].ToString())))
                                    temp.Add(this.chkListBoxFields1.Items[i].ToString() + "_1");
                                else
                                    temp.Add(this.chkListBoxFields1.Items[i].ToString());
                            }
                            else
                                temp.Add(this.chkListBoxFields1.Items[i].ToString());
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Checks every unchecked item of list 2 and keeps the advanced arrays consistent. When
        /// list 1 already has the same name checked, grid entries that used the plain name now
        /// refer to dataset 1's column, which is renamed with "_1", so they are rewritten to name
        /// plus "_1".
        /// </summary>
        private void btnSelectAll2_Click(object sender, EventArgs e)
        {
            try
            {

                IStringArray temp = new StrArrayClass();
                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                               AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                }
                for (int i = 0; i < chkListBoxFields2.Items.Count; i++)
                {
                    if (!chkListBoxFields2.GetItemChecked(i))
                    {
                        chkListBoxFields2.SetItemChecked(i, true);
                        if (temp != null )
                        {
                            if (this.chkListBoxFields1.Items.Contains(this.chkListBoxFields2.Items[i].ToString()))
                            {
                                if (this.chkListBoxFields1.GetItemChecked(this.chkListBoxFields1.Items.IndexOf(this.chkListBoxFields2.Items[i].ToString())))
                                {
                                    bool boolAddFlag = false;
                                    IStringArray strGetProp1 = new StrArrayClass(), strGetProp2 = new StrArrayClass();
                                    if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                    {
                                        strGetProp1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                        strGetProp2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                    }
                                    
                                    // Rewrites each matching entry in compare grid 1's array and
                                    // records whether any was found.
                                    for (int j = 0; j < strGetProp1.Count; j++)
                                    {
                                        if (strGetProp1.get_Element(j) == chkListBoxFields2.Items[i].ToString())
                                        {
                                            strGetProp1.set_Element(j, chkListBoxFields2.Items[i].ToString() + "_1");
                                            boolAddFlag = true;
                                        }
                                    }
                                    for (int j = 0; j < strGetProp2.Count; j++)
                                    {
                                        if (strGetProp2.get_Element(j) == chkListBoxFields2.Items[i].ToString())
                                        {
                                            strGetProp2.set_Element(j, chkListBoxFields2.Items[i].ToString() + "_1");
                                            boolAddFlag = true;
                                        }
                                    }

                                    // Writes the rewritten arrays back under the dialog's property
                                    // names so later reads see the "_1" forms.
                                    if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                    {
                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, strGetProp1);
                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, strGetProp2);
                                    }

                                    // If a grid entry was renamed, the plain name, now belonging
                                    // to dataset 2's column, is appended to the compare list.
                                    // Otherwise "name_1" is appended. For example, with grid 1
                                    // holding NAME, the grid becomes NAME_1 and NAME is added.
                                    if (!boolAddFlag)
                                        temp.Add(this.chkListBoxFields2.Items[i].ToString() + "_1");
                                    else
                                        temp.Add(this.chkListBoxFields2.Items[i].ToString());
                                }
                                else
                                    temp.Add(this.chkListBoxFields2.Items[i].ToString());
                            }
                            else
                                temp.Add(this.chkListBoxFields2.Items[i].ToString());
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Unchecks list 1 items one at a time and re-checks any whose removal breaks the where
        /// clause or that the advanced grids still use. Names that stay unchecked are removed from
        /// the compare list. A single message is shown at the end if any item was kept.
        /// </summary>
        private void btnClearAll1_Click(object sender, EventArgs e)
        {
            try
            {
                bool bAdvUnselectFail = false;
                ArrayList aryUsedFieldNames = new ArrayList();
                // The list of fields used by the grids is gathered once, before any item changes.
                aryUsedFieldNames = GetUsedFields();
                for (int i = 0; i < chkListBoxFields1.Items.Count; i++)
                {
                    if (chkListBoxFields1.GetItemChecked(i))
                    {
                        bool boolNoFailureOnWhereClauseOrAdvWindow = false;
                        chkListBoxFields1.SetItemChecked(i, false);
                        // Rebuilds "Interim" after each single uncheck so the where clause is
                        // tested against the schema without that field. For example, clause "TYPE
                        // = 2" with TYPE only in list 1 fails, so TYPE is re-checked.
                        CreateInterimTableSchema();
                        if (!(IsWhereClauseValid()))
                        {
                            chkListBoxFields1.SetItemChecked(i, true);
                            bAdvUnselectFail = true; boolNoFailureOnWhereClauseOrAdvWindow = false;
                        }
                        else
                            boolNoFailureOnWhereClauseOrAdvWindow = true;
                        // Starts from the plain name and switches to the "_1" form below when list
                        // 2 also checks it, because that is how the grids refer to dataset 1's
                        // column.
                        string strFieldUsed = chkListBoxFields1.Items[i].ToString();
                        if (boolNoFailureOnWhereClauseOrAdvWindow)
                        {
                            if (this.chkListBoxFields2.Items.Contains(this.chkListBoxFields1.Items[i].ToString()))
                            {
                                if (this.chkListBoxFields2.GetItemChecked(this.chkListBoxFields2.Items.IndexOf(this.chkListBoxFields1.Items[i].ToString())))
                                    strFieldUsed = this.chkListBoxFields1.Items[i].ToString() + "_1";
                            }
                            if (FieldUsedInAdvDialog(aryUsedFieldNames, strFieldUsed))
                            {
                                chkListBoxFields1.SetItemChecked(i, true);
                                bAdvUnselectFail = true;
                            }
                        }

                        // Only an item that really stayed unchecked has its first matching entry
                        // removed from the compare-list array.
                        if (chkListBoxFields1.GetItemCheckState(i) == CheckState.Unchecked)
                        {
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                            {
                                IStringArray temp = new StrArrayClass();
                                temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int j = 0; j < temp.Count; j++)
                                {
                                    if (temp.get_Element(j) == strFieldUsed)
                                    {
                                        temp.Remove(j);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // One message covers every refused item rather than one per field.
                if (bAdvUnselectFail)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFields,
                            ReviewerDesktopDotNet.ErrorCaptionValencyCheck, 
                            System.Windows.Forms.MessageBoxButtons.OK);
                }
           }
           catch (Exception ex)
           {
               if (PLTSLogger.CanWrite)
                   PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
           }
        }

        /// <summary>
        /// Unchecks list 2 items one at a time with the same where-clause and grid checks as list
        /// 1, using the plain name. When a name leaves dataset 2, dataset 1's copy no longer needs
        /// its "_1" suffix, so related compare-list and grid entries are renamed back to the plain
        /// name.
        /// </summary>
        private void btnClearAll2_Click(object sender, EventArgs e)
        {
            try
            {
                bool bAdvUnselectFail = false;

                ArrayList aryUsedFieldNames = new ArrayList();
                // Collected once before the loop, as in the list 1 handler.
                aryUsedFieldNames = GetUsedFields();
                for (int i = 0; i < chkListBoxFields2.Items.Count; i++)
                {
                    if (chkListBoxFields2.GetItemChecked(i))
                    {
                        bool boolNoFailureOnWhereClauseOrAdvWindow = false;
                        chkListBoxFields2.SetItemChecked(i, false);
                        // A fresh "Interim" after each uncheck lets IsWhereClauseValid catch a
                        // clause that names the removed column.
                        CreateInterimTableSchema();
                        if (!(IsWhereClauseValid()))
                        {
                            chkListBoxFields2.SetItemChecked(i, true);
                            bAdvUnselectFail = true;
                            boolNoFailureOnWhereClauseOrAdvWindow = false;
                        }
                        else
                            boolNoFailureOnWhereClauseOrAdvWindow = true;
                        if (boolNoFailureOnWhereClauseOrAdvWindow)
                        {
                            // List 2 fields are always stored in the grids under their plain name,
                            // so no suffix is added here.
                            if (FieldUsedInAdvDialog(aryUsedFieldNames, chkListBoxFields2.Items[i].ToString()))
                            {
                                chkListBoxFields2.SetItemChecked(i, true);
                                bAdvUnselectFail = true;
                            }
                        }
                        if (chkListBoxFields2.GetItemCheckState(i) == CheckState.Unchecked)
                        {

                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                            {
                                IStringArray temp = new StrArrayClass();
                                temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int j = 0; j < temp.Count; j++)
                                {
                                    // Removes the plain name. The dialog's compare list box is
                                    // then checked for the suffixed form of the same field.
                                    if (temp.get_Element(j) == chkListBoxFields2.Items[i].ToString())
                                    {
                                        temp.Remove(j);
                                        String ss = chkListBoxFields2.Items[i].ToString() + "_1";
                                        // When the list box shows "name_1", the array's "name_1"
                                        // entry is replaced by the plain name and the scan stops,
                                        // without touching the grid arrays.
                                        if (AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Contains(ss))
                                        {
                                            for (int k = 0; k < temp.Count; k++)
                                            {
                                                if (temp.get_Element(k).ToString() == ss)
                                                {
                                                    temp.Remove(k);
                                                    temp.Add(chkListBoxFields2.Items[i].ToString());
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                        // Otherwise, if list 1 still has the name checked, every
                                        // grid entry "name_1" is renamed to the plain name,
                                        // matching dataset 1's column once dataset 2's copy is
                                        // gone.
                                        if (this.chkListBoxFields1.Items.Contains(this.chkListBoxFields2.Items[i].ToString()))
                                        {
                                            if (this.chkListBoxFields1.GetItemChecked(this.chkListBoxFields1.Items.IndexOf(this.chkListBoxFields2.Items[i].ToString())))
                                            {
                                                IStringArray DTGVTemp1, DTGVTemp2;
                                                DTGVTemp1 = new StrArrayClass();
                                                DTGVTemp2 = new StrArrayClass();
                                                DTGVTemp1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                                DTGVTemp2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                                for (int k = 0; k < DTGVTemp1.Count; k++)
                                                {
                                                    if (DTGVTemp1.get_Element(k) == ss)
                                                        DTGVTemp1.set_Element(k, chkListBoxFields2.Items[i].ToString());
                                                }
                                                for (int k = 0; k < DTGVTemp2.Count; k++)
                                                {
                                                    if (DTGVTemp2.get_Element(k) == ss)
                                                        DTGVTemp2.set_Element(k, chkListBoxFields2.Items[i].ToString());
                                                }
                                                AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                                     AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, DTGVTemp1);
                                                AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                                    AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, DTGVTemp2);
                                                break;
                                            }
                                            else
                                                break;
                                        }
                                        else
                                            break;
                                    }
                                }
                                // The edited compare-list array is written back under the dialog's
                                // property name after each unchecked item.
                                AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp, temp);
                            }
                        }
                    }
                }
                if (bAdvUnselectFail)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFields,
                            ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                            System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Opens the ArcGIS query builder on a query table holding OID, ValencySum and the checked
        /// fields, without Flow, and stores the resulting where clause. An empty result puts the
        /// operator combo back on None and re-enables it; a non-empty one disables the combo so the
        /// clause replaces the operator.
        /// </summary>
        private void btnTableQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // "Interim" is rebuilt first, then deleted again by the query-table build. Later
                // validations rebuild it before use.
                CreateInterimTableSchema();
                ITable ipTableQueryInterimTable = CreateInterimTableSchemaForTableQuery(false);
                if (ipTableQueryInterimTable != null)
                {
                    ICursor pCursor = null;
                    IQueryBuilderDialog ipQueryBuilderDlg = new QueryBuilderDialog();

                    // Queries that return no rows raise no warning, which matters because the
                    // interim table has no rows.
                    ipQueryBuilderDlg.SuppressZeroRowsInResultWarnings = true;
                    // The dialog is owned by the host application's main window handle.
                    IntPtr hWndOwner = new IntPtr(ESRI.Production.Desktop.ArcApplication.Application.hWnd);
                    System.Threading.Thread.Sleep(100);
                    if ("" != m_strQueryWhereClause)
                    {
                        ipQueryBuilderDlg.WhereClause = m_strQueryWhereClause;
                    }
                    else
                    {
                        ipQueryBuilderDlg.WhereClause = "";
                    }

                    pCursor = ipQueryBuilderDlg.SelectRows(ipTableQueryInterimTable, hWndOwner);
                    System.Threading.Thread.Sleep(100);
                    // Whatever the dialog returns is kept, including an empty clause when the user
                    // clears it.
                    m_strQueryWhereClause = ipQueryBuilderDlg.WhereClause;
                    // Clearing the clause hands control back to the operator combo. Setting index
                    // 0 hides its boxes, and the explicit hides below keep them hidden.
                    if (m_strQueryWhereClause == "")
                    {
                        cmbOperator.SelectedIndex = 0;
                        this.lblTop.Visible = false;
                        this.txtBoxTop.Visible = false;
                        this.txtBoxTop.Enabled = false;
                        this.lblBottom.Enabled = false;
                        this.lblBottom.Visible = false;
                        this.txtBoxBottom.Visible = false;
                        this.txtBoxBottom.Enabled = false;
                        cmbOperator.Enabled = true;
                    }
                    else
                        cmbOperator.Enabled = false;
                    // The returned cursor is released at once, because only the clause text is
                    // used.
                    if (pCursor != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(pCursor);
                        pCursor = null;
                    }
                    ipQueryBuilderDlg = null;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Opens a new advanced dialog each time, storing it in the static helper and replacing any
        /// earlier one. It lists the query table's columns as compare fields and decides which
        /// compare grid to show. An Equal operator, or a where clause with a "ValencySum =" term,
        /// shows grid 1 and sets m_Valency; anything else shows grid 2.
        /// </summary>
        private void btnExpression_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the shared valency, so only a value found below survives into
                // GetRevCheckConfig.
                AdvancedValencyHelper.m_Valency = -99;
                CreateInterimTableSchema();
                // The query table includes Flow only when the flow box is checked, so the dialog
                // can offer Flow exactly when it exists.
                ITable ipTableQueryInterimTable = CreateInterimTableSchemaForTableQuery(this.chkBoxFlow.Checked);
                AdvancedValencyHelper.m_ipAdvValDialog = new AdvancedValencyDialog();
                AdvancedValencyHelper.m_ipAdvValDialog.lstFieldsToSort.Items.Clear();
                AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Clear();
                // Field names come from the query table, including OID, ValencySum and any "_N"
                // renamed copies.
                for (int i = 0; i < ipTableQueryInterimTable.Fields.FieldCount; i++)
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Add(ipTableQueryInterimTable.Fields.get_Field(i).Name);
                }

                OperatorCmbBoxValues cmbBoxValue = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;
                if (cmbBoxValue == OperatorCmbBoxValues.Equal)
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Show();
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Hide();
                    // Convert.ToInt32 throws for an empty or non-numeric box. The catch below then
                    // logs the error and the dialog is never shown.
                    AdvancedValencyHelper.m_Valency = System.Convert.ToInt32(this.txtBoxTop.Text);
                }

                else
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Hide();
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Show();
                }

                // A where clause takes over the grid choice made above from the operator.
                if (m_strQueryWhereClause != "")
                {
                    String strTemp = m_strQueryWhereClause;
                    strTemp.Trim();
                    // Collapses runs of spaces, halving a run on each pass: three spaces take two
                    // passes to become one.
                    while (strTemp.Contains("  "))
                    {
                        strTemp = strTemp.Replace("  ", " ");
                    }
                    // After collapsing, the four patterns cover "ValencySum" followed by "=" with
                    // at most one space between, in any letter case. Comparisons such as ">=" do
                    // not match.
                    if (strTemp.ToUpper().Contains("VALENCYSUM = ") || strTemp.ToUpper().Contains("VALENCYSUM =")
                        || strTemp.ToUpper().Contains("VALENCYSUM=") || strTemp.ToUpper().Contains("VALENCYSUM= "))
                    {
                        // Splits on "=", finds the piece whose last ten characters equal
                        // VALENCYSUM, and reads the value from the next piece. For "(ValencySum =
                        // 3) AND Flow = 'IN'", the piece "(ValencySum" matches and the next piece
                        // " 3) AND Flow " becomes "3)", then "3".
                        String[] TempVal = strTemp.Split('=');
                        for (int i = 0; i < TempVal.Length; i++)
                        {
                            string s1 = TempVal[i];
                            s1 = s1.Trim();
                            // Shorter pieces cannot contain the column name, so only longer ones
                            // are trimmed to their tail.
                            if (s1.Length >= 10)
                                s1 = s1.Substring(s1.Length - 10, 10); //Length of valencysum = 10
                            if (s1.ToUpper() == "VALENCYSUM".ToUpper())
                            {
                                string svalue = TempVal[i + 1];
                                svalue = svalue.Trim();
                                // Keeps only the first token after the equals sign, dropping any
                                // following AND or OR terms.
                                int iIndex = svalue.IndexOf(" ");
                                if (iIndex > 0)
                                {
                                    svalue = svalue.Substring(0, iIndex);
                                }
                                // Cuts a closing parenthesis attached to the number, as in "3)".
                                if (svalue.Contains(")"))
                                {
                                    string[] func = svalue.Split(')');
                                    svalue = func[0];
                                }

                                // A non-numeric token, such as a quoted string, makes
                                // Convert.ToInt32 throw, and the dialog is not shown.
                                AdvancedValencyHelper.m_Valency = System.Convert.ToInt32(svalue);
                                break;
                            }
                        }
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Show();
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Hide();
                    }
                    else
                    {
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Hide();
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Show();
                    }
                }
                // Shown modally. The grids and arrays it edits stay reachable through
                // AdvancedValencyHelper after it closes.
                AdvancedValencyHelper.m_ipAdvValDialog.ShowDialog();
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Runs when list 1's selection changes and acts on the selected item's current check
        /// state. An unchecked item is re-checked if the where clause (in customize mode) or active
        /// advanced rules still need it; otherwise its compare-list entry is removed. A checked
        /// item is appended to the compare list under its interim column name.
        /// </summary>
        private void chkListBoxFields1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(400);
                // The item's index is found by its text. When nothing is selected,
                // SelectedItem.ToString() throws and the catch only logs.
                int iIndex = chkListBoxFields1.Items.IndexOf(chkListBoxFields1.SelectedItem.ToString());
                if (chkListBoxFields1.GetItemCheckState(iIndex) == CheckState.Unchecked)
                {
                    // The where clause is tested only in customize mode, where it is actually
                    // saved.
                    if ((this.rbCustomize.Checked) && (m_strQueryWhereClause != null) )
                    {
                        // Rebuilds "Interim" without the just-unchecked field, so a clause that
                        // uses it fails.
                        CreateInterimTableSchema();
                        if (!(IsWhereClauseValid()))
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldTableQuery,
                                    ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                    System.Windows.Forms.MessageBoxButtons.OK);
                            chkListBoxFields1.SetItemChecked(iIndex, true);
                            return;
                        }
                    }

                    
                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        ArrayList arTemp = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                        }
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        }
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                        }
                        // Grids refer to dataset 1's copy as name plus "_1" when list 2 also
                        // checks the name, so that form is looked up.
                        String strForCheckInArray = chkListBoxFields1.SelectedItem.ToString();
                        if (this.chkListBoxFields2.Items.Contains(this.chkListBoxFields1.SelectedItem.ToString()))
                        {
                            if (this.chkListBoxFields2.GetItemChecked(this.chkListBoxFields2.Items.IndexOf(this.chkListBoxFields1.SelectedItem.ToString())))
                                strForCheckInArray = chkListBoxFields1.SelectedItem.ToString() + "_1";
                            else
                                strForCheckInArray = chkListBoxFields1.SelectedItem.ToString();
                        }

                        if (arTemp.Count > 0)
                        {
                            if (arTemp.Contains(strForCheckInArray))
                            {
                                // A used field is refused only while advanced rules are on. With
                                // chkAdvanced cleared it stays unchecked, and its compare-list
                                // entry is left in place.
                                if (this.chkAdvanced.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldAdv,
                                        ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                        System.Windows.Forms.MessageBoxButtons.OK);
                                    chkListBoxFields1.SetItemChecked(iIndex, true);
                                    return;
                                }
                            }
                            else
                            {
                                // A field no grid uses is removed from the compare-list array,
                                // first match only.
                                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray temp = new StrArrayClass();
                                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int i = 0; i < temp.Count; i++)
                                    {
                                        if (temp.get_Element(i) == strForCheckInArray)
                                        {
                                            temp.Remove(i);
                                            break;
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // With empty grids, the field is simply removed from the compare list.
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                            {
                                IStringArray temp = new StrArrayClass();
                                temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int i = 0; i < temp.Count; i++)
                                {
                                    if (temp.get_Element(i) == strForCheckInArray)
                                    {
                                        temp.Remove(i);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    
                }
                else if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    // The re-checked branch adds the field back to the compare list.
                    IStringArray temp = new StrArrayClass();
                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                    // Adding is skipped when the plain name is already listed and list 2 has that
                    // name unchecked, so the entry already refers to this column.
                    bool bAddFlag = false;
                    for (int i = 0; i < temp.Count; i++)
                    {
                        if (temp.get_Element(i) == chkListBoxFields1.SelectedItem.ToString() && this.chkListBoxFields2.Items.Contains(temp.get_Element(i))
                            && !this.chkListBoxFields2.GetItemChecked(this.chkListBoxFields2.Items.IndexOf(temp.get_Element(i)))
                            )
                        {
                            bAddFlag = true;
                            break;
                        }
                    }
                    // Appended as name plus "_1" when list 2 also checks the name, matching
                    // dataset 1's renamed interim column; otherwise as the plain name.
                    if (!bAddFlag)
                    {
                        if (this.chkListBoxFields2.Items.Contains(this.chkListBoxFields1.SelectedItem.ToString()))
                        {
                            if (this.chkListBoxFields2.GetItemChecked(this.chkListBoxFields2.Items.IndexOf(this.chkListBoxFields1.SelectedItem.ToString())))
                                temp.Add(chkListBoxFields1.SelectedItem.ToString() + "_1");
                            else
                                temp.Add(chkListBoxFields1.SelectedItem.ToString());
                        }
                        else
                            temp.Add(chkListBoxFields1.SelectedItem.ToString());

                    }
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// List 2 version of the selection handler. Unchecking is guarded by the where clause and
        /// the advanced grids. When dataset 1 also checks the name, its "_1" entries are renamed
        /// back to the plain name. Checking an item that list 1 also checks renames grid entries to
        /// "_1" before adding.
        /// </summary>
        private void chkListBoxFields2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(400);
                // Looked up by text, as for list 1. No selection makes ToString throw, and the
                // error is only logged.
                int iIndex = chkListBoxFields2.Items.IndexOf(chkListBoxFields2.SelectedItem.ToString());
                if (chkListBoxFields2.GetItemCheckState(iIndex) == CheckState.Unchecked)
                {
                    // Same customize-mode guard as list 1: the clause is tested against "Interim"
                    // rebuilt without this field.
                    if ((this.rbCustomize.Checked) && (m_strQueryWhereClause != null) )
                    {
                        CreateInterimTableSchema();
                        if (!(IsWhereClauseValid()))
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldTableQuery,
                                    ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                    System.Windows.Forms.MessageBoxButtons.OK);
                            chkListBoxFields2.SetItemChecked(iIndex, true);
                            return;
                        }
                    }
                    // Name under which dataset 1's copy appears once both lists check it.
                    // boolItemChecked records that case.
                    String strForAdvDialog = chkListBoxFields2.SelectedItem.ToString();
                    bool boolItemChecked = false;
                    if (this.chkListBoxFields1.Items.Contains(this.chkListBoxFields2.SelectedItem.ToString()))
                    {
                        if (this.chkListBoxFields1.GetItemChecked(this.chkListBoxFields1.Items.IndexOf(this.chkListBoxFields2.SelectedItem.ToString())))
                        {
                            strForAdvDialog = chkListBoxFields2.SelectedItem.ToString() + "_1";
                            boolItemChecked=true;
                        }
                        else
                            strForAdvDialog = chkListBoxFields2.SelectedItem.ToString();
                    }
                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        ArrayList arTemp = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                        }
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        }
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                        }

                        if (arTemp.Count > 0)
                        {
                            // Grids store list 2 fields under their plain name, so the plain name
                            // is tested here.
                            if (arTemp.Contains(chkListBoxFields2.SelectedItem.ToString()))
                            {
                                if (this.chkAdvanced.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldAdv,
                                                ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                                System.Windows.Forms.MessageBoxButtons.OK);
                                    chkListBoxFields2.SetItemChecked(iIndex, true);
                                    return;
                                }

                            }
                            else
                            {
                                if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray temp = new StrArrayClass();
                                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int i = 0; i < temp.Count; i++)
                                    {

                                        if (temp.get_Element(i) == chkListBoxFields2.SelectedItem.ToString())
                                        {
                                            // When list 1 also checks the name, the "_1" entry for
                                            // dataset 1's copy is removed if present, and the
                                            // plain entry otherwise.
                                            if (boolItemChecked)
                                            {
                                                bool boolItemFound = false;
                                                int iRemoveIndex;
                                                for (iRemoveIndex = 0; iRemoveIndex < temp.Count; iRemoveIndex++)
                                                {
                                                    if (temp.get_Element(iRemoveIndex) == strForAdvDialog)
                                                    {
                                                        temp.Remove(iRemoveIndex);
                                                        boolItemFound = true;
                                                        break;
                                                    }
                                                }
                                                if (!boolItemFound)
                                                {
                                                    temp.Remove(i);
                                                }
                                                
                                            }
                                            else
                                                temp.Remove(i);
                                            // Without a list 1 counterpart there is nothing to
                                            // rename, so the scan ends after the removal.
                                            if (!boolItemChecked)
                                                break;
                                            // Grid entries "name_1" are renamed to the plain name,
                                            // because dataset 1's column takes the plain name once
                                            // dataset 2's copy is gone.
                                            IStringArray DTGVTemp1, DTGVTemp2;
                                            DTGVTemp1 = new StrArrayClass();
                                            DTGVTemp2 = new StrArrayClass();
                                            DTGVTemp1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                            DTGVTemp2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                            for (int j = 0; j < DTGVTemp1.Count; j++)
                                            {
                                                if (DTGVTemp1.get_Element(j) == strForAdvDialog)
                                                    DTGVTemp1.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                            }
                                            for (int j = 0; j < DTGVTemp2.Count; j++)
                                            {
                                                if (DTGVTemp2.get_Element(j) == strForAdvDialog)
                                                    DTGVTemp2.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                            }
                                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, DTGVTemp1);
                                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, DTGVTemp2);

                                            break;
                                        }

                                    }

                                }
                            }

                        }
                        else
                        {
                            // Same removal and renaming as above, for when no grid rows exist at
                            // all.
                            if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                            {
                                IStringArray temp = new StrArrayClass();
                                temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int i = 0; i < temp.Count; i++)
                                {
                                    if (temp.get_Element(i) == chkListBoxFields2.SelectedItem.ToString())
                                    {
                                        if (boolItemChecked)
                                        {
                                            bool boolItemFound = false;
                                            int iRemoveIndex;
                                            for (iRemoveIndex = 0; iRemoveIndex < temp.Count; iRemoveIndex++)
                                            {
                                                if (temp.get_Element(iRemoveIndex) == strForAdvDialog)
                                                {
                                                    temp.Remove(iRemoveIndex);
                                                    boolItemFound = true;
                                                    break;
                                                }
                                            }
                                            if (!boolItemFound)
                                            {
                                                temp.Remove(i);
                                            }

                                        }
                                        else
                                            temp.Remove(i);
                                        if (!boolItemChecked)
                                            break;
                                        IStringArray DTGVTemp1, DTGVTemp2;
                                        DTGVTemp1 = new StrArrayClass();
                                        DTGVTemp2 = new StrArrayClass();
                                        DTGVTemp1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                        DTGVTemp2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                        for (int j = 0; j < DTGVTemp1.Count; j++)
                                        {
                                            if (DTGVTemp1.get_Element(j) == strForAdvDialog)
                                                DTGVTemp1.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                        }
                                        for (int j = 0; j < DTGVTemp2.Count; j++)
                                        {
                                            if (DTGVTemp2.get_Element(j) == strForAdvDialog)
                                                DTGVTemp2.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                        }
                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, DTGVTemp1);
                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, DTGVTemp2);

                                        break;
                                    }

                                }

                            }
                        }
                    }
                }
                else if (AdvancedValencyHelper.m_ipPropSet != null && AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    // Adding a checked list 2 item to the compare list.
                    IStringArray temp = new StrArrayClass();
                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                    // Skips the add when the plain name is already listed and list 1 has that name
                    // unchecked.
                    bool bAddFlag = false;
                    for (int i = 0; i < temp.Count; i++)
                    {
                        if (temp.get_Element(i) == chkListBoxFields2.SelectedItem.ToString() && this.chkListBoxFields1.Items.Contains(temp.get_Element(i))
                            && !this.chkListBoxFields1.GetItemChecked(this.chkListBoxFields1.Items.IndexOf(temp.get_Element(i)))
                            )
                        {
                            bAddFlag = true;
                            break;
                        }
                    }
                    if (!bAddFlag)
                    {
                        if (this.chkListBoxFields1.Items.Contains(this.chkListBoxFields2.SelectedItem.ToString()))
                        {
                            if (this.chkListBoxFields1.GetItemChecked(this.chkListBoxFields1.Items.IndexOf(this.chkListBoxFields2.SelectedItem.ToString())))
                            {
                                // Both lists now check the name, so grid entries that used the
                                // plain name referred to dataset 1's column and are rewritten to
                                // name plus "_1".
                                bool bBothChecked = false;
                                IStringArray DTGVTemp1, DTGVTemp2;
                                DTGVTemp1 = new StrArrayClass();
                                DTGVTemp2 = new StrArrayClass();
                                DTGVTemp1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                    AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                DTGVTemp2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                    AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                for (int j = 0; j < DTGVTemp1.Count; j++)
                                {
                                    if (DTGVTemp1.get_Element(j) == this.chkListBoxFields2.SelectedItem.ToString())
                                    {
                                        DTGVTemp1.set_Element(j, chkListBoxFields2.SelectedItem.ToString() + "_1");
                                        bBothChecked = true;
                                    }

                                }
                                for (int j = 0; j < DTGVTemp2.Count; j++)
                                {
                                    if (DTGVTemp2.get_Element(j) == this.chkListBoxFields2.SelectedItem.ToString())
                                    {
                                        DTGVTemp2.set_Element(j, chkListBoxFields2.SelectedItem.ToString() + "_1");
                                        bBothChecked = true;
                                    }
                                }
                                AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                    AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, DTGVTemp1);
                                AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                    AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, DTGVTemp2);
                                // If anything was renamed, the plain name now belongs to dataset 2
                                // and is appended; otherwise "name_1" is appended.
                                if (bBothChecked)
                                    temp.Add(chkListBoxFields2.SelectedItem.ToString());
                                else
                                    temp.Add(chkListBoxFields2.SelectedItem.ToString() + "_1");
                            }
                            else
                                temp.Add(chkListBoxFields2.SelectedItem.ToString());

                        }
                        else
                            temp.Add(chkListBoxFields2.SelectedItem.ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Keeps cmbInOut, the compare list and the where clause consistent with the Flow column.
        /// Clearing the box resets the flow option and is reverted if the rebuilt "Interim" makes
        /// the clause fail, or if an active advanced grid compares on Flow. Checking it adds "Flow"
        /// to the compare list once.
        /// </summary>
        private void chkBoxFlow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The flow option index is saved before it is reset, so a refused uncheck can
                // restore it.
                int iIndex = cmbInOut.SelectedIndex;
                if (chkBoxFlow.Checked)
                {
                    cmbInOut.Enabled = true;
                }
                else
                {
                    cmbInOut.Enabled = false;
                    // Returns the flow option to its first item whenever flow is turned off.
                    cmbInOut.Text = cmbInOut.Items[0].ToString();
                }
                if (!chkBoxFlow.Checked)
                {
                    if (m_strQueryWhereClause != null)
                    {
                        // "Interim" is rebuilt without Flow because the box is already clear. A
                        // clause such as "Flow = 'IN'" then fails the search and the uncheck is
                        // reverted.
                        CreateInterimTableSchema();
                        if (!(IsWhereClauseValid()))
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldFlow,
                                    ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                    System.Windows.Forms.MessageBoxButtons.OK);
                            // Re-checking runs this handler again with Checked true, which
                            // re-enables cmbInOut and adds "Flow" back to the compare list if
                            // missing.
                            chkBoxFlow.Checked = true;
                            return;
                        }
                    }

                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        ArrayList arTemp = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        }
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!arTemp.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                                arTemp.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                        }

                        if (arTemp.Count > 0)
                        {
                            // Only the compare grids are searched, not the sort grid, when
                            // deciding whether Flow is in use.
                            if (arTemp.Contains("Flow"))
                            {
                                if (this.chkAdvanced.Checked)
                                {
                                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldFlowAdv,
                                                ReviewerDesktopDotNet.ErrorCaptionValencyCheck,
                                                System.Windows.Forms.MessageBoxButtons.OK);
                                    chkBoxFlow.Checked = true;
                                    // Restores the flow option chosen before the reset above.
                                    cmbInOut.Text = cmbInOut.Items[iIndex].ToString();
                                    return;
                                }

                            }
                            else
                            {
                                // When the grids do not use Flow, it is removed from the
                                // compare-list array so the dialog no longer offers it.
                                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray temp = new StrArrayClass();
                                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int i = 0; i < temp.Count; i++)
                                    {
                                        if (temp.get_Element(i) == "Flow")
                                        {
                                            temp.Remove(i);
                                            break;
                                        }
                                    }
                                }

                            }

                        }
                        else
                        {
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                            {   
                                IStringArray temp = new StrArrayClass();
                                temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int i = 0; i < temp.Count; i++)
                                {
                                    if (temp.get_Element(i) == "Flow")
                                    {
                                        temp.Remove(i);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                {
                    // Checking flow adds "Flow" to the compare-list array only if it is not there
                    // yet.
                    IStringArray temp = new StrArrayClass();
                    temp = AdvancedValencyHelper.m_ipPropSet.GetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                    bool bAddFlag = false;
                    for (int i = 0; i < temp.Count; i++)
                    {
                        if (temp.get_Element(i) == "Flow" )
                        {
                            bAddFlag = true;
                            break;
                        }
                    }
                    if (!bAddFlag)
                    {
                        temp.Add("Flow");
                    }
                }
                // An empty flow option defaults to the first item so "FlowOption" is never saved
                // blank while flow is on.
                if (chkBoxFlow.Checked)
                {
                    cmbInOut.Enabled = true;
                    if (cmbInOut.Text == "")
                        cmbInOut.Text = cmbInOut.Items[0].ToString();
                }
            }
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
        }

        /// <summary>
        /// Selecting operator mode re-enables the operator combo, defaults it to the first item
        /// when empty, and disables the query builder. Unchecking needs no action here, because
        /// rbCustomize's handler covers that state.
        /// </summary>
        private void rbOperation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbOperation.Checked)
            {
                this.cmbOperator.Enabled = true;
                if(cmbOperator.Text == "")
                    cmbOperator.Text = cmbOperator.Items[0].ToString();
                this.btnTableQuery.Enabled = false;
            }
        }

        /// <summary>
        /// Customize mode enables the query builder and forces the operator combo to its first
        /// item. That change fires cmbOperator_SelectedIndexChanged and hides the value boxes.
        /// Leaving customize mode empties the stored where clause.
        /// </summary>
        private void rbCustomize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbCustomize.Checked)
            {
                this.btnTableQuery.Enabled = true;
                cmbOperator.Text = cmbOperator.Items[0].ToString();
                this.cmbOperator.Enabled = false;
            }
            else
                m_strQueryWhereClause = "";
        }

        /// <summary>
        /// btnAdvanced follows the checkbox. Unchecking clears both compare grids and moves every
        /// field they used back into the compare list, ahead of entries already there and without
        /// duplicates. It then empties the four compare arrays; for example, grid 1 using NAME and
        /// list [TYPE] give list [NAME, TYPE].
        /// </summary>
        private void chkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            this.btnAdvanced.Enabled = this.chkAdvanced.Checked;
            if (!this.chkAdvanced.Checked)
            {
                ArrayList ar = new ArrayList();
                IStringArray strAddToCompareListbox = new StrArrayClass();
                IStringArray ExistingCompareListBox = new StrArrayClass();
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    // Rows are taken from index 0 until none remain, recording each distinct
                    // first-cell value before the row is removed.
                    while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0)
                    {
                        if (!ar.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0].Cells[0].Value.ToString()))
                            ar.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0].Cells[0].Value.ToString());
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.RemoveAt(0);
                    }
                    while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                    {
                        if (!ar.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0].Cells[0].Value.ToString()))
                            ar.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0].Cells[0].Value.ToString());
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.RemoveAt(0);
                    }
                    // The shared set and the dialog's compare list must be non-empty for the
                    // gathered names to be stored. Otherwise only the grid rows are cleared.
                    if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                    {
                        ExistingCompareListBox = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                        if (ExistingCompareListBox.Count > 0)
                        {
                            for (int i = 0; i < ExistingCompareListBox.Count; i++)
                            {
                                if (!ar.Contains(ExistingCompareListBox.get_Element(i).ToString()))
                                {
                                    ar.Add(ExistingCompareListBox.get_Element(i).ToString());
                                }
                            }
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strAddToCompareListbox.Add(ar[i].ToString());
                            }

                            // Fresh empty arrays replace all four grid property values, so
                            // GetPropertySetForEngine later finds no pairs.
                            IStringArray strAddToCompareDTGV1 = new StrArrayClass();
                            IStringArray strAddToCompareDTGV2 = new StrArrayClass();
                            IStringArray strAddToCompareDTGV11 = new StrArrayClass();
                            IStringArray strAddToCompareDTGV22 = new StrArrayClass();
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, strAddToCompareDTGV1);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, strAddToCompareDTGV2);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp11, strAddToCompareDTGV11);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                                AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp22, strAddToCompareDTGV22);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(
                            AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp, strAddToCompareListbox);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the named in-memory workspace and, when the open returns null, creates and opens
        /// it. The result is logged when still null, and null is returned on any exception.
        /// </summary>
        private IWorkspace GetInMemoryWorkspace()
        {
            IWorkspace ipWorkspace = null;
            try
            {
                IWorkspaceFactory ipWorkspaceFactory = new InMemoryWorkspaceFactoryClass();

                ipWorkspace = ipWorkspaceFactory.OpenFromFile(strConsInMemoryWorkspaceName, 0);
                if (ipWorkspace == null)
                {
                    // Create returns only a workspace name, so it is opened through IName to get
                    // the workspace itself.
                    IWorkspaceName pWorkspaceName = ipWorkspaceFactory.Create(null, strConsInMemoryWorkspaceName, null, 0);
                    IName pName = (IName)pWorkspaceName;
                    ipWorkspace = (IWorkspace)(pName.Open());
                }

                if (ipWorkspace == null)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, "Unable to get the ValencyCheckInMemoryWorkspaceInMemoryWorkapce");
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);

            }
            return ipWorkspace;
        }

        /// <summary>
        /// Deletes the named in-memory workspace and every interim table in it, so
        /// GetRevCheckConfig builds the schema from nothing. A missing workspace or failed delete
        /// is only logged.
        /// </summary>
        private void DeleteInMemoryWorkspace()
        {
            try
            {
                IWorkspace ipWorkspace = null;
                IWorkspaceFactory ipWorkspaceFactory = new InMemoryWorkspaceFactoryClass();

                ipWorkspace = ipWorkspaceFactory.OpenFromFile(strConsInMemoryWorkspaceName, 0);
                if (ipWorkspace != null)
                {
                     (ipWorkspace as IDataset).Delete();
                }
                ipWorkspace = null;
                ipWorkspaceFactory = null;
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);

            }
        }
        #endregion
    }
}
