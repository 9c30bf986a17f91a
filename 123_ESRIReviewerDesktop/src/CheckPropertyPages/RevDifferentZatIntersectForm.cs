using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;
using System.Windows.Forms.Design;
using Infragistics.Win.UltraWinTree;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
#pragma warning disable 1591
    [ComVisible(false)]

    internal class RevDifferentZatIntersectForm : BaseReviewerPropertyPageForm
    {
    private GroupBox grpSpatialRel;
    private System.Windows.Forms.GroupBox grpTolerances;
    private System.Windows.Forms.Label lblUnits;
    private System.Windows.Forms.RevESRIUnitsComboBox cmbZToleranceUnits;
    private System.Windows.Forms.Label lblMaxTolerance;
    private System.Windows.Forms.Label lblMinTolerance;
    private System.Windows.Forms.NumericTextBox txtMaxZTolerance;
    private System.Windows.Forms.NumericTextBox txtMinZTolerance;
    private System.Windows.Forms.ComboBox cmbSpatialRel;

#if DEBUG
         /// <summary>
        /// Initialize  RevDifferentZatIntersectPropertyPageForm.
        /// </summary>
#endif
        public RevDifferentZatIntersectForm()
        {
            InitializeComponent();

             //Remove Unit duplicates from ESRIUnitsComboBox Unites List
            for (int i = cmbZToleranceUnits.Items.Count - 1; i > -1; i--)
            {
                for (int j = i - 1; j > -1; j--)
                {
                    if (cmbZToleranceUnits.Items[i].ToString() == cmbZToleranceUnits.Items[j].ToString())
                    {
                        cmbZToleranceUnits.Items.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        ~RevDifferentZatIntersectForm()
        {
            this.Dispose(false);
        }

        #region Component Designer generated code
#pragma warning disable 1591

#if DEBUG
         /// <summary>
        /// Disposes the RevDifferentZatIntersectForm
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
#endif
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.bk != null)
                {
                    this.bk.Dispose();
                }
            }

            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

#if DEBUG
         /// <summary>
        /// Designer generated code that defines the properties of the controls. 
        /// Passes the indexed resource name to the Infragistics' ResourceManager class in order to extract the localized values.
        /// </summary>
#endif
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDifferentZatIntersectForm));
            this.grpSpatialRel = new System.Windows.Forms.GroupBox();
            this.cmbSpatialRel = new System.Windows.Forms.ComboBox();
            this.grpTolerances = new System.Windows.Forms.GroupBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.cmbZToleranceUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.lblMaxTolerance = new System.Windows.Forms.Label();
            this.lblMinTolerance = new System.Windows.Forms.Label();
            this.txtMaxZTolerance = new System.Windows.Forms.NumericTextBox();
            this.txtMinZTolerance = new System.Windows.Forms.NumericTextBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpSpatialRel.SuspendLayout();
            this.grpTolerances.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpTolerances);
            this.basePanel.Controls.Add(this.grpSpatialRel);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpSpatialRel, 0);
            this.basePanel.Controls.SetChildIndex(this.grpTolerances, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.DifferentZAtIntersection;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpSpatialRel
            // 
            this.grpSpatialRel.Controls.Add(this.cmbSpatialRel);
            resources.ApplyResources(this.grpSpatialRel, "grpSpatialRel");
            this.grpSpatialRel.Name = "grpSpatialRel";
            this.grpSpatialRel.TabStop = false;
            // 
            // cmbSpatialRel
            // 
            this.cmbSpatialRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpatialRel.Items.AddRange(new object[] {
            resources.GetString("cmbSpatialRel.Items"),
            resources.GetString("cmbSpatialRel.Items1")});
            resources.ApplyResources(this.cmbSpatialRel, "cmbSpatialRel");
            this.cmbSpatialRel.Name = "cmbSpatialRel";
            // 
            // grpTolerances
            // 
            this.grpTolerances.Controls.Add(this.lblUnits);
            this.grpTolerances.Controls.Add(this.cmbZToleranceUnits);
            this.grpTolerances.Controls.Add(this.lblMaxTolerance);
            this.grpTolerances.Controls.Add(this.lblMinTolerance);
            this.grpTolerances.Controls.Add(this.txtMaxZTolerance);
            this.grpTolerances.Controls.Add(this.txtMinZTolerance);
            resources.ApplyResources(this.grpTolerances, "grpTolerances");
            this.grpTolerances.Name = "grpTolerances";
            this.grpTolerances.TabStop = false;
            // 
            // lblUnits
            // 
            resources.ApplyResources(this.lblUnits, "lblUnits");
            this.lblUnits.Name = "lblUnits";
            // 
            // cmbZToleranceUnits
            // 
            this.cmbZToleranceUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbZToleranceUnits, "cmbZToleranceUnits");
            this.cmbZToleranceUnits.Name = "cmbZToleranceUnits";
            this.cmbZToleranceUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbZToleranceUnits.Type = System.Windows.Forms.revUnitType.Linear;
            // 
            // lblMaxTolerance
            // 
            resources.ApplyResources(this.lblMaxTolerance, "lblMaxTolerance");
            this.lblMaxTolerance.Name = "lblMaxTolerance";
            // 
            // lblMinTolerance
            // 
            resources.ApplyResources(this.lblMinTolerance, "lblMinTolerance");
            this.lblMinTolerance.Name = "lblMinTolerance";
            // 
            // txtMaxZTolerance
            // 
            resources.ApplyResources(this.txtMaxZTolerance, "txtMaxZTolerance");
            this.txtMaxZTolerance.Name = "txtMaxZTolerance";
            // 
            // txtMinZTolerance
            // 
            resources.ApplyResources(this.txtMinZTolerance, "txtMinZTolerance");
            this.txtMinZTolerance.Name = "txtMinZTolerance";
            // 
            // RevDifferentZatIntersectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevDifferentZatIntersectForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpSpatialRel.ResumeLayout(false);
            this.grpTolerances.ResumeLayout(false);
            this.grpTolerances.PerformLayout();
            this.ResumeLayout(false);
        }

