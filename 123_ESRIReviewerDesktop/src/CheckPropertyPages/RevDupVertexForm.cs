/*
 * Supplies the property-page form and COM-registered page for the duplicate vertex check. The form
 * holds a tolerance and its linear unit. ParseRevCheckConfig reads them from a check config and
 * GetRevCheckConfig writes them back, both using the names Tolerance and ToleranceUnits. The
 * tolerance is text in the form and a double in the config. GetResourceFilters attaches line,
 * polyline and polygon filters to the single resource type.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	[ComVisible(false)]
	internal class RevDupVertexForm: BaseReviewerPropertyPageForm
	{
		#region Constuctors and Destructor

		public RevDupVertexForm(): base()
		{
			InitializeComponent();
			//Remove duplicate values
			for (int i = this.cmbUnits.Items.Count - 1; i > -1; i--)
			{
				// For item i, every earlier item is scanned, and on the first text match item i is
				// removed, so first occurrences survive. Walking i backward means a removal never
				// shifts indices still to be visited; e.g. [Meters, Feet, Meters] loses index 2
				// and becomes [Meters, Feet].
				for (int j = i - 1; j > -1; j--)
				{
					if (this.cmbUnits.Items[i].ToString() == this.cmbUnits.Items[j].ToString())
					{
						this.cmbUnits.Items.RemoveAt(i);
						break;
					}
				}
			}
		}

		~RevDupVertexForm()
		{
			Dispose(false);
		}

        /// <summary>
        /// bk is disposed only when disposing is true; the finalizer passes false, so then only the
        /// base cleanup runs.
        /// </summary>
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
        }

		#endregion Constuctors and Destructor

		#region Wiring

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDupVertexForm));
            this.grpTolerance = new System.Windows.Forms.GroupBox();
            this.txtTolerance = new System.Windows.Forms.NumericTextBox();
            this.cmbUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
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
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            this.basePanel.Controls.SetChildIndex(this.grpTolerance, 0);
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.DuplicateVertex;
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
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.txtTolerance);
            this.grpTolerance.Controls.Add(this.cmbUnits);
            resources.ApplyResources(this.grpTolerance, "grpTolerance");
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.TabStop = false;
            // 
            // txtTolerance
            // 
            resources.ApplyResources(this.txtTolerance, "txtTolerance");
            this.txtTolerance.Name = "txtTolerance";
            // 
            // cmbUnits
            // 
            this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUnits, "cmbUnits");
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbUnits.Type = System.Windows.Forms.revUnitType.kRevUnitLinear;
            // 
            // RevDupVertexForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevDupVertexForm";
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

		#endregion Wiring

		#region Overriden Methods

		public override void Initialize(System.Object ipUnknown)
		{
			base.Initialize(ipUnknown);
			this.txtTolerance.AllowDecimal = true;
			this.txtTolerance.DecimalExists = false;
			// Puts the tolerance group one pixel right of iLeftPos and three pixels below iTopPos
			// plus iHeight, then records its top and height in those same fields.
			this.grpTolerance.Left = this.iLeftPos + 1;
			this.grpTolerance.Top = this.iTopPos + this.iHeight + 3;
			
			//Adjust 'Selector' and 'Filter' controls
			iTopPos = this.grpTolerance.Top;
			iHeight = this.grpTolerance.Height;

			this.cmbUnits.DropDownWidth = 135;

			// Disable all controls in case of ReviewerBatch
			UpdateControls();
		}

		public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
		{
			try
			{
				if (ipRevCheckConfig != null)
				{
					base.ParseRevCheckConfig(ipRevCheckConfig);
					ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

					// Absent keys leave the controls unchanged. For a stored double, ToString uses
					// the current culture, matching the CurrentCulture parse in GetRevCheckConfig;
					// e.g. 0.5 shows as "0.5" or "0,5" and parses back.
					if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig) != null)
					{
						this.txtTolerance.Text = ipCheckConfigHelper.GetParameterFromCheckConfig("", "Tolerance", ipRevCheckConfig).ToString();
					}

					if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig) != null)
					{
						// The stored units value must unbox as an int; anything else throws, which
						// is logged and leaves the combo box unchanged.
						int sUnits = (int)ipCheckConfigHelper.GetParameterFromCheckConfig("", "ToleranceUnits", ipRevCheckConfig);
						esriUnits eUnits = Utilities.GetEsriUnitsEnumValue(sUnits);
						this.cmbUnits.SelectedUnits = eUnits;
					}
				}
			}
			catch (Exception)
			{
				PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevDupVertex Check");
			}
		}

		public override IRevCheckConfig GetRevCheckConfig()
		{
			IRevCheckConfig ipReviewerCheckConfig = null;
			ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
			try
			{
				// When the base form returns null, a new RevCheckConfigClass is created so the
				// tolerance parameters still have a config to go into.
				ipReviewerCheckConfig = base.GetRevCheckConfig();
				if (ipReviewerCheckConfig == null)
				{
					ipReviewerCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;
				}				

				//Get Tolerance
				if (this.txtTolerance.Text != "")
				{
					double dblTolerance = 0.0;
					// Empty text adds no Tolerance parameter, and text that does not parse in the
					// current culture is skipped with no message, leaving only the units.
					if (double.TryParse(this.txtTolerance.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dblTolerance))
					{
						ipCheckConfigHelper.AddParameterToCheckConfig("", "Tolerance", ipReviewerCheckConfig, dblTolerance);
					}
				}

				// With no selection the first combo item is stored instead; an empty list makes
				// Items[0] throw, which the catch turns into a null config.
				if (cmbUnits.SelectedIndex != -1)
				{
					ipCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipReviewerCheckConfig, this.cmbUnits.SelectedUnits);
				}
				else
				{
					ipCheckConfigHelper.AddParameterToCheckConfig("", "ToleranceUnits", ipReviewerCheckConfig, this.cmbUnits.Items[0]);
				}
			}
			catch (Exception oException)
			{
				ipReviewerCheckConfig = null;
				PLTSLogger.LogException("Unable to get Check Config for RevDupVertexCheck", oException);
			}

			return ipReviewerCheckConfig;
		}

		protected override void SetImage() { }

		protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
		{
			System.Collections.Generic.IList<string> oRevCheckDetails = null;
			try
			{
				oRevCheckDetails = new System.Collections.Generic.List<string>(2);
				IRevCheck ipRevCheck = new RevDupVertexCheckClass() as IRevCheck;
				oRevCheckDetails.Add(ipRevCheck.ID);
				oRevCheckDetails.Add(ipRevCheck.Name);
			}
			catch (Exception)
			{
				oRevCheckDetails = null;
			}
			return oRevCheckDetails;
		}

		protected override System.Collections.Generic.IDictionary<string, IResourceControlFilter> GetResourceFilters()
		{
			System.Collections.Generic.IDictionary<string, IResourceControlFilter> oResourceControlFilters = new System.Collections.Generic.Dictionary<string, IResourceControlFilter>();
			
			m_ipResourceTypeEnum.Reset();
			string sResourceType = null;
			try
			{
				// The three geometry filters are added to one AllTrueResourceControlFilter, which
				// only the first resource type receives; a null type leaves the dictionary empty.
				IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
				ipResourceControlFilter.AddResourceControlFilter(new LineResourceControlFilter());
                ipResourceControlFilter.AddResourceControlFilter(new PolylineResourceControlFilter());
                ipResourceControlFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

				m_ipResourceTypeEnum.Next(out sResourceType);
				if (sResourceType != null)
					oResourceControlFilters.Add(sResourceType, ipResourceControlFilter);
			}
			catch (Exception e)
			{
				PLTSLogger.LogException("Exception occurred while created resource filters ", e);
				oResourceControlFilters = null;
			}
			return oResourceControlFilters;
		}

		#endregion Overriden Methods

		#region Private Members of Dialog

		private System.Windows.Forms.GroupBox grpTolerance;
		private System.Windows.Forms.NumericTextBox txtTolerance;
		private System.Windows.Forms.RevESRIUnitsComboBox cmbUnits;

		#endregion Private Members of Dialog
	}
	
	[Guid("47059af4-bdcb-455a-b1a2-8f21b5e0be3a")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevDupVertexPropertyPage")]
	public class RevDupVertexPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		#region Constructor
		public RevDupVertexPropertyPage():base()
		{
			m_strTitle = "Duplicate Vertex Check Config";
			m_clsType  = typeof(IRevCheck);
			m_ipForm   = new RevDupVertexForm();
		}

		~RevDupVertexPropertyPage()
		{
		}
		#endregion Constructor

		#region IReviewerPropertyPage Implementation

		/// <summary> 
		/// IsValidConfig implementation
		/// </summary>
		public bool IsValidConfig()
		{
			try
			{
				// Returns the form's validation result, or false when m_ipForm is not an
				// IReviewerPropertyPageForm or validation throws.
				if (m_ipForm as IReviewerPropertyPageForm != null)
				{
					return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		#endregion IReviewerPropertyPage Implementation
	}
}
