/*
 * Owns the application's GPS connection, the GpsDisplay bound to it and the controller for the GPS
 * info widget, and persists the connection's settings to GpsConnection.xml in the application
 * path. The connection is created lazily on the first read of Connection: the XML file is parsed
 * if present, and otherwise a serial-port connection is used. Constructing the manager already
 * triggers this, because the display is bound to Connection. Saving wraps the XmlSerializer output
 * of the connection in a GpsConnection element tagged with an assembly-qualified type name, which
 * the reader later resolves to recreate the same type; a static cached name links the read and
 * save paths. The class also supplies status text, a quality icon and GPS settings pages.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Gps;
using System.IO;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Gps
{
    public class GpsConnectionManager : IGpsConnectionManager, IDisposable
    {
        #region Private members

        const string m_gpsConnectionSettingsFileName = "GpsConnection.xml";
        /// <summary>
        /// Shared by every instance. It is set when a generic connection is read successfully and
        /// reused by SaveConnectionToFile, so a saved file names the type it was read with. It is
        /// built from the connection's type only while still empty.
        /// </summary>
        static string m_cachedAssemblyQualifiedName;

        /// <summary>
        /// Resolved on first use from MobileApplication.Current.ApplicationPath by
        /// GpsConnectionFilePath.
        /// </summary>
        string m_gpsConnectionSettingsFilePath;
        /// <summary>
        /// Null until Connection is first read, and again after Dispose; Connection recreates it on
        /// demand.
        /// </summary>
        GpsConnection m_gpsConnection;

        GpsDisplay _gpsDisplay;
        IInfoWidgetController _gpsinfoWidgetController;
        Bitmap _gpsQualityFilterGoodBmp;
        Bitmap _gpsQualityFilterPoorBmp;

        readonly string _gpsOffText = Properties.Resources.GpsOff;

        #endregion Private members

        #region Constructor

        protected internal GpsConnectionManager()
        {
            // Setup is needed while no settings file has been saved.
            this.NeedGPSConnectionSetup = !File.Exists(this.GpsConnectionFilePath);

            _gpsDisplay = new GpsDisplay();
            _gpsDisplay.ShowTrail = false;
            // Reading Connection here creates the connection, so the settings file is read during
            // construction.
            _gpsDisplay.GpsConnection = this.Connection;
            _gpsinfoWidgetController = new GpsInfoWidgetController();
        }

        #endregion Constructor

        #region Properties

        public virtual GpsConnection Connection
        {
            get
            {
                // After Dispose nulls the field, the next read builds a fresh connection from the
                // file or the default.
                if (m_gpsConnection == null)
                {
                    this.PrivateCreateGpsConnection();
                }

                return m_gpsConnection;
            }
        }

        private String GpsConnectionFilePath
        {
            get
            {
                // The path is combined once and cached, so the application path must be available
                // at first use.
                if ( String.IsNullOrEmpty(m_gpsConnectionSettingsFilePath))
                {
                    m_gpsConnectionSettingsFilePath = System.IO.Path.Combine(MobileApplication.Current.ApplicationPath, m_gpsConnectionSettingsFileName);
                }

                return m_gpsConnectionSettingsFilePath;
            }
        }

        public bool NeedGPSConnectionSetup { get; set; }

        #endregion Properties

        #region Methods

        public virtual void SaveConnectionSettings()
        {
            // Nothing is written if the connection was never created.
            if (m_gpsConnection != null)
            {
                SaveConnectionToFile(GpsConnectionFilePath, m_gpsConnection);
            }

            // Recomputed from the disk rather than set to false, because exceptions while writing
            // are caught and ignored; a save that produced no file keeps setup required.
            this.NeedGPSConnectionSetup = !File.Exists(GpsConnectionFilePath);
        }

        private GpsConnection CreateDefaultGpsConnection()
        {
            GpsConnection gconn = null;

            // The reader can return null, for an unrecognized root element or when reading throws.
            // The serial-port default covers those cases as well as a missing file.
            if (File.Exists(GpsConnectionFilePath))
            {
                gconn = ReadConnectionFromFile(GpsConnectionFilePath);
            }

            if (gconn == null)
            {
                gconn = new SerialPortGpsConnection();
            }

            return gconn;
        }

        /// <summary>
        /// Static method to read GpsConnection object from xml file.
        /// <b>NOTE: </b> Will throw InvalidOperationException if file does not exist.
        /// </summary>
        private static GpsConnection ReadConnectionFromFile(string filepath)
        {
            if (filepath == null)
            {
                throw new ArgumentNullException("filepath");
            }

            if (!System.IO.File.Exists(filepath))
            {
                throw new InvalidOperationException();
            }

            XmlReader xmlReader = null;
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            // Fragment conformance lets the reader take the file's single element without
            // requiring a full document.
            xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xmlReaderSettings.IgnoreWhitespace = true;
            xmlReaderSettings.IgnoreComments = true;
            xmlReader = XmlReader.Create(filepath, xmlReaderSettings);
            GpsConnection connection = null;

            // Exceptions inside are caught and discarded, so the method returns whatever
            // connection had been assigned by then, possibly null; the reader is closed either
            // way.
            try
            {
                // Positions on the first element, whose name selects the branch below.
                xmlReader.MoveToContent();

                // An optional GpsConnectionSettings wrapper copies its openOnStartup flag into the
                // application settings, then steps inside to the connection element.
                if (xmlReader.Name == "GpsConnectionSettings")
                {
                    MobileApplication.Current.Settings.OpenGpsOnStartup = Convert.ToBoolean(xmlReader.GetAttribute("openOnStartup"), Utility.EnglishUSCulture.NumberFormat);
                    xmlReader.Read();
                }
                if (xmlReader.Name == "FileGpsConnection")
                {
                    connection = new FileGpsConnection();
                    ((FileGpsConnection)connection).ReadXml(xmlReader);
                    ((FileGpsConnection)connection).Cycling = true;     // Ensure file always cycles
                }
                else if (xmlReader.Name == "SerialPortGpsConnection")
                {
                    connection = new SerialPortGpsConnection();
                    ((SerialPortGpsConnection)connection).ReadXml(xmlReader);
                }
                else if (xmlReader.Name == "RandomGpsConnection")
                {
                    connection = new RandomGpsConnection();
                    xmlReader.Skip();          // Null method
                }
                else if (xmlReader.Name == "GpsConnection")
                {
                    connection = ReadGenericGpsConnection(xmlReader);      // arbitrary stand-alone connection class
                }
                else
                {
                    // Any other element is stepped over and connection stays null. An empty
                    // element needs one Read; a non-empty one is skipped with its content.
                    if (xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                    }
                    else
                    {
                        xmlReader.Skip();
                    }
                }

                // Consumes the wrapper's end tag when the settings element was present.
                if (xmlReader.Name == "GpsConnectionSettings")
                {
                    xmlReader.Read();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                xmlReader.Close();
            }

            return connection;
        }

        private static GpsConnection ReadGenericGpsConnection(XmlReader reader)
        {
            // Reads one GpsConnection element, starting on its start tag and ending past its end
            // tag. For an empty element, one Read moves past it and the named type is built with
            // its parameterless constructor. For a wrapper with an inner element, the Read lands
            // on the inner element, which is deserialized and consumed, and the final Read steps
            // over the closing GpsConnection tag.
            GpsConnection connection = null;
            
            // Grab variables
            bool isEmpty = reader.IsEmptyElement;
            // Attributes must be read while the reader is still on the start tag.
            string assemblyQualifiedName = reader.GetAttribute("assemblyQualifiedName");
            
            // Advance reader
            reader.Read();
            
            // Determine if there is actual serialized data that needs de-serialized
            bool needsXmlReadSerialized = false;
            if (isEmpty == false)
            {
                // serialized class, so... the next element should be of named: <GpsConnection>
                // but instead it is the begining of serialized data
                if (reader.Name != "GpsConnection")
                {
                    // After the Read, landing on anything other than the end tag named
                    // GpsConnection means serialized content follows.
                    needsXmlReadSerialized = true;
                }
            }
            
            // Create instance
            try
            {
                // When the name resolves to no type, connection stays null and the serial-port
                // default below is returned.
                Type connectionType = MobileApplication.Current.GetTypeFromQualifiedName(assemblyQualifiedName);
                if (connectionType != null)
                {
                    if (needsXmlReadSerialized == true)
                    {
                        // Create XmlSerializer
                        XmlSerializer xmlSerializer = null;
                        try
                        {
                            // Constructing the serializer can throw InvalidOperationException for
                            // a type it cannot handle; the content is then skipped and connection
                            // stays null.
                            xmlSerializer = new XmlSerializer(connectionType);
                        }
                        catch(InvalidOperationException)
                        {
                            // There was a problem de-serializing. This can possibly happen because the serializer failed
                            // due to missing a parameterless constructor, etc... so we will just skip it.
                            reader.Skip();
                        }
                        
                        // create connection
                        if (xmlSerializer != null)
                        {
                            // Deserialize consumes the content element, leaving the reader on the
                            // wrapper's end tag.
                            connection = (GpsConnection)xmlSerializer.Deserialize(reader);
                        }
                    }
                    else
                    {
                        // create with default parameterless constructor
                        connection = (GpsConnection)connectionType.GetConstructor(new Type[] { }).Invoke(null);
                    }
                }
            }
            catch (Exception)
            {
                // Skip over any serialized data that may have been left un-read
                // NOTE: This is CRITCAL so that we can skip to the end element </GpsConnection>
                // so we can continue on and we won't be left in the middle of reading this object.
                if (needsXmlReadSerialized == true)
                {
                    // Skips only while still inside the content, so the reader is not moved past
                    // the wrapper's end tag, which the Read below expects.
                    if (reader.Name != "GpsConnection")
                    {
                        reader.Skip();
                    }
                }
            }

            // Advance reader
            if (isEmpty == false)
            {
                // Steps past the closing GpsConnection tag; an empty element was already passed by
                // the first Read.
                reader.Read();
            }
            
            // cache assemblyQualifiedName
            if (connection != null)
            {
                // Only a connection that was actually created records its type name for later
                // saves.
                m_cachedAssemblyQualifiedName = assemblyQualifiedName;
            }

            // Return: If connection is null, return our default factory method that will create a generic connection
            if (connection == null)
            {
                connection = new SerialPortGpsConnection();
            }
            return connection;
        }

        private static void SaveConnectionToFile(string filepath, GpsConnection conn)
        {
            if (filepath == null)
            {
                throw new ArgumentNullException("filepath");
            }

            // cache assemblyQualifiedName
            if (String.IsNullOrEmpty(m_cachedAssemblyQualifiedName))
            {
                // A type A.B.MyConnection in module MyLib.dll gives "A.B.MyConnection, MyLib": the
                // full type name plus the module name without its extension.
                string assemblyName = conn.GetType().Assembly.ManifestModule.Name;
                assemblyName = System.IO.Path.ChangeExtension(assemblyName, null);
                m_cachedAssemblyQualifiedName = m_cachedAssemblyQualifiedName = String.Format("{0}, {1}", conn.GetType().FullName, assemblyName);
            }

            XmlTextWriter writer = null;

            try
            {
                // Creating the writer replaces any existing file. Exceptions while writing are
                // caught and ignored, and the writer is still closed in finally.
                writer = new XmlTextWriter(filepath, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement("GpsConnection");                      // Element name can be anything, except for: "FileGpsConnection", "SerialPortGpsConnection", "RandomGpsConnection"
                writer.WriteAttributeString("assemblyQualifiedName", m_cachedAssemblyQualifiedName);
                
                // The serializer writes the connection's own element inside the wrapper, and that
                // element is the content ReadGenericGpsConnection deserializes.
                XmlSerializer x = new XmlSerializer(conn.GetType());
                x.Serialize(writer, conn);
                
                writer.WriteEndElement();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        #endregion Methods

        #region IGpsConnectionSettingsSerializer Members

        public virtual IPage2 GpsStatusPage
        {
            get { return new GpsStatusPage(); }
        }

        /// <summary>
        /// Returns <b>IPage</b> if the connection supports editing its settings.
        /// </summary>
        public virtual IPage2 GpsConnectionSettingsPage
        {
            get
            {
                // Only serial-port connections get an editable settings page; for any other
                // connection callers receive null.
                if (Connection is SerialPortGpsConnection)
                {
                    return new GpsConnectionSettingsPage();
                }
                return null;
            }
           
        }

        public virtual IPage2 GpsSettingsPage
        {
            get { return new GpsSettingsPage(); }
        }
        #endregion IGpsConnectionSettingsSerializer Members

        #region IGpsConnectionManager Members

        /// <summary>
        /// Get or set the GpsDisplay used by the application to display
        /// the current position.
        /// </summary>
        public GpsDisplay GpsDisplay
        {
            get
            {
                return _gpsDisplay;
            }
            set
            {
                // The display can be swapped only before initialization. The previous display is
                // disposed first, so nothing should keep using it.
                if (MobileApplication.Current.Initialized)
                {
                    throw new NotSupportedException("Cannot change the GpsDisplay once the Application has been initialized.");
                }

                if (_gpsDisplay != null)
                {
                    _gpsDisplay.Dispose();
                    _gpsDisplay = null;
                }

                _gpsDisplay = value;
            }
        }
                
        /// <summary>
        /// Get or set the object used by the application to display
        /// the GPS information in the info widget.
        /// </summary>
        public IInfoWidgetController GpsInfoWidgetController
        {
            get
            {
                return _gpsinfoWidgetController;
            }
            set
            {
                _gpsinfoWidgetController = value;
            }
        }

        /// <summary>
        /// Gets an icon that represents the current state of the Gps Connection quality.
        /// </summary>
        public Bitmap GpsQualityFilterIcon
        {
            get
            {
                // Tests the connection of the application's current manager against the current
                // quality filter. Each icon is loaded once and kept until Dispose.
                if (Utility.CheckGpsQuality(MobileApplication.Current.GpsConnectionManager.Connection, MobileApplication.Current.CurrentGpsQualityFilter))
                {
                    if (_gpsQualityFilterGoodBmp == null)
                    {
                        _gpsQualityFilterGoodBmp = Utility.GetResourceIcon("GpsQualityGood", IconSize.Small);
                    }
                    return _gpsQualityFilterGoodBmp;
                }
                else
                {
                    if (_gpsQualityFilterPoorBmp == null)
                    {
                        _gpsQualityFilterPoorBmp = Utility.GetResourceIcon("GpsQualityPoor", IconSize.Small);
                    }
                    return _gpsQualityFilterPoorBmp;
                }
            }
        }

        public string GpsQualityStatusText
        {
            get
            {
                string statusText = _gpsOffText;

                // A closed connection reports the off text. An open one maps its fix status, and
                // None or any unlisted status shows as no fix.
                if (this.Connection == null || !Connection.IsOpen)
                    return statusText;

                switch (Connection.FixStatus)
                {
                    case GpsFixStatus.DGPS:
                        statusText = Properties.Resources.DGPS;
                        break;
                    case GpsFixStatus.Float:
                        statusText = Properties.Resources.FLOAT;
                        break;
                    case GpsFixStatus.Gps:
                        statusText = Properties.Resources.GPS;
                        break;
                    case GpsFixStatus.PPS:
                        statusText = Properties.Resources.PPS;
                        break;
                    case GpsFixStatus.RTK:
                        statusText = Properties.Resources.RTK;
                        break;
                    case GpsFixStatus.Estimated:
                        statusText = Properties.Resources.EST;
                        break;
                    default:
                        statusText = Properties.Resources.NoFix;
                        break;
                }
                return statusText;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            // An open connection is closed before it is disposed.
            if (m_gpsConnection != null)
            {
                if (m_gpsConnection.IsOpen)
                    m_gpsConnection.Close();

                m_gpsConnection.Dispose();                
            }
            // Fields are nulled so that a second Dispose finds nothing to release.
            m_gpsConnection = null;

            if (_gpsDisplay != null)
            {
                _gpsDisplay.Dispose();
            }
            _gpsDisplay = null;

            if (_gpsQualityFilterGoodBmp != null)
            {
                _gpsQualityFilterGoodBmp.Dispose();
            }
            _gpsQualityFilterGoodBmp = null;

            if (_gpsQualityFilterPoorBmp != null)
            {
                _gpsQualityFilterPoorBmp.Dispose();
            }
            _gpsQualityFilterPoorBmp = null;

        }

        #endregion IDisposable Members

        #region Connection Initialization

        private void PrivateCreateGpsConnection()
        {
           // Delegates to CreateDefaultGpsConnection, which reads the file or falls back to the
           // default.
           m_gpsConnection = CreateDefaultGpsConnection();
        }
        #endregion Connection Initialization
    }
}
