/*
 * Shows GPS readings in an info widget one page at a time, and the widget's left and right arrows
 * cycle through three pages: formatted coordinates, satellite count with position dilution of
 * precision, and speed, course and altitude. Assigning InfoWidget attaches the arrow icons and
 * handlers. ShowInfo also subscribes to the application's GPS connection so that position changes
 * redraw the current page, and HideInfo undoes both and blanks the widget. _currentInfoIndex is
 * the state shared by the arrow handlers, ResetDefaultInfo and DrawGpsInfo. GPS events and
 * HideInfo may arrive off the UI thread, so they are re-posted through the widget's map before the
 * widget is touched.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class GpsInfoWidgetController : IInfoWidgetController
    {
        InfoWidget _infoWidget;
        /// <summary>
        /// Page drawn by DrawGpsInfo: 0 is coordinates, 1 is accuracy and 2 is navigation. The
        /// arrow handlers' modulo keeps it within 0 to _count - 1.
        /// </summary>
        int _currentInfoIndex;
        /// <summary>
        /// Number of pages. The arrow handlers' modulo arithmetic relies on it matching the cases
        /// in DrawGpsInfo's switch.
        /// </summary>
        int _count;
        public GpsInfoWidgetController()
        { 
            _count = 3;
            _currentInfoIndex = 0; 
        }

        #region IInfoWidgetController Members

        public InfoWidget InfoWidget
        {
            get 
            {
                return _infoWidget;
            }
            set 
            {
                // Detach from the widget being replaced so its arrows no longer change this
                // controller's page index.
                if (_infoWidget != null)
                {
                    _infoWidget.LeftItemActivated -= new EventHandler(_infoWidget_LeftItemActivated);
                    _infoWidget.RightItemActivated -= new EventHandler(_infoWidget_RightItemActivated);
                }

                _infoWidget = value;
                if (_infoWidget != null)
                {
                    _infoWidget.RightBitmap = Utility.GetResourceIcon("ArrowRight", IconSize.Small);
                    _infoWidget.LeftBitmap = Utility.GetResourceIcon("ArrowLeft", IconSize.Small);
                    _infoWidget.LeftItemActivated += new EventHandler(_infoWidget_LeftItemActivated);
                    _infoWidget.RightItemActivated += new EventHandler(_infoWidget_RightItemActivated);
                }
            }
        }

        public void ShowInfo()
        {
            // The handler wiring and DrawGpsInfo below need a widget, so showing without one fails
            // at once.
            if (_infoWidget == null)
            {
                throw new NullReferenceException("InfoWidget");
            }   
            
            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += new EventHandler(OnGpsChanged);
            // Removing before adding leaves each arrow handler attached once, even when the setter
            // already attached it. Delegates for the same instance method compare equal, and
            // removing an absent one does nothing.
            _infoWidget.LeftItemActivated -= new EventHandler(_infoWidget_LeftItemActivated);
            _infoWidget.RightItemActivated -= new EventHandler(_infoWidget_RightItemActivated);
            _infoWidget.LeftItemActivated += new EventHandler(_infoWidget_LeftItemActivated);
            _infoWidget.RightItemActivated += new EventHandler(_infoWidget_RightItemActivated);
            DrawGpsInfo();
            return;
            
        }

        public void HideInfo()
        {
            if (_infoWidget == null) return;

            // The call is re-queued on the map control's thread, and this pass returns without
            // touching the widget.
            if (_infoWidget.Map.InvokeRequired)
            {
                _infoWidget.Map.BeginInvoke(new System.Threading.ThreadStart(delegate()
                    {
                        this.HideInfo();         
                    }));
                return;
            }

            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= new EventHandler(OnGpsChanged);

            _infoWidget.RightBitmap = null;
            _infoWidget.LeftBitmap = null;
            _infoWidget.Text = string.Empty;

            // Arrow handlers are removed here too; ShowInfo or setting InfoWidget again
            // hooks them back up.
            _infoWidget.LeftItemActivated -= new EventHandler(_infoWidget_LeftItemActivated);
            _infoWidget.RightItemActivated -= new EventHandler(_infoWidget_RightItemActivated);
        }

        public void ResetDefaultInfo(IPage page)
        {
            _currentInfoIndex = 0;
            // Geometry collection map pages start on the accuracy page (index 1); every other page
            // starts on coordinates.
            if (page is GeometryCollectionMethods.GeometryCollectionMapPage)
            {
                _currentInfoIndex = 1;
            }

            // A reset can come before a widget is assigned; in that case only the index changes.
            if (_infoWidget != null)
            {
                DrawGpsInfo();
            }
        }

        #endregion

        void OnGpsChanged(object sender, EventArgs e)
        {
            if (_infoWidget == null) return;
            if (_infoWidget.Map.InvokeRequired)
            {
                _infoWidget.Map.BeginInvoke(new System.Threading.ThreadStart(delegate()
                {
                    this.OnGpsChanged(sender, e);
                }));
                return;
            }

            ESRI.ArcGIS.Mobile.Gps.GpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection;
            // Only draw changed GPS info. NMEA strings come in individually per sentence, so each 
            // sentence that comes in will be tagged with its own change type (Position, Attitude, SolutionType, etc).
            // The GpsInfoWidget uses all of these values, so only redraw if it's one of these values that have changed.
            if ((connection.GpsChangeType & ESRI.ArcGIS.Mobile.Gps.GpsChangeType.Position) != ESRI.ArcGIS.Mobile.Gps.GpsChangeType.Position)
                return;

            // A closed connection leaves the widget text as it is here; only DrawGpsInfo writes
            // the disconnected message.
            if (!connection.IsOpen) return;
            if (connection.FixStatus == ESRI.ArcGIS.Mobile.Gps.GpsFixStatus.None)
            {
                _infoWidget.Text = Properties.Resources.WaitingForGPSInfo; ;
                return;
            }

            DrawGpsInfo();
        }

        private void DrawGpsInfo()
        {
            // _infoWidget is used without a null check, so callers check it first. The
            // disconnected and no-fix messages take precedence over the selected page.
            ESRI.ArcGIS.Mobile.Gps.GpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection;
            
            if (!connection.IsOpen)
            {
                _infoWidget.Text = Properties.Resources.GPSIsDisconnected;
                
                return;
            }
            if (connection.FixStatus == ESRI.ArcGIS.Mobile.Gps.GpsFixStatus.None)
            {
                _infoWidget.Text = Properties.Resources.WaitingForGPSInfo; ;
                
                return;
            }

            switch (_currentInfoIndex)
            {
                case 0:
                    _infoWidget.Text = Utility.ConvertGpsCoordinateFormat(new ESRI.ArcGIS.Mobile.Geometries.Coordinate(connection.Longitude, connection.Latitude), MobileApplication.Current.Settings.CoordinateDisplayFormat, true);
                    break;
                case 1:
                    _infoWidget.Text = string.Format(Properties.Resources.GpsInfoFormatAccuracy, connection.FixSatelliteCount, connection.PositionDilutionOfPrecision);   
                    break;
                case 2:
                    if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
                    {
                        _infoWidget.Text = String.Format(Properties.Resources.GpsInfoFormatNavigationMetric, connection.Speed, connection.Course, connection.Altitude);
                    }
                    else
                    {
                        // In non-metric mode, speed is converted as kilometres to miles and
                        // altitude as metres to feet before formatting; an altitude of 100 becomes
                        // about 328.
                        double speed = ESRI.ArcGIS.Mobile.SpatialReferences.Unit.FromUnitToUnit(connection.Speed, ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Kilometer, ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Mile);
                        double altitude = ESRI.ArcGIS.Mobile.SpatialReferences.Unit.FromUnitToUnit(connection.Altitude, ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Meter, ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Foot);

                        _infoWidget.Text = String.Format(Properties.Resources.GpsInfoFormatNavigationUSCustomary, speed, connection.Course, altitude); 
                    }
                    break;
            }
            // HideInfo clears the arrow icons, so they are restored whenever a page is drawn
            // again.
            if (_infoWidget.RightBitmap == null)
            {
                _infoWidget.RightBitmap = Utility.GetResourceIcon("ArrowRight", IconSize.Small);
            }
            if (_infoWidget.LeftBitmap == null)
            {
                _infoWidget.LeftBitmap = Utility.GetResourceIcon("ArrowLeft", IconSize.Small);
            }
        }

        private void _infoWidget_RightItemActivated(object sender, EventArgs e)
        {
            // The right arrow steps backwards with wraparound: from page 0 the index becomes (0 -
            // 1 + 3) % 3 = 2. Adding _count keeps the operand non-negative, because C# % on a
            // negative int gives a negative result.
            _currentInfoIndex = (_currentInfoIndex - 1 + _count) % _count;
            DrawGpsInfo(); 
        }

        private void _infoWidget_LeftItemActivated(object sender, EventArgs e)
        {
            // The left arrow steps forwards with wraparound: page 2 becomes (2 + 1) % 3 = 0.
            _currentInfoIndex = (_currentInfoIndex + 1) % _count;
            DrawGpsInfo(); 
        }
    }


}
