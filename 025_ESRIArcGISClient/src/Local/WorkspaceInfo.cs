using System;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Class defining information for accessing a workspace, containing a unique id and Local Server WorkspaceFactoryType specifying the type of workspace, such as ShapefileFolder or FileGDB
    /// </summary>
    public class WorkspaceInfo 
    {
        private string _id;
        private string _connectionString;
        private string _connectionPath;
        private WorkspaceFactoryType _factoryType;
        private bool _lockVersion;

        /// <summary>
        /// Gates every setter; the constructors set it true, and setters throw once it is false.
        /// </summary>
        internal bool Editable
        {
            get
            ;
            set
            ;                
        }

        /// <summary>
        /// Unique id to be associated with the workspace.
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (!Editable)
                    throw new InvalidOperationException(String.Format(Resources.WorkspaceInfo_0CantChangeWhenServiceRunning, "WorkspaceInfo"));
                _id = value;
            }
        }

        /// <summary>
        /// Connection string to be passed to the factory specified.  Path to geodatabse is "DATABASE=" + path.  Path to shapefile folder is "DATABASE=" + path.  Path to raster folder is "DATABASE=" + path.  Connection string connecting to sde database is described with SDE connection files.  Path to ".sde" formatted connection file of an enterprise geodatabase.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                if (!Editable)
                    throw new InvalidOperationException(String.Format(Resources.WorkspaceInfo_0CantChangeWhenServiceRunning, "WorkspaceInfo"));
                _connectionString = value;
            }
        }

        /// <summary>
        /// Path to ".sde" formatted connection file of an enterprise geodatabase.
        /// </summary>
        public string SDEConnectionFilePath
        {
            get
            {
                return _connectionPath;
            }
            set
            {
                if (!Editable)
                    throw new InvalidOperationException(String.Format(Resources.WorkspaceInfo_0CantChangeWhenServiceRunning, "WorkspaceInfo"));
                _connectionPath = value;
            }
        }

        /// <summary>
        /// Factory type used to open the connection.  Values: FileGDB, Shapefile, Raster, SDE.
        /// </summary>
        public WorkspaceFactoryType FactoryType
        {
            get
            {
                return _factoryType;
            }
            set
            {
                if (!Editable)
                    throw new InvalidOperationException(String.Format(Resources.WorkspaceInfo_0CantChangeWhenServiceRunning, "WorkspaceInfo"));
                _factoryType = value;
            }
        }

        /// <summary>
        /// Locks the version of the SDE database, default is false.
        /// </summary>
        public bool LockVersion
        {
            get
            {
                return _lockVersion;
            }
            set
            {
                if (!Editable)
                    throw new InvalidOperationException(String.Format(Resources.WorkspaceInfo_0CantChangeWhenServiceRunning, "WorkspaceInfo"));
                _lockVersion = value;
            }
        }

        /// <summary>
        /// Helper method to create a workspace for a file geodatabase.
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="pathToFolder">File path to the ".gdb" folder.</param>
        public static WorkspaceInfo CreateFileGeoDatabaseConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.FileGDB, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Helper method to create a workspace for a shapefile directory.
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="pathToFolder">File path to the directory containing the shapefiles.</param>
        public static WorkspaceInfo CreateShapefileFolderConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.Shapefile, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Helper method to create a workspace for a raster directory.
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="pathToFolder">File path to the directory containing the raster folders.</param>
        public static WorkspaceInfo CreateRasterFolderConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.Raster, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Helper method to create a workspace for an SDE file connection (.sde format).
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="pathToSdeConnectionFile">File path to the SDE connection file.</param>
        public static WorkspaceInfo CreateSDEConnectionFromFilePath(string workspaceID, string pathToSdeConnectionFile)
        {
            return CreateSDEConnectionFromFilePath(workspaceID, pathToSdeConnectionFile, false);
        }

        /// <summary>
        /// Helper method to create a workspace for an SDE file connection (.sde format).
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="pathToSdeConnectionFile">File path to the SDE connection file.</param>
        /// <param name="lockVersion">Whether or not the workspace will be locked for a specific version (with Multiversion editing, it is important that the workspaces being edited are mapped to locked workspaces).</param>
        public static WorkspaceInfo CreateSDEConnectionFromFilePath(string workspaceID, string pathToSdeConnectionFile, bool lockVersion)
        {
            // Object initializer runs after the parameterless constructor has set Editable, so
            // these assignments pass the checks.
            return new WorkspaceInfo
                       {
                           Id = workspaceID,
                           FactoryType = WorkspaceFactoryType.SDE,
                           SDEConnectionFilePath = pathToSdeConnectionFile,
                           LockVersion = lockVersion
                       };
        }

        /// <summary>
        /// Helper method to create a workspace for an SDE connection string.
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="connectionString">Connection string to the database - typically includes a string describing the EngineFactory to custom tailor the EngineFactory to a particular format such as:
        /// 
        ///  //Connect to SDE enterprise geodatabase on your local machine using
        ///   //username='your_username' password='your_password'
        ///   DATABASE=NameOfCoarseDatabase;USER=your_username;PASSWORD=your_password;VERSION=YourVersion;CONNECTION_MODE=nonTransientOptimized;INSTANCE=auth_port:your_port;SERVER=your_server
        /// </param>
        public static WorkspaceInfo CreateSDEConnection(string workspaceID, string connectionString)
        {
            return CreateSDEConnection(workspaceID, connectionString, false);
        }

        /// <summary>
        /// Helper method to create a workspace for an SDE connection string.
        /// </summary>
        /// <param name="workspaceID">Unique id for accessing the workspace.</param>
        /// <param name="connectionString">Connection string to the database - typically includes a string describing the EngineFactory to custom tailor the EngineFactory to a particular format such as:
        /// 
        ///  //Connect to SDE enterprise geodatabase on your local machine using
        ///   //username='your_username' password='your_password'
        ///   DATABASE=NameOfCoarseDatabase;USER=your_username;PASSWORD=your_password;VERSION=YourVersion;CONNECTION_MODE=nonTransientOptimized;INSTANCE=auth_port:your_port;SERVER=your_server
        /// </param>
        /// <param name="lockVersion">Whether or not the workspace will be locked for a specific version (with Multiversion editing, it is important that the workspaces being edited are mapped to locked workspaces).</param>
        public static WorkspaceInfo CreateSDEConnection(string workspaceID, string connectionString, bool lockVersion)
        {
            return new WorkspaceInfo
                       {
                           Id = workspaceID,
                           FactoryType = WorkspaceFactoryType.SDE,
                           ConnectionString = connectionString,
                           LockVersion = lockVersion
                       };
        }

        public WorkspaceInfo()
        {
            Editable = true;
        }


        /// <summary>
        /// Editable must be set first or the property assignments below would throw.
        /// </summary>
        public WorkspaceInfo(string workspaceId, WorkspaceFactoryType factoryType, string connectionString, bool lockVersion)
        {
            Editable = true;
            Id = workspaceId;
            FactoryType = factoryType;
            ConnectionString = connectionString;
            LockVersion = lockVersion;
        }

        /// <summary>
        /// This overload passes true for lockVersion, while the SDE helpers default to false.
        /// </summary>
        public WorkspaceInfo(string workspaceId, WorkspaceFactoryType factoryType, string connectionString)
            :
                this(workspaceId, factoryType, connectionString, true)
        {

        }


    }
}