#pragma warning restore 1591

        #endregion

        public override void Initialize(object ipUnknown)
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif
            base.Initialize(ipUnknown);

            txtMaxZTolerance.AllowDecimal = true;
            txtMinZTolerance.AllowDecimal = true;

            txtMaxZTolerance.DecimalExists = false;
            txtMinZTolerance.DecimalExists = false;

            grpSpatialRel.Left = iLeftPos + 1;
            grpSpatialRel.Top = iTopPos + iHeight + 3;

            grpTolerances.Left = iLeftPos + 1;
            grpTolerances.Top = grpSpatialRel.Top + grpSpatialRel.Height + 3;
            iTopPos = grpTolerances.Top;
            iHeight = grpTolerances.Height;

            this.cmbZToleranceUnits.DropDownWidth = 135;

            this.UpdateControls();
        }


        /// <summary>
        /// Creates and returns a new IRevCheckConfig filled with the values from the Properties Page Form.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;
            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();
                ipCheckConfigHelper = (ICheckConfigHelper)new CheckConfigHelperClass();

                if (this.cmbSpatialRel.SelectedIndex != -1 && cmbSpatialRel.SelectedItem != null && cmbSpatialRel.SelectedItem.ToString() != null)
                {
                    if (cmbSpatialRel.SelectedItem.ToString() == "Crosses")
                    {
                        ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                "SpatialEnum",
                                                ipRevCheckConfig, esriSpatialRelEnum.esriSpatialRelCrosses);
                    }
                    else if (cmbSpatialRel.SelectedItem.ToString() == "Touches")
                    {
                        ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                "SpatialEnum",
                                                ipRevCheckConfig, esriSpatialRelEnum.esriSpatialRelTouches);
                    }
                }

                if (txtMinZTolerance.Text != "")
                {
                    double dblZMinTolerance = 0;
                    if (double.TryParse(txtMinZTolerance.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dblZMinTolerance))
                    {
                        ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                "MinZTolerance",
                                                ipRevCheckConfig, dblZMinTolerance);
                    }
                }

                if (txtMaxZTolerance.Text != "")
                {
                    double dblZMaxTolerance = 0;
                    if (double.TryParse(txtMaxZTolerance.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dblZMaxTolerance))
                    {
                        ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                "MaxZTolerance",
                                                ipRevCheckConfig, dblZMaxTolerance);
                    }
                }

                if (this.cmbZToleranceUnits.SelectedIndex != -1)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                    "ZToleranceUnits",
                                                    ipRevCheckConfig, cmbZToleranceUnits.SelectedUnits);
                }
                else
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig("",
                                                    "ZToleranceUnits",
                                                    ipRevCheckConfig, this.cmbZToleranceUnits.Items[0]);
                }
            }
            catch (Exception ex)
            {
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevDifferentZatIntersectionCheck", ex);
            }
            return ipRevCheckConfig;

        }

        /// <summary>
        /// Parses the IRevCheckConfig and sets the form's controls accordingly
        /// </summary>
        /// <param name="ipRevCheckConfig">The Check Configuration to parse</param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            try
            {
                ICheckConfigHelper ipCheckConfigHelper = null;
                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    ipCheckConfigHelper = (ICheckConfigHelper)new CheckConfigHelperClass();

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "SpatialEnum",
                                                             ipRevCheckConfig) != null)
                    {
                        esriSpatialRelEnum eSpatialEnum = (esriSpatialRelEnum)ipCheckConfigHelper.
                                                            GetParameterFromCheckConfig("",
                                                            "SpatialEnum",
                                                            ipRevCheckConfig);
                        if (eSpatialEnum == esriSpatialRelEnum.esriSpatialRelCrosses)
                        {
                            this.cmbSpatialRel.SelectedItem = "Crosses";
                        }
                        else if (eSpatialEnum == esriSpatialRelEnum.esriSpatialRelTouches)
                        {
                            this.cmbSpatialRel.SelectedItem = "Touches";
                        }
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "MinZTolerance",
                                                            ipRevCheckConfig) != null)
                    {
                        this.txtMinZTolerance.Text = ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "MinZTolerance",
                                                            ipRevCheckConfig).ToString();
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "MaxZTolerance",
                                                            ipRevCheckConfig) != null)
                    {
                        this.txtMaxZTolerance.Text = ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "MaxZTolerance",
                                                            ipRevCheckConfig).ToString();
                    }

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "ZToleranceUnits",
                                                            ipRevCheckConfig) != null)
                    {
                        int intUnit = (int)ipCheckConfigHelper.GetParameterFromCheckConfig("",
                                                            "ZToleranceUnits",
                                                            ipRevCheckConfig);
                        esriUnits eUnit = Utilities.GetEsriUnitsEnumValue(intUnit);
                        this.cmbZToleranceUnits.SelectedUnits = eUnit;
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure",
                    "Unable to parse the Check Config for RevDifferentZatIntersectionCheck");
            }
        }

        protected override void SetImage()
        {
            // Do nothing
        }

