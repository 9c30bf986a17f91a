// Written from its callers: the tablet client's owner of the GPS connection.
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Controls;
using System.Xml;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Gps
{
    /// <summary>
    /// Owns the tablet client's one GPS connection (read from GpsConnection.xml beside the program,
    /// a serial port connection when there is none), opens it without blocking the window, keeps
    /// its <see cref="State"/>, and holds the GPS display of the map and a status line for pages.
    /// </summary>
    public class GpsConnectionManager : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Creates one GPS connection lazily, from the settings file or with a serial port default.
        /// It turns the connection's opened, closing and closed events into a State property that
        /// raises PropertyChanged and refreshes a shared status label. OpenAsync runs the blocking
        /// Open on the thread pool and posts the resulting state back to the application
        /// dispatcher. The constructor reads Connection, so the settings file is read, and
        /// OpenGpsOnStartup possibly set, as soon as the manager is built. Dispose closes the
        /// connection before disposing it and the display.
        /// </summary>
        private const string _gpsConnectionSettingsFileName = "GpsConnection.xml";

        private GpsConnection _connection;
        private readonly GpsDisplay _gpsDisplay = new GpsDisplay();
        /// <summary>
        /// Starts Closed and changes only through the State setter, which skips equal values.
        /// </summary>
        private GpsConnectionState _state = GpsConnectionState.Closed;
        private Label _statusControl;

        internal GpsConnectionManager()
        {
            _gpsDisplay.ShowTrail = false;
            // Reading Connection here creates the connection, so the display and the manager share
            // the same instance from the start.
            _gpsDisplay.GpsConnection = Connection;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The connection, created on first use.
        /// </summary>
        public GpsConnection Connection
        {
            get
            {
                // Handlers are attached only when an instance is created, so each connection gets
                // exactly one set. After Dispose clears the field, the next read builds and
                // subscribes a new connection.
                if (_connection == null)
                {
                    // A missing, unreadable or unrecognised settings file yields null, and a
                    // default serial port connection is used instead.
                    _connection = ReadConnectionFromFile(GpsConnectionFilePath) ?? new SerialPortGpsConnection();
                    _connection.GpsOpened += (sender, e) => State = GpsConnectionState.Opened;
                    _connection.GpsClosing += (sender, e) => State = GpsConnectionState.Closing;
                    _connection.GpsClosed += (sender, e) => State = GpsConnectionState.Closed;
                    _connection.GpsChanged += (sender, e) => UpdateStatusControl();
                }
                return _connection;
            }
        }

        public GpsConnectionState State
        {
            get { return _state; }
            private set
            {
                // Setting the same state again raises nothing and leaves the label as it is.
                if (_state == value)
                    return;
                _state = value;
                OnPropertyChanged("State");
                UpdateStatusControl();
            }
        }

        public GpsDisplay GpsDisplay
        {
            get { return _gpsDisplay; }
        }

        /// <summary>
        /// A line showing the GPS fix, for pages that show the GPS state.
        /// </summary>
        public Control StatusControl
        {
            get
            {
                // Built on first request; until then UpdateStatusControl does nothing.
                if (_statusControl == null)
                {
                    _statusControl = new Label();
                    UpdateStatusControl();
                }
                // The one status line moves to the page that asks for it last.
                ContentControl parent = _statusControl.Parent as ContentControl;
                // A WPF element can have only one parent, so it is taken out of a ContentControl
                // that holds it before being handed to the next page; other kinds of parent are
                // left as they are.
                if (parent != null)
                    parent.Content = null;
                return _statusControl;
            }
        }

        public string GpsQualityStatusText
        {
            get
            {
                // Uses the field rather than Connection, so asking for the text never creates a
                // connection; a missing or closed connection reads as GPS off.
                if (_connection == null || !_connection.IsOpen)
                    return Properties.Resources.GpsOff;
                switch (_connection.FixStatus)
                {
                    case GpsFixStatus.DGPS:
                        return Properties.Resources.DGPS;
                    case GpsFixStatus.Float:
                        return Properties.Resources.FLOAT;
                    case GpsFixStatus.Gps:
                        return Properties.Resources.GPS;
                    case GpsFixStatus.PPS:
                        return Properties.Resources.PPS;
                    case GpsFixStatus.RTK:
                        return Properties.Resources.RTK;
                    case GpsFixStatus.Estimated:
                        return Properties.Resources.EST;
                    // Any fix status not listed above shows as NoFix.
                    default:
                        return Properties.Resources.NoFix;
                }
            }
        }

        /// <summary>
        /// Opens the connection on a worker thread; State is Opening meanwhile. A failure is
        /// reported by the connection's GpsError event and leaves the state Closed.
        /// </summary>
        public void OpenAsync()
        {
            // If the connection is already open, or an open is already queued, a second call does
            // nothing.
            if (Connection.IsOpen || State == GpsConnectionState.Opening)
                return;
            // Set before queueing so the guard above sees the pending open at once.
            State = GpsConnectionState.Opening;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    // The field is not null here because the guard above read Connection.
                    // Exceptions are swallowed, and the outcome is judged only by IsOpen
                    // afterwards.
                    _connection.Open();
                }
                catch (Exception)
                {
                }
                // Posted to the application dispatcher so State, PropertyChanged and the label
                // change on the UI thread; an Open that threw leaves IsOpen false and the state
                // Closed.
                MobileApplication.Current.Dispatcher.BeginInvoke((ThreadStart)delegate
                {
                    State = _connection.IsOpen ? GpsConnectionState.Opened : GpsConnectionState.Closed;
                });
            });
        }

        public void Close()
        {
            // Closing keeps the connection object, so OpenAsync can open it again.
            if (_connection != null && _connection.IsOpen)
                _connection.Close();
        }

        public void Dispose()
        {
            if (_connection == null)
                return;
            // The connection is closed before it is disposed; the field is then cleared, so
            // Connection would build a fresh instance.
            Close();
            _connection.Dispose();
            _connection = null;
            _gpsDisplay.Dispose();
        }

        private string GpsConnectionFilePath
        {
            get { return Path.Combine(MobileApplication.Current.ApplicationPath, _gpsConnectionSettingsFileName); }
        }

        private void UpdateStatusControl()
        {
            if (_statusControl == null)
                return;
            // When called from a thread other than the label's, it re-posts itself to the label's
            // dispatcher and returns, so Content is set only on that thread.
            if (!_statusControl.Dispatcher.CheckAccess())
            {
                _statusControl.Dispatcher.BeginInvoke((ThreadStart)UpdateStatusControl);
                return;
            }
            _statusControl.Content = GpsQualityStatusText;
        }

        // The settings file of the client: an optional GpsConnectionSettings element (whether to
        // open on startup) around one connection element.
        private static GpsConnection ReadConnectionFromFile(string filePath)
        {
            if (!File.Exists(filePath))
                return null;
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment level lets the reader accept content without a single root element.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            try
            {
                using (XmlReader reader = XmlReader.Create(filePath, settings))
                {
                    // Skips the declaration and other leading nodes so that Name is the name of
                    // the first element.
                    reader.MoveToContent();
                    if (reader.Name == "GpsConnectionSettings")
                    {
                        // A missing openOnStartup attribute gives null, which Convert.ToBoolean
                        // turns into false.
                        MobileApplication.Current.Settings.OpenGpsOnStartup = Convert.ToBoolean(reader.GetAttribute("openOnStartup"), Utility.EnglishUSCulture.NumberFormat);
                        // Moves onto the first child, since whitespace is ignored, so the checks
                        // below see the connection element inside the wrapper.
                        reader.Read();
                    }
                    if (reader.Name == "FileGpsConnection")
                    {
                        FileGpsConnection connection = new FileGpsConnection();
                        connection.ReadXml(reader);
                        // Set after ReadXml, so every file connection cycles whatever the file
                        // holds.
                        connection.Cycling = true;
                        return connection;
                    }
                    if (reader.Name == "SerialPortGpsConnection")
                    {
                        SerialPortGpsConnection connection = new SerialPortGpsConnection();
                        connection.ReadXml(reader);
                        return connection;
                    }
                    if (reader.Name == "RandomGpsConnection")
                        return new RandomGpsConnection();
                }
            }
            catch (Exception)
            {
            }
            // Reached for an unknown element name or after any exception while reading;
            // OpenGpsOnStartup may already have been set by then.
            return null;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so that a handler removed between the null check and the call is
            // still invoked safely rather than as null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
