using System;
using System.Windows.Forms;
using System.IO.Ports;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using System.Drawing; 
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Threading;
using ESRI.ArcGISExplorer;
using System.Globalization; 
using System.ComponentModel;

namespace ExplorerCore
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class GPS
    {
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        // <summary>
        // Event alerting GPS has been connected
        // </summary>
        // <remarks>
        // Internal use only
        // </remarks>
        public event EventHandler GPSConnected;

        // Create a GPS
        public GPS()
        {
            // The port is created here, unopened, and shared with GPSPortForm, which sets it up
            // and opens it; this class only reads from it and closes it.
            _GPSPort = new SerialPort();
            _GPSPortForm = new GPSPortForm(_GPSPort, this);
            // Reading starts only after the form reports a successful open, so the timer never
            // polls a port that was never opened.
            _GPSPortForm.GPSPortOpenSuccess += new EventHandler(GPSPortForm_GPSPortOpenSuccess);
        }

        //Make sure that the timer is disposed of during the destructor
        ~GPS()
        {
            // The finalizer runs on the finalizer thread, so the timer may already be collected;
            // the null check also covers a GPS whose port was never opened.
            if (_GPSPortTimer != null)
            {
                _GPSPortTimer.Stop();
                // Detaching the handler drops the timer's reference back to this object before the
                // timer is disposed.
                _GPSPortTimer.Tick -= new EventHandler(_GPSPortTimer_Tick);
                _GPSPortTimer.Dispose();
                _GPSPortTimer = null;
            }
        }
        #region Public Methods
        public void OpenPort()
        {
            _GPSPortForm.Show();
        }
        #endregion
        #region Event Handlers
        private void GPSPortForm_GPSPortOpenSuccess(object sender, EventArgs e)
        {
            // Start the timer
            SetReadTimer();
            //Notify
            Notify();
        }
        #endregion
        #region Private Methods
        private void Notify()
        {
            if (GPSConnected != null)
            {
                // Subscribers get a null sender and null arguments, so they must not rely on
                // either.
                GPSConnected(null, null);
            }
        }
        #endregion

        // Set the timer that repeatedly reads GPS data
        private void SetReadTimer()
        {
            // A new timer and worker are built on every successful open, so a second open replaces
            // the first pair without stopping it.
            _GPSPortTimer = new ExplorerTimer(); // Interval in milliseconds.
            _GPSPortTimer.Interval = 1000;
            _GPSPortTimer.Tick += new EventHandler(_GPSPortTimer_Tick);
            // The timer only runs if RecievingData was set before the port opened; otherwise ticks
            // stay off until Enabled is set elsewhere.
            if (RecievingData == true)
            {
                _GPSPortTimer.Enabled = true;
            }

            // Create a background worker to parse GPS sentences in a background thread
            _backGroundWorker = new BackgroundWorker();
            // DoWork runs on a pool thread and only fills parser fields; all map changes wait for
            // RunWorkerCompleted, which runs on the UI thread.
            _backGroundWorker.DoWork += new DoWorkEventHandler(_backGroundWorker_DoWork);
            _backGroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);

            // Create a graphic with the GPSLocation graphic being in a default location.
            // The graphic will be replaced later on with one containing the position of the GPS receiver
            _graphic = new ESRI.ArcGISExplorer.Mapping.Graphic(null, null, Properties.Resources.GPSLocation);           
        }

        #region Event Handlers used to read GPS Data
        // This is where the port is read using a timer and a background worker
        private void _GPSPortTimer_Tick(object sender, EventArgs e)
        {
            // Any failure while reading, most often a port closed under us, lands in the catch
            // below, which pauses polling and removes the marker.
            try
            {
                // This is where the port is actually read and the data passed to a thread.
                _GPSMsg += _GPSPort.ReadExisting();

                // While a parse is still running, new text keeps collecting in _GPSMsg, so nothing
                // is lost between ticks; it is parsed on a later tick.
                if (!_backGroundWorker.IsBusy)
                {
                    // An empty buffer starts no worker, which keeps an idle receiver from
                    // reparsing nothing every second.
                    if (_GPSMsg == "")
                    {
                        return;
                    }

                    // A thread used for parsing can only see the original string.
                    // However, we can put new data onto GPSMsg and this will be dealt with later
                    _workingString = _GPSMsg.Clone() as string;

                    // When the string reaches a NMEA sentence we parse the string and set current variables.
                    lock (_GPSMsg)
                    {
                        // The buffer is cleared only after its contents are copied into
                        // _workingString, so each received chunk is parsed exactly once.
                        _GPSMsg = "";
                    }

                    // Parse the string using the background worker 
                    _backGroundWorker.RunWorkerAsync();
                }
            }
            catch
            {
                // If the port has suddenly been closed we end up here.  Therefore, pause the timer.
                _GPSPortTimer.Enabled = false;
                // _graphicsCollection is only assigned once a first fix has been handled; before
                // that there is no marker to remove.
                if (_graphicsCollection != null)
                {
                    _graphicsCollection.Remove(_graphic);
                }
                AppCore.GPSGraphic = null;
                // The marker is gone, so the next first fix must build a new one.
                _GPSLocation = null;
                _GPSProperties = null;
            }
        }

        /// <summary>
        /// Splitting on '$' yields one piece per sentence with the leading '$' removed, for example
        /// "GPGGA,..." rather than "$GPGGA,...". A sentence cut in half by a tick boundary is
        /// parsed as two short pieces.
        /// </summary>
        private void _backGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Parse the long string which may contain several NMEA sentences
            _parameters1 = _workingString.Split(new char[] { '$' });

            // Feed each sentence to the parser
            for (int i = 0; i < _parameters1.Length; i++)
            {
                // Sentences are parsed in arrival order, so when a batch holds several positions
                // the last one wins.
                NMEAParser(_parameters1[i]);
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it is the only place the map graphic is created or moved.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // _successful reflects only the last sentence in the batch; any parsed sentence sets
            // it.
            if (_successful)
            {
                // A null geometry means the placeholder graphic from SetReadTimer is still in use,
                // so this is the first successful parse since the port opened.
                if (_graphic.Geometry == null)
                {
                    // Get a reference to map graphics
                    _graphicsCollection = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics;

                    // Look for the existing graphic and make it our new graphic.
                    // This stops multiple graphics being added to the map.
                    if (_graphicsCollection.Count > 0)
                    {
                        // A graphic whose Tag is a GPSProperties is treated as the GPS marker, so
                        // reopening the port reuses the existing marker instead of adding a second
                        // one.
                        foreach (ESRI.ArcGISExplorer.Mapping.Graphic graphic in _graphicsCollection)
                        {
                            if (graphic.Tag != null)
                            {
                                _GPSProperties = graphic.Tag as GPSProperties;
                                if (_GPSProperties != null)
                                {
                                    // We have an existing GPS graphic
                                    _graphic = graphic;
                                    // Only the first tagged graphic is taken; any further ones are
                                    // left alone.
                                    break;
                                }
                            }
                        }
                    }
                    // We don't have an existing GPS graphic, so configure the initial state of one
                    if (_GPSLocation == null && _GPSProperties == null)
                    {
                        // The first point is built from whatever the parser last stored, so an
                        // early sentence without a position places the marker at 0,0.
                        _GPSLocation = new ESRI.ArcGISExplorer.Geometry.Point(_longitude, _latitude, _altitude);
                        _graphic = new ESRI.ArcGISExplorer.Mapping.Graphic(_GPSLocation);
                        _graphic.Label = Properties.Resources.GPSLocation;
                        SetGraphicSymbol();
                        _graphic.LabelVisibility = LabelVisibility.Visible;

                        // Mark this graphic as the GPS Graphic
                        _graphicsCollection.Add(_graphic);
                        // AppCore.GPSGraphic is cleared again when a read fails, so it points at
                        // the marker only while data is flowing.
                        AppCore.GPSGraphic = _graphic;

                        // If this is the first GPS Graphic, then zoom to it
                        ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomTo(_graphic.Geometry, ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomLevel);
                        // When an existing marker was found above, _GPSProperties already holds
                        // its tag and this block is skipped, keeping its settings.
                        _GPSProperties = new GPSProperties();

                        // Store properties of the GPS that will get updated by the NMEA sentences
                        _GPSProperties.ID = "GPS"; // this helps us find it later
                        // The interval is in seconds.
                        _GPSProperties.TrackingTimeInterval = 10; // Default tracking interval of 10 seconds.  This cannot be set in graphic properties, so cannot be mapped.
                        _GPSProperties.GPSTrackType = TrackType.PointsAndLine;//Default track type
                        UpdateTag();
                    }
                }
                else
                {
                    // Get the position and then move our single GPSLocation graphic
                    try
                    {
                        // ToDecimalDegree always parses with the invariant culture; this branch
                        // re-runs it on _decimalValue formatted with a comma separator when the
                        // current culture uses a comma.
                        string decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                        if (decimalSeparator == ",")
                        {
                            string temp = _decimalValue.ToString();
                            temp = temp.Replace(".", ",");

                            ToDecimalDegree(temp);
                        }

                        // The temporary point gives X and Y in the map's expected order: longitude
                        // first, then latitude.
                        ESRI.ArcGISExplorer.Geometry.Point gpsPoint = new ESRI.ArcGISExplorer.Geometry.Point(_longitude, _latitude);

                        _GPSLocation.X = gpsPoint.X;
                        _GPSLocation.Y = gpsPoint.Y;
                        // Altitude is cast to an int before 50 is added, so the marker sits 50
                        // units above the fix, drawing over nearby graphics. For example, an
                        // altitude of 123.7 gives Z = 173.
                        _GPSLocation.Z = (int)_altitude + 50; //Give the GPS symbol a higher priority
                        _graphic.MoveTo(_longitude, _latitude);
                        _graphic.Geometry = _GPSLocation;
                        
                        //Change symbol to reflect GPS Fix
                        SetGraphicSymbol();
                    }
                    catch{}
                    // The tag is refreshed even if the move failed, so fix and satellite counts
                    // stay current while the position is frozen.
                    UpdateTag();
                }
                // Stop the parser accidentally reusing old values
                _successful = false;
            }
        }
        #endregion
        /// <summary>
        /// Copies the latest parsed values onto the shared GPSProperties and puts it back on the
        /// graphic as its Tag; the tag is also how the marker is found again.
        /// </summary>
        private void UpdateTag()
        {
            // Called before _GPSProperties exists on the first pass, in which case the null
            // reference is swallowed.
            try
            {
                _GPSProperties.SatelitesInView = _satelitesInView;
                _GPSProperties.SatelitesInUse = _satelitesInUse;
                _GPSProperties.PDOP = _PDOP;
                _GPSProperties.UTC = _UTC;
                _GPSProperties.GPSFix = _fixNumber;
                _graphic.Tag = _GPSProperties;
            }
            catch { }
        }
        
        //Set the GPS Symbol
        private void SetGraphicSymbol()
        {
            // _fixNumber is the fix-mode field of the GPGSA sentence; any value other than 2 or 3
            // gets the warning symbol.
            switch (_fixNumber)
            {
                case 1: // No Fix
                    _graphic.Symbol = Symbol.Marker.Transportation.WarningRed;
                    break;
                case 2: // Invalid Position/Clock Error
                    _graphic.Symbol = Symbol.Marker.Sphere.Blue;
                    break;
                case 3: // Ok
                    _graphic.Symbol = Symbol.Marker.Sphere.Green;
                    break;
                default:
                    _graphic.Symbol = Symbol.Marker.Transportation.WarningRed;
                    break;
            }
        }
        // Parse a sentence. These types are parsed:
        //  $GPGGA = Fix information 
        //  $GPGSV = Status on each satelite
        //  $GPVTG = Course over ground and ground speed
        //  $GPRMA = Recommended Minimum Specific Loran-C Data
        //  $GPGSA = GPS Dilution of Precision and Acitve Satelites
        //  $GPRMC = Recommended Minimum Specific GPS Data
        //  $GPGLL = Geographic position Date and Time
        private void NMEAParser(string sentence)
        {
            // The pieces go into a field, not a local, so this method must only run on the worker
            // thread, one sentence at a time.
            _parameters = sentence.Split(new char[] { ',' });

            // Fewer than six fields cannot carry a position, so the sentence is dropped and the
            // batch flag is cleared.
            if (_parameters.Length < 6)
            {
                _successful = false;
                return;
            }

            // Check whether this is a GPS Reciever
            if (_parameters[0].Contains("G") == false)
            {
                // Sentences whose talker name has no "G" (for example "PSRF...") are ignored.
                _successful = false;
                return;
            }

            bool parsed = false;
            try
            {
                // The name must match exactly, including case and no leading spaces; unknown
                // sentence types fall through and still count as successful.
                switch (_parameters[0])
                {
                    // GPGGA = Fix information
                    case "GPGGA":
                        // Empty fields keep the previous value, so a receiver that drops a field
                        // for one sentence does not reset the display.
                        _UTC = (_parameters[1] != "") ? _parameters[1] : _UTC;
                        if (_parameters.Length >= 6 && _parameters[5] != "")
                        {
                            // Ordering matters: a missing or non-"E" hemisphere makes the value
                            // negative, so a blank hemisphere field is read as west.
                            _longitude = (_parameters[5] == "E" && _parameters[4] != "") ? ToDecimalDegree(_parameters[4]) : ToDecimalDegree(_parameters[4])*(-1);
                        }
                        if (_parameters.Length >= 4 && _parameters[3] != "")
                        {
                            _latitude = (_parameters[3] == "N") ? ToDecimalDegree(_parameters[2]) : ToDecimalDegree(_parameters[2])*(-1);
                        }
                        if (_parameters.Length >= 7)
                        {
                            // Field 7 in GPGGA is the satellites-in-use count.
                            _satelitesInUse = (_parameters[7] != "") ? Convert.ToInt16(_parameters[7]) : _satelitesInUse;   
                        }
                        if (_parameters.Length >= 9)
                        {
                            // Altitude is parsed with the invariant culture because NMEA always
                            // uses '.' as the decimal point.
                            _altitude = (_parameters[9] != "") ? Convert.ToDouble(_parameters[9],CultureInfo.InvariantCulture) : _altitude;
                        }
                        break;
                    // GPGSV = Satelite Status
                    case "GPGSV":
                        _satelitesInView = (_parameters[3] != "") ? Convert.ToInt32(_parameters[3]) : 0;
                        break;
                    // GPVTG = Course over ground and ground speed
                    case "GPVTG":
                        _speed = (_parameters[7] != "") ? Convert.ToDouble(_parameters[7]) : 0;
                        break;
                    // GPRMA = Recommended Minimum Specific Loran-C
                    case "GPRMA":
                        if (_parameters.Length >= 6 && _parameters[5] != "")
                        {
                            _longitude = (_parameters[5] == "E" && _parameters[4] != "") ? ToDecimalDegree(_parameters[4]) : ToDecimalDegree(_parameters[4])*(-1);
                        }
                        if (_parameters.Length >= 4 && _parameters[3] != "")
                        {
                            _latitude = (_parameters[3] == "N") ? ToDecimalDegree(_parameters[2]) : ToDecimalDegree(_parameters[2])*(-1);
                        }
                        _speed = (_parameters[8] != "") ? Convert.ToDouble(_parameters[7]) : 0;
                        _azimuth = (_parameters[9] != "") ? Convert.ToDouble(_parameters[9]) : _azimuth;
                        break;
                    // GPGSA = GPS Dilution of Precision and Acitve Satelites
                    case "GPGSA":
                        // Throws if the field is empty; the catch below absorbs it, and the rest
                        // of the sentence is then ignored.
                        _fixNumber = Convert.ToInt16(_parameters[2]); //Always available
                        // PDOP is only read when at least 16 fields are present; otherwise the
                        // previous PDOP is kept.
                        _PDOP = (_parameters.Length > 14) ? Convert.ToDouble(_parameters[15]) : _PDOP; //sometimes not available
                        break;
                    // GPRMC = Recommended Minimum Specific GPS Data
                    case "GPRMC":
                        // GPRMC is only used when the longitude field is present, so sentences
                        // sent before a fix leave time and position untouched.
                        if (_parameters[5] != "")
                        {
                            _UTC = (_parameters[1] != "") ? _parameters[1] : _UTC;
                            if (_parameters.Length >= 7 && _parameters[6] != "")
                            {
                                _longitude = (_parameters[6] == "E") ? ToDecimalDegree(_parameters[5]) : ToDecimalDegree(_parameters[5])*(-1);
                            }
                            if (_parameters.Length >= 5 && _parameters[4] != "")
                            {
                                _latitude = (_parameters[4] == "N") ? ToDecimalDegree(_parameters[3]) : ToDecimalDegree(_parameters[3])*(-1);
                            }
                            _speed = (_parameters[7] != "") ? Convert.ToDouble(_parameters[7]) : 0;
                            // This stores the ddmmyy date field as a plain number; for example
                            // "230394" becomes 230394.
                            _dateTime = (_parameters[9] != "") ? Convert.ToDouble(_parameters[9]) : 0;
                        }
                        break;
                    // GPGLL = Geographic position Date and Time
                    case "GPGLL":
                        _UTC = (_parameters[5] != "") ? _parameters[5] : _UTC;
                        if (_parameters.Length >= 5 && _parameters[4] != "")
                        {
                            _longitude = (_parameters[4] == "E" && _parameters[3] != "") ? ToDecimalDegree(_parameters[3]) : ToDecimalDegree(_parameters[3])*(-1);
                        }
                        if (_parameters.Length >= 1 && _parameters[1] != "")
                        {
                            _latitude = (_parameters[2] == "N") ? ToDecimalDegree(_parameters[1]): ToDecimalDegree(_parameters[1])*(-1);
                        }
                        break;
                    default:
                        break;
                }
                parsed = true;
            }
            catch
            {
                _successful = false;
            }
            finally
            {
                // The finally block runs after the catch as well, so only a sentence that gets past
                // the checks above and parses without throwing sets _successful to true.
                _successful = parsed;
            }
        }

        // Convert latitudes and longitudes in DDD'MM.MMM to decimal degrees DD.DDDDD
        private double ToDecimalDegree(string pos)
        {
            // <summary>
            //  Convert latitudes and longitudes in DDD'MM.MMM to decimal degrees DD.DDDDD
            // </summary>
            _degreesMinutesSeconds = Convert.ToDouble(pos, CultureInfo.InvariantCulture);
            // NMEA packs degrees and minutes as DDDMM.MMM. For example, "4807.038" gives 48
            // degrees, and 7.038 minutes / 60 adds 0.1173, so the result is 48.1173.
            _degree = Math.Floor(_degreesMinutesSeconds / 100);
            // Seven decimal places are roughly a centimetre on the ground, well below receiver
            // accuracy.
            _decimalValue = Math.Round(_degree + ((_degreesMinutesSeconds - (_degree * 100))/60),7);

            // The result is also kept in _decimalValue, which the UI thread reads for its
            // comma-culture conversion.
            return _decimalValue;
        }

        // Parse the Satelite IDs from the $GPGSV
        private void Satelites(string[] parameters)
        {
            // A full GPSV sentence carries four satellites of four fields each after the four
            // header fields, so anything shorter is skipped.
            if (parameters.Length < 19)
            {
                // the first string in the sentence gets cropped
                return;
            }
            // Field 1 is the total number of GSV sentences in this group and field 2 is this
            // sentence's index, counted from 1.
            int numSentences = Convert.ToInt16(parameters[1]); //Number of sentences. 
            int currentSentence = Convert.ToInt16(parameters[2]); //sentence currently on

            // We have to set an array size based on the number of sentences coming in or we end
            // up causing exceptions
            if (currentSentence == 1)
            {
                // The array is only allocated when sentence 1 arrives; a group that starts mid-way
                // has no array and the write below throws and is swallowed.
                _satInfo = new double[numSentences, 16];
            }
            try
            {
                for (int i = 0; i < 16; i++)
                {
                    // The last field carries the checksum suffix, so it is stripped of '*', the
                    // line ending and hex letters A to F before parsing.
                    if (Convert.ToInt32(i) == 15) 
                    {
                        // the last string in the sentence has some formatting to it.
                        parameters[4 + i] = parameters[4 + i].Replace("*", "");
                        parameters[4 + i] = parameters[4 + i].Replace("\r\n", "");
                        parameters[4 + i] = parameters[4 + i].Replace("A", "");
                        parameters[4 + i] = parameters[4 + i].Replace("B", "");
                        parameters[4 + i] = parameters[4 + i].Replace("C", "");
                        parameters[4 + i] = parameters[4 + i].Replace("D", "");
                        parameters[4 + i] = parameters[4 + i].Replace("E", "");
                        parameters[4 + i] = parameters[4 + i].Replace("F", "");
                        // Row = sentence index minus one, column = field position from 0 to 15
                        // within that sentence.
                        _satInfo[currentSentence - 1, i] = (Convert.ToString(parameters[4 + i]) != "") ? Convert.ToDouble(parameters[4 + i]) : 0;
                    }
                    else
                    {
                        _satInfo[currentSentence - 1, i] = (parameters[4 + i] != "") ? Convert.ToDouble(parameters[4 + i]) : 0;
                    }
                }
            }
            catch (Exception) { }
        }

        // Close the GPS
        public void Close()
        {
            // Always stop the timer otherwise it will get stuck with an open port
            if (_GPSPortTimer != null)
            {
                // Disabling the timer first stops a tick from calling ReadExisting on the port
                // while it closes.
                _GPSPortTimer.Enabled = false;
            }
            // Always close the GPS Ports
            _GPSPort.Close();            
        }

        /// <summary>
        /// Must be true before the port opens for polling to start.
        /// </summary>
        public bool RecievingData { get; set; }
        public string GPSBaudRate { get; set; }
        public string GPSParity { get; set; }
        public string GPSStopBits { get; set; }
        public string GPSDataBits { get; set; }
        public string GPSPortName { get; set; }

        // Private fields
		private SerialPort _GPSPort;
        private bool _successful;
        private double _altitude, _azimuth, _dateTime, _decimalValue, _degree;
        private double _degreesMinutesSeconds, _latitude, _longitude, _PDOP;
        private double _speed;
        private double[,] _satInfo;
        private int _satelitesInUse, _satelitesInView;
        /// <summary>
        /// Static, so every GPS instance shares and shows the same fix quality.
        /// </summary>
        private static int _fixNumber;
        private string _GPSMsg;
        private string _workingString;

        // List of strings from split operation must then be copied to a class member
        private string[] _parameters, _parameters1;

        // Extra GPS parameters
        private string _UTC;

        // Timer for reading from GPS
        private ExplorerTimer _GPSPortTimer;

        // Background Worker for parsing GPS Sentences
        private BackgroundWorker _backGroundWorker;

        // GPS Location Graphic and GPS Properties
        private ESRI.ArcGISExplorer.Geometry.Point _GPSLocation;
        /// <summary>
        /// Starts as a placeholder with no geometry; a null Geometry is what marks the first fix in
        /// RunWorkerCompleted.
        /// </summary>
        private ESRI.ArcGISExplorer.Mapping.Graphic _graphic;
        private GraphicCollection _graphicsCollection;
        private GPSProperties _GPSProperties;

        // GPS Port Form
        private GPSPortForm _GPSPortForm;
    }
}
