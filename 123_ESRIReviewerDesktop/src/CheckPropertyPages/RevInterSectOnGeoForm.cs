/*
 * Lets the user configure the intersection-on-geometry check with three settings: a checkbox for a
 * negated relation, a tolerance value and its units. Initialize places these groups below the base
 * form's controls and advances iTopPos and iHeight. GetRevCheckConfig writes NotQuery, Tolerance
 * and ToleranceUnits into the base config, and ParseRevCheckConfig reads the same three names back
 * into the controls. GetRevCheckDetails supplies the check's ID and name to the base form, and
 * GetResourceFilters supplies one filter per resource type.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using ESRI.ArcGIS.ADF.CATIDs;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.Reviewer.Desktop.Common;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Desktop;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Utils;

    partial class RevIntersectOnGeoForm : BaseReviewerPropertyPageForm
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RevIntersectOnGeoForm"/> class.
        /// </summary>
        public RevIntersectOnGeoForm() : base()
        {
            this.InitializeComponent();

            // Seems ridiculous but this works with the way the combo populates
            // These items are the same and they just show as 1 item. Can remove extras with this.
            for (int i = this.cmbToleranceUnits.Items.Count - 1; i > -1; i--)
            {
                // Walks from the last item down and removes any item whose text matches an earlier
                // item, so the first occurrence survives. Removing at i never shifts the earlier
                // indices still to be compared. Example: Meters, Feet, Meters loses index 2 and
                // leaves Meters, Feet.
                for (int j = i - 1; j > -1; j--)
                {
                    if (this.cmbToleranceUnits.Items[i].ToString() == this.cmbToleranceUnits.Items[j].ToString())
                    {
                        this.cmbToleranceUnits.Items.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        #endregion Constructors

        /// <summary>
        /// Finalizes an instance of the <see cref="RevIntersectOnGeoForm"/> class.
        /// </summary>
        ~RevIntersectOnGeoForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Places the relation and tolerance groups below the base controls.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            // The tolerance box accepts decimal input and starts with its decimal-present flag
            // cleared.
            this.txtTolerance.AllowDecimal = true;
            this.txtTolerance.DecimalExists = false;

            // Stacks the groups 3 pixels below the last base control and 6 pixels apart. With
            // iTopPos 100, iHeight 50 and a 40-pixel relation group, the groups land at 153 and
            // 199.
            this.grpNotRelCheck.Left = this.iLeftPos + 1;
            this.grpNotRelCheck.Top = this.iTopPos + this.iHeight + 3;

            this.grpTolerance.Left = this.iLeftPos + 1;
            this.grpTolerance.Top = this.grpNotRelCheck.Top + this.grpNotRelCheck.Height + 6;

            // Moving iTopPos and iHeight to the tolerance group lets any later layout continue
            // below it.
            this.iTopPos = this.grpTolerance.Top;
            this.iHeight = this.grpTolerance.Height;

            this.cmbToleranceUnits.DropDownWidth = 135;

            this.UpdateControls();
        }

        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig config = null;
            ICheckConfigHelper helper = null;
            try
            {
                config = base.GetRevCheckConfig();
                helper = new CheckConfigHelperClass();
                //Is Not a spatial relation - boolean
                helper.AddParameterToCheckConfig("", "NotQuery", config, m_chkNotRel.Checked);
                // Tolerance
                if (this.txtTolerance.Text != "")
                {
                   double dTolerance = 0;
                    // Empty or unparseable text leaves Tolerance out of the config. Parsing uses
                    // the current culture, as the double's ToString in ParseRevCheckConfig does,
                    // so 0,5 round-trips in a comma-decimal culture.
                    if (double.TryParse(this.txtTolerance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dTolerance))
                        helper.AddParameterToCheckConfig("", "Tolerance", config, dTolerance);
                }
                // When no unit is selected, the first list item itself is stored in place of
                // SelectedUnits.
                if (this.cmbToleranceUnits.SelectedIndex != -1)
                {
                    helper.AddParameterToCheckConfig("", "ToleranceUnits", config, this.cmbToleranceUnits.SelectedUnits);
                }
                else
                {
                    helper.AddParameterToCheckConfig("", "ToleranceUnits", config, this.cmbToleranceUnits.Items[0]);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the base, yields a null config and is logged.
                config = null;
                PLTSLogger.LogException("Unable to get Check Config for RevIntersectOnGeoCheck", ex);
            }

            return config;
        }

        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    
                    ICheckConfigHelper helper = new CheckConfigHelperClass();
                    bool bIsNotRelCheck = false;
                    // A missing NotQuery leaves the checkbox unchecked rather than keeping its
                    // previous state.
                    if (helper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig) != null)
                    {
                        bIsNotRelCheck = (bool)helper.GetParameterFromCheckConfig("", "NotQuery", ipRevCheckConfig);
                    }
                    m_chkNotRel.Checked = bIsNotRelCheck;

                    // Tolerance
                    if (helper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
                    {
                        this.txtTolerance.Text = helper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig).ToString();
                    }
                    if (helper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig) != null)
                    {
                        // The stored units are read as an int and mapped back to the esriUnits
                        // enum before they are selected. A missing value leaves the combo's
                        // current units in place.
                        int iUnits = (int)helper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig);

                        ESRI.ArcGIS.esriSystem.esriUnits eEsriUnits = Utilities.GetEsriUnitsEnumValue(iUnits);
                        
                        this.cmbToleranceUnits.SelectedUnits = eEsriUnits;
                    }
                }
            }
            catch (Exception)
            {
                // Controls set before the failure keep their new values, and the exception is
                // logged without its details.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevIntersectOnGeoCheck");
            }
        }

        #region BaseReviewerPropertyPageForm Members

        /// <summary>
        /// The picture is assigned in InitializeComponent, so nothing is done here.
        /// </summary>
        protected override void SetImage()
        {
        }

        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> cd = null;
            IRevCheck check = null;
            try
            {
                // Builds a two-item list, ID then Name, by creating a RevIntersectOnGeoCheck.
                // Returns null on failure.
                cd = new List<string>(2);
                
                check = new RevIntersectOnGeoCheck() as IRevCheck;
                
                cd.Add(check.ID);
                cd.Add(check.Name);
            }
            catch (Exception)
            {
                cd = null;
            }

            return cd;
        }

        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dtp = new Dictionary<string, IResourceControlFilter>();
            // Resetting the shared enumerator makes the Next calls below start from the first
            // resource type.
            m_ipResourceTypeEnum.Reset();
            string strResourceType = null;
            try
            {
                //FeatureClass
                IResourceControlFilter ipResCntrlFilter = new AllTrueResourceControlFilter();
                // The same filter instance, with no sub-filters added, is mapped to each of up to
                // three resource types. A type the enumerator does not yield is skipped. A
                // repeated type makes Add throw, which gives null.
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    dtp.Add(strResourceType, ipResCntrlFilter);
                }
                // Added for Geometry OnGeometry check
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    dtp.Add(strResourceType, ipResCntrlFilter);
                }
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    dtp.Add(strResourceType, ipResCntrlFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevIntersectOnGeoCheck Form",ex);
                dtp = null;
            }

            return dtp;
        }

        #endregion BaseReviewerPropertyPageForm Members
    }
}
