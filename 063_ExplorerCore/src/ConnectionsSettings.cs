/*
 * Keeps two lists of saved connections, one of web connections and one of geodatabase connections,
 * and persists them as XML. Callers get read-only views and change the lists only through
 * AddConnection and RemoveConnection, which skip duplicates. XmlSerializer instead goes through
 * the Xml* properties, which expose and replace the same backing lists. LoadFile builds an
 * instance from a file, and SaveFile writes one back while temporarily switching the thread to the
 * en-US culture.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ConnectionsSettings
    {
        /// <summary>
        /// Backing list shared by GeodatabaseConnections and XmlGeodatabaseConnections;
        /// deserialization may swap it out through the setter.
        /// </summary>
        private Collection<GeodatabaseConnectionInfo> _databaseConnections = new Collection<GeodatabaseConnectionInfo>();
        private Collection<ConnectionInfo> _webConnections = new Collection<ConnectionInfo>();

        internal ConnectionsSettings()
        {

        }

        /// <summary>
        /// Gets all connections information.
        /// </summary>
        [XmlIgnore]
        public ReadOnlyCollection<GeodatabaseConnectionInfo> GeodatabaseConnections
        {
            // Wraps the live list rather than copying it, so a view taken earlier still shows
            // later additions and removals.
            get { return new ReadOnlyCollection<GeodatabaseConnectionInfo>(_databaseConnections); }
        }

        /// <summary>
        /// Gets all connections information.
        /// </summary>
        [XmlIgnore]
        public ReadOnlyCollection<ConnectionInfo> WebConnections
        {
            get { return new ReadOnlyCollection<ConnectionInfo>(_webConnections); }
        }
        
        /// <summary>
        /// Serialized under the WebConnections element; the read-only views carry XmlIgnore, so the
        /// lists are written only once.
        /// </summary>
        [XmlArray(ElementName="WebConnections")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public Collection<ConnectionInfo> XmlWebConnections
        {
            get { return _webConnections; }
            set { _webConnections = value; }
        }

        [XmlArray(ElementName = "GeodatabaseConnections")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public Collection<GeodatabaseConnectionInfo> XmlGeodatabaseConnections
        {
            get { return _databaseConnections; }
            set { _databaseConnections = value; }
        }

        public void AddConnection(ConnectionInfo connection)
        {
            //check if equivlent already exists
            foreach (ConnectionInfo currentConnection in _webConnections)
            {
                // Web connections are deduplicated with Equivlent, while RemoveConnection matches
                // through Collection.Remove, which uses Equals.
                if (currentConnection.Equivlent(connection))
                    return;
            }

            _webConnections.Add(connection);
        }

        public void RemoveConnection(ConnectionInfo connection)
        {
            _webConnections.Remove(connection);
        }

        public void AddConnection(GeodatabaseConnectionInfo connection)
        {
            foreach (GeodatabaseConnectionInfo currentConnection in _databaseConnections)
            {
                //check if equivlent 
                if (currentConnection.Equals(connection))
                {
                    return;
                }

            }
            _databaseConnections.Add(connection);
        }

        public void RemoveConnection(GeodatabaseConnectionInfo connection)
        {
            _databaseConnections.Remove(connection);
        }

        public static ConnectionsSettings LoadFile(string filepath)
        {
            // A missing file is not an error: the caller gets empty settings.
            if (!File.Exists(filepath))
                return new ConnectionsSettings();

            ConnectionsSettings connections = null;
            try
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ConnectionsSettings));
                using (XmlReader reader = XmlReader.Create(filepath))
                {
                    connections = deserializer.Deserialize(reader) as ConnectionsSettings;
                }
            }
            catch
            {
                // Any read or parse failure is swallowed and yields empty settings, so a damaged
                // file behaves like a missing one.
                return new ConnectionsSettings();                
            }
            return connections;
        }

        internal void SaveFile(string filepath)
        {
            CultureInfo ci = CultureInfo.CurrentUICulture;
            CultureInfo formatCi = Thread.CurrentThread.CurrentCulture;
            CultureInfo usCi = null;
            // The test looks at the UI culture only, but when that differs from en-US both the
            // formatting and UI cultures are switched; for example, a de-DE user gets en-US for
            // the write.
            if (ci.Name.ToLower() != "en-us")
            {
                usCi = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentCulture = usCi;
                Thread.CurrentThread.CurrentUICulture = usCi;
            }

            // Create a new XmlSerializer instance for this settings type
            XmlSerializer SerializerObj = new XmlSerializer(typeof(ConnectionsSettings));

            // Create a new file stream. If connection file already exists it will be overwritten
            using (TextWriter WriteFileStream = new StreamWriter(filepath))
            {
                SerializerObj.Serialize(WriteFileStream, this);
            }

            // Restores the two saved cultures only when they were changed above.
            if (usCi != null)
            {
                Thread.CurrentThread.CurrentCulture = formatCi;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
        }
    }
}
