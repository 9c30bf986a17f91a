/*
 * Property page form for the cutbacks check, which adds a numeric degrees box to the base form.
 * GetRevCheckConfig writes the box as a "Degrees" double, and ParseRevCheckConfig reads it back as
 * text. Initialize stacks the degrees group below the earlier blocks before the form resizes.
 * GetResourceFilters gives the first resource type an all-true filter with line, polygon and
 * polyline filters added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    internal partial class RevCutbacksForm : BaseReviewerPropertyPageForm
    {
        #region constructor/destructor

        /// <summary>
        /// Components are disposed only when disposing is true; the base form is always disposed
        /// and finalization is then suppressed.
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
            System.GC.SuppressFinalize(this);
        }

        public RevCutbacksForm()
        {
            InitializeComponent();
        }

        ~RevCutbacksForm()
        {
            // The finalizer disposes with false, which skips the designer components.
            Dispose(false);
        }

        #endregion
        public override void Initialize(object ipUnknown)
        {
            // base.Initialize runs first; the layout values iLeftPos, iTopPos and iHeight are read
            // only after it.
            base.Initialize(ipUnknown);

            // set up the txtbox for decimal usage.
            txtDegrees.AllowDecimal = true;
            txtDegrees.DecimalExists = false;

            //Adjust group boxes
            grpDegrees.Left = this.iLeftPos + 1;
            // Places the degrees group 3 pixels below the previous block; for example, iTopPos 10
            // and iHeight 120 give Top 133. iTopPos and iHeight then describe this group.
            grpDegrees.Top = this.iTopPos + this.iHeight + 3;
            this.iTopPos = grpDegrees.Top;
            this.iHeight = grpDegrees.Height;

            //Update the controls; this will also adjust the size of the form
            this.UpdateControls();
        }

        #region GetRevCheckConfig and ParseRevCheckConfig
        /// <summary>
        /// Unlike the CNT form, a null base config is replaced by a new RevCheckConfigClass.
        /// "Degrees" is added only when the box is non-empty and its text parses as a float. For
        /// example, "45.5" in a period-decimal culture stores 45.5, while text that does not parse
        /// is left out without a message. Any exception gives null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevConfig = null;
            ICheckConfigHelper ipConfigHelper = new CheckConfigHelperClass();
            try
            {
                ipRevConfig = base.GetRevCheckConfig();

                if (ipRevConfig == null)
                {
                    ipRevConfig = new RevCheckConfigClass();
                }

                //Add the degrees as a config property
                if (txtDegrees.Text != "")
                {
                    Double dDegrees = 0.0;
                    // Parsing uses the current culture, so the decimal separator follows the
                    // user's regional settings.
                    if (Double.TryParse(txtDegrees.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dDegrees))
                    {
                        ipConfigHelper.AddParameterToCheckConfig("", "Degrees", ipRevConfig, dDegrees);
                    }
                }
            }
            catch (Exception e)
            {
                ipRevConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevCutbacksCheck", e);
            }
            return ipRevConfig;
        }

        /// <summary>
        /// Runs base parsing, then fills the degrees box when the config holds "Degrees". A null
        /// config leaves the form untouched, and failures are only logged.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

                    //parse for the degrees
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Degrees", ipRevCheckConfig) != null)
                    {
                        // The value is shown through its ToString. A config without "Degrees"
                        // leaves whatever the box already held.
                        txtDegrees.Text = ipCheckConfigHelper.GetParameterFromCheckConfig("", "Degrees", ipRevCheckConfig).ToString();
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevCutbacks Check");
            }
        }

        //sets the image that descrbes the check
        protected override void SetImage()
        {
        }

        /// <summary>
        /// Creates a RevCutbacksCheckClass instance only to read its ID and Name, returned in that
        /// order; null is returned if creation or either property throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> sRevCheckDetails = null;
            try
            {
                sRevCheckDetails = new List<string>(2);
                IRevCheck ipRevCheck = new RevCutbacksCheckClass() as IRevCheck;
                sRevCheckDetails.Add(ipRevCheck.ID);
                sRevCheckDetails.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                sRevCheckDetails = null;
            }
            return sRevCheckDetails;
        }

        /// <summary>
        /// Builds one entry, keyed by the first resource type name. The dictionary is empty when
        /// the enumeration yields no name, and null when an exception occurs.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ipDictionary = new Dictionary<string, IResourceControlFilter>();
            // Reset so Next returns the first name of the shared enumeration.
            m_ipResourceTypeEnum.Reset();
            string strName = null;
            try
            {
                IResourceControlFilter ipCutbackFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter ipLineFilter = new LineResourceControlFilter();
                IResourceControlFilter ipPolyLineFilter = new PolylineResourceControlFilter();
                IResourceControlFilter ipPolygonFilter = new PolygonResourceControlFilter();

                ipCutbackFilter.AddResourceControlFilter(ipLineFilter);
                ipCutbackFilter.AddResourceControlFilter(ipPolygonFilter);
                ipCutbackFilter.AddResourceControlFilter(ipPolyLineFilter);

                m_ipResourceTypeEnum.Next(out strName);
                if (strName != null)
                {
                    ipDictionary.Add(strName, ipCutbackFilter);
                }

            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMultiPartPolygonCheck Form", e);
                ipDictionary = null;
            }
            return ipDictionary;
        }

        #endregion

    }
}