#if DEBUG
        /// <summary>
        /// Returns the check details: ID and Name.
        /// </summary>
        /// <returns>IList&lt;string&gt; containing the check ID as the first string and the check name as the second</returns>
#endif
        protected override IList<string> GetRevCheckDetails()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IList<string> lstDetails = null;
            try
            {
                lstDetails = new List<string>(2);
                IRevCheck ipRevCheck = new RevDifferentZatIntersectCheckClass() as IRevCheck;
                lstDetails.Add(ipRevCheck.ID);
                lstDetails.Add(ipRevCheck.Name);
            }
            catch (Exception)
            {
                lstDetails = null;
            }

            return lstDetails;
        }

        /// <summary>
        /// Returns a Dictionary of Resource Control Filters for each dataset type configurable by this form.
        /// </summary>
        /// <returns>Dictionary of strings containing the resource type and the Resource Control Filter used for it.</returns>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
#if DEBUG
            // Log Method Entry Parameters
            this.LogMethodEntryParameters();
#endif

            IDictionary<string, IResourceControlFilter> dicResourceFilters = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string strResourceType = null;
            try
            {
                IResourceControlFilter ipResourceFilter = new AllTrueResourceControlFilter();
                IResourceControlFilter ipZEnabledResourceControlFilter = new ZEnabledResourceControlFilter();

                (ipZEnabledResourceControlFilter as ZEnabledResourceControlFilter).AddResourceControlFilter(
                    new LineResourceControlFilter());
                (ipZEnabledResourceControlFilter as ZEnabledResourceControlFilter).AddResourceControlFilter(
                    new PolylineResourceControlFilter());
                (ipResourceFilter as AllTrueResourceControlFilter).AddResourceControlFilter(
                    ipZEnabledResourceControlFilter);

                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                    dicResourceFilters.Add(strResourceType, ipResourceFilter);

                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                    dicResourceFilters.Add(strResourceType, ipResourceFilter);
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevDifferentZatIntersectionCheck Form", ex);
                dicResourceFilters = null;
            }

            return dicResourceFilters;
        }

    }

#pragma warning disable 1591
#pragma warning disable 1591
    [ClassInterface(ClassInterfaceType.None)]
#pragma warning restore 1591
    [ProgId("reviewer.UI.RevDifferentZatIntersectPropertyPage")]
    [Guid("4A88215A-5AA8-4979-8B9C-A2A92E05D1E6")]
    public class RevDifferentZatIntersectPropertyPage : BasePropertyPage, IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {
#pragma warning disable 1591
        public RevDifferentZatIntersectPropertyPage()
        {
            m_strTitle = "DifferentZatIntersectPropertyPage Config";
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevDifferentZatIntersectForm();
        }
#pragma warning restore 1591
        ~RevDifferentZatIntersectPropertyPage()
        {
        }


#if DEBUG
#pragma warning restore 1591
        /// <summary>
        /// This method is used to call the Class level Validation method of the Check that will validate the properties based on the specified check logic and 
        /// the specification implementation for the check . This method checks for all the class level properties for the configuration specified and determines
        /// whether the configuration is valid so that the check could run against the configuration values specified. 
        /// </summary>
        /// <returns>
        /// True if the configuration is valid else false.
        /// </returns>
#endif
        public bool IsValidConfig()
        {
#if DEBUG
            PLTSLogger.LogMethodEntryParameters();
#endif
#pragma warning restore 1591
            bool bValidConfig = false;
            try
            {
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }

            }
            catch (Exception)
            {
                
                return false;
            }
            return bValidConfig;
        }
    }
#pragma warning restore 1591
}
