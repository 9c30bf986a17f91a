/*
 * Lets the user choose where project packages come from: an ArcGIS Server, ArcGIS Online, or a
 * portal. The choice is saved as the application's CurrentPackageSource. The constructor builds
 * the three choices once into a static list that every instance of the page shares. A choice is
 * marked either by selecting it in the list box or by the IsSelected flag that Button_Click sets.
 * OK turns the marked item into a new ProjectPackageSource, and both OK and Cancel raise Completed
 * with a matching status.
 */
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	/// <summary>
	/// Interaction logic for ProjectSourceSettingsPage.xaml
	/// </summary>
	public partial class ProjectSourceSettingsPage : MobileApplicationPage, ISettingsPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectSourceSettingsPage" /> class.
		/// </summary>
		public ProjectSourceSettingsPage()
		{
			InitializeComponent();
			this.Title = Properties.Resources.ProjectSourceSettingsTitle;
			this.Note = Properties.Resources.ProjectSourceSettingsNote;
			this.ImageSource = MobileApplication.LoadLocalImageResource("DataSourceC72.png");
			this.BackCommands.Add(CancelCommand);
			this.ForwardCommands.Add(OkCommand);

			// Because the list is static, only the first page built fills it. Later pages reuse
			// the same three items with whatever Name, Url and IsSelected they already hold, so a
			// later change to CurrentPackageSource is not reflected here.
			if (_projectSourcesList.Count < 1)
			{
				var arcGisServer = new ProjectSourceItem
									{
										Image = MobileApplication.LoadLocalImageResource("DownloadProjectMobileServer72.png"),
										Example = "http://servername.domain.com:6080/arcgis/mobile"
									};

				if (MobileApplication.Current.Settings.CurrentPackageSource != null &&
					MobileApplication.Current.Settings.CurrentPackageSource.SourceType == PackageSourceType.ArcGISServer)
				{
					arcGisServer.Name = MobileApplication.Current.Settings.CurrentPackageSource.Name;
					arcGisServer.Url = MobileApplication.Current.Settings.CurrentPackageSource.Url;
					arcGisServer.SourceType = MobileApplication.Current.Settings.CurrentPackageSource.SourceType;
				}
				else
				{
					arcGisServer.Name = Properties.Resources.ArcGISServer;
					// An empty Url keeps CanExecuteOkCommand false for this item until a URL is
					// entered.
					arcGisServer.Url = string.Empty;
					arcGisServer.SourceType = PackageSourceType.ArcGISServer;
				}
				_projectSourcesList.Add(arcGisServer);
				_projectSourcesList.Add(new ProjectSourceItem
											{
												Name = Properties.Resources.ArcGISDotCom,
												Url = "https://www.arcgis.com/sharing",
												SourceType = PackageSourceType.ArcGISOnline,
												Image = MobileApplication.LoadLocalImageResource("DownloadProjectArcGISOnline72.png"),
												Example = "https://www.arcgis.com/sharing"
											});
				var arcGisOnlinePortalServer = new ProjectSourceItem
									{
										Image = MobileApplication.LoadLocalImageResource("DownloadProjectArcGISOnline72.png"),
										Example = "https://servername.domain.com/sharing"
									};

				if (MobileApplication.Current.Settings.CurrentPackageSource != null &&
					MobileApplication.Current.Settings.CurrentPackageSource.SourceType == PackageSourceType.ArcGISOnlinePortal)
				{
					arcGisOnlinePortalServer.Name = MobileApplication.Current.Settings.CurrentPackageSource.Name;
					arcGisOnlinePortalServer.Url = MobileApplication.Current.Settings.CurrentPackageSource.Url;
					arcGisOnlinePortalServer.SourceType = MobileApplication.Current.Settings.CurrentPackageSource.SourceType;
				}
				else
				{
					arcGisOnlinePortalServer.Name = Properties.Resources.ArcGISPortal;
					arcGisOnlinePortalServer.Url = string.Empty;
					arcGisOnlinePortalServer.SourceType = PackageSourceType.ArcGISOnlinePortal;
				}
				_projectSourcesList.Add(arcGisOnlinePortalServer);
			}
		}
		/// <summary>
		/// Shared by all instances of the page and never cleared, so the items and their flags
		/// outlive each page.
		/// </summary>
		private static List<ProjectSourceItem> _projectSourcesList = new List<ProjectSourceItem>();

		/// <summary>
		/// Gets the data source types.
		/// </summary>
		public List<ProjectSourceItem> ProjectSourceItems
		{
			get { return _projectSourcesList; }
		}
		#region ISettingsPage Members

		/// <summary>
		/// Occurs when this dialog is complete.
		/// </summary>
		public event EventHandler<CompletedEventArgs> Completed;

		private void OnCompleted(CompletedStatus status)
		{
			// Copying the delegate to a local keeps the null check and the call on the same
			// handler list, even if a handler unsubscribes in between.
			var handler = Completed;
			if (handler != null)
			{
				handler(this, new CompletedEventArgs(status));
			}
		}

		#endregion

		/// <summary>
		/// Called when the user clicks the OK button
		/// </summary>
		protected override void OnOkCommandExecute()
		{
			// Reads the IsSelected flag set by Button_Click. If no item is flagged, the list box
			// selection is used.
			var source = _projectSourcesList.Find(o => o.IsSelected) ?? (ProjectSourceListBox.SelectedItem as ProjectSourceItem);
			// A new ProjectPackageSource is built from the item's current values and replaces the
			// previous setting; the item itself is not stored.
			MobileApplication.Current.Settings.CurrentPackageSource = new ProjectPackageSource(source.SourceType, source.Name, source.Url);
			OnCompleted(CompletedStatus.NoError);
		}

		/// <summary>
		/// Determines whether the user can click the OK button
		/// </summary>
		/// <returns>true when a source with a URL is selected</returns>
		protected override bool CanExecuteOkCommand()
		{
			// Only the list box selection is checked here, not the IsSelected flag that
			// OnOkCommandExecute prefers.
			var source = ProjectSourceListBox.SelectedItem as ProjectSourceItem;
			if (source == null)
				return false;
			return !string.IsNullOrEmpty(source.Url);
		}

		/// <summary>
		/// Called when the user clicks the Cancel button.
		/// </summary>
		protected override void OnCancelCommandExecute()
		{
			OnCompleted(CompletedStatus.Canceled);
		}

		private void this_Loaded(object sender, RoutedEventArgs e)
		{
			if (MobileApplication.Current.Settings.CurrentPackageSource == null)
			{
				// With no saved source, the ArcGIS Online item is chosen and written to the
				// settings at once, before OK or Cancel. A later Cancel therefore still leaves it
				// as the current source.
				var selectedType = ProjectSourceItems.Where(item => item.SourceType == PackageSourceType.ArcGISOnline).FirstOrDefault();
				this.ProjectSourceListBox.SelectedItem = selectedType;
				MobileApplication.Current.Settings.CurrentPackageSource = new ProjectPackageSource(selectedType.SourceType, selectedType.Name, selectedType.Url);
			}
			else
			{
				// Each source type occurs once in the list, so matching by type finds the single
				// item for the saved source.
				this.ProjectSourceListBox.SelectedItem = ProjectSourceItems.Where(item => item.SourceType == MobileApplication.Current.Settings.CurrentPackageSource.SourceType).FirstOrDefault();
			}
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			var source = ((System.Windows.Controls.Button)sender).DataContext as ProjectSourceItem;
			// Clearing every flag first leaves at most one item flagged. Because the list is
			// static, that flag stays set for later pages.
			foreach (var item in ProjectSourceItems)
			{
				item.IsSelected = false;
			}
			source.IsSelected = true;
		}

		private void This_Initialized(object sender, EventArgs e)
		{
			// Sets the virtual keyboard's InputControl to the URL text box when the page
			// initializes.
			_virtualKeyboard.InputControl = this.UrlText;
		}
	}
}
