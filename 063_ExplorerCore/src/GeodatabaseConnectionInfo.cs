using System.Collections.Generic;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;
using System.IO;
using System.ComponentModel;

namespace ExplorerCore
{
    /// <summary>
    /// Describes a connection to a Geodatabase in the application.
    /// </summary>
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class GeodatabaseConnectionInfo
    {
        /// <summary>
        /// Display name for this Geodatabase
        /// </summary>
        public string Name;

        /// <summary>
        /// Path of the Geodatabase. Will be null if it is not a local connection.
        /// </summary>
        public string Path;

        /// <summary>
        /// Network Geodatabase connection if ArcSDEConnectionProperties object.
        /// Will be null if not an ArcSDE connection.
        /// </summary>
        public ArcSDEConnectionProperties ConnectionProperties;

        #region Constructor
        /// <summary>
        /// Kept so XmlHelper.FromXml can build an instance when loading from XML; the fields are
        /// then filled from the XML rather than by this constructor.
        /// </summary>
        private GeodatabaseConnectionInfo()
        { 
        }

        /// <summary>
        /// Constructor for a local Geodatabase
        /// </summary>
        /// <param name="path"></param>
        internal GeodatabaseConnectionInfo(string path)
        {
            Path = path;
            // For a path ending in "Parcels.gdb" the display name becomes "Parcels".
            Name = System.IO.Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// Constructor for a Network Geodatabase
        /// </summary>
        /// <param name="connectionProperties"></param>
        internal GeodatabaseConnectionInfo(ArcSDEConnectionProperties connectionProperties)
        {
            // Reads Server immediately, so a null connectionProperties throws here instead of
            // leaving an empty instance.
            Name = connectionProperties.Server;
            ConnectionProperties = connectionProperties;
        }

        /// <summary>
        /// Constructor for a Network Geodatabase with AuthType of OperatingSystem.
        /// This sets the display name to include the username to distinguish from other user connections.
        /// </summary>
        /// <param name="connectionProperties"></param>
        /// <param name="username"></param>
        internal GeodatabaseConnectionInfo(ArcSDEConnectionProperties connectionProperties, string username)
        {
            // The resource string takes the server as argument 0 and the username as argument 1; a
            // format string with other placeholders would throw a FormatException here.
            Name = string.Format(ExplorerCore.Properties.Resources.ServerConnectAsUsername, connectionProperties.Server, username);
            this.ConnectionProperties = connectionProperties;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Connects to the Geodatabase described by the GeodatabaseConnectionInfo. Call Geodatabase.IsAuthenticated to determine if the connection was successful.
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static Geodatabase Connect(GeodatabaseConnectionInfo ci)
        {
            // Path is checked first, so an instance with both Path and ConnectionProperties set
            // connects as a local Geodatabase. With neither set, null is returned, and callers
            // must handle that before calling IsAuthenticated.
            if (ci.Path != null)
                return new Geodatabase(ci.Path);
            else if ((object)ci.ConnectionProperties != null)
                return new Geodatabase(ci.ConnectionProperties);
            else
                return null;
        }

        /// <summary>
        /// Create a GeodatabaseConnectionInfo from an xml string. Throws an exception if this is not valid xml.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static GeodatabaseConnectionInfo CreateFromXmlString(string xml)
        {
            // Whatever the XML leaves out stays null, so a result may have neither Path nor
            // ConnectionProperties set.
            return XmlHelper.FromXml<GeodatabaseConnectionInfo>(xml);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Type of the Geodatabase described by this Connection Info. 
        /// </summary>
        /// <returns>Type of the Geodatabase</returns> 
        internal GeoDbConnectionType Type
        {
            get
            {
                // Any instance without a Path reports NetworkGdb, including one with no
                // ConnectionProperties, which Connect would turn into null.
                if (Path != null)
                    return GeoDbConnectionType.FileGdb;
                else
                    return GeoDbConnectionType.NetworkGdb;
            }
        }
        #endregion

        #region Private members
        private static List<GeodatabaseConnectionInfo> _connections = new List<GeodatabaseConnectionInfo>();
        #endregion
    }
}
