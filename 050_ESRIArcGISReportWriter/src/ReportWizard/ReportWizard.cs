/*
 * Hosts a six-page report wizard in the order fields, grouping, sorting, layout, styles, target,
 * with every page sharing one FeatureReportInfo built in the constructor. On load, the fields and
 * layout pages receive the report info; grouping, sorting, styles and target get it, or a wizard
 * reference, from show or close handlers. Each page's Next and Finish handlers save its data.
 * Saving the fields page marks the grouping, sorting and target pages for rebuilding, and saving
 * grouping marks sorting. The sorting and styles Next handlers set PageIndex to -1 when saving
 * fails instead of letting the page advance.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.ReportWizard.Pages;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
	internal class ReportWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// The single report state every page edits; it stays null when the constructor gets no
		/// application, and it is dropped on dispose.
		/// </summary>
		private FeatureReportInfo reportInfo;
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.Wizard wizReport;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgFields;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.FieldsPageControl fieldsPageControl;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgGrouping;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.GroupingPageControl groupingPageControl;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgSorting;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.SortingPageControl sortingPageControl;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgLayout;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.LayoutPageControl layoutPageControl;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgStyles;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.StylesPageControl stylesPageControl;
        private ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage pgTarget;
        private ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.TargetPageControl targetPageControl;
		private System.Windows.Forms.ImageList imglistFields;

		public ReportWizard(IApplication app)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		    RTLHelper.SetRightToLeftProperties(this);

            // With no application the report info stays null, so the grouping and sorting show
            // handlers return early and pages given it receive null.
            if (app == null)
                return;

            //Get an instance of the feature report info
            if (this.reportInfo == null)
                this.reportInfo = new FeatureReportInfo(app, null);
			
            //Initialize the report info
            this.reportInfo.Initialize();
        }

		/// <summary>
		/// Runs from the wizard control's Load event; the styles and target loaders do nothing, so
		/// those pages get their report info later.
		/// </summary>
		private void LoadPages()
		{
			//Load the field page: fills the field grid
			FieldPage_Load();

			//Load the layout page: sets the layout combobox
			LayoutPage_Load();

			StylesPage_load();

			TargetPage_Load();
        }

		private void wizReport_Load(object sender, System.EventArgs e)
		{
			LoadPages();
        }
		
		//
		//Report Wizard Properties
		//
		public FeatureReportInfo ReportInfo
		{
			get { return this.reportInfo; }
		}

		public ESRI.ArcGIS.ReportWriter.Controls.Wizard.Wizard WizardControl
		{
			get { return this.wizReport; }
		}
		
		//
		// Feature Wizard Pages
		//
		#region Feature Field Page

		private void FieldPage_Load()
		{
			//Load the layers and field tree view up
			fieldsPageControl.Wizard			= this.wizReport;
			fieldsPageControl.ReportInfo	= this.reportInfo;
		}

		private void FieldPage_SaveData()
		{
			// When the fields are unchanged, the save is skipped and later pages keep their
			// current state instead of repopulating.
			if (!this.fieldsPageControl.Dirty)
				return;

			//Save off the fields for the grouping comboboxes
			this.fieldsPageControl.SaveData();

			//Notify the Group and Target Name Controls that the Source Fields have been changed
			this.groupingPageControl.SourceFieldsChanged = true;
			// These flags make each later page rebuild from the new field choice the next time it
			// is shown.
			this.sortingPageControl.SortFieldsChanged = true;
			this.targetPageControl.SourceItemChanged = true;
		}

		private void FieldPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			FieldPage_SaveData();
		}

		private void FieldPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			FieldPage_SaveData();
		}
		#endregion		//Feature Field Page

		#region Feature Grouping Page

		private void GroupingPage_ShowFromNext(object sender, System.EventArgs e)
		{
			//Make sure the report info is set
			if (this.reportInfo == null)
				return;

			//Give the grouping page a reference to the shared report info
			this.groupingPageControl.ReportInfo = this.reportInfo;
		}

		private void GroupingPage_SaveData()
		{
            // Sorting is told to refresh only when the grouping choice actually changed.
            if (groupingPageControl.GroupingFieldsDirty)
            {
                //Tell the Sorting page the fields have changed so it will repopulate on next show
                this.sortingPageControl.SortFieldsChanged = true;
                this.groupingPageControl.SaveData();
            }
		}

		private void GroupingPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			GroupingPage_SaveData();
		}

		private void GroupingPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			// Finish can be pressed before the grouping page was shown, when its ReportInfo is
			// still the null set in InitializeComponent; saving is skipped then.
			if (this.groupingPageControl.ReportInfo != null)
				GroupingPage_SaveData();
		}
		#endregion		//Feature Grouping Page

		#region Feature Sorting Page

		/// <summary>
		/// SortFieldsChanged starts true from InitializeComponent, so the first show always hands
		/// over the report info; later shows do so only after a fields or grouping change.
		/// </summary>
		private void SortingPage_ShowFromNext(object sender, System.EventArgs e)
		{
			//Make sure the report info is set
			if (this.reportInfo == null)
				return;

			//Give the sorting page a reference to the shared report info
			if (this.sortingPageControl.SortFieldsChanged)
				this.sortingPageControl.ReportInfo = this.reportInfo;
		}

		private bool SortingPage_SaveData()
		{
			//Save off the groups the user has selected
			return this.sortingPageControl.SaveData();
		}

		private void SortingPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			if (!SortingPage_SaveData())
			{
				// Returning -1 here keeps the user on the sorting page until its data saves.
				e.PageIndex = -1;
				return;
			}
			//else, page will advance
		}

		/// <summary>
		/// The sorting page may never have been shown before Finish, so the report info is handed
		/// over first; the save result is ignored so Finish still proceeds.
		/// </summary>
		private void SortingPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			//Give the sorting page a reference to the shared report info
			if (this.sortingPageControl.SortFieldsChanged)
				this.sortingPageControl.ReportInfo = this.reportInfo;

			SortingPage_SaveData();
		}
		#endregion		//Feature Sorting Page

		#region Feature Layout Page
        private void LayoutPage_Load()
		{
            //Give the layout page a reference to the shared report info
            this.layoutPageControl.ReportInfo = this.reportInfo;
		}

		/// <summary>
		/// The styles page receives the report info only here or on Finish, after the layout choice
		/// is saved, with a wait cursor shown around the assignment.
		/// </summary>
		private void LayoutPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			//Save off the user's selected layout
			this.layoutPageControl.SaveData();

			//Give the styles page a reference to the shared report info
			this.Cursor = Cursors.WaitCursor;
			this.stylesPageControl.ReportInfo = this.reportInfo;
			this.Cursor = Cursors.Default;
 		}

		private void LayoutPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			this.layoutPageControl.SaveData();
		}
		#endregion		//Feature Layout Page

		#region StylesPage

		private void StylesPage_load()
		{
		}

		private void StylesPage_ShowFromNext(object sender, EventArgs e)
		{
		}

		private void StylesPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			if (!this.stylesPageControl.SaveData())
			{
				e.PageIndex = -1;
				return;
			}
		}

		private void StylesPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			// The report info is assigned unconditionally because Finish may be reached without
			// passing Next on the layout page.
			this.stylesPageControl.ReportInfo = this.reportInfo;
			this.stylesPageControl.SaveData();
		}

        #endregion		//Styles Page
		
		#region TargetPage

		private void TargetPage_Load()
		{

		}

		/// <summary>
		/// The target page receives this form, not the wizReport control.
		/// </summary>
		private void TargetPage_ShowFromNext(object sender, System.EventArgs e)
		{
			//Let the target page have ref to the wizard so it can jump to grouping page
			this.targetPageControl.Wizard = this;
		}

		private void TargetPage_CloseFromNext(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			this.targetPageControl.SaveData();
		}

		private void TargetPage_CloseFromFinish(object sender, ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventArgs e)
		{
			this.targetPageControl.SaveData();
        }
		#endregion	//Target Page
		
		#region CleanUp

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The report info is only dereferenced here, not disposed.
			if(disposing)
			{
				if( components != null )
                    components.Dispose();

                this.reportInfo = null;
			}
			base.Dispose( disposing );
		}
		#endregion	//Clean Up


		/// <summary>
		/// Pages.AddRange sets the wizard's page order, which differs from the Controls.Add order;
		/// only pgTarget is a finish page, and the changed flags start true so the first show
		/// populates each page.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportWizard));
            this.imglistFields = new System.Windows.Forms.ImageList(this.components);
            this.wizReport = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.Wizard();
            this.pgGrouping = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.groupingPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.GroupingPageControl();
            this.pgFields = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.fieldsPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.FieldsPageControl();
            this.pgTarget = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.targetPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.TargetPageControl();
            this.pgStyles = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.stylesPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.StylesPageControl();
            this.pgLayout = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.layoutPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.LayoutPageControl();
            this.pgSorting = new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage();
            this.sortingPageControl = new ESRI.ArcGIS.ReportWriter.ReportWizard.Pages.SortingPageControl();
            this.wizReport.SuspendLayout();
            this.pgGrouping.SuspendLayout();
            this.pgFields.SuspendLayout();
            this.pgTarget.SuspendLayout();
            this.pgStyles.SuspendLayout();
            this.pgLayout.SuspendLayout();
            this.pgSorting.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglistFields
            // 
            this.imglistFields.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imglistFields, "imglistFields");
            this.imglistFields.TransparentColor = System.Drawing.Color.Teal;
            // 
            // wizReport
            // 
            this.wizReport.Controls.Add(this.pgLayout);
            this.wizReport.Controls.Add(this.pgSorting);
            this.wizReport.Controls.Add(this.pgGrouping);
            this.wizReport.Controls.Add(this.pgFields);
            this.wizReport.Controls.Add(this.pgStyles);
            this.wizReport.Controls.Add(this.pgTarget);
            resources.ApplyResources(this.wizReport, "wizReport");
            this.wizReport.Name = "wizReport";
            this.wizReport.Pages.AddRange(new ESRI.ArcGIS.ReportWriter.Controls.Wizard.WizardPage[] {
            this.pgFields,
            this.pgGrouping,
            this.pgSorting,
            this.pgLayout,
            this.pgStyles,
            this.pgTarget});
            this.wizReport.Load += new System.EventHandler(this.wizReport_Load);
            // 
            // pgGrouping
            // 
            this.pgGrouping.Controls.Add(this.groupingPageControl);
            resources.ApplyResources(this.pgGrouping, "pgGrouping");
            this.pgGrouping.IsFinishPage = false;
            this.pgGrouping.Name = "pgGrouping";
            this.pgGrouping.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.GroupingPage_CloseFromFinish);
            this.pgGrouping.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.GroupingPage_CloseFromNext);
            this.pgGrouping.ShowFromNext += new System.EventHandler(this.GroupingPage_ShowFromNext);
            // 
            // groupingPageControl
            // 
            resources.ApplyResources(this.groupingPageControl, "groupingPageControl");
            this.groupingPageControl.Name = "groupingPageControl";
            this.groupingPageControl.ReportInfo = null;
            this.groupingPageControl.SourceFieldsChanged = true;
            // 
            // pgFields
            // 
            this.pgFields.Controls.Add(this.fieldsPageControl);
            resources.ApplyResources(this.pgFields, "pgFields");
            this.pgFields.IsFinishPage = false;
            this.pgFields.Name = "pgFields";
            this.pgFields.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.FieldPage_CloseFromFinish);
            this.pgFields.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.FieldPage_CloseFromNext);
            // 
            // fieldsPageControl
            // 
            resources.ApplyResources(this.fieldsPageControl, "fieldsPageControl");
            this.fieldsPageControl.Name = "fieldsPageControl";
            // 
            // pgTarget
            // 
            this.pgTarget.Controls.Add(this.targetPageControl);
            resources.ApplyResources(this.pgTarget, "pgTarget");
            this.pgTarget.IsFinishPage = true;
            this.pgTarget.Name = "pgTarget";
            this.pgTarget.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.TargetPage_CloseFromFinish);
            this.pgTarget.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.TargetPage_CloseFromNext);
            this.pgTarget.ShowFromNext += new System.EventHandler(this.TargetPage_ShowFromNext);
            // 
            // targetPageControl
            // 
            resources.ApplyResources(this.targetPageControl, "targetPageControl");
            this.targetPageControl.Name = "targetPageControl";
            this.targetPageControl.SourceItemChanged = true;
            // 
            // pgStyles
            // 
            this.pgStyles.Controls.Add(this.stylesPageControl);
            resources.ApplyResources(this.pgStyles, "pgStyles");
            this.pgStyles.IsFinishPage = false;
            this.pgStyles.Name = "pgStyles";
            this.pgStyles.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.StylesPage_CloseFromFinish);
            this.pgStyles.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.StylesPage_CloseFromNext);
            this.pgStyles.ShowFromNext += new System.EventHandler(this.StylesPage_ShowFromNext);
            // 
            // stylesPageControl
            // 
            resources.ApplyResources(this.stylesPageControl, "stylesPageControl");
            this.stylesPageControl.Name = "stylesPageControl";
            this.stylesPageControl.ReportInfo = null;
            // 
            // pgLayout
            // 
            this.pgLayout.Controls.Add(this.layoutPageControl);
            resources.ApplyResources(this.pgLayout, "pgLayout");
            this.pgLayout.IsFinishPage = false;
            this.pgLayout.Name = "pgLayout";
            this.pgLayout.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.LayoutPage_CloseFromFinish);
            this.pgLayout.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.LayoutPage_CloseFromNext);
            // 
            // layoutPageControl
            // 
            resources.ApplyResources(this.layoutPageControl, "layoutPageControl");
            this.layoutPageControl.Name = "layoutPageControl";
            this.layoutPageControl.ReportInfo = null;
            // 
            // pgSorting
            // 
            this.pgSorting.Controls.Add(this.sortingPageControl);
            resources.ApplyResources(this.pgSorting, "pgSorting");
            this.pgSorting.IsFinishPage = false;
            this.pgSorting.Name = "pgSorting";
            this.pgSorting.CloseFromFinish += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.SortingPage_CloseFromFinish);
            this.pgSorting.CloseFromNext += new ESRI.ArcGIS.ReportWriter.Controls.Wizard.PageEventHandler(this.SortingPage_CloseFromNext);
            this.pgSorting.ShowFromNext += new System.EventHandler(this.SortingPage_ShowFromNext);
            // 
            // sortingPageControl
            // 
            resources.ApplyResources(this.sortingPageControl, "sortingPageControl");
            this.sortingPageControl.Name = "sortingPageControl";
            this.sortingPageControl.ReportInfo = null;
            this.sortingPageControl.SortFieldsChanged = true;
            // 
            // ReportWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportWizard";
            this.ShowInTaskbar = false;
            this.wizReport.ResumeLayout(false);
            this.pgGrouping.ResumeLayout(false);
            this.pgFields.ResumeLayout(false);
            this.pgTarget.ResumeLayout(false);
            this.pgStyles.ResumeLayout(false);
            this.pgLayout.ResumeLayout(false);
            this.pgSorting.ResumeLayout(false);
            this.ResumeLayout(false);

		}
    }
}
