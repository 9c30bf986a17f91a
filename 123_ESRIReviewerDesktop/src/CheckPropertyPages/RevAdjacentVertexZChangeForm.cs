/*
 * A check property page form edits a single tolerance value and its linear units. The constructor
 * strips duplicate unit labels from the units list. Initialize stacks the tolerance group under
 * the controls the base class has already placed. ParseRevCheckConfig copies the "Tolerance" and
 * "ToleranceUnits" parameters into the controls, and GetRevCheckConfig writes them back on top of
 * the base configuration. GetResourceFilters offers the first resource type only Z-enabled line,
 * polyline or polygon resources.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevAdjacentVertexZChangeForm : BaseReviewerPropertyPageForm
    {
        /// <summary>
        /// Both tolerance controls are children of grpTolerance, so moving the group in Initialize
        /// moves them too.
        /// </summary>
        private GroupBox grpTolerance;
        private RevESRIUnitsComboBox cmbToleranceUnits;
        private NumericTextBox txtTolerance;

        public RevAdjacentVertexZChangeForm()
        {
            this.InitializeComponent();

            // The loop walks backwards and removes item i when any earlier item has the same text,
            // so the first occurrence survives and the indices still to be visited are unaffected.
            // Example: [Meters, Feet, Meters] loses index 2 (it matches index 0), index 1 has no
            // earlier match, and the result is [Meters, Feet].
            for (int i = this.cmbToleranceUnits.Items.Count - 1; i > -1; i--)
            {
                for (int j = i - 1; j > -1; j--)
                {
                    if (this.cmbToleranceUnits.Items[i].ToString() == this.cmbToleranceUnits.Items[j].ToString())
                    {
                        this.cmbToleranceUnits.Items.RemoveAt(i);
                        // Item i no longer exists after removal, so comparing it further would be
                        // wrong.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The finalizer passes false, so bk is not disposed on this path and only the base cleanup
        /// runs.
        /// </summary>
        ~RevAdjacentVertexZChangeForm()
        {
            this.Dispose(false);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.Reviewer.Desktop.CheckPropertyPages.RevAdjacentVertexZChangeForm));
            this.grpTolerance = new System.Windows.Forms.GroupBox();
            this.cmbToleranceUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.txtTolerance = new System.Windows.Forms.NumericTextBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpTolerance.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpTolerance);
            this.basePanel.Controls.SetChildIndex(this.grpTolerance, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_PicBox
            // 
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.cmbToleranceUnits);
            this.grpTolerance.Controls.Add(this.txtTolerance);
            resources.ApplyResources(this.grpTolerance, "grpTolerance");
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.TabStop = false;
            // 
            // cmbToleranceUnits
            // 
            this.cmbToleranceUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbToleranceUnits, "cmbToleranceUnits");
            this.cmbToleranceUnits.Name = "cmbToleranceUnits";
            this.cmbToleranceUnits.SelectedUnits = esriUnits.esriMeters;
            this.cmbToleranceUnits.Type = System.Windows.Forms.revUnitType.Linear;
            // 
            // txtTolerance
            // 
            resources.ApplyResources(this.txtTolerance, "txtTolerance");
            this.txtTolerance.Name = "txtTolerance";
            // 
            // RevAdjacentVertexZChangeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevAdjacentVertexZChangeForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpTolerance.ResumeLayout(false);
            this.grpTolerance.PerformLayout();
            this.ResumeLayout(false);

        }

        public override void Initialize(object ipUnknown)
        {
            // The base call must come first because it sets iLeftPos, iTopPos and iHeight, which
            // the lines below use to place the group 2 pixels under the previous block.
            base.Initialize(ipUnknown);

            this.txtTolerance.AllowDecimal = true;
            this.txtTolerance.DecimalExists = false;

            this.grpTolerance.Left = this.iLeftPos + 1;
            this.grpTolerance.Top = this.iTopPos + this.iHeight + 2;

            // Advancing iTopPos and iHeight to this group lets any later layout stack beneath it.
            this.iTopPos = this.grpTolerance.Top;
            this.iHeight = this.grpTolerance.Height;
            this.cmbToleranceUnits.DropDownWidth = 135;

            this.UpdateControls();
        }

        /// <summary>
        /// bk is disposed only on explicit disposal, and the finalizer is then suppressed so it
        /// does not run again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null) bk.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A null config is ignored. Each parameter is fetched once to test for null and once more
        /// for its value. A ToleranceUnits value that is not a boxed int fails the cast, and that
        /// exception is logged and swallowed, so the controls may end up only partly filled.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    ICheckConfigHelper ipCHelper = new CheckConfigHelperClass();
                    if (ipCHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
                    {
                        txtTolerance.Text = ipCHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig).ToString();
                    }
                    if (ipCHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig) != null)
                    {
                        int toleranceUnits = (int)ipCHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig);
                        esriUnits unit = Utilities.GetEsriUnitsEnumValue(toleranceUnits);
                        this.cmbToleranceUnits.SelectedUnits = unit;
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevAdjacentVertexZChange Check");
            }
        }

        /// <summary>
        /// The method starts from the base config, or a new one if the base returns null. Tolerance
        /// is added only when the text parses as a double in the current culture, so empty or
        /// unparsable text leaves it unset. If any step throws, the method returns the base config
        /// alone, or null if that also fails.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;

            ICheckConfigHelper ipCHelper = new CheckConfigHelperClass();
            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();

                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass();
                }

                if (txtTolerance.Text != "")
                {
                    double toleranceDoubleValue = 0.0;
                    if (Double.TryParse(txtTolerance.Text, NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out toleranceDoubleValue))
                        ipCHelper.AddParameterToCheckConfig("", "Tolerance", ipRevCheckConfig, toleranceDoubleValue);
                }

                if (this.cmbToleranceUnits.SelectedIndex != -1)
                {
                    ipCHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipRevCheckConfig, this.cmbToleranceUnits.SelectedUnits);
                }
                else
                {
                    // With no selection, the first list item object itself is stored. An empty
                    // list throws here, and the catch below handles it.
                    ipCHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipRevCheckConfig, this.cmbToleranceUnits.Items[0]);
                }      
            }
            catch (Exception)
            {
                try
                {
                    ipRevCheckConfig = base.GetRevCheckConfig();
                }
                catch (Exception ex)
                {
                    ipRevCheckConfig = null;
                    PLTSLogger.LogException("Unable to get Check Config for RevMultipartPolygonCheck", ex);
                }
            }
            return ipRevCheckConfig;
        }

        protected override void SetImage()
        {
        }

        /// <summary>
        /// The result is a two-item list holding the check's ID and then its Name, or null if
        /// creating the check fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> details = null;
            try
            {
                details = new List<string>();
                IRevCheck revCheck = new RevAdjacentVertexZChangeCheckClass() as IRevCheck;

                details.Add(revCheck.ID);
                details.Add(revCheck.Name);
            }
            catch (Exception)
            {
                details = null;
            }

            return details;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> filters = new Dictionary<string, IResourceControlFilter>();

            // Reset is needed so that Next yields the first resource type, which is the only one
            // given a filter.
            m_ipResourceTypeEnum.Reset();
            string strType = null;
            try
            {
                // The filter tree is an AllTrue filter wrapping a ZEnabled filter, which in turn
                // wraps the line, polyline and polygon filters.
                IResourceControlFilter allTrueFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter zEnableFilter = new ZEnabledResourceControlFilter();

                zEnableFilter.AddResourceControlFilter(new LineResourceControlFilter());
                zEnableFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                zEnableFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                allTrueFilter.AddResourceControlFilter(zEnableFilter);

                m_ipResourceTypeEnum.Next(out strType);
                // An empty enumeration yields an empty dictionary, while an exception yields null.
                if (strType != null)
                {
                    filters.Add(strType, allTrueFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", ex);
                filters = null;
            }

            return filters;
        }

        private void txtTolerance_TextChanged(object sender, EventArgs e)
        {
            double dvalue = 0.0;
            if (!Double.TryParse(this.txtTolerance.Text, NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dvalue) || dvalue < 0.0)
            {
                MessageBox.Show(new RevWin32Window(WindowHandle), "Text for tolerance must be numeric and greater than or equal to 0");
            }

        }
    }
}
