/*
 * Collects a geometry by streaming GPS positions. It wraps a GpsStreamingTool that writes
 * positions into the given geometry, and exposes bindable status, position count, quality and
 * lateral offset values. It also provides commands for start, stop, start over and offset. Events
 * from the tool feed IsGpsQualityAcceptable and NumberOfLocationsCollected. GPS open events
 * refresh the status, while close and error events stop streaming. Reset requires streaming to be
 * stopped; Reset(true) clears the geometry, rebuilds the tool and reapplies any offset. Dispose
 * releases the tool and detaches from the GPS connection.
 */
using System;
using System.Text;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using rp = ESRI.ArcGIS.Mobile.Client.Properties.Resources;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    internal class GpsStreamingViewModel : INotifyPropertyChanged, IDisposable
    {
        private FeatureLayerInfo _featureLayerInfo;
        private SpatialReferences.SpatialReference _spatialReference;
        private GpsStreamingTool _tool;
        private Geometry _geometry;
        private bool _isQualityAcceptable;
        private bool _isStreaming;
        private string _statusMessage;
        private int _numLocationsCollected;

        private LateralOffsetDirection _offsetDirection;
        private double _offsetDistance;
        private SpatialReferences.Unit _offsetUnit;
        private string _offsetDescription;
        /// <summary>
        /// Starts collapsed; the constructor makes it visible only for polyline geometry.
        /// </summary>
        private Visibility _offsetVisibility = Visibility.Collapsed;

        public GpsStreamingViewModel(Geometry geometry, FeatureLayerInfo featureLayerInfo, GpsConnection gpsConnection, SpatialReferences.SpatialReference spatialReference)
        {
            this._geometry = geometry;
            _featureLayerInfo = featureLayerInfo;
            this._spatialReference = spatialReference;

            // Assigned before CreateGpsConstructionTool, which passes this connection to the tool;
            // the connection must not be null, since its events are subscribed and
            // UpdateStatusProperty reads IsOpen.
            GpsConnection = gpsConnection;
            GpsConnection.GpsOpened += new EventHandler(GpsConnection_GpsOpened);
            GpsConnection.GpsClosed += new EventHandler(GpsConnection_GpsClosed);
            GpsConnection.GpsError += new EventHandler<GpsErrorEventArgs>(GpsConnection_GpsError);

            CreateGpsConstructionTool();            

            // Set through the field, so no IsStreaming notification fires during construction.
            _isStreaming = false;
            // Status becomes the not-connected text or empty, depending on whether the connection
            // is already open.
            UpdateStatusProperty();
            UpdateOffsetVisibilityProperty();
            UpdateOffsetDescriptionProperty();
        }

        #region Properties
        public GpsConnection GpsConnection
        {
            get;
            private set;
        }

        public Geometry Geometry
        {
            get { return _geometry; }
        }

        public bool IsGpsQualityAcceptable
        {
            get { return _isQualityAcceptable; }
            private set
            {
                // This setter and the next three raise PropertyChanged on every assignment, even
                // when the value does not change.
                _isQualityAcceptable = value;
                OnPropertyChanged("IsGpsQualityAcceptable");
            }
        }

        public bool IsStreaming
        {
            get { return _isStreaming; }
            private set
            {
                _isStreaming = value;
                OnPropertyChanged("IsStreaming");
            }
        }

        public string Status
        {
            get { return _statusMessage; }
            private set
            {
                _statusMessage = value;
                OnPropertyChanged("Status");
            }
        }

        public int NumberOfLocationsCollected
        {
            get { return _numLocationsCollected; }
            private set
            {
                _numLocationsCollected = value;
                OnPropertyChanged("NumberOfLocationsCollected");
            }

        }

        public LateralOffsetDirection OffsetDirection
        {
            get { return _offsetDirection; }
            private set
            {
                // The offset setters, unlike the ones above, skip notification when the value is
                // unchanged.
                if (value == _offsetDirection)
                    return;

                _offsetDirection = value;
                OnPropertyChanged("OffsetDirection");
            }

        }

        public double OffsetDistance
        {
            get { return _offsetDistance; }
            private set
            {
                if (value == _offsetDistance)
                    return;

                _offsetDistance = value;
                OnPropertyChanged("OffsetDistance");
            }
        }

        public SpatialReferences.Unit OffsetUnit
        {
            get { return _offsetUnit; }
            private set
            {
                if (value == _offsetUnit)
                    return;

                _offsetUnit = value;
                OnPropertyChanged("OffsetUnit");
            }
        }

        public string OffsetDescription
        {
            get { return _offsetDescription; }
            private set
            {
                _offsetDescription = value;
                OnPropertyChanged("OffsetDescription");
            }
        }

        public Visibility OffsetVisibility
        {
            get { return _offsetVisibility; }
            private set
            {
                if (value == _offsetVisibility)
                    return;
                _offsetVisibility = value;
                OnPropertyChanged("OffsetVisibility");
            }
        }

        #endregion

        #region Commands

        private UICommand _startStreamingCommand;
        public UICommand StartStreamingCommand
        {
            get
            {
                // Built on first access; its can-execute check is reread each time, so it follows
                // IsStreaming and the connection state.
                if (_startStreamingCommand == null)
                    _startStreamingCommand = new UICommand(rp.StartStreaming, (object param) => StartStreamingCommandExecute(), (object param) => StartStreamingCommandCanExecute);

                return _startStreamingCommand;
            }
        }

        private UICommand _stopStreamingCommand;
        public UICommand StopStreamingCommand
        {
            get
            {
                if (_stopStreamingCommand == null)
                    _stopStreamingCommand = new UICommand(rp.StopStreaming, (object param) => StopStreamingCommandExecute(), (object param) => StopStreamingCommandCanExecute);

                return _stopStreamingCommand;
            }
        }

        private UICommand _startOverCommand;
        public UICommand StartOverCommand
        {
            get
            {
                // Start over resets the existing tool through Reset() and is allowed whenever
                // streaming is stopped.
                if (_startOverCommand == null)
                    _startOverCommand = new UICommand(rp.StartOver, (object param) => StartOverCommandExecute(), (object param) => StartOverCommandCanExecute);

                return _startOverCommand;
            }
        }

        private UICommand _offsetCommand;
        public UICommand OffsetCommand
        {
            get
            {
                if (_offsetCommand == null)
                    _offsetCommand = new UICommand(rp.Offset, (object param) => OffsetCommandExecute(), (object param) => OffsetCommandCanExecute());

                return _offsetCommand;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Raised after streaming starts or stops and when the GPS connection opens.
        /// </summary>
        private EventHandler _stateChanged;
        public event EventHandler StateChanged
        {
            add { _stateChanged += value; }
            remove { _stateChanged -= value; }
        }

        #endregion

        #region Public methods

        public void StartStreaming()
        {
            // Throws when already streaming or when the GPS connection is not open.
            if (!StartStreamingCommandCanExecute)
            {
                throw new InvalidOperationException("Can not start streaming because either GPS connection is not opened or we are already streaming.");
            }

            // IsStreaming is set only after Start returns, so an exception from Start leaves the
            // view model not streaming.
            _tool.Start();
            IsStreaming = true;

            // After the first start the button shows the resume text, until Reset restores the
            // start text.
            StartStreamingCommand.Text = rp.ResumeStreaming;
            NumberOfLocationsCollected = _tool.GoodPositionsAcquired;

            UpdateStatusProperty();
            OnStateChanged();
        }

        public void StopStreaming()
        {
            // When not streaming this returns at once, which lets the GPS close and error handlers
            // call it unconditionally.
            if (!IsStreaming)
                return;

            // Pauses rather than stops the tool, and the start button then reads as resume.
            _tool.Pause();
            IsStreaming = false;
            UpdateStatusProperty();
            OnStateChanged();
        }

        public void Reset()
        {
            Reset(false);
        }
        /// <summary>
        /// Reset(false) resets the existing tool. Reset(true) disposes the tool, clears the
        /// geometry and builds a new tool for it.
        /// </summary>
        internal void Reset(bool recreateTool)
        {
            if (IsStreaming)
            {
                throw new InvalidOperationException("Can not reset while in the process of streaming.");
            }

            if (recreateTool)
            {
                // Clear the geometry and recreate the tool
                DisposeGpsConstructionTool();

                // The geometry is cleared between disposing and creating the tool, so the new tool
                // starts from an empty geometry.
                this._geometry.Clear();

                CreateGpsConstructionTool();                
                // The offset lives on the tool, so a new tool needs it applied again. For example,
                // a stored distance of 5 is reapplied with the same direction and unit; a distance
                // of 0 means no offset was set.
                if (OffsetDistance > 0)
                    ApplyOffset(OffsetDirection, OffsetDistance, OffsetUnit);
            }
            else
            {
                _tool.Reset();
            }

            // Already false after the check above, but assigning it again raises the IsStreaming
            // notification.
            IsStreaming = false;

            StartStreamingCommand.Text = rp.StartStreaming;
            // Reread from the tool after the reset, which also decides whether the offset command
            // becomes available again.
            NumberOfLocationsCollected = _tool.GoodPositionsAcquired;

            UpdateStatusProperty();
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeGpsConstructionTool();
                if (GpsConnection != null)
                {
                    // A new delegate for the same method and target compares equal, so -= removes
                    // the handler added in the constructor.
                    GpsConnection.GpsOpened -= new EventHandler(GpsConnection_GpsOpened);
                    GpsConnection.GpsClosed -= new EventHandler(GpsConnection_GpsClosed);
                    GpsConnection.GpsError -= new EventHandler<GpsErrorEventArgs>(GpsConnection_GpsError);

                    // Once the tool and the connection are null, a second Dispose does nothing
                    // further.
                    GpsConnection = null;
                }
                _geometry = null;
            }
        }

        #endregion

        #region Private methods

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnStateChanged()
        {
            if (_stateChanged != null)
                _stateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Refreshes Status, which becomes empty once the connection is open while not streaming,
        /// and raises StateChanged.
        /// </summary>
        private void GpsConnection_GpsOpened(object sender, EventArgs e)
        {
            UpdateStatusProperty();
            OnStateChanged();
        }

        private void GpsConnection_GpsClosed(object sender, EventArgs e)
        {
            OnGpsConnectionClosed();
        }

        private void GpsConnection_GpsError(object sender, GpsErrorEventArgs e)
        {
            // A GPS error is handled the same way as a closed connection.
            OnGpsConnectionClosed();
        }

        private void OnGpsConnectionClosed()
        {
            StopStreaming();
            // Quality is forced to unacceptable, because no tool event reports it while the
            // connection is down.
            IsGpsQualityAcceptable = false;
        }

        private void _tool_GpsQualityChanged(object sender, EventArgs e)
        {
            // The quality events and flag are reached through the GpsConstructionTool type, so the
            // tool is cast to it.
            IsGpsQualityAcceptable = ((GpsConstructionTool)this._tool).IsGpsQualityAcceptable;
        }

        private void _tool_GoodPositionAcquired(object sender, EventArgs e)
        {
            // Each good position refreshes the count and the status text.
            NumberOfLocationsCollected = _tool.GoodPositionsAcquired;
            UpdateStatusProperty();
        }

        #region Commands Properties and control methods

        private bool StartStreamingCommandCanExecute
        {
            get
            {
                if (IsStreaming)
                    return false;

                // Reads IsOpen on the connection, so this check needs GpsConnection to be set.
                if (!GpsConnection.IsOpen)
                    return false;

                return true;
            }
        }

        private void StartStreamingCommandExecute()
        {
            StartStreaming();
        }

        private bool StopStreamingCommandCanExecute
        {
            get
            {
                if (!IsStreaming)
                    return false;

                return true;
            }
        }

        private void StopStreamingCommandExecute()
        {
            StopStreaming();
        }

        private bool StartOverCommandCanExecute
        {
            get
            {
                if (IsStreaming)
                    return false;

                return true;
            }
        }

        private void StartOverCommandExecute()
        {
            Reset();
        }

        private bool OffsetCommandCanExecute()
        {
            // Only Offset stream lines.
            if (this._tool == null || this._geometry == null || _geometry.GeometryType != GeometryType.Polyline)
                return false;

            // Offset can only be changed when not streaming and when no positions have been collected.
            if (IsStreaming)
                return false;
            // Any collected position locks the offset; the count is reread from the tool on Reset.
            if (NumberOfLocationsCollected > 0)
                return false;

            return true;
        }

        private void OffsetCommandExecute()
        {
            // The dialog opens filled with the current direction, distance and unit.
            StreamingOffsetWindow offsetWindow = new StreamingOffsetWindow();
            offsetWindow.Owner = Application.Current.MainWindow;
            offsetWindow.Title = rp.GpsStreamingOffsetTitle;
            offsetWindow.Caption = rp.GpsStreamingOffsetCaption;

            offsetWindow.Direction = OffsetDirection;
            offsetWindow.Distance = OffsetDistance;
            offsetWindow.Unit = OffsetUnit;
            // ShowDialog returns a nullable bool, so only an explicit true applies the values;
            // cancelling leaves the offset unchanged.
            if (offsetWindow.ShowDialog() == true)
            {
                ApplyOffset(offsetWindow.Direction, offsetWindow.Distance, offsetWindow.Unit);
            }
        }

        private void ApplyOffset(LateralOffsetDirection direction, double distance, SpatialReferences.Unit unit)
        {
            // The tool is updated first, and the stored values follow, so Reset(true) reapplies
            // exactly what the tool was given.
            this._tool.SetOffset(direction, distance, unit);
            OffsetDirection = direction;
            OffsetDistance = distance;
            OffsetUnit = unit;
            UpdateOffsetDescriptionProperty();
        }

        private void UpdateOffsetVisibilityProperty()
        {
            // Only polyline geometry shows the offset controls, matching the check in
            // OffsetCommandCanExecute.
            if (_geometry.GeometryType == GeometryType.Polyline)
                OffsetVisibility = Visibility.Visible;
            else
                OffsetVisibility = Visibility.Collapsed;
        }

        private void UpdateOffsetDescriptionProperty()
        {
            // For example, a distance of 3 gives "3", the plural unit name and the direction in
            // parentheses; a distance of zero or less shows the None text.
            if (OffsetDistance > 0)
            {
                OffsetDescription = string.Format("{0} {1} ({2})", OffsetDistance, UnitToPluralStringConverter.Convert(OffsetUnit), LateralOffsetDirectionToStringConverter.Convert(OffsetDirection));
            }
            else
            {
                OffsetDescription = rp.None;
            }
        }

        private void UpdateStatusProperty()
        {
            // Streaming takes priority over the connection state; an open connection while idle
            // gives an empty status.
            if (IsStreaming)
            {
                Status = rp.StreamingMessage;
            }
            else if (!GpsConnection.IsOpen)
            {
                Status = rp.GpsNotConnected;
            }
            else
            {
                Status = string.Empty;
            }
        }
        #endregion
        /// <summary>
        /// Creates a new tool and set the necessary event handlers and properties.
        /// </summary>
        private void CreateGpsConstructionTool()
        {
            // The quality filter and streaming settings are read from the layer info each time a
            // tool is created, so Reset(true) picks up their current values.
            _tool = new GpsStreamingTool(this._featureLayerInfo.CurrentGpsQualityFilter, GpsConnection, _geometry, this._spatialReference, this._featureLayerInfo.CurrentGpsStreamingSettings);
            ((GpsConstructionTool)this._tool).GpsQualityChanged += new EventHandler(_tool_GpsQualityChanged);
            ((GpsConstructionTool)this._tool).GoodPositionAcquired += new EventHandler(_tool_GoodPositionAcquired);            
            // Seeds the bindable values from the new tool, because its events only report later
            // changes.
            this.IsGpsQualityAcceptable = ((GpsConstructionTool)this._tool).IsGpsQualityAcceptable;
            this.NumberOfLocationsCollected = this._tool.GoodPositionsAcquired;            
        }
        /// <summary>
        /// Disposes the tool and removes the event handlers that were bound in CreateGpsConstructionTool
        /// </summary>
        private void DisposeGpsConstructionTool()
        {
            // The null check lets this run when no tool exists, as on a second Dispose.
            if (_tool != null)
            {
                ((GpsConstructionTool)this._tool).GpsQualityChanged -= new EventHandler(_tool_GpsQualityChanged);
                ((GpsConstructionTool)this._tool).GoodPositionAcquired -= new EventHandler(_tool_GoodPositionAcquired);

                // The tool is stopped only while it is constructing, before it is disposed.
                if (((GpsConstructionTool)this._tool).IsConstructing)
                {
                    _tool.Stop();
                }
                ((GpsConstructionTool)this._tool).Dispose();

                // Cleared so later calls see no tool; OffsetCommandCanExecute returns false while
                // it is null.
                _tool = null;
            }

        }


        #endregion
    }
}
