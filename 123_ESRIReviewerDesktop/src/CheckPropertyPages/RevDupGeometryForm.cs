/*
 * Supplies the property-page form and COM-registered page for the duplicate geometry check. The
 * form reads and writes three check parameters through CheckConfigHelperClass: CheckAttributes,
 * IgnorePLTSMetadata and ExcludedAttributes. It adds them on top of the config produced by the
 * base form. The two checkboxes form a chain: the attribute box gates the metadata box, which
 * gates the field-selection button. The excluded field list starts empty, is replaced by
 * ParseRevCheckConfig or by the field dialog, and is written out by GetRevCheckConfig.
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
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class RevDupGeometryForm: BaseReviewerPropertyPageForm
	{
		public RevDupGeometryForm(): base()
		{
			InitializeComponent();
			// Starts as an empty array, so GetRevCheckConfig has a list to store even if no config
			// is parsed and the field dialog is never opened.
			m_ipExcludedAttributes = new StrArrayClass();
		}

		~RevDupGeometryForm()
		{
			Dispose(false);
		}

        /// <summary>
        /// bk is disposed only on an explicit Dispose (disposing true); from the finalizer only the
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
            GC.SuppressFinalize(this);
        }

		#region Overriden Methods

		public override void Initialize(System.Object ipUnknown)
		{
			base.Initialize(ipUnknown);
			// Places the group one pixel right of iLeftPos and two pixels below iTopPos plus
			// iHeight; e.g. iTopPos 40 and iHeight 100 give Top 142.
			this.grpAttributes.Left = iLeftPos + 1;
			this.grpAttributes.Top = iTopPos + iHeight + 2;

			//Adjust 'Selector' and 'Filter' controls
			iTopPos = this.grpAttributes.Top;
			iHeight = this.grpAttributes.Height;

			// Disable all controls in case of ReviewerBatch
			UpdateControls();
		}

		/// <summary>
		/// Adds the three parameters under the same names ParseRevCheckConfig reads. A null base
		/// config gets nothing added and is returned as null, and any exception is logged and also
		/// yields null.
		/// </summary>
		public override IRevCheckConfig GetRevCheckConfig()
		{
			IRevCheckConfig ipRevCheckConfig = null;
			try
			{
				ipRevCheckConfig = base.GetRevCheckConfig();
				if (ipRevCheckConfig != null)
				{
					ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

					ipCheckConfigHelper.AddParameterToCheckConfig("", "CheckAttributes", ipRevCheckConfig, this.chkCheckAttributes.Checked);
					ipCheckConfigHelper.AddParameterToCheckConfig("", "IgnorePLTSMetadata", ipRevCheckConfig, this.chkIgnorePLTSMetadata.Checked);
					ipCheckConfigHelper.AddParameterToCheckConfig("", "ExcludedAttributes", ipRevCheckConfig, m_ipExcludedAttributes);
				}
			}
			catch (Exception oException)
			{
				ipRevCheckConfig = null;
				PLTSLogger.LogException("Unable to get Check Config for RevDupGeometryCheck", oException);
			}
			return ipRevCheckConfig;
		}

		public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
		{
			try
			{
				ICheckConfigHelper ipCheckConfigHelper = null;

				if (ipRevCheckConfig != null)
				{
					ipCheckConfigHelper = new CheckConfigHelperClass();
					base.ParseRevCheckConfig(ipRevCheckConfig);
					// Each parameter is fetched once to test for presence and again for its value,
					// and a missing key leaves the control as it is. Setting
					// chkCheckAttributes.Checked raises its handler when the value changes, which
					// may disable and clear the metadata box, so it is applied before
					// IgnorePLTSMetadata.
					if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig) != null)
					{
						// A stored value that is not a bool makes this cast throw; the catch logs
						// it and the remaining parameters are not read.
						this.chkCheckAttributes.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "CheckAttributes", ipRevCheckConfig);
					}

					if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "IgnorePLTSMetadata", ipRevCheckConfig) != null)
					{
						this.chkIgnorePLTSMetadata.Checked = (bool)ipCheckConfigHelper.GetParameterFromCheckConfig("", "IgnorePLTSMetadata", ipRevCheckConfig);
					}

					if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) != null)
					{
						// The as cast yields null for a value that is not an IStringArray, and
						// that null replaces the current list.
						m_ipExcludedAttributes = ipCheckConfigHelper.GetParameterFromCheckConfig("", "ExcludedAttributes", ipRevCheckConfig) as IStringArray;
					}
				}
			}
			catch (Exception)
			{
				PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevDupGeometryCheck");
			}
		}

		#endregion Overriden Methods

		#region Abstract Implementations
		protected override void SetImage()
		{ }

		/// <summary>
		/// Returns a new duplicate geometry check's ID at index 0 and Name at index 1, or null if
		/// creating or reading it throws.
		/// </summary>
		protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
		{
			System.Collections.Generic.IList<string> oRevCheckDetails = null;
			try
			{
				oRevCheckDetails = new System.Collections.Generic.List<string>(2);
				IRevCheck ipRevCheck = new RevDupGeometryCheckClass() as IRevCheck;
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
            // Maps at most the first two resource types to one shared
            // AllTrueResourceControlFilter, and a null type is skipped. Dictionary.Add throws on a
            // repeated key, which the catch turns into a null result.
            m_ipResourceTypeEnum.Reset();
            string sResourceType = null;
            try
            {
                IResourceControlFilter ipResourceControlFilter = new AllTrueResourceControlFilter();
                m_ipResourceTypeEnum.Next(out sResourceType);
                if (sResourceType != null)
                    oResourceControlFilters.Add(sResourceType, ipResourceControlFilter);
                m_ipResourceTypeEnum.Next(out sResourceType);
                if (sResourceType != null)
                    oResourceControlFilters.Add(sResourceType, ipResourceControlFilter);
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevCNTCheck Form", e);
                oResourceControlFilters = null;
            }
            return oResourceControlFilters;
        }
		#endregion Abstract Implementations

		#region Private Methods


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDupGeometryForm));
            this.grpAttributes = new System.Windows.Forms.GroupBox();
            this.m_btnSelectFields = new System.Windows.Forms.Button();
            this.chkIgnorePLTSMetadata = new System.Windows.Forms.CheckBox();
            this.chkCheckAttributes = new System.Windows.Forms.CheckBox();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpAttributes.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpAttributes);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpAttributes, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.DuplicateGeometry;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpAttributes
            // 
            this.grpAttributes.Controls.Add(this.m_btnSelectFields);
            this.grpAttributes.Controls.Add(this.chkIgnorePLTSMetadata);
            this.grpAttributes.Controls.Add(this.chkCheckAttributes);
            resources.ApplyResources(this.grpAttributes, "grpAttributes");
            this.grpAttributes.Name = "grpAttributes";
            this.grpAttributes.TabStop = false;
            // 
            // m_btnSelectFields
            // 
            resources.ApplyResources(this.m_btnSelectFields, "m_btnSelectFields");
            this.m_btnSelectFields.Name = "m_btnSelectFields";
            this.m_btnSelectFields.UseVisualStyleBackColor = true;
            this.m_btnSelectFields.Click += new System.EventHandler(this.m_btnSelectFields_Click);
            // 
            // chkIgnorePLTSMetadata
            // 
            resources.ApplyResources(this.chkIgnorePLTSMetadata, "chkIgnorePLTSMetadata");
            this.chkIgnorePLTSMetadata.Name = "chkIgnorePLTSMetadata";
            this.chkIgnorePLTSMetadata.CheckedChanged += new System.EventHandler(this.chkIgnorePLTSMetadata_CheckedChanged);
            // 
            // chkCheckAttributes
            // 
            resources.ApplyResources(this.chkCheckAttributes, "chkCheckAttributes");
            this.chkCheckAttributes.Name = "chkCheckAttributes";
            this.chkCheckAttributes.CheckedChanged += new System.EventHandler(this.chkCheckAttributes_CheckedChanged);
            // 
            // RevDupGeometryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevDupGeometryForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpAttributes.ResumeLayout(false);
            this.grpAttributes.PerformLayout();
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Clearing the metadata box fires its own handler when it was checked, which disables the
		/// field button, so the whole chain switches off together.
		/// </summary>
		private void chkCheckAttributes_CheckedChanged(System.Object Sender, System.EventArgs e)
		{
			if (this.chkCheckAttributes.Checked == true)
			{
				this.chkIgnorePLTSMetadata.Enabled = true;
			}
			else
			{
				this.chkIgnorePLTSMetadata.Enabled = false;
				this.chkIgnorePLTSMetadata.Checked = false;
			}
		}

		private void chkIgnorePLTSMetadata_CheckedChanged(System.Object Sender, System.EventArgs e)
		{
			if (this.chkIgnorePLTSMetadata.Checked == true)
			{
				this.m_btnSelectFields.Enabled = true;
			}
			else
			{
				this.m_btnSelectFields.Enabled = false;
			}
		}

		private void m_btnSelectFields_Click(System.Object Sender, System.EventArgs e)
		{
			System.Collections.Generic.List<ITable> ipTables = new System.Collections.Generic.List<ITable>();

			// Walks resource types from the start until one is null or empty, keeping the resource
			// of each control that exists and is an ITable.
			m_ipResourceTypeEnum.Reset();
			string sResourceType;
			m_ipResourceTypeEnum.Next(out sResourceType);
			while (!string.IsNullOrEmpty(sResourceType))
			{
				IRevResourceControl ipResourceControl = this.m_ipResourceControls[sResourceType];
				if (ipResourceControl != null)
				{
					IRevResource ipResource = ipResourceControl.GetResource();
					if (ipResource != null && ipResource.Resource is ITable)
						ipTables.Add(ipResource.Resource as ITable);
				}
				m_ipResourceTypeEnum.Next(out sResourceType);
			}

			// The field dialog needs exactly two tables; e.g. one resource without a table leaves
			// a count of 1 and only the warning appears.
			if (ipTables.Count != 2)
			{
				System.Windows.Forms.IWin32Window win = new RevWin32Window(this.WindowHandle);
				MessageBox.Show(win, ReviewerDesktopDotNet.SelectFeat, ReviewerDesktopDotNet.MissingFeat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
                RevSelectFieldsDialog ipSelectFieldsDialog = new RevSelectFieldsDialog();

				// The dialog starts from the current exclusions, which are replaced only when it
				// closes without cancelling; Cancel keeps the earlier list.
				ipSelectFieldsDialog.Initialize(ipTables, m_ipExcludedAttributes);
				IDialog ipDialog = (IDialog)ipSelectFieldsDialog;
				ipDialog.DoModal(base.Handle.ToInt32());

				if (!ipDialog.WasCanceled)
				{
					m_ipExcludedAttributes = ipSelectFieldsDialog.GetSelectedFields();
				}
			}
		}

		#endregion Private Methods

		#region Private Members of Dialog

		private System.Windows.Forms.GroupBox grpAttributes;
		private System.Windows.Forms.CheckBox chkIgnorePLTSMetadata;
		private System.Windows.Forms.Button m_btnSelectFields;
		private System.Windows.Forms.CheckBox chkCheckAttributes;

		private IStringArray m_ipExcludedAttributes;
		#endregion Private Members of Dialog
	}

	[Guid("F0479C43-9531-4372-9D90-7F85F81CB9FB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevDupGeometryPropertyPage")]
	public class RevDupGeometryPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		#region Constructor
		public RevDupGeometryPropertyPage()
		{
			m_strTitle = "Duplicate Geometry Config";
			m_clsType = typeof(IRevCheck);
			m_ipForm = new RevDupGeometryForm();
		}

		~RevDupGeometryPropertyPage()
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
				// Returns the form's own validation result, or false when m_ipForm is not an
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
