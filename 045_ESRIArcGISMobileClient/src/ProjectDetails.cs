/*
 * Builds readable, display-ready strings and string lists describing a loaded project: its name,
 * description and folder, on-disk data sizes, sync times and errors, extensions, tasks and data
 * sources. Every value is computed when its property is read. Most values come from
 * MobileApplication.Current.Project rather than the project passed to the constructor, so both are
 * expected to be the same project. Empty results are replaced by the localized "None" resource
 * text. Size properties sum file lengths by walking directories recursively through CalculateSize.
 * SaveToFile writes every public property to a text file via reflection, so any new public
 * property automatically appears in that output.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ESRI.ArcGIS.Mobile;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A helper class to generate a summary of a project for a more readable representation 
    /// of a Project in a PropertyGrid.
    /// </summary>
    public class ProjectDetails
    {
        /// <summary>
        /// Project supplied at construction. Only the title, description, location, operational
        /// size and projection read from it.
        /// </summary>
        private Project _project;

        /// <summary>
        /// Lazily built name lists, one per list property. Each stays null until its getter first
        /// runs, and after that the getter returns the same instance.
        /// </summary>
        private IList<string> _projectExtensions;
        private IList<string> _projectUnloadedExtensions;

        private IList<string> _projectTasks;
        private IList<string> _projectUnloadedTasks;

        private IList<string> _mobileServices;
        private IList<string> _featureServices;

        private IList<string> _tiledMapServices;
        private IList<string> _tiledDatasets;

        private IList<string> _streetmaps;
        /// <summary>
        /// Creates a new instance of <see cref="ProjectDetails"/>
        /// </summary>
        /// <param name="project">A <see cref="Project"/> to generate details for</param>
        public ProjectDetails(Project project)
        {
            _project = project;
        }
        /// <summary>
        /// Returns the project file's Name.
        /// </summary>
        public string ProjectTitle
        {
            get
            {
                return _project.ProjectFile.Name;
            }
        }

        /// <summary>
        /// Returns the "None" resource text when the project file's description is null or empty.
        /// </summary>
        public string ProjectDescription
        {
            get
            {
                if (string.IsNullOrEmpty(_project.ProjectFile.ItemInfo.Description))
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
                else
                {
                    return _project.ProjectFile.ItemInfo.Description;
                }
            }
        }

        public string ProjectLocation
        {
            get
            {
                if (string.IsNullOrEmpty(_project.ProjectFile.DirectoryName))
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
                else
                {
                    return _project.ProjectFile.DirectoryName;
                }
            }
        }

        /// <summary>
        /// Adds up the bytes of every mobile cache storage folder, then chooses kilobytes or
        /// megabytes for display.
        /// </summary>
        public string OperationalDataSize
        {
            get
            {
                double total = 0;
                // CalculateSize throws if a storage path does not exist, because
                // DirectoryInfo.GetFiles requires an existing directory.
                foreach (var mc in _project.EnumerateMobileCaches())
                {
                    DirectoryInfo d = new DirectoryInfo(mc.StoragePath);
                    total += CalculateSize(d);
                }
                // Converts bytes to MB, rounded to three decimals. For example, 524288 bytes gives
                // 0.5 and 3145728 bytes gives 3.0.
                total = Math.Round(total/(1024.0 * 1024.0), 3);
                // A total below about 0.0005 MB (around 524 bytes) rounds to zero and is reported
                // as none.
                if (total > 0)
                {
                    // A value under 1 MB is shown in KB instead. For example, 0.5 MB times 1024
                    // gives 512 KB.
                    if (Math.Floor(total) == 0)
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.OperationalDataSizeKBFormat, Math.Round(total*1024, 3));
                    else
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.OperationalDataSizeMBFormat, total);
                }
                else
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.OperationalDataColon + ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
            }
        }
        /// <summary>
        /// Same byte-to-KB-or-MB formatting as OperationalDataSize, but summed over the folders of
        /// the project's tile cache layers.
        /// </summary>
        public string TiledDatasetDataSize
        {
            get
            {
                double total = 0;
                foreach (MapLayerInfo info in MobileApplication.Current.Project.MapLayerInfos)
                {
                    if (info is TileCacheMapLayerInfo)
                    {
                        // The cache directory is searched for among the application's basemap
                        // directories. A null result, or a folder that does not exist, is skipped,
                        // so a tile cache that cannot be found adds nothing to the total.
                        string path = MobileApplication.Current.FindTileCachePath(
                               MobileApplication.Current.BasemapDirectories,
                               (info as TileCacheMapLayerInfo).CacheDirectory);

                        if (path != null && Directory.Exists(path))
                        {
                            DirectoryInfo d = new DirectoryInfo(path);
                            total += CalculateSize(d);
                        }                       
                    }
                }
                total = Math.Round(total / (1024.0 * 1024.0), 3);
                if (total > 0)
                {
                    if (Math.Floor(total) == 0)
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.TiledDatasetDataSizeKBFormat, Math.Round(total * 1024, 3));
                    else
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.TiledDatasetDataSizeMBFormat, total);
                }else
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.TiledDataSetsColon + ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
            }
        }

        /// <summary>
        /// Same calculation as TiledDatasetDataSize, applied to street map layers that are located
        /// through FindStreetmapPath.
        /// </summary>
        public string StreetmapDataSize
        {
            get
            {
                double total = 0;
                foreach (MapLayerInfo info in MobileApplication.Current.Project.MapLayerInfos)
                {
                    if (info is StreetMapLayerInfo)
                    {
                        string path = MobileApplication.Current.FindStreetmapPath(
                               MobileApplication.Current.BasemapDirectories,
                               (info as StreetMapLayerInfo).CacheDirectory);

                        if (path != null && Directory.Exists(path))
                        {
                            DirectoryInfo d = new DirectoryInfo(path);
                            total += CalculateSize(d);
                        }
                    }
                }
                total = Math.Round(total / (1024.0 * 1024.0), 3);
                if (total > 0)
                {
                    if (Math.Floor(total) == 0)
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.StreetMapDataSizeKBFormat, Math.Round(total * 1024, 3));
                    else
                        return String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.StreetMapDataSizeMBFormat, total);
                }
                else
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.StreetmapDatasetColon + ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
            }
        }

        /// <summary>
        /// Returns the total length in bytes of every file in the folder and in all of its
        /// subfolders, found by recursion. A double is used so that very large totals do not
        /// overflow. An exception from GetFiles or GetDirectories, such as a missing folder or
        /// denied access, propagates to the caller.
        /// </summary>
        internal static double CalculateSize(DirectoryInfo d)
        {
            double s = 0;
            FileInfo[] fis = d.GetFiles();
            foreach (FileInfo fi in fis)
            {
                s += fi.Length;
            }
            DirectoryInfo[] dis = d.GetDirectories();
            foreach (DirectoryInfo di in dis)
            {
                s += CalculateSize(di);
            }
            return s;
        }
        /// <summary>
        /// Returns the coordinate system name of the project's spatial reference.
        /// </summary>
        public string Projection
        {
            get
            {
                return _project.SpatialReference.CoordinateSystemName;
            }
        }

        /// <summary>
        /// Despite the property name, this reports the project file's LastModifiedTime. The value
        /// is parsed with Convert.ToDateTime using the current culture and formatted again in that
        /// same culture, so an unparsable value throws.
        /// </summary>
        public string ProjectCreated
        {
            get
            {
                if (!string.IsNullOrEmpty(MobileApplication.Current.Project.ProjectFile.ItemInfo.LastModifiedTime))
                {
                    return Convert.ToDateTime(MobileApplication.Current.Project.ProjectFile.ItemInfo.LastModifiedTime).ToString();
                }
                else
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
            }
        }

        /// <summary>
        /// Shows "None" when there is no synchronize task or state, or when the last download time
        /// has never been set.
        /// </summary>
        public string LastGetData
        {
            get
            {
                if (MobileApplication.Current.Project.SynchronizeTask != null &&
                    MobileApplication.Current.Project.SynchronizeTask.State != null)
                {
                    // The time is compared as text against DateTime.MinValue's text. Both strings
                    // are produced with the same current culture, so the default unset value
                    // matches and is treated as "never".
                    string datetime = MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadTime.ToString();
                    if (!string.IsNullOrEmpty(datetime))
                    {
                        DateTime da = DateTime.MinValue;
                        if (!string.Equals(da.ToString(), datetime))
                        {
                             return MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadTime.ToString();
                        }
                    }
                   
                }

                return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Follows the same rule as LastGetData, applied to the last upload time.
        /// </summary>
        public string LastUploadData
        {
            get
            {
                if (MobileApplication.Current.Project.SynchronizeTask != null &&
                    MobileApplication.Current.Project.SynchronizeTask.State != null)
                {
                    string datetime = MobileApplication.Current.Project.SynchronizeTask.State.LastUploadTime.ToString();
                    if (!string.IsNullOrEmpty(datetime))
                    {
                        DateTime da = DateTime.MinValue;
                        if (!string.Equals(da.ToString(), datetime))
                            return MobileApplication.Current.Project.SynchronizeTask.State.LastUploadTime.ToString();
                    }
                }
                return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Returns the raw upload error text, or "None" when there is no sync state or the error
        /// text is empty.
        /// </summary>
        public string UploadError
        {
            get
            {
                if (MobileApplication.Current.Project.SynchronizeTask != null &&
                    MobileApplication.Current.Project.SynchronizeTask.State != null &&
                    !string.IsNullOrEmpty(MobileApplication.Current.Project.SynchronizeTask.State.LastUploadErrors))
                {
                    return MobileApplication.Current.Project.SynchronizeTask.State.LastUploadErrors;
                }
                else
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
                }
            }
        }

        /// <summary>
        /// Combines download errors and attachment-download errors into one text. When a sync state
        /// exists but both are empty, the result is an empty string rather than "None".
        /// </summary>
        public string DownloadError
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                if (MobileApplication.Current.Project.SynchronizeTask != null &&
                    MobileApplication.Current.Project.SynchronizeTask.State != null)
                {
                    if (!string.IsNullOrEmpty(MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadErrors))
                    { 
                        builder.Append(MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadErrors);
                    }
                    if (!string.IsNullOrEmpty(MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadAttachmentErrors)) 
                    { 
                        // Puts a blank line break and the localized heading before the attachment
                        // errors, so they stay separate from the general download errors above
                        // them.
                        builder.AppendLine();
                        builder.AppendLine(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorDownloadingAttachments);
                        builder.Append(MobileApplication.Current.Project.SynchronizeTask.State.LastDownloadAttachmentErrors);
                    }
                    return builder.ToString();
                }
                // This point is reached only when there is no synchronize task or no state.
                return ESRI.ArcGIS.Mobile.Client.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Lists the ToString text of each loaded project extension.
        /// </summary>
        public System.Collections.Generic.IList<string> ProjectExtensions
        {
            get
            {
                // Builds the list only the first time, while the field is still null. Later reads
                // return the cached list.
                if (MobileApplication.Current.Project.ProjectExtensions.Count > 0 && _projectExtensions == null)
                {
                    _projectExtensions = new List<string>();
                    foreach (ProjectExtension ext in MobileApplication.Current.Project.ProjectExtensions)
                    {
                        _projectExtensions.Add(ext.ToString());
                    }
                }
                // With no extensions, the list is replaced on every read by a single "None" entry,
                // so a property grid always shows at least one row.
                if (MobileApplication.Current.Project.ProjectExtensions.Count == 0)
                    _projectExtensions = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _projectExtensions;
            }
        }

        /// <summary>
        /// Lists the assembly names of project extensions that failed to load. It uses the same
        /// cache-then-"None" rule as ProjectExtensions.
        /// </summary>
        public System.Collections.Generic.IList<string> ProjectUnloadedExtensions
        {
            get
            {
                if (MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions.Count > 0 && _projectUnloadedExtensions == null)
                {
                    _projectUnloadedExtensions = new List<string>();
                    foreach (UnloadableElement unloadableElement in MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions)
                    {
                        _projectUnloadedExtensions.Add(unloadableElement.AssemblyName);
                    }
                }
               if (MobileApplication.Current.Project.ProjectExtensions.UnloadableExtensions.Count == 0)
                    _projectUnloadedExtensions = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _projectUnloadedExtensions;
            }
        }

        /// <summary>
        /// Lists the names of the project's tasks. It uses the same cache-then-"None" rule as
        /// ProjectExtensions.
        /// </summary>
        public System.Collections.Generic.IList<string> ProjectTasks
        {
            get
            {
                if (MobileApplication.Current.Project.Tasks.Count > 0 && _projectTasks == null)
                {
                    _projectTasks = new List<string>();
                    foreach (Task task in MobileApplication.Current.Project.Tasks)
                    {
                        _projectTasks.Add(task.Name);
                    }
                }
                if (MobileApplication.Current.Project.Tasks.Count == 0)
                    _projectTasks = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _projectTasks;
            }
        }

        /// <summary>
        /// Lists the assembly names of tasks that failed to load.
        /// </summary>
        public System.Collections.Generic.IList<string> ProjectUnloadedTasks
        {
            get
            {
                if (MobileApplication.Current.Project.Tasks.UnloadableExtensions.Count > 0 && _projectUnloadedTasks == null)
                {
                    _projectUnloadedTasks = new List<string>();
                    foreach (UnloadableElement unloadableElement in MobileApplication.Current.Project.Tasks.UnloadableExtensions)
                    {
                        _projectUnloadedTasks.Add(unloadableElement.AssemblyName);
                    }
                }
                if (MobileApplication.Current.Project.Tasks.UnloadableExtensions.Count == 0)
                    _projectUnloadedTasks = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _projectUnloadedTasks;
            }
        }

        /// <summary>
        /// Lists the URLs of mobile cache layers that are backed by a service. The list is built
        /// once and then cached.
        /// </summary>
        public System.Collections.Generic.IList<string> MobileServices
        {
            get
            {
                if (_mobileServices == null)
                {
                    _mobileServices = new List<string>();
                    foreach (CacheMapLayerInfo mapLayerInfo in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
                    {
                        // Cache layers without a service contribute no URL, so a project with only
                        // local caches shows "None".
                        if ((mapLayerInfo is MobileCacheMapLayerInfo) && (mapLayerInfo.HasService))
                        {
                            _mobileServices.Add(mapLayerInfo.Url);
                        }
                    }
                }
                // An empty result is replaced by a one-item "None" list. Because that list is not
                // null, it is returned unchanged on every later read.
                if (_mobileServices == null || _mobileServices.Count == 0)
                    _mobileServices = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _mobileServices;
            }
        }

        /// <summary>
        /// Works the same way as MobileServices, but for feature service layers.
        /// </summary>
        public System.Collections.Generic.IList<string> FeatureServices
        {
            get
            {
                if (_featureServices == null)
                {
                    _featureServices = new List<string>();
                    foreach (CacheMapLayerInfo mapLayerInfo in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
                    {
                        if ((mapLayerInfo is FeatureServiceMapLayerInfo) && (mapLayerInfo.HasService))
                        {
                            _featureServices.Add(mapLayerInfo.Url);
                        }
                    }
                }
                if (_featureServices == null || _featureServices.Count == 0)
                    _featureServices = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _featureServices;
            }
        }

        /// <summary>
        /// Lists the URL of each tile service layer in the project's map layer list.
        /// </summary>
        public System.Collections.Generic.IList<string> TiledMapServices
        {
            get
            {
                if (_tiledMapServices == null)
                {
                    _tiledMapServices = new List<string>();
                    foreach (MapLayerInfo info in MobileApplication.Current.Project.MapLayerInfos)
                    {
                        if (info is TileServiceMapLayerInfo)
                        {
                            _tiledMapServices.Add((info as TileServiceMapLayerInfo).Url);
                        }
                    }
                }
                if (_tiledMapServices == null || _tiledMapServices.Count == 0)
                    _tiledMapServices = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _tiledMapServices;
            }
        }

        /// <summary>
        /// Lists the cache directory names of tile cache layers. These are the names shown here,
        /// not the resolved paths that TiledDatasetDataSize uses.
        /// </summary>
        public System.Collections.Generic.IList<string> TiledDatasets
        {
            get
            {
                if (_tiledDatasets == null)
                {
                    _tiledDatasets = new List<string>();
                    foreach (MapLayerInfo info in MobileApplication.Current.Project.MapLayerInfos)
                    {
                        if (info is TileCacheMapLayerInfo)
                        {
                            _tiledDatasets.Add((info as TileCacheMapLayerInfo).CacheDirectory);
                        }
                    }
                }
                if (_tiledDatasets == null || _tiledDatasets.Count == 0)
                    _tiledDatasets = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _tiledDatasets;
            }
        }

        /// <summary>
        /// Lists the cache directory names of street map layers.
        /// </summary>
        public System.Collections.Generic.IList<string> Streetmaps
        {
            get
            {
                if (_streetmaps == null)
                {
                    _streetmaps = new List<string>();
                    foreach (MapLayerInfo info in MobileApplication.Current.Project.MapLayerInfos)
                    {
                        if (info is StreetMapLayerInfo)
                        {
                            _streetmaps.Add((info as StreetMapLayerInfo).CacheDirectory);
                        }
                    }
                }
                if (_streetmaps == null || _streetmaps.Count == 0)
                    _streetmaps = new List<string>() { ESRI.ArcGIS.Mobile.Client.Properties.Resources.None };
                return _streetmaps;
            }
        }

        /// <summary>
        /// Writes a "Name=value" block for every public property, each followed by a blank line.
        /// StreamWriter(fileName) overwrites any existing file.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                StringBuilder sb = new StringBuilder();
                // Reflection picks up every public instance property, including any added later.
                // GetProperties does not guarantee the order in which properties are returned.
                IList<System.Reflection.PropertyInfo> props = new List<System.Reflection.PropertyInfo>(this.GetType().GetProperties());
                foreach (PropertyInfo propInfo in props)
                {
                    // Generic-typed properties are the IList<string> ones; each entry of such a
                    // list is written on its own line under its "Name=" header.
                    if (propInfo.PropertyType.IsGenericType)
                    {
                        sb.AppendLine(propInfo.Name + "=");
                        // Every list getter returns a List<string> instance, so this cast succeeds
                        // for them. A generic property of any other type would make it null, and
                        // the foreach would throw.
                        List<string> genericPropList = propInfo.GetValue(this, null) as List<string>;
                        foreach (string s in genericPropList)
                        {
                            sb.AppendLine(s);
                        }
                        sb.AppendLine();
                    }
                    else
                    {
                        // Non-generic values are appended through string concatenation, so a null
                        // value prints as nothing after the "=" sign.
                        sb.AppendLine(propInfo.Name + "=" + propInfo.GetValue(this, null));
                        sb.AppendLine();
                    }
                }
                // All the text is built in memory first and then written to the file in a single
                // call.
                writer.Write(sb.ToString());
                writer.Flush();
            }
        }
    }
}
