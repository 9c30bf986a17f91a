/*
 * Supplies the property-page form and COM-registered page for the execute SQL check. The form adds
 * no controls of its own, and its constructor resizes the base layout around the picture box and
 * description. Its overrides only report the check's ID and Name and give the first resource type
 * a standalone-table filter that also admits annotation feature classes. Config reading and
 * writing come from BaseReviewerPropertyPageForm, since they are not overridden here.
 */
using System;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	[ComVisible(false)]
	internal class RevExecuteSQLForm: BaseReviewerPropertyPageForm
	{
		public RevExecuteSQLForm(): base()
		{
			InitializeComponent();
			// Widens the form to hold the base panel beside the picture box, then fits the
			// description group and label to the picture width, with the label just below the
			// image.
			this.Width = basePanel.Width + m_PicBox.Width + 20; 
			this.m_grpCheckDescription.Width = m_PicBox.Width + 10;
			this.m_lblCheckDescription.Top = m_PicBox.Bottom + 3; 
			this.m_lblCheckDescription.Width = this.m_PicBox.Width;
			// On short screens the form is capped relative to the working area: a working height
			// of 500 gives 500 - 150 = 350, under 395, so the form becomes 350 high and the
			// description group 325. Taller screens keep the heights from InitializeComponent.
			if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 150 < 395)
			{
				this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 150;
			}
			if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 150 < 395)
			{
				m_grpCheckDescription.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 175;
			}
			// The base panel takes the description group's height, and the form width is then
			// reset to end five pixels right of the group, replacing the width set above.
			basePanel.Height = m_grpCheckDescription.Height;
			this.Width = m_grpCheckDescription.Right + 5;
		}

		~RevExecuteSQLForm()
		{
			Dispose(false);
		}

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevExecuteSQLForm));
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.ExecuteSQL;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // RevExecuteSQLForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevExecuteSQLForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.ResumeLayout(false);
        }

		#region Overriden Methods

		protected override void SetImage()
		{ }

		protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
		{
			System.Collections.Generic.IList<string> oRevCheckDetails = null;
			try
			{
				oRevCheckDetails = new System.Collections.Generic.List<string>(2);
				IRevCheck ipRevCheck = new RevExecuteSQLCheckClass() as IRevCheck;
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
                // The variable is cast to StandaloneTableResourceControlFilter to set
                // AllowAnnotationFC, and the filter is then mapped only to the first resource
                // type.
                IResourceControlFilter ipResourceControlFilter = new StandaloneTableResourceControlFilter();
                ((StandaloneTableResourceControlFilter)ipResourceControlFilter).AllowAnnotationFC = true;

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
	}

	[Guid("40DBCA1C-C298-4373-8CE5-F0D2BB69781C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevExecuteSQLPropertyPage")]
    public class RevExecuteSQLPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		#region Constructor
		public RevExecuteSQLPropertyPage():base()
		{
			m_strTitle = "ExecuteSQLCheck Config";
			m_clsType  = typeof(IRevCheck);
			m_ipForm   = new RevExecuteSQLForm();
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
			catch(Exception)
			{
				return false;
			}
		}
		#endregion IReviewerPropertyPage Implementation
	}
}
