/*
 * Shows read-only details of the current project as a list of rounded groups, and offers two menu
 * commands. The constructor reads each value from MobileApplication.Current.Project.ProjectDetails
 * once, so the page shows the details as they were when it was built. The advanced details command
 * opens a separate page, and the save command writes the project details to a text file in the
 * project location folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	internal class AboutTheProjectPage : Page
	{
		private Group _titleGroup;
		private Group _descriptionGroup;
		private Group _projectLocationGroup;
		private Group _projectionInformationGroup;
		private Group _dataSizeGroup;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private GroupView GroupView;
		private TokenCredential tokenCredential1;
		private System.Windows.Forms.MenuItem AdvancedDetails;
		private System.Windows.Forms.MenuItem SaveToFile;

		internal AboutTheProjectPage()
		{
			// InitializeComponent creates GroupView and the menu items, so it must run before any
			// of the code below touches GroupView.
			InitializeComponent();

			// These settings run after InitializeComponent, so they replace the designer's values;
			// for example, ShowLineSeparators set to true there ends up false.
			GroupView.DrawGroupsRounded = true;
			GroupView.ShowLineSeparators = false;

			// Project title information group
			_titleGroup = new Group();
			TextItem titleString = new TextItem(Resources.ProjectTitle);
			titleString.Multiline = true;
			// Each text item is multiline and not selectable, so long values wrap and the view
			// only displays them. Labels are bold and values use the normal style.
			titleString.Selectable = false;
			titleString.Style = TextItemStyle.Bold;

			// Project title name
			TextItem titleName = new TextItem(MobileApplication.Current.Project.ProjectDetails.ProjectTitle);
			titleName.Multiline = true;
			titleName.Selectable = false;
			titleName.Style = TextItemStyle.Normal;

			// Each group holds a bold label followed by its value, and groups appear in the view
			// in the order they are added.
			_titleGroup.Items.Add(titleString);
			_titleGroup.Items.Add(titleName);
			GroupView.Groups.Add(_titleGroup);

			// Project description information group
			_descriptionGroup = new Group();
			TextItem descriptionString = new TextItem(Resources.ProjectDescription);
			descriptionString.Multiline = true;
			descriptionString.Selectable = false;
			descriptionString.Style = TextItemStyle.Bold;

			// Project description
			TextItem descriptionName = new TextItem(MobileApplication.Current.Project.ProjectDetails.ProjectDescription);
			descriptionName.Multiline = true;
			descriptionName.Selectable = false;
			descriptionName.Style = TextItemStyle.Normal;

			_descriptionGroup.Items.Add(descriptionString);
			_descriptionGroup.Items.Add(descriptionName);
			GroupView.Groups.Add(_descriptionGroup);


			_projectLocationGroup = new Group();
			TextItem projectLocationString = new TextItem(Resources.Location);
            projectLocationString.Multiline = true;
            projectLocationString.Selectable = false;
            projectLocationString.Style = TextItemStyle.Bold;

			_projectLocationGroup.Items.Add(projectLocationString);

			// format project location
			TextItem locationValue = new TextItem(MobileApplication.Current.Project.ProjectDetails.ProjectLocation);
			locationValue.Multiline = true;
			locationValue.Selectable = false;
			locationValue.Style = TextItemStyle.Normal;
			_projectLocationGroup.Items.Add(locationValue);

			GroupView.Groups.Add(_projectLocationGroup);

			// Project projection information group
			_projectionInformationGroup = new Group();
			TextItem projectionString = new TextItem(Resources.SpatialReference);
			projectionString.Multiline = true;
			projectionString.Selectable = false;
			projectionString.Style = TextItemStyle.Bold;

			_projectionInformationGroup.Items.Add(projectionString);

			// The spatial reference group is added to the view only when the project has a spatial
			// reference. Otherwise the group is built with just its label and is never shown. The
			// displayed text comes from ProjectDetails.Projection, not from the spatial reference
			// object.
			if (MobileApplication.Current.Project.SpatialReference != null)
			{
				TextItem projectionName = new TextItem(MobileApplication.Current.Project.ProjectDetails.Projection);
				projectionName.Multiline = true;
				projectionName.Selectable = false;
				projectionName.Style = TextItemStyle.Normal;

				_projectionInformationGroup.Items.Add(projectionName);
				GroupView.Groups.Add(_projectionInformationGroup);
			}

			// project data
			_dataSizeGroup = new Group();
			TextItem dataSizeString = new TextItem(Resources.DataSize);
            dataSizeString.Multiline = true;
            dataSizeString.Selectable = false;
            dataSizeString.Style = TextItemStyle.Bold;

			_dataSizeGroup.Items.Add(dataSizeString);

			// Operational data size
			TextItem dataName1 = new TextItem(MobileApplication.Current.Project.ProjectDetails.OperationalDataSize);
			dataName1.Multiline = true;
			dataName1.Selectable = false;
			dataName1.Style = TextItemStyle.Normal;
			_dataSizeGroup.Items.Add(dataName1);

			// Tiled background data
			TextItem dataName2 = new TextItem(MobileApplication.Current.Project.ProjectDetails.TiledDatasetDataSize);
			dataName2.Multiline = true;
			dataName2.Selectable = false;
			dataName2.Style = TextItemStyle.Normal;
			_dataSizeGroup.Items.Add(dataName2);

			// Vector background data
			dataName2 = new TextItem(MobileApplication.Current.Project.ProjectDetails.StreetmapDataSize);
			dataName2.Multiline = true;
			dataName2.Selectable = false;
			dataName2.Style = TextItemStyle.Normal;
			_dataSizeGroup.Items.Add(dataName2);

			GroupView.Groups.Add(_dataSizeGroup);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
		}

		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			base.LeftSoftKeyClick(sender, e);
		}

		private void AdvancedDetails_Click(object sender, EventArgs e)
		{
			// A new advanced page is built on every click, so it reads the project details again
			// each time.
			AdvancedAboutTheProjectPage aap = new AdvancedAboutTheProjectPage();
			MobileApplication.Current.Transition(aap, true);
		}

		private void SaveToFile_Click(object sender, EventArgs e)
		{
			// The text file goes inside the project location folder. For example, a location of
			// \Projects\Roads gives \Projects\Roads\ProjectDetails.txt. The full path is then
			// shown to the user through the Resources.FileSavedAt format.
			string pathFile = Path.Combine(MobileApplication.Current.Project.ProjectDetails.ProjectLocation, "ProjectDetails.txt");
			MobileApplication.Current.Project.ProjectDetails.SaveToFile(pathFile);
			MessageDialog.Show(string.Format(Resources.FileSavedAt, pathFile), Resources.ProjectDetails, MessageBoxButtons.OK);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns tokenCredential1, which InitializeComponent created with
			// this.components, so disposing the container releases it before the base page is
			// disposed.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutTheProjectPage));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
			this.tokenCredential1 = new ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential(this.components);
			this.AdvancedDetails = new System.Windows.Forms.MenuItem();
			this.SaveToFile = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// RightSoftKey
			// 
			this.RightSoftKey.MenuItems.Add(this.AdvancedDetails);
			this.RightSoftKey.MenuItems.Add(this.SaveToFile);
			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			// 
			// TitleBar
			// 
			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 
			// GroupView
			// 
			resources.ApplyResources(this.GroupView, "GroupView");
			this.GroupView.Name = "GroupView";
			this.GroupView.SelectedItem = null;
			this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
			this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
			this.GroupView.ShowLineSeparators = true;
			this.GroupView.VerticalPad = 8;
			// 
			// tokenCredential1
			// 
			this.tokenCredential1.Password = null;
			this.tokenCredential1.UserName = null;
			// 
			// AdvancedDetails
			// 
			resources.ApplyResources(this.AdvancedDetails, "AdvancedDetails");
			this.AdvancedDetails.Click += new System.EventHandler(this.AdvancedDetails_Click);
			// 
			// SaveToFile
			// 
			resources.ApplyResources(this.SaveToFile, "SaveToFile");
			this.SaveToFile.Click += new System.EventHandler(this.SaveToFile_Click);
			// 
			// AboutTheProjectPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.GroupView);
			this.Name = "AboutTheProjectPage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.GroupView, 0);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
