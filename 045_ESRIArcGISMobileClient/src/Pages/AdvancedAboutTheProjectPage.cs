/*
 * Builds a read-only page that summarizes the current project, using
 * MobileApplication.Current.Project.ProjectDetails. The constructor first runs
 * InitializeComponent, then fills a series of Group objects and adds them to the GroupView in
 * display order. Each group starts with a bold header item, followed by one normal, non-selectable
 * text item per value. The content is built once, at construction. The overridden handlers only
 * forward to the base Page, so nothing refreshes the groups later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	public class AdvancedAboutTheProjectPage : Page
	{
		/// <summary>
		/// Each group field holds its header TextItem at index 0, followed by the value rows that
		/// the constructor adds.
		/// </summary>
		private Group _mobileServiceGroup; 
		private Group _featureServiceGroup;
        private Group _projectCreatedGroup;
		private Group _lastGetDataGroup;
		private Group _LastPostDataGroup;
		private Group _operationLogGroup;
		private Group _tileCacheNameGroup;
		private Group _tileServiceMapLayerGroup;
        private Group _applicationTasksGroup;
		private Group _applicationExtensionsGroup;
		private Group _streetmapNameGroup;
		private System.ComponentModel.IContainer components;
		private MainMenu mainMenu1;
		private GroupView GroupView;

		/// <summary>
		/// InitializeComponent must run before anything else here, because it creates GroupView.
		/// Touching GroupView earlier would hit a null reference.
		/// </summary>
		public AdvancedAboutTheProjectPage(): base()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// draw rounded groups without line separators
			GroupView.DrawGroupsRounded = true;
			// This overrides the ShowLineSeparators = true that InitializeComponent sets, so it
			// has to come after that call.
			GroupView.ShowLineSeparators = false;

			_mobileServiceGroup = new Group();
			// The header item is added first, so Items[0] is always the header. The later Count ==
			// 1 checks depend on this.
			TextItem i1 = new TextItem(Resources.MobileServices);
			i1.Multiline = true;
			i1.Selectable = false;
		    i1.Style = TextItemStyle.Bold;
			_mobileServiceGroup.Items.Add(i1);
			
			// Each string becomes its own row. An empty collection leaves this group with only its
			// header, because only the tasks and extensions groups add a fallback None row.
			foreach (string s in MobileApplication.Current.Project.ProjectDetails.MobileServices)
			{
				TextItem i = new TextItem(s);
				i.Multiline = true;
				i.Selectable = false;
			    i.Style = TextItemStyle.Normal;
				_mobileServiceGroup.Items.Add(i);
			}

			// Groups are drawn in the order they are added, so this one comes first on the page.
			GroupView.Groups.Add(_mobileServiceGroup);

			_featureServiceGroup = new Group();
			TextItem i2 = new TextItem(Resources.FeatureServices);
			i2.Multiline = true;
			i2.Selectable = false;
		    i2.Style = TextItemStyle.Bold;
			_featureServiceGroup.Items.Add(i2);

			foreach (string s in MobileApplication.Current.Project.ProjectDetails.FeatureServices)
			{
				TextItem i = new TextItem(s);
				i.Multiline = true;
				i.Selectable = false;
			    i.Style = TextItemStyle.Normal;
				_featureServiceGroup.Items.Add(i);
			}

			GroupView.Groups.Add(_featureServiceGroup);
			
			_tileServiceMapLayerGroup = new Group();
			TextItem i3 = new TextItem(Resources.TiledMapServices);
			i3.Multiline = true;
			i3.Selectable = false;
		    i3.Style = TextItemStyle.Bold;
			_tileServiceMapLayerGroup.Items.Add(i3);
			foreach (string s in MobileApplication.Current.Project.ProjectDetails.TiledMapServices)
			{
				TextItem i = new TextItem(s);
				i.Multiline = true;
				i.Selectable = false;
			    i.Style = TextItemStyle.Normal;
				_tileServiceMapLayerGroup.Items.Add(i);
			}

			GroupView.Groups.Add(_tileServiceMapLayerGroup);
			
			// Tiled datasets and streetmap datasets below follow the same header-then-rows pattern
			// as the service groups above.
			_tileCacheNameGroup = new Group();

			TextItem i6 = new TextItem(Resources.TiledDatasets);
			i6.Multiline = true;
			i6.Selectable = false;
		    i6.Style = TextItemStyle.Bold;
			_tileCacheNameGroup.Items.Add(i6);
			foreach (string s in MobileApplication.Current.Project.ProjectDetails.TiledDatasets)
			{
				TextItem i = new TextItem(s);
				i.Multiline = true;
				i.Selectable = false;
			    i.Style = TextItemStyle.Normal;
				_tileCacheNameGroup.Items.Add(i);
			}

			GroupView.Groups.Add(_tileCacheNameGroup);

			_streetmapNameGroup = new Group();

			TextItem i9 = new TextItem(Resources.StreetmapDatasets);
			i9.Multiline = true;
			i9.Selectable = false;
		    i9.Style = TextItemStyle.Bold;
			_streetmapNameGroup.Items.Add(i9);
			foreach (string s in MobileApplication.Current.Project.ProjectDetails.Streetmaps)
			{
				TextItem i = new TextItem(s);
				i.Multiline = true;
				i.Selectable = false;
			    i.Style = TextItemStyle.Normal;
				_streetmapNameGroup.Items.Add(i);
			}

			GroupView.Groups.Add(_streetmapNameGroup);

            _applicationTasksGroup = new Group();
            TextItem i4 = new TextItem(Resources.Tasks);
            i4.Multiline = true;
            i4.Selectable = false;
            i4.Style = TextItemStyle.Bold;
            _applicationTasksGroup.Items.Add(i4);

            // Loaded tasks are listed first. Unloaded tasks are appended after them and are marked
            // with an icon.
            foreach (string s in MobileApplication.Current.Project.ProjectDetails.ProjectTasks)
            {
                // Entries equal to the None text are skipped. This way, if no real tasks exist,
                // only the single None row added below appears, instead of a None copied from the
                // details.
                if (!s.Equals(Resources.None))
                {
                    TextItem i = new TextItem(s);
                    i.Multiline = true;
                    i.Selectable = false;
                    i.Style = TextItemStyle.Normal;
                    _applicationTasksGroup.Items.Add(i);
                }
            }

            foreach (string s in MobileApplication.Current.Project.ProjectDetails.ProjectUnloadedTasks)
            {
                if (!s.Equals(Resources.None))
                {
                    TextItem i = new TextItem(s);
                    i.Multiline = true;
                    i.Selectable = false;
                    i.Style = TextItemStyle.Normal;
                    // The red traffic light icon is the only thing that sets an unloaded task
                    // apart from a loaded one. Both otherwise have the same style.
                    i.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
                    _applicationTasksGroup.Items.Add(i);
                }
            }

            // Only the header is present, so show None
            if (_applicationTasksGroup.Items.Count == 1)
            {
                // This fallback row does not set Multiline, unlike the value rows. It is added
                // only when every entry was filtered out or both lists were empty.
                TextItem textItemNone = new TextItem(Resources.None);
                textItemNone.Selectable = false;
                textItemNone.Style = TextItemStyle.Normal;
                _applicationTasksGroup.Items.Add(textItemNone);
            }

			GroupView.Groups.Add(_applicationTasksGroup);
			
			_applicationExtensionsGroup = new Group();
			TextItem i5 = new TextItem(Resources.Extensions);
			i5.Multiline = true;
			i5.Selectable = false;
		    i5.Style = TextItemStyle.Bold;
			_applicationExtensionsGroup.Items.Add(i5);

			// Extensions use the same scheme as tasks: loaded entries, then unloaded ones with the
			// red icon, then a None fallback if only the header remains.
			foreach (string s in MobileApplication.Current.Project.ProjectDetails.ProjectExtensions)
			{
				if (!s.Equals(Resources.None))
				{
					TextItem i = new TextItem(s);
					i.Multiline = true;
					i.Selectable = false;
					i.Style = TextItemStyle.Normal;
					_applicationExtensionsGroup.Items.Add(i);
				}
			}

			foreach (string s in MobileApplication.Current.Project.ProjectDetails.ProjectUnloadedExtensions)
			{
				if (!s.Equals(Resources.None))
				{
					TextItem i = new TextItem(s);
					i.Multiline = true;
					i.Selectable = false;
					i.Style = TextItemStyle.Normal;
                    i.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
					_applicationExtensionsGroup.Items.Add(i);
				}
			}

			// Only the header is present, so show None
			if (_applicationExtensionsGroup.Items.Count == 1)
			{
				TextItem textItemNone = new TextItem(Resources.None);
				textItemNone.Selectable = false;
				textItemNone.Style = TextItemStyle.Normal;
				_applicationExtensionsGroup.Items.Add(textItemNone);
			}

			GroupView.Groups.Add(_applicationExtensionsGroup);

			_projectCreatedGroup = new Group();
			TextItem i7 = new TextItem(Resources.CreatedOn);
			i7.Multiline = true;
			i7.Selectable = false;
            i7.Style = TextItemStyle.Bold;
			_projectCreatedGroup.Items.Add(i7);
			
			// ProjectCreated is parsed rather than shown raw. If Convert.ToDateTime throws, for
			// example FormatException on unparsable text, the row shows the None text. A null
			// string does not throw; Convert returns DateTime.MinValue, which is then formatted.
			string projectCreated = string.Empty;
			try
			{
                DateTime date = Convert.ToDateTime(MobileApplication.Current.Project.ProjectDetails.ProjectCreated);
                // ToString() with no format uses the current culture, so the displayed date format
                // follows device settings.
                projectCreated = date.ToString();
			}
			catch (Exception)
			{
				projectCreated = Resources.None;
			}

			TextItem i8 = new TextItem(projectCreated);
			i8.Multiline = true;
			i8.Selectable = false;
			i8.Style = TextItemStyle.Normal;
			_projectCreatedGroup.Items.Add(i8);

			GroupView.Groups.Add(_projectCreatedGroup);

			_lastGetDataGroup = new Group();
			TextItem i10 = new TextItem(Resources.LastDownload);
			i10.Multiline = true;
			i10.Selectable = false;
            i10.Style = TextItemStyle.Bold;
			_lastGetDataGroup.Items.Add(i10);
			
			// LastGetData is shown exactly as stored, with no parsing or fallback, unlike the
			// creation date above.
			TextItem i11 = new TextItem(MobileApplication.Current.Project.ProjectDetails.LastGetData);
			i11.Multiline = true;
			i11.Selectable = false;
            i11.Style = TextItemStyle.Normal;
			_lastGetDataGroup.Items.Add(i11);

			GroupView.Groups.Add(_lastGetDataGroup);

			_LastPostDataGroup = new Group();

			TextItem i12 = new TextItem(Resources.LastUpload);
			i12.Multiline = true;
			i12.Selectable = false;
            i12.Style = TextItemStyle.Bold;
			_LastPostDataGroup.Items.Add(i12);
			
			// LastUploadData is also passed through as-is. Whatever string ProjectDetails holds
			// becomes the row text.
			TextItem i13 = new TextItem(MobileApplication.Current.Project.ProjectDetails.LastUploadData);
			i13.Multiline = true;
			i13.Selectable = false;
            i13.Style = TextItemStyle.Normal;
			_LastPostDataGroup.Items.Add(i13);

			GroupView.Groups.Add(_LastPostDataGroup);

			_operationLogGroup = new Group();

			TextItem i14 = new TextItem(Resources.OperationLog);
			i14.Multiline = true;
			i14.Selectable = false;
            i14.Style = TextItemStyle.Bold;
			_operationLogGroup.Items.Add(i14);

			// The operation log always gets exactly two value rows, download error first and
			// upload error second, even when either string is empty.
			TextItem i15 = new TextItem(MobileApplication.Current.Project.ProjectDetails.DownloadError);
			i15.Multiline = true;
			i15.Selectable = false;
            i15.Style = TextItemStyle.Normal;
			_operationLogGroup.Items.Add(i15);
			
			TextItem i16 = new TextItem(MobileApplication.Current.Project.ProjectDetails.UploadError);
			i16.Multiline = true;
			i16.Selectable = false;
            i16.Style = TextItemStyle.Normal;
			_operationLogGroup.Items.Add(i16);

			GroupView.Groups.Add(_operationLogGroup);
		}

		#region Overridden functions
        /// <summary>
        /// This override and the two below only call the base implementation and add no behavior of
        /// their own.
        /// </summary>
        protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
		}

		protected override void OnActivated(System.EventArgs e)
		{
			base.OnActivated(e);

		}
		
		protected override void LeftSoftKeyClick(object sender, System.EventArgs e)
		{
			base.LeftSoftKeyClick (sender, e);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The designer component container is disposed only on an explicit Dispose (disposing
		/// true). The base Page is always disposed last, including finalizer-driven calls.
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
			base.Dispose (disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedAboutTheProjectPage));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
			this.SuspendLayout();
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
            // AdvancedAboutTheProjectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "AdvancedAboutTheProjectPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
			this.ResumeLayout(false);

        }
		#endregion
	}
}
