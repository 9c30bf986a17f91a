/*
 * WPF control that shows one ProjectDocument's operational and basemap layers in a tree, plus its
 * task and capability lists, and edits those collections through commands and event handlers.
 * Layers come from file dialogs (basemaps and mobile caches) or from recent-history items. Each
 * new layer is inserted at index 0 of the matching collection. Tree selection pushes the selected
 * feature source onto every capability. Drag reordering runs in a fixed order: a PreviewMouseMove
 * handler records oldIndex and _dragOwner and calls StartDragInProcAdorner, which blocks in
 * DoDragDrop. The Drop handlers then read that shared oldIndex to move the item.
 */
using ProjectLocalCacheResources = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectLocalCacheResources;
using ProjectResourceItem = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectResourceItem;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Rectangle = System.Windows.Shapes.Rectangle;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
	/// <summary>
	/// Interaction logic for ProjectTableofContents.xaml
	/// </summary>
	public partial class ProjectTableofContents : UserControl, INotifyPropertyChanged
	{
		/// <summary>
		/// The bound project that nearly every handler reads and changes. Only the recent-item
		/// CanExecute handlers check it for null; every other path assumes it has been set.
		/// </summary>
		public static readonly DependencyProperty SelectedProjectProperty =
			DependencyProperty.Register("SelectedProject", typeof (ProjectDocument), typeof (ProjectTableofContents));

		/// <summary>
		/// Registered with a default of null, so the command exists only once a binding or caller
		/// assigns it.
		/// </summary>
		public static readonly DependencyProperty AddLayersProperty =
			DependencyProperty.Register("AddLayers", typeof (RelayCommand), typeof (ProjectTableofContents),
			                            new UIPropertyMetadata(null));

		/// <summary>
		/// Also defaults to null; nothing in this class assigns it.
		/// </summary>
		public static readonly DependencyProperty RepairErrorProperty =
			DependencyProperty.Register("RepairError", typeof (RelayCommand), typeof (ProjectTableofContents),
			                            new UIPropertyMetadata(null));

		/// <summary>
		/// This field and the next two hold the delete commands; each is built on first read of its
		/// property and reused afterwards.
		/// </summary>
		private RelayCommand m_serviceDeleteCommand;
		private RelayCommand m_taskDeleteCommand;
		private RelayCommand m_capabiltyDeleteCommand;
		private SelectedContent m_SelectedContent;
		/// <summary>
		/// Static, so every instance of this control shares one routed command.
		/// </summary>
		private static RoutedCommand m_recentAddCommand;
		/// <summary>
		/// Static like the routed command above: one RelayCommand is shared by all instances and is
		/// created the first time any instance reads AddBaseMap.
		/// </summary>
		private static RelayCommand _basemapAddCommand;
		private RelayCommand _addMobileCache;

		public ProjectTableofContents()
		{
			InitializeComponent();
		}

		public ProjectDocument SelectedProject
		{
			get { return (ProjectDocument) GetValue(SelectedProjectProperty); }
			set { SetValue(SelectedProjectProperty, value); }
		}
		
		public RelayCommand AddLayers
		{
			get { return (RelayCommand) GetValue(AddLayersProperty); }
			set { SetValue(AddLayersProperty, value); }
		}

		public RelayCommand RepairError
		{
			get { return (RelayCommand) GetValue(RepairErrorProperty); }
			set { SetValue(RepairErrorProperty, value); }
		}

		/// <summary>
		/// Creates the routed command on first read; later reads return the same object, so
		/// handlers bound to it stay valid.
		/// </summary>
		public static RoutedCommand AddRecent
		{
			get
			{
				if (m_recentAddCommand == null)
				{
					m_recentAddCommand = new RoutedCommand();
				}
				return m_recentAddCommand;
			}
		}

		/// <summary>
		/// The command parameter must be the string "0" (copy a cache into the project) or "1"
		/// (reference a cache where it lies); see AddBaseMapCommandExecute.
		/// </summary>
		public RelayCommand AddBaseMap
		{
			get
			{
				if (_basemapAddCommand == null)
					_basemapAddCommand = new RelayCommand(AddBaseMapCommandExecute);

				return _basemapAddCommand;
			}
		}

		public RelayCommand AddMobileCache
		{
			get
			{
				if (_addMobileCache == null)
					_addMobileCache = new RelayCommand(p => AddMobileCacheCommandExecute());

				return _addMobileCache;
			}
		}

		
		/// <summary>
		/// CanExecute is true only while the layer tree has a MapLayerModel selected, so the bound
		/// delete button disables itself otherwise.
		/// </summary>
		public RelayCommand DeleteService
		{
			get
			{
				if (m_serviceDeleteCommand == null)
					m_serviceDeleteCommand = new RelayCommand(param => DeleteServiceCommandExecute(),
					                                          param => DeleteServiceCommandCanExecute());
				return m_serviceDeleteCommand;
			}
		}

		public RelayCommand DeleteTask
		{
			get
			{
				if (m_taskDeleteCommand == null)
					m_taskDeleteCommand = new RelayCommand(param => DeleteTaskCommandExecute(),
					                                       param => DeleteTaskCommandCanExecute());
				return m_taskDeleteCommand;
			}
		}

		public RelayCommand DeleteCapability
		{
			get
			{
				if (m_capabiltyDeleteCommand == null)
					m_capabiltyDeleteCommand = new RelayCommand(param => DeleteCapabilityCommandExecute(),
					                                            param => DeleteCapabilityCommandCanExecute());
				return m_capabiltyDeleteCommand;
			}
		}

		/// <summary>
		/// The setter raises PropertyChanged because the value is a plain field, not a dependency
		/// property; bindings would not see the change otherwise. Only the three toggle-button
		/// handlers set it.
		/// </summary>
		public SelectedContent SelectedContentType
		{
			get { return m_SelectedContent; }
			private set
			{
				m_SelectedContent = value;
				RaisePropertyChanged("SelectedContentType");
			}
		}

		/// <summary>
		/// Computed from the list selection on each read; lstTasks_SelectionChanged raises the
		/// change notification so bindings read it again.
		/// </summary>
		public IProjectTask SelectedTask
		{
			get { return lstTasks.SelectedItem as IProjectTask; }
		}

		/// <summary>
		/// Hides capabilities that extend feature source properties: for those it returns null even
		/// when one is selected.
		/// </summary>
		public IProjectExtension SelectedCapability
		{
			get
			{
				var capability = lstCapabilities.SelectedItem as IProjectExtension;


				if (capability != null && capability.CanExtendFeatureSourceProperties) return null;
				
				return capability;
			}
		}

		#region Command Implementation

		private void AddBaseMapCommandExecute(object state)
		{
			// int.Parse throws if the parameter is null or not a number. Numbers other than 0 and
			// 1 fall through the switch and do nothing.
			var index = int.Parse(state as string);

			switch (index)
			{
				case 0:
					CopyBaseMapToProject();
					break;

				case 1:
					BrowseForBaseMap();
					break;
			}
		}

		/// <summary>
		/// Adds a tile cache or street map basemap in place: ResourcePath points at the folder the
		/// user picked, and that path is recorded in the project's local-cache resources.
		/// CopyBaseMapToProject instead copies the data.
		/// </summary>
		private void BrowseForBaseMap()
		{
			// The format arguments are placed so that {2}, the combined "all" entry, comes first
			// in the filter and is therefore the default. Each description is followed by its
			// pattern.
			var openFileDialog = new System.Windows.Forms.OpenFileDialog
				{
					Title = Properties.Resources.Basemap_Open_Title,
					Filter = string.Format("{2} |conf.xml; *.navmap| {0} |conf.xml| {1} |*.navmap",
											Properties.Resources.Tile_Cache,
											Properties.Resources.Street_Map,
					                        Properties.Resources.All_Files),
					CheckFileExists = true,
					CheckPathExists = true,
					Multiselect = false
				};

			// Opens in the first configured basemap location; with no locations configured, it
			// falls back to the user directory.
			if (Custom.Default.BasemapLocations != null && Custom.Default.BasemapLocations.Count > 0)
			{
				openFileDialog.InitialDirectory = Custom.Default.BasemapLocations[0];
			}
			else
			{
				openFileDialog.InitialDirectory = Custom.Default.UserDirectory;
			}


			if (openFileDialog.ShowDialog(new WindowWrapper(Window.GetWindow(this))) == System.Windows.Forms.DialogResult.OK)
			{
				// The layer is named from the folder that holds the chosen file, not from the file
				// itself.
				var directory = Path.GetDirectoryName(openFileDialog.FileName);
				var serviceName = Utility.GetNameFromFilePath(directory);

				//Check the mapLayerModel already exists
				var isMapLayerModelExists = CheckMapLayerModelExists(
					SelectedProject.BaseMapLayerModels, serviceName);

				// Names are compared case-insensitively against the existing basemaps; a match
				// aborts before anything is added or marked busy.
				if (isMapLayerModelExists)
				{
					MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception,
					                MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}

				//add mapLayerModel
				try
				{
					ClientManager.Controls.Throbber.Instance.SetBusy();

					MapLayerModel mapLayerModel = null;

					// Any path containing "conf.xml" (case-sensitive) is treated as a tile cache;
					// every other pick, such as a .navmap file, becomes a street map.
					if (openFileDialog.FileName.Contains("conf.xml"))
					{
						mapLayerModel = new TileCacheMapLayerModel(new TileCacheMapLayerInfo()) { ResourcePath = directory };
					}
					else
					{
						mapLayerModel = new StreetMapLayerModel(new StreetMapLayerInfo()) { ResourcePath = directory };
					}

					if (mapLayerModel != null)
					{
						// Entries are keyed by the project GUID and then by resource path; the
						// ContainsKey test stops the same path from being added twice for one
						// project.
						if (
							!ProjectLocalCacheResources.Instance[SelectedProject.ItemInfo.GUID].ContainsKey(
								mapLayerModel.ResourcePath))
						{
							ProjectLocalCacheResources.Instance[SelectedProject.ItemInfo.GUID].Add(
								mapLayerModel.ResourcePath, mapLayerModel.Name);
						}
						// Inserting at 0 places the new basemap at the front of the collection.
						SelectedProject.BaseMapLayerModels.Insert(0, mapLayerModel);
					}
				}
				finally
				{
					// Runs even when an exception escapes the try block, so the busy indicator is
					// always cleared.
					ClientManager.Controls.Throbber.Instance.SetNotBusy();
				}
			}
		}

		/// <summary>
		/// Adds a basemap by value. A .tpk file is extracted into the project's temporary location,
		/// and a tile cache folder is copied there. The model's ResourcePath then points at that
		/// copy and IsCacheByValue is true. Unlike BrowseForBaseMap, nothing is recorded in
		/// ProjectLocalCacheResources.
		/// </summary>
		private void CopyBaseMapToProject()
		{
			var openFileDialog = new System.Windows.Forms.OpenFileDialog
			{
				Title = Properties.Resources.Basemap_Open_Title,
				Filter = string.Format("{2} |conf.xml; *.tpk| {0} |conf.xml| {1} |*.tpk",
										Properties.Resources.Tile_Cache,
										Properties.Resources.Tile_Package,
										Properties.Resources.All_Files),
				CheckFileExists = true,
				CheckPathExists = true,
				Multiselect = false
			};
			if (Custom.Default.BasemapLocations != null && Custom.Default.BasemapLocations.Count > 0)
			{
				openFileDialog.InitialDirectory = Custom.Default.BasemapLocations[0];
			}
			else
			{
				openFileDialog.InitialDirectory = Custom.Default.UserDirectory;
			}


			if (openFileDialog.ShowDialog(new WindowWrapper(Window.GetWindow(this))) == System.Windows.Forms.DialogResult.OK)
			{
				string path = openFileDialog.FileName;
				// The check runs on the lowercased path, so ".TPK" also counts as a tile package.
				bool tilePackageSelected = path.ToLower().Contains(".tpk");

				// For a tile package, the file itself is both the source and the basis of the
				// name. For conf.xml, the containing folder is used instead, set just below.
				string directory
					= path;


				string serviceName = Utility.GetNameFromFilePath(path);

				if (!tilePackageSelected)
				{
					directory = Path.GetDirectoryName(path);
					serviceName = Utility.GetNameFromFilePath(directory);
				}

				//Check the mapLayerModel already exists
				var isMapLayerModelExists = CheckMapLayerModelExists(
					SelectedProject.BaseMapLayerModels, serviceName);

				if (isMapLayerModelExists)
				{
					MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception,
					                MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}

				//add mapLayerModel
				try
				{
					ClientManager.Controls.Throbber.Instance.SetBusy();
					if (tilePackageSelected)
					{
						try
						{
							// If extraction fails, the error is shown and the method returns; the
							// outer finally still clears the busy state.
							directory = Utility.ExtractTilePackage(path, SelectedProject.TemporaryLocation);
						}
						catch (Exception ex)
						{
							MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.Exception,
											MessageBoxButton.OK, MessageBoxImage.Hand);
							return;
						}
					}
					else
					{
						// Copies the whole cache folder into a subfolder of TemporaryLocation
						// named after the service. The resource path is then switched to that
						// copy.
						Utility.CopyDirectory(new DirectoryInfo(directory),
					                      new DirectoryInfo(Path.Combine(SelectedProject.TemporaryLocation, serviceName)));
						directory = Path.Combine(SelectedProject.TemporaryLocation, serviceName);
					}

					// Like the tile package, a copied tile cache uses its copy in the temporary
					// location as the resource path.
					TileCacheMapLayerModel mapLayerModel = new TileCacheMapLayerModel(new TileCacheMapLayerInfo() { IsCacheByValue = true });
					mapLayerModel.ResourcePath = directory;

					SelectedProject.BaseMapLayerModels.Insert(0, mapLayerModel);
				}
				finally
				{
					ClientManager.Controls.Throbber.Instance.SetNotBusy();
				}
			}
		}

		/// <summary>
		/// Adds a mobile cache (.db) as an operational layer. The busy indicator is set before the
		/// dialog opens, so it stays on while the dialog is shown and is cleared by the finally
		/// block on every exit, including cancel.
		/// </summary>
		private void AddMobileCacheCommandExecute()
		{
			try
			{
				ClientManager.Controls.Throbber.Instance.SetBusy();
				var openFileDialog = new System.Windows.Forms.OpenFileDialog
				{
					Title = Properties.Resources.Addlayers_MobileCacheTitle,
					Filter = "ArcGIS Mobile Cache |*.db",
					CheckFileExists = true,
					CheckPathExists = true,
					InitialDirectory = Custom.Default.UserDirectory
				};


				// Unlike the basemap dialogs, this one is shown without an owner window.
				if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}


				var directory = Path.GetDirectoryName(openFileDialog.FileName);
				var serviceName = Utility.GetNameFromFilePath(directory);

				// Duplicates are judged by name against the operational layers only.
				var isMapLayerModelExists = CheckMapLayerModelExists(
					SelectedProject.OperationMapLayerModels, serviceName);

				if (isMapLayerModelExists)
				{
					MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception,
					                MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}
				MobileCacheMapLayerModel mobileCacheModel = new MobileCacheMapLayerModel();
				mobileCacheModel.ResourcePath = directory;
				mobileCacheModel.ServiceInfo.Name = serviceName;
				// The cache directory is set to the same string as the service name.
				mobileCacheModel.ServiceInfo.CacheDirectory = mobileCacheModel.ServiceInfo.Name;

				if (
					!ProjectLocalCacheResources.Instance[SelectedProject.ItemInfo.GUID].ContainsKey(
						mobileCacheModel.ResourcePath))
				{
					ProjectLocalCacheResources.Instance[SelectedProject.ItemInfo.GUID].Add(
						mobileCacheModel.ResourcePath, mobileCacheModel.Name);
				}
				// Inserting at 0 places the new cache at the front of the operational layers.
				SelectedProject.OperationMapLayerModels.Insert(0, mobileCacheModel);
			}
			finally
			{
				ClientManager.Controls.Throbber.Instance.SetNotBusy();
			}
		}

		#endregion Command Implementation

		#region Tree View Event Handler

		/// <summary>
		/// Runs when a tree item is selected. It shows or hides the extent of an operational layer
		/// on the map. It then skips feature-source assignment when the item sits under an invalid
		/// layer, and otherwise passes the selected feature source to the project and to every
		/// capability.
		/// </summary>
		private void OperationalLayersItem_Selected(object sender, RoutedEventArgs e)
		{
		
			var mapLayerModel = layersTreeView.SelectedItem as OperationalMapLayerModel;
			if (mapLayerModel != null)
			{
				ApplicationExtensions.Instance.MapControl.ShowLayerExtent(mapLayerModel.FullExtent);
                ApplicationExtensions.Instance.MapControl.IsSelected = true;
			}
			else
			{
				ApplicationExtensions.Instance.MapControl.HideLayerExtent();
			}

			// OriginalSource is the TreeViewItem that was selected. Its parent ItemsControl
			// reveals which layer, if any, the item belongs to.
			var tvi = e.OriginalSource as TreeViewItem;
			if (tvi != null)
			{
				ItemsControl parentItemsControl = ItemsControl.ItemsControlFromItemContainer(tvi);
				if (parentItemsControl != null)
				{
			var mlm = parentItemsControl.DataContext as OperationalMapLayerModel;
						if(mlm!=null)
						if (!mlm.IsValid)
						{
							// Under an invalid layer, every capability loses its feature source
							// and the rest of the handler is skipped.
							foreach (IProjectExtension extension in SelectedProject.Capabilities)
							{
								extension.FeatureSourceModel = null;
							}
							return;
						}
				}
			}
			

			// The value is null when the selected item is not a FeatureSourceModel, for example a
			// layer node; capabilities then receive null as well.
			SelectedProject.SelecteFeatureSourceModel = layersTreeView.SelectedItem as FeatureSourceModel;
			foreach (IProjectExtension extension in SelectedProject.Capabilities)
			{
				extension.FeatureSourceModel = SelectedProject.SelecteFeatureSourceModel;
				
			}



			for(int i=SelectedProject.Capabilities.Count-1;i>=0;i--)
			{
				IProjectExtension extension = SelectedProject.Capabilities[i];
				if(extension.IsSelected && extension.IsVisible)
				{
					extension.IsSelected = true;
					break;
				}
			}
			
			
			// If the first selected capability is hidden, selection moves to the map control so
			// that something visible stays selected.
			IProjectExtension selectedExtension = SelectedProject.Capabilities.Where(ext=>ext.IsSelected).FirstOrDefault();
			if(selectedExtension!=null && !selectedExtension.IsVisible)
			{
			ApplicationExtensions.Instance.MapControl.IsSelected = true;
			}			
		}

		/// <summary>
		/// Selecting a basemap item selects the map control and clears every capability's feature
		/// source, since basemaps provide none.
		/// </summary>
		private void BaseMapLayersItem_Selected(object sender, RoutedEventArgs e)
		{
			ApplicationExtensions.Instance.MapControl.IsSelected = true;
			foreach (IProjectExtension extension in SelectedProject.Capabilities)
			{
				extension.FeatureSourceModel = null;
			}
		}

		#endregion Tree View Event Handler

		#region ListBox Event Handler

		/// <summary>
		/// Re-adds a layer from the recent-history list. The model is created first, then routed by
		/// its type: mobile cache, mobile server and feature service go to the operational layers;
		/// street data, tile cache and tile service go to the basemaps. Any other type is created
		/// but not added.
		/// </summary>
		private void AddRecentServiceCommandExecute(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				ClientManager.Controls.Throbber.Instance.SetBusy();		
				var projecthistoryService = e.Parameter as ProjectHistorySource;
				
				if (projecthistoryService != null)
				{
					MapLayerModel model = projecthistoryService.CreateMapLayerModel();

					switch (projecthistoryService.MapLayerModelType)
					{
							case MapLayerModelType.MobileCache:
							case MapLayerModelType.MobileServer:
							case MapLayerModelType.FeatureService:
								{
									SelectedProject.OperationMapLayerModels.Insert(0, model as OperationalMapLayerModel);									
								}
								break;
							case MapLayerModelType.StreetData:
							case MapLayerModelType.TileCache:
							case MapLayerModelType.TileService:
								{
									
										SelectedProject.BaseMapLayerModels.Insert(0, model);
								}
								break;
							default:
						break;
							
					}
				}
			}
			finally
			{
				ClientManager.Controls.Throbber.Instance.SetNotBusy();
			}
		}

		/// <summary>
		/// Enables re-adding only when the layer is not already present. Server-backed entries are
		/// matched by comparing Location with ResourcePath; local caches are matched by Name. No
		/// project, no history parameter or an unlisted type leaves the command disabled.
		/// </summary>
		private void AddRecentServiceCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (SelectedProject != null)
			{
				var projectHistorySource = e.Parameter as ProjectHistorySource;
				if (projectHistorySource != null)
				{
				switch (projectHistorySource.MapLayerModelType)
				{
					case MapLayerModelType.FeatureService:
					case MapLayerModelType.MobileServer:
					{
						e.CanExecute = !CheckMapLayerServiceModelExists(SelectedProject.OperationMapLayerModels,
						                                                projectHistorySource.Location);
						return;
					}
					case MapLayerModelType.MobileCache:
					{
						e.CanExecute = !CheckMapLayerModelExists(SelectedProject.OperationMapLayerModels,
						                                         projectHistorySource.Name);
						return;
					}
					case MapLayerModelType.TileService:
					{
						e.CanExecute = !CheckMapLayerServiceModelExists(SelectedProject.BaseMapLayerModels,
						                                                projectHistorySource.Location);
						return;
					}
					case MapLayerModelType.TileCache:
						case MapLayerModelType.StreetData:
					{
						e.CanExecute = !CheckMapLayerModelExists(SelectedProject.BaseMapLayerModels,
						                                         projectHistorySource.Name);
						return;
					}
				}
				}
			}
			e.CanExecute = false;
		}

		/// <summary>
		/// Looks up a task instance by assembly-qualified name and adds it. Selecting it afterwards
		/// is needed for the task to run, per the existing comment.
		/// </summary>
		private void AddRecentTaskCommandExecute(object sender, ExecutedRoutedEventArgs e)
		{
			var extensionType = e.Parameter as ExtensionType;
			if (extensionType != null)
			{
				IProjectTask projectTask =
					TasksDictionary.Instance.GetProjectTaskItem(extensionType.AssemblyQualifiedName);
				if (projectTask != null)
				{
					SelectedProject.Tasks.Add(projectTask);
					//The Capability is Executed Only if we Assign the Following SelectedItem
					lstTasks.SelectedItem = projectTask;
				}
			}
		}

		/// <summary>
		/// When the parameter is not an ExtensionType, CanExecute is left at its default of false.
		/// </summary>
		private void AddRecentTaskCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (SelectedProject == null)
			{
			    e.CanExecute = false;
				return;
			}

			var projectHistoryTask = e.Parameter as ExtensionType;
			if (projectHistoryTask != null)
			{
				if (CheckTaskExists(projectHistoryTask))
				{
					e.CanExecute = false;
					return;
				}

			    e.CanExecute = true;
			}
		}

		/// <summary>
		/// Mirrors AddRecentTaskCommandExecute for capabilities. It also stamps the project name
		/// onto the new capability before adding it.
		/// </summary>
		private void AddRecentCapabilityCommandExecute(object sender, ExecutedRoutedEventArgs e)
		{
			var extensionType = e.Parameter as ExtensionType;
			if (extensionType != null)
			{
				IProjectExtension projectCapability =
					CapabilitiesDictionary.Instance.GetProjectDocumentItem(extensionType.AssemblyQualifiedName);
				if (projectCapability != null)
				{
					projectCapability.ProjectName = SelectedProject.Name;
					
					SelectedProject.Capabilities.Add(projectCapability);
					//The Capability is Executed Only if we Assign the Following SelectedItem
					lstCapabilities.SelectedItem = projectCapability;
				}
			}
		}

		private void AddRecentCapabilityCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (SelectedProject == null)
			{
				e.CanExecute = false;
				return;
			}

			var extensionType = e.Parameter as ExtensionType;
			if (extensionType != null)
			{
				if (CheckCapabilityExists(extensionType))
				{
					e.CanExecute = false;
					return;
				}

			    e.CanExecute = true;
			}
		}

		/// <summary>
		/// Operational layers are removed from OperationMapLayerModels; any other MapLayerModel is
		/// assumed to be a basemap.
		/// </summary>
		private void DeleteServiceCommandExecute()
		{
			var serviceModel = layersTreeView.SelectedItem as MapLayerModel;
			if (serviceModel != null)
			{
				var operationalMapLayerModel = serviceModel as OperationalMapLayerModel;
				if (operationalMapLayerModel != null)
				{
					SelectedProject.OperationMapLayerModels.Remove(operationalMapLayerModel);
				}
				else
				{
					SelectedProject.BaseMapLayerModels.Remove(serviceModel);
				}
			}
		}

		/// <summary>
		/// The null check covers CanExecute queries that arrive before the named tree exists.
		/// </summary>
		private bool DeleteServiceCommandCanExecute()
		{
			if (layersTreeView == null)
			{
				return false;
			}

			var mapLayerModel = layersTreeView.SelectedItem as MapLayerModel;
			if (mapLayerModel != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Takes a Type rather than an ExtensionType. Apart from that, it follows the same
		/// lookup-add-select steps as the recent-task path.
		/// </summary>
		private void AddTaskCommandExecute(object state)
		{
			var target = state as Type;
			if (target != null)
			{
				IProjectTask task = TasksDictionary.Instance.GetProjectTaskItem(target.AssemblyQualifiedName);
				if (task != null)
				{
					SelectedProject.Tasks.Add(task);
					lstTasks.SelectedItem = task;
				}
			}
		}

		private void DeleteTaskCommandExecute()
		{
			var task = lstTasks.SelectedItem as IProjectTask;
			if (task != null)
			{
				SelectedProject.Tasks.Remove(task);
			}
		}

		private bool DeleteTaskCommandCanExecute()
		{
			if (lstTasks != null && lstTasks.SelectedItem != null)
			{
				return true;
			}
			return false;
		}

		private void DeleteCapabilityCommandExecute()
		{
			var capability = lstCapabilities.SelectedItem as IProjectExtension;
			if (capability != null)
			{
				SelectedProject.Capabilities.Remove(capability);
			}
		}

		/// <summary>
		/// Beyond having a selection, the capability itself must allow removal through CanRemove.
		/// </summary>
		private bool DeleteCapabilityCommandCanExecute()
		{
			if (lstCapabilities != null && lstCapabilities.SelectedItem != null &&
			    (lstCapabilities.SelectedItem as IProjectExtension).CanRemove)
			{
				return true;
			}
			return false;
		}

		#endregion ListBox Event Handler

		#region UI Event Handler

		/// <summary>
		/// Switches to the map view. If the currently selected capability is hidden, the map
		/// control becomes the selected element.
		/// </summary>
		private void btnMobileMap_Checked(object sender, RoutedEventArgs e)
		{
			SelectedContentType = SelectedContent.MobileMap;
			if (SelectedProject != null)
			{
				var capability = SelectedProject.Capabilities.Where(ext => ext.IsSelected).FirstOrDefault();
				if(capability!=null)
					if (!capability.IsVisible)
					{
						ApplicationExtensions.Instance.MapControl.IsSelected = true;
					}
			}
		}

		private void btnTasks_Checked(object sender, RoutedEventArgs e)
		{
			SelectedContentType = SelectedContent.Tasks;
		}

		private void btnCapabilities_Checked(object sender, RoutedEventArgs e)
		{
			SelectedContentType = SelectedContent.Capabilites;
		}

		private void lstTasks_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			RaisePropertyChanged("SelectedTask");
		}

		private void lstCapabilities_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			RaisePropertyChanged("SelectedCapability");
		}

		#endregion UI Event Handler

		#region Utility

		private bool CheckMapLayerServiceModelExists(ObservableCollection<MapLayerModel> availableDatasources, string url)
		{
			return
				availableDatasources.Where(mapLayerModel => String.Compare(mapLayerModel.ResourcePath, url, true) == 0).Count() > 0;
		}

		private bool CheckMapLayerServiceModelExists(ObservableCollection<OperationalMapLayerModel> availableDatasources, string url)
		{
			return
				availableDatasources.Where(mapLayerModel => String.Compare(mapLayerModel.ResourcePath, url, true) == 0).Count() > 0;
		}

		/// <summary>
		/// Name-based duplicate check for the basemap collection; it ignores case like the path
		/// check.
		/// </summary>
		private bool CheckMapLayerModelExists(ObservableCollection<MapLayerModel> availableDatasources, String name)
		{
			return availableDatasources.Where(mapLayerModel => String.Compare(mapLayerModel.Name, name, true) == 0).Count() > 0;
		}

        	private bool CheckMapLayerModelExists(ObservableCollection<OperationalMapLayerModel> availableDatasources, String name)
		{
			return availableDatasources.Where(mapLayerModel => String.Compare(mapLayerModel.Name, name, true) == 0).Count() > 0;
		}

		/// <summary>
		/// Tasks are matched by assembly-qualified name, ignoring case, so a project holds at most
		/// one task of each type when additions go through the recent-task command.
		/// </summary>
		private bool CheckTaskExists(ExtensionType task)
		{
			return SelectedProject.Tasks.Where(mapTask => String.Compare(mapTask.AssemblyQualifiedName, task.AssemblyQualifiedName, true) == 0).Count() > 0;
		}

		/// <summary>
		/// Same type-name test for capabilities. This overload takes the history ExtensionType; the
		/// next one takes an existing capability.
		/// </summary>
		private bool CheckCapabilityExists(ExtensionType item)
		{
			return
				SelectedProject.Capabilities.Where(
					mapCapability =>
					String.Compare(mapCapability.AssemblyQualifiedName, item.AssemblyQualifiedName, true) == 0).Count() > 0;
		}

		private bool CheckCapabilityExists(IProjectExtension item)
		{
			return
				SelectedProject.Capabilities.Where(
					mapCapability =>
					String.Compare(mapCapability.AssemblyQualifiedName, item.AssemblyQualifiedName, true) == 0).Count() > 0;
		}
		#endregion Utility

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Event to notify when property has been changed
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notify a specified property has been changed
		/// </summary>
		/// <param name="propertyName">property naem</param>
		private void RaisePropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Index of the item being dragged, shared by the PreviewMouseMove handlers and the Drop
		/// handlers; -1 means the pointer was over no item.
		/// </summary>
		private int oldIndex = -1;

		/// <summary>
		/// Needs at least two items to reorder. oldIndex is recomputed on every move, even without
		/// a button pressed. A drag starts only while the left button is down and no drag is in
		/// progress.
		/// </summary>
		private void ListBox_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			var listBox = sender as ListBox;

			if (listBox.Items.Count < 2)
				return;

			oldIndex = GetCurrentIndex(e.GetPosition, sender as ListBox);
			if (oldIndex < 0)
			{
				return;
			}

			if (e.LeftButton == MouseButtonState.Pressed && !_isDragging)
			{
				_dragOwner = sender as ListBox;
				StartDragInProcAdorner(e);
			}
		}

		/// <summary>
		/// Records which tree group the drag started in, so OperationalLayersItem_Drop and
		/// BaseMapLayersItem_Drop ignore drops from the other group.
		/// </summary>
		private bool m_isOperationalLayer = false;
		/// <summary>
		/// Last window-relative pointer position. Repeated move events at the same point are
		/// ignored, so a stationary press does not restart work.
		/// </summary>
		private Point _startPoint;

		/// <summary>
		/// The tree's first item is the operational-layer group, and its containers are hit-tested
		/// to find the dragged layer. That layer is marked selected before the drag begins.
		/// </summary>
		private void OperationalLayersItem_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			if (SelectedProject.OperationMapLayerModels.Count < 2)
				return;

			Point position = e.GetPosition(null);
			if (position.Equals(_startPoint))
			{
				return;
			}

			_startPoint = position;


			if (e.LeftButton == MouseButtonState.Pressed && !_isDragging)
			{
				m_isOperationalLayer = true;
				oldIndex = GetCurrentIndex(e.GetPosition, layersTreeView.Items[0] as ItemsControl);
				if (oldIndex < 0)
				{
					return;
				}
				SelectedProject.OperationMapLayerModels[oldIndex].IsSelected = true;
				_dragOwner = layersTreeView.Items[0] as ItemsControl;
				StartDragInProcAdorner(e);
			}
		}

		/// <summary>
		/// Same as the operational handler, but uses the tree's second item, the basemap group.
		/// </summary>
		private void BaseMapLayersItem_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			if (SelectedProject.BaseMapLayerModels.Count < 2)
				return;

			Point position = e.GetPosition(null);
			if (position.Equals(_startPoint))
			{
				return;
			}

			_startPoint = position;


			if (e.LeftButton == MouseButtonState.Pressed && !_isDragging)
			{
				m_isOperationalLayer = false;

				oldIndex = GetCurrentIndex(e.GetPosition, layersTreeView.Items[1] as ItemsControl);
				if (oldIndex < 0)
				{
					return;
				}
				SelectedProject.BaseMapLayerModels[oldIndex].IsSelected = true;
				_dragOwner = layersTreeView.Items[1] as ItemsControl;
				StartDragInProcAdorner(e);
			}
		}

		private DragAdorner _adorner;
		private AdornerLayer _layer;
		/// <summary>
		/// True while DoDragDrop runs; it prevents the move handlers from starting a second drag
		/// from inside the first.
		/// </summary>
		private bool _isDragging;
		private bool _dragHasLeftScope;
		private FrameworkElement _dragOwner;

		/// <summary>
		/// Hooks drag events on the owner, adds a translucent adorner copy of the dragged item, and
		/// calls DragDrop.DoDragDrop. That call is synchronous, so the finally block runs only
		/// after the drop or cancel. It unhooks the handlers and removes the adorner.
		/// </summary>
		private void StartDragInProcAdorner(MouseEventArgs e)
		{
			try
			{
				_isDragging = true;
				_dragHasLeftScope = false;
				_dragOwner.PreviewDragOver += OnDragOver;

				_dragOwner.DragLeave += OnDragLeave;
				_dragOwner.QueryContinueDrag += OnQueryContinueDrag;

				Control childView = GetItem(oldIndex, _dragOwner as ItemsControl);

				if (childView is TreeViewItem)
				{
					childView.Focus();
				}

				_adorner = new DragAdorner(_dragOwner, childView, true, 0.5);
				_layer = AdornerLayer.GetAdornerLayer(_dragOwner);
				_layer.Add(_adorner);
				DragDropEffects allowedEffects = DragDropEffects.Move;
				var owner = _dragOwner as ListBox;
				if (owner != null)
				{
					// For a list owner, only an IProjectTask item is passed to DoDragDrop; any
					// other item returns at once, and the finally block tears down the adorner.
					owner.SelectedIndex = oldIndex;
					var item = owner.Items[oldIndex];
					var capability = item as IProjectTask;

					if (capability == null) return;
					if (DragDrop.DoDragDrop(owner, capability, allowedEffects) != DragDropEffects.None)
					{
						owner.SelectedItem = capability;
					}
					return;
				}
				// A ListBox owner returns above, so only a tree owner reaches this DoDragDrop.
				var treeview = _dragOwner as ItemsControl;
				if (treeview != null && childView != null)
				{
					DragDrop.DoDragDrop(treeview, childView, allowedEffects);
				}
			}
			finally
			{
				_isDragging = false;

				_dragOwner.DragLeave -= OnDragLeave;
				_dragOwner.QueryContinueDrag -= OnQueryContinueDrag;
				_dragOwner.PreviewDragOver -= OnDragOver;

				if (_adorner != null)
				{
					AdornerLayer layer = AdornerLayer.GetAdornerLayer(_dragOwner);
					layer.Remove(_adorner);
				}
				_adorner = null;
			}
		}

		/// <summary>
		/// Once OnDragLeave has flagged the pointer as outside the owner, the drag is cancelled
		/// rather than allowed to drop elsewhere.
		/// </summary>
		private void OnQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if (!_dragHasLeftScope)
				return;

			e.Action = DragAction.Cancel;
			e.Handled = true;
		}

		/// <summary>
		/// DragLeave also fires when the pointer moves between child elements. Only an event whose
		/// source is the owner itself, with the pointer outside the owner's content bounds, counts
		/// as leaving.
		/// </summary>
		private void OnDragLeave(object sender, DragEventArgs e)
		{
			if (e.OriginalSource != _dragOwner)
				return;

			Point p = e.GetPosition(_dragOwner);
			Rect r = VisualTreeHelper.GetContentBounds(_dragOwner);
			if (!r.Contains(p))
			{
				_dragHasLeftScope = true;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Keeps the adorner under the pointer. The offsets are owner-relative, and DragAdorner
		/// subtracts half the item size.
		/// </summary>
		private void OnDragOver(object sender, DragEventArgs args)
		{
			if (_adorner != null)
			{
				_adorner.LeftOffset = args.GetPosition(_dragOwner).X;
				_adorner.TopOffset = args.GetPosition(_dragOwner).Y;
			}
		}

		/// <summary>
		/// The drop target index comes from hit-testing the list's item containers at the drop
		/// point.
		/// </summary>
		private void lstTasks_Drop(object sender, DragEventArgs e)
		{
			if (oldIndex < 0)
				return;

			int newIndex = GetCurrentIndex(e.GetPosition, sender as ListBox);

			DropItem(newIndex, SelectedProject.Tasks);
		}

		/// <summary>
		/// Ignores drops unless the drag began in the operational group.
		/// </summary>
		private void OperationalLayersItem_Drop(object sender, DragEventArgs e)
		{
			if (oldIndex < 0 || !m_isOperationalLayer)
				return;

			int newIndex = GetCurrentIndex(e.GetPosition, layersTreeView.Items[0] as ItemsControl);

			DropMapLayerModelItem(newIndex, SelectedProject.OperationMapLayerModels);
		}

		private void BaseMapLayersItem_Drop(object sender, DragEventArgs e)
		{
			if (oldIndex < 0 || m_isOperationalLayer)
				return;

			int newIndex = GetCurrentIndex(e.GetPosition, layersTreeView.Items[1] as ItemsControl);

			DropMapLayerModelItem(newIndex, SelectedProject.BaseMapLayerModels);
		}

		private void lstCapabilities_Drop(object sender, DragEventArgs e)
		{
			if (oldIndex < 0)
				return;

			int newIndex = GetCurrentIndex(e.GetPosition, sender as ListBox);

			DropItem(newIndex, SelectedProject.Capabilities);
		}


		/// <summary>
		/// Returns null until the generator has created containers, and for indexes with no Control
		/// container.
		/// </summary>
		private Control GetItem(int index, ItemsControl control)
		{
			if (control.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
				return null;
			return control.ItemContainerGenerator.ContainerFromIndex(index) as Control;
		}


		/// <summary>
		/// Moves with ObservableCollection.Move. For [A,B,C], oldIndex 0 dropped on 2 gives
		/// [B,C,A]. A drop on no item (-1) or on the same slot does nothing.
		/// </summary>
		private void DropItem<T>(int index, ObservableCollection<T> collection)
		{
			if (index < 0)
				return;

			if (index == oldIndex)
				return;

			collection.Move(oldIndex, index);
		}

		/// <summary>
		/// Sets IsLayerOrderChanging and LayerIndex on the layer before moving it, then uses Remove
		/// followed by Insert. For [A,B,C], oldIndex 0 and index 2: removing A gives [B,C], and
		/// inserting at 2 gives [B,C,A]. Items that are not MapLayerModel stay where they are.
		/// </summary>
		private void DropMapLayerModelItem<T>(int index, ObservableCollection<T> collection)
		{
			if (index < 0)
				return;

			if (index == oldIndex)
				return;

			var item = collection[oldIndex];
			MapLayerModel mapLayerModel = collection[oldIndex] as MapLayerModel;
			{
				if (mapLayerModel != null)
				{
					mapLayerModel.IsLayerOrderChanging = true;
					mapLayerModel.LayerIndex = index;
					collection.Remove(item);
					collection.Insert(index, item);
				}
			}
		}

		/// <summary>
		/// Matches the signature of MouseEventArgs.GetPosition and DragEventArgs.GetPosition, so
		/// either can be passed as a method group.
		/// </summary>
		private delegate Point GetPositionDelegate(IInputElement element);

		/// <summary>
		/// Walks the containers in order and returns the first index whose bounds contain the
		/// pointer. It returns -1 when none match or when a container has not been generated yet,
		/// which stops the scan.
		/// </summary>
		private int GetCurrentIndex(GetPositionDelegate getPosition, ItemsControl itemsControl)
		{
			var index = -1;
			for (var i = 0; i < itemsControl.Items.Count; i++)
			{
				var item = GetItem(i, itemsControl);

				if (item == null)
					return index;

				if (IsMouseOverTarget(item, getPosition))
				{
					index = i;
					break;
				}
			}
			return index;
		}

		/// <summary>
		/// The bounds come from the target's own coordinate space, and the pointer position is
		/// taken relative to the same target, so the Contains test compares like with like.
		/// </summary>
		private bool IsMouseOverTarget(Visual target, GetPositionDelegate getPosition)
		{
			var bounds = VisualTreeHelper.GetDescendantBounds(target);
			var mousePos = getPosition((IInputElement) target);
			return bounds.Contains(mousePos);
		}

		/// <summary>
		/// Hit-tests the layer tree at a point and returns the MapLayerInfo bound to the visual hit
		/// there, or null if the data context is some other type.
		/// </summary>
		private Client.MapLayerInfo GetItemAtLocation(Point location)
		{
			Client.MapLayerInfo singleMapService = null;
			var result = VisualTreeHelper.HitTest(layersTreeView, location);
			if (result.VisualHit is FrameworkElement)
			{
				var dataContext = (result.VisualHit as FrameworkElement).DataContext;
				if (dataContext is Client.MapLayerInfo)
				{
					singleMapService = dataContext as Client.MapLayerInfo;
				}
			}
			return singleMapService;
		}

		/// <summary>
		/// Adorner that draws the dragged item during a drag. The item is shown as a rounded
		/// rectangle filled with a VisualBrush of it, at 80% of its rendered size and the given
		/// opacity. Its position comes from the offsets through GetDesiredTransform.
		/// </summary>
		private class DragAdorner : Adorner
		{
			private UIElement _child;
			private UIElement _owner;
			private double _xCenter;
			private double _yCenter;
			private double _leftOffset;
			private double _topOffset;

			public DragAdorner(UIElement owner) : base(owner)
			{
			}

			public DragAdorner(UIElement owner, UIElement adornElement, bool useVisualBrush, double opacity)
				: base(owner)
			{
				_owner = owner;
				if (useVisualBrush)
				{
					var brush = new VisualBrush(adornElement);
					brush.Opacity = opacity;

					var rect = new Rectangle();
					rect.RadiusX = 3;
					rect.RadiusY = 3;
					rect.Width = adornElement.RenderSize.Width*0.8;
					rect.Height = adornElement.RenderSize.Height*0.8;
					// Half the element's desired size is used as the grab point. For a 200x20
					// item, centres are 100 and 10, so a pointer at X=150 gives a left offset of
					// 50.
					_xCenter = adornElement.DesiredSize.Width/2;
					_yCenter = adornElement.DesiredSize.Height/2;
					rect.Fill = brush;
					_child = rect;
				}
				else
				{
					_child = adornElement;
				}
			}

			/// <summary>
			/// The getter returns the centred value, not the raw position that was assigned.
			/// </summary>
			public double LeftOffset
			{
				get { return _leftOffset; }
				set
				{
					_leftOffset = value - _xCenter;
					UpdatePosition();
				}
			}

			public double TopOffset
			{
				get { return _topOffset; }
				set
				{
					_topOffset = value - _yCenter;
					UpdatePosition();
				}
			}

			/// <summary>
			/// Asking the adorner layer to update the adorned element makes it query
			/// GetDesiredTransform again, which applies the new offsets.
			/// </summary>
			private void UpdatePosition()
			{
				var adornerLayer = Parent as AdornerLayer;
				if (adornerLayer != null)
				{
					adornerLayer.Update(AdornedElement);
				}
			}

			/// <summary>
			/// The index is ignored because there is exactly one child.
			/// </summary>
			protected override Visual GetVisualChild(int index)
			{
				return _child;
			}

			protected override int VisualChildrenCount
			{
				get { return 1; }
			}

			/// <summary>
			/// The adorner takes whatever size its single child wants.
			/// </summary>
			protected override Size MeasureOverride(Size finalSize)
			{
				_child.Measure(finalSize);
				return _child.DesiredSize;
			}

			protected override Size ArrangeOverride(Size finalSize)
			{
				_child.Arrange(new Rect(_child.DesiredSize));
				return finalSize;
			}

			/// <summary>
			/// Adds the drag translation after the layer's own transform, so the offsets apply in
			/// the owner's coordinates.
			/// </summary>
			public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
			{
				var result = new GeneralTransformGroup();
				result.Children.Add(base.GetDesiredTransform(transform));
				result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));
				return result;
			}
		}
	}
}
