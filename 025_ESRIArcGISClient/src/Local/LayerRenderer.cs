namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Indicates the status of the Local Server.
    /// </summary>
    public enum LocalServerStatus
    {
        /// <summary>
        /// The Local Server is not initialized yet.
        /// </summary>
        NotInitialized,

        /// <summary>
        /// The Local Server started to initialize, but not ready yet.
        /// </summary>
        Initializing,

        /// <summary>
        /// The Local Server is running.
        /// </summary>
        Running,

        /// <summary>
        /// The Local Server initialization failed.
        /// </summary>
        InitializeError,

        /// <summary>
        /// The Local Server shutting down.
        /// </summary>
        ShuttingDown
    }

    /// <summary>
    /// Specifies state of the service.
    /// </summary>
    public enum LocalServiceStatus
    {
        /// <summary>
        /// Indicates that the status of the service is unknown.
        /// </summary>
        None,

        /// <summary>
        /// Indicates that the service is currently starting.
        /// </summary>
        Starting,

        /// <summary>
        /// Indicates that the service is currently running.
        /// </summary>
        Running,

        /// <summary>
        /// Indicates that the service is in a bad exit state.
        /// </summary>
        StartError,

        /// <summary>
        /// Indicates that the service is currently stopping.
        /// </summary>
        Stopping,

        /// <summary>
        /// Indicates that the service is currently in its stopped state.
        /// </summary>
        Stopped
    }

    /// <summary>
    /// Specifies the type of the workspace factory.
    /// </summary>
    public enum WorkspaceFactoryType
    {
        /// <summary>
        /// Specifies the type of the workspace factory is ArcSDE.
        /// </summary>
        SDE,

        /// <summary>
        /// Specifies the type of the workspace factory is Shapefile.
        /// </summary>
        Shapefile,

        /// <summary>
        /// Specifies the type of the workspace factory is File GDB.
        /// </summary>
        FileGDB,

        /// <summary>
        /// Specifies the type of the workspace factory is Raster.
        /// </summary>
        Raster,

        /// <summary>
        /// Specifies the type of the workspace factory is a SQL Server (local) database, given by
        /// its connection string.
        /// </summary>
        SqlServer,
    }
}
