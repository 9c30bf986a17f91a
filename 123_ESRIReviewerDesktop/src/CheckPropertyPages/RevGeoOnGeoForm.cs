/*
 * Edits the settings of a check that compares the geometries of two datasets: one spatial
 * relationship, an optional tolerance, an optional merge of features and an attribute comparison
 * mode. Initialize subscribes to text changes on the two dataset resource controls. Those handlers
 * record each dataset's shape type, keep only the relationships that suit both shape types, and
 * re-evaluate the merge checkbox. ParseRevCheckConfig loads named parameters from a check config
 * into the controls, and GetRevCheckConfig writes the same names back. The first resource type in
 * the shared type enumerator is dataset 0 and the second is dataset 1, so every method that walks
 * the enumerator resets it first.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using SystemMsg = System.Windows.Forms.MessageBox;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using RevESRIUnitsComboBox = System.Windows.Forms.RevESRIUnitsComboBox;


#endregion Imports

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using Engine = ESRI.Reviewer.Engine;
    using System.Collections;
    using System.Globalization;
    using Public = Public;

    /// <summary>
    /// Property page form for the geometry-on-geometry check. It keeps per-dataset shape types,
    /// attribute error conditions and excluded fields alongside its controls, and the base form
    /// supplies the resource controls and type enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevGeoOnGeoForm : BaseReviewerPropertyPageForm
    {
        #region Private data members
        private System.Windows.Forms.GroupBox grpTolerance;
        private System.Windows.Forms.NumericTextBox txtTolerance;
        private RevESRIUnitsComboBox cmbToleranceUnits;
        private System.Windows.Forms.GroupBox grpSpatialRel;
        private System.Windows.Forms.CheckBox m_chkNotRel;
        private SpatialRelComboBox cmbSpatialRel;
        private Label lblSpatialRel;
        private GroupBox grpAttributes;
        /// <summary>
        /// Attribute error conditions used only by the "compare" radio choice. They are created
        /// lazily, replaced by the compare dialog or the loaded config, and set to null when "none"
        /// or "compare all" is chosen. They are saved as ErrorConditions.
        /// </summary>
        private IRowComparisonHelper m_ipRowComparer = null;
        private Button btnSelectAttributes;
        /// <summary>
        /// Scratch reference reused by Initialize and the finalizer; it holds whichever resource
        /// control was fetched last.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl = null;
        private RadioButton radCompare;
        private RadioButton radCompareAll;
        private RadioButton radNone;
        private CheckBox m_chkAttributesToIgnore;
        private Button m_btnAttributesToIgnore;
        /// <summary>
        /// Shape type of dataset 0. esriGeometryAny means not yet known, which leaves the
        /// relationship list unfiltered and keeps the merge checkbox disabled and unchecked.
        /// </summary>
        private esriGeometryType m_eFC1Geom = esriGeometryType.esriGeometryAny;
        private esriGeometryType m_eFC2Geom = esriGeometryType.esriGeometryAny;
        /// <summary>
        /// Fields to skip when all attributes are compared. They are set by the ignore-fields
        /// dialog or loaded from config, and written back only when "compare all" is selected.
        /// </summary>
        private IStringArray m_ipExcludedAttributes = null;
        private CheckBox chkMergeFeatures;
        private TextBox txtCustomSpatRel;
        private Label lblCustRelation;
        #endregion
        #region constructors
        public RevGeoOnGeoForm()
        {
            InitializeComponent();

            // remove duplicate entry from Unit list
            for (int bb = cmbToleranceUnits.Items.Count - 1; bb > -1; bb--)
            {
                // The outer index walks from the end, so RemoveAt(bb) never shifts an item still
                // to be visited. Each item is compared by its text with every earlier item, and on
                // a match the later copy is dropped. Example: [Meters, Feet, Meters] gives bb=2
                // matching hh=0, which removes index 2 and keeps the first Meters.
                for (int hh = bb - 1; hh > -1; hh--)
                {
                    if (cmbToleranceUnits.Items[bb].ToString() == cmbToleranceUnits.Items[hh].ToString())
                    {
                        cmbToleranceUnits.Items.RemoveAt(bb);
                        // Item bb no longer exists after removal, so the scan of earlier items
                        // must stop here.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches both TextChanged handlers and then runs Dispose(false). Each control sits in
        /// its own try block, so a failure on the first control still lets the second be detached.
        /// </summary>
        ~RevGeoOnGeoForm()
        {
            // unsubscribe to all events
            //
            try
            {
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null)
                {
                    // Only the concrete RevDatasetControl exposes the TextChanged event, so the
                    // handler is removed through that cast.
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        if (m_ipRevDatasetControl is IRevDatasetControl)
                        {
                            (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevGeoOnGeoForm_RevDatasetControl1_TextChanged);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // do nothing - do not want exception to be thrown
                if (ESRI.Reviewer.Desktop.Common.PLTSLogger.CanWrite)
                {
                    ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("RevGeoOnGeoCheck Form - Dispose", "Unable to unsubscribe to RevGeoOnGeoForm_RevDatasetControl1_TextChanged event");
                }
            }
            try
            {
                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        if (m_ipRevDatasetControl is IRevDatasetControl)
                        {
                            (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevGeoOnGeoForm_RevDatasetControl2_TextChanged);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // do nothing - do not want exception to be thrown
                if (ESRI.Reviewer.Desktop.Common.PLTSLogger.CanWrite)
                {
                    ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("RevGeoOnGeoCheck Form - Dispose", "Unable to unsubscribe to RevGeoOnGeoForm_RevDatasetControl1_TextChanged event");
                }
            }

            // Passing false skips disposing the component container, which happens only on an
            // explicit Dispose.
            Dispose(false);
        }

        /// <summary>
        /// Disposes the component container only on an explicit Dispose, then the base form.
        /// SuppressFinalize means an explicitly disposed form will not run the finalizer above.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        #region InitializeComponent
        /// <summary>
        /// Builds the controls and applies their layout and text from resources. It starts with
        /// "none" selected for attributes, Contains as the relationship, and length units in
        /// meters. It also wires the handlers for the radio buttons, the ignore checkbox and
        /// button, the attribute-selection button and the relationship combo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevGeoOnGeoForm));
            this.grpAttributes = new System.Windows.Forms.GroupBox();
            this.m_btnAttributesToIgnore = new System.Windows.Forms.Button();
            this.btnSelectAttributes = new System.Windows.Forms.Button();
            this.m_chkAttributesToIgnore = new System.Windows.Forms.CheckBox();
            this.radCompare = new System.Windows.Forms.RadioButton();
            this.radCompareAll = new System.Windows.Forms.RadioButton();
            this.radNone = new System.Windows.Forms.RadioButton();
            this.grpSpatialRel = new System.Windows.Forms.GroupBox();
            this.txtCustomSpatRel = new System.Windows.Forms.TextBox();
            this.lblCustRelation = new System.Windows.Forms.Label();
            this.chkMergeFeatures = new System.Windows.Forms.CheckBox();
            this.m_chkNotRel = new System.Windows.Forms.CheckBox();
            this.cmbSpatialRel = new System.Windows.Forms.SpatialRelComboBox();
            this.lblSpatialRel = new System.Windows.Forms.Label();
            this.grpTolerance = new System.Windows.Forms.GroupBox();
            this.txtTolerance = new System.Windows.Forms.NumericTextBox();
            this.cmbToleranceUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpAttributes.SuspendLayout();
            this.grpSpatialRel.SuspendLayout();
            this.grpTolerance.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpTolerance);
            this.basePanel.Controls.Add(this.grpSpatialRel);
            this.basePanel.Controls.Add(this.grpAttributes);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpAttributes, 0);
            this.basePanel.Controls.SetChildIndex(this.grpSpatialRel, 0);
            this.basePanel.Controls.SetChildIndex(this.grpTolerance, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.GeometryOnGeometry;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(this.m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // grpAttributes
            // 
            this.grpAttributes.Controls.Add(this.m_btnAttributesToIgnore);
            this.grpAttributes.Controls.Add(this.btnSelectAttributes);
            this.grpAttributes.Controls.Add(this.m_chkAttributesToIgnore);
            this.grpAttributes.Controls.Add(this.radCompare);
            this.grpAttributes.Controls.Add(this.radCompareAll);
            this.grpAttributes.Controls.Add(this.radNone);
            resources.ApplyResources(this.grpAttributes, "grpAttributes");
            this.grpAttributes.Name = "grpAttributes";
            this.grpAttributes.TabStop = false;
            // 
            // m_btnAttributesToIgnore
            // 
            resources.ApplyResources(this.m_btnAttributesToIgnore, "m_btnAttributesToIgnore");
            this.m_btnAttributesToIgnore.Name = "m_btnAttributesToIgnore";
            this.m_btnAttributesToIgnore.UseVisualStyleBackColor = true;
            this.m_btnAttributesToIgnore.Click += new System.EventHandler(this.m_btnAttributesToIgnore_Click);
            // 
            // btnSelectAttributes
            // 
            resources.ApplyResources(this.btnSelectAttributes, "btnSelectAttributes");
            this.btnSelectAttributes.Name = "btnSelectAttributes";
            this.btnSelectAttributes.UseVisualStyleBackColor = true;
            this.btnSelectAttributes.Click += new System.EventHandler(this.btnSelectAttributes_Click);
            // 
            // m_chkAttributesToIgnore
            // 
            resources.ApplyResources(this.m_chkAttributesToIgnore, "m_chkAttributesToIgnore");
            this.m_chkAttributesToIgnore.Name = "m_chkAttributesToIgnore";
            this.m_chkAttributesToIgnore.UseVisualStyleBackColor = true;
            this.m_chkAttributesToIgnore.CheckedChanged += new System.EventHandler(this.m_chkAttributesToIgnore_CheckedChanged);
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
            this.radCompareAll.Name = "radCompareAll";
            this.radCompareAll.UseVisualStyleBackColor = true;
            this.radCompareAll.CheckedChanged += new System.EventHandler(this.radCompareAll_CheckedChanged);
            // 
            // radNone
            // 
            resources.ApplyResources(this.radNone, "radNone");
            this.radNone.Checked = true;
            this.radNone.Name = "radNone";
            this.radNone.TabStop = true;
            this.radNone.UseVisualStyleBackColor = true;
            this.radNone.CheckedChanged += new System.EventHandler(this.radNone_CheckedChanged);
            // 
            // grpSpatialRel
            // 
            this.grpSpatialRel.Controls.Add(this.txtCustomSpatRel);
            this.grpSpatialRel.Controls.Add(this.lblCustRelation);
            this.grpSpatialRel.Controls.Add(this.chkMergeFeatures);
            this.grpSpatialRel.Controls.Add(this.m_chkNotRel);
            this.grpSpatialRel.Controls.Add(this.cmbSpatialRel);
            this.grpSpatialRel.Controls.Add(this.lblSpatialRel);
            resources.ApplyResources(this.grpSpatialRel, "grpSpatialRel");
            this.grpSpatialRel.Name = "grpSpatialRel";
            this.grpSpatialRel.TabStop = false;
            // 
            // txtCustomSpatRel
            // 
            resources.ApplyResources(this.txtCustomSpatRel, "txtCustomSpatRel");
            this.txtCustomSpatRel.Name = "txtCustomSpatRel";
            // 
            // lblCustRelation
            // 
            resources.ApplyResources(this.lblCustRelation, "lblCustRelation");
            this.lblCustRelation.Name = "lblCustRelation";
            // 
            // chkMergeFeatures
            // 
            resources.ApplyResources(this.chkMergeFeatures, "chkMergeFeatures");
            this.chkMergeFeatures.Name = "chkMergeFeatures";
            this.chkMergeFeatures.UseVisualStyleBackColor = true;
            // 
            // m_chkNotRel
            // 
            resources.ApplyResources(this.m_chkNotRel, "m_chkNotRel");
            this.m_chkNotRel.Name = "m_chkNotRel";
            this.m_chkNotRel.UseVisualStyleBackColor = true;
            // 
            // cmbSpatialRel
            // 
            this.cmbSpatialRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSpatialRel, "cmbSpatialRel");
            this.cmbSpatialRel.Name = "cmbSpatialRel";
            this.cmbSpatialRel.SelectedSpatialRel = ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum.esriSpatialRelContains;
            this.cmbSpatialRel.SelectedIndexChanged += new System.EventHandler(this.cmbSpatialRel_SelectedIndexChanged);
            // 
            // lblSpatialRel
            // 
            resources.ApplyResources(this.lblSpatialRel, "lblSpatialRel");
            this.lblSpatialRel.Name = "lblSpatialRel";
            // 
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.txtTolerance);
            this.grpTolerance.Controls.Add(this.cmbToleranceUnits);
            resources.ApplyResources(this.grpTolerance, "grpTolerance");
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.TabStop = false;
            // 
            // txtTolerance
            // 
            resources.ApplyResources(this.txtTolerance, "txtTolerance");
            this.txtTolerance.Name = "txtTolerance";
            // 
            // cmbToleranceUnits
            // 
            this.cmbToleranceUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbToleranceUnits, "cmbToleranceUnits");
            this.cmbToleranceUnits.Name = "cmbToleranceUnits";
            this.cmbToleranceUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbToleranceUnits.Type = System.Windows.Forms.revUnitType.Length;
            // 
            // RevGeoOnGeoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevGeoOnGeoForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpAttributes.ResumeLayout(false);
            this.grpAttributes.PerformLayout();
            this.grpSpatialRel.ResumeLayout(false);
            this.grpSpatialRel.PerformLayout();
            this.grpTolerance.ResumeLayout(false);
            this.grpTolerance.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Overridden Methods
        #region Initialize
        /// <summary>
        /// Sets the minimum description height and tolerance input options, then runs the base
        /// initialization. It then subscribes to both dataset controls and stacks the three group
        /// boxes under the base form's layout.
        /// </summary>
        public override void Initialize(Object ipUnknown)
        {
            this.iMinHeight_GrpCheckDesc = 388;

            txtTolerance.AllowDecimal = true;
            txtTolerance.DecimalExists = false;

            // GetResourceControl returns null while m_ipResourceControls is null, so the
            // subscriptions below are attempted only after the base initialization has run.
            base.Initialize(ipUnknown);

            try
            {
                // Control 0 is the first resource type and control 1 the second. Each gets its own
                // handler, so the matching shape-type field is updated.
                m_ipRevDatasetControl = GetResourceControl(0);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevGeoOnGeoForm_RevDatasetControl1_TextChanged);
                    }
                }

                m_ipRevDatasetControl = GetResourceControl(1);
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevGeoOnGeoForm_RevDatasetControl2_TextChanged);
                    }
                }
            }
            catch (Exception)
            {
                // do nothing - do not want exception to be thrown
                if (Common.PLTSLogger.CanWrite)
                {
                    Common.PLTSLogger.Log("RevTableToFeatureAttributeCheck Form - Initialize", "Unable to subscribe to RevTableToFeatureAtt_RevDatasetControl1_TextChanged event");
                }
            }

            // Groups are stacked downward. Example: with iTopPos 100, iHeight 50 and a
            // relationship group 90 high, the relationship group's top is 153 and the tolerance
            // group's top is 153 + 90 + 6 = 249.
            grpSpatialRel.Left = iLeftPos + 1;
            grpSpatialRel.Top = iTopPos + iHeight + 3;

            grpTolerance.Left = iLeftPos + 1;
            grpTolerance.Top = grpSpatialRel.Top + grpSpatialRel.Height + 6;

            grpAttributes.Left = iLeftPos + 1;
            grpAttributes.Top = grpTolerance.Top + grpTolerance.Height + 6;

            // The shared position fields are moved to the attributes group, so any layout based on
            // them afterwards starts from the lowest group.
            iTopPos = grpAttributes.Top;
            iHeight = grpAttributes.Height;
            cmbToleranceUnits.DropDownWidth = 135;

            base.UpdateControls();
            UpdateTabOrder();
        }

        #endregion

        #region EventHandler
        /// <summary>
        /// Disables every attribute control and drops the error conditions. Switching back to
        /// "compare" then starts with a new, empty helper.
        /// </summary>
        private void radNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radNone.Checked)
            {
                btnSelectAttributes.Enabled = false;
                m_btnAttributesToIgnore.Enabled = false;
                m_chkAttributesToIgnore.Enabled = false;
                if (m_ipRowComparer != null)
                {
                    m_ipRowComparer = null; // Reset, to clear any selections
                }
            }
        }

        /// <summary>
        /// Enables the ignore checkbox, and the ignore button follows that checkbox's state. The
        /// error conditions are dropped because this mode does not save them.
        /// </summary>
        private void radCompareAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radCompareAll.Checked)
            {
                btnSelectAttributes.Enabled = false;
                m_chkAttributesToIgnore.Enabled = true;
                if (m_chkAttributesToIgnore.Checked)
                {
                    m_btnAttributesToIgnore.Enabled = true;
                }
                if (m_ipRowComparer != null)
                {
                    m_ipRowComparer = null; // Reset, to clear any selections
                }
            }
        }

        /// <summary>
        /// Enables only the select button. An existing comparer is kept, so conditions that were
        /// loaded from config or picked earlier survive the switch.
        /// </summary>
        private void radCompare_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radCompare.Checked)
            {
                m_chkAttributesToIgnore.Enabled = false;
                m_btnAttributesToIgnore.Enabled = false;
                btnSelectAttributes.Enabled = true;
                if (m_ipRowComparer == null)
                {
                    m_ipRowComparer = new RowComparisonHelperClass();
                }
            }
        }

        private void m_chkAttributesToIgnore_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_chkAttributesToIgnore.Checked)
            {
                m_btnAttributesToIgnore.Enabled = true;
            }
            else
            {
                m_btnAttributesToIgnore.Enabled = false;
            }
        }
        //end button events

        //begin combobox events
        #region cmbSpatialRel_SelectedIndexChanged
        private void cmbSpatialRel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The custom relation text is used only with the Relation choice, and the tolerance
            // only with Intersects. Clearing the text boxes when they are disabled stops
            // GetRevCheckConfig from saving stale values, because it writes CustomSpatialRel
            // whenever that text is non-empty.
            esriSpatialRelEnum eCurrSpatRelEnum = cmbSpatialRel.SelectedSpatialRel;

            if (eCurrSpatRelEnum == esriSpatialRelEnum.esriSpatialRelRelation)
            {
                lblCustRelation.Enabled = true;
                txtCustomSpatRel.Enabled = true;
            }
            else
            {
                txtCustomSpatRel.Text = "";
                lblCustRelation.Enabled = false;
                txtCustomSpatRel.Enabled = false;
            }

            if (eCurrSpatRelEnum == esriSpatialRelEnum.esriSpatialRelIntersects)
            {
                cmbToleranceUnits.Enabled = true;
                txtTolerance.Enabled = true;
            }
            else
            {
                txtTolerance.Text = "";
                cmbToleranceUnits.Enabled = false;
                txtTolerance.Enabled = false;
            }

            // Merging depends on the selected relationship, so it is re-evaluated after every
            // selection change.
            UpdateMergeGeomCheckBoxStatus();
        }

        #endregion
        //end combobox events

        #region btnSelectAttributes_Click
        private void btnSelectAttributes_Click(object sender, EventArgs eArgs)
        {
            // Collects the dataset of each dataset control in enumerator order and opens the
            // compare dialog on the first two as tables, passing the current conditions. The
            // dialog's result replaces m_ipRowComparer. Any exception ends the handler without a
            // message.
            try
            {
                IRevResourceControl ipRevResCtrl = null;
                string sTypeString = null;

                List<IDataset> ipDatasetList = new List<IDataset>(2);
                bool bFeatureExists = false;
                // The enumerator is shared with GetResourceControl and the filter code, so it must
                // be rewound before walking from the first type.
                m_ipResourceTypeEnum.Reset();
                m_ipResourceTypeEnum.Next(out sTypeString);

                // The walk ends when the enumerator yields null or an empty string.
                while ((sTypeString != null) && (!sTypeString.Equals("")))
                {
                    if (!m_ipResourceControls.TryGetValue(sTypeString, out ipRevResCtrl))
                    {
                        ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to access Resource control");
                        // either the resource type is not registered or the resource control was not retrieved properly
                    }
                    else
                    {
                        if (ipRevResCtrl != null)
                        {
                            if (ipRevResCtrl is IRevDatasetControl)
                            {
                                IDataset ipDataset = (ipRevResCtrl as IRevDatasetControl).Dataset;
                                if (ipDataset == null) //Feature does not exist!!!
                                {
                                    bFeatureExists = false;

                                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
                                    SystemMsg.Show(rm.GetString("SelectFeat"), rm.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                    // Leaving the loop with bFeatureExists false skips the dialog,
                                    // even if an earlier dataset was already collected.
                                    break;
                                }
                                else
                                {
                                    ipDatasetList.Add(ipDataset);
                                    bFeatureExists = true;
                                }
                            }

                        }//if(ipRevResCtrl != null)
                    }
                    m_ipResourceTypeEnum.Next(out sTypeString);
                }//while

                if (bFeatureExists)
                {
                    if (m_ipRowComparer == null)
                    {
                        m_ipRowComparer = new RowComparisonHelperClass();
                    }

                    ICompareAttributesDialog ipDialog = new CompareAttributesDialog();
                    ipDialog.Initialize(ipDatasetList[0] as ITable, ipDatasetList[1] as ITable, m_ipRowComparer);

                    (ipDialog as Engine.IDialog).DoModal(this.Handle.ToInt32());
                    // The dialog returns the edited conditions, which GetRevCheckConfig saves
                    // under ErrorConditions.
                    m_ipRowComparer = ipDialog.GetErrorConditions();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region m_chkNotRel_CheckedChanged
        private void m_chkNotRel_CheckedChanged(object sender, System.EventArgs e)
        {
            string sCurrSpatialRel = "";

            if (cmbSpatialRel.SelectedItem != null)
            {
                sCurrSpatialRel = cmbSpatialRel.SelectedItem.ToString();
            }

            if (!m_chkNotRel.Checked && sCurrSpatialRel == "Relation")
            {
                txtCustomSpatRel.Enabled = true;
                lblCustRelation.Enabled = true;
            }
            else
            {
                txtCustomSpatRel.Enabled = false;
                lblCustRelation.Enabled = false;
            }
        }

        private void txtCustomSpatRel_Leave(object sender, System.EventArgs e)
        {
            if (txtCustomSpatRel.Text.Length > 0)
            {
                m_chkNotRel.Enabled = false;
            }
            else
            {
                m_chkNotRel.Enabled = true;
            }
        }
        #endregion

        #region SubclassedEvents
        /// <summary>
        /// Records the shape type of dataset 0 when its control holds a dataset. Otherwise the
        /// previous value stays. It then refreshes the relationship list and merge checkbox.
        /// ParseRevCheckConfig also calls it directly with null arguments, which it never reads.
        /// </summary>
        private void RevGeoOnGeoForm_RevDatasetControl1_TextChanged(object sender, EventArgs e)
        {
            IRevResourceControl ipRC = GetResourceControl(0);

            if (ipRC != null && ipRC is IRevDatasetControl && (ipRC as IRevDatasetControl).Dataset != null)
            {
                m_eFC1Geom = (((ipRC as IRevDatasetControl).Dataset) as IFeatureClass).ShapeType;
            }
            UpdateSpatialRelationComboBox();
            UpdateMergeGeomCheckBoxStatus();

        }

        /// <summary>
        /// Same as the handler for dataset 0, but it updates the shape type of dataset 1.
        /// </summary>
        private void RevGeoOnGeoForm_RevDatasetControl2_TextChanged(object sender, EventArgs e)
        {
            IRevResourceControl ipRC = GetResourceControl(1);
            if (ipRC != null && ipRC is IRevDatasetControl && (ipRC as IRevDatasetControl).Dataset != null)
            {
                m_eFC2Geom = (((ipRC as IRevDatasetControl).Dataset) as IFeatureClass).ShapeType;
            }
            UpdateSpatialRelationComboBox();
            UpdateMergeGeomCheckBoxStatus();
        }

        #endregion
        #endregion
        #endregion
        #region Check Specific Overridden Methods

        #region SetImage
        protected override void SetImage()
        {
        }
        #endregion SetImage

        #region GetRevCheckDetails
        /// <summary>
        /// Creates an instance of the check class only to read its ID and Name. It returns them in
        /// that order as a two-item list, or null if creating or reading fails.
        /// </summary>
        protected override IList<String> GetRevCheckDetails()
        {
            IList<String> pRevCheckDetails = null;
            try
            {
                pRevCheckDetails = new List<String>(2);

                var revGeoCheck = new RevGeoOnGeoCheckClass() as Public.Engine.IRevCheck;
                pRevCheckDetails.Add(revGeoCheck.ID);
                pRevCheckDetails.Add(revGeoCheck.Name);
            }
            catch (Exception)
            {
                pRevCheckDetails = null;
            }
            return pRevCheckDetails;
        }
        #endregion GetRevCheckDetails

        #region  GetResource Filters()
        /// <summary>
        /// Maps the first two resource types to one shared AllTrueResourceControlFilter instance,
        /// and ignores any further types. If Add throws, for example on a type repeated by the
        /// enumerator, the error is logged and null is returned.
        /// </summary>
        protected override IDictionary<String, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<String, IResourceControlFilter> pResourceControlFilters = new Dictionary<String, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string sTypeString = null;

            try
            {
                IResourceControlFilter pFeatReqFilter = new AllTrueResourceControlFilter();

                m_ipResourceTypeEnum.Next(out sTypeString);
                if (sTypeString != null)
                {
                    pResourceControlFilters.Add(sTypeString, pFeatReqFilter);
                }
                sTypeString = null;
                m_ipResourceTypeEnum.Next(out sTypeString);
                if (sTypeString != null)
                {
                    pResourceControlFilters.Add(sTypeString, pFeatReqFilter);
                }

            }
            catch (Exception ex)
            {
                Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMinMaxPolyAreaCheck Form", ex);
                pResourceControlFilters = null;
            }
            return pResourceControlFilters;
        }

        #endregion GetResource Filters()

        #region ParseRevCheckConfig(IRevCheckConfig pRevCheckConfig)

        /// <summary>
        /// The order matters. The base config is applied first, then both dataset handlers run so
        /// the shape types are known and the relationship list is filtered before the saved
        /// relationship is selected. Each parameter is applied only when the helper returns
        /// non-null for it; otherwise the control keeps its current value.
        /// </summary>
        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                Public.Engine.ICheckConfigHelper pCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();

                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    //Need to update the Geom types
                    RevGeoOnGeoForm_RevDatasetControl1_TextChanged(null, null);
                    RevGeoOnGeoForm_RevDatasetControl2_TextChanged(null, null);
                    Boolean bNotQuery = false;
                    // A missing NotQuery parameter leaves the inverse-relationship checkbox
                    // unchecked.
                    if (pCheckConfigHelper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig) != null)
                    {
                        bNotQuery = (Boolean)pCheckConfigHelper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig);
                    }
                    m_chkNotRel.Checked = bNotQuery;

                    esriSpatialRelEnum eSpatRelEnum;

                    // Without a CheckAttributes parameter, the attribute controls stay at the
                    // "none" default from the designer.
                    if (pCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig) != null)
                    {
                        Boolean CheckAttributes = (Boolean)pCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig);
                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "IgnoreAttributes", ipRevCheckConfig) != null)
                        {
                            m_chkAttributesToIgnore.Checked = (Boolean)pCheckConfigHelper.GetParameterFromCheckConfig("", "IgnoreAttributes", ipRevCheckConfig);
                        }
                        else
                        {
                            // A config with CheckAttributes true but no IgnoreAttributes parameter
                            // checks the ignore box. Example: CheckAttributes=true and
                            // IgnoreAttributes missing gives a checked box.
                            if (CheckAttributes)
                                m_chkAttributesToIgnore.Checked = true;
                        }
                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) != null)
                        {
                            m_ipExcludedAttributes = pCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) as IStringArray;
                        }
                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig) != null)
                        {
                            m_ipRowComparer = (IRowComparisonHelper)pCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig);
                        }
                        // CheckAttributes true selects "compare all". Otherwise, loaded error
                        // conditions select "compare", and anything else selects "none".
                        if (CheckAttributes)
                        {
                            radCompareAll.Checked = true;
                        }
                        else if (m_ipRowComparer != null && !CheckAttributes)
                        {
                            radCompare.Checked = true;
                        }
                        else
                        {
                            radNone.Checked = true;
                        }
                        // ErrorConditions is read again because checking "compare all" or "none"
                        // above runs a handler that sets m_ipRowComparer to null.
                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig) != null)
                        {
                            m_ipRowComparer = (IRowComparisonHelper)pCheckConfigHelper.GetParameterFromCheckConfig("", "ErrorConditions", ipRevCheckConfig);
                        }
                    }

                    // Undefined is the fallback, so a config without SpatialEnum also skips the
                    // tolerance block below.
                    eSpatRelEnum = esriSpatialRelEnum.esriSpatialRelUndefined;
                    if (pCheckConfigHelper.GetParameterFromCheckConfig("", "SpatialEnum", ipRevCheckConfig) != null)
                    {
                        eSpatRelEnum = (esriSpatialRelEnum)pCheckConfigHelper.GetParameterFromCheckConfig("", "SpatialEnum", ipRevCheckConfig);
                        cmbSpatialRel.SelectedSpatialRel = eSpatRelEnum;
                    }

                    if (pCheckConfigHelper.GetParameterFromCheckConfig("", "CustomSpatialRel", ipRevCheckConfig) != null)
                    {
                        txtCustomSpatRel.Text = (pCheckConfigHelper.GetParameterFromCheckConfig("", "CustomSpatialRel", ipRevCheckConfig)).ToString();
                    }

                    // Tolerance and its units are read only for Intersects, which matches the only
                    // case in which GetRevCheckConfig writes them.
                    if (eSpatRelEnum == esriSpatialRelEnum.esriSpatialRelIntersects)
                    {
                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
                        {
                            txtTolerance.Text = (pCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig)).ToString();
                        }

                        if (pCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig) != null)
                        {
                            // Units are stored as an integer and converted back to an esriUnits
                            // value before being selected in the combo.
                            int iUnitsType = (Int32)pCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig);
                            esriUnits eUnitsType = Utilities.GetEsriUnitsEnumValue(iUnitsType);
                            cmbToleranceUnits.SelectedUnits = eUnitsType;
                        }
                    }
                    // A missing MergeFeatures parameter clears the checkbox rather than leaving an
                    // earlier state.
                    if (pCheckConfigHelper.GetParameterFromCheckConfig("", "MergeFeatures", ipRevCheckConfig) != null)
                    {
                        chkMergeFeatures.Checked = (Boolean)pCheckConfigHelper.GetParameterFromCheckConfig("", "MergeFeatures", ipRevCheckConfig);
                    }
                    else
                    {
                        chkMergeFeatures.Checked = false;
                    }
                }
            }
            catch (Exception)
            {
                // Parsing stops at the first exception, and controls already set keep their
                // values.
                ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevLinePathClosesItself Check");
            }
        }

        #endregion ParseRevCheckConfig(IRevCheckConfig pRevCheckConfig)

        #region IRevCheck GetRevCheckConfig()

        /// <summary>
        /// Starts from the base form's config, or a new one when the base returns null, and adds
        /// this check's parameters under the names ParseRevCheckConfig reads. It returns null if
        /// anything throws.
        /// </summary>
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            ESRI.Production.Engine.IRevCheckConfig pRevCheckConfig = null;
            Public.Engine.ICheckConfigHelper pCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();
            try
            {
                pRevCheckConfig = base.GetRevCheckConfig();
                if (pRevCheckConfig == null)
                {
                    pRevCheckConfig = new ESRI.Production.Engine.RevCheckConfigClass();
                }

                pCheckConfigHelper.AddParameterToCheckConfig("", "NotQuery", pRevCheckConfig, m_chkNotRel.Checked);

                // Each attribute mode writes CheckAttributes. "Compare all" writes true plus the
                // ignore flag and excluded fields. "Compare" writes false, since radCompareAll is
                // unchecked in that branch, plus ErrorConditions when present. "None" writes
                // false.
                if (radCompareAll.Checked)
                {
                    pCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", pRevCheckConfig, radCompareAll.Checked);
                    pCheckConfigHelper.AddParameterToCheckConfig("", "IgnoreAttributes", pRevCheckConfig, m_chkAttributesToIgnore.Checked);
                    pCheckConfigHelper.AddParameterToCheckConfig("", "ExcludedAttributes", pRevCheckConfig, m_ipExcludedAttributes);
                }
                else if (radCompare.Checked)
                {
                    pCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", pRevCheckConfig, radCompareAll.Checked);
                    if (m_ipRowComparer != null)
                    {
                        pCheckConfigHelper.AddParameterToCheckConfig("", "ErrorConditions", pRevCheckConfig, m_ipRowComparer);
                    }
                }
                else if (radNone.Checked)
                {
                    pCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", pRevCheckConfig, false);
                }

                esriSpatialRelEnum eSpatRelEnum = cmbSpatialRel.SelectedSpatialRel;

                pCheckConfigHelper.AddParameterToCheckConfig("", "SpatialEnum", pRevCheckConfig, eSpatRelEnum);

                // The custom relation text is written only when non-empty. The combo handler
                // clears it whenever Relation is not selected.
                if (txtCustomSpatRel.Text != "")
                {
                    pCheckConfigHelper.AddParameterToCheckConfig("", "CustomSpatialRel", pRevCheckConfig, txtCustomSpatRel.Text);
                }

                // Tolerance and units are saved only for Intersects, which is the only
                // relationship that enables them.
                if (eSpatRelEnum == esriSpatialRelEnum.esriSpatialRelIntersects)
                {
		    if (txtTolerance.Text != "")
		  {
                    double dbTol;
                    // The tolerance is parsed with the current culture, so "0,5" under a
                    // comma-decimal culture is stored as 0.5. Text that does not parse writes no
                    // Tolerance parameter.
                    if (double.TryParse(txtTolerance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dbTol))
                    {
                            pCheckConfigHelper.AddParameterToCheckConfig("", "Tolerance", pRevCheckConfig, dbTol);
                        }
                    }

                    if (cmbToleranceUnits.SelectedIndex != -1)
                    {
                        pCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", pRevCheckConfig, cmbToleranceUnits.SelectedUnits); ;
                    }
                    else
                    {
                        pCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", pRevCheckConfig, cmbToleranceUnits.Items[0]);
                    }

                }

                // MergeFeatures is always written, even when the checkbox is disabled, in which
                // case UpdateMergeGeomCheckBoxStatus has already cleared it.
                pCheckConfigHelper.AddParameterToCheckConfig("", "MergeFeatures", pRevCheckConfig, chkMergeFeatures.Checked);
            }
            catch (Exception inError)
            {
                pRevCheckConfig = null;
                ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("GeoOnGeo Check - Get Congfig Method ", "Unable to get Check Config for RevGeoOnGeoCheck" + inError.Message);
            }
            return pRevCheckConfig;
        }


        /// <summary>
        /// Collects the table behind each resource control and opens the field selector with the
        /// current excluded fields. It keeps the selector's result unless the dialog was cancelled.
        /// </summary>
        private void m_btnAttributesToIgnore_Click(object sender, System.EventArgs e)
        {
            List<ITable> ipTableList = new List<ITable>();
            string sTypeString = null;

            m_ipResourceTypeEnum.Reset();
            m_ipResourceTypeEnum.Next(out sTypeString);

            while (!string.IsNullOrEmpty(sTypeString))
            {
                IRevResourceControl ipResourceControl = m_ipResourceControls[sTypeString];
                if (ipResourceControl != null)
                {
                    IRevResource ipRevResource = ipResourceControl.GetResource();
                    if (ipRevResource != null && (ipRevResource.Resource is ITable))
                    {
                        ipTableList.Add(ipRevResource.Resource as ITable);
                    }
                }
                m_ipResourceTypeEnum.Next(out sTypeString);
            }
            // Exactly two tables are required. One table, or more than two, shows the
            // missing-feature message and leaves the excluded fields unchanged.
            if (2 != ipTableList.Count)
            {
                IWin32Window owner = new RevWin32Window(WindowHandle);
                MessageBox.Show(owner, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            RevSelectFieldsDialog selectFieldsDialog = new RevSelectFieldsDialog();
            selectFieldsDialog.Initialize(ipTableList, m_ipExcludedAttributes);
            Engine.IDialog revSelectDialog = selectFieldsDialog as Engine.IDialog;
            revSelectDialog.DoModal(this.Handle.ToInt32());
            // A cancelled dialog keeps the previous excluded-field list.
            if (!revSelectDialog.WasCanceled)
            {
                m_ipExcludedAttributes = selectFieldsDialog.GetSelectedFields();
            }
        }

        #region difference data classes
        /// <summary>
        /// getting IRevResourceControl
        /// </summary>
        /// <param name="iResControlIndex"> Index value,having 0 for LeftResource Control and 1 for RightResource Control</param>
        /// <returns>IRevResourceControl Object</returns>
        private IRevResourceControl GetResourceControl(int iResControlIndex)
        {
            // Index 0 returns the control of the first resource type and index 1 the control of
            // the second; any other index returns null. The shared enumerator is rewound on every
            // call and left advanced afterwards, so other walkers must reset it themselves.
            string str = null;
            IRevResourceControl pRevResCtrl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out str);

                    if (iResControlIndex == 0)
                    {
                        if (str != null)
                        {
                            pRevResCtrl = m_ipResourceControls[str];
                        }
                    }
                    else if (iResControlIndex == 1)
                    {
                        m_ipResourceTypeEnum.Next(out str);
                        if (str != null)
                        {
                            pRevResCtrl = m_ipResourceControls[str];
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (ESRI.Reviewer.Desktop.Common.PLTSLogger.CanWrite)
                {
                    ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Geometry On geometry Check form - Get Resource control method Error : ", "Unable to access resource control");
                    pRevResCtrl = null;
                }
            }
            return pRevResCtrl;
        }

        /// <summary>
        /// Updating the Spatial relationship  Contained/Not contained based on the IFeatureClasses.
        /// </summary>
        private void UpdateSpatialRelationComboBox()
        {
            // The current selection is remembered so it can be reselected after the item
            // visibility changes. Contains is the fallback when reading the selection throws.
            esriSpatialRelEnum predefinedSpatialRelation = esriSpatialRelEnum.esriSpatialRelContains;

            try
            {
                predefinedSpatialRelation = cmbSpatialRel.SelectedSpatialRel;
            }
            catch (Exception)
            {
            }

            List<esriSpatialRelEnum> listSpatRelEnum=null;
            // Filtering happens only once both shape types are known. Until then, every
            // relationship stays as it was.
            if ((m_eFC1Geom != esriGeometryType.esriGeometryAny) && (m_eFC2Geom != esriGeometryType.esriGeometryAny))
            {
                listSpatRelEnum = Utilities.GetCompatibleSpatialRelationTypes(m_eFC1Geom, m_eFC2Geom);
            }
            // A null or empty list of compatible relationships leaves all item visibility
            // unchanged.
            if (listSpatRelEnum != null && 0 < listSpatRelEnum.Count)
            {
                //updating the bool variables.
                for (int i = 0; i < cmbSpatialRel.SpatialRelItems.Count; i++)
                {
                    // An item stays visible only if it is in the compatible list, and the combo is
                    // laid out again afterwards.
                    if (listSpatRelEnum.Contains(cmbSpatialRel.SpatialRelItems[i].SpatialRel))
                        cmbSpatialRel.SpatialRelItems[i].Visible = true;
                    else
                        cmbSpatialRel.SpatialRelItems[i].Visible = false;
                }
                cmbSpatialRel.ReInitLayout();
            }
            cmbSpatialRel.SelectedSpatialRel = predefinedSpatialRelation;
        }
        /// <summary>
        /// Starts disabled, then enables merging only when both shape types are known and neither
        /// is a point, and the selection is Contains, Within or Relation. A disabled checkbox is
        /// also unchecked. Example: two polygon classes with Intersects give disabled and
        /// unchecked, while with Within the box is enabled and keeps its check.
        /// </summary>
        private void UpdateMergeGeomCheckBoxStatus()
        {
            chkMergeFeatures.Enabled = false;
            if (m_eFC1Geom == esriGeometryType.esriGeometryPoint ||
                m_eFC2Geom == esriGeometryType.esriGeometryPoint ||
                m_eFC1Geom == esriGeometryType.esriGeometryAny ||
                m_eFC2Geom == esriGeometryType.esriGeometryAny)
                chkMergeFeatures.Checked = false;
            else
            {
                // With no items or no selection, the selected relationship cannot be judged, so
                // merging stays off.
                if ((cmbSpatialRel.SpatialRelItems.Count == 0) || (cmbSpatialRel.SelectedIndex < 0))
                    chkMergeFeatures.Checked = false;
                else
                {
                    chkMergeFeatures.Enabled = cmbSpatialRel.SelectedSpatialRel == esriSpatialRelEnum.esriSpatialRelContains ||
                        cmbSpatialRel.SelectedSpatialRel == esriSpatialRelEnum.esriSpatialRelWithin ||
                        cmbSpatialRel.SelectedSpatialRel == esriSpatialRelEnum.esriSpatialRelRelation;
                    chkMergeFeatures.Checked = chkMergeFeatures.Enabled ? chkMergeFeatures.Checked : false;
                }
            }
        }

        private void UpdateTabOrder()
        {

        }
        #endregion

        #endregion

        #endregion
    }
}
