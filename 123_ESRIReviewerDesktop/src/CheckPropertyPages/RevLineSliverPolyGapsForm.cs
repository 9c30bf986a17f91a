/*
 * Edits the settings of the line sliver or polygon gaps check: an acceptable thinness from a track
 * bar, an optional area with its unit, and whether to find gaps, overlaps or both. The radio
 * buttons' CheckedChanged handlers keep m_blnFindGaps and m_blnFindOverlaps in step.
 * GetRevCheckConfig writes those flags and the control values as AcceptableThin, Area, AreaUnit,
 * FindGaps and FindOverlaps, and ParseRevCheckConfig reads the same names back into the controls.
 * Initialize stacks the three group boxes below the base layout, and GetResourceFilters limits the
 * inputs to polygon resources.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Public.Engine;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    class RevLineSliverPolyGapsForm : BaseReviewerPropertyPageForm
    {
        #region Member Variables
        private GroupBox grpSearchGoal;
        private RadioButton m_radBoth;
        private RadioButton m_radOverlaps;
        private RadioButton m_radGaps;
        private GroupBox grpArea;
        private Label lblSQ;
        private RevESRIUnitsComboBox cmbAreaUnits;
        private NumericTextBox txtArea;
        private GroupBox grpThinness;
        private TrackBar trkThinness;
        /// <summary>
        /// Search goal flags read by GetRevCheckConfig. Both start true to match m_radBoth, which
        /// the designer checks by default, and only the radio handlers and ParseRevCheckConfig
        /// change them.
        /// </summary>
        private bool m_blnFindGaps = true;
        private bool m_blnFindOverlaps = true;
        private Label m_lblMin;
        private Label m_lblMax;
        private Label m_lblThinThick;
        #endregion

        public RevLineSliverPolyGapsForm()
            : base()
        {
            InitializeComponent();

            //Removing duplicates from area unit drop down
            for (int i = cmbAreaUnits.Items.Count - 1; i > -1; i--)
            {
                // Walking from the end, each item is removed if any earlier item has the same
                // text, so the first occurrence survives. Walking backwards means a removal only
                // shifts indices already visited; for example, A, B, A loses index 2 and becomes
                // A, B.
                for (int j = i - 1; j > -1; j--)
                {
                    if (cmbAreaUnits.Items[i].ToString() == cmbAreaUnits.Items[j].ToString())
                    {
                        cmbAreaUnits.Items.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        ~RevLineSliverPolyGapsForm()
        {
            this.Dispose(false);
        }
        #region
        public override void Initialize(object ipUnknown)
        {
            System.Diagnostics.Debug.WriteLine("RevLineSliverPolyGapsForm:Initialize");
            base.Initialize(ipUnknown);

            txtArea.AllowDecimal = true;
            txtArea.DecimalExists = false;

            // Stacks the groups top to bottom under the base layout with gaps of 3, 3 and 4 px.
            // For example, iTopPos 10, iHeight 40 and a 60 px search goal group put grpSearchGoal
            // at 53 and grpThinness at 116. Afterwards iTopPos and iHeight describe grpArea, the
            // lowest block.
            grpSearchGoal.Left = iLeftPos + 1;
            grpSearchGoal.Top = iTopPos + iHeight + 3;

            grpThinness.Left = iLeftPos + 1;
            grpThinness.Top = grpSearchGoal.Top + grpSearchGoal.Height + 3;

            grpArea.Left = iLeftPos + 1;
            grpArea.Top = grpThinness.Top + grpThinness.Height + 4;

            this.iTopPos = grpArea.Top; this.iHeight = grpArea.Height;

            //Making the combo boxes a little wider because of the length of the units
            cmbAreaUnits.DropDownWidth = 135;

            this.UpdateControls();
        }

        public override IRevCheckConfig GetRevCheckConfig()
        {
            System.Diagnostics.Debug.WriteLine("RevLineSliverPolyGapsForm:GetRevCheckConfig");
            IRevCheckConfig ipRevCheckConfig = null;

            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();
                System.Diagnostics.Debug.Write("Converting IRevCheckConfig2... ");

                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                // The track bar's integer value is divided by 100 before saving, so its maximum of
                // 100 is stored as 1.0 and a value of 35 as 0.35.
                int iThinness = trkThinness.Value;
                Double dblThinness = Convert.ToDouble(iThinness) / 100;

                System.Diagnostics.Debug.WriteLine("Thinness: " + dblThinness.ToString());
                ipCheckConfigHelper.AddParameterToCheckConfig("", "AcceptableThin", ipRevCheckConfig, dblThinness);                
                
                //Since the value of the Area is empty at the beginning, check if it is empty
                //And we only write the value if area value is greater than 0.
                if (txtArea.Text != "")
                {
                    // Area is written only when the text parses as a number in the current culture
                    // and is above zero; empty, unparseable, zero or negative input leaves no Area
                    // parameter from this form.
                    double dblCheckArea = 0;
                    if (double.TryParse(txtArea.Text, System.Globalization.NumberStyles.Float,
                        System.Globalization.NumberFormatInfo.CurrentInfo, out dblCheckArea))
                    {
                        if (dblCheckArea > 0)
                        {
                            ipCheckConfigHelper.AddParameterToCheckConfig("", "Area", ipRevCheckConfig, dblCheckArea);
                            System.Diagnostics.Debug.WriteLine("Check Area: " + dblCheckArea.ToString());
                        }
                    }
                }

                //Since the AreaUnits is an enumeration, we need to check if there is a value
                //before trying to use it
                if (cmbAreaUnits.SelectedIndex != -1)
                {
                    // With a selection, the chosen esriUnits value is saved; with none, the first
                    // entry of the list is saved instead, so AreaUnit is written in both cases.
                    System.Diagnostics.Debug.WriteLine("Search Distance Units: " + Convert.ToInt32(cmbAreaUnits.SelectedUnits));

                    ipCheckConfigHelper.AddParameterToCheckConfig("", "AreaUnit", ipRevCheckConfig, cmbAreaUnits.SelectedUnits);
                }
                else
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "AreaUnit", ipRevCheckConfig, cmbAreaUnits.Items[0]);                

                //Determine whether to search for gaps, overlaps or both
                if (m_blnFindGaps && m_blnFindOverlaps)
                {
                    // Both branches write the current flags under FindGaps and FindOverlaps; this
                    // one just spells out true and true for the Both choice.
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindGaps", ipRevCheckConfig, true);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindOverlaps", ipRevCheckConfig, true);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindGaps", ipRevCheckConfig, m_blnFindGaps);
                    ipCheckConfigHelper.AddParameterToCheckConfig("", "FindOverlaps", ipRevCheckConfig, m_blnFindOverlaps);                    
                }
            }
            catch (Exception)
            {
                // On any exception the method returns null rather than a partly filled config.
                ipRevCheckConfig = null;
            }

            System.Diagnostics.Debug.WriteLine("RevLineSliverPolyGapsForm.GetRevCheckConfig");
            System.Diagnostics.Debug.Indent();
            System.Diagnostics.Debug.WriteLine(ipRevCheckConfig.ToString_RevCheckConfig());
            System.Diagnostics.Debug.Unindent();
            return ipRevCheckConfig;
        }

        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            System.Diagnostics.Debug.WriteLine("RevLineSliverPolyGapsForm:ParseRevCheckConfig");

            try
            {
                if (ipRevCheckConfig != null)
                {
                    ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();  

                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    // Each parameter is applied only when present, so a missing one leaves its
                    // control at the designer or previous value.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "AcceptableThin", ipRevCheckConfig) != null)
                    {
                        Double dblThinness = (Double)ipCheckConfigHelper.GetParameterFromCheckConfig("", "AcceptableThin", ipRevCheckConfig);
                        System.Diagnostics.Debug.WriteLine("Thinness: " + dblThinness.ToString());
                        // Reverses the save scaling, so 0.35 becomes 35. Convert.ToInt32 rounds to
                        // the nearest integer, absorbing floating error such as 0.29 * 100 giving
                        // 28.999999999999996. A value outside the track bar range makes setting
                        // Value throw, which ends parsing in the catch and skips the later
                        // parameters.
                        int iThinness = Convert.ToInt32(dblThinness * 100);
                        trkThinness.Value = iThinness;
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Area", ipRevCheckConfig) != null)
                    {
                        // The stored area is shown through its ToString text, which uses the
                        // current culture like the TryParse in GetRevCheckConfig.
                        txtArea.Text = (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Area", ipRevCheckConfig)).ToString();
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "AreaUnit", ipRevCheckConfig) != null)
                    {
                        // AreaUnit is read back as an int and turned into an esriUnits value by a
                        // utility before it is selected in the combo box.
                        int iAreaUnit = (int)(ipCheckConfigHelper.GetParameterFromCheckConfig("", "AreaUnit", ipRevCheckConfig));
                        esriUnits ipAreaUnit = Utils.Utilities.GetEsriUnitsEnumValue(iAreaUnit);
                        cmbAreaUnits.SelectedUnits = ipAreaUnit;
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindGaps", ipRevCheckConfig) != null)
                    {
                        m_blnFindGaps = (bool)(ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindGaps", ipRevCheckConfig));                    
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOverlaps", ipRevCheckConfig) != null)
                    {
                        m_blnFindOverlaps = (bool)(ipCheckConfigHelper.GetParameterFromCheckConfig("", "FindOverlaps", ipRevCheckConfig));
                    }                    

                    // Checks the radio button matching the flags; setting Checked fires the
                    // handlers, which set the same flags again. If both flags are false, no button
                    // is changed.
                    if (m_blnFindGaps && m_blnFindOverlaps)
                        m_radBoth.Checked = true;
                    else if (m_blnFindGaps)
                        m_radGaps.Checked = true;
                    else if (m_blnFindOverlaps)
                        m_radOverlaps.Checked = true;

                }
            }
            catch (Exception e0)
            {
                System.Diagnostics.Debug.WriteLine("ParseRevCheckConfig Failure:: RevLineSliverPolyGaps.cs: " + e0.ToString());
                Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevLineSliverPolyGapsForm");
            }            
        }

        protected override void Dispose(bool disposing)
        {
            // bk is disposed only on the explicit Dispose path; the finalizer passes false and
            // goes straight to the base.
            if (disposing)
            {
                if (bk != null) bk.Dispose();
            }

            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region
        /// <summary>
        /// ApplyResources pulls sizes, positions and text from the form's resources, while the code
        /// sets the defaults: m_radBoth checked, area units of area type in meters, and the
        /// thinness track bar at its maximum of 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevLineSliverPolyGapsForm));
            this.grpSearchGoal = new System.Windows.Forms.GroupBox();
            this.m_radBoth = new System.Windows.Forms.RadioButton();
            this.m_radOverlaps = new System.Windows.Forms.RadioButton();
            this.m_radGaps = new System.Windows.Forms.RadioButton();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.lblSQ = new System.Windows.Forms.Label();
            this.cmbAreaUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.txtArea = new System.Windows.Forms.NumericTextBox();
            this.grpThinness = new System.Windows.Forms.GroupBox();
            this.m_lblMax = new System.Windows.Forms.Label();
            this.m_lblThinThick = new System.Windows.Forms.Label();
            this.m_lblMin = new System.Windows.Forms.Label();
            this.trkThinness = new System.Windows.Forms.TrackBar();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpSearchGoal.SuspendLayout();
            this.grpArea.SuspendLayout();
            this.grpThinness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkThinness)).BeginInit();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpArea);
            this.basePanel.Controls.Add(this.grpThinness);
            this.basePanel.Controls.Add(this.grpSearchGoal);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpSearchGoal, 0);
            this.basePanel.Controls.SetChildIndex(this.grpThinness, 0);
            this.basePanel.Controls.SetChildIndex(this.grpArea, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.PolylinePolygonSliverOrGaps;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpSearchGoal
            // 
            this.grpSearchGoal.Controls.Add(this.m_radBoth);
            this.grpSearchGoal.Controls.Add(this.m_radOverlaps);
            this.grpSearchGoal.Controls.Add(this.m_radGaps);
            resources.ApplyResources(this.grpSearchGoal, "grpSearchGoal");
            this.grpSearchGoal.Name = "grpSearchGoal";
            this.grpSearchGoal.TabStop = false;
            // 
            // m_radBoth
            // 
            resources.ApplyResources(this.m_radBoth, "m_radBoth");
            this.m_radBoth.Checked = true;
            this.m_radBoth.Name = "m_radBoth";
            this.m_radBoth.TabStop = true;
            this.m_radBoth.UseVisualStyleBackColor = true;
            this.m_radBoth.CheckedChanged += new System.EventHandler(this.m_radBoth_CheckedChanged);
            // 
            // m_radOverlaps
            // 
            resources.ApplyResources(this.m_radOverlaps, "m_radOverlaps");
            this.m_radOverlaps.Name = "m_radOverlaps";
            this.m_radOverlaps.UseVisualStyleBackColor = true;
            this.m_radOverlaps.CheckedChanged += new System.EventHandler(this.m_radOverlaps_CheckedChanged);
            // 
            // m_radGaps
            // 
            resources.ApplyResources(this.m_radGaps, "m_radGaps");
            this.m_radGaps.Name = "m_radGaps";
            this.m_radGaps.UseVisualStyleBackColor = true;
            this.m_radGaps.CheckedChanged += new System.EventHandler(this.m_radGaps_CheckedChanged);
            // 
            // grpArea
            // 
            this.grpArea.Controls.Add(this.cmbAreaUnits);
            this.grpArea.Controls.Add(this.lblSQ);
            this.grpArea.Controls.Add(this.txtArea);
            resources.ApplyResources(this.grpArea, "grpArea");
            this.grpArea.Name = "grpArea";
            this.grpArea.TabStop = false;
            // 
            // lblSQ
            // 
            resources.ApplyResources(this.lblSQ, "lblSQ");
            this.lblSQ.Name = "lblSQ";
            // 
            // cmbAreaUnits
            // 
            this.cmbAreaUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAreaUnits, "cmbAreaUnits");
            this.cmbAreaUnits.Name = "cmbAreaUnits";
            this.cmbAreaUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbAreaUnits.Type = System.Windows.Forms.revUnitType.Area;
            // 
            // txtArea
            // 
            resources.ApplyResources(this.txtArea, "txtArea");
            this.txtArea.Name = "txtArea";
            // 
            // grpThinness
            // 
            this.grpThinness.Controls.Add(this.m_lblMax);
            this.grpThinness.Controls.Add(this.m_lblThinThick);
            this.grpThinness.Controls.Add(this.m_lblMin);
            this.grpThinness.Controls.Add(this.trkThinness);
            resources.ApplyResources(this.grpThinness, "grpThinness");
            this.grpThinness.Name = "grpThinness";
            this.grpThinness.TabStop = false;
            // 
            // m_lblMax
            // 
            resources.ApplyResources(this.m_lblMax, "m_lblMax");
            this.m_lblMax.Name = "m_lblMax";
            // 
            // m_lblThinThick
            // 
            resources.ApplyResources(this.m_lblThinThick, "m_lblThinThick");
            this.m_lblThinThick.Name = "m_lblThinThick";
            // 
            // m_lblMin
            // 
            resources.ApplyResources(this.m_lblMin, "m_lblMin");
            this.m_lblMin.Name = "m_lblMin";
            // 
            // trkThinness
            // 
            resources.ApplyResources(this.trkThinness, "trkThinness");
            this.trkThinness.Maximum = 100;
            this.trkThinness.Name = "trkThinness";
            this.trkThinness.TickFrequency = 10;
            this.trkThinness.Value = 100;
            // 
            // RevLineSliverPolyGapsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevLineSliverPolyGapsForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpSearchGoal.ResumeLayout(false);
            this.grpSearchGoal.PerformLayout();
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.grpThinness.ResumeLayout(false);
            this.grpThinness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkThinness)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void SetImage()
        {
        }

        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            System.Collections.Generic.IList<string> lstRevCheckDetails = null;

            try
            {
                lstRevCheckDetails = new System.Collections.Generic.List<string>(2);

                // The engine check is created only to read its ID and Name into a two-item list;
                // any failure returns null.
                IRevCheck ipRevCheck = new ESRI.Reviewer.Engine.RevLineSliverPolyGapsCheckClass() as IRevCheck;
                lstRevCheckDetails.Add(ipRevCheck.ID);
                lstRevCheckDetails.Add(ipRevCheck.Name);
            }
            catch (Exception e0)
            {
                System.Diagnostics.Debug.WriteLine(e0.ToString());
                lstRevCheckDetails = null;
            }

            return lstRevCheckDetails;
        }

        protected override System.Collections.Generic.IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            System.Collections.Generic.IDictionary<string, IResourceControlFilter> dicResourceControlFilters = new System.Collections.Generic.Dictionary<string, IResourceControlFilter>();

            // Rewinds the resource type enumeration and maps its first two keys to the same
            // polygon composite filter instance. A key that comes back null is skipped, so the
            // dictionary holds zero to two entries.
            m_ipResourceTypeEnum.Reset();
            string sKeyIndex = null;
            try
            {
                IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
                ipResourceControlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
                m_ipResourceTypeEnum.Next(out sKeyIndex);
                if (sKeyIndex != null)
                    dicResourceControlFilters.Add(sKeyIndex, ipResourceControlFilter);

                m_ipResourceTypeEnum.Next(out sKeyIndex);
                if (sKeyIndex != null)
                    dicResourceControlFilters.Add(sKeyIndex, ipResourceControlFilter);

            }
            catch (Exception e0)
            {
                Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevLineSliverPolyGaps Form", e0);
                dicResourceControlFilters = null;
            }

            return dicResourceControlFilters;
        }

        /// <summary>
        /// Radio buttons in one group raise CheckedChanged both when checked and when unchecked, so
        /// each handler acts only for the button that became checked and sets both flags together.
        /// </summary>
        private void m_radGaps_CheckedChanged(object sender, EventArgs e)
        {
            if (m_radGaps.Checked)
            {
                m_blnFindGaps = true;
                m_blnFindOverlaps = false;
            }
        }

        private void m_radOverlaps_CheckedChanged(object sender, EventArgs e)
        {
            if (m_radOverlaps.Checked)
            {
                m_blnFindGaps = false;
                m_blnFindOverlaps = true;
            }
        }

        private void m_radBoth_CheckedChanged(object sender, EventArgs e)
        {
            if (m_radBoth.Checked)
            {
                m_blnFindGaps = true;
                m_blnFindOverlaps = true;
            }
        }
    }
}
