/*
 * Supplies the configuration UI for two Reviewer checks. A COM property page fills in its title,
 * check type and hosted form in its constructor and hands validation to that form. A form kept out
 * of COM edits the single ErrorTypeIsClosed setting of the line-path-closes-itself check, and its
 * base class drives it. Initialize stacks its group under the base layout, ParseRevCheckConfig
 * pushes a stored config into the radio buttons, and GetRevCheckConfig reads them back into a
 * config. GetRevCheckDetails and GetResourceFilters supply the engine check's ID and name and the
 * line and polyline layer filters.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Public.Engine;
using System.Windows.Forms;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// COM registration: ClassInterfaceType.None exposes the page only through its implemented
    /// interfaces, and the ProgId and Guid are the identity COM clients use to create it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevInvalidHoleFeaturePropertyPage")]
    [Guid("19A08073-F532-402f-8063-AC3DE9A0C8A9")]
    public class RevInvalidHoleFeaturePropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        /// <summary>
        /// Fills the base class fields the page relies on: the tab title, IRevCheck as the
        /// configured type, and a new RevInvalidHoleFeatureForm that holds the controls.
        /// </summary>
        public RevInvalidHoleFeaturePropertyPage()
        {
            System.Diagnostics.Debug.WriteLine("RevInvalidHoleFeaturePropertyPage()");
            m_strTitle = "Invalid Hole Feature Check Config";
            m_clsType = typeof(IRevCheck);//Type of Check Config
            m_ipForm = new RevInvalidHoleFeatureForm();//Check Config Control
        }

        ~RevInvalidHoleFeaturePropertyPage()
        {
        }

        public bool IsValidConfig()
        {
            try
            {
                // Returns the form's own verdict when the form implements
                // IReviewerPropertyPageForm; any other form, or an exception thrown while
                // checking, yields false.
                if (m_ipForm is IReviewerPropertyPageForm) return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else return false;
            }
            catch (Exception e0)
            {
                System.Diagnostics.Debug.Fail(e0.Message);
                return false;
            }
        }
    }

    /// <summary>
    /// ComVisible(false) keeps this form out of COM, so COM clients cannot create it directly.
    /// </summary>
    [ComVisible(false)]
    class RevLinePathClosesItselfForm : BaseReviewerPropertyPageForm
    {
        private GroupBox m_grpErrorType;
        /// <summary>
        /// Both radio buttons sit in m_grpErrorType, so checking one unchecks the other; m_rbClosed
        /// starts checked.
        /// </summary>
        private RadioButton m_rbUnclosed;
        private RadioButton m_rbClosed;

        public RevLinePathClosesItselfForm()
            : base()
        {

            InitializeComponent();

            //set the basePanel's size to fit the two methods of Resource Selections
            this.Width = this.basePanel.Width + this.m_PicBox.Width + 20;
            // After the form width is set to the panel plus the image plus 20 px, the description
            // group is made 10 px wider than the image, and the label is placed 3 px below the
            // image at the image's width.
            this.m_grpCheckDescription.Width = this.m_PicBox.Width + 10;
            this.m_lblCheckDescription.Top = this.m_PicBox.Bottom + 3;
            this.m_lblCheckDescription.Width = this.m_PicBox.Width;
        }

        ~RevLinePathClosesItselfForm()
        {
            this.Dispose(false);
        }

        #region
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevLinePathClosesItselfForm));
            this.m_grpErrorType = new System.Windows.Forms.GroupBox();
            this.m_rbUnclosed = new System.Windows.Forms.RadioButton();
            this.m_rbClosed = new System.Windows.Forms.RadioButton();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpErrorType.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_grpErrorType);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.m_grpErrorType, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.PolylinePathClosesOnSelf;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_grpErrorType
            // 
            this.m_grpErrorType.Controls.Add(this.m_rbUnclosed);
            this.m_grpErrorType.Controls.Add(this.m_rbClosed);
            resources.ApplyResources(this.m_grpErrorType, "m_grpErrorType");
            this.m_grpErrorType.Name = "m_grpErrorType";
            this.m_grpErrorType.TabStop = false;
            // 
            // m_rbUnclosed
            // 
            resources.ApplyResources(this.m_rbUnclosed, "m_rbUnclosed");
            this.m_rbUnclosed.Name = "m_rbUnclosed";
            this.m_rbUnclosed.UseVisualStyleBackColor = true;
            // 
            // m_rbClosed
            // 
            resources.ApplyResources(this.m_rbClosed, "m_rbClosed");
            this.m_rbClosed.Checked = true;
            this.m_rbClosed.Name = "m_rbClosed";
            this.m_rbClosed.TabStop = true;
            this.m_rbClosed.UseVisualStyleBackColor = true;
            // 
            // RevLinePathClosesItselfForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevLinePathClosesItselfForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpErrorType.ResumeLayout(false);
            this.m_grpErrorType.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public override void Initialize(object ipUnknown)
        {
            System.Diagnostics.Debug.WriteLine("RevLinePathClosesItselfForm:Initialize");
            base.Initialize(ipUnknown);

            // Places the error type group just below what the base Initialize laid out last; for
            // example, iTopPos 10 and iHeight 40 give Top 53. It then records this group as the
            // new last block, so anything stacked later goes under it.
            m_grpErrorType.Left = iLeftPos + 1;
            m_grpErrorType.Top = iTopPos + iHeight + 3;

            this.iTopPos = m_grpErrorType.Top; this.iHeight = m_grpErrorType.Height;

            this.UpdateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null) bk.Dispose();
            }

            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    // Defaults to true when the config has no ErrorTypeIsClosed parameter, so an
                    // empty config shows the Closed option; a present value must be a bool or the
                    // cast throws into the catch.
                    bool blnErrorIsClosed = true;

                    if (ipRevCheckConfig.GetParameter("ErrorTypeIsClosed") != null)
                        blnErrorIsClosed = (bool)ipRevCheckConfig.GetParameter("ErrorTypeIsClosed");
                    System.Diagnostics.Debug.WriteLine("blnErrorTypeIsClosed = " + blnErrorIsClosed.ToString());

                    if (blnErrorIsClosed)
                        this.m_rbClosed.Checked = true;
                    else
                        this.m_rbUnclosed.Checked = true;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Fail(e.Message);
                Common.PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevLinePathClosesItself Check");
            }
        }

        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
            try
            {
                // Get the base RevCheckConfig.
                ipRevCheckConfig = base.GetRevCheckConfig();

                // If there was not custom CheckConfig, create one.
                if (ipRevCheckConfig == null) ipRevCheckConfig = new RevCheckConfigClass();

                // Stores the Closed radio state under ErrorTypeIsClosed, the name
                // ParseRevCheckConfig reads, so a checked m_rbUnclosed is saved as false.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "ErrorTypeIsClosed", ipRevCheckConfig, m_rbClosed.Checked);
            }
            catch (Exception e)
            {
                // Any failure, including one from the base call, makes the method hand back null
                // instead of a partly built config.
                ipRevCheckConfig = null;
                Common.PLTSLogger.LogException("Unable to get Check Config for RevLinePathClosesItselfCheck", e);
            }
            System.Diagnostics.Debug.WriteLine("RevLinePathClosesItselfForm.GetRevCheckConfig");
            System.Diagnostics.Debug.Indent();
            System.Diagnostics.Debug.WriteLine(ipRevCheckConfig.ToString_RevCheckConfig());
            System.Diagnostics.Debug.Unindent();
            return ipRevCheckConfig;
        }

        protected override void SetImage()
        {
        }

        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            System.Collections.Generic.IList<string> lstRevCheckDetails = null;

            try
            {
                lstRevCheckDetails = new System.Collections.Generic.List<string>(2);

                // A new engine check object is created only to read its ID and Name, giving a
                // two-item list in that order; a failure returns null.
                IRevCheck ipRevCheck = new ESRI.Reviewer.Engine.RevLinePathClosesItselfCheckClass() as IRevCheck;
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

            // Reset rewinds the resource type enumeration so Next yields the first key. Only that
            // key is mapped, to a composite filter with the polyline and line filters added; a
            // null key leaves the dictionary empty.
            m_ipResourceTypeEnum.Reset();
            string sKeyIndex = null;
            try
            {
                IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter ipPolylineResourceFilter = new PolylineResourceControlFilter();
                IResourceControlFilter ipLineResourceFilter = new LineResourceControlFilter();

                ipResourceControlFilter.AddResourceControlFilter(ipPolylineResourceFilter);
                ipResourceControlFilter.AddResourceControlFilter(ipLineResourceFilter);
                m_ipResourceTypeEnum.Next(out sKeyIndex);
                if (sKeyIndex != null)
                    dicResourceControlFilters.Add(sKeyIndex, ipResourceControlFilter);

            }
            catch (Exception e0)
            {
                Common.PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevLinePathClosesItselfCheckForm", e0);
                dicResourceControlFilters = null;
            }

            return dicResourceControlFilters;
        }

    }
}
