/*
 * Provides the settings form for the polygon sliver check and moves two settings between its
 * controls and a check configuration. A track bar running from 0 to 100 holds the acceptable
 * thinness, which is saved as a fraction between 0 and 1. An optional area with its units sets a
 * size threshold. Initialize lays out the two groups below the base form's content and updates the
 * shared position fields. GetRevCheckConfig writes the controls into the base configuration
 * through a check config helper, ParseRevCheckConfig reads them back, and both log failures
 * instead of throwing.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;


using Microsoft.Win32;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Engine;
using System.Globalization;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Property page form for the polygon sliver check.
    /// </summary>
    [ComVisible(false)]
    internal class RevPolySliverForm : BaseReviewerPropertyPageForm
    {
        #region Member variables
        private GroupBox grpThinness;
        /// <summary>
        /// Thinness slider with range 0 to 100, ticks every 10 and a starting value of 100; its
        /// value divided by 100 is what gets stored as AcceptableThin.
        /// </summary>
        private TrackBar trkThinness;
        private RevESRIUnitsComboBox cmbAreaUnits;
        private Label lblSQ;
        private GroupBox grpArea;
        private Label m_lblThinThick;
        private Label m_lblMax;
        private Label m_lblMin;
        /// <summary>
        /// Area threshold text; Initialize allows a decimal point, and the value is saved only when
        /// it parses as a positive number.
        /// </summary>
        private NumericTextBox txtArea;
        #endregion

        #region construstors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RevPolySliverForm"/> class.
        /// </summary>
        public RevPolySliverForm()
            : base()
        {
            InitializeComponent();

            // There exists a weird behavior where doing AddRange leads to duplicate entries in the 
            // ComboBox of ESRI Units. Try handling that through code rather than rendering it useless.
            for (int i = cmbAreaUnits.Items.Count - 1; i > -1; i--)
            {
                // Compares each item with every earlier one by display text and removes the later
                // copy, so the first occurrence stays. Walking i downward keeps the indices still
                // to be visited valid after a RemoveAt. Example: for items A, B, A, at i=2 the
                // check against j=1 (B) differs, j=0 (A) matches, and index 2 is removed, leaving
                // A, B.
                for (int j = i - 1; j > -1; j--)
                {
                    if (cmbAreaUnits.Items[i].ToString() == cmbAreaUnits.Items[j].ToString())
                    {
                        cmbAreaUnits.Items.RemoveAt(i);
                        // Once item i is removed, no further comparison for it is needed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RevPolySliverForm"/> class.
        /// </summary>
        ~RevPolySliverForm()
        {
            // Passing false skips managed cleanup, because managed objects may already have been
            // finalized when the finalizer runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevPolySliverForm));
            this.grpThinness = new System.Windows.Forms.GroupBox();
            this.m_lblThinThick = new System.Windows.Forms.Label();
            this.m_lblMax = new System.Windows.Forms.Label();
            this.m_lblMin = new System.Windows.Forms.Label();
            this.trkThinness = new System.Windows.Forms.TrackBar();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.lblSQ = new System.Windows.Forms.Label();
            this.cmbAreaUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.txtArea = new System.Windows.Forms.NumericTextBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpThinness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkThinness)).BeginInit();
            this.grpArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpThinness);
            this.basePanel.Controls.Add(this.grpArea);
            this.basePanel.Controls.SetChildIndex(this.grpArea, 0);
            this.basePanel.Controls.SetChildIndex(this.grpThinness, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.PolygonSliver;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpThinness
            // 
            this.grpThinness.Controls.Add(this.m_lblThinThick);
            this.grpThinness.Controls.Add(this.m_lblMax);
            this.grpThinness.Controls.Add(this.m_lblMin);
            this.grpThinness.Controls.Add(this.trkThinness);
            resources.ApplyResources(this.grpThinness, "grpThinness");
            this.grpThinness.Name = "grpThinness";
            this.grpThinness.TabStop = false;
            // 
            // m_lblThinThick
            // 
            resources.ApplyResources(this.m_lblThinThick, "m_lblThinThick");
            this.m_lblThinThick.Name = "m_lblThinThick";
            // 
            // m_lblMax
            // 
            resources.ApplyResources(this.m_lblMax, "m_lblMax");
            this.m_lblMax.Name = "m_lblMax";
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
            // grpArea
            // 
            this.grpArea.Controls.Add(this.lblSQ);
            this.grpArea.Controls.Add(this.cmbAreaUnits);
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
            // RevPolySliverForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevPolySliverForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpThinness.ResumeLayout(false);
            this.grpThinness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkThinness)).EndInit();
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region IReviewerPropertyPageForm Implementation
        /// <summary>
        /// Initializes the specified ip unknown.
        /// </summary>
        /// <param name="ipUnknown">The ip unknown.</param>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            txtArea.AllowDecimal = true;
            txtArea.DecimalExists = false;

            //resize all controls 
            grpThinness.Left = iLeftPos + 1; // to make the check in left border
            // Places the thinness group 3 pixels below the bottom of the content described by
            // iTopPos and iHeight.
            grpThinness.Top = iTopPos + iHeight + 3;

            grpArea.Left = iLeftPos + 1; //to take care of border
            // Stacks the area group 6 pixels under the thinness group.
            grpArea.Top = grpThinness.Top + grpThinness.Height + 6;

            // Leaves iTopPos and iHeight describing the area group, the lowest control placed
            // here.
            iTopPos = grpArea.Top;
            iHeight = grpArea.Height;

            cmbAreaUnits.DropDownWidth = 135;

            UpdateControls();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets the rev check config.
        /// </summary>
        /// <returns></returns>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipCheckConfig = null;
            ESRI.Reviewer.Public.Engine.ICheckConfigHelper ipHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();

            try
            {
                ipCheckConfig = base.GetRevCheckConfig();

                int iValue = trkThinness.Value;
                // Maps the slider's 0 to 100 range onto 0 to 1; for example, a value of 35 is
                // saved as 0.35.
                double dValue = Convert.ToDouble(iValue) / 100;
                ipHelper.AddParameterToCheckConfig(String.Empty, "AcceptableThin", ipCheckConfig, dValue);

                double dblArea = 0;
                bool tryConvert = double.TryParse(txtArea.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dblArea);

                // Area and AreaUnit are written only for non-empty text that parses in the current
                // culture to a positive number; zero, negative or unparsable input leaves both out
                // of the configuration.
                if (txtArea.Text != String.Empty && tryConvert && dblArea > 0)
                {
                    ipHelper.AddParameterToCheckConfig(String.Empty, "Area", ipCheckConfig, dblArea);
                    // Uses the selected units when something is selected; with no selection it
                    // falls back to the first list item.
                    if (cmbAreaUnits.SelectedIndex != -1)
                    {
                        ipHelper.AddParameterToCheckConfig(String.Empty, "AreaUnit", ipCheckConfig, cmbAreaUnits.SelectedUnits);
                    }
                    else
                    {
                        //if no selection is done for area units, choose first item
                        ipHelper.AddParameterToCheckConfig(String.Empty, "AreaUnit", ipCheckConfig, cmbAreaUnits.Items[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure discards the whole configuration, so callers get null rather than a
                // partial one.
                ipCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevPolySliverCheck", ex);
            }

            return ipCheckConfig;
        }

        /// <summary>
        /// Parses the rev check config.
        /// </summary>
        /// <param name="ipRevCheckConfig">The ip rev check config.</param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    Public.Engine.ICheckConfigHelper ipHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    if (ipHelper.GetParameterFromCheckConfig(String.Empty, "AcceptableThin", ipRevCheckConfig) != null)
                    {
                        double dValue = (double)ipHelper.GetParameterFromCheckConfig(String.Empty, "AcceptableThin", ipRevCheckConfig);
                        // Reverses the save scaling, and Convert.ToInt32 rounds to the nearest
                        // integer, so 0.35 becomes 35 even if the stored double is slightly off.
                        int iValue = Convert.ToInt32(dValue * 100);
                        // A stored value outside 0 to 1 gives a value outside 0 to 100, which the
                        // TrackBar rejects by throwing; the catch below then logs it.
                        trkThinness.Value = iValue;
                    }

                    if (ipHelper.GetParameterFromCheckConfig(String.Empty, "Area", ipRevCheckConfig) != null)
                    {
                        // Writes the stored area back as text in the current culture, the same
                        // culture used to parse it on save.
                        txtArea.Text = ipHelper.GetParameterFromCheckConfig(String.Empty, "Area", ipRevCheckConfig).ToString();
                    }

                    if (ipHelper.GetParameterFromCheckConfig(String.Empty, "AreaUnit", ipRevCheckConfig) != null)
                    {
                        // The unit is read as an integer code and mapped to an esriUnits value
                        // before it is selected.
                        int val = (int)ipHelper.GetParameterFromCheckConfig(String.Empty, "AreaUnit", ipRevCheckConfig);
                        esriUnits unit = Utils.Utilities.GetEsriUnitsEnumValue(val);
                        cmbAreaUnits.SelectedUnits = unit;
                    }
                }
            }
            catch (Exception)
            {
                // Failures are logged and swallowed; any settings applied before the failure stay
                // on the controls.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevPolySliver Check");
            }
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null)
                {
                    bk.Dispose();
                }
            }
            base.Dispose(disposing);
            // Tells the runtime the finalizer need not run, since cleanup has already happened.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets the image.
        /// </summary>
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Gets the rev check details.
        /// </summary>
        /// <returns></returns>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> ipDetails = null;
            try
            {
                // Returns the check's ID followed by its Name, read from a new check instance; the
                // result is null if creating or reading the check fails.
                ipDetails = new List<string>(2);

                IRevCheck ipCheck = new RevPolySliverCheckClass() as IRevCheck;
                ipDetails.Add(ipCheck.ID);
                ipDetails.Add(ipCheck.Name);
            }
            catch (Exception)
            {
                ipDetails = null;
            }
            return ipDetails;
        }

        /// <summary>
        /// Gets the resource filters.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            Dictionary<string, IResourceControlFilter> dict = new Dictionary<string,IResourceControlFilter>();

            // Rewinds the shared resource type enumerator so that Next returns its first entry.
            m_ipResourceTypeEnum.Reset();
            string resourceTypeString = null;
            try
            {
                IResourceControlFilter ipFilter = new AllTrueResourceControlFilter();
                ipFilter.AddResourceControlFilter(new PolygonResourceControlFilter());
                // Only the first resource type is registered, mapped to a polygon filter wrapped
                // in an all-true filter; if the enumerator yields nothing, the dictionary stays
                // empty.
                m_ipResourceTypeEnum.Next(out resourceTypeString);
                if (resourceTypeString != null)
                {
                    dict.Add(resourceTypeString, ipFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", ex);
                // On failure, callers receive null instead of an empty dictionary.
                dict = null;
            }
            
            return dict;
        }
        #endregion
    }
}
