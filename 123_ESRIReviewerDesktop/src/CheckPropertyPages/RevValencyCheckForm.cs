/*
 * Backs the property page for a valency check. The user picks two feature-class resources and
 * checks fields from each. They then set either a part-count operator with bound values or a
 * custom where clause. Flow, tolerance and point options come next, plus an advanced comparison
 * dialog. ParseRevCheckConfig loads saved parameters into the controls, and GetRevCheckConfig
 * reads the controls back into parameters. Both, like many handlers, rebuild interim tables in an
 * in-memory workspace so queries see the columns the user has checked. The static members of
 * AdvancedValencyHelper (the dialog, its property set and m_Valency) are shared state. The
 * field-list handlers keep that state in step, using a "_1" suffix for any first-list field whose
 * name is also checked in the second list.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Controls;

using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;


#endregion

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Summary description for RevValencyCheckForm.
    /// </summary>
    [ComVisible(false)]
    class RevValencyCheckForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Name of the in-memory workspace that GetInMemoryWorkspace opens or creates and
        /// DeleteInMemoryWorkspace removes. Both the "Interim" and "InterimForTableQuery" tables
        /// are created inside it, and IsWhereClauseValid looks up "Interim" there by this same
        /// name.
        /// </summary>
        private const string strConsInMemoryWorkspaceName = "ValencyCheckInMemoryWorkspace";
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// Holds the single operand for one-value operators, or the lower bound for the range
        /// operators, as labelled in cmbOperator_SelectedIndexChanged. GetFormData always reads
        /// this box first, so its value is element 0 of the returned array.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        /// <summary>
        /// Holds the upper bound for the four range operators and is hidden otherwise. GetFormData
        /// reads it only when asked for both values, appending it after the top box's value.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxTop;
        /// <summary>
        /// Its SelectedIndex is cast straight to OperatorCmbBoxValues in several places, so the
        /// eleven resource strings loaded in InitializeComponent must stay in the same order as
        /// that enum's members.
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
        /// When checked, CreateFields and CreateInterimTableSchemaForTableQuery add a
        /// three-character "Flow" column, and the advanced list-box array gains a "Flow" entry.
        /// Unchecking is refused while the where clause or the advanced comparison rows still need
        /// that column.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxFlow;
        private System.Windows.Forms.Button btnAdvanced;
        /// <summary>
        /// Only stored and restored as the ConsiderTolerance parameter; nothing else in this form
        /// reads it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxTolerance;
        private System.Windows.Forms.GroupBox grpValidationMethod;
        /// <summary>
        /// Paired with rbPoint: the ValidationMethod parameter stores rbPoint.Checked, and this
        /// button is restored as its negation. Both are disabled while the first dataset is a
        /// polyline or path.
        /// </summary>
        private System.Windows.Forms.RadioButton rbNoPoint;
        private System.Windows.Forms.RadioButton rbPoint;
        /// <summary>
        /// Paired with rbCustomize: ValencyOption stores rbOperation.Checked. Operator mode enables
        /// cmbOperator, while custom mode enables the table query button and discards the operator
        /// choice.
        /// </summary>
        private System.Windows.Forms.RadioButton rbOperation;
        private System.Windows.Forms.RadioButton rbCustomize;
        /// <summary>
        /// Flow option text saved as FlowOption. It is enabled only while chkBoxFlow is checked and
        /// falls back to its first item whenever flow is switched off.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInOut;
        /// <summary>
        /// Gates the advanced comparison. It enables btnAdvanced, decides whether the shared
        /// advanced property set is saved, and lets the field handlers refuse to uncheck fields
        /// used in the dialog's rows.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAdvanced;

        /// <summary>
        /// Part-count rule helper. GetRevCheckConfig replaces it on every call and fills it from
        /// the operator and bounds. ParseRevCheckConfig may swap in the saved PartEvaluatorHelper,
        /// whose limits SetFormData copies back into the text boxes.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;

        /// <summary>
        /// First resource control, fetched in Initialize so its text-changed event can be wired to
        /// refill chkListBoxFields1; Dispose removes that handler again.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl1 = null;

        /// <summary>
        /// Second resource control, wired in Initialize to the handler that refills
        /// chkListBoxFields2 and resets any query built against the old fields.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl2 = null;

        /// <summary>
        /// Maps keys "FC1F0", "FC1F1", … (the index within the checked items of list 1) to the
        /// column name each field received in the latest interim table. It is rebuilt on every
        /// schema build and saved as SchemaInterimTableFieldsFC1.
        /// </summary>
        private IPropertySet m_ipPropertySetFC1 = null;

        /// <summary>
        /// Same mapping as m_ipPropertySetFC1 for list 2, with keys "FC2F0", "FC2F1", …. Because
        /// list-2 fields are added to the interim schema first, these names usually keep their
        /// original spelling.
        /// </summary>
        private IPropertySet m_ipPropertySetFC2 = null;

        /// <summary>
        /// Holds the shared advanced property set as it stood at the last GetRevCheckConfig call in
        /// which that set was non-null. GetPropertySetForEngine flattens it into the engine
        /// parameter.
        /// </summary>
        private IPropertySet m_ipAdvPropSet = null;

        /// <summary>
        /// Where clause returned by the query builder. It is saved only when rbCustomize is
        /// checked, and it is cleared when either resource changes or when custom mode is left. The
        /// field and flow handlers validate it against the rebuilt "Interim" table before allowing
        /// an uncheck.
        /// </summary>
        private string m_strQueryWhereClause = "";

        /// <summary>
        /// Loaded from and saved to ExpressionParserText unchanged; no control on this form edits
        /// it.
        /// </summary>
        private string m_strExpressionParserText = "";

        /// <summary>
        /// Name generated by CreateUniqueFolderName when Initialize finds it empty.
        /// ParseRevCheckConfig replaces it with the saved name, and it is written back as
        /// TempValencyFolderName.
        /// </summary>
        private string m_strTempFolderName = "";

        /// <summary>
        /// Full name of the dataset currently listed in chkListBoxFields1. The first text-changed
        /// handler compares it, ignoring case, with the newly picked dataset and returns early on a
        /// match so checked fields survive.
        /// </summary>
        private string m_strPreviousFirstResourceName = "";

        /// <summary>
        /// Counterpart of m_strPreviousFirstResourceName for the second resource. It is reset to ""
        /// whenever the first dataset is a polyline or path and the second resource is disabled.
        /// </summary>
        private string m_strPreviousSecondResourceName = "";

        /// <summary>
        /// Each member's numeric value is the cmbOperator item index it stands for, from None at 0
        /// to NotBetween at 10. ParseRevCheckConfig maps saved check types onto these same indexes.
        /// </summary>
        private enum OperatorCmbBoxValues
        {
            None,
            LessThan,
            LessThanOrEqual,
            GreaterThan,
            GreaterThanOrEqual,
            NotEqual,
            Equal,            
            InBetweenInclBounds,
            InBetween,
            NotBetweenInclBounds,
            NotBetween
        }

        /// <summary>
        /// Only builds the controls. Sizing, resource-control wiring and the temp folder name all
        /// happen later, in Initialize.
        /// </summary>
        public RevValencyCheckForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}

        /// <summary>
        /// Runs Dispose(false), so the event handlers on the resource controls are still detached,
        /// but the designer components are left alone.
        /// </summary>
        ~RevValencyCheckForm()
        {
            Dispose(false);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout, with text, sizes and positions taken from the form's resources.
        /// rbOperation and rbPoint start checked, and the operator and flow combo items are loaded
        /// here in the order the rest of the class indexes them.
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
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Valency;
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

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // Runs first because every GetResourceControl call below reads m_ipResourceControls
            // and m_ipResourceTypeEnum, which this class reads but never assigns.
            base.Initialize(ipUnknown);
            // Resets the shared valency value to -99. GetRevCheckConfig writes that value as
            // ValencyValue whenever the Equal operand is missing or not positive, so a stale
            // number from an earlier form cannot leak in.
            AdvancedValencyHelper.m_Valency = -99;
            // Default rule helper. ParseRevCheckConfig may replace it with the saved one, and
            // GetRevCheckConfig always creates a fresh one.
            m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

            try
            {
                // Control 1 is whichever resource name the type enumeration yields first. The
                // subscription lets a dataset change refill the first field list and enable or
                // disable the second resource.
                m_ipRevDatasetControl1 = GetResourceControl(1);
                if(m_ipRevDatasetControl1 != null)
                {
                    (m_ipRevDatasetControl1 as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevValencyCheckForm_RevDatasetControl_1_TextChanged);
                }
                // Control 2 is the second name from the enumeration. Its handler refills the
                // second field list and clears any where clause or advanced rows built on the
                // previous dataset.
                m_ipRevDatasetControl2 = GetResourceControl(2);
                if(m_ipRevDatasetControl2 != null)
                {
                    (m_ipRevDatasetControl2 as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevValencyCheckForm_RevDatasetControl_2_TextChanged);
                }
                // Keeps a folder name that already exists so an earlier value is not replaced. A
                // new one is generated only when the field is still empty.
                if (m_strTempFolderName == "")
                {
                    m_strTempFolderName = CreateUniqueFolderName();
                }
            }
            catch (Exception ex)
            {
                // A failure while wiring the controls is only logged, and only when the logger can
                // write. The layout code below still runs.
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }

            // Pixel gap placed between each stacked group box and the control above it.
            int iControlSpacing = 3;

            IRevResourceControl ipRevResourceControl1 = GetResourceControl(1);
            IRevResourceControl ipRevResourceControl2 = GetResourceControl(2);
            int topCheckDescription = ((System.Windows.Forms.Control)ipRevResourceControl1).Top;

            int width = 0;
            // Group boxes start 9 pixels narrower than the first resource control; the resource
            // controls themselves are later set to this width plus 5.
            width = ((System.Windows.Forms.Control)ipRevResourceControl1).Width - 9;

            int wd = 0;
            // Widens everything when the advanced group cannot fit its checkbox and button side by
            // side. For example, with chkAdvanced 120 and btnAdvanced 80 wide, the minimum is 215,
            // so width becomes 215 and basePanel becomes 230.
            if (grpAdvanced.Width < chkAdvanced.Width + btnAdvanced.Width + 15)
            {
                wd = chkAdvanced.Width + btnAdvanced.Width + 15;
                width = wd;
                basePanel.Width = width + 15;
            }
            grpBoxTitle.Width = width;

            #region Fields To Compare
            // Stacks the page top to bottom: resource control 1, grpFields1, resource control 2,
            // grpFields2, validation method, value condition, then advanced. Each takes the
            // previous element's Bottom plus the spacing, so moving one shifts everything below
            // it.
            grpFields1.Left = iLeftPos + 1;
            grpFields1.Top = ((System.Windows.Forms.Control)ipRevResourceControl1).Bottom + iControlSpacing;
            grpFields1.Width = width;
            ((System.Windows.Forms.Control)ipRevResourceControl2).Top = grpFields1.Bottom + iControlSpacing;
            // Resource control 2 was moved just above so that it sits under grpFields1; this group
            // is positioned from that new bottom.
            grpFields2.Left = iLeftPos + 1;
            grpFields2.Top = ((System.Windows.Forms.Control)ipRevResourceControl2).Bottom + iControlSpacing;
            grpFields2.Width = width;
            #endregion
            #region ValidationMethod
            grpValidationMethod.Left = iLeftPos + 1;
            grpValidationMethod.Top = grpFields2.Bottom + iControlSpacing;
            grpValidationMethod.Width = width;
            #endregion

            #region Condition
            grpValue.Left = iLeftPos + 1;
            // The condition group gets one extra pixel of gap beyond the usual spacing.
            grpValue.Top = grpValidationMethod.Bottom + iControlSpacing + 1;
            grpValue.Width = width;
            #endregion

            #region Advanced (hide and disabled)
            // The advanced group is the lowest element; its top and height are handed to the base
            // class below.
            grpAdvanced.Left = iLeftPos + 1;
            grpAdvanced.Top = grpValue.Bottom + iControlSpacing;
            grpAdvanced.Width = width;
            #endregion

            ((System.Windows.Forms.Control)ipRevResourceControl1).Width = width + 5;
            ((System.Windows.Forms.Control)ipRevResourceControl2).Width = width + 5;
            // The notes group is given the same width as the two resource controls, so their right
            // edges line up.
            m_grpNotes.Width = width + 5;
            
            // iTopPos and iHeight are base-class fields. They are set from the bottom-most group
            // before base.UpdateControls runs.
            iTopPos = grpAdvanced.Top;
            iHeight = grpAdvanced.Height;
            // Places the description label just under the picture box and gives it the same width.
            m_lblCheckDescription.Top = m_PicBox.Bottom + iControlSpacing;
            m_lblCheckDescription.Width = m_PicBox.Width;
            ESRI.Reviewer.Utils.Utilities.AdjustComboDropDownWidth(cmbOperator);
            // Lets the base class lay out its own controls after this form has positioned its
            // groups and recorded iTopPos and iHeight.
            base.UpdateControls();
            // Fixes the flow combo's drop-down width after the base update, independent of the
            // control's own width.
            cmbInOut.DropDownWidth = 100;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Walks the resource type enumeration from its start. The first name belongs to
            // control 1 and the second to control 2, which is the same order GetResourceControl
            // and Initialize use, so each handler is detached from the control it was attached to.
            string strName = null;

            m_ipResourceTypeEnum.Reset();
            //Remove 1st controls event
            try
            {
                // Unsubscribing with a newly created delegate works because delegates compare
                // equal when their target and method match.
                m_ipResourceTypeEnum.Next(out strName);
                if (strName != null)
                {
                    IRevResourceControl ipRevResourceControl = m_ipResourceControls[strName] as IRevResourceControl;
                    if (ipRevResourceControl != null && ipRevResourceControl is RevDatasetControl)
                    {
                        (ipRevResourceControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevValencyCheckForm_RevDatasetControl_1_TextChanged);                        
                    }
                }
                m_ipResourceTypeEnum.Next(out strName);
                if (strName != null)
                {
                    IRevResourceControl ipRevResourceControl = m_ipResourceControls[strName] as IRevResourceControl;
                    if (ipRevResourceControl != null && ipRevResourceControl is RevDatasetControl)
                    {
                        (ipRevResourceControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevValencyCheckForm_RevDatasetControl_2_TextChanged);                        
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most handlers in this class, this logs without first checking
                // PLTSLogger.CanWrite.
                PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
            }
            

            // Designer components are disposed only on the explicit Dispose path; the finalizer
            // path passes false and skips this.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
            // Prevents the finalizer from running Dispose(false) a second time after an explicit
            // dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Loads saved parameters into the controls. It selects the operator, fills the field lists
        /// from the current datasets and checks the saved field names, then restores flow,
        /// tolerance, query, folder, resource-name and radio-button state. Any exception is logged
        /// and leaves the form as far as it got.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                // All parameters are read from the check configuration with an empty category
                // string, the same key scheme GetRevCheckConfig writes with.
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    // 999 is the marker GetRevCheckConfig writes for the None operator. It is also
                    // the default here when the parameter is absent, so the combo falls back to
                    // index 0.
                    reviewerCheckType intCheckType = (reviewerCheckType)999;

                    // The parameter is read twice, once to test for null and once to cast, because
                    // a missing value must not be unboxed.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig) != null)
                        intCheckType = (reviewerCheckType)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ReviewerCheckType", ipRevCheckConfig);

                    // A saved rule helper replaces the default one. SetFormData reads its Limits
                    // and evaluation type to refill the bound text boxes.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig) != null)
                        m_ipValueEvaluationRuleHelper = (IValueEvaluationRuleHelper)ipCheckConfigHelper.GetParameterFromCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig);

                    // Maps the saved check type to the operator combo index. Setting SelectedIndex
                    // raises cmbOperator_SelectedIndexChanged when the index actually changes,
                    // which labels and shows the right text boxes before SetFormData fills them.
                    // For example, reviewerCheckInBetween selects index 8, showing both the lower
                    // and upper boxes.
                    switch (intCheckType)
                    {
                        // No operator: select None and leave the text boxes alone, since no limits
                        // exist to show.
                        case (reviewerCheckType)999:
                            cmbOperator.SelectedIndex = 0;
                            break;
                        // Each remaining case selects the matching enum index and then copies the
                        // helper's limits into the boxes. A check type not listed here changes
                        // nothing.
                        case reviewerCheckType.reviewerCheckLessThan:
                            cmbOperator.SelectedIndex = 1;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckLessThanOrEqual:
                            cmbOperator.SelectedIndex = 2;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckGreaterThan:
                            cmbOperator.SelectedIndex = 3;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckGreaterThanOrEqual:
                            cmbOperator.SelectedIndex = 4;
                            SetFormData();
                            break;
                        // The range cases are listed out of enum order, but each index still
                        // equals the matching OperatorCmbBoxValues member.
                        case reviewerCheckType.reviewerCheckNotBetween:
                            cmbOperator.SelectedIndex = 10;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckNotBetweenInclBounds:
                            cmbOperator.SelectedIndex = 9;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckInBetween:
                            cmbOperator.SelectedIndex = 8;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckInBetweenInclBounds:
                            cmbOperator.SelectedIndex = 7;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckEqual:
                            cmbOperator.SelectedIndex = 6;
                            SetFormData();
                            break;
                        case reviewerCheckType.reviewerCheckNotEqual:
                            cmbOperator.SelectedIndex = 5;
                            SetFormData();
                            break;
                    }
                    //starting with 10.1, advanced valency allows parts from one to many
                    PopulateFieldsToIncludeControl(1);
                    // The first dataset decides whether the second resource is usable at all: line
                    // datasets stand alone, other geometries need a second dataset.
                    IRevResourceControl ipControl1 = GetResourceControl(1);
                    IFeatureClass ipFeatureClass = null;
                    bool bPopulateFlag = false;
                    // When control 1 cannot be found, neither branch below runs, bPopulateFlag
                    // stays false and the second list is left empty.
                    if (ipControl1 != null)
                    {
                        IRevDatasetControl ipRevDatasetControl = ipControl1 as IRevDatasetControl;
                        ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;
                        if (ipFeatureClass != null)
                        {
                            // A polyline or path first dataset disables the second resource, its
                            // field list and buttons, and the point radio buttons, and blanks the
                            // second dataset name, matching what the first text-changed handler
                            // does.
                            if (ipFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline || ipFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPath)
                            {
                                IRevResourceControl ipControl2 = GetResourceControl(2);
                                IRevDatasetControl ipRevDatasetControl2 = ipControl2 as IRevDatasetControl;
                                (ipControl2 as Control).Enabled = false;
                                chkListBoxFields2.Enabled = false;
                                btnSelectAll2.Enabled = false;
                                btnClearAll2.Enabled = false;
                                rbPoint.Enabled = false;
                                rbNoPoint.Enabled = false;

                                ipRevDatasetControl2.DatasetName = "";
                            }
                            else
                            {
                                // Only non-line first datasets lead to the second field list being
                                // filled below.
                                bPopulateFlag = true;
                            }
                        }
                        else
                        {
                            // With no feature class behind control 1, the shared advanced property
                            // set is dropped and parsing stops here. Checked fields, flow, query
                            // and radio settings are not restored.
                            if (AdvancedValencyHelper.m_ipPropSet != null)
                            {
                                AdvancedValencyHelper.m_ipPropSet = null;
                            }
                            return;
                        }
                    }
                    
                    // When the second resource was disabled, its remembered name is cleared, so a
                    // later pick on that control always refills its list.
                    if(bPopulateFlag)
                       PopulateFieldsToIncludeControl(2);
                    else
                        m_strPreviousSecondResourceName = ""; //fix for bug 429

                    // Saved names are checked only after PopulateFieldsToIncludeControl(1) filled
                    // the list; the parameter is absent when nothing was checked at save time.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig) != null)
                    {
                        IStringArray ipFieldsArray = new StrArrayClass();
                        ipFieldsArray = (IStringArray)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig);
                        // Saved field names are matched by text against the freshly filled list.
                        // Names no longer present in the current dataset are skipped.
                        for (int i = 0; i < ipFieldsArray.Count; i++)
                        {
                            int index = chkListBoxFields1.Items.IndexOf(ipFieldsArray.get_Element(i)); 
                            if (index >= 0)
                                chkListBoxFields1.SetItemChecked(index, true);
                        }
                    }

                    // When the second list was not filled, every IndexOf returns -1 and no saved
                    // second-list field is checked.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig) != null)
                    {
                        IStringArray ipFieldsArray = new StrArrayClass();
                        ipFieldsArray = (IStringArray)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig);
                        for (int i = 0; i < ipFieldsArray.Count; i++)
                        {
                            int index = chkListBoxFields2.Items.IndexOf(ipFieldsArray.get_Element(i)); 
                            if (index >= 0)
                                chkListBoxFields2.SetItemChecked(index, true);
                        }
                    }

                    // Restores the advanced dialog's shared property set so the field handlers and
                    // the next dialog see the saved comparison arrays.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig) != null)
                    {
                        AdvancedValencyHelper.m_ipPropSet = (IPropertySet)ipCheckConfigHelper.GetParameterFromCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig);
                    }

                    // These boolean parameters are unboxed without a null test. If one were
                    // missing, the cast would throw and the catch would leave every later control
                    // unset.
                    if ((bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ConsiderFlow", ipRevCheckConfig))
                    {
                        chkBoxFlow.Checked = true;
                    }
                    else
                    {
                        chkBoxFlow.Checked = false;
                    }

                    // Restores the flow option by text; cmbInOut is a drop-down list, so the text
                    // must match one of its items.
                    cmbInOut.Text = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FlowOption", ipRevCheckConfig);
                    
                    // Restores the tolerance checkbox from ConsiderTolerance the same way the flow
                    // checkbox was restored above.
                    if ((bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ConsiderTolerance", ipRevCheckConfig))
                    {
                        chkBoxTolerance.Checked = true;
                    }
                    else
                    {
                        chkBoxTolerance.Checked = false;
                    }

                    // An empty saved clause leaves the current m_strQueryWhereClause as it is.
                    if ((string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig) != "")
                    {
                        m_strQueryWhereClause = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig);
                    }

                    // An empty saved expression text likewise leaves the current value in place.
                    if ((string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExpressionParserText", ipRevCheckConfig) != "")
                    {
                        m_strExpressionParserText = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExpressionParserText", ipRevCheckConfig);
                    }

                    // btnTableQuery_Click disables the operator combo whenever a where clause is
                    // in effect, so this restores that lock.
                    cmbOperator.Enabled = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "IsCmbOperatorEnabled", ipRevCheckConfig);

                    // Overwrites the folder name Initialize generated with the saved one.
                    m_strTempFolderName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "TempValencyFolderName", ipRevCheckConfig);

                    // Restored after the list was filled so that the next text-changed event for
                    // the same dataset matches this name and returns early, keeping the checks
                    // just applied.
                    m_strPreviousFirstResourceName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "FirstResourceName", ipRevCheckConfig);
                    // The second name is restored only when the second list was filled; otherwise
                    // it stays "" as set above.
                    if(bPopulateFlag)
                       m_strPreviousSecondResourceName = (string)ipCheckConfigHelper.GetParameterFromCheckConfig("", "SecondResourceName", ipRevCheckConfig);

                    // The two validation-method buttons are set as a complementary pair from one
                    // saved boolean.
                    rbPoint.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ValidationMethod", ipRevCheckConfig);
                    rbNoPoint.Checked = !rbPoint.Checked;

                    // Setting these raises the radio handlers when the state changes. If the saved
                    // option is custom, rbCustomize_CheckedChanged resets the operator combo to
                    // its first item and disables it, after the operator index and enabled flag
                    // were restored above.
                    rbOperation.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ValencyOption", ipRevCheckConfig);
                    rbCustomize.Checked = !rbOperation.Checked;

                    // Raises chkAdvanced_CheckedChanged on a change. That enables or disables
                    // btnAdvanced, and unchecking drains any existing dialog rows.
                    chkAdvanced.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ComparisionRules", ipRevCheckConfig);
                }
            }
            catch (Exception ex)
            {
                // Any failure ends parsing early; the form keeps whatever was set before the
                // exception.
                PLTSLogger.Log(ReviewerDesktopDotNet.ParseConfigFailure, ex.Message);
            }
        }

        /// <summary>
        /// Builds the configuration saved for this check from the current controls. It rebuilds the
        /// interim table, encodes the operator and bounds into a fresh rule helper, and records
        /// checked fields and the interim column names they received. Flow, tolerance, query,
        /// advanced, folder, resource-name and radio settings follow. It returns null if anything
        /// throws.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;
            try
            {
                #region Initialize
                // Deletes the whole in-memory workspace first, so the "Interim" table built next
                // starts from an empty workspace.
                DeleteInMemoryWorkspace();
                // Rebuilding the table also refreshes m_ipPropertySetFC1 and m_ipPropertySetFC2,
                // which are written below as the schema field maps.
                ITable ipTable = CreateInterimTableSchema();
                ipCheckConfigHelper = new CheckConfigHelperClass();
                // The base class supplies the shared parameters; a new empty configuration is used
                // if it returns nothing.
                ipRevCheckConfig = base.GetRevCheckConfig();

                // The base result is checked for null so that the parameters below always have a
                // configuration to be added to.
                if(ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = (IRevCheckConfig)new RevCheckConfigClass();
                }

                // Holds the Equal operand once it has been parsed; -99 means no operand, and only
                // values above 0 replace m_Valency as ValencyValue.
                int intFlag = -99;
                #endregion

                #region Add Parameters
                // The combo index is cast to the enum; an index of -1 (nothing selected) matches
                // no case and reaches the default branch.
                OperatorCmbBoxValues enuOperator = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);

                // A fresh helper per call stops limits from an earlier save carrying over into
                // this one.
                m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                #region Switch Condition
                switch (enuOperator)
                {
                    case OperatorCmbBoxValues.None:
                        // None stores the 999 marker. The empty helper is still saved, so
                        // ParseRevCheckConfig finds a helper with no limits.
                        ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, (reviewerCheckType)999);
                        break;
                    case OperatorCmbBoxValues.LessThan:
                        {
                            // Reads only the top box. An empty or unparsable value gives an empty
                            // array, so no minimum is set, but the check type is still saved. For
                            // example, 3 calls SetToLegalMinimum(3, …) with the under-minimum
                            // error.
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorObjectUnderMin, string.Format(ReviewerDesktopDotNet.ObjectUnderMinMsg, "Part Count"));
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckLessThan);
                            break;
                        }
                    case OperatorCmbBoxValues.LessThanOrEqual:
                        {
                            // Same single-value read as LessThan, but with the
                            // under-minimum-or-equal error code and message.
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorObjectUnderMinEqual, string.Format(ReviewerDesktopDotNet.ObjectUnderMinEqualMsg, "Part Count"));
                            }
                            
                            // Inclusive bounds are set even when no value was parsed.
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckLessThanOrEqual);
                            break;
                        }
                    case OperatorCmbBoxValues.GreaterThan:
                        {
                            // Greater-than maps to SetToLegalMaximum with the over-maximum error;
                            // an empty box again leaves the helper without a limit.
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorObjectOverMax, string.Format(ReviewerDesktopDotNet.ObjectOverMaxMsg, "Part Count"));
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckGreaterThan);
                            break;
                        }
                    case OperatorCmbBoxValues.GreaterThanOrEqual:
                        {
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorObjectOverMaxEqual, string.Format(ReviewerDesktopDotNet.ObjectOverMaxEqualMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckGreaterThanOrEqual);
                            break;
                        }
                    case OperatorCmbBoxValues.InBetweenInclBounds:
                        {
                            // Ranges need both boxes to parse. The array is {top, bottom}, which
                            // is {lower, upper}, and it is passed upper first. For example, lower
                            // 2 and upper 5 give {2, 5} and call SetToProhibitedRange(5, 2, …). If
                            // only one box parses, Count is 1 and no range is set.
                            ILongArray ipLongArray = GetFormData(true);
                            if (ipLongArray != null && ipLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipLongArray.get_Element(1), ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorInRangeInclBounds, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeEqualMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckInBetweenInclBounds);
                            break;
                        }
                    // In-between without bounds uses the same prohibited range but a different
                    // error code, and does not set InclusiveBounds.
                    case OperatorCmbBoxValues.InBetween:
                        {
                            ILongArray ipLongArray = GetFormData(true);
                            if (ipLongArray != null && ipLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(ipLongArray.get_Element(1), ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorInRange, string.Format(ReviewerDesktopDotNet.ObjectWithinRangeMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckInBetween);
                            break;
                        }
                    // The not-between operators map to SetToLegalRange rather than a prohibited
                    // range, using the same upper-then-lower argument order.
                    case OperatorCmbBoxValues.NotBetweenInclBounds:
                        {
                            ILongArray ipLongArray = GetFormData(true);
                            if (ipLongArray != null && ipLongArray.Count > 1)
                            {
                                // Same upper-then-lower order as the in-between cases, with the
                                // outside-range-including-bounds error code.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(ipLongArray.get_Element(1), ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorNotInRangeInclBounds, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeBndsMsg, "Part Count"));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckNotBetweenInclBounds);
                            break;
                        }
                    case OperatorCmbBoxValues.NotBetween:
                        {
                            ILongArray ipLongArray = GetFormData(true);
                            if (ipLongArray != null && ipLongArray.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(ipLongArray.get_Element(1), ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorNotInRange, string.Format(ReviewerDesktopDotNet.ObjectOutsideRangeMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckNotBetween);
                            break;
                        }
                    // Equal maps to SetToExcludedValue and also records the operand for
                    // ValencyValue.
                    case OperatorCmbBoxValues.Equal:
                        {
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorEqual, string.Format(ReviewerDesktopDotNet.ObjectEqualValMsg, "Part Count"));
                                // For example, an operand of 4 is later saved as ValencyValue 4;
                                // an operand of 0 is not above 0, so m_Valency is saved instead.
                                intFlag = ipLongArray.get_Element(0);
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckEqual);
                            break;
                        }
                    // Not-equal maps to SetToRequiredValue with the not-equal error; it does not
                    // touch intFlag.
                    case OperatorCmbBoxValues.NotEqual:
                        {
                            ILongArray ipLongArray = GetFormData(false);
                            if (ipLongArray != null && ipLongArray.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(ipLongArray.get_Element(0), (int)reviewerErrors.reviewerErrorNotEqual, string.Format(ReviewerDesktopDotNet.ObjectEqualValNotMsg, "Part Count"));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.reviewerCheckNotEqual);
                            break;
                        }
                    // An out-of-range index drops the helper, so no PartEvaluatorHelper and no
                    // ReviewerCheckType are written.
                    default:
                        m_ipValueEvaluationRuleHelper = null;
                        break;
                }
                // The helper is saved only when a valid operator was chosen.
                if (m_ipValueEvaluationRuleHelper != null)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "PartEvaluatorHelper", ipRevCheckConfig, m_ipValueEvaluationRuleHelper);
                }
                #endregion

                // Collects checked field names for each list, skipping repeats. For example,
                // checked NAME and TYPE in list 1 give keys FC1F0=NAME and FC1F1=TYPE, plus a
                // string array {NAME, TYPE}.
                ArrayList aryFC1 = new ArrayList();
                ArrayList aryFC2 = new ArrayList();
                IStringArray ipStrFCArray1 = new StrArrayClass();
                IStringArray ipStrFCArray2 = new StrArrayClass();
                IPropertySet ipInterimPropSetFC1 = new PropertySetClass();
                IPropertySet ipInterimPropSetFC2 = new PropertySetClass();

                // Each key uses the item's position among the checked items, the same index
                // CreateInterimTableSchema uses for its keys, so InterimTableFieldsFC1 and
                // SchemaInterimTableFieldsFC1 line up key by key.
                for (int i = 0; i < chkListBoxFields1.CheckedItems.Count; i++)
                {
                    if (!aryFC1.Contains(chkListBoxFields1.CheckedItems[i].ToString()))
                    {
                        aryFC1.Add(chkListBoxFields1.CheckedItems[i]);
                        ipStrFCArray1.Add(chkListBoxFields1.CheckedItems[i].ToString());
                        ipInterimPropSetFC1.SetProperty("FC1F" + Convert.ToString(i), Convert.ToString(chkListBoxFields1.CheckedItems[i]));
                    }
                }

                // The same collection for list 2, keyed "FC2F" plus the checked-item index, so
                // these keys line up with m_ipPropertySetFC2.
                for (int i = 0; i < chkListBoxFields2.CheckedItems.Count; i++)
                {
                    if (!aryFC2.Contains(chkListBoxFields2.CheckedItems[i].ToString()))
                    {
                        aryFC2.Add(chkListBoxFields2.CheckedItems[i]);
                        ipStrFCArray2.Add(chkListBoxFields2.CheckedItems[i].ToString());
                        ipInterimPropSetFC2.SetProperty("FC2F" + Convert.ToString(i), Convert.ToString(chkListBoxFields2.CheckedItems[i]));
                    }
                }

                // The InterimTableFields sets hold the original field names; the
                // SchemaInterimTableFields sets hold the column names used in the interim table.
                // For example, NAME checked in both lists appears in the schema as NAME for list 2
                // and NAME_1 for list 1.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFieldsFC1", ipRevCheckConfig, ipInterimPropSetFC1);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFieldsFC2", ipRevCheckConfig, ipInterimPropSetFC2);
                // These maps come from the most recent schema build, which was the
                // CreateInterimTableSchema call at the top of this method.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SchemaInterimTableFieldsFC1", ipRevCheckConfig, m_ipPropertySetFC1);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SchemaInterimTableFieldsFC2", ipRevCheckConfig, m_ipPropertySetFC2);
                //Add Fields Interim Table Parameter
                if (ipStrFCArray1.Count > 0)
                {
                    // The field lists are written only when non-empty; ParseRevCheckConfig treats
                    // a missing parameter as nothing checked.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FieldsToIncludeFC1", ipRevCheckConfig, ipStrFCArray1);
                }                
                if (ipStrFCArray2.Count > 0)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FieldsToIncludeFC2", ipRevCheckConfig, ipStrFCArray2);
                }

                //Add ConsiderFlow option
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ConsiderFlow", ipRevCheckConfig, chkBoxFlow.Checked);

                //Add ConsiderTolerance option
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ConsiderTolerance", ipRevCheckConfig, chkBoxTolerance.Checked);
                // The where clause is kept only in custom mode; operator mode saves an empty
                // clause.
                if (rbCustomize.Checked)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig, m_strQueryWhereClause);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "QueryTableWhereClause", ipRevCheckConfig, "");
                }
                // The expression text and the operator combo's enabled state are saved as they
                // stand; ParseRevCheckConfig restores the enabled state directly.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ExpressionParserText", ipRevCheckConfig, m_strExpressionParserText);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "IsCmbOperatorEnabled", ipRevCheckConfig, cmbOperator.Enabled);
                
                // Remembers the latest shared advanced set so GetPropertySetForEngine can flatten
                // it.
                if ((IPropertySet)AdvancedValencyHelper.m_ipPropSet != null)
                {
                    m_ipAdvPropSet = AdvancedValencyHelper.m_ipPropSet;
                }

                //create an empty property set and clear out all other rows from the advanced dialog box
                IPropertySet ipPropertyForParse = new PropertySetClass();
                // With advanced comparison on, the shared set itself is saved for reparsing;
                // otherwise an empty set is saved, which discards the dialog's rows from the
                // configuration.
                if (chkAdvanced.Checked)
                {
                    ipPropertyForParse = (IPropertySet)AdvancedValencyHelper.m_ipPropSet;
                }
                // ParseRevCheckConfig reads this parameter back into
                // AdvancedValencyHelper.m_ipPropSet.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "AdvancedValencyParamForParse", ipRevCheckConfig, ipPropertyForParse);
                // The engine receives the flattened pairs only when advanced comparison is on;
                // otherwise it receives an empty set.
                IPropertySet ipAdvancedParam = new PropertySetClass();
                if (chkAdvanced.Checked)
                {
                    ipAdvancedParam = (IPropertySet)GetPropertySetForEngine();
                }
                ipCheckConfigHelper.AddParameterToCheckConfig("", "AdvancedValencyParam", ipRevCheckConfig, ipAdvancedParam);

                // A positive Equal operand takes priority. Otherwise the shared m_Valency is
                // saved: the value parsed by btnExpression_Click, or -99.
                if (intFlag > 0)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyValue", ipRevCheckConfig, intFlag);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyValue", ipRevCheckConfig, AdvancedValencyHelper.m_Valency);
                }

                // Copies the column list of the freshly built "Interim" table. If that build
                // returned null, reading Fields throws and the whole method returns null.
                IFields ipInterimFields = new FieldsClass();
                ipInterimFields = ipTable.Fields;

                // Saves that column list under InterimTableFields.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "InterimTableFields", ipRevCheckConfig, ipInterimFields);
                // The temp folder name is saved so ParseRevCheckConfig can restore it instead of
                // generating a new one.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "TempValencyFolderName", ipRevCheckConfig, m_strTempFolderName);

                // Saving the dataset names lets ParseRevCheckConfig restore them, so reopening the
                // page does not clear the checked fields.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "FirstResourceName", ipRevCheckConfig, m_strPreviousFirstResourceName);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "SecondResourceName", ipRevCheckConfig, m_strPreviousSecondResourceName);

                // True means the point validation method is selected.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ValidationMethod", ipRevCheckConfig, rbPoint.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ValencyOption", ipRevCheckConfig, rbOperation.Checked);

                // Saved under the key ComparisionRules as spelled, matching the key
                // ParseRevCheckConfig reads.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ComparisionRules", ipRevCheckConfig, chkAdvanced.Checked);
                ipCheckConfigHelper.AddParameterToCheckConfig("", "FlowOption", ipRevCheckConfig, cmbInOut.Text);

                // Flags whether the first resource control currently has a resource.
                IRevResourceControl ipPrimaryResourceControl = GetResourceControl(1);
                IRevResource ipRevResource = ipPrimaryResourceControl.GetResource();
                if (ipRevResource == null)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "IsPrimaryResourceNull", ipRevCheckConfig, true);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "IsPrimaryResourceNull", ipRevCheckConfig, false);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception discards the partly built configuration and returns null.
                ipRevCheckConfig = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.GetCheckConfigFailure, ex);
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Copies the rule helper's limits into the bound text boxes, according to the helper's
        /// evaluation type. ParseRevCheckConfig calls it right after selecting the operator, so the
        /// boxes it shows are the ones the operator handler made visible.
        /// </summary>
        private void SetFormData()
        {
            ReviewerTypeofValueEvaluation typeofValueEvaluation = ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeNone;
            try
            {
                // With no helper there is nothing to show, and the boxes keep their current text.
                if (m_ipValueEvaluationRuleHelper == null)
                {
                    return;
                }
                // An empty or missing Limits array leaves the boxes untouched.
                if (m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    txtBoxTop.Visible = true;
                    typeofValueEvaluation = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;

                    // Range types fill both boxes, Limits[0] into the top box and Limits[1] into
                    // the bottom box, and make the bottom pair visible.
                    if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeInRange ||
                                        (typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeNotInRange))
                    {
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottom.Enabled = true;
                        txtBoxBottom.Visible = true;
                        lblBottom.Enabled = true;
                        lblBottom.Visible = true;
                    }
                    else
                    {
                        // Larger-than and excluded-value types read Limits[0]; the less-than types
                        // read Limits[1]. Any other type leaves the top box visible with its old
                        // text.
                        if ((typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeLargerThan) ||
                            (typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeLargerThanOrEqual) ||
                            (typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeExcludedValues))
                        {
                            txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        }
                        else if (typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeLessThan ||
                            typeofValueEvaluation == ReviewerTypeofValueEvaluation.reviewerValueEvaluationTypeLessThanOrEqual)
                        {
                            txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the limits is logged, and the boxes keep whatever was
                // already copied into them.
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, ex);                
            }
        }

        /// <summary>
        /// Parses the top box and, when blnBothFlag is set, the bottom box, appending only the
        /// values that parse. For example, "3" and "x" give {3}, and "" and "7" give {7}, so
        /// callers must check Count before assuming which box a value came from. It returns null
        /// only if an exception is thrown.
        /// </summary>
        private ILongArray GetFormData(bool blnBothFlag)
        {
            ILongArray ipLongArray = null;
            try
            {
                ipLongArray = new LongArrayClass();
                if (txtBoxTop.Text != "")
                {
                    int iResult = 0;
                    // NumberStyles.Integer allows surrounding white space and a leading sign but
                    // no group separators, so "1,000" fails to parse and adds nothing.
                    bool blnSuccess = Int32.TryParse(txtBoxTop.Text,
                                                System.Globalization.NumberStyles.Integer,
                                                System.Globalization.CultureInfo.CurrentCulture,
                                                out iResult);

                    // A value that fails to parse is skipped, not replaced by 0.
                    if (blnSuccess)
                        ipLongArray.Add(iResult);
                }
                if (blnBothFlag && txtBoxBottom.Text != "")
                {
                    int iResult = 0;
                    bool blnSuccess = Int32.TryParse(txtBoxBottom.Text,
                                            System.Globalization.NumberStyles.Integer,
                                            System.Globalization.CultureInfo.CurrentCulture,
                                            out iResult);
                    if (blnSuccess)
                        ipLongArray.Add(iResult);
                }
            }
            catch (Exception ex)
            {
                ipLongArray = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, ex);
            }

            return ipLongArray;
        }

        /// <summary>
        /// Labels and shows the operand boxes to fit the chosen operator. One-value operators show
        /// only the top box, range operators show both as lower and upper bound, and None hides
        /// all. It then rebuilds the "Interim" table.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Switch Condition
            OperatorCmbBoxValues enuOperator = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);
            switch (enuOperator)
            {
                // None hides and disables both boxes and labels; their text is kept.
                case OperatorCmbBoxValues.None:
                    this.lblTop.Visible = false;
                    this.txtBoxTop.Visible = false;
                    this.txtBoxTop.Enabled = false;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                // Each one-value operator gives the top label its own text and hides the bottom
                // pair, so GetFormData(false) reads only the top box.
                case OperatorCmbBoxValues.LessThan:
                    this.lblTop.Text = ReviewerDesktopDotNet.LessThan;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.LessThanOrEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThan:
                    this.lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.Equal:
                    this.lblTop.Text = ReviewerDesktopDotNet.EqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                case OperatorCmbBoxValues.NotEqual:
                    this.lblTop.Text = ReviewerDesktopDotNet.NotEqualTo;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Enabled = false;
                    this.lblBottom.Visible = false;
                    this.txtBoxBottom.Visible = false;
                    this.txtBoxBottom.Enabled = false;
                    break;
                // Every range operator labels the top box as lower bound and the bottom box as
                // upper bound; GetFormData(true) relies on this order.
                case OperatorCmbBoxValues.InBetween:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetween:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    this.lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    this.lblTop.Enabled = true;
                    this.lblTop.Visible = true;
                    this.txtBoxTop.Visible = true;
                    this.txtBoxTop.Enabled = true;
                    this.lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    this.lblBottom.Enabled = true;
                    this.lblBottom.Visible = true;
                    this.txtBoxBottom.Visible = true;
                    this.txtBoxBottom.Enabled = true;
                    break;
            }
            #endregion
            // Called for its side effects: the old interim tables are deleted, "Interim" is
            // recreated, and the field maps are refreshed from the current checks and flow
            // setting.
            ITable ipInterimTable = CreateInterimTableSchema();
        }

        /// <summary>
        /// The picture is assigned in InitializeComponent through m_PicBox.Image, so this override
        /// has nothing to do.
        /// </summary>
        protected override void SetImage()
        {
            //Add to clar out warning 
        }

        /// <summary>
        /// Returns the valency check's ID followed by its Name, read from a new
        /// RevValencyCheckClass instance. It returns null if that fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> checkDetails = null;
            try
            {
                checkDetails = new List<string>(2);

                IRevCheck revCheckValency = (IRevCheck)new RevValencyCheckClass();
                checkDetails.Add(revCheckValency.ID);
                checkDetails.Add(revCheckValency.Name);
            }
            catch (Exception ex)
            {
                checkDetails = null;
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, ex);               
            }
            return checkDetails;
        }

        /// <summary>
        /// Assigns one filter to each of the two resource types, in enumeration order. The first
        /// accepts the line, point, polyline and multipoint filters; the second accepts only the
        /// line and polyline filters.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> resourceFilter = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string resourceType = null;
            try
            {
                IResourceControlFilter andCombo = new AllTrueResourceControlFilter();
                IResourceControlFilter resourceFilter1 = new AllTrueResourceControlFilter();

                //resourceFilter1 allows polylines and lines
                IResourceControlFilter polyline1 = new PolylineResourceControlFilter();
                IResourceControlFilter line1 = new LineResourceControlFilter();

                IResourceControlFilter mpoint1 = new MultipointResourceControlFilter();
                IResourceControlFilter point1 = new PointResourceControlFilter();

                andCombo.AddResourceControlFilter(line1);
                andCombo.AddResourceControlFilter(point1);
                andCombo.AddResourceControlFilter(polyline1);
                andCombo.AddResourceControlFilter(mpoint1);

                // The same line and polyline filter instances are shared between both combined
                // filters.
                resourceFilter1.AddResourceControlFilter(line1);
                resourceFilter1.AddResourceControlFilter(polyline1);

                // The enumeration is advanced once before the loop and once per pass, so pass 0
                // uses the first name and pass 1 the second. With fewer than two names, a null key
                // reaches Dictionary.Add, which throws, and the method returns null.
                m_ipResourceTypeEnum.Next(out resourceType);
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        resourceFilter.Add(resourceType, andCombo);
                    }
                    else if (1 == i)
                    {
                        resourceFilter.Add(resourceType, resourceFilter1);
                    }
                    m_ipResourceTypeEnum.Next(out resourceType);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException(ReviewerDesktopDotNet.RevValencyCheckForm, ex);                
                resourceFilter = null;
            }
            return resourceFilter;
        }

        /// <summary>
        /// Runs when the first resource control's text changes. It refills the first field list
        /// from the new dataset and disables or re-enables the second resource depending on whether
        /// the new dataset is a line type. It also discards any where clause and advanced
        /// comparison rows built for the old fields.
        /// </summary>
        private void RevValencyCheckForm_RevDatasetControl_1_TextChanged(object sender, EventArgs e)
        {
			IFeatureClass ipFeatureClass = null;
			try
            {               
                #region Resource Name
                // The resource's full name is the key used to decide whether this is really a new
                // dataset.
                IRevDatasetControl ipRevDatasetControl = sender as IRevDatasetControl;

                string strResource = "";                

                if (ipRevDatasetControl != null)
                {
                    IRevResource ipResource1 = ipRevDatasetControl.GetResource();
                    if (ipResource1 != null)
                    {
                        IRevResourceName ipResourceName = ipResource1 as IRevResourceName;
                        if (ipResourceName != null)
                        {
                            strResource = ipResourceName.FullName;
                        }
                    }
                }

                // Reselecting the same dataset, ignoring case, returns early and keeps the checked
                // fields; for example, "ROADS" matches "roads". An empty name on either side
                // always counts as a change.
                if (m_strPreviousFirstResourceName != "" && strResource != "")
                {
                    if (m_strPreviousFirstResourceName.ToUpper() == strResource.ToUpper())
                    {
                        return;
                    }
                }

                // The list is cleared and the new name recorded before the refill, so a failure
                // below still leaves the new name remembered.
                chkListBoxFields1.Items.Clear();
                m_strPreviousFirstResourceName = strResource;
                #endregion Resource Name
                
                if (ipRevDatasetControl != null)
                {
                    ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;
                    // Items follow the dataset's field order, minus blob fields.
                    if (ipFeatureClass != null)
                    {
                        //Added For Bug 207
                        //Setting the fields during on change event.
                        for (int i = 0; i < ipFeatureClass.Fields.FieldCount; i++)
                        {
                            //Blob Type field should not be present in list box field.
                            if (ipFeatureClass.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeBlob)
                            {
                                chkListBoxFields1.Items.Add(ipFeatureClass.Fields.get_Field(i).Name);
                            }
                        }
                    }
                }

                //If FC1 is poly/outline enable/disable FC2
                if (ipFeatureClass != null)
                {
                    // Only runs when the new dataset is a feature class; otherwise the second
                    // resource keeps its current state.
                    IRevResourceControl ipControl2 = GetResourceControl(2);
                    if (ipControl2 != null)
                    {
                        IRevDatasetControl ipRevDatasetControl2 = ipControl2 as IRevDatasetControl;

                        //Disable the 2nd resource control.
                        if (ipFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPath ||
                            ipFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline)
                        {
                            (ipControl2 as Control).Enabled = false;
                            chkListBoxFields2.Enabled = false;
                            btnSelectAll2.Enabled = false;
                            btnClearAll2.Enabled = false;
                            // Blanking the second dataset name, clearing its list and forgetting
                            // its name means a later pick on control 2 is treated as new.
                            ipRevDatasetControl2.DatasetName = "";
                            chkListBoxFields2.Items.Clear();
                            m_strPreviousSecondResourceName = ""; //fix for bug 429
                            rbPoint.Enabled = false;
                            rbNoPoint.Enabled = false;
                        }
                        else
                        {
                            (ipControl2 as Control).Enabled = true;
                            chkListBoxFields2.Enabled = true;
                            btnSelectAll2.Enabled = true;
                            btnClearAll2.Enabled = true;
                            rbPoint.Enabled = true;
                            rbNoPoint.Enabled = true;
                        }
                    }
                }
                //Valency[Fix]: Fix for Bug 433 - whereclause expression parser is not getting reset in case of change  in FC1, FC2 and
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    // Clears everything tied to the old schema: the where clause, every row in
                    // both compare grids, and every entry in the two compare arrays stored under
                    // the dialog's property keys.
                    if (m_strQueryWhereClause != "" || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0 || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0) //bug 403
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

                        IStringArray ipStringArray1 = new StrArrayClass();
                        ipStringArray1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                        while (ipStringArray1.Count > 0)
                        {
                            ipStringArray1.Remove(0);
                        }
                        IStringArray ipStringArray2 = new StrArrayClass();
                        ipStringArray2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                        while (ipStringArray2.Count > 0)
                        {
                            ipStringArray2.Remove(0);
                        }
                    }
                }
                else
                {
                    // Without an advanced dialog, only the where clause needs clearing.
                    if (m_strQueryWhereClause != "")
                    {
                        m_strQueryWhereClause = "";
                    }
                }
			}
			catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
			}
        }

        /// <summary>
        /// Runs when the second resource control's text changes. For a new dataset it records the
        /// name and clears the where clause and advanced comparison rows. Then it refills the
        /// second field list, skipping blob fields.
        /// </summary>
        private void RevValencyCheckForm_RevDatasetControl_2_TextChanged(object sender, EventArgs e)
        {
			
			try
            {                
                #region Resource Name
                IRevDatasetControl ipRevDatasetControl = sender as IRevDatasetControl;

                string strResource = "";

                if (ipRevDatasetControl != null)
                {
                    IRevResource ipResource2 = ipRevDatasetControl.GetResource();
                    if (ipResource2 != null)
                    {
                        IRevResourceName ipResourceName = ipResource2 as IRevResourceName;
                        if (ipResourceName != null)
                        {
                            strResource = ipResourceName.FullName;
                        }
                    }
                }

                // Same case-insensitive early return as the first handler, so reselecting the same
                // dataset keeps its checks.
                if (m_strPreviousSecondResourceName != "" && strResource != "")
                {
                    if (m_strPreviousSecondResourceName.ToUpper() == strResource.ToUpper())
                    {
                        return;
                    }
                }

                // Unlike the first handler, the name is recorded before the list is cleared, and
                // the second resource's enabled state is not changed here.
                m_strPreviousSecondResourceName = strResource;

                //Reset query built Valency[Fix]
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    // Same reset as in the first handler: the where clause, both compare grids and
                    // both compare arrays are emptied when any of them holds something.
                    if (m_strQueryWhereClause != "" || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0 || AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0) //bug 403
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
                        IStringArray ipStringArray1 = new StrArrayClass();
                        ipStringArray1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                        while (ipStringArray1.Count > 0)
                        {
                            ipStringArray1.Remove(0);
                        }
                        IStringArray ipStringArray2 = new StrArrayClass();
                        ipStringArray2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                        while (ipStringArray2.Count > 0)
                        {
                            ipStringArray2.Remove(0);
                        }
                    }
                }
                else
                {
                    // Without an advanced dialog, only the where clause needs clearing.
                    if (m_strQueryWhereClause != "")
                    {
                        m_strQueryWhereClause = "";
                    }
                }

                //Reset chkListBoxField2 Fields.
                chkListBoxFields2.Items.Clear();
                #endregion Resource Name

			    // The list was cleared just above; it is refilled only when the control now holds
			    // a feature class.
			    IFeatureClass ipFeatureClass = null;
                if (ipRevDatasetControl != null)
                {
                    ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;
                    if (ipFeatureClass != null)
                    {
                        //Added For Bug 207
                        //Setting the fields during on change event.
                        for (int i = 0; i < ipFeatureClass.Fields.FieldCount; i++)
                        {
                            //Blob Type field should not be present in list box field.
                            if (ipFeatureClass.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeBlob)
                            {
                                chkListBoxFields2.Items.Add(ipFeatureClass.Fields.get_Field(i).Name);
                            }
                        }
                    }
                }
			}
            catch(Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Valency[Optimization] Added For Faster Access to Controls Bug 422
        /// </summary>
        private IRevResourceControl GetResourceControl(int index)
        {
            string strEnumType = null;
            IRevResourceControl ipRevResourceControl = null;

            try
            {
                //Get Control Name
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    //Get Control 1 Name
                    m_ipResourceTypeEnum.Next(out strEnumType);

                    if (2 == index)
                    {
                        //Get Control 2 Name
                        m_ipResourceTypeEnum.Next(out strEnumType);
                    }

                    if (strEnumType != null)
                    {
                        ipRevResourceControl = m_ipResourceControls[strEnumType] as IRevResourceControl;
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                    ipRevResourceControl = null;
                }
            }

            return ipRevResourceControl;
        }

        /// <summary>
        /// Builds "DataReviewerValency" followed by the year, month, day, hour, minute and second
        /// without zero padding. For example, month 1 adds "1" and month 11 adds "11", so the name
        /// varies in length. Its precision is one second.
        /// </summary>
        private string CreateUniqueFolderName()
        {
            string strFolderName = "";
            try
            {
                strFolderName = "DataReviewerValency";
                strFolderName += DateTime.Now.Year.ToString();
                strFolderName += DateTime.Now.Month.ToString();
                strFolderName += DateTime.Now.Day.ToString();
                strFolderName += DateTime.Now.TimeOfDay.Hours.ToString();
                strFolderName += DateTime.Now.TimeOfDay.Minutes.ToString();
                strFolderName += DateTime.Now.TimeOfDay.Seconds.ToString();
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return strFolderName;
        }

        /// <summary>
        /// Rebuilds the "Interim" table in the in-memory workspace. It starts from the fixed
        /// columns of CreateFields, adds the list-2 checked fields and then the list-1 checked
        /// fields, renames any collision, turns object-ID fields into integers, and records each
        /// field's final column name in the FC1/FC2 maps. It returns null when the workspace or
        /// controls are missing or an error occurs.
        /// </summary>
        private ITable CreateInterimTableSchema()
        {
            ITable ipTable = null;
            try
            {
                #region Interim Table
                IWorkspace ipInMemoryWorkspace = null;
                IFeatureWorkspace ipFeatureWorkspace = null;

                string strEnumType = null;
                IRevResourceControl ipRevResourceControl1 = null;
                IRevResourceControl ipRevResourceControl2 = null;
                IRevDatasetControl ipRevDatasetControl = null;
                IRevDatasetControl ipRevDatasetControl2 = null;
                IFeatureClass ipFeatureClass = null;
                IFeatureClass ipFeatureClass2 = null;
                IFields ipFields = null;
                IFieldsEdit ipFieldsEdit = null; ;
                ITable ipInterimTable = null;
				
                // The maps are replaced on every call, so they always describe the latest schema,
                // including when the build stops early.
                m_ipPropertySetFC1 = new PropertySetClass();
                m_ipPropertySetFC2 = new PropertySetClass();
                //interim table fields
                if (m_ipResourceControls != null && m_ipResourceTypeEnum != null)
                {
                    // Without the in-memory workspace no table can be built, and callers receive
                    // null.
                    ipInMemoryWorkspace = GetInMemoryWorkspace();
                    if (ipInMemoryWorkspace == null)
                    {
                        return null;
                    }
                    ipFeatureWorkspace = ipInMemoryWorkspace as IFeatureWorkspace;

                    // The shared resource enumeration is reset so the first two names give
                    // controls 1 and 2.
                    m_ipResourceTypeEnum.Reset();

                    m_ipResourceTypeEnum.Next(out strEnumType);
                    ipRevResourceControl1 = m_ipResourceControls[strEnumType] as IRevResourceControl;

                    m_ipResourceTypeEnum.Next(out strEnumType);
                    ipRevResourceControl2 = m_ipResourceControls[strEnumType] as IRevResourceControl;
                    // btnSelectAll2 is enabled only while the second resource is usable, so it
                    // decides whether the PointOID column is added.
                    if (ipRevResourceControl2 != null)
                    {
                        if (btnSelectAll2.Enabled)
                        {
                            ipFields = CreateFields(true, chkBoxFlow.Checked);
                        }
                        else
                        {
                            ipFields = CreateFields(false, chkBoxFlow.Checked);
                        }
                    }
                    else
                    {
                        ipFields = CreateFields(false, chkBoxFlow.Checked);
                    }
                    
                    ipFieldsEdit = ipFields as IFieldsEdit;

                    // List-2 fields go in first, so they keep their names and list-1 duplicates
                    // get the suffix. For example, NAME checked in both lists gives FC2F0=NAME and
                    // FC1F0=NAME_1, which is the "_1" convention the field handlers follow.
                    if (ipRevResourceControl2 != null)
                    {
                        ipRevDatasetControl2 = ipRevResourceControl2 as IRevDatasetControl;
                        ipFeatureClass2 = ipRevDatasetControl2.Dataset as IFeatureClass;
                        for (int i = 0; i < chkListBoxFields2.CheckedItems.Count; i++)
                        {
                            string strFieldName = Convert.ToString(chkListBoxFields2.CheckedItems[i]);            // Use this field name to create new field from the enum of feature class field.
                            IField ipCurrField = ipFeatureClass2.Fields.get_Field(ipFeatureClass2.Fields.FindField(strFieldName));
                            int index = ipFieldsEdit.FindField(strFieldName);

                            // The name is not yet taken: the source field object is added as it
                            // is, unless it is an object-ID field.
                            if (index < 0) // not present
                            {

                                // An object-ID field is re-created as a plain integer, leaving the
                                // interim table's own "OID" column as its only object-ID field.
                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID) // OID
                                {
                                    IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;

                                    string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                    ipIFieldEdit.AliasName = strNewFieldName;
                                    ipIFieldEdit.Name = strNewFieldName;
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                    ipIFieldEdit.Length = ipCurrField.Length;

                                    ipFieldsEdit.AddField(ipIField);
                                    // Keyed by the position among checked items, matching the FC2F
                                    // keys GetRevCheckConfig writes for the original names.
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipCurrField);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), ipCurrField.Name);
                                }
                            }
                            else // present
                            {
                                // The name is already taken: a new field gets a unique name from
                                // GetNewFieldName and copies the source type and length, with
                                // object IDs again becoming integers.
                                IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;
                                //Add New Field
                                string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                ipIFieldEdit.AliasName = strNewFieldName;
                                ipIFieldEdit.Name = strNewFieldName;

                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                {
                                    ipIFieldEdit.Type = ipCurrField.Type;
                                }
                                ipIFieldEdit.Length = ipCurrField.Length;

                                ipFieldsEdit.AddField(ipIField);
                                m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName);
                            }
                        }
                    }

                    // List-1 fields are added after list 2, so any name already present, from the
                    // fixed columns or from list 2, is renamed here.
                    if (ipRevResourceControl1 != null)
                    {
                        ipRevDatasetControl = ipRevResourceControl1 as IRevDatasetControl;
                        ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;
                        for (int i = 0; i < chkListBoxFields1.CheckedItems.Count; i++)
                        {
                            string strFieldName = Convert.ToString(chkListBoxFields1.CheckedItems[i]);            // Use this field name to create new field from the enum of feature class field.
                            IField ipCurrField = ipFeatureClass.Fields.get_Field(ipFeatureClass.Fields.FindField(strFieldName));
                            int index = ipFieldsEdit.FindField(strFieldName);

                            if (index < 0) // not present
                            {

                                // A list-1 object-ID field is re-created as an integer, as for
                                // list 2.
                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID) // OID
                                {
                                    IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;

                                    string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                    ipIFieldEdit.AliasName = strNewFieldName;
                                    ipIFieldEdit.Name = strNewFieldName;
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                    ipIFieldEdit.Length = ipCurrField.Length;

                                    ipFieldsEdit.AddField(ipIField);
                                    // The list-1 map records the final name under "FC1F" plus the
                                    // checked-item index.
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipCurrField);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), ipCurrField.Name);
                                }
                            }
                            else // present
                            {
                                // A list-1 name that collides gets a unique suffixed name and
                                // copies the source field's type and length.
                                IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;
                                //Add New Field
                                string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                ipIFieldEdit.AliasName = strNewFieldName;
                                ipIFieldEdit.Name = strNewFieldName;

                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                {
                                    ipIFieldEdit.Type = ipCurrField.Type;
                                }
                                ipIFieldEdit.Length = ipCurrField.Length;

                                ipFieldsEdit.AddField(ipIField);
                                m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName);
                            }
                        }
                    }
                    UID ipUID = new UIDClass();
                    //Delete previously existing Interim tables if any.
                    DeleteAllInterimTables(ipFeatureWorkspace);
                    // DeleteAllInterimTables has just removed both "Interim" and
                    // "InterimForTableQuery", so after this call only "Interim" exists in the
                    // workspace.
                    ipInterimTable = ipFeatureWorkspace.CreateTable("Interim", ipFields, null, null, null);

					ipTable = ipInterimTable;
                }
				ipInMemoryWorkspace = null;
				ipFeatureWorkspace = null;
				ipRevResourceControl1 = null;
				ipRevResourceControl2 = null; 
				ipRevDatasetControl = null; 
				ipRevDatasetControl2 = null; 
				ipFeatureClass = null; 
				ipFeatureClass2 = null; 
				ipFields = null; 
				ipFieldsEdit = null; 
				ipInterimTable = null;
                #endregion
            }

            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return ipTable;
        }

        /// <summary>
        /// Builds "InterimForTableQuery", the table the query builder and the advanced dialog see.
        /// It holds OID, ValencySum, an optional three-character Flow column, and the checked
        /// fields mapped as in CreateInterimTableSchema. It overwrites the FC1/FC2 maps, and
        /// because its fixed columns differ, a checked field named Metalink keeps its name here but
        /// becomes Metalink_1 in "Interim".
        /// </summary>
        private ITable CreateInterimTableSchemaForTableQuery(bool bAddFlowField)
        {
            ITable ipTable = null;
            try
            {
                #region 
                IWorkspace ipInMemoryWorkspace = null;
                IFeatureWorkspace ipFeatureWorkspace = null;

                string strEnumType = null;
                IRevResourceControl ipRevResourceControl1 = null;
                IRevResourceControl ipRevResourceControl2 = null;
                IRevDatasetControl ipRevDatasetControl = null;
                IRevDatasetControl ipRevDatasetControl2 = null;
                IFeatureClass ipFeatureClass = null;
                IFeatureClass ipFeatureClass2 = null;
                IFields ipFields = null;
                IFieldsEdit ipFieldsEdit = null; ;
                ITable ipInterimTable = null;

                // The field maps are reset here as well, so whichever schema builder ran last
                // defines them.
                m_ipPropertySetFC1 = new PropertySetClass();
                m_ipPropertySetFC2 = new PropertySetClass();
                //interim table fields
                if (m_ipResourceControls != null && m_ipResourceTypeEnum != null)
                {
                    ipInMemoryWorkspace = GetInMemoryWorkspace();
                    if (ipInMemoryWorkspace == null)
                    {
                        return null;
                    }
                    ipFeatureWorkspace = ipInMemoryWorkspace as IFeatureWorkspace;

                    m_ipResourceTypeEnum.Reset();

                    m_ipResourceTypeEnum.Next(out strEnumType);
                    ipRevResourceControl1 = m_ipResourceControls[strEnumType] as IRevResourceControl;

                    m_ipResourceTypeEnum.Next(out strEnumType);
                    ipRevResourceControl2 = m_ipResourceControls[strEnumType] as IRevResourceControl;
                    
                    IFields pFields = new FieldsClass();
                    IFieldsEdit pFieldsEdit = pFields as IFieldsEdit;

                    IField pField = new FieldClass();
                    IFieldEdit pFieldEdit = pField as IFieldEdit;

                    pFieldEdit.AliasName = "OID";
                    pFieldEdit.IsNullable = false;
                    pFieldEdit.Name = "OID";
                    pFieldEdit.Type = esriFieldType.esriFieldTypeOID;
                    pFieldEdit.Required = true;
                    pFieldsEdit.AddField(pField);

                    pField = new FieldClass();
                    pFieldEdit = pField as IFieldEdit;

                    pFieldEdit.AliasName = "ValencySum";
                    pFieldEdit.Name = "ValencySum";
                    pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                    pFieldsEdit.AddField(pField);

                    // Flow is added only when asked; btnTableQuery_Click passes false, so a where
                    // clause built there cannot refer to Flow.
                    if (bAddFlowField)
                    {
                        pField = new FieldClass();
                        pFieldEdit = pField as IFieldEdit;

                        pFieldEdit.AliasName = "Flow";
                        pFieldEdit.Name = "Flow";
                        pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString;
                        pFieldEdit.Length = 3;
                        pFieldsEdit.AddField(pField);
                    }

                    ipFields = pFields;

                    ipFieldsEdit = ipFields as IFieldsEdit;

                    // List-2 fields are added first here too, so the suffix rules match those of
                    // "Interim".
                    if (ipRevResourceControl2 != null)
                    {
                        ipRevDatasetControl2 = ipRevResourceControl2 as IRevDatasetControl;
                        ipFeatureClass2 = ipRevDatasetControl2.Dataset as IFeatureClass;
                        for (int i = 0; i < chkListBoxFields2.CheckedItems.Count; i++)
                        {
                            string strFieldName = Convert.ToString(chkListBoxFields2.CheckedItems[i]);            // Use this field name to create new field from the enum of feature class field.
                            IField ipCurrField = ipFeatureClass2.Fields.get_Field(ipFeatureClass2.Fields.FindField(strFieldName));
                            int index = ipFieldsEdit.FindField(strFieldName);

                            // A name not yet used is added as the source field, except that an
                            // object-ID field becomes an integer.
                            if (index < 0) // not present
                            {

                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID) // OID
                                {
                                    IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;

                                    string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                    ipIFieldEdit.AliasName = strNewFieldName;
                                    ipIFieldEdit.Name = strNewFieldName;
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                    ipIFieldEdit.Length = ipCurrField.Length;

                                    ipFieldsEdit.AddField(ipIField);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipCurrField);
                                    m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), ipCurrField.Name);
                                }
                            }
                            else // present
                            {
                                // A colliding name gets a unique suffixed field with the source
                                // type and length.
                                IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;
                                //Add New Field
                                string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                ipIFieldEdit.AliasName = strNewFieldName;
                                ipIFieldEdit.Name = strNewFieldName;

                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                {
                                    ipIFieldEdit.Type = ipCurrField.Type;
                                }
                                ipIFieldEdit.Length = ipCurrField.Length;

                                ipFieldsEdit.AddField(ipIField);
                                m_ipPropertySetFC2.SetProperty("FC2F" + Convert.ToString(i), strNewFieldName);
                            }
                        }
                    }

                    // List-1 fields follow, so their collisions with list 2 or the fixed columns
                    // are renamed.
                    if (ipRevResourceControl1 != null)
                    {
                        ipRevDatasetControl = ipRevResourceControl1 as IRevDatasetControl;
                        ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;
                        for (int i = 0; i < chkListBoxFields1.CheckedItems.Count; i++)
                        {
                            string strFieldName = Convert.ToString(chkListBoxFields1.CheckedItems[i]);            // Use this field name to create new field from the enum of feature class field.
                            IField ipCurrField = ipFeatureClass.Fields.get_Field(ipFeatureClass.Fields.FindField(strFieldName));
                            int index = ipFieldsEdit.FindField(strFieldName);

                            if (index < 0) // not present
                            {

                                // A list-1 object-ID field is re-created as an integer.
                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID) // OID
                                {
                                    IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                    IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;

                                    string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                    ipIFieldEdit.AliasName = strNewFieldName;
                                    ipIFieldEdit.Name = strNewFieldName;
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                    ipIFieldEdit.Length = ipCurrField.Length;

                                    ipFieldsEdit.AddField(ipIField);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName);
                                }
                                else
                                {
                                    ipFieldsEdit.AddField(ipCurrField);
                                    m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), ipCurrField.Name);
                                }
                            }
                            else // present
                            {
                                // A colliding list-1 name gets a unique suffixed field.
                                IField ipIField = new ESRI.ArcGIS.Geodatabase.FieldClass();
                                IFieldEdit ipIFieldEdit = ipIField as IFieldEdit;
                                //Add New Field
                                string strNewFieldName = GetNewFieldName(ipFieldsEdit, strFieldName);
                                ipIFieldEdit.AliasName = strNewFieldName;
                                ipIFieldEdit.Name = strNewFieldName;

                                if (ipCurrField.Type == esriFieldType.esriFieldTypeOID)
                                {
                                    ipIFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                                }
                                else
                                {
                                    ipIFieldEdit.Type = ipCurrField.Type;
                                }
                                ipIFieldEdit.Length = ipCurrField.Length;

                                ipFieldsEdit.AddField(ipIField);
                                m_ipPropertySetFC1.SetProperty("FC1F" + Convert.ToString(i), strNewFieldName);
                            }
                        }
                    }
                    UID ipUID = new UIDClass();
                    //Delete previously existing Interim tables if any.
                    DeleteAllInterimTables(ipFeatureWorkspace);
                    // The delete call just above also removes an "Interim" table a caller may have
                    // built moments earlier. Callers that need "Interim" afterwards, such as
                    // IsWhereClauseValid, rebuild it first.
                    ipInterimTable = ipFeatureWorkspace.CreateTable("InterimForTableQuery", ipFields, null, null, null);

                    ipTable = ipInterimTable;
                }
                ipInMemoryWorkspace = null;
                ipFeatureWorkspace = null;
                ipRevResourceControl1 = null;
                ipRevResourceControl2 = null;
                ipRevDatasetControl = null;
                ipRevDatasetControl2 = null;
                ipFeatureClass = null;
                ipFeatureClass2 = null;
                ipFields = null;
                ipFieldsEdit = null;
                ipInterimTable = null;
                #endregion
            }

            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return ipTable;
        }

        /// <summary>
        /// Deletes both interim tables by name if they exist. A table that does not exist, or fails
        /// to open or delete, is skipped silently, and a null workspace does nothing.
        /// </summary>
        private void DeleteAllInterimTables(IFeatureWorkspace ipFeatureWorkspace)
        {
            if (ipFeatureWorkspace != null)
            {
                ITable ipInterimTable = null;
                //------------"Interim"------------
                try
                {
                    // OpenTable is wrapped so that a missing table simply leaves ipInterimTable
                    // null.
                    ipInterimTable = ipFeatureWorkspace.OpenTable("Interim");
                }
                catch (Exception) { }
                if (ipInterimTable != null)
                {
                    try
                    {
                        (ipInterimTable as IDataset).Delete();
                    }
                    catch (Exception) { }
                    ipInterimTable = null;
                }
                ipInterimTable = null;
                //------------"InterimForTableQuery"------------
                try
                {
                    // Same open-then-delete for the table-query table, with every error swallowed.
                    ipInterimTable = ipFeatureWorkspace.OpenTable("InterimForTableQuery");
                }
                catch (Exception) { }
                if (ipInterimTable != null)
                {
                    try
                    {
                        (ipInterimTable as IDataset).Delete();
                    }
                    catch (Exception) { }
                    ipInterimTable = null;
                }
            }
        }

        /// <summary>
        /// Returns the fixed interim columns in order: OID, Metalink (string, length 250),
        /// MetalinkX, MetalinkY (doubles), ValencySum and LineOID (integers). PointOID and Flow are
        /// added only when requested. For example, (true, true) gives 8 fields and (false, false)
        /// gives 6. It returns null on failure.
        /// </summary>
        private IFields CreateFields(bool bCreatePointOIDField, bool bCreateFlowField)
        {
            IFields ipRtnFields = null;
            try
            {
				
                IFields pFields = new FieldsClass();
                IFieldsEdit pFieldsEdit = pFields as IFieldsEdit;

                IField pField = new FieldClass();
                IFieldEdit pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "OID";
                pFieldEdit.IsNullable = false;
                pFieldEdit.Name = "OID";
                pFieldEdit.Type = esriFieldType.esriFieldTypeOID;
                // The OID column is required and not nullable; every schema built here has it as
                // its object-ID field.
                pFieldEdit.Required = true;
                pFieldsEdit.AddField(pField);

                pField = new FieldClass();
                pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "Metalink";
                pFieldEdit.Name = "Metalink";
                pFieldEdit.Type = esriFieldType.esriFieldTypeString;
                pFieldEdit.Length = 250;
                pFieldsEdit.AddField(pField);

                pField = new FieldClass();
                pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "MetalinkX";
                pFieldEdit.Name = "MetalinkX";
                pFieldEdit.Type = esriFieldType.esriFieldTypeDouble;
                pFieldsEdit.AddField(pField);
                pField = new FieldClass();
                pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "MetalinkY";
                pFieldEdit.Name = "MetalinkY";
                pFieldEdit.Type = esriFieldType.esriFieldTypeDouble;
                pFieldsEdit.AddField(pField);

                pField = new FieldClass();
                pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "ValencySum";
                pFieldEdit.Name = "ValencySum";
                pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                pFieldsEdit.AddField(pField);

                pField = new FieldClass();
                pFieldEdit = pField as IFieldEdit;

                pFieldEdit.AliasName = "LineOID";
                pFieldEdit.Name = "LineOID";
                pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                pFieldsEdit.AddField(pField);

                #region bCreatePointOIDField
                if (bCreatePointOIDField)
                {
                    pField = new FieldClass();
                    pFieldEdit = pField as IFieldEdit;

                    pFieldEdit.AliasName = "PointOID";
                    pFieldEdit.Name = "PointOID";
                    pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
                    pFieldsEdit.AddField(pField);
                }
                #endregion

                #region bCreateFlowField
                if (bCreateFlowField)
                {
                    pField = new FieldClass();
                    pFieldEdit = pField as IFieldEdit;

                    pFieldEdit.AliasName = "Flow";
                    pFieldEdit.Name = "Flow";
                    pFieldEdit.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString;
                    pFieldEdit.Length = 3;
                    pFieldsEdit.AddField(pField);
                }
                #endregion

                ipRtnFields = pFields;
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }

            return ipRtnFields;
        }

        /// <summary>
        /// Appends or bumps a numeric suffix until the name is free. For example, with NAME and
        /// NAME_1 present, NAME becomes NAME_1, which is taken, then NAME_2 is returned. A free
        /// name comes back unchanged; a null field set or an error gives "".
        /// </summary>
        private string GetNewFieldName(IFields ipFields, string strCurrFieldName)
        {
            string strFieldName = "";

            int iNo = 1;
            try
            {
                if (ipFields != null)
                {
                    while (ipFields.FindField(strCurrFieldName) != -1)
                    {
                        // Each pass looks for the previous suffix. Pass 1 looks for "_0", so an
                        // input such as X_0 becomes X_1 rather than X_0_1.
                        int iPrevNo = iNo - 1;
                        string strToLook = "_" + Convert.ToString(iPrevNo); ;
                        if (strCurrFieldName.EndsWith(strToLook))
                        {
                            string strToReplace = "_" + Convert.ToString(iNo);
                            // Replace swaps every occurrence of the previous suffix in the name,
                            // not only the trailing one.
                            strCurrFieldName = strCurrFieldName.Replace(strToLook, strToReplace);
                        }
                        else
                        {
                            strCurrFieldName = strCurrFieldName + "_" + Convert.ToString(iNo);
                        }
                        iNo++;
                    }
                    strFieldName = strCurrFieldName;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }

            return strFieldName;
        }

        /// <summary>
        /// Appends the non-blob field names of resource 1 or 2 to the matching list without
        /// clearing it first. Any other number, or a missing control or feature class, adds
        /// nothing.
        /// </summary>
        private void PopulateFieldsToIncludeControl(int intResourceNumber)
        {
            try
            {
                IRevResourceControl ipControl = GetResourceControl(intResourceNumber);
                if(ipControl != null)
                {
                    IFeatureClass ipFeatureClass = null;
                    IRevDatasetControl ipRevDatasetControl = ipControl as IRevDatasetControl;
                    ipFeatureClass = ipRevDatasetControl.Dataset as IFeatureClass;

                    if (ipFeatureClass != null)
                    {
                        for (int i = 0; i < ipFeatureClass.Fields.FieldCount; i++)
                        {
                            //Blob Type field should not be present in list box field.
                            if (ipFeatureClass.Fields.get_Field(i).Type != ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeBlob)
                            {
                                if (1 == intResourceNumber)
                                {
                                    chkListBoxFields1.Items.Add(ipFeatureClass.Fields.get_Field(i).Name);
                                }
                                else if (2 == intResourceNumber)
                                {
                                    chkListBoxFields2.Items.Add(ipFeatureClass.Fields.get_Field(i).Name);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Collects the first-column values from the advanced dialog's sort grid and both compare
        /// grids, without repeats, in the order first seen. It returns an empty list when there is
        /// no dialog, and also on any exception, because the partial list is assigned only at the
        /// end.
        /// </summary>
        private ArrayList GetUsedFields()
        {
            ArrayList aryUsedFields = new ArrayList();
            try
            {
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    //Query[Fix]: Fix for Bug 233
                    ArrayList aryTempUsedFields = new ArrayList();
                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                    {
                        if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                        {
                            aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                        }
                    }

                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                    {
                        if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                        {
                            aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                        }
                    }

                    for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                    {
                        if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                        {
                            aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                        }
                    }
                    aryUsedFields = aryTempUsedFields;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return aryUsedFields;
        }

        /// <summary>
        /// Flattens the advanced arrays for the engine by pairing entries by position. Element i of
        /// CompareDTGVProp1 and of CompareDTGVProp11 form a two-string array stored under key "i"
        /// in set 1, and Prop2 with Prop22 likewise in set 2. For example, {A, B} with {p, q} gives
        /// "0"→{A, p} and "1"→{B, q}.
        /// </summary>
        private IPropertySet GetPropertySetForEngine()
        {
            IPropertySet ipPropSetForEngine = new PropertySetClass();
            try
            {
                IPropertySet ipPropSet1 = new PropertySetClass();
                IPropertySet ipPropSet2 = new PropertySetClass();
                if (m_ipAdvPropSet != null && m_ipAdvPropSet.Count > 0)
                {
                    IStringArray ipPropSet1Field1 = new StrArrayClass();
                    IStringArray ipPropSet1Field2 = new StrArrayClass();
                    IStringArray ipPropSet2Field1 = new StrArrayClass();
                    IStringArray ipPropSet2Field2 = new StrArrayClass();
                    ipPropSet1Field1 = m_ipAdvPropSet.GetProperty("CompareDTGVProp1") as IStringArray;
                    ipPropSet1Field2 = m_ipAdvPropSet.GetProperty("CompareDTGVProp2") as IStringArray;
                    ipPropSet2Field1 = m_ipAdvPropSet.GetProperty("CompareDTGVProp11") as IStringArray;
                    ipPropSet2Field2 = m_ipAdvPropSet.GetProperty("CompareDTGVProp22") as IStringArray;

                    // The companion array must be at least as long. If it is shorter, get_Element
                    // throws and the returned set lacks both keys.
                    for (int i = 0; i < ipPropSet1Field1.Count; i++)
                    {
                        IStringArray ipTempToSet = new StrArrayClass();
                        ipTempToSet.Add(ipPropSet1Field1.get_Element(i));
                        ipTempToSet.Add(ipPropSet2Field1.get_Element(i));
                        ipPropSet1.SetProperty(i.ToString(), ipTempToSet);
                    }
                    for (int i = 0; i < ipPropSet1Field2.Count; i++)
                    {
                        IStringArray ipTempToSet = new StrArrayClass();
                        ipTempToSet.Add(ipPropSet1Field2.get_Element(i));
                        ipTempToSet.Add(ipPropSet2Field2.get_Element(i));
                        ipPropSet2.SetProperty(i.ToString(), ipTempToSet);
                    }
                }
               // Both keys are written even when no advanced data exists, in which case they hold
               // empty sets.
               ipPropSetForEngine.SetProperty("CompareDTGVProp1", ipPropSet1);
               ipPropSetForEngine.SetProperty("CompareDTGVProp2", ipPropSet2);
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return ipPropSetForEngine;
        }

        /// <summary>
        /// Returns true only when the advanced dialog exists and the list holds exactly this name,
        /// matched case-sensitively; otherwise false.
        /// </summary>
        private bool FieldUsedInAdvDialog(ArrayList aryFields, string strFieldName)
        {
            bool bExist = false;
            try
            {
                //Check Used fields.
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    if (aryFields.Count > 0)
                    {
                        if (aryFields.Contains(strFieldName))
                        {
                            bExist = true;
                        }
                        else
                        {
                            bExist = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return bExist;
        }

        /// <summary>
        /// Checks whether the stored where clause still runs against the current "Interim" table.
        /// An empty clause counts as valid. Any exception from opening or searching the table gives
        /// false. Callers rebuild "Interim" just before calling, so a clause naming a column that
        /// was just unchecked fails here.
        /// </summary>
        private bool IsWhereClauseValid()
        {
            bool bRetVal = false;
            try
            {
                //if where clause is empty string return true
                if ("" != m_strQueryWhereClause)
                {
                    //Search cursor
                    try
                    {
                        IWorkspace ipInMemoryWorkspace = GetInMemoryWorkspace();
                        if (ipInMemoryWorkspace != null)
                        {
                            // Opens the table by the same name CreateInterimTableSchema creates.
                            ITable ipTable = (ipInMemoryWorkspace as IFeatureWorkspace).OpenTable("Interim");

                            ICursor ipCursor = null;
                            IQueryFilter ipQueryFilter = new QueryFilterClass();
                            ipQueryFilter.WhereClause = m_strQueryWhereClause;
                            // The search is run only to see whether the clause is accepted; its
                            // rows are not read.
                            ipCursor = ipTable.Search(ipQueryFilter, false);

                            if (ipCursor != null)
                            {
                                bRetVal = true;
                            }
                            else
                            {
                                bRetVal = false;
                            }
                        }
                        else
                        {
                            bRetVal = false;
                        }
                    }
                    catch (Exception)
                    {
                        bRetVal = false;
                    }
                }
                else
                {
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Checks every unchecked item in list 1. When the advanced dialog and its shared set
        /// exist, each newly checked name is also appended to the compare list-box array, with "_1"
        /// when the same name is checked in list 2, which matches the interim column name.
        /// SetItemChecked does not change the selection, so chkListBoxFields1_SelectedIndexChanged
        /// does not run for these items.
        /// </summary>
        private void btnSelectAll1_Click(object sender, EventArgs e)
        {
            try
            {
                //Valency[Fix]: Fix for bug 394 in case of all fields in 1st field list are present in first list are checked in the 2nd list, the append "_1" is not working
                IStringArray ipStringArray1 = new StrArrayClass();
                // ipStringArray1 starts as a new local array. Without a dialog and a non-empty
                // shared set, the names appended below go into that local array only.
                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                {
                    if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                    {
                        ipStringArray1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                    }
                }
                for (int i = 0; i < chkListBoxFields1.Items.Count; i++)
                {
                    // Items that are already checked are skipped, so their entries are not
                    // appended a second time.
                    if (!chkListBoxFields1.GetItemChecked(i))
                    {
                        chkListBoxFields1.SetItemChecked(i, true);

                        if (ipStringArray1 != null) //add to the advanced queue
                        {
                            if (chkListBoxFields2.Items.Contains(chkListBoxFields1.Items[i].ToString()))
                            {
                                if (chkListBoxFields2.GetItemChecked(chkListBoxFields2.Items.IndexOf(chkListBoxFields1.Items[i].ToString())))
                                {
                                    ipStringArray1.Add(chkListBoxFields1.Items[i].ToString() + "_1");
                                }
                                else
                                {
                                    ipStringArray1.Add(chkListBoxFields1.Items[i].ToString());
                                }
                            }
                            else
                            {
                                ipStringArray1.Add(chkListBoxFields1.Items[i].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Checks every unchecked item in list 2. When the same name is checked in list 1, that
        /// list-1 column now becomes name_1, so plain-name entries in both compare grid arrays are
        /// renamed to name_1 and written back. If none were renamed, name_1 is appended to the
        /// list-box array; if some were, the plain name is appended.
        /// </summary>
        private void btnSelectAll2_Click(object sender, EventArgs e)
        {
            try
            {
                //Valency[Fix]: Fix for bug 394 in case of all fields in 1st field list are present in first list are checked in the 2nd list, the append "_1" is not working
                IStringArray ipStringArray1 = new StrArrayClass();
                // The list-box array is read only when the dialog and a non-empty shared set
                // exist; otherwise appends go to a local array.
                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                {
                    if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                    {
                        ipStringArray1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                    }
                }
                for (int i = 0; i < chkListBoxFields2.Items.Count; i++)
                {
                    if (!chkListBoxFields2.GetItemChecked(i))
                    {
                        chkListBoxFields2.SetItemChecked(i, true);

                        //add to the advanced queue
                        if (ipStringArray1 != null)
                        {
                            if (chkListBoxFields1.Items.Contains(chkListBoxFields2.Items[i].ToString()))
                            {
                                if (chkListBoxFields1.GetItemChecked(chkListBoxFields1.Items.IndexOf(chkListBoxFields2.Items[i].ToString())))
                                {
                                    bool foundInArray = false;
                                    IStringArray ipStringArray1_1 = new StrArrayClass();
                                    IStringArray ipStringArray1_2 = new StrArrayClass();
                                    // The compare arrays stay empty local arrays when the shared
                                    // set is missing or empty, so nothing is renamed.
                                    if (AdvancedValencyHelper.m_ipPropSet != null)
                                    {
                                        if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                        {
                                            ipStringArray1_1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                            ipStringArray1_2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                        }
                                    }

                                    //Check in both arrays, if it exists then we need to rename all instances of the fields with the "_1" added. 
                                    for (int j = 0; j < ipStringArray1_1.Count; j++)
                                    {
                                        if (ipStringArray1_1.get_Element(j) == chkListBoxFields2.Items[i].ToString())
                                        {
                                            ipStringArray1_1.set_Element(j, chkListBoxFields2.Items[i].ToString() + "_1");
                                            foundInArray = true;
                                        }
                                    }
                                    for (int j = 0; j < ipStringArray1_2.Count; j++)
                                    {
                                        if (ipStringArray1_2.get_Element(j) == chkListBoxFields2.Items[i].ToString())
                                        {
                                            ipStringArray1_2.set_Element(j, chkListBoxFields2.Items[i].ToString() + "_1");
                                            foundInArray = true;
                                        }
                                    }

                                    if (AdvancedValencyHelper.m_ipPropSet != null)
                                    {
                                        if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                        {
                                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArray1_1);
                                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArray1_2); 
                                        }
                                    }

                                    //Added in array only if its not found in array.
                                    if (!foundInArray)
                                    {
                                        ipStringArray1.Add(chkListBoxFields2.Items[i].ToString() + "_1");
                                    }
                                    else
                                    {
                                        ipStringArray1.Add(chkListBoxFields2.Items[i].ToString());
                                    }
                                }
                                else
                                {
                                    ipStringArray1.Add(chkListBoxFields2.Items[i].ToString());
                                }
                            }
                            else
                            {
                                ipStringArray1.Add(chkListBoxFields2.Items[i].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Tries to uncheck every checked item in list 1, one at a time. After each uncheck it
        /// rebuilds "Interim" and tests the where clause; an item the clause still needs is
        /// re-checked. An item whose interim name is used in the advanced grids is also re-checked.
        /// Items that stay unchecked lose their first matching list-box entry. One message at the
        /// end reports any refusals.
        /// </summary>
        private void btnClearAll1_Click(object sender, EventArgs e)
        {
            try
            {
                bool bNoCheck = false;
                ArrayList aryUsedFields = new ArrayList();
                // The used names are gathered once, before any item changes.
                aryUsedFields = GetUsedFields();
                for (int i = 0; i < chkListBoxFields1.Items.Count; i++)
                {
                    if (chkListBoxFields1.GetItemChecked(i))
                    {
                        bool bFieldUsedInTableQuery = false;
                        // Unchecks the item before rebuilding the table, so the rebuilt schema
                        // lacks this column when the clause is tested.
                        chkListBoxFields1.SetItemChecked(i, false);

                        //Valency[Fix]: Check if the where clause is valid
                        ITable ipInterimTableQueryTable = CreateInterimTableSchema();
                        // For example, with A, B and C checked and a clause that uses B, A and C
                        // are unchecked, B is re-checked, and the message is shown once.
                        if (!IsWhereClauseValid())
                        {
                            chkListBoxFields1.SetItemChecked(i, true);
                            bNoCheck = true;
                            bFieldUsedInTableQuery = false;
                        }
                        else
                        {
                            bFieldUsedInTableQuery = true;
                        }

                        // The name to look up is the interim column name, which is name_1 while
                        // list 2 also has the same name checked.
                        string strFieldToCheck = chkListBoxFields1.Items[i].ToString();
                        if (bFieldUsedInTableQuery)
                        {
                            //Bug 394
                            if (chkListBoxFields2.Items.Contains(chkListBoxFields1.Items[i].ToString()))
                            {
                                if (chkListBoxFields2.GetItemChecked(chkListBoxFields2.Items.IndexOf(chkListBoxFields1.Items[i].ToString())))
                                {
                                    strFieldToCheck = chkListBoxFields1.Items[i].ToString() + "_1";
                                }
                            }
                            //Bug 394 ends here.
                            if (FieldUsedInAdvDialog(aryUsedFields, strFieldToCheck))
                            {
                                // A field used in the advanced grids is put back even though the
                                // where clause allowed its removal.
                                chkListBoxFields1.SetItemChecked(i, true);
                                bNoCheck = true;
                            }
                        }
                        //Remove from advanced array object as well
                        if (chkListBoxFields1.GetItemCheckState(i) == CheckState.Unchecked)
                        {
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                            {
                                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray ipStringArray = new StrArrayClass();
                                    ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int x = 0; x < ipStringArray.Count; x++)
                                    {
                                        if (ipStringArray.get_Element(x) == strFieldToCheck)
                                        {
                                            ipStringArray.Remove(x);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // A single message covers every refused item.
                if (bNoCheck)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFields, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Tries to uncheck every checked item in list 2 under the same where-clause and
        /// advanced-grid rules as btnClearAll1_Click, but it tests the plain name against the
        /// grids. An unchecked name also has its list-box entry removed, and any name_1 entry for
        /// list 1 is adjusted.
        /// </summary>
        private void btnClearAll2_Click(object sender, EventArgs e)
        {
            try
            {
                bool bNoCheck = false;
                ArrayList aryUsedFields = new ArrayList();
                aryUsedFields = GetUsedFields();
                for (int i = 0; i < chkListBoxFields2.Items.Count; i++)
                {
                    if (chkListBoxFields2.GetItemChecked(i))
                    {
                        bool bFieldUsedInTableQuery = false;
                        // The rebuilt "Interim" table lacks this column while the clause is
                        // tested.
                        chkListBoxFields2.SetItemChecked(i, false);
                        //Valency[Fix]: Check if the where clause is valid
                        ITable ipInterimTableQueryTable = CreateInterimTableSchema();
                        if (!IsWhereClauseValid())
                        {
                            chkListBoxFields2.SetItemChecked(i, true);
                            bNoCheck = true;
                            bFieldUsedInTableQuery = false;
                        }
                        else
                        {
                            bFieldUsedInTableQuery = true;
                        }

                        //Bug 394 will always be false because FC2 will not be checked.
                        
                        if (bFieldUsedInTableQuery)
                        {
                            // Refuses the uncheck when the plain name appears in the advanced
                            // grids.
                            if (FieldUsedInAdvDialog(aryUsedFields, chkListBoxFields2.Items[i].ToString()))
                            {
                                chkListBoxFields2.SetItemChecked(i, true);
                                bNoCheck = true;
                            }
                        }
                        //Remove from advanced array object as well
                        //Bug 394 - change of logic, if we unchecking the  FC2 field + checking FC1 field - the we need to change the corresponding entry
                        //to be only FC1 (in array) if they have the same name.
                        if (chkListBoxFields2.GetItemCheckState(i) == CheckState.Unchecked)
                        {
                            // Removes the first list-box entry equal to the plain name. If the
                            // dialog's compare list contains name_1, the first name_1 entry is
                            // also removed and the currently selected list-2 item's text, if any,
                            // is appended. Otherwise, when list 1 still has the name checked,
                            // name_1 entries in both grid arrays revert to the plain name, since
                            // that column is no longer suffixed.
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                            {
                                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray ipStringArray = new StrArrayClass();
                                    ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int x = 0; x < ipStringArray.Count; x++)
                                    {
                                        if (ipStringArray.get_Element(x) == chkListBoxFields2.Items[i].ToString())
                                        {
                                            ipStringArray.Remove(x);
                                            string strTmp = chkListBoxFields2.Items[i].ToString() + "_1";
                                            if (AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Contains(strTmp))
                                            {
                                                for (int j = 0; j < ipStringArray.Count; j++)
                                                {
                                                    if (ipStringArray.get_Element(j).ToString() == strTmp)
                                                    {
                                                        ipStringArray.Remove(j);
                                                        if(chkListBoxFields2.SelectedItem !=null)
                                                          ipStringArray.Add(chkListBoxFields2.SelectedItem.ToString());
                                                        break;
                                                    }
                                                }
                                            }
                                            //Its not present in the advanced dialog, so need to check the current fc1, fc2 status of check
                                            else if (chkListBoxFields1.Items.Contains(chkListBoxFields2.Items[i].ToString()))
                                            {
                                                if (chkListBoxFields1.GetItemChecked(chkListBoxFields1.Items.IndexOf(chkListBoxFields2.Items[i].ToString())))
                                                {
                                                    //Need to update the advanced array corresponding to the temporary appended name
                                                    IStringArray ipStringArray1_1 = new StrArrayClass();
                                                    IStringArray ipStringArray1_2 = new StrArrayClass();
                                                    if (AdvancedValencyHelper.m_ipPropSet != null)
                                                    {
                                                        ipStringArray1_1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                                        ipStringArray1_2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                                    }
                                                    for (int j = 0; j < ipStringArray1_1.Count; j++)
                                                    {
                                                        if (ipStringArray1_1.get_Element(j) == strTmp)
                                                        {
                                                            ipStringArray1_1.set_Element(j, chkListBoxFields2.Items[i].ToString());
                                                        }
                                                    }
                                                    for (int j = 0; j < ipStringArray1_2.Count; j++)
                                                    {
                                                        if (ipStringArray1_2.get_Element(j) == strTmp)
                                                        {
                                                            ipStringArray1_2.set_Element(j, chkListBoxFields2.Items[i].ToString());
                                                        }
                                                    }
                                                    AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArray1_1);
                                                    AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArray1_2);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    // Writes the edited list-box array back under the dialog's
                                    // list-box key.
                                    AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp, ipStringArray);
                                }
                            }
                        }
                    }
                }
                // As in the first list's Clear All, one message reports every refused item.
                if (bNoCheck)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFields, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the query builder on the table-query schema, which has no Flow column, and stores
        /// the where clause it returns. A non-empty clause locks the operator combo. An empty one
        /// resets the operator to None, hides the boxes and unlocks the combo, so an operator and a
        /// custom clause are not active together.
        /// </summary>
        private void btnTableQuery_Click(object sender, EventArgs e)
        {
            try
            {
                #region Interim Table
                //When we click TableQuery button
                ITable ipInterimTableTableQuery = null;
                
                //Create the Interim Table Schema When Table Query Button is clicked.
                ITable ipInterimTable1 = CreateInterimTableSchema();
                // The "Interim" table built just above is deleted again by this call; only
                // "InterimForTableQuery" remains for the query builder.
                ipInterimTableTableQuery = CreateInterimTableSchemaForTableQuery(false);

                #endregion

                #region original code.
                if (ipInterimTableTableQuery != null)
                {
                    ICursor ipCursor = null;

                    IRevQueryBuilderDialog ipRevQueryBuilderDialog = new RevQueryBuilderDialog();
                    ipRevQueryBuilderDialog.SuppressZeroRowsInResultWarnings = true;                    

                    // The application window handle parents the query builder dialog.
                    System.IntPtr hwnd = new System.IntPtr(ArcApplication.Application.hWnd);
                    System.Threading.Thread.Sleep(100);

                    if ("" != m_strQueryWhereClause)
                    {
                        ipRevQueryBuilderDialog.WhereClause = m_strQueryWhereClause;
                    }
                    else
                    {
                        ipRevQueryBuilderDialog.WhereClause = "";
                    }
                    
                    // The builder runs on the table-query table; the cursor it returns is released
                    // below and not read here.
                    ipCursor = ipRevQueryBuilderDialog.SelectRows(ipInterimTableTableQuery, hwnd);
                    System.Threading.Thread.Sleep(100);
                    // The clause is read back unconditionally, replacing the previous one.
                    m_strQueryWhereClause = ipRevQueryBuilderDialog.WhereClause;
                    #region if m_strQueryWhereClause = ""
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
                    {
                        cmbOperator.Enabled = false;
                    } 
                    #endregion
                    if (ipCursor != null)
                    {
                        // Releases the COM cursor explicitly rather than waiting for garbage
                        // collection.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                        ipCursor = null;
                    }

                    ipRevQueryBuilderDialog = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens a new advanced valency dialog. Its compare list is filled with the table-query
        /// columns (OID, ValencySum, Flow when enabled, and the checked fields under their interim
        /// names). The first compare grid is shown for an equal-count test and the second
        /// otherwise. A where clause of the form ValencySum = n overrides the operator and sets
        /// m_Valency to n.
        /// </summary>
        private void btnExpression_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts at -99, so m_Valency stays there unless the Equal operand or the where
                // clause below supplies a number.
                AdvancedValencyHelper.m_Valency = -99; //reset for cases when we are not in if statement

                ITable ipInterimTable1 = CreateInterimTableSchema();
                ITable ipInterimTableTableQuery = CreateInterimTableSchemaForTableQuery(chkBoxFlow.Checked);

                // A new dialog instance replaces any earlier one in the shared helper each time
                // the button is clicked.
                AdvancedValencyHelper.m_ipAdvValDialog = new AdvancedValencyDialog();
                AdvancedValencyHelper.m_ipAdvValDialog.lstFieldsToSort.Items.Clear();
                AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Clear();

                //Fill with field to compare items
                for (int i = 0; i < ipInterimTableTableQuery.Fields.FieldCount; i++)
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.lstFieldToCompare.Items.Add(ipInterimTableTableQuery.Fields.get_Field(i).Name);
                }

                OperatorCmbBoxValues enuOperator = (OperatorCmbBoxValues)(cmbOperator.SelectedIndex);
                if (enuOperator == OperatorCmbBoxValues.Equal)
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Show();
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Hide();
                    // Convert.ToInt32 throws on an empty or non-numeric top box; the catch then
                    // logs and the dialog is not shown.
                    AdvancedValencyHelper.m_Valency = Convert.ToInt32(txtBoxTop.Text);
                }
                else
                {
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Hide();
                    AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Show();
                }

                if (m_strQueryWhereClause != "")
                {
                    string strTemp = m_strQueryWhereClause;
                    strTemp.Trim();
                    // Collapses runs of spaces, so "VALENCYSUM   =" reduces to "VALENCYSUM =" and
                    // the four spellings tested next cover any spacing around the equals sign.
                    while (strTemp.Contains("  "))
                        strTemp = strTemp.Replace("  ", " ");
                    // Only equality is matched; for example, "ValencySum >= 3" contains none of
                    // these patterns and leads to the second grid.
                    if (strTemp.ToUpper().Contains("VALENCYSUM = ") || strTemp.ToUpper().Contains("VALENCYSUM =") ||
                        strTemp.ToUpper().Contains("VALENCYSUM=") || strTemp.ToUpper().Contains("VALENCYSUM= "))
                    {
                        // Worked example: "(ValencySum = 3) AND Flow = 'IN'" splits into
                        // "(ValencySum ", " 3) AND Flow " and " 'IN'". The first part, trimmed to
                        // its last 10 characters, is "ValencySum". The next part is cut at its
                        // first space to "3)" and then at ")" to "3", so m_Valency becomes 3.
                        string[] strarray = strTemp.Split('=');
                        string strVar;
                        string strNum;
                        for (int i = 0; i < strarray.Length; i++)
                        {
                            strVar = strarray[i];
                            strVar = strVar.Trim();
                            // Keeps the last 10 characters, the length of "VALENCYSUM", so a
                            // prefix such as "(" or "AND " before the name still matches.
                            if (strVar.Length > 10)
                                strVar = strVar.Substring(strVar.Length - 10, 10);
                            if (strVar.ToUpper() == "VALENCYSUM".ToUpper()) //parse next string after = sign
                            {
                                strNum = strarray[i + 1];
                                strNum = strNum.Trim();
                                int intIndex = strNum.IndexOf(" ");
                                if (intIndex > 0)
                                {
                                    strNum = strNum.Substring(0, intIndex);
                                }
                                if (strNum.Contains(")"))
                                {
                                    string[] strtemp = strNum.Split(')');
                                    strNum = strtemp[0];
                                }
                                AdvancedValencyHelper.m_Valency = Convert.ToInt32(strNum);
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

                //Show the dialog
                AdvancedValencyHelper.m_ipAdvValDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs on each selection change in list 1; with CheckOnClick a click both selects and
        /// toggles the item. Unchecking is refused when the custom where clause or an active
        /// advanced comparison still needs the column; otherwise the matching list-box entry is
        /// removed. Checking appends the name, or name_1 when list 2 also checks it, unless an
        /// entry for that name is already owned by an unchecked list-2 twin.
        /// </summary>
        private void chkListBoxFields1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler waits 400 ms before reading the item's check state.
                System.Threading.Thread.Sleep(400);
                //If we found FC1 field stored in advanced,
                //and we unchecked it. Remove it from advanced!
                int iIndex = chkListBoxFields1.Items.IndexOf(chkListBoxFields1.SelectedItem.ToString());

                if (chkListBoxFields1.GetItemCheckState(iIndex) == CheckState.Unchecked)
                {
                    // Only custom mode has a clause to protect. The table is rebuilt without this
                    // column before the clause is tested.
                    if (rbCustomize.Checked)
                    {
                        if (m_strQueryWhereClause != null)
                        {
                            ITable ipInterimTable1 = CreateInterimTableSchema();
                            if (!IsWhereClauseValid())
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldTableQuery, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                chkListBoxFields1.SetItemChecked(iIndex, true);
                                return;
                            }
                        }
                    }
                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        // Gathers the same used names as GetUsedFields, here computed inline.
                        ArrayList aryTempUsedFields = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        // The interim column name for this field is name_1 while list 2 checks the
                        // same name.
                        string strToCheck = chkListBoxFields1.SelectedItem.ToString();
                        if (chkListBoxFields2.Items.Contains(chkListBoxFields1.SelectedItem.ToString()))
                        {
                            if (chkListBoxFields2.GetItemChecked(chkListBoxFields2.Items.IndexOf(chkListBoxFields1.SelectedItem.ToString())))
                            {
                                strToCheck = chkListBoxFields1.SelectedItem.ToString() + "_1";
                            }
                            else
                            {
                                strToCheck = chkListBoxFields1.SelectedItem.ToString();
                            }
                        }

                        if (aryTempUsedFields.Count > 0)
                        {
                            if (aryTempUsedFields.Contains(strToCheck))
                            {
                                // A used field can be unchecked while advanced comparison is off;
                                // its list-box entry is then left in place.
                                if (chkAdvanced.Checked)
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldAdv, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                    chkListBoxFields1.SetItemChecked(iIndex, true);
                                    return;
                                }
                            }
                            else
                            {
                                // An unused field loses the first matching entry in the list-box
                                // array.
                                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                                {
                                    if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                    {
                                        IStringArray ipStringArray = new StrArrayClass();
                                        ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                        for (int x = 0; x < ipStringArray.Count; x++)
                                        {
                                            if (ipStringArray.get_Element(x) == strToCheck)
                                            {
                                                ipStringArray.Remove(x);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no used names at all, the matching list-box entry is simply
                            // removed.
                            if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet != null)
                            {
                                if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray ipStringArray = new StrArrayClass();
                                    ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int x = 0; x < ipStringArray.Count; x++)
                                    {
                                        if (ipStringArray.get_Element(x) == strToCheck)
                                        {
                                            ipStringArray.Remove(x);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The item was checked: its entry is added to the list-box array only when the
                    // dialog exists and the shared set is non-empty.
                    if (AdvancedValencyHelper.m_ipPropSet != null)
                    {
                        if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                        {

                            IStringArray ipStringArray = new StrArrayClass();
                            ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                            bool bFc2CheckedAndFc1Unchecked = false;
                            //Need to remove used fields whose _1 extension has been removed. So now the fields are no longer used
                            for (int i = 0; i < ipStringArray.Count; i++)
                            {
                                if (ipStringArray.get_Element(i) == chkListBoxFields1.SelectedItem.ToString())
                                {
                                    if (chkListBoxFields2.Items.Contains(ipStringArray.get_Element(i)))
                                    {
                                        if (!chkListBoxFields2.GetItemChecked(chkListBoxFields2.Items.IndexOf(ipStringArray.get_Element(i))))
                                        {
                                            bFc2CheckedAndFc1Unchecked = true;  //we will not add if this flag is set to true.
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!bFc2CheckedAndFc1Unchecked)
                            {
                                // Otherwise the appended entry is name_1 when list 2 checks the
                                // same name, and the plain name when it does not.
                                if (chkListBoxFields2.Items.Contains(chkListBoxFields1.SelectedItem.ToString()))
                                {
                                    if (chkListBoxFields2.GetItemChecked(chkListBoxFields2.Items.IndexOf(chkListBoxFields1.SelectedItem.ToString())))
                                    {
                                        ipStringArray.Add(chkListBoxFields1.SelectedItem.ToString() + "_1");
                                    }
                                    else
                                    {
                                        ipStringArray.Add(chkListBoxFields1.SelectedItem.ToString());
                                    }
                                }
                                else
                                {
                                    ipStringArray.Add(chkListBoxFields1.SelectedItem.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs on each selection change in list 2 and mirrors the list-1 handler. When list 1
        /// checks the same name, unchecking here means list 1's column loses its suffix: the name_1
        /// entry is removed and name_1 in both grid arrays reverts to the plain name. Checking here
        /// renames grid entries to name_1 and appends either the plain or the suffixed name.
        /// </summary>
        private void chkListBoxFields2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler waits 400 ms before reading the item's check state, as in the list-1
                // handler.
                System.Threading.Thread.Sleep(400);
                //If we found FC2 field stored in advanced,
                //and we unchecked it. Remove it from advanced!                
                int iIndex = chkListBoxFields2.Items.IndexOf(chkListBoxFields2.SelectedItem.ToString());

                if (chkListBoxFields2.GetItemCheckState(iIndex) == CheckState.Unchecked)
                {
                    // As for list 1, only custom mode validates the clause against a table rebuilt
                    // without this column.
                    if (rbCustomize.Checked)
                    {
                        if (m_strQueryWhereClause != null)
                        {
                            ITable ipInterimTable1 = CreateInterimTableSchema();
                            if (!IsWhereClauseValid())
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldTableQuery, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                chkListBoxFields2.SetItemChecked(iIndex, true);
                                return;
                            }
                        }
                    }
                    //Bug 394 
                    string strToShow = chkListBoxFields2.SelectedItem.ToString();
                    bool bUnCheckingFC2WhileFC1Checked = false;
                    if (chkListBoxFields1.Items.Contains(chkListBoxFields2.SelectedItem.ToString()))
                    {
                        if (chkListBoxFields1.GetItemChecked(chkListBoxFields1.Items.IndexOf(chkListBoxFields2.SelectedItem.ToString())))
                        {
                            strToShow = chkListBoxFields2.SelectedItem.ToString() + "_1";
                            bUnCheckingFC2WhileFC1Checked = true;
                        }
                        else
                        {
                            strToShow = chkListBoxFields2.SelectedItem.ToString();
                        }
                    }
                    //Bug 394 ends here.

                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        ArrayList aryTempUsedFields = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvSortField.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        if (aryTempUsedFields.Count > 0)
                        {

                            // Unlike the list-1 handler, the used-name test here uses the plain
                            // name, not strToShow.
                            if (aryTempUsedFields.Contains(chkListBoxFields2.SelectedItem.ToString()))
                            {
                                if (chkAdvanced.Checked)
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldAdv, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                    chkListBoxFields2.SetItemChecked(iIndex, true);
                                    return;
                                }
                            }
                            else
                            {
                                //Remove the extent if present
                                if (AdvancedValencyHelper.m_ipPropSet != null)
                                {
                                    if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                    {
                                        IStringArray ipStringArray = new StrArrayClass();
                                        ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;                                        
                                        for (int x = 0; x < ipStringArray.Count; x++)
                                        {
                                            if (ipStringArray.get_Element(x) == chkListBoxFields2.SelectedItem.ToString())
                                            {
                                                // When list 1 still checks the name, the name_1
                                                // entry is removed in preference; the plain entry at
                                                // x is removed only if no name_1 entry exists.
                                                if (bUnCheckingFC2WhileFC1Checked) //Bug 394
                                                {
                                                    //fix for bug 394
                                                    bool bFoundEntry = false;
                                                    for (int i = 0; i < ipStringArray.Count; i++)
                                                    {
                                                        if (ipStringArray.get_Element(i) == strToShow)
                                                        {
                                                            ipStringArray.Remove(i);
                                                            bFoundEntry = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!bFoundEntry)
                                                    {
                                                        ipStringArray.Remove(x);
                                                    }
                                                }
                                                else
                                                {
                                                    ipStringArray.Remove(x);
                                                }

                                                //Fix for bug 394 - reset arrays to reflect the same names only as FC1
                                                if (bUnCheckingFC2WhileFC1Checked)
                                                {
                                                    IStringArray ipStringArray1_1 = new StrArrayClass();
                                                    IStringArray ipStringArray1_2 = new StrArrayClass();
                                                    ipStringArray1_1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                                    ipStringArray1_2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                                    for (int j = 0; j < ipStringArray1_1.Count; j++)
                                                    {
                                                        if (ipStringArray1_1.get_Element(j) == strToShow)
                                                        {
                                                            ipStringArray1_1.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                                        }
                                                    }
                                                    for (int j = 0; j < ipStringArray1_2.Count; j++)
                                                    {
                                                        if (ipStringArray1_2.get_Element(j) == strToShow)
                                                        {
                                                            ipStringArray1_2.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                                        }
                                                    }
                                                    AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArray1_1);
                                                    AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArray1_2);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Remove the extent if present
                            if (AdvancedValencyHelper.m_ipPropSet != null)
                            {
                                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray ipStringArray = new StrArrayClass();
                                    ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;                                    
                                    for (int x = 0; x < ipStringArray.Count; x++)
                                    {
                                        if (ipStringArray.get_Element(x) == chkListBoxFields2.SelectedItem.ToString())
                                        {
                                            if (bUnCheckingFC2WhileFC1Checked) //Bug 394
                                            {
                                                //fix for bug 394
                                                bool bFoundEntry = false;
                                                for (int i = 0; i < ipStringArray.Count; i++)
                                                {
                                                    if (ipStringArray.get_Element(i) == strToShow)
                                                    {
                                                        ipStringArray.Remove(i);
                                                        bFoundEntry = true;
                                                        break;
                                                    }
                                                }
                                                if (!bFoundEntry)
                                                {
                                                    ipStringArray.Remove(x);
                                                }
                                            }
                                            else
                                            {
                                                ipStringArray.Remove(x);
                                            }

                                            //Fix for bug 394 - reset arrays to reflect the same names only as FC1
                                            if (bUnCheckingFC2WhileFC1Checked)
                                            {
                                                IStringArray ipStringArray1_1 = new StrArrayClass();
                                                IStringArray ipStringArray1_2 = new StrArrayClass();
                                                ipStringArray1_1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                                ipStringArray1_2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                                for (int j = 0; j < ipStringArray1_1.Count; j++)
                                                {
                                                    if (ipStringArray1_1.get_Element(j) == strToShow)
                                                    {
                                                        ipStringArray1_1.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                                    }
                                                }
                                                for (int j = 0; j < ipStringArray1_2.Count; j++)
                                                {
                                                    if (ipStringArray1_2.get_Element(j) == strToShow)
                                                    {
                                                        ipStringArray1_2.set_Element(j, chkListBoxFields2.SelectedItem.ToString());
                                                    }
                                                }
                                                AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArray1_1);
                                                AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArray1_2);
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The item was checked: entries are changed only when the dialog exists and
                    // the shared set is non-empty.
                    if (AdvancedValencyHelper.m_ipPropSet != null)
                    {
                        if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                        {
                            IStringArray ipStringArray = new StrArrayClass();
                            ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                            bool bFc2CheckedAndFc1Unchecked = false;
                            //Need to remove used fields whose _1 extension has been removed. So now the fields are no longer used
                            for (int i = 0; i < ipStringArray.Count; i++)
                            {
                                if (ipStringArray.get_Element(i) == chkListBoxFields2.SelectedItem.ToString())
                                {
                                    if (chkListBoxFields1.Items.Contains(ipStringArray.get_Element(i)))
                                    {
                                        if (!chkListBoxFields1.GetItemChecked(chkListBoxFields1.Items.IndexOf(ipStringArray.get_Element(i))))
                                        {
                                            bFc2CheckedAndFc1Unchecked = true;  //we will not add if this flag is set to true.
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!bFc2CheckedAndFc1Unchecked)
                            {

                                // When list 1 also checks the name, its column becomes name_1, so
                                // plain-name grid entries are renamed. The plain name is appended
                                // if nothing was renamed, and name_1 if something was.
                                if (chkListBoxFields1.Items.Contains(chkListBoxFields2.SelectedItem.ToString()))
                                {
                                    if (chkListBoxFields1.GetItemChecked(chkListBoxFields1.Items.IndexOf(chkListBoxFields2.SelectedItem.ToString())))
                                    {
                                        bool foundInArray = false;
                                        IStringArray ipStringArray1_1 = new StrArrayClass();
                                        IStringArray ipStringArray1_2 = new StrArrayClass();
                                        ipStringArray1_1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1) as IStringArray;
                                        ipStringArray1_2 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2) as IStringArray;
                                        //Check in both arrays, if it exists then we need to rename all instances of the fields with the "_1" added. 
                                        for (int j = 0; j < ipStringArray1_1.Count; j++)
                                        {
                                            if (ipStringArray1_1.get_Element(j) == chkListBoxFields2.SelectedItem.ToString())
                                            {
                                                ipStringArray1_1.set_Element(j, chkListBoxFields2.SelectedItem.ToString() + "_1");
                                                foundInArray = true;
                                            }
                                        }
                                        for (int j = 0; j < ipStringArray1_2.Count; j++)
                                        {
                                            if (ipStringArray1_2.get_Element(j) == chkListBoxFields2.SelectedItem.ToString())
                                            {
                                                ipStringArray1_2.set_Element(j, chkListBoxFields2.SelectedItem.ToString() + "_1");
                                                foundInArray = true;
                                            }
                                        }

                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArray1_1);
                                        AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArray1_2);

                                        //Added in array only if its not found in array.
                                        if (!foundInArray)
                                        {
                                            ipStringArray.Add(chkListBoxFields2.SelectedItem.ToString());
                                        }
                                        else
                                        {
                                            ipStringArray.Add(chkListBoxFields2.SelectedItem.ToString() + "_1");
                                        }
                                    }
                                    else
                                    {
                                        ipStringArray.Add(chkListBoxFields2.SelectedItem.ToString());
                                    }
                                }
                                else
                                {
                                    ipStringArray.Add(chkListBoxFields2.SelectedItem.ToString());
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the flow option combo tied to the checkbox and guards removal of the Flow column.
        /// Unchecking is refused, and the checkbox re-checked, when the where clause fails without
        /// Flow or when active advanced rows use Flow. Otherwise "Flow" is removed from the
        /// list-box array; checking adds it once.
        /// </summary>
        private void chkBoxFlow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Captured before the reset below, so a refused uncheck can restore the previous
                // flow option.
                int intOldCmbInOutIndex = cmbInOut.SelectedIndex;
                if (chkBoxFlow.Checked)
                {
                    cmbInOut.Enabled = true;
                }
                else
                {
                    cmbInOut.Enabled = false;
                    // Turning flow off returns the option to the first item, for example before
                    // the where clause is checked.
                    cmbInOut.Text = cmbInOut.Items[0].ToString();
                }

                //Hanle hiding of new added field
                if (!chkBoxFlow.Checked) //checked now is false.
                {
                    // Unlike the field-list handlers, this test runs in both operator and custom
                    // mode. Re-checking the box re-enters this handler with Checked true.
                    if (m_strQueryWhereClause != null)
                    {
                        ITable ipInterimTable1 = CreateInterimTableSchema();
                        if (!IsWhereClauseValid())
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldFlow, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                            chkBoxFlow.Checked = true;
                            return;
                        }
                    }
                    if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                    {
                        // Only the compare grids are searched for Flow here; the sort grid is not.
                        ArrayList aryTempUsedFields = new ArrayList();
                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[i].Cells[0].Value.ToString());
                            }
                        }

                        for (int i = 0; i < AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count; i++)
                        {
                            if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString()))
                            {
                                aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[i].Cells[0].Value.ToString());
                            }
                        }
                        if (aryTempUsedFields.Count > 0)
                        {
                            if (aryTempUsedFields.Contains("Flow"))
                            {
                                // The refusal restores both the checkbox and the previous option
                                // text.
                                if (chkAdvanced.Checked)
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.ValencyCanNotUncheckFieldFlowAdv, ReviewerDesktopDotNet.ErrorCaptionValencyCheck, MessageBoxButtons.OK);
                                    chkBoxFlow.Checked = true;
                                    cmbInOut.Text = cmbInOut.Items[intOldCmbInOutIndex].ToString();
                                    return;
                                }
                            }
                            else
                            {
                                // Flow is unused: its first entry is removed from the list-box
                                // array.
                                if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                                {
                                    IStringArray ipStringArray = new StrArrayClass();
                                    ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                    for (int x = 0; x < ipStringArray.Count; x++)
                                    {
                                        if (ipStringArray.get_Element(x) == "Flow")
                                        {
                                            ipStringArray.Remove(x);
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
                                IStringArray ipStringArray = new StrArrayClass();
                                ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                                for (int x = 0; x < ipStringArray.Count; x++)
                                {
                                    if (ipStringArray.get_Element(x) == "Flow")
                                    {
                                        ipStringArray.Remove(x);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else //added to the adv dialog
                {
                    // Checking flow adds a single "Flow" entry to the list-box array when the
                    // dialog and a non-empty shared set exist.
                    if (AdvancedValencyHelper.m_ipAdvValDialog != null && AdvancedValencyHelper.m_ipPropSet.Count > 0)
                    {
                        IStringArray ipStringArray = new StrArrayClass();
                        ipStringArray = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                        bool bFoundFlow = false;
                        for (int x = 0; x < ipStringArray.Count; x++)
                        {
                            if (ipStringArray.get_Element(x) == "Flow")
                            {
                                bFoundFlow = true;
                                break;
                            }
                        }
                        if (!bFoundFlow)
                        {
                            ipStringArray.Add("Flow");
                        }
                    }
                }

                // Ensures the combo is enabled and has a value whenever flow ends up checked,
                // including after a refused uncheck.
                if (chkBoxFlow.Checked)
                {
                    cmbInOut.Enabled = true;
                    if (cmbInOut.Text == "")
                    {
                        cmbInOut.Text = cmbInOut.Items[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }

        /// <summary>
        /// Operator mode: the operator combo is enabled and defaults to its first item, and the
        /// table query button is disabled. Leaving this mode is handled by
        /// rbCustomize_CheckedChanged.
        /// </summary>
        private void rbOperation_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOperation.Checked)
            {
                cmbOperator.Enabled = true;
                if (cmbOperator.Text == "")
                {
                    cmbOperator.Text = cmbOperator.Items[0].ToString();
                }
                btnTableQuery.Enabled = false;
            }
        }

        /// <summary>
        /// Custom mode enables the table query button, resets the operator to its first item (None,
        /// which hides the boxes through the combo handler) and locks the combo. Leaving custom
        /// mode discards the where clause.
        /// </summary>
        private void rbCustomize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCustomize.Checked)
            {
                btnTableQuery.Enabled = true;
                cmbOperator.Text = cmbOperator.Items[0].ToString();
                cmbOperator.Enabled = false;
            }
            else
            {
                m_strQueryWhereClause = "";
            }
        }

        /// <summary>
        /// The advanced button follows the checkbox. Unchecking drains both compare grids, merges
        /// their first-column names with the list-box array, empties the four compare arrays and
        /// stores the merged names as the new list-box array. For example, grid rows {A} and {B}
        /// with list-box {C, A} give list-box {A, B, C}.
        /// </summary>
        private void chkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            btnAdvanced.Enabled = chkAdvanced.Checked;

            if (!chkAdvanced.Checked)
            {
                ArrayList aryTempUsedFields = new ArrayList();
                IStringArray ipConfigAdvArray = new StrArrayClass();
                IStringArray ipStringArrayTempFC1 = new StrArrayClass();
                // The grids are drained whenever a dialog exists. The shared arrays are replaced
                // only when the shared set is non-empty and its list-box array has entries.
                if (AdvancedValencyHelper.m_ipAdvValDialog != null)
                {
                    //Query[Fix]: Fix for Bug 233
                    while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.Count > 0)
                    {
                        if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0].Cells[0].Value.ToString()))
                        {
                            aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows[0].Cells[0].Value.ToString());
                        }
                        // Each row is read at index 0 and then removed, so the loop ends when the
                        // grid is empty.
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod1.Rows.RemoveAt(0);
                    }
                    while (AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.Count > 0)
                    {
                        if (!aryTempUsedFields.Contains(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0].Cells[0].Value.ToString()))
                        {
                            aryTempUsedFields.Add(AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows[0].Cells[0].Value.ToString());
                        }
                        AdvancedValencyHelper.m_ipAdvValDialog.dtgvCompareMethod2.Rows.RemoveAt(0);
                    }

                    if (AdvancedValencyHelper.m_ipPropSet.Count > 0)
                    {
                        ipStringArrayTempFC1 = AdvancedValencyHelper.m_ipPropSet.GetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp) as IStringArray;
                        if (ipStringArrayTempFC1.Count > 0)
                        {
                            for (int i = 0; i < ipStringArrayTempFC1.Count; i++)
                            {
                                if (!aryTempUsedFields.Contains(ipStringArrayTempFC1.get_Element(i).ToString()))
                                {
                                    aryTempUsedFields.Add(ipStringArrayTempFC1.get_Element(i).ToString());
                                }
                            }

                            for (int i = 0; i < aryTempUsedFields.Count; i++)
                            {
                                ipConfigAdvArray.Add(aryTempUsedFields[i].ToString());
                            }

                            IStringArray ipStringArrayTemp1 = new StrArrayClass();
                            IStringArray ipStringArrayTemp2 = new StrArrayClass();
                            IStringArray ipStringArrayTempFC2 = new StrArrayClass();
                            IStringArray ipStringArrayTemp22 = new StrArrayClass();

                            // Fresh empty arrays replace all four compare arrays in the shared
                            // set.
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp1, ipStringArrayTemp1);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp2, ipStringArrayTemp2);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp11, ipStringArrayTempFC2);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareDTGVProp22, ipStringArrayTemp22);
                            AdvancedValencyHelper.m_ipPropSet.SetProperty(AdvancedValencyHelper.m_ipAdvValDialog.m_strCompareListBoxProp, ipConfigAdvArray);
                        }
                    }                   
                }
            }
        }

        /// <summary>
        /// Opens the named in-memory workspace and creates it only when opening returns null. A new
        /// factory is used on each call; the workspace is found by name, not held in a field. It
        /// returns null, after logging, if both steps fail or throw.
        /// </summary>
        private IWorkspace GetInMemoryWorkspace()
        {
            IWorkspace ipInMemoryWorkspace = null;
            try
            {
                IWorkspaceFactory ipInMemoryWorkspaceFactory = new InMemoryWorkspaceFactoryClass();
                ipInMemoryWorkspace = ipInMemoryWorkspaceFactory.OpenFromFile(strConsInMemoryWorkspaceName, 0);

                if (ipInMemoryWorkspace == null)
                {
                    // Create returns a workspace name, which is opened to obtain the workspace
                    // itself.
                    IWorkspaceName ipWorkspaceName = ipInMemoryWorkspaceFactory.Create(null, strConsInMemoryWorkspaceName, null, 0);
                    IName ipName = ipWorkspaceName as IName;
                    ipInMemoryWorkspace = ipName.Open() as IWorkspace;
                }
                if (ipInMemoryWorkspace == null)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, "Unable to get the ValencyCheckInMemoryWorkspaceInMemoryWorkapce");
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
            return ipInMemoryWorkspace;
        }

        /// <summary>
        /// Deletes the whole named in-memory workspace, with every interim table in it. The next
        /// GetInMemoryWorkspace call creates it again. Any failure, such as there being no
        /// workspace to open, is logged and ignored.
        /// </summary>
        private void DeleteInMemoryWorkspace()
        {
            try
            {
                IWorkspace ipInMemoryWorkspace = null;
                IWorkspaceFactory ipInMemoryWorkspaceFactory = new InMemoryWorkspaceFactoryClass();
                ipInMemoryWorkspace = ipInMemoryWorkspaceFactory.OpenFromFile(strConsInMemoryWorkspaceName, 0);

                if (ipInMemoryWorkspace != null)
                {
                    (ipInMemoryWorkspace as IDataset).Delete();
                }
                ipInMemoryWorkspace = null;
                ipInMemoryWorkspaceFactory = null;
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log(ReviewerDesktopDotNet.RevValencyCheckForm, ex.Message);
                }
            }
        }
    }
}
