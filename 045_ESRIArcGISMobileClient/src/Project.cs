using System;
using System.IO;
using System.Xml;
using System.Net;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Reflection;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;

using JSON = ESRI.ArcGIS.Mobile.JsonSerializer;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// Specifies the types of filter that can be applied in a call to 
	/// Project.GetFeatureTypes.
	/// </summary>
	public enum FeatureTypeFilter
	{
		/// <summary>
		/// Valid FeatureTypes for a map view.  This filter applies to FeatureTypes in 
		/// feature sources that are enabled for viewing, collecting or work lists.
		/// </summary>
		Viewable,
		/// <summary>
		/// Valid FeatureTypes for collecting new features.  This filter applies to feature 
		/// sources that are enabled for collecting features or work lists.
		/// </summary>
		Collectable,
		Queryable,
		All
	}

	/// <summary>
	/// Represents a Project file.
	/// </summary>
	/// <remarks>A <see cref="Project"/> instance handles the serialization of
	/// instance data of the application within a project file and is 
	/// expected to run on the desktop where it is created.
	/// </remarks>
	[XmlRoot("Project")]
	public sealed class Project : IXmlSerializable, IDisposable, IJsonSerializer
	{
		internal Project()
		{
			// List changes are forwarded, but RaiseMapLayerInfosChanged ignores them until
			// initialization.
			_mapLayerInfos.ListChanged += MapLayerInfosListChanged;
			_currentGpsAveragingSettings = new GpsAveragingSettings();
			_defaultGpsAveragingSettings = new GpsAveragingSettings();
			_currentGpsStreamingSettings = new GpsStreamingSettings();
			_defaultGpsStreamingSettings = new GpsStreamingSettings();
			_currentGpsQualityFilter = new GpsQualityFilter();
			_defaultGpsQualityFilter = new GpsQualityFilter();
		}

		private void MapLayerInfosListChanged(object sender, ListChangedEventArgs e)
		{
			RaiseMapLayerInfosChanged(sender, EventArgs.Empty);
		}

		internal static Project CreateFromFile(ProjectFile projectFile)
		{
			if (projectFile == null)
			{
				throw new ArgumentNullException("projectFile");
			}

			string fileName = projectFile.FileInfo.FullName;
			Project project = null;

			if (!File.Exists(projectFile.FileInfo.FullName))
			{
				throw new ProjectOpenException(Resources.ProjectFileDoesNotExist);
			}

			// The current project directory is set before deserialization, so readers that resolve
			// relative paths can use it.
			MobileApplication.Current.CurrentProjectDirectory = projectFile.DirectoryName;

			project = Deserialize(fileName);

			if (project == null)
			{
				throw new ProjectOpenException(Resources.InvalidProjectFile);
			}

			project._projectFile = projectFile;

			//Set the extensions
			string[] extFiles = System.IO.Directory.GetFiles(projectFile.DirectoryName, "*" + MobileApplication.Current.DeploymentFileExtension);
			foreach (string extFile in extFiles)
			{
				//Populates the unloadable extension and task collections.
				MobileApplication.ReadExtensionsFromFile(extFile, null, project.ProjectExtensions, project.Tasks);

				project._ameFilesToDelete.Add(extFile);
			}

			// Load settings which are saved beside the project file
			ReadRiderFile(project, projectFile);

			return project;
		}

		private static Project Deserialize(string fileName)
		{
			Project project = null;

			if (File.Exists(fileName))
			{
				try
				{
					using (StreamReader sr = new StreamReader(fileName))
					{
						JSON.JavaScriptSerializer deserializer = new JSON.JavaScriptSerializer();
						deserializer.RegisterConverters(new List<JSON.JavaScriptConverter>() { new JSONSerializer<Project>() });
						// Any parse error gives a null project, which the caller reports as an
						// invalid project file.
						project = deserializer.Deserialize<Project>(sr.ReadToEnd());
					}
				}
				catch (Exception)
				{
				}
			}

			return project;
		}

		private static void ReadRiderFile(Project project, ProjectFile projectFile)
		{
			string RiderFileName = projectFile.FileInfo.DirectoryName + @"\" + _projectSettingsFileName;
			string backupRiderFile = RiderFileName + ".backup";
			// When neither the settings file nor its backup exists, the project keeps the values
			// read from the project file.
			if (!File.Exists(RiderFileName) && !File.Exists(backupRiderFile))
			{
				return;
			}

			// try to open original settings file
			bool success = DeserializeRiderFile(project, RiderFileName);

			// The backup is refreshed only after the settings file has been read successfully, so
			// a damaged file never overwrites a good backup.
			if (success)
			{
				//update the backup file
				File.Copy(RiderFileName, backupRiderFile, true);
			}
			else
			{
				// read from backup settings
				success = DeserializeRiderFile(project, backupRiderFile);
			}
		}

		private static bool DeserializeRiderFile(Project project, string fileName)
		{
			StreamReader sr = null;
			bool success = false;
			try
			{
				if (File.Exists(fileName))
				{
					sr = new StreamReader(fileName);
					JSON.JavaScriptSerializer deserializer = new JSON.JavaScriptSerializer();
					// Any read or parse failure is swallowed and reported as false, so the caller
					// can fall back to the backup.
					var test = deserializer.Deserialize<Dictionary<string, object>>(sr.ReadToEnd());
					project.ReadJson(test);
					success = true;
				}
			}
			catch (XmlException)
			{
			}
			catch (Exception)
			{
			}
			finally
			{
				if (sr != null)
				{
					sr.Close();
				}
			}

			return success;
		}

		internal static void SaveToFile(Project project)
		{
			// Saving is skipped entirely when the application does not allow settings to be saved.
			// The null check comes after this.
			if (!MobileApplication.Current.CanSaveSettings)
			{
				return;
			}

			if (project == null)
			{
				throw new ArgumentNullException();
			}

			//save the rider settings file
			string RiderFileName = project.ProjectFile.FileInfo.DirectoryName + @"\" + _projectSettingsFileName;
			// The old settings file is deleted before the new one is written.
			if (File.Exists(RiderFileName))
			{
				File.Delete(RiderFileName);
			}

			using (StreamWriter sw = new StreamWriter(RiderFileName))
			{
				JSON.JavaScriptSerializer serializer = new JSON.JavaScriptSerializer();
				Dictionary<string, object> returnValues = new Dictionary<string, object>();
				project.WriteJson(returnValues);
				sw.Write(serializer.Serialize(returnValues));
			}
		}

		private void RaiseMapLayerInfosChanged(object sender, EventArgs e)
		{
			// Before initialization, list changes from deserialization do not rebuild the feature
			// type dictionary or snapping, and no event is raised.
			if (!Initialized)
			{
				return;
			}

			// The feature type dictionary is rebuilt from scratch and snapping agents are
			// recreated whenever the layer list changes, so both follow added or removed caches.
			_featureTypeHelper = new FeatureTypeDictionary(EnumerateFeatureSources(), Utility.SwatchSize);
			PrivateInitializeMapSnappingEnvironment();

			if (MapLayerInfosChanged != null)
			{
				MapLayerInfosChanged(sender, e);
			}
		}

		/// <summary>
		/// Raised when the map layer infos of the project change.
		/// </summary>
		public event EventHandler MapLayerInfosChanged;

		private void MobileCacheFeaturesChanged(object sender, FeaturesChangedEventArgs e)
		{
			OnFeaturesChanged(sender, e);
		}

		private void OnFeaturesChanged(object sender, FeaturesChangedEventArgs e)
		{
			// Cache change events are held back until the project is initialized.
			if (Initialized && this.FeaturesChanged != null)
			{
				this.FeaturesChanged(sender, e);
			}
		}

		/// <summary>
		/// Raised when features of a mobile cache change.
		/// </summary>
		public event EventHandler<FeaturesChangedEventArgs> FeaturesChanged;

		private void AttachmentManager_FeatureAttachmentsChanged(object sender, FeatureAttachmentsChangedArgs e)
		{
			OnFeatureAttachmentsChanged(sender, e);
		}

		private void OnFeatureAttachmentsChanged(object sender, FeatureAttachmentsChangedArgs e)
		{
			// Attachment change events are only passed on after initialization.
			if (Initialized && this.FeatureAttachmentsChanged != null)
			{
				this.FeatureAttachmentsChanged(sender, e);
			}
		}

		/// <summary>
		/// Raised when attachments to feature are changed.
		/// </summary>
		public event EventHandler<FeatureAttachmentsChangedArgs> FeatureAttachmentsChanged;

		internal ProjectFile ProjectFile
		{
			get
			{
				return _projectFile;
			}
		}

		/// <summary>
		/// Determines if a project is initialized.
		/// </summary>
		public bool Initialized
		{
			get
			{
				return _initialized;
			}
		}

		/// <summary>
		/// Get the project details
		/// </summary>
		public ProjectDetails ProjectDetails
		{
			get
			{
				if (_projectDetails == null)
				{
					_projectDetails = new ProjectDetails(this);
				}

				return _projectDetails;
			}
		}

		/// <summary>
		/// Gets the FeatureTypeHelper to query for FeatureTypes for displaying features.
		/// </summary>
		public FeatureTypeDictionary FeatureTypeDictionary
		{
			get
			{
				if (_featureTypeHelper == null)
				{
					_featureTypeHelper = new FeatureTypeDictionary(EnumerateFeatureSources(), Utility.SwatchSize);
				}

				return _featureTypeHelper;
			}
		}

		internal CultureInfo MobileServerCulture
		{
			get
			{
				return CultureInfo.CurrentCulture;
			}
		}

		/// <summary>
		/// This property is obsolete
		/// </summary>
		[Obsolete("Gps Averaging method is removed from the application")]
		public GpsAveragingSettings CurrentGpsAveragingSettings
		{
			get
			{
				return _currentGpsAveragingSettings;
			}

			internal set
			{
				_currentGpsAveragingSettings = value;
			}
		}

		/// <summary>
		/// This property is obsolete
		/// </summary>
		[Obsolete("Gps Averaging method is removed from the application")]
		public GpsAveragingSettings DefaultGpsAveragingSettings
		{
			get
			{
				return _defaultGpsAveragingSettings;
			}

			internal set
			{
				_defaultGpsAveragingSettings = value;
			}
		}

		/// <summary>
		/// Gets the current streaming settings.
		/// </summary>
		public GpsStreamingSettings CurrentGpsStreamingSettings
		{
			get
			{
				return _currentGpsStreamingSettings;
			}

			internal set
			{
				_currentGpsStreamingSettings = value;
			}
		}

		/// <summary>
		/// Gets/Sets the default streaming settings. These settings are loaded into the
		/// current settings after a project is reset.
		/// </summary>
		public GpsStreamingSettings DefaultGpsStreamingSettings
		{
			get
			{
				return _defaultGpsStreamingSettings;
			}

			set
			{
				_defaultGpsStreamingSettings = value;
			}
		}

		/// <summary>
		/// Gets/Sets the dafault filter settings. These settings are loaded into the
		/// current filter settings after a project is reset.
		/// </summary>
		public GpsQualityFilter DefaultGpsQualityFilter
		{
			get
			{
				return _defaultGpsQualityFilter;
			}

			internal set
			{
				_defaultGpsQualityFilter = value;
			}
		}

		/// <summary>
		/// Gets the current filter settings.
		/// </summary>
		public GpsQualityFilter CurrentGpsQualityFilter
		{
			get
			{
				return _currentGpsQualityFilter;
			}

			internal set
			{
				_currentGpsQualityFilter = value;
			}
		}
		
		/// <summary>
		/// Enumerates the FeatureTypes available within the project.
		/// </summary>
		/// <param name="typeFilter">Specifies whether all viewable FeatureTypes or
		/// collectable FeatureTypes should be returned.
		/// </param>
		/// <returns>An enumeration of all feature types.</returns>
		public IList<FeatureType> GetFeatureTypes(FeatureTypeFilter typeFilter)
		{
			return GetFeatureTypes(typeFilter, GeometryType.None);
		}

		/// <summary>
		/// Enumerates the FeatureTypes available within the project.
		/// </summary>
		/// <param name="typeFilter">Specifies whether all viewable FeatureTypes or
		/// collectable FeatureTypes should be returned.</param>
		/// <param name="geometryTypeFilter">Specifies whether all point, polyline or polygon</param>
		/// <returns>An enumeration of all feature types.</returns>
		public IList<FeatureType> GetFeatureTypes(FeatureTypeFilter typeFilter, GeometryType geometryTypeFilter)
		{
			List<FeatureType> features = new List<FeatureType>();
			foreach (FeatureSourceInfo featureSourceInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
			{
				// GeometryType.None means no geometry filter.
				if (geometryTypeFilter != GeometryType.None && geometryTypeFilter != featureSourceInfo.FeatureSource.GeometryType)
				{
					continue; // only include feature types of the selected geometry type
				}

				if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled)
				{
					continue; // disabled feature sources cannot be part of the selection
				}

				if (typeFilter == FeatureTypeFilter.Viewable)
				{
					if (!featureSourceInfo.Queryable)
					{
						continue;
					}
				}
				else if (typeFilter == FeatureTypeFilter.Collectable)
				{
					// Collectable types need a source that both can create and allows new
					// features.
					if (!(featureSourceInfo.CanCreate && featureSourceInfo.AllowNew))
					{
						continue;
					}
				}

				foreach (FeatureType ft in featureSourceInfo.FeatureTypes)
				{
					UniqueValueFeatureType uvft = ft as UniqueValueFeatureType;
					if (uvft != null)
					{
						// Unique value types without a value are left out.
						if (uvft.UniqueValue != null)
						{
							features.Add(ft);
						}
					}
					else
					{
						features.Add(ft);
					}
				}
			}

			return features;
		}

		/// <summary>
		/// Enumerates all the feature source info available within the project.
		/// </summary>
		/// <returns>An enumeration of all feature source info associated with this
		/// project</returns>
		public IEnumerable<FeatureSourceInfo> EnumerateFeatureSourceInfos()
		{
			foreach (CacheMapLayerInfo info in EnumerateCacheMapLayerInfos())
			{
				foreach (FeatureSourceInfo featureSourceInfo in info.FeatureSourceInfos)
				{
					yield return featureSourceInfo;
				}
			}
		}

		/// <summary>
		/// Enumerates all the feature sources available within the project.
		/// </summary>
		/// <returns>An enumeration of all feature sources associated with this
		/// project</returns>
		public IEnumerable<FeatureSource> EnumerateFeatureSources()
		{
			foreach (MobileCache mc in EnumerateMobileCaches())
			{
				if (mc.FeatureSources != null)
				{
					foreach (FeatureSource featureSource in mc.FeatureSources)
					{
						yield return featureSource;
					}
				}
			}
		}

		/// <summary>
		/// Enumerates all the annotation feature sources available within the project.
		/// </summary>
		/// <returns>An enumeration of all annotation feature sources associated with this
		/// project</returns>
		public IEnumerable<FeatureSource> EnumerateAnnotationSources()
		{
			foreach (MobileCache mc in EnumerateMobileCaches())
			{
				if (mc.FeatureSources != null)
				{
					foreach (FeatureSource featureSource in mc.FeatureSources)
					{
						if (featureSource.IsAnnotationSource)
						{
							yield return featureSource;
						}
					}
				}
			}
		}
		/// <summary>
		/// Find a feature source by name.  The first found feature source that matches
		/// the feature source name is returned (matching feature sources cross mobile caches).
		/// </summary>
		/// <param name="featureSourceName"></param>
		/// <returns>The feature source.  Null if not found.</returns>
		public FeatureSource FindFeatureSource(string featureSourceName)
		{
			if (string.IsNullOrEmpty(featureSourceName))
			{
				return null;
			}

			foreach (MobileCache mc in EnumerateMobileCaches())
			{
				if (mc.FeatureSources != null)
				{
					// The first cache holding a source of that name wins when several caches share
					// the name.
					FeatureSource fs = mc.FeatureSources[featureSourceName];
					if (fs != null)
					{
						return fs;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Find a feature source by name and the cache directory that contains it.
		/// </summary>
		/// <param name="mobileCacheDir"></param>
		/// <param name="featureSourceName"></param>
		/// <returns>The feature source.  Null if not found.</returns>
		public FeatureSource FindFeatureSource(string mobileCacheDir, string featureSourceName)
		{
			if (string.IsNullOrEmpty(featureSourceName))
			{
				return null;
			}

			if(String.IsNullOrEmpty(mobileCacheDir))
			{
				foreach (MobileCache mc in EnumerateMobileCaches())
				{
					if (mc.FeatureSources != null)
					{
						FeatureSource fs = mc.FeatureSources[featureSourceName];
						if (fs != null)
						{
							return fs;
						}
					}
				}
			}
			else
			{
				foreach(CacheMapLayerInfo cmli in EnumerateCacheMapLayerInfos())
				{
					// With a directory given, only the layer for that cache directory is searched.
					// A layer without feature sources stops the search.
					if(cmli.CacheDirectory == mobileCacheDir)
					{
						MobileCache mc = cmli.MobileCache;
						if (mc.FeatureSources == null)
						{
							break;
						}
						else
						{
							FeatureSource fs = mc.FeatureSources[featureSourceName];   
							if(fs != null) 
							{
								return fs;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Read only cached AoI in the map.
		/// </summary>
		public List<AreaOfInterest> AreaofInterests { get; private set; }

		internal CredentialsRequiredCallback CredentialsCallback { get; private set; }

		private void InitializeMapLayers(CredentialsRequiredCallback credentialsCallback)
		{
			// A project with no map layers cannot be opened.
			if (_mapLayerInfos.Count < 1)
			{
				throw new ProjectInitializationException(Resources.ProjectFilesNoMapLayers);
			}

			foreach (MapLayerInfo mli in _mapLayerInfos)
			{
				try
				{
					mli.Initialize(credentialsCallback);
				}
				catch (MobileCacheMapLayerInitializationException e)
				{
					// Convert into public constructor type
					throw new ProjectInitializationException(e.Message, e);
				}
			}
		}

		private void UninitializeMapLayers()
		{
			foreach (MapLayerInfo mli in _mapLayerInfos)
			{
				MobileCacheMapLayerInfo info = mli as MobileCacheMapLayerInfo;

				if (info != null)
				{
					foreach (FeatureSourceInfo fsi in info.FeatureSourceInfos)
					{
						if ((fsi.FeatureSource != null) && (fsi.FeatureSource.AttachmentManager != null))
						{
							fsi.FeatureSource.AttachmentManager.FeatureAttachmentsChanged -= AttachmentManager_FeatureAttachmentsChanged;
						}
					}

					if (info.MobileCache != null)
					{
						info.MobileCache.FeaturesChanged -= MobileCacheFeaturesChanged;
					}
				}

				mli.Uninitialize();
			}
		}

		/// <summary>
		/// Adds the map layers to the map and restores the saved or initial extent.
		/// </summary>
		internal void InitializeMapLayers()
		{
			foreach (MapLayerInfo info in this.MapLayerInfos)
			{
				try
				{
					info.AddToMap(this.Map);

					CacheMapLayerInfo mcli = info as CacheMapLayerInfo;

					if (mcli == null)
					{
						continue;
					}

					// Finish initializing the CacheMapLayer attachments
					foreach (FeatureSourceInfo fsi in mcli.FeatureSourceInfos)
					{
						if (fsi.OperationId == FeatureSourceOperationIds.Disabled)
						{
							continue;
						}

						// Layer visibility is copied from the stored setting, and disabled sources
						// are left untouched.
						fsi.MobileCacheMapLayerDefinition.Visibility = fsi.Visible;

						// Attachment changes are watched only where the attachment manager exists,
						// has attachments and allows edits.
						if (fsi.FeatureSource.AttachmentManager != null
							&& fsi.FeatureSource.AttachmentManager.HasAttachments
							&& fsi.FeatureSource.AttachmentManager.AllowEdits)
						{
							fsi.FeatureSource.AttachmentManager.FeatureAttachmentsChanged += AttachmentManager_FeatureAttachmentsChanged;
						}
					}

					if (mcli.MobileCache != null)
					{
						mcli.MobileCache.FeaturesChanged += MobileCacheFeaturesChanged;
					}
				}
				catch (InvalidSpatialReferenceException caught)
				{
					// A spatial reference error is wrapped in a project initialization error. Any
					// other error propagates unchanged.
					throw new ProjectInitializationException(Resources.ProjectInvalidSpatialReference, caught);
				}
				catch
				{
					throw;
				}
			}
			// The saved extent from the last session wins over the project's initial extent. When
			// neither is valid, the map keeps its default extent.
			if (IsValid(SavedExtent))
			{
				this.Map.Extent = SavedExtent;
			}
			else if (IsValid(InitialExtent))
			{
				this.Map.Extent = InitialExtent;
			}
		}

		internal bool IsValid(Envelope extent)
		{
			return ((extent != null) && (!extent.IsEmpty));
		}

		internal void Initialize(CredentialsRequiredCallback credentialsCallback)
		{
			this.CredentialsCallback = credentialsCallback;

			// The order matters. The volatile folder and the view map task come first, then
			// layers, then the map that uses them, then snapping, which needs a valid map.
			PrivatePreInitialize();
			InitializeMapLayers(credentialsCallback);
			PrivateInitializeMap();
			PrivateInitializeMapSnappingEnvironment();

			// Feature type unique values are checked after the map layers are loaded. A non-empty
			// message stops initialization before any extension or task is initialized.
			string validationText = Utility.ValidateUniqueValues();
			if (!string.IsNullOrEmpty(validationText))
			{
				throw new InvalidOperationException(validationText);
			}

			//Call initialize on Global Project Extensions
			if(MobileApplication.Current.GlobalProjectExtensions != null)
			{
				foreach (ProjectExtension extension in MobileApplication.Current.GlobalProjectExtensions)
				{
					extension.Initialize();
				}

				// HandleInitialization is switched on only after every member has been
				// initialized, so members added later are initialized by the collection itself.
				MobileApplication.Current.GlobalProjectExtensions.HandleInitialization = true;
			}

			//Call Initialize on Global Tasks
			if (MobileApplication.Current.GlobalTasks != null)
			{
				foreach (Task task in MobileApplication.Current.GlobalTasks)
				{
					task.Initialize();
				}

				MobileApplication.Current.GlobalTasks.HandleInitialization = true;
			}

			//Call Initialize on Project Extensions
			if(ProjectExtensions != null)
			{
				foreach (ProjectExtension extension in ProjectExtensions)
				{
					extension.Initialize();
				}

				ProjectExtensions.HandleInitialization = true;
			}

			// The Synchronize task of the project is removed unless a cache map layer is backed by a service
			bool shouldRemoveSynchronizeTaskFromProject = true;

			// The Synchronize task is kept if any cache layer has a service. With no cache layers
			// at all, the flag stays true and the task is removed.
			if (this.Tasks != null)
			{
				foreach (MapLayerInfo info in this.MapLayerInfos)
				{
					CacheMapLayerInfo mapLayerInfo = info as CacheMapLayerInfo;
					if (mapLayerInfo != null)
					{
						shouldRemoveSynchronizeTaskFromProject = !mapLayerInfo.HasService;
						if (!shouldRemoveSynchronizeTaskFromProject)
						{
							break;
						}
					}
				}

				Task synTask = null; // Synchronize task defined in Project, removed if decided above
				foreach (Task task in this.Tasks)
				{
					// The Synchronize task that is to be removed is skipped, so it is never
					// initialized. It is taken out after the loop because the collection cannot
					// change while it is being enumerated.
					if (task is SynchronizeTask && shouldRemoveSynchronizeTaskFromProject)
					{
						synTask = task;
						continue;
					}

					task.Initialize();
				}

				if (synTask != null)
				{
					if (shouldRemoveSynchronizeTaskFromProject)
					{
						this.Tasks.Remove(synTask);
					}
				}

				this.Tasks.HandleInitialization = true;
			}

			// When no extent was saved, the view falls back to the GPS position, then to the first
			// area of interest.
			SetSavedExtent(); // used to set the last known location of the user

			// The flag is set before PostInitialize so that map layer, feature and attachment
			// events are passed on to subscribers while extensions finish setting up.
			_initialized = true;

			PostInitialize();
		}

		private void PostInitialize()
		{
			//Call OnOwnerInitialized on Global Project Extensions
			if (MobileApplication.Current.GlobalProjectExtensions != null)
			{
				foreach (ProjectExtension extension in MobileApplication.Current.GlobalProjectExtensions)
				{
					extension.OnOwnerInitialized();
				}
			}

			//Call OnOwnerInitialized on Global Tasks
			if (MobileApplication.Current.GlobalTasks != null)
			{
				foreach (Task task in MobileApplication.Current.GlobalTasks)
				{
					task.OnOwnerInitialized();
				}
			}

			//Call OnOwnerInitialized on Project Extensions
			if (ProjectExtensions != null)
			{
				foreach (ProjectExtension extension in ProjectExtensions)
				{
					extension.OnOwnerInitialized();
				}
			}

			//Call OnOwnerInitialized on Project Tasks
			if (this.Tasks != null)
			{
				foreach (Task task in this.Tasks)
				{
					task.OnOwnerInitialized();
				}
			}
			
			//Setup the Identity Feature Source
			PrepareIdentity();

			// Setup the logging
			PrepareLogging();

			// Setup the field crew members access
			PrepareFieldCrew();

			// Crew logging is only set up for a point logging source that has both a user column
			// and a timestamp column.
			if (this.LoggingFeatureSource != null &&
				this.LoggingFeatureSource.GeometryType == GeometryType.Point &&
				this.LoggingUserIdColumnName != null &&
				this.LoggingTimeStampColumnName != null)
			{
				//Set up the Field Crew Logging Extension
				this.FieldCrewLoggingExtension = new FieldCrewLoggingExtension();
				this.FieldCrewLoggingExtension.Initialize();

				// Start logging right away if there is no IIdentityManager
				if(MobileApplication.Current.Project.IdentityManager == null)
				{
					this.FieldCrewLoggingExtension.StartLogging();
				}
			}

			// The crew view task needs both an identity source and a point crew source, each with
			// its columns resolved.
			if (this.IdentityFeatureSource != null &&
				!string.IsNullOrEmpty(this.IdentityUniqueIDColumnName) &&
				!string.IsNullOrEmpty(this.IdentityDisplayNameColumnName) &&
				this.CrewMemberFeatureSource != null &&
				this.CrewMemberFeatureSource.GeometryType == GeometryType.Point &&
				!string.IsNullOrEmpty(this.CrewMemberUserIdColumnName) &&
				!string.IsNullOrEmpty(this.CrewMemberTimeStampColumnName))
			{
				//Set up the Field Crew Task
				ViewFieldCrewTask = new ViewFieldCrewTask();
				ViewFieldCrewTask.Initialize();
			}

			// Check if the service that contains the log feature source needs credentials
			CheckLoggingFieldCrewServiceCredential();
		}

		private void PrepareIdentity()
		{
			//Find if a identity feature source exists on the project
			this.IdentityFeatureSource = FieldCrewUtility.FindIdentitySource();
			if (this.IdentityFeatureSource == null)
			{
				return;
			}

			FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(this.IdentityFeatureSource);

			// get the collect auto fill value type
			FieldCollection fields = fsi.GetEditableFields();
			foreach (Field field in fields)
			{
				if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId)
				{
					this.IdentityUniqueIDColumnName = field.Name;
				}
				else if (field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName)
				{
					this.IdentityDisplayNameColumnName = field.Name;
				}
			}
		}

		private void PrepareLogging()
		{
			this.LoggingFeatureSource = FieldCrewUtility.FindFieldCrewLogSource();

			//Check to see if the source is a log source
			if (this.LoggingFeatureSource == null)
			{
				return;
			}

			FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(this.LoggingFeatureSource);

			// get the collect auto fill value type
			FieldCollection fields = fsi.GetEditableFields();
			foreach (Field field in fields)
			{
				// Any of the unique id, display name or machine name fields can act as the logging
				// user column. When several are present, the last one in field order wins.
				if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId
					|| field.CollectAutoFillValueType == FieldFillValueTypeIds.DisplayName
					|| field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineName)
				{
					this.LoggingUserIdColumnName = field.Name;
				}
				else if (field.CollectAutoFillValueType == FieldFillValueTypeIds.GnssReceiverDateTime
					|| field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineDateTime)
				{
					this.LoggingTimeStampColumnName = field.Name;
				}
			}
		}

		private void PrepareFieldCrew()
		{
			//Check to see if the source is a crew member source
			this.CrewMemberFeatureSource = FieldCrewUtility.FindFieldCrewMemberSource();
			if (this.CrewMemberFeatureSource == null)
			{
				return;
			}

			FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(this.CrewMemberFeatureSource);

			FieldCollection fields = fsi.GetEditableFields();
			foreach (Field field in fields)
			{
				// Unlike the logging source, a display name field is not accepted as the crew
				// member id. Only the unique id or the machine name is.
				if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId
					|| field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineName)
				{
					this.CrewMemberUserIdColumnName = field.Name;
				}
				else if (field.CollectAutoFillValueType == FieldFillValueTypeIds.GnssReceiverDateTime
					|| field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineDateTime)
				{
					this.CrewMemberTimeStampColumnName = field.Name;
				}
			}

			MobileCache cache = this.CrewMemberFeatureSource.MobileCache;
			MobileCacheMapLayerInfo my = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(cache) as MobileCacheMapLayerInfo;
			if (my != null)
			{
				MobileServiceConnection mobileServiceConnection = my.MobileServiceConnection;
				// The download of crew member features runs on a thread-pool thread, so opening
				// the project does not wait on the network. Its result is discarded, and nothing
				// here waits for it to finish.
				System.Threading.ThreadPool.QueueUserWorkItem(delegate(object state)
					{
						FeatureSyncResults temp = new FeatureSyncAgent(this.CrewMemberFeatureSource, (MapDocumentConnection)mobileServiceConnection)
						{
							DownloadFilter = new QueryFilter(),
							SynchronizationDirection = SyncDirection.Download
						}.Synchronize();
					});
			}

			Identity identity = null;
			if (MobileApplication.Current.Project.IdentityManager != null)
			{
				identity = MobileApplication.Current.Project.IdentityManager.CurrentIdentity;
			}

			// The check for a crew member row only runs when a user is signed in and both the user
			// id column and the timestamp column were found.
			if (identity == null ||
				this.CrewMemberUserIdColumnName == null ||
				this.CrewMemberTimeStampColumnName == null)
			{
				return;
			}

			//check for user in the crew member source
			using (FeatureDataTable fdt =
				this.CrewMemberFeatureSource.GetDataTable(new QueryFilter(string.Format("{0} = '{1}'", CrewMemberUserIdColumnName, (Convert.ToString(identity.UniqueID) ?? string.Empty).Replace("'", "''"))), null))
			{
				// A user with no crew member row gets one, placed at the centre of the cache's
				// full extent and stamped with the current time.
				if (fdt.Rows.Count == 0)
				{
					//add a new root row for the crew member source
					FeatureType rootFeatureType = MobileApplication.Current.Project.FeatureTypeDictionary[this.CrewMemberFeatureSource][0];
					Feature fr = new Feature(rootFeatureType);
					fr.Geometry = new Point(this.CrewMemberFeatureSource.MobileCache.FullExtent.Center);
					fr.FeatureDataRow[this.CrewMemberUserIdColumnName] = MobileApplication.Current.Project.IdentityManager.CurrentIdentity.UniqueID;
					fr.FeatureDataRow[this.CrewMemberTimeStampColumnName] = DateTime.Now;
					fr.SaveEdits();
					fr.StopEditing();
				}
			}
		}

		/// <summary>
		/// check which services need to be logged in on:
		/// </summary>
		private void AddToDictionary(FeatureSource featureSource)
		{
			FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);

			if (!featureSourceInfo.CacheMapLayerInfo.HasService)
			{
				return;
			}

			if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled)
			{
				return;
			}

			string url = featureSourceInfo.CacheMapLayerInfo.Url;

			// Only REST service URLs are checked. Other URLs have no catalog base to query.
			if (url.ToLower().Contains("/rest/") == false)
			{
				return;
			}

			string baseUrl = url.Substring(0, url.IndexOf("/rest/") + 6);

			// Each layer info is checked only once, even when the identity, logging and crew
			// sources share a service.
			if (!string.IsNullOrEmpty(baseUrl) && !_logFieldCrewConnections.ContainsKey(featureSourceInfo.CacheMapLayerInfo))
			{
				_logFieldCrewConnections.Add(featureSourceInfo.CacheMapLayerInfo, baseUrl);
			}
		}

		private Dictionary<CacheMapLayerInfo, string> _logFieldCrewConnections = null;

		private void CheckLoggingFieldCrewServiceCredential()
		{
			_logFieldCrewConnections = new Dictionary<CacheMapLayerInfo, string>();

			if (this.IdentityFeatureSource != null)
			{
				this.AddToDictionary(this.IdentityFeatureSource);
			}

			if (this.LoggingFeatureSource != null)
			{
				this.AddToDictionary(this.LoggingFeatureSource);
			}

			if (this.CrewMemberFeatureSource != null)
			{
				this.AddToDictionary(this.CrewMemberFeatureSource);
			}

			foreach (CacheMapLayerInfo cacheMapLayerInfo in _logFieldCrewConnections.Keys)
			{
				String serverUrl = _logFieldCrewConnections[cacheMapLayerInfo];

				ServerCatalog serverCatalog = null;
				bool invalidCredentials = false;
				bool requiresCredentials = false;

				// This loop runs once per service. It retries the catalog request after every
				// credential prompt and stops on success, on a non-security failure, or when the
				// user supplies no credential.
				while (true)
				{
					// Both flags are reset on each pass so that a credential accepted on a retry
					// ends the loop.
					invalidCredentials = false;
					requiresCredentials = false;
					try
					{
						// The catalog is created once and reused across retries, so the
						// credentials assigned below are kept for the next attempt.
						if (serverCatalog == null)
						{
							serverCatalog = new ServerCatalog(serverUrl);
						}

						ServiceInfo si = new ServiceInfo(cacheMapLayerInfo.Name, cacheMapLayerInfo.Url);
						serverCatalog.GetServiceItemInfo(si);
					}
					catch (WebException exception)
					{
						// Only a web error judged to be a security failure leads to a network
						// credential prompt. Any other web error gives up on this service.
						if (Utility.CheckForWebServiceSecurity(exception))
						{
							invalidCredentials = true;
						}
						else
						{
							break;
						}
					}
					catch (TokenCredentialException)
					{
						// A token error asks for token credentials instead of network credentials.
						requiresCredentials = true;
					}
					catch (Exception)
					{
						break;
					}

					if (invalidCredentials == false && requiresCredentials == false)
					{
						break;
					}

					CredentialsType credType = requiresCredentials ? CredentialsType.TokenCredentials : CredentialsType.WebCredentials;

					MobileCacheMapLayerInfo mobileCacheMLI = cacheMapLayerInfo as MobileCacheMapLayerInfo;
					if (mobileCacheMLI != null)
					{
						// set credential from mobile server connection
						if (credType == CredentialsType.TokenCredentials)
						{
							TokenCredential credential = MobileApplication.Current.GetCredentials(credType, mobileCacheMLI.MobileServiceConnection) as TokenCredential;
							mobileCacheMLI.MobileServiceConnection.TokenCredential = credential;
							serverCatalog.TokenCredential = credential;
						}
						else
						{
							NetworkCredential credential = MobileApplication.Current.GetCredentials(credType, mobileCacheMLI.MobileServiceConnection) as NetworkCredential;
							mobileCacheMLI.MobileServiceConnection.WebClientProtocol.Credentials = credential;
							serverCatalog.Credentials = credential;
						}

						if (serverCatalog.TokenCredential != null || serverCatalog.Credentials != null)
						{
							// A credential was supplied, so the request is tried again with it.
							continue;
						}
						else
						{
							// The user supplied no credential. A warning naming the service URL is
							// shown and this service is skipped.
							MessageDialog.Show(Resources.CredentialNotSet + cacheMapLayerInfo.Url, Resources.Warning, MessageBoxButtons.OK);
							break;
						}
					}

					FeatureServiceMapLayerInfo featureServiceMLI = cacheMapLayerInfo as FeatureServiceMapLayerInfo;
					if (featureServiceMLI != null)
					{
						// set credential from feature server connection
						if (credType == CredentialsType.TokenCredentials)
						{
							TokenCredential credential = MobileApplication.Current.GetCredentials(credType, featureServiceMLI.FeatureServiceConnection) as TokenCredential;
							featureServiceMLI.FeatureServiceConnection.TokenCredential = credential;
							serverCatalog.TokenCredential = credential;
						}
						else
						{
							NetworkCredential credential = MobileApplication.Current.GetCredentials(credType, featureServiceMLI.FeatureServiceConnection) as NetworkCredential;
							featureServiceMLI.FeatureServiceConnection.Credentials = credential;
							serverCatalog.Credentials = credential;
						}

						if (serverCatalog.TokenCredential != null || serverCatalog.Credentials != null)
						{
							continue;
						}
						else
						{
							MessageDialog.Show(Resources.CredentialNotSet + cacheMapLayerInfo.Url, Resources.Warning, MessageBoxButtons.OK);
							break;
						}
					}

					// Layer types other than the two handled above cannot take credentials here,
					// so the service is left as it is.
					break;
				}
			}

			// The connection map is only a scratch list for this pass and is emptied once every
			// service has been checked.
			_logFieldCrewConnections.Clear();
		}

		internal void SetSavedExtent()
		{
			// A saved non-empty extent already applied in InitializeMapLayers takes priority, so
			// GPS and area of interest are not used.
			if (this.SavedExtent != null && this.SavedExtent.IsEmpty == false)
			{
				return;
			}

			GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;

			// A GPS fix is used only when the connection is open, both coordinates are numbers and
			// the map has a spatial reference.
			if (gpsConnection != null && gpsConnection.IsOpen && double.IsNaN(gpsConnection.Latitude) == false 
				&& double.IsNaN(gpsConnection.Longitude) == false && this.SpatialReference != null)
			{
				Coordinate coord = this.SpatialReference.FromGps(gpsConnection.Longitude, gpsConnection.Latitude);

				this.Map.CenterAt(coord);
				// The map is centred on the GPS fix at a fixed scale of 1:15000.
				this.Map.Scale = 15000;
				return;
			}

			if (this.AreaofInterests != null && this.AreaofInterests.Count > 0)
			{
				this.Map.Extent = this.AreaofInterests[0].Extent;
			}
		}

		internal void Uninitialize()
		{
			// The project directory is cleared first, and the volatile folder is emptied last in
			// PrivatePostUninitialize.
			MobileApplication.Current.CurrentProjectDirectory = null;
			PrivatePreUninitialize();

			//Call UnInitialize on Global Project Extensions
			if (MobileApplication.Current.GlobalProjectExtensions != null)
			{
				// HandleInitialization is turned off before the members are uninitialized, so the
				// collection no longer manages them during teardown.
				MobileApplication.Current.GlobalProjectExtensions.HandleInitialization = false;
				foreach (ProjectExtension extension in MobileApplication.Current.GlobalProjectExtensions)
				{
					// Each member is uninitialized on its own, so a failure in one is reported in
					// debug builds and does not stop the rest.
					this.TryUninitializeExtension(extension);
				}
			}

			//Call UnInitialize on Global Tasks
			if (MobileApplication.Current.GlobalTasks != null)
			{
				MobileApplication.Current.GlobalTasks.HandleInitialization = false;
				foreach (Task t in MobileApplication.Current.GlobalTasks)
				{
					this.TryUninitializeExtension(t);
				}
			}

			//Call UnInitialize on Project Extensions
			if (ProjectExtensions != null)
			{
				ProjectExtensions.HandleInitialization = false;
				foreach (ProjectExtension pe in ProjectExtensions)
				{
					this.TryUninitializeExtension(pe);
				}
			}

			//Call UnInitialize on Project Tasks
			if (this.Tasks != null)
			{
				this.Tasks.HandleInitialization = false;
				foreach (Task t in this.Tasks)
				{
					this.TryUninitializeExtension(t);
				}
			}

			if (this.FieldCrewLoggingExtension != null)
			{
				try
				{
					this.FieldCrewLoggingExtension.Uninitialize();
				}
				catch (Exception e)
				{
					Debug.Fail(e.ToString());
				}
			}

			if (this.ViewFieldCrewTask != null)
			{
				try
				{
					this.ViewFieldCrewTask.Uninitialize();
				}
				catch (Exception e)
				{
					Debug.Fail(e.ToString());
				}
			}

			// Replicas are unregistered before the map layers are uninitialized, while the
			// connections are still available.
			TryUnregisterFeatureServices();

			UninitializeMapLayers();
			PrivatePostUninitialize();
		}

		private void TryUnregisterFeatureServices()
		{
			try
			{
				foreach (CacheMapLayerInfo info in this.EnumerateCacheMapLayerInfos())
				{
					FeatureServiceMapLayerInfo featureInfo = info as FeatureServiceMapLayerInfo;

					// Only registered replicas that are not the master replica are unregistered.
					if ((featureInfo != null) &&
						(featureInfo.FeatureServiceConnection.IsRegistered) &&
						(!featureInfo.FeatureServiceConnection.IsMasterReplica))
					{
						featureInfo.FeatureServiceConnection.UnregisterReplica();
					}
				}
			}
			catch (Exception e)
			{
				// Cannot be sure the notification came up (i.e. the service does not exist anymore).
				Debug.Fail(e.ToString());
			}
		}

		private void TryUninitializeExtension(Extension extension)
		{
			if (extension == null)
			{
				return;
			}

			try
			{
				extension.Uninitialize();
			}
			catch (Exception e)
			{
				Debug.Fail(e.ToString());
			}
		}

		internal bool AllCachesEmpty
		{
			get
			{
				foreach (MobileCache mc in this.EnumerateMobileCaches())
				{
					if (mc.IsEmpty == false)
					{
						return false;
					}
				}
				return true;
			}
		}

		internal bool AnyCachesEmpty
		{
			get
			{
				foreach (MobileCache mc in EnumerateMobileCaches())
				{
					if (mc.IsEmpty == true)
					{
						return true;
					}
				}
				return false;
			}
		}

		internal Envelope SavedExtent { get; set; }

		internal Envelope InitialExtent { get; set; }

		/// <summary>
		/// Enumerates the MobileCacheMapLayerInfos in the project.
		/// </summary>
		[Obsolete("Use EnumerateCacheMapLayerInfos")]
		public IEnumerable<MobileCacheMapLayerInfo> EnumerateMobileCacheMapLayerInfos()
		{
			foreach (MapLayerInfo info in this._mapLayerInfos)
			{
				if (info is MobileCacheMapLayerInfo)
				{
					yield return (MobileCacheMapLayerInfo)info;
				}
			}
		}

		/// <summary>
		/// Enumerates the CacheMapLayerInfo instances in the project.
		/// </summary>
		public IEnumerable<CacheMapLayerInfo> EnumerateCacheMapLayerInfos()
		{
			foreach (MapLayerInfo info in this._mapLayerInfos)
			{
				if (info is CacheMapLayerInfo)
				{
					yield return (CacheMapLayerInfo)info;
				}
			}
		}

		internal IEnumerable<MobileCache> EnumerateMobileCaches()
		{
			foreach (CacheMapLayerInfo mapLayerInfo in this.EnumerateCacheMapLayerInfos())
			{
				yield return mapLayerInfo.MobileCache;
			}
		}

		/// <summary>
		/// Gets a summary of all map layer infos defined within this project.
		/// </summary>
		public ReadOnlyCollection<MapLayerInfo> MapLayerInfos
		{
			get
			{
				// A new read-only wrapper is returned on each call. It reflects later changes to
				// the list but cannot modify it.
				return new ReadOnlyCollection<MapLayerInfo>(_mapLayerInfos);
			}
		}

		public ExtensionCollection<Task> Tasks { get; private set; }

		public ExtensionCollection<ProjectExtension> ProjectExtensions { get; private set; }

		/// <summary>
		/// Given a feature source this method returns the associated feature source info if
		/// the feature source is defined within this project.
		/// </summary>
		/// <param name="featureSource">The feature source.</param> 
		/// <returns>Returns null if the feature source is not defined in the project.</returns>
		public FeatureSourceInfo FindFeatureSourceInfo(FeatureSource featureSource)
		{
			foreach (CacheMapLayerInfo mapLayerInfo in this.EnumerateCacheMapLayerInfos())
			{
				MobileCache mc = mapLayerInfo.MobileCache;
				// The first cache containing the source supplies the info.
				if (mc.FeatureSources.Contains(featureSource))
				{
					return mapLayerInfo.FeatureSourceInfos[featureSource];
				}
			}

			return null;
		}

		/// <summary>
		/// Given a feature source name this method returns the associated feature source info if
		/// the feature source is defined within this project.
		/// </summary>
		/// <param name="featureSourceName">The name of the feature source.</param> 
		/// <returns>Returns null if the feature source is not defined in the project.</returns>
		public FeatureSourceInfo FindFeatureSourceInfo(string featureSourceName)
		{
			foreach (FeatureSourceInfo featureSourceInfo in this.EnumerateFeatureSourceInfos())
			{
				// A null info ends the search with null instead of being skipped.
				if (featureSourceInfo == null)
				{
					return null;
				}
				else if (featureSourceInfo.Name == featureSourceName)
				{
					return featureSourceInfo;
				}
			}

			return null;
		}

		internal CacheMapLayerInfo FindMobileCacheMapLayerInfo(MobileCache mc)
		{
			foreach (CacheMapLayerInfo cmli in this.EnumerateCacheMapLayerInfos())
			{
				if (cmli.MobileCache == mc)
				{
					return cmli;
				}
			}

			return null;
		}

		internal CacheMapLayerInfo FindCacheMapLayerInfo(MobileCache mc)
		{
			foreach (CacheMapLayerInfo cmli in this.EnumerateCacheMapLayerInfos())
			{
				if (cmli.MobileCache == mc)
				{
					return cmli;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets or sets the IIdentityManager.
		/// </summary>
		public IIdentityManager IdentityManager
		{
			get
			{
				if (this._identityManager == null)
				{
					// The last identity source found wins, and the manager is built only once. A
					// manager assigned through the setter skips this search.
					foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
					{
						if (fsi.OperationId == FeatureSourceOperationIds.Identity)
						{
							this._identityManager = new IdentityManager(fsi);
						}
					}
				}

				return this._identityManager;
			}

			set
			{
				// The identity manager can only be replaced before initialization.
				if (Initialized)
				{
					throw new NotSupportedException("Cannot change the IdentityManager once the Application has been initialized.");
				}

				_identityManager = value;
			}
		}

		internal Identity CurrentIdentity
		{
			get
			{
				return this._currentIdentity;
			}
		}

		/// <summary>
		/// Determines if the application requires identity. (i.e. validate users to allow login)
		/// </summary>
		internal bool RequiresIdentity
		{
			get
			{
				foreach (FeatureSourceInfo fsi in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
				{
					if (fsi.OperationId == FeatureSourceOperationIds.Identity)
					{
						return true;
					}
				}

				return false;
			}
		}

		internal bool ForceLogin
		{
			get
			{
				// The identity property is read again on every call, so ForceLogin always reflects
				// current settings. It also refreshes the cache that AddNewIdentity uses.
				this._identityProperty = Utility.GetIdentityExtendedProperty();

				return this._identityProperty == null ? false : this._identityProperty.ForceLogin;
			}
		}

		internal bool AddNewIdentity
		{
			get
			{
				// The property is cached after the first read.
				if (this._identityProperty == null)
				{
					this._identityProperty = Utility.GetIdentityExtendedProperty();
				}

				return this._identityProperty == null ? false : this._identityProperty.CanAddNew;
			}
		}

		internal FieldCrewLoggingExtension FieldCrewLoggingExtension { get; set; }

		/// <summary>
		/// Get the the logging feature source
		/// </summary>
		internal FeatureSource LoggingFeatureSource { get; set; }

		internal string LoggingUserIdColumnName { get; set; }

		internal string LoggingTimeStampColumnName { get; set; }

		internal ViewFieldCrewTask ViewFieldCrewTask { get; set; }

		internal SynchronizeTask SynchronizeTask
		{
			get
			{
				// Only a found task is cached, so the search repeats while none exists.
				if (_synchronizeTask == null)
				{
					foreach (Task task in this.Tasks)
					{
						if (task is SynchronizeTask)
						{
							_synchronizeTask = (SynchronizeTask)task;
							break;
						}
					}
				}

				return _synchronizeTask;
			}
		}

		/// <summary>
		/// Get the crew member feature source
		/// </summary>
		internal FeatureSource CrewMemberFeatureSource { get; set; }

		internal string CrewMemberUserIdColumnName { get; set; }

		internal string CrewMemberTimeStampColumnName { get; set; }

		/// <summary>
		/// Stores the Identity feature source
		/// </summary>
		internal FeatureSource IdentityFeatureSource { get; set; }
		
		internal string IdentityUniqueIDColumnName { get; set; }

		internal string IdentityDisplayNameColumnName { get; set; }
		
		#region IXmlSerializable Members

		/// <summary>
		/// This is reserved for future use.
		/// </summary>
		/// <returns>Null</returns>
		public XmlSchema GetSchema()
		{
			return null;
		}

		[Obsolete ("Use ReadJson method")]
		public void ReadXml(XmlReader reader)
		{
			int version = Utility.GetProjectSchemaVersion(reader);

			// A schema version above the current one, or below 1, cannot be read.
			if (version > Utility.CurrentProjectSchemaVersion)
			{
				throw new ProjectOpenException(Resources.ProjectFileIsAnUnsupportedVersion);
			}
			else if (version < 1)
			{
				throw new ProjectOpenException(Resources.ProjectFileIsAnUnsupportedVersion);
			}

			if (reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}

			reader.Read(); // advance to next element

			if (this.Tasks == null)
			{
				this.Tasks = new ExtensionCollection<Task>();
			}

			if (ProjectExtensions == null)
			{
				ProjectExtensions = new ExtensionCollection<ProjectExtension>();
			}

			while (true)
			{
				if ((reader.Name == "DataSources") // pre 2.0 tag
					|| (reader.Name == "MapLayers")) // 2.x tag
				{
					if (reader.IsEmptyElement)
					{
						reader.Read();
					}
					else
					{
						reader.Read(); // advance past element

						while (true)
						{
							if ((reader.Name == "MobileCache") // pre 2.0 tag
								|| (reader.Name == "MobileCacheMapLayer")) // 2.x tag
							{
								MobileCacheMapLayerInfo info = new MobileCacheMapLayerInfo(string.Empty);
								info.ReadXml(reader);
								_mapLayerInfos.Add(info);
							}
							else if (reader.Name == "SdcMapLayer")
							{
								StreetMapLayerInfo info = new StreetMapLayerInfo();
								info.ReadXml(reader);
								_mapLayerInfos.Add(info);
							}
							else if (reader.Name == "StreetMapLayer")
							{
								StreetMapLayerInfo info = new StreetMapLayerInfo();
								info.ReadXml(reader);
								_mapLayerInfos.Add(info);
							}
							else if (reader.Name == "TileServiceMapLayer")
							{
								TileServiceMapLayerInfo info = new TileServiceMapLayerInfo();
								info.ReadXml(reader);
								_mapLayerInfos.Add(info);
							}
							else if (reader.Name == "TileCacheMapLayer")
							{
								TileCacheMapLayerInfo info = new TileCacheMapLayerInfo();
								info.ReadXml(reader);
								_mapLayerInfos.Add(info);
							}
							else if (reader.NodeType == XmlNodeType.EndElement)
							{
								reader.Read(); // advance past element
								break;
							}
							else if (reader.EOF)
							{
								break;
							}
							else
							{
								reader.Skip();
							}
						}
					}
				}
				else if (reader.Name == "GpsAveraging")
				{
					_currentGpsAveragingSettings.ReadXml(reader);
					_defaultGpsAveragingSettings = _currentGpsAveragingSettings.Clone();
				}
				else if (reader.Name == "GpsStreaming")
				{
					_currentGpsStreamingSettings.ReadXml(reader);
					_defaultGpsStreamingSettings = _currentGpsStreamingSettings.Clone();
				}
				else if (reader.Name == "GpsQualityFilter")
				{
					_currentGpsQualityFilter.ReadXml(reader);
					_defaultGpsQualityFilter = _currentGpsQualityFilter.Clone();
				}
				else if (reader.Name == "Tasks")
				{
					ExtensionCollection<Task> loadedTasks = new ExtensionCollection<Task>();
					DynamicXmlSerializer<Task>.ReadObjects(reader, ExtensionCollection<Task>.CollectionXmlRoot, ExtensionCollection<Task>.XmlRoot, loadedTasks, loadedTasks.UnloadableExtensions);

					// combine the loaded tasks into tasks, if they can be assigned from the earlier read
					foreach (Task t in loadedTasks)
					{
						// Remove then Add puts the loaded task in place of any equal entry already
						// in the collection, such as one read from a deployment file. This keeps a
						// single copy, and it is the loaded one.
						this.Tasks.Remove(t);
						this.Tasks.Add(t);
					}
				}
				else if (reader.Name == "ProjectExtensions")
				{
					ExtensionCollection<ProjectExtension> loaded = new ExtensionCollection<ProjectExtension>();
					DynamicXmlSerializer<ProjectExtension>.ReadObjects(reader, ExtensionCollection<ProjectExtension>.CollectionXmlRoot, ExtensionCollection<ProjectExtension>.XmlRoot, loaded, loaded.UnloadableExtensions);

					// combine the loaded extensions into the project extensions, if they can be assigned from the earlier read
					foreach (ProjectExtension l in loaded)
					{
						// Remove then Add swaps out any equal extension already in the collection
						// for the loaded one, so only one copy is kept.
						ProjectExtensions.Remove(l);
						ProjectExtensions.Add(l);
					}
				}
				else if (reader.Name == "SavedExtent")
				{
					if (reader.IsEmptyElement)
					{
						reader.Read();
					}
					else
					{
						reader.ReadStartElement("SavedExtent");
						XmlSerializer xs = new XmlSerializer(typeof(Envelope));
						this.SavedExtent = (Envelope)xs.Deserialize(reader);
						reader.ReadEndElement();
					}
				}
				else if (reader.Name == "InitialExtent")
				{
					if (reader.IsEmptyElement)
					{
						reader.Read();
					}
					else
					{
						reader.ReadStartElement("InitialExtent");
						XmlSerializer xs = new XmlSerializer(typeof(Envelope));
						this.InitialExtent = (Envelope)xs.Deserialize(reader);
						reader.ReadEndElement();
					}
				}
				else if (reader.Name == "ArrayOfAreaOfInterest")
				{
					if (reader.IsEmptyElement)
					{
						reader.Read();
					}
					else
					{
						XmlSerializer xs = new XmlSerializer(typeof(List<AreaOfInterest>));
						//call the serialize routines
						this.AreaofInterests = (List<AreaOfInterest>)xs.Deserialize(reader);
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					reader.Read(); // advance past element
					break;
				}
				else if (reader.EOF)
				{
					break;
				}
				else
				{
					reader.Skip();
				}
			}
		}
#pragma warning disable 618
		[Obsolete("Use WriteJson method")]
		public void WriteXml(XmlWriter writer)
		{
			Utility.WriteProjectSchemaVersionAttribute(writer);

			writer.WriteStartElement("SavedExtent");
			XmlSerializer xs = new XmlSerializer(typeof(Envelope));
			xs.Serialize(writer, this.Map.Extent);
			writer.WriteEndElement();  //end savedExtent

			//save areaOfInterest
			if (this.AreaofInterests != null && this.AreaofInterests.Count > 0)
			{
				XmlSerializer xs1 = new XmlSerializer(typeof(List<AreaOfInterest>));
				//call the serialize routines
				xs1.Serialize(writer, this.AreaofInterests);
			}

			XmlSerializer xs2 = new XmlSerializer(typeof(GpsAveragingSettings));
			xs2.Serialize(writer, _currentGpsAveragingSettings);

			XmlSerializer xs3 = new XmlSerializer(typeof(GpsStreamingSettings));
			xs3.Serialize(writer, _currentGpsStreamingSettings);

			XmlSerializer xs4 = new XmlSerializer(typeof(GpsQualityFilter));
			xs4.Serialize(writer, _currentGpsQualityFilter);

			DynamicXmlSerializer<Task>.WriteObjects(writer, ExtensionCollection<Task>.CollectionXmlRoot, ExtensionCollection<Task>.XmlRoot, this.Tasks, this.Tasks.UnloadableExtensions);
			DynamicXmlSerializer<ProjectExtension>.WriteObjects(writer, ExtensionCollection<ProjectExtension>.CollectionXmlRoot, ExtensionCollection<ProjectExtension>.XmlRoot, ProjectExtensions, ProjectExtensions.UnloadableExtensions);
		}
#pragma warning restore 618

		#endregion

		public void Dispose()
		{
			Dispose(true);
		}

		public void Dispose(bool disposing)
		{
			if (_disposed)
			{
				return; // already disposed
			}

			try
			{
				if (disposing)
				{
					if (_mapLayerInfos != null)
					{
						// Unhooked first, so clearing the list during disposal raises no change
						// events.
						_mapLayerInfos.ListChanged -= MapLayerInfosListChanged;
					}
					// This call happens early to allow application level subscribers to close their resources associated with this project.
					PrivateDispose(disposing);

					if (this.Tasks != null)
					{
						this.Tasks.Dispose();
						this.Tasks = null;
					}

					if (ProjectExtensions != null)
					{
						ProjectExtensions.Dispose();
						ProjectExtensions = null;
					}

					if (_featureTypeHelper != null)
					{
						_featureTypeHelper.Dispose();
						_featureTypeHelper = null;
					}

					_projectFile = null;
				}
			}
			finally
			{
				// The object is marked disposed even if cleanup throws, so disposal is never tried
				// twice.
				_disposed = true;
			}
		}

		#region IJsonSerializer Members

		/// <summary>
		/// Deserializes an <see cref="Project" /> from the provided Dictionary.
		/// </summary>
		/// <param name="readData">dictionary input</param>
		public void ReadJson(IDictionary<string, object> readData)
		{
			if (readData.ContainsKey("currentVersion"))
			{
				// Versions above the current schema version, or below 1, are rejected. A file
				// without a version is accepted.
				int version = Convert.ToInt32(readData["currentVersion"]);

				if (version > Utility.CurrentProjectSchemaVersion)
				{
					throw new ProjectOpenException(Resources.ProjectFileIsAnUnsupportedVersion);
				}
				else if (version < 1)
				{
					throw new ProjectOpenException(Resources.ProjectFileIsAnUnsupportedVersion);
				}
			}

			if (this.Tasks == null)
			{
				this.Tasks = new ExtensionCollection<Task>();
			}

			if (ProjectExtensions == null)
			{
				ProjectExtensions = new ExtensionCollection<ProjectExtension>();
			}

			if (readData.ContainsKey("savedExtent"))
			{
				this.SavedExtent = JsonUtility.DeSerializeEnvelope(readData["savedExtent"] as Dictionary<string, object>);
			}

			if (readData.ContainsKey("areaOfInterests"))
			{
				this.AreaofInterests = JsonUtility.DeSerializeAreaOfIneterest(readData) as List<AreaOfInterest>;
			}

			if (readData.ContainsKey("mapLayers"))
			{
				var mapLayers = readData["mapLayers"] as System.Collections.ArrayList;

				foreach (Dictionary<string, object> layerData in mapLayers)
				{
					// The checks are independent, so a layer entry holding several known keys adds
					// one layer info for each.
					if (layerData.ContainsKey("mobileCache"))//MobileCacheMapLayer
					{
						MobileCacheMapLayerInfo info = new MobileCacheMapLayerInfo(string.Empty);
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}

					if (layerData.ContainsKey("featureService"))//FeatureServiceMapLayer
					{
						FeatureServiceMapLayerInfo info = new FeatureServiceMapLayerInfo(string.Empty, string.Empty);
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}

					if (layerData.ContainsKey("sdcMapLayer"))//StreetMapLayer
					{
						StreetMapLayerInfo info = new StreetMapLayerInfo();
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}

					if (layerData.ContainsKey("streetMapLayer"))//StreetMapLayer
					{
						StreetMapLayerInfo info = new StreetMapLayerInfo();
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}

					if (layerData.ContainsKey("tileserviceMapLayer"))
					{
						TileServiceMapLayerInfo info = new TileServiceMapLayerInfo();
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}

					if (layerData.ContainsKey("tilecacheMapLayer"))
					{
						TileCacheMapLayerInfo info = new TileCacheMapLayerInfo();
						info.ReadJson(layerData);
						_mapLayerInfos.Add(info);
					}
				}
			}

			// The GPS settings are always replaced from the data, even when their keys are
			// missing. What a missing key yields is up to JsonUtility.
			_currentGpsAveragingSettings = JsonUtility.DeSerializeGpsAveragingSettings(readData);

			_currentGpsStreamingSettings = JsonUtility.DeSerializeGpsStreamingSettings(readData);

			_currentGpsQualityFilter = JsonUtility.DeSerializeGpsQualityFilter(readData);

			if (readData.ContainsKey("CurrentIdentity"))
			{
				_currentIdentity = JsonUtility.DeSerializeCurrentIdentity(readData["CurrentIdentity"] as Dictionary<string, object>);
			}

			ReadTasks(readData);
			ReadExtensions(readData);
		}

		/// <summary>
		/// Serializes an <see cref="Project" /> to an IDictionary
		/// </summary>
		/// <param name="writeData">Data to be written to</param>
		public void WriteJson(IDictionary<string, object> writeData)
		{
			writeData.Add("currentVersion", Utility.CurrentProjectSchemaVersion);

			// The extent written here is the map's live extent, and it becomes the saved extent on
			// the next open.
			if (this.Map != null && this.Map.Extent != null)
			{
				writeData.Add("savedExtent", JsonUtility.SerializeEnvelope(this.Map.Extent));
			}

			if (this._currentGpsAveragingSettings != null)
			{
				JsonUtility.SerializeGpsAveragingSettings(this._currentGpsAveragingSettings, writeData);
			}

			if (this._currentGpsStreamingSettings != null)
			{
				JsonUtility.SerializeGpsStreamingSettings(this._currentGpsStreamingSettings, writeData);
			}

			if (this._currentGpsQualityFilter != null)
			{
				JsonUtility.SerializeGpsQualityFilter(this._currentGpsQualityFilter, writeData);
			}

			// The current identity is saved only when sign-in is required but not forced, so the
			// user is remembered between sessions.
			if (this.RequiresIdentity &&
				!this.ForceLogin &&
				MobileApplication.Current.Project.IdentityManager.CurrentIdentity != null)
			{
				JsonUtility.SerializeCurrentIdentity(
					MobileApplication.Current.Project.IdentityManager.CurrentIdentity,
					writeData);
			}

			//ProjectTasks
			if (this.Tasks.Count > 0)
			{
				List<object> taskObjectList = new List<object>();
				writeData.Add("tasks", taskObjectList);

				foreach (Task task in this.Tasks)
				{
					//Do not save the builtin system task as json since it is no longer a task
					//but remains to prevent loading the tasks which are now independant, compiled tasks
					if (task.GetType() == typeof(ViewMapTask) ||
						task.GetType() == typeof(CollectFeaturesTask) ||
						task.GetType() == typeof(Tasks.ManageEdits.ManageEditsTask) ||
						task.GetType() == typeof(Tasks.ViewFieldCrew.ViewFieldCrewTask) ||
						task.GetType() == typeof(Tasks.WorkList.WorkListTask)
						)
					{
						continue;
					}

					Dictionary<string, object> taskObjectData = new Dictionary<string, object>();
					taskObjectData.Add("assemblyQualifiedName", ((IDynamicXmlSerializable)task).AssemblyQualifiedName);
					task.WriteJson(taskObjectData);
					taskObjectList.Add(taskObjectData);
				}
			}

			//ProjectExtensions
			if (this.ProjectExtensions.Count > 0)
			{
				List<object> projectExDataList = new List<object>();
				writeData.Add("extensions", projectExDataList);

				foreach (ProjectExtension projEx in this.ProjectExtensions)
				{
					var projExData = new Dictionary<string, object>();
					projExData.Add("assemblyQualifiedName", ((IDynamicXmlSerializable)projEx).AssemblyQualifiedName);
					projEx.WriteJson(projExData);
					projectExDataList.Add(projExData);
				}
			}
		}

		private void ReadTasks(IDictionary<string, object> readData)
		{
			if (!readData.ContainsKey("tasks"))
			{
				return;
			}

			var taskObjectList = readData["tasks"] as System.Collections.ArrayList;

			foreach (Dictionary<string, object> data in taskObjectList)
			{
				Object newObj = null;
				string assemQName = data["assemblyQualifiedName"] as string;

				Task localObj = null;
				foreach (Task loaded in this.Tasks)
				{
					// Matching on the assembly qualified name ignores case. A task already loaded
					// from a deployment file therefore gets these settings instead of a second
					// instance being created.
					if (String.Compare(((IDynamicXmlSerializable)loaded).AssemblyQualifiedName, assemQName, true) == 0)
					{
						localObj = loaded;
						break;
					}
				}

				//if the assemblyQualifiedName is found in our current extension collection
				//simply call Read with the current object
				if (localObj != null)
				{
					localObj.ReadJson(data);
				}
				else
				{
					//else we must create it
					Type t = null;
					try
					{
						t = MobileApplication.Current.GetTypeFromQualifiedName(assemQName);
						//	If the type actually exists and could be found, activate it
						if (t != null)
						{
							// The parameterless constructor may be non-public. Reflection with
							// NonPublic binding is used here instead of Activator, so tasks with
							// internal constructors can still be created.
							newObj = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null).Invoke(null);
							((IJsonSerializer)newObj).ReadJson(data);
							// Remove then Add replaces any equal task already registered with this
							// freshly activated instance, so the collection never holds two
							// copies.
							this.Tasks.Remove(newObj as Task);
							this.Tasks.Add(newObj as Task);
						}
						else if (t == null)
						{
							//	else if the type could not be found (this assembly was probably installed only on device)
							//	put it in the unloadables and save it away
							var jSerializer = new JSON.JavaScriptSerializer();
							// A type that cannot be found here is kept as serialized JSON in the
							// unloadable list instead of being dropped. Its settings can then be
							// written back out unchanged.
							this.Tasks.UnloadableExtensions.Add(new UnloadableElement("task", assemQName, jSerializer.Serialize(data)));
						}
					}
					catch
					{
						//	if serialization failed, put it in the unloadable extensions
						//	and carry on
						JSON.JavaScriptSerializer jSerializer = new JSON.JavaScriptSerializer();
						// Any failure to build or read the task also stores its raw JSON as
						// unloadable, so one bad task does not stop the project from loading.
						this.Tasks.UnloadableExtensions.Add(new UnloadableElement("task", assemQName, jSerializer.Serialize(data)));
					}
				}
			}
		}

		private void ReadExtensions(IDictionary<string, object> readData)
		{
			if (!readData.ContainsKey("extensions"))
			{
				return;
			}

			var extObjects = readData["extensions"] as System.Collections.ArrayList;

			foreach (Dictionary<string, object> data in extObjects)
			{
				Object newObj = null;
				string assemQName = data["assemblyQualifiedName"] as string;

				ProjectExtension localObj = null;
				foreach (ProjectExtension pe in ProjectExtensions)
				{
					// Extensions already present, for example from a deployment file, are matched
					// without regard to case and get these settings applied in place.
					if (String.Compare(((IDynamicXmlSerializable)pe).AssemblyQualifiedName, assemQName, true) == 0)
					{
						localObj = pe;
						break;
					}
				}

				//if the assemblyQualifiedName is found in our current extension collection
				//simply call Read with the current object
				if (localObj != null)
				{
					localObj.ReadJson(data);
				}
				else
				{
					//else we must create it
					Type t = null;
					try
					{
						t = MobileApplication.Current.GetTypeFromQualifiedName(assemQName);
						//	If the type actually exists and could be found, activate it
						if (t != null)
						{
							newObj = Activator.CreateInstance(t);
							((IJsonSerializer)newObj).ReadJson(data);
							// Remove then Add replaces any equal extension already registered with
							// the new instance, so the list holds one copy.
							ProjectExtensions.Remove(newObj as ProjectExtension);
							ProjectExtensions.Add(newObj as ProjectExtension);
						}
						else if (t == null)
						{
							//	else if the type could not be found (this assembly was probably installed only on device)
							//	put it in the unloadables and save it away
							var jSerializer = new JSON.JavaScriptSerializer();
							ProjectExtensions.UnloadableExtensions.Add(new UnloadableElement("extension", assemQName, jSerializer.Serialize(data)));
						}
					}
					catch
					{
						//	if serialization failed, put it in the unloadable extensions
						//	and carry on
						var jSerializer = new JSON.JavaScriptSerializer();
						// A failure while building or reading the extension stores its raw JSON as
						// unloadable, and loading goes on with the next entry.
						ProjectExtensions.UnloadableExtensions.Add(new UnloadableElement("extension", assemQName, jSerializer.Serialize(data)));
					}
				}
			}
		}

		#endregion

		internal string VolatilePath { get; private set; }

		internal IList<Dialog> InitialDialogs
		{
			get { return _initialDialogs; }
		}

		internal FileInfo GetTemporaryFile(string extension)
		{
			// Names are random GUIDs without dashes, so temporary files do not clash. The file
			// itself is not created here.
			string filename = Guid.NewGuid().ToString("N") + extension;
			FileInfo fileInfo = new FileInfo(Path.Combine(this.VolatilePath, filename));
			return fileInfo;
		}

		internal DirectoryInfo GetTemporaryDirectory()
		{
			string directoryName = Guid.NewGuid().ToString("N");
			DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(this.VolatilePath, directoryName));
			return directoryInfo;
		}

		internal SingletonMapForm SingletonMapForm
		{
			get
			{
				if (_mapForm == null)
				{
					_mapForm = new SingletonMapForm();
				}

				return _mapForm;
			}
		}

		/// <summary>
		/// Gets the map associated with this project.
		/// </summary>
		public IMap Map
		{
			get { return SingletonMapForm.Map; }
		}

		/// <summary>
		/// The one map all the project's pages share (the same as Map).
		/// </summary>
		public IMap SharedMap
		{
			get { return Map; }
		}

		/// <summary>
		/// ReadOnly full extent of the map
		/// </summary>
		public Envelope FullExtent
		{
			get
			{
				// The full extent is worked out once and cached. Without areas of interest it is
				// the map's full extent. Otherwise it is the first area's extent, with the map's
				// extent as fallback when that one is empty.
				if (_fullExtent == null && (MobileApplication.Current.Project.AreaofInterests == null || MobileApplication.Current.Project.AreaofInterests.Count == 0))
				{
					_fullExtent = this.SingletonMapForm.Map.FullExtent;
				}
				else if (_fullExtent == null)
				{
					_fullExtent = MobileApplication.Current.Project.AreaofInterests[0].Extent;
					if (_fullExtent == null || _fullExtent.IsEmpty)
					{
						_fullExtent = this.SingletonMapForm.Map.FullExtent;
					}
				}

				return _fullExtent;
			}
		}

		/// <summary>
		/// Provides access to the settings page containing the device preferences that were loaded with this project.
		/// </summary>
		public SettingsPage SettingsPage { get; private set; }

		/// <summary>
		/// Use to add tasks to the Select Task page.
		/// </summary>
		public SelectTaskPage SelectTaskPage
		{
			get
			{
				if (_selectTaskPage == null)
				{
					_selectTaskPage = new SelectTaskPage();
				}

				return _selectTaskPage;
			}
		}

		/// <summary>
		/// Provides access to the default ViewMapTask associated with this project.
		/// </summary>
		/// <remarks>This <see cref="ViewMapTask"/> is the default startup task for the project
		/// and is also registered for manipulating the dialogs that precede map invocation.
		/// Applications can insert a callback into AfterAreaOfInterestDialogShown to be
		/// notified when the Area of Interest dialog has been shown.
		/// Applications can insert a callback into AfterWorkListDialogShown to be
		/// notified when the Work List dialog has been shown.
		/// </remarks>
		public ViewMapTask ViewMapTask { get; private set; }

		/// <summary>
		/// Gets a reference to the WorkListTask within this project or null.
		/// </summary>
		public WorkListTask WorkListTask
		{
			get
			{
				// The search runs only once, so a null result is cached as well and later-added
				// work list tasks are not picked up.
				if (_searchedForWorkList == false)
				{
					_searchedForWorkList = true;

					foreach (Task task in MobileApplication.Current.Project.Tasks)
					{
						WorkListTask wlt = task as WorkListTask;
						if (wlt != null)
						{
							_workListTask = wlt;
							break;
						}
					}
				}

				return _workListTask;
			}
		}

		internal CollectFeaturesTask CollectFeaturesTask
		{
			get
			{
				if (_collectFeaturesTask == null)
				{
					foreach (Task task in this.Tasks)
					{
						if (task is CollectFeaturesTask)
						{
							_collectFeaturesTask = (CollectFeaturesTask)task;
							break;
						}
					}
				}

				return _collectFeaturesTask;
			}
		}

		/// <summary>
		/// Gets the SpatialReference associated with the project.
		/// </summary>
		public SpatialReference SpatialReference
		{
			get
			{
				return SingletonMapForm.Map.SpatialReference;
			}
		}

		IList<FeatureActionItem> CreateFeatureActions(Feature selectedFeature, IFeatureActionPage context)
		{
			if (selectedFeature == null)
			{
				return null;
			}

			List<FeatureActionItem> featureActions = new List<FeatureActionItem>();

			// Actions are added in a fixed order, and that order is the order shown in the menu.
			if ((context.SupportsSystemFeatureAction(SystemFeatureActionType.ViewFeature)))
			{
				featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.ViewFeature));
			}

			if ((context.SupportsSystemFeatureAction(SystemFeatureActionType.EditFeature)))
			{
				// Editing is offered for editable features, and also for newly added features
				// whenever new features are allowed, even if editing is not.
				if ((selectedFeature.CanEdit && selectedFeature.FeatureSourceInfo.AllowEdit) ||
					(selectedFeature.FeatureSourceInfo.AllowNew && selectedFeature.EditState == EditState.Added))
				{
					featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.EditFeature));
				}
			}

			if (context.SupportsSystemFeatureAction(SystemFeatureActionType.BrowseOnMap))
			{
				featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.BrowseOnMap));
			}

			if ((selectedFeature.Geometry.GeometryType == GeometryType.Point) && context.SupportsSystemFeatureAction(SystemFeatureActionType.NavigateTo))
			{
				featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.NavigateTo));
			}

			if (context.SupportsSystemFeatureAction(SystemFeatureActionType.RemoveFromList))
			{
				featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.RemoveFromList));
			}

			if (this.WorkListTask != null && context.SupportsSystemFeatureAction(SystemFeatureActionType.AddToWorkList))
			{
				featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.AddToWorkList));
			}

			if (context.SupportsSystemFeatureAction(SystemFeatureActionType.Delete))
			{
				// Delete is offered for editable, not yet deleted features, or for newly added
				// features when adding is allowed.
				if (selectedFeature.FeatureSourceInfo.CanEdit && selectedFeature.FeatureSourceInfo.AllowDelete && 
					selectedFeature.EditState != EditState.Deleted || (selectedFeature.FeatureSourceInfo.AllowNew && 
					selectedFeature.EditState == EditState.Added))
				{
					featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.Delete));
				}
			}

			if (selectedFeature.EditState == EditState.Modified || selectedFeature.EditState == EditState.Deleted)
			{
				if (context.SupportsSystemFeatureAction(SystemFeatureActionType.CancelEdits))
				{
					featureActions.Add(new SystemFeatureActionItem(SystemFeatureActionType.CancelEdits));
				}
			}

			// Subscribers can add, remove or reorder items before the list is returned.
			OnCreatingFeatureActionList(new FeatureActionEventArgs(selectedFeature, context, featureActions));

			return featureActions;
		}

		internal void ShowFeatureActionItems(Feature selectedFeature, IFeatureActionPage context)
		{
			MenuDialog<FeatureActionItem> fad = null;
			try
			{
				IList<FeatureActionItem> featureActions = this.CreateFeatureActions(selectedFeature, context);

				// With no actions, the attributes are shown directly.
				if (featureActions.Count == 0)
				{
					SystemFeatureActionItem.ViewAttributes(selectedFeature, context);
					return;
				}
				// A menu with a single item is skipped and its action is run directly
				else if (featureActions.Count == 1)
				{
					featureActions[0].Action(selectedFeature, context);
					return;
				}

				fad = new MenuDialog<FeatureActionItem>(null, featureActions, "Item", true, context.Form);

				if (MobileApplication.Current.ShowDialog(fad) == DialogResult.OK)
				{
					// Invoke this function to allow the dialog to disappear prior to the page showing
					Application.DoEvents();
					fad.SelectedItem.Action(selectedFeature, context);
				}
			}
			finally
			{
				if (fad != null)
				{
					fad.Dispose();
				}
			}
		}

		/// <summary>
		/// Callback used to pre process the list of actions available against a specified Feature in a Map or List.
		/// </summary>        
		/// <example>
		/// <code>
		/// //	For the following example, the class "MyTask" implements IFeatureActions.
		/// public class MyTask : IFeatureActions
		/// {
		///		public void Initialize()
		///		{
		///			//	Add this task as a listener for FeatureActionList creation
		///			this.MobileApplication.Project.CreatingFeatureActionItems += CreateFeatureActionList;
		///		}
		///	
		///		//	Callback from page when creating the feature action list.
		///		//	The ThisTask feature type is removed from the actions list.
		///		private void CreateFeatureActionList(object sender, FeatureActionEventArgs e)
		///		{
		///			//	Ensure we are removing the right feature type.  We don't want to remove ALL featuretypes in the FeatureActions from the mapform.
		///			if (e.Context == this.MobileApplication.MapForm)
		///			{
		///				//	Remove ThisTask from the FeatureActons
		///				foreach (FeatureActionItem item in e.FeatureActions)
		///				{
		///					 if (item.FeatureType == this.ThisTask)
		///					 e.FeatureActions.Remove(item);
		///				}
		///			}
		///		}
		///	}
		/// </code>
		/// </example>
		public event EventHandler<FeatureActionEventArgs> CreatingFeatureActionItems;

		private void OnCreatingFeatureActionList(FeatureActionEventArgs e)
		{
			if (this.CreatingFeatureActionItems != null)
			{
				this.CreatingFeatureActionItems(this, e);
			}
		}

		internal EditAttributesPageFactory EditPageFactory
		{
			get
			{
				if (_editPageFactory == null)
				{
					_editPageFactory = new EditAttributesPageFactory();
				}

				return _editPageFactory;
			}

			set
			{
				_editPageFactory = value;
			}
		}

		internal ViewAttributesPageFactory ViewPageFactory
		{
			get
			{
				if (_viewPageFactory == null)
				{
					_viewPageFactory = new ViewAttributesPageFactory();
				}

				return _viewPageFactory;
			}

			set
			{
				_viewPageFactory = value;
			}
		}


		internal void AddMobileCache(string url)
		{
			MobileCacheMapLayerInfo mcmli = new MobileCacheMapLayerInfo(url);
			mcmli.Initialize(this.CredentialsCallback);
			mcmli.AddToMap(this.Map);
			// The handler is attached before the info is added to the list, so the rebuild raised
			// by the list change sees a wired cache.
			mcmli.MobileCache.FeaturesChanged += MobileCacheFeaturesChanged;
			_mapLayerInfos.Add(mcmli);
		}

		internal void RemoveMobileCache(MobileCache mc)
		{
			if (mc == null)
			{
				throw new ArgumentNullException();
			}

			this.SingletonMapForm.Map.MapLayers.Remove(mc);
			CacheMapLayerInfo cmli = FindMobileCacheMapLayerInfo(mc);
			// The cache handler is unhooked before the info is removed, so the list change
			// rebuilds state without it.
			cmli.MobileCache.FeaturesChanged -= MobileCacheFeaturesChanged;
			_mapLayerInfos.Remove(cmli);
		}

		private void PrivatePreInitialize()
		{
			this.VolatilePath = Path.Combine(_projectFile.DirectoryName, _volatileDirectoryName);
			// Files left over from an earlier session are removed before use. Items that cannot be
			// deleted are skipped.
			CleanUpVolatileDirectory();
			if (!Directory.Exists(this.VolatilePath))
			{
				Directory.CreateDirectory(this.VolatilePath);
			}

			this.ViewMapTask = null;

			// scan for a ViewMapTask; the project may not contain one
			foreach (Task task in this.Tasks)
			{
				if (task is ViewMapTask)
				{
					this.ViewMapTask = (ViewMapTask)task;
					break;
				}
			}

			if (this.ViewMapTask == null)
			{
				this.ViewMapTask = new ViewMapTask();
				// the view map task is inserted first
				this.Tasks.Insert(0, ViewMapTask);
			}

			this.SettingsPage = new SettingsPage();
			// This subscription is removed in PrivatePreUninitialize.
			MobileApplication.Current.Settings.PropertyChanged += ApplicationSettingsPropertyChanged;
		}

		private void PrivateInitializeMap()
		{
			_mapForm = new SingletonMapForm();

			InitializeMapLayers();
		}

		private void PrivateInitializeMapSnappingEnvironment()
		{
			// On an invalid map, snapping is emptied and turned off instead of being configured.
			if (!this.Map.IsValid)
			{
				this.Map.SnappingEnvironment.SnappingAgents.Clear();
				this.Map.SnappingEnvironment.Active = false;
				return;
			}

			CreateSnappingAgents();
			ApplySnappingEnvironmentTolerance();
			// The tolerance radius is shown only while snapping is enabled.
			this.Map.SnappingEnvironment.Active = MobileApplication.Current.Settings.SnappingEnabled;
			this.Map.SnappingEnvironment.ShowToleranceRadius = MobileApplication.Current.Settings.SnappingEnabled;
		}

		private void CreateSnappingAgents()
		{
			// The agents are rebuilt from scratch, one feature-snapping agent for each source in
			// every cache layer.
			this.Map.SnappingEnvironment.SnappingAgents.Clear();
			foreach (MapLayer mapLayer in this.Map.MapLayers)
			{
				if (mapLayer is MobileCacheMapLayer)
				{
					MobileCacheMapLayer mobileCacheMapLayer = mapLayer as MobileCacheMapLayer;
					foreach (FeatureSource featureSource in mobileCacheMapLayer.MobileCache.FeatureSources)
					{
						SnappingAgent agent = new SnappingAgent(featureSource);
						agent.SnappingType = SnappingType.Feature;
						agent.Active = true;
						this.Map.SnappingEnvironment.SnappingAgents.Add(agent);
					}
				}
			}
		}

		private void ApplicationSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!this.Map.IsValid)
			{
				return;
			}

			if ((e.PropertyName == "SnappingTolerance") || (e.PropertyName == "SnappingToleranceUnits"))
			{
				ApplySnappingEnvironmentTolerance();
			}
			else if (e.PropertyName == "SnappingEnabled")
			{
				this.Map.SnappingEnvironment.Active = MobileApplication.Current.Settings.SnappingEnabled;
				this.Map.SnappingEnvironment.ShowToleranceRadius = MobileApplication.Current.Settings.SnappingEnabled;
			}
		}

		private void ApplySnappingEnvironmentTolerance()
		{
			if (this.Map != null && this.Map.Unit != null)
			{
				double snapTolerance = 0;

				if (MobileApplication.Current.Settings.SnappingToleranceUnits.UnitType == SnapToleranceUnits.Spatial)
				{
					// Spatial tolerances are converted into map units. For example, 10 m on a map
					// in feet gives about 32.8.
					snapTolerance = Unit.FromUnitToUnit(
						MobileApplication.Current.Settings.SnappingTolerance,
						MobileApplication.Current.Settings.SnappingToleranceUnits.SpatialUnit,
						this.Map.Unit);
				}
				else
					snapTolerance = Convert.ToInt32(MobileApplication.Current.Settings.SnappingTolerance);

				this.Map.SnappingEnvironment.Tolerance = snapTolerance;
				this.Map.SnappingEnvironment.ToleranceUnits = MobileApplication.Current.Settings.SnappingToleranceUnits.UnitType;
			}
		}

		private void CleanUpVolatileDirectory()
		{
			if (Directory.Exists(this.VolatilePath))
			{
				DirectoryInfo dirInfo = new DirectoryInfo(this.VolatilePath);
				foreach (FileInfo file in dirInfo.GetFiles())
				{
					try
					{
						file.Delete();
					}
					catch
					{ }
				}
				foreach (DirectoryInfo directory in dirInfo.GetDirectories())
				{
					try
					{
						directory.Delete(true);
					}
					catch
					{ }
				}
			}
		}

		private void PrivatePreUninitialize()
		{
			MobileApplication.Current.Settings.PropertyChanged -= ApplicationSettingsPropertyChanged;
		}

		private void PrivatePostUninitialize()
		{
			CleanUpVolatileDirectory();
		}

		private void PrivateDispose(bool disposing)
		{
			if (disposing)
			{
				if (_selectTaskPage != null)
				{
					_selectTaskPage.Dispose();
					_selectTaskPage = null;
				}

				if (SettingsPage != null)
				{
					SettingsPage.Close(false);
					SettingsPage = null;
				}

				if (AreaofInterests != null)
				{
					AreaofInterests.Clear();
					AreaofInterests = null;
				}

				if (_mapLayerInfos != null)
				{
					_mapLayerInfos.Clear();
					_mapLayerInfos = null;
				}

				if (_featureTypeHelper != null)
				{
					_featureTypeHelper.Clear();
					_featureTypeHelper = null;
				}

				if (_initialDialogs != null)
				{
					foreach (Dialog dialog in _initialDialogs)
					{
						dialog.Dispose();
					}
					_initialDialogs.Clear();
					_initialDialogs = null;
				}

				//	SingletonMapForm contained within this project is closed here
				//	so that it is closed soon.

				if (_mapForm != null)
				{
					_mapForm.Close(false);
					_mapForm = null;
				}

				_workListTask = null;
			}
		}
		
		#region Private Fields

		private const string _projectSettingsFileName = "ProjectSettings.json";
		private const string _volatileDirectoryName = "Volatile";

		private ProjectFile _projectFile; // negotiates files on file system
		private FeatureTypeDictionary _featureTypeHelper;

		private bool _initialized;
		private GpsAveragingSettings _currentGpsAveragingSettings;
		private GpsAveragingSettings _defaultGpsAveragingSettings;
		private GpsStreamingSettings _currentGpsStreamingSettings;
		private GpsStreamingSettings _defaultGpsStreamingSettings;

		private GpsQualityFilter _defaultGpsQualityFilter;
		private GpsQualityFilter _currentGpsQualityFilter;

		private Identity _currentIdentity;

		private BindingList<MapLayerInfo> _mapLayerInfos = new BindingList<MapLayerInfo>();
		private ProjectDetails _projectDetails;

		private IIdentityManager _identityManager;
		private IdentityExtendedProperty _identityProperty;

		// Retained for project export
		private List<string> _ameFilesToDelete = new List<string>();

		private SynchronizeTask _synchronizeTask;

		private IList<Dialog> _initialDialogs = new List<Dialog>();

		private bool _disposed;

		private SingletonMapForm _mapForm;
		private WorkListTask _workListTask;
		private CollectFeaturesTask _collectFeaturesTask;
		private bool _searchedForWorkList;

		private EditAttributesPageFactory _editPageFactory;
		private ViewAttributesPageFactory _viewPageFactory;

		private Pages.SelectTaskPage _selectTaskPage;

		private Envelope _fullExtent;
		#endregion
	}
}
