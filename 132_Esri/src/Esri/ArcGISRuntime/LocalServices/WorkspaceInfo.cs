using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.LocalServices
{
    #region WorkspaceInfo class
    /// <summary>
    /// Contains information about a Workspace to use when publishing a WorkspaceService
    /// </summary>
    public class WorkspaceInfo
    {
        #region Fields
        /// <summary>
        /// Backing fields are written directly only by their setters, which all consult Editable.
        /// </summary>
        private string _id;
        private string _connectionString;
        private string _connectionPath;
        private WorkspaceFactoryType _factoryType;
        private bool _lockVersion;
        #endregion

        #region Create Methods

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for a File Geodatabase
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="pathToFolder">Path to the folder containing the .gdb files</param>
        /// <returns>A <see cref="WorkspaceFactoryType.FileGDB"/> WorkspaceInfo</returns>
        public static WorkspaceInfo CreateFileGeoDatabaseConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.FileGDB, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for a shapefile folder.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="pathToFolder">Path to the folder containing the .shp files</param>
        /// <returns>A <see cref="WorkspaceFactoryType.Shapefile"/> WorkspaceInfo</returns>
        public static WorkspaceInfo CreateShapefileFolderConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.Shapefile, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for a raster folder.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="pathToFolder">Path to the folder containing the rasters</param>
        /// <returns>A <see cref="WorkspaceFactoryType.Raster"/> WorkspaceInfo</returns>
        public static WorkspaceInfo CreateRasterFolderConnection(string workspaceID, string pathToFolder)
        {
            return new WorkspaceInfo(workspaceID, WorkspaceFactoryType.Raster, "DATABASE=" + pathToFolder);
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for an SDE connection using an SDE connection file.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="pathToSdeConnectionFile">Path to the sde file</param>
        /// <returns>An SDE <see cref="WorkspaceFactoryType.SDE"/> workspaceInfo</returns>
        public static WorkspaceInfo CreateSDEConnectionFromFilePath(string workspaceID, string pathToSdeConnectionFile)
        {
            return CreateSDEConnectionFromFilePath(workspaceID, pathToSdeConnectionFile, false);
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for an SDE connection using an SDE connection file.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="pathToSdeConnectionFile">Path to the sde file</param>
        /// <param name="lockVersion">Option that defines if the source should be locked prior to the edit session and unlocked at the end of the edit session</param>
        /// <returns>An SDE <see cref="WorkspaceFactoryType.SDE"/> workspaceInfo</returns>
        public static WorkspaceInfo CreateSDEConnectionFromFilePath(string workspaceID, string pathToSdeConnectionFile, bool lockVersion)
        {
            // The SDE factories use the parameterless constructor, so Editable is true while the
            // initializer sets each property.
            return new WorkspaceInfo
            {
                Id=workspaceID,
                FactoryType=WorkspaceFactoryType.SDE,
                SDEConnectionFilePath=pathToSdeConnectionFile,
                LockVersion=lockVersion
            };
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for an SDE connection via a connection string.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="connectionString">SDE connection string</param>
        /// <returns>An SDE <see cref="WorkspaceFactoryType.SDE"/> workspaceInfo</returns>
        public static WorkspaceInfo CreateSDEConnection(string workspaceID, string connectionString)
        {
            return CreateSDEConnection(workspaceID, connectionString, false);
        }

        /// <summary>
        /// Creates a new <see cref="WorkspaceInfo"/> for an SDE connection via a connection string.
        /// </summary>
        /// <param name="workspaceID">ID to assign to workspace (this id will also be used as the id for service)</param>
        /// <param name="connectionString">SDE connection string</param>
        /// <param name="lockVersion">Option that defines if the source should be locked prior to the edit session and unlocked at the end of the edit session</param>
        /// <returns>An SDE <see cref="WorkspaceFactoryType.SDE"/> workspaceInfo</returns>
        public static WorkspaceInfo CreateSDEConnection(string workspaceID, string connectionString, bool lockVersion)
        {
            // Only ConnectionString is set; SDEConnectionFilePath stays null on this path.
            return new WorkspaceInfo
            {
                Id = workspaceID,
                FactoryType = WorkspaceFactoryType.SDE,
                ConnectionString = connectionString,
                LockVersion = lockVersion
            };
        }
        #endregion

        /// <summary>
        /// Instantiates a new instance of the <see cref="WorkspaceInfo"/> type.
        /// </summary>
        public WorkspaceInfo()
        {
            Editable = true;
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="WorkspaceInfo"/> type.
        /// </summary>
        /// <param name="workspaceId">The workspace Id.</param>
        /// <param name="factoryType">The type of workspace.</param>
        /// <param name="connectionString">The ConnectionString of information to load.</param>
        /// <param name="lockVersion">Option that defines if the source should be locked prior to the edit session and unlocked at the end of the edit session.</param>
        public WorkspaceInfo(string workspaceId, WorkspaceFactoryType factoryType, string connectionString, bool lockVersion)
        {
            // Editable must be set before the other assignments, since every setter below throws
            // when it is false.
            Editable = true;
            Id = workspaceId;
            FactoryType = factoryType;
            // The three-argument constructor passes true here, while the SDE factories default
            // LockVersion to false.
            ConnectionString = connectionString;
            LockVersion = lockVersion;
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="WorkspaceInfo"/> type.
        /// </summary>
        /// <param name="workspaceId">The workspace Id.</param>
        /// <param name="factoryType">The type of workspace.</param>
        /// <param name="connectionString">The ConnectionString of information to load.</param>
        public WorkspaceInfo(string workspaceId, WorkspaceFactoryType factoryType, string connectionString):this(workspaceId, factoryType, connectionString, true)
        {
        }

        #region public properties

        /// <summary>
        /// Gets the Editable property
        /// </summary>
        internal bool Editable
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public string Id
        {
            get { return _id; }
            set 
            {
                if (!Editable)
                {
                    throw new InvalidOperationException(string.Format(Esri.ArcGISRuntime.Properties.Resources.GetString("WorkspaceInfo_0CantChangeWhenServiceRunning"), "WorkspaceInfo"));
                }
                _id = value; 
            }
        }

        /// <summary>
        /// Gets or sets the ConnectionString
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set 
            { 
                if (!Editable)
                {
                    throw new InvalidOperationException(string.Format(Esri.ArcGISRuntime.Properties.Resources.GetString("WorkspaceInfo_0CantChangeWhenServiceRunning"), "WorkspaceInfo"));
                }
                _connectionString = value;
            }
        }

        /// <summary>
        /// Gets or sets the SDEConnectionFile path in case the connection is to an SDE server
        /// </summary>
        public string SDEConnectionFilePath
        {
            get { return _connectionPath; }
            set
            {
                if (!Editable)
                {
                    throw new InvalidOperationException(string.Format(Esri.ArcGISRuntime.Properties.Resources.GetString("WorkspaceInfo_0CantChangeWhenServiceRunning"), "WorkspaceInfo"));
                }
                _connectionPath = value;
            }
        }

       

        /// <summary>
        /// Gets or sets the factory type.
        /// </summary>
        public WorkspaceFactoryType FactoryType
        {
            get { return _factoryType; }
            set 
            { 
                if (!Editable)
                {
                    throw new InvalidOperationException(string.Format(Esri.ArcGISRuntime.Properties.Resources.GetString("WorkspaceInfo_0CantChangeWhenServiceRunning"), "WorkspaceInfo"));
                }
                _factoryType = value;
            }
        }

        /// <summary>
        /// Gets or sets the LockVersion property.
        /// </summary>
        public bool LockVersion
        {
            get { return _lockVersion; }
            set
            {
                if (!Editable)
                {
                    throw new InvalidOperationException(string.Format(Esri.ArcGISRuntime.Properties.Resources.GetString("WorkspaceInfo_0CantChangeWhenServiceRunning"), "WorkspaceInfo"));
                }
                _lockVersion = value;
            }
        }

        #endregion
    }
    #endregion
    #region WorkspaceInfoComparer Class

    /// <summary>
    /// Two entries are equal when their Ids are equal; connection details and factory type are
    /// ignored. Null Ids compare equal to each other.
    /// </summary>
    internal class WorkspaceInfoComparer : IEqualityComparer<WorkspaceInfo>
    {
        public bool Equals(WorkspaceInfo x, WorkspaceInfo y)
        {
            // Neither argument is checked for null, so a null WorkspaceInfo throws
            // NullReferenceException here.
            return (x.Id == y.Id);
        }

        public int GetHashCode(WorkspaceInfo obj)
        {
            // A null Id hashes to 0, matching Equals, which treats two null Ids as equal.
            if (obj.Id == null) return 0;
            return obj.Id.GetHashCode();
        }
    }
    #endregion
    /// <summary>
    /// Collection of workspace infos
    /// </summary>
    public class WorkspaceInfoCollection : Collection<WorkspaceInfo>
    {
        /// <summary>
        /// Gets the Editable property
        /// </summary>
        internal bool Editable
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the InvalidEditMessage
        /// </summary>
        internal string InvalidEditMessage
        {
            get;set;
        }
        
        /// <summary>
        /// Instantiates a new instance of the <see cref="WorkspaceInfoCollection"/> type.
        /// </summary>
        public WorkspaceInfoCollection()
        {
            Editable = true;
            // This fixed message is used unless InvalidEditMessage is reassigned, and it is not
            // taken from the localized resources.
            InvalidEditMessage = "DynamicWorkspaces property cannot be modified when the service is running.";
        }

        /// <summary>
        /// Override the base class insert method to check if the service is running.
        /// </summary>
        /// <param name="index">The index for insertion.</param>
        /// <param name="item">The workspace info to insert.</param>
        protected override void InsertItem(int index, WorkspaceInfo item)
        {
            // Collection<T>.Add routes through InsertItem, so Add is blocked as well as Insert
            // when the list is locked.
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Override the base class clear method to check if the service is running.
        /// </summary>
        protected override void ClearItems()
        {
            // Clear is blocked even on an empty list while not editable.
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }
            base.ClearItems();
        }

        /// <summary>
        /// Override the base class remove method to check if the service is running.
        /// </summary>
        /// <param name="index">The index for removal.</param>
        protected override void RemoveItem(int index)
        {
            // Collection<T>.Remove(item) routes through RemoveItem, so both removal forms are
            // covered. Items already in the list keep their own Editable flag, which this
            // collection does not change.
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }
            base.RemoveItem(index);
        }

        /// <summary>
        /// Override the base class set method to check if the service is running.
        /// </summary>
        /// <param name="index">The index for replacement.</param>
        /// <param name="item">The workspace info to set.</param>
        protected override void SetItem(int index, WorkspaceInfo item)
        {
            // The indexer setter routes through SetItem, so replacing an entry is blocked like
            // insertion and removal.
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }
            base.SetItem(index, item);
        }
    }
    
}
