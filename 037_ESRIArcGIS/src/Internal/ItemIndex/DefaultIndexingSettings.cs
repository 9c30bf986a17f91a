/*
 * Works out the folder and file paths used by item indexing: a per-user root under the local
 * application data folder, with resource, thumbnail, log, config and connections locations below
 * it, per-project index folders beside each project or under the root, temporary per-process
 * folders near the temp directory, and the install directory derived from an assembly location.
 * The class is exposed to COM through an IUnknown-based interface. Its constructor resolves the
 * root folder into _rootFolder, and every root-relative getter reads that field directly, so the
 * root must be set before any of them runs. Most getters cache their result in an instance field,
 * and several create the directory they return.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Reflection;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
    /// <summary>
    /// For an IUnknown COM interface the declaration order fixes the vtable slots that clients call
    /// through, so members must not be reordered or inserted in the middle.
    /// </summary>
    [Guid("FD86E754-5596-4164-81F0-B68C0619D03E"),
    ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDefaultIndexingSettings
    {
        string GetSearchResourceFolder();
        string GetDefaultIndexRootFolder();
        string GetDefaultTempProjectIndexRootFolder(string projectPath, bool bTestMode);
        string GetDefaultResourceIndexFolder();
        string GetDefaultProjectIndexFolder(string projectPath);
        string GetDefaultTempProjectIndexFolder(string projectPath, bool bTestMode);
        string GetDefaultThumbnailFolder();
        string GetDefaultLogPath();
        string GetDefaultLogMTLPath();
        string GetDefaultLogTDNPath();
        string GetDefaultLogIntermediatePath();
        string GetDefaultConfigFolder();
        string GetDefaultConfigPath();
        string GetDefaultConnectionsFolderPath();
        string GetInstallDir();
    }

    [Guid("A880F3AF-73E9-4357-A4B7-B9438D5B5C50")]
    [ProgId("DefaultIndexingSettings")]
    [ComVisible(true)]
    public class DefaultIndexingSettings : IDefaultIndexingSettings
    {
        /// <summary>
        /// Filled by the static constructor from Path.DirectorySeparatorChar, so it is a backslash
        /// on Windows.
        /// </summary>
        public static string DIRECTORY_SEPERATOR;
        private const string INDEX_ROOT_FOLDER_NAME = "Index";
        private const string INDEX_RESOURCE_FOLDER_NAME = "ResourceIndex";
        private const string INDEX_PROJECTS_ROOT_FOLDER_NAME = "ProjectIndex";
        private const string INDEX_RESOURCR_THUMBNAIL_FOLDER_NAME = "Thumbnail";
        /// <summary>
        /// Prefix of temporary per-process index folder names, followed by the process id, an
        /// underscore and the project name.
        /// </summary>
        private const string INDEX_ROOT_NAME_APTI = "APTI_";
        private const string INDEX_LOG_FOLDER_NAME = "Log";
        private const string INDEX_LOG_MTL_FOLDER_NAME = "MTL";
        private const string INDEX_LOG_TDN_FOLDER_NAME = "TDN";
        private const string INDEX_LOG_INTERMEDIATE_FOLDER_NAME = "Intermediate";
        private const string INDEX_LOG_FILE_NAME = "IndexingIssues.log";
        private const string INDEX_CONFIG_FOLDER_NAME = "Config";
        private const string INDEX_CONFIG_FILE_NAME = "IndexingConfig.cfg";
        private const string INDEX_CONN_FOLDER_NAME = "Connections";
        private const string ESRI = "ESRI";
        private const string INSTALL_REG_KEY = "InstallDir";
        private static string SEARCH_RESOURCE_FOLDER;
        private static string INSTALL_REG_PATH;

        /// <summary>
        /// Lazily filled path caches, where an empty string means not yet resolved; only
        /// _rootFolder is set during construction.
        /// </summary>
        private string _searchResFolder = string.Empty;
        private string _rootFolder = string.Empty;
        private string _resourceFolder = string.Empty;
        private string _projectsFolder = string.Empty;
        private string _thumbnailPath = string.Empty;
        private string _logFolderPath = string.Empty;
        private string _LogPath = string.Empty;
        private string _LogMTLPath = string.Empty;
        private string _LogTDNPath = string.Empty;
        private string _LogIntermediatePath = string.Empty;
        private string _configFolder = string.Empty;
        private string _configPath = string.Empty;
        private string _connFolder = string.Empty;
        private string _installDir = string.Empty;

        /// <summary>
        /// Builds the separator-dependent names once at type load, before any instance exists; on
        /// Windows SEARCH_RESOURCE_FOLDER becomes Resources\SearchResources.
        /// </summary>
        static DefaultIndexingSettings()
        {
            char seperator = Path.DirectorySeparatorChar;
            DIRECTORY_SEPERATOR = seperator.ToString();
            SEARCH_RESOURCE_FOLDER = "Resources" + DIRECTORY_SEPERATOR + "SearchResources";
            INSTALL_REG_PATH = "Software" + DIRECTORY_SEPERATOR + ESRI + DIRECTORY_SEPERATOR + "ArcGIS XI Desktop (64 bit)";
        }

        public DefaultIndexingSettings()
        {
            // Must run here because the root-relative getters read _rootFolder directly instead of
            // calling GetIndexRootFolder themselves.
            GetIndexRootFolder();
        }

        ~DefaultIndexingSettings()
        {
        }

        public string GetSearchResourceFolder()
        {
            // Directory where we keep keep search related resources - index schema files
            if (string.IsNullOrEmpty(_searchResFolder))
            {
                // With an install directory of C:\App this gives C:\App\Resources\SearchResources;
                // the result is cached and never checked again.
                _searchResFolder = Path.Combine(GetInstallDir(), SEARCH_RESOURCE_FOLDER);
            }
            return _searchResFolder;
        }

        public string GetDefaultIndexRootFolder()
        {
            return _rootFolder;
        }

        public string GetDefaultTempProjectIndexRootFolder(string projectPath, bool bTestMode)
        {
            string projectIndexPath = string.Empty;
            try
            {
                // Directory where we keep keep indexing related configuration and log files
                string projectName = Path.GetFileNameWithoutExtension(projectPath);

                // The process id separates processes that index the same project: process 4321
                // with D:\Maps\Roads.aprx gives APTI_4321_Roads.
                string rootName = INDEX_ROOT_NAME_APTI + Process.GetCurrentProcess().Id.ToString() + "_" + projectName;
                // Path.GetTempPath ends with a separator, so GetParent of it returns the temp
                // folder itself; with C:\T\Temp\ test mode gives C:\T\Temp\APTI_4321_Roads and
                // normal mode goes one level higher to C:\T\APTI_4321_Roads.
                if (bTestMode)
                {
                    projectIndexPath = Path.Combine(Directory.GetParent(Path.GetTempPath()).FullName, rootName);
                }
                else
                {
                    projectIndexPath = Path.Combine(Directory.GetParent(Directory.GetParent(Path.GetTempPath()).FullName).FullName, rootName);
                }
            }
            catch (Exception ex)
            {
            }
            // Returns an empty string if any step throws, since the exception is caught here.
            return projectIndexPath;
        }

        public string GetDefaultResourceIndexFolder()
        {
            // Directory where we will keep the indexing (resource/project) and thumbnail files
            if (string.IsNullOrEmpty(_resourceFolder) || !File.Exists(_resourceFolder))
            {
                // The cache is kept only while a file exists at it; File.Exists is false for a
                // directory, so this path is rebuilt from the current _rootFolder on each call.
                // The folder is not created here.
                string folder = Path.Combine(_rootFolder, INDEX_RESOURCE_FOLDER_NAME);
                _resourceFolder = folder;
            }
            return _resourceFolder;
        }

        /// <summary>
        /// Prefers an Index folder beside the project; when the project's directory exists but
        /// fails the write check, it falls back to a folder under &lt;root&gt;\ProjectIndex whose
        /// name encodes the whole preferred path.
        /// </summary>
        public string GetDefaultProjectIndexFolder(string projectPath)
        {
            try
            {
                // Directory where we will keep the indexing for the projects (mxd/aprx files)
                if (string.IsNullOrEmpty(_projectsFolder) || !File.Exists(_projectsFolder))
                {
                    string projectDirectory = Path.GetDirectoryName(projectPath);
                    string projectName = Path.GetFileNameWithoutExtension(projectPath);
                    projectName = projectName.Replace(@"\", "__").Replace(":", "~");

                    // D:\Maps\Roads.aprx gives D:\Maps\Index\Roads; when D:\Maps does not exist,
                    // this path is stored as it is.
                    string path = Path.Combine(projectDirectory, "Index", projectName);
                    if (Directory.Exists(projectDirectory))
                    {
                        try
                        {
                            if (!HasWritePermission(projectDirectory)) //Custom methodto check write permissions
                            {
                                // Flattens the whole preferred path into one folder name:
                                // D:\Maps\Index\Roads becomes D~__Maps__Index__Roads, which is
                                // then placed under <root>\ProjectIndex.
                                projectName = path.Replace(@"\", "__").Replace(":", "~");
                                path = Path.Combine(_rootFolder, INDEX_PROJECTS_ROOT_FOLDER_NAME);
                                path = Path.Combine(path, projectName);
                                _projectsFolder = path;
                            }
                            else
                            {
                                _projectsFolder = path;
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        _projectsFolder = path;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // An exception leaves _projectsFolder at its earlier value, which is empty on the
            // first call.
            return _projectsFolder;
        }

        /// <summary>
        /// Uses the same temp location as GetDefaultTempProjectIndexRootFolder, extended with the
        /// project name and ProjectIndex, so normal mode gives
        /// C:\T\APTI_4321_Roads\Roads\ProjectIndex.
        /// </summary>
        public string GetDefaultTempProjectIndexFolder(string projectPath, bool bTestMode)
        {
            string projectIndexPath = string.Empty;
            try
            {
                // Directory where we keep keep indexing related project files and thumbnail
                string projectName = Path.GetFileNameWithoutExtension(projectPath);
                string rootName = INDEX_ROOT_NAME_APTI + Process.GetCurrentProcess().Id.ToString() + "_" + projectName;
                if (bTestMode)
                {
                    projectIndexPath = Path.Combine(Directory.GetParent(Path.GetTempPath()).FullName, rootName, projectName);
                }
                else
                {
                    projectIndexPath = Path.Combine(Directory.GetParent(Directory.GetParent(Path.GetTempPath()).FullName).FullName, rootName, projectName);
                }

                string thumbnailTestPath = Path.Combine(projectIndexPath, INDEX_RESOURCR_THUMBNAIL_FOLDER_NAME);
                // Writes an empty indx file into the Thumbnail folder only when that folder
                // already exists; File.Create replaces any earlier file, and the folder itself is
                // not created here.
                if (Directory.Exists(thumbnailTestPath) && HasWritePermission(thumbnailTestPath))
                {
                    using (FileStream fs = File.Create(Path.Combine(thumbnailTestPath, "indx")))
                    {
                    }
                }
                projectIndexPath = Path.Combine(projectIndexPath, INDEX_PROJECTS_ROOT_FOLDER_NAME);
            }
            catch (Exception ex)
            {
            }
            // If creating the marker file throws, the path is returned without the ProjectIndex
            // suffix; if an earlier step throws, an empty string is returned.
            return projectIndexPath;
        }

        /// <summary>
        /// Returns an empty string until &lt;root&gt;\Thumbnail exists, because this getter never
        /// creates that folder; once the folder exists, an indx marker file is rewritten in it on
        /// each call.
        /// </summary>
        public string GetDefaultThumbnailFolder()
        {
            try
            {
                // Directory where we will keep the thumbnail image for resources (and projects)
                if (string.IsNullOrEmpty(_thumbnailPath) || !File.Exists(_thumbnailPath))
                {
                    string path = Path.Combine(_rootFolder, INDEX_RESOURCR_THUMBNAIL_FOLDER_NAME);

                    // Creat indx file to make sure the folder is created with correct permission.
                    if (Directory.Exists(path))
                    {
                        using (FileStream fs = File.Create(Path.Combine(path, "indx")))
                        {
                        }
                    }
                    // Check the folder again if it still exists in the System
                    if (Directory.Exists(path))
                    {
                        _thumbnailPath = path;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return _thumbnailPath;
        }

        public string GetDefaultLogPath()
        {
            // Directory where we keep indexing log information
            if (string.IsNullOrEmpty(_LogPath) || !File.Exists(_LogPath))
            {
                // Only the Log folder is created; the IndexingIssues.log file itself is not
                // created here.
                _LogPath = Path.Combine(GetDefaultLogFolder(), INDEX_LOG_FILE_NAME);
            }
            return _LogPath;
        }
        /// <summary>
        /// The MTL, TDN and Intermediate getters follow one pattern: a subfolder of the Log folder,
        /// created when missing and rebuilt on each call because File.Exists is false for
        /// directories.
        /// </summary>
        public string GetDefaultLogMTLPath()
        {
            // Directory where we keep indexing mtl log information
            if (string.IsNullOrEmpty(_LogMTLPath) || !File.Exists(_LogMTLPath))
            {
                _LogMTLPath = Path.Combine(GetDefaultLogFolder(), INDEX_LOG_MTL_FOLDER_NAME);
                if (!Directory.Exists(_LogMTLPath))
                {
                    Directory.CreateDirectory(_LogMTLPath);
                }
            }
            return _LogMTLPath;
        }
        public string GetDefaultLogTDNPath()
        {
            // Directory where we keep indexing tdn log information
            if (string.IsNullOrEmpty(_LogTDNPath) || !File.Exists(_LogTDNPath))
            {
                _LogTDNPath = Path.Combine(GetDefaultLogFolder(), INDEX_LOG_TDN_FOLDER_NAME);
                if (!Directory.Exists(_LogTDNPath))
                {
                    Directory.CreateDirectory(_LogTDNPath);
                }
            }
            return _LogTDNPath;
        }

        public string GetDefaultLogIntermediatePath()
        {
            // Directory where we keep indexing Intermediate log information
            if (string.IsNullOrEmpty(_LogIntermediatePath) || !File.Exists(_LogIntermediatePath))
            {
                _LogIntermediatePath = Path.Combine(GetDefaultLogFolder(), INDEX_LOG_INTERMEDIATE_FOLDER_NAME);
                if (!Directory.Exists(_LogIntermediatePath))
                {
                    Directory.CreateDirectory(_LogIntermediatePath);
                }
            }
            return _LogIntermediatePath;
        }

        public string GetDefaultConfigFolder()
        {
            // Directory where we keep indexing related configuration
            if (string.IsNullOrEmpty(_configFolder) || !File.Exists(_configFolder))
            {
                string path = Path.Combine(_rootFolder, INDEX_CONFIG_FOLDER_NAME);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                if (Directory.Exists(path))
                {
                    _configFolder = path;
                }
            }
            return _configFolder;
        }

        public string GetDefaultConfigPath()
        {
            // Directory where we keep indexing related configuration
            if (string.IsNullOrEmpty(_configPath) || !File.Exists(_configPath))
            {
                string path = Path.Combine(_rootFolder, INDEX_CONFIG_FOLDER_NAME);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                if (Directory.Exists(path))
                {
                    // Returns <root>\Config\IndexingConfig.cfg without creating the file; once
                    // that file exists, the File.Exists check lets later calls reuse this cached
                    // path.
                    _configPath = Path.Combine(path, INDEX_CONFIG_FILE_NAME);
                }
            }
            return _configPath;
        }

        public string GetDefaultConnectionsFolderPath()
        {
            // Directory where we keep connection files for remote services/machines
            if (string.IsNullOrEmpty(_connFolder) || !File.Exists(_connFolder))
            {
                // Same create-then-confirm pattern as the Config folder, giving
                // <root>\Connections.
                string path = Path.Combine(_rootFolder, INDEX_CONN_FOLDER_NAME);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                if (Directory.Exists(path))
                {
                    _connFolder = path;
                }
            }
            return _connFolder;
        }

        public string GetInstallDir()
        {
            if (string.IsNullOrEmpty(_installDir))
            {
                // GetCallingAssembly names the assembly of the method that called GetInstallDir,
                // so the result depends on the caller. C:\App\bin\X.dll gives C:\App; a location
                // without a \bin\ segment makes LastIndexOf return -1 and Substring throw.
                string exePath = Assembly.GetCallingAssembly().Location;
                int lastindex = exePath.LastIndexOf("\\bin\\", StringComparison.CurrentCultureIgnoreCase);
                _installDir = exePath.Substring(0, lastindex);
            }
            return _installDir;
        }

        private void GetIndexRootFolder()
        {
            if (string.IsNullOrEmpty(_rootFolder))
            {
                // The path is LocalApplicationData\ESRI\Index; when the folder still does not
                // exist afterwards, _rootFolder stays empty and later Path.Combine calls yield
                // paths relative to the current directory.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ESRI, INDEX_ROOT_FOLDER_NAME);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                //Make sure the folder is created

                if (Directory.Exists(folder))
                {
                    _rootFolder = folder;
                }
            }
        }

        private string GetDefaultLogFolder()
        {
            // Unlike the other caches this one is checked only for emptiness, so after the first
            // successful call the Log folder is neither checked nor recreated.
            if (string.IsNullOrEmpty(_logFolderPath))
            {
                string path = Path.Combine(_rootFolder, INDEX_LOG_FOLDER_NAME);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                _logFolderPath = path;
            }
            return _logFolderPath;
        }

        private bool HasWritePermission(string folderPath)
        {
            try
            {
                // Checks whether the current AppDomain's granted permission set contains write
                // access to the path; any exception during the check yields false.
                PermissionSet permissions1 = new PermissionSet(PermissionState.None);
                FileIOPermission permissions2 = new FileIOPermission(FileIOPermissionAccess.Write, folderPath);
                permissions1.AddPermission(permissions2);
                return permissions1.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
            }
            catch (Exception ex)
            {
            }
            return false;
        }
    }
}
