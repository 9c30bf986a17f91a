/*
 * Guides the user toward a single destination coordinate using the application's shared GPS
 * connection. The constructor converts the destination to WGS84 for display and bearing math and
 * keeps the map-coordinate copy for distances, then subscribes to GPS change and close events.
 * Each fix-status or position change posts an update to the UI thread that builds distance,
 * arrival-time and turn-direction text from the current fix. The same update stores the bearing to
 * the destination in _direction and repaints the compass, which draws the GPS course as an arrow
 * and the destination as a red dot. The nav bar's two soft keys lead to the GPS status or settings
 * page and to a map page that shows the destination.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    internal class NavigationPage : Page, IDisposable
    {
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.NavBar NavBar;
        private ExtendedLabel NavigationLabel;
        private ExtendedLabel DestinationLabel;
        private PictureBox Compass;
        /// <summary>
        /// Set only when the destination is valid; it stays null otherwise, and Compass_Paint and
        /// Dispose both check for that.
        /// </summary>
        private GpsConnection _gps;
        private Coordinate _destinationMap;
        /// <summary>
        /// Same destination as _destinationMap but in WGS84 longitude (X) and latitude (Y), used
        /// for display and for the bearing formula.
        /// </summary>
        private Coordinate _destinationWGS84;
        /// <summary>
        /// Bearing to the destination in degrees 0 to 360, written by the GPS update and read by
        /// Compass_Paint.
        /// </summary>
        private double _direction;
        private ScaleBarUnitLabels _unitLabels;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(NavigationPage));
            this.NavBar = new ESRI.ArcGIS.Mobile.Client.Controls.NavBar();
            this.NavigationLabel = new ExtendedLabel();
            this.DestinationLabel = new ExtendedLabel();
            this.Compass = new PictureBox();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // NavBar
            // 
            this.NavBar.BackColor = SystemColors.Control;
            resources.ApplyResources(this.NavBar, "NavBar");
            this.NavBar.LeftText = "GPS Status";
            this.NavBar.Name = "NavBar";
            this.NavBar.RightText = "View Map";
            this.NavBar.TabStop = false;
            this.NavBar.LeftItemActivated += new EventHandler(this.NavBarLeftItemActivated);
            this.NavBar.RightItemActivated += new EventHandler(this.NavBarRightItemActivated);
            // 
            // NavigationLabel
            // 
            resources.ApplyResources(this.NavigationLabel, "NavigationLabel");
            this.NavigationLabel.FixedHeight = false;
            this.NavigationLabel.HighlightColor = SystemColors.ControlText;
            this.NavigationLabel.HighlightFont = null;
            this.NavigationLabel.HorizontalStringAlignment = StringAlignment.Center;
            this.NavigationLabel.Name = "NavigationLabel";
            this.NavigationLabel.TabStop = false;
            this.NavigationLabel.Text = null;
            // 
            // DestinationLabel
            // 
            resources.ApplyResources(this.DestinationLabel, "DestinationLabel");
            this.DestinationLabel.FixedHeight = false;
            this.DestinationLabel.HighlightColor = SystemColors.ControlText;
            this.DestinationLabel.HighlightFont = null;
            this.DestinationLabel.HorizontalStringAlignment = StringAlignment.Center;
            this.DestinationLabel.Name = "DestinationLabel";
            this.DestinationLabel.TabStop = false;
            this.DestinationLabel.Text = null;
            // 
            // Compass
            // 
            resources.ApplyResources(this.Compass, "Compass");
            this.Compass.Name = "Compass";
            this.Compass.Paint += new PaintEventHandler(this.Compass_Paint);
            // 
            // NavigationPage
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Compass);
            this.Controls.Add(this.DestinationLabel);
            this.Controls.Add(this.NavigationLabel);
            this.Controls.Add(this.NavBar);
            this.Name = "NavigationPage";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.NavBar, 0);
            this.Controls.SetChildIndex(this.NavigationLabel, 0);
            this.Controls.SetChildIndex(this.DestinationLabel, 0);
            this.Controls.SetChildIndex(this.Compass, 0);
            this.ResumeLayout(false);
        }

        internal NavigationPage(Coordinate destination)
        {
            InitializeComponent();
            NavBar.LeftText = Resources.GPSStatus;
            NavBar.RightText = Resources.ViewMap;
            ShowGpsStatusOnNavigationLabel();
            LoadCompassBitmap();
            // The compass bitmap depends on the control's size, so it is chosen again after every
            // resize.
            Resize += OnResize;

            // A NaN coordinate leaves _gps unsubscribed, so the page only shows the no-destination
            // message and no GPS updates arrive.
            if (double.IsNaN(destination.X) || double.IsNaN(destination.Y))
            {
                DestinationLabel.Text = Resources.NoValidDestinationSpecified;
            }
            else
            {
                _destinationWGS84 = MobileApplication.Current.Project.SpatialReference.ToWgs84(destination);
                _destinationMap = destination;
                DestinationLabel.Text = Utility.ConvertGpsCoordinateFormat(_destinationWGS84,
                                                                           MobileApplication.Current.Settings.
                                                                               CoordinateDisplayFormat, true);

                // Chosen from the device region, unlike the per-update labels in OnGpsChanged,
                // which follow the application's unit system setting.
                if (RegionInfo.CurrentRegion.IsMetric)
                {
                    _unitLabels = new MetricUnitLabels();
                }
                else
                {
                    _unitLabels = new USCustomaryUnitLabels();
                }

                // The connection belongs to the connection manager and is shared, so Dispose must
                // remove these handlers.
                _gps = MobileApplication.Current.GpsConnectionManager.Connection;
                _gps.GpsChanged += OnGpsChanged;
                _gps.GpsClosed += OnGpsClosed;
                ShowGpsStatusOnNavigationLabel();
            }
        }

        private void ShowGpsStatusOnNavigationLabel()
        {
            // The padding with spaces and line breaks gives each message several text lines.
            if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
            {
                //Antoher bug workaround. GPS Fix event will not fire at the first time after connecting.
                //In this case we need to show waitingforfix label when connected first time.
                if (MobileApplication.Current.GpsConnectionManager.Connection.FixStatus == GpsFixStatus.NoFix)
                {
                    NavigationLabel.Text = Resources.WaitingForGPSInfo + "\r\n " + "\r\n";
                }
                else
                {
                    NavigationLabel.Text = " " + "\r\n " + "\r\n" + " " + "\r\n ";
                }
            }
            else
            {
                NavigationLabel.Text = Resources.GPSIsDisconnected + "\r\n" + " " + "\r\n";
            }

        }

        private void LoadCompassBitmap()
        {
            int height = Compass.Height;
            int width = Compass.Width;
            // The smaller side decides the bitmap; for example, a 200 by 180 control gives 180,
            // which falls between 160 and 240 and loads Compass170.
            int n = Math.Min(height, width);

            if (n > 240)
            {
                Compass.Image = (Image) Utility.GetResourceBitmap("Compass240");
            }
            else if (n < 160)
            {
                Compass.Image = (Image) Utility.GetResourceBitmap("Compass80");
            }
            else
            {
                Compass.Image = (Image) Utility.GetResourceBitmap("Compass170");
            }
        }

        private void OnResize(object sender, EventArgs e)
        {
            LoadCompassBitmap();
        }

        private void OnGpsClosed(object sender, EventArgs e)
        {
            // GPS events are handled by posting to the control's thread, since WinForms controls
            // must be updated on the thread that created them.
            BeginInvoke(new ThreadStart(() => { NavigationLabel.Text = Resources.GPSIsDisconnected; }));
        }

        void OnGpsChanged(object sender, EventArgs e)
        {
            // Fix-status and position changes refresh the display; other changes are ignored here.
            if ((_gps.GpsChangeType & (GpsChangeType.FixStatus | GpsChangeType.Position)) == 0)
                return;

            // All display work runs inside this posted delegate, so it reads the GPS values as
            // they are when it runs, not when the event fired.
            BeginInvoke(new ThreadStart(() =>
                                            {
                                                //do not get coordinate if not fixed
                                                if (_gps.FixStatus == GpsFixStatus.NoFix)
                                                {
                                                    NavigationLabel.Text = Resources.WaitingForGPSInfo;

                                                    return;
                                                }
                                                var distanceText = string.Empty;
                                                double distanceMap = 0;

                                                // With no valid position, distanceText stays empty
                                                // and distanceMap stays 0, which also makes the ETA
                                                // below zero hours and zero minutes.
                                                if (!double.IsNaN(_gps.Latitude) && !double.IsNaN(_gps.Longitude))
                                                {
                                                    ScaleBarUnitLabels unitLabels;
                                                    if (MobileApplication.Current.Settings.UnitSystem ==
                                                        ScaleBarUnitSystem.Metric)
                                                    {
                                                        unitLabels = new MetricUnitLabels();
                                                    }
                                                    else
                                                    {
                                                        unitLabels = new USCustomaryUnitLabels();
                                                    }

                                                    // The WGS84 fix is projected into the map's spatial
                                                    // reference so it can be paired with _destinationMap
                                                    // in one polyline.
                                                    var currentCoordinate =
                                                        MobileApplication.Current.Project.SpatialReference.FromWgs84
                                                            (new Coordinate(_gps.Longitude, _gps.Latitude));

                                                    var polyline2 = new CoordinateCollection();
                                                    polyline2.Add(_destinationMap);
                                                    polyline2.Add(currentCoordinate);
                                                    // GeodesicLength gives meters, which are then
                                                    // converted into the spatial reference unit.
                                                    var distance =
                                                        MobileApplication.Current.Project.SpatialReference.
                                                            GeodesicLength(new Polyline(polyline2));
                                                    // A zero distance skips the unit conversion and
                                                    // stays 0.
                                                    if (distance == 0)
                                                    {
                                                        distanceMap = 0;
                                                    }
                                                    else
                                                    {
                                                        distanceMap =
                                                            Unit.FromUnitToUnit(distance,
                                                                                Unit.Meter,
                                                                                MobileApplication.Current.Project.
                                                                                    SpatialReference.Unit);
                                                    }

                                                    Unit baseUnit = unitLabels.BaseUnit;
                                                    // The map-unit distance is converted into the label
                                                    // set's base unit and rounded to three decimals, and
                                                    // that value picks the unit to show.
                                                    double value = Math.Round(Unit.FromUnitToUnit(distanceMap,
                                                                                                  MobileApplication.
                                                                                                      Current.Project.Map
                                                                                                      .Unit, baseUnit), 3);

                                                    Unit otherUnit = unitLabels.RecommendedUnit(value);
                                                    //if the recommended unit is the display map unit, there's no need to do unit conversion
                                                    double displayMeasure = distanceMap;
                                                    // When the map unit already equals the recommended
                                                    // unit, distanceMap is shown as it stands; otherwise
                                                    // the rounded base-unit value is converted to that
                                                    // unit.
                                                    if (!MobileApplication.Current.Project.Map.Unit.Equals(otherUnit))
                                                        displayMeasure = Unit.FromUnitToUnit(value,
                                                                                             baseUnit,
                                                                                             otherUnit);


                                                    // The "#,0.##" format gives group separators and at
                                                    // most two decimals, for example 1234.567 becomes
                                                    // "1,234.57" in an English culture.
                                                    distanceText = string.Format("{0} {1}",
                                                                                 displayMeasure.ToString("#,0.##",
                                                                                                         CultureInfo.
                                                                                                             CurrentCulture
                                                                                                             .
                                                                                                             NumberFormat),
                                                                                 unitLabels.ToString(otherUnit));
                                                }

                                                //*******************************************
                                                //----Estimated Time of Arrival (velocity)
                                                //*******************************************
                                                string etaText = Resources.WaitingForGPSSpeed;
                                                // A zero or NaN speed keeps the waiting text, which
                                                // also prevents dividing by zero below.
                                                if (!double.IsNaN(_gps.Speed) && _gps.Speed != 0)
                                                {
                                                    // Miles times 1.609344 gives kilometres, divided by
                                                    // speed as kilometres per hour; for example, 3 miles
                                                    // is 4.828 km, which at speed 10 is 0.4828 h.
                                                    double distanceInMile = Unit.FromUnitToUnit(distanceMap,
                                                                                                MobileApplication.Current
                                                                                                    .Project.Map.Unit,
                                                                                                Unit.Mile);
                                                    // compute the ETA (hour and minute)
                                                    double etaTotalInHour = (distanceInMile*1.609344)/_gps.Speed;
                                                    int etaHour = (int) (etaTotalInHour);
                                                    // The fractional hour is cut to whole minutes;
                                                    // 0.4828 h gives 0 hours and 0.4828 × 60 = 28.97,
                                                    // shown as 28 minutes.
                                                    int etaMin = (int) ((etaTotalInHour - etaHour)*60);
                                                    etaText = string.Format(Resources.ArriveInHourMin, etaHour, etaMin);
                                                }

                                                //**********************************************
                                                //---Left or right, GPS's course (bearing)
                                                //**********************************************
                                                string directionText = Resources.WaitingForGPSBearing;
                                                // The bearing needs only the course to be known; a
                                                // NaN course keeps the waiting text and leaves
                                                // _direction unchanged.
                                                if (!double.IsNaN(_gps.Course))
                                                {
                                                    // do computation with WGS-Lat-Long
                                                    double currentLong = _gps.Longitude;
                                                    double currentLat = _gps.Latitude;
                                                    double destinationLong = _destinationWGS84.X;
                                                    double destinationLat = _destinationWGS84.Y;
                                                    // Degrees-to-radians factor, pi / 180.
                                                    const double rad = 0.017453292519943295;

                                                    currentLat *= rad;
                                                    // Only the latitudes and the longitude difference
                                                    // are converted; the longitudes themselves stay in
                                                    // degrees until subtracted.
                                                    destinationLat *= rad;

                                                    // d_long in radians
                                                    double dLong = (destinationLong - currentLong)*rad;

                                                    // compute desired bearing in radians
                                                    double y = Math.Sin(dLong)*Math.Cos(destinationLat);
                                                    // Together with y this is the initial great-circle
                                                    // bearing formula; Atan2(y, x) gives radians from
                                                    // -pi to pi.
                                                    double x = Math.Cos(currentLat)*Math.Sin(destinationLat) -
                                                               Math.Sin(currentLat)*Math.Cos(destinationLat)*
                                                               Math.Cos(dLong);
                                                    // convert to degrees in the range 0 - 359
                                                    _direction = Math.Atan2(y, x)/Math.PI*180;
                                                    // Adding 360 before the modulo maps negative angles
                                                    // into range; for example, -90 becomes 270 and 45
                                                    // stays 45.
                                                    _direction = (_direction + 360)%360;

                                                    // The difference between the wanted bearing and the
                                                    // current course says how far to turn.
                                                    double directionDelta = _direction - _gps.Course;

                                                    // chose the best direction to turn
                                                    if (directionDelta > 180)
                                                    {
                                                        // These two steps bring the turn into -180 to 180 so
                                                        // the shorter way is chosen; for example, bearing 10
                                                        // and course 350 give -340, which becomes 20, a
                                                        // right turn.
                                                        directionDelta -= 360;
                                                    }
                                                    if (directionDelta < -180)
                                                    {
                                                        directionDelta += 360;
                                                    }

                                                    // Positive means turn right, negative turn left,
                                                    // shown as a positive angle, and exactly 0 shows the
                                                    // on-course text.
                                                    if (directionDelta > 0)
                                                    {
                                                        directionText = string.Format(Resources.TurnRightFormatString, directionDelta);
                                                    }
                                                    else if (directionDelta < 0)
                                                    {
                                                        directionText = string.Format(Resources.TurnLeftFormatString,
                                                                                       Math.Abs(directionDelta));
                                                    }
                                                    else
                                                    {
                                                        directionText = Resources.RightDirection;
                                                    }
                                                }

                                                if (
                                                    MobileApplication.Current.Settings.UnitSystem ==
                                                    ScaleBarUnitSystem.
                                                        Metric)
                                                {
                                                    var formatStr = Resources.NavigationMessageMetric;                                                    
                                                    // Speed is shown unchanged here and converted from
                                                    // kilometres to miles in the other branch.
                                                    NavigationLabel.Text = string.Format(formatStr,
                                                                                         distanceText,
                                                                                         _gps.Speed, etaText,
                                                                                         directionText);
                                                }
                                                else
                                                {
                                                    var speedInMile = Unit.FromUnitToUnit(_gps.Speed, Unit.Kilometer, Unit.Mile);
                                                    var formatStr = Resources.NavigationMessageUSCustomary;
                                                    NavigationLabel.Text = string.Format(formatStr,
                                                                                         distanceText,
                                                                                         speedInMile, etaText,
                                                                                         directionText);
                                                }

                                                // Repainting here keeps the compass arrow and
                                                // destination dot in step with the newly computed
                                                // course and _direction.
                                                Compass.Refresh();
                                            }));
        }
        
        private void NavBarLeftItemActivated(object sender, EventArgs e)
        {
            GpsStatusMenuItemClick(sender, e);
        }

        private void NavBarRightItemActivated(object sender, EventArgs e)
        {
            ViewMapMenuItemClick(sender, e);
        }

        private void GpsStatusMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // An open connection goes to the status page; a closed one goes to settings so the
            // user can connect first.
            if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
            {
                //Next page should be GpsStatusPage
                MobileApplication.Current.Transition(MobileApplication.Current.GpsConnectionManager.GpsStatusPage, true);
            }
            else
            {
                //Next page should be GpsSettingsPage
                MobileApplication.Current.Transition(MobileApplication.Current.GpsConnectionManager.GpsSettingsPage,
                                                     true);
            }

            Cursor.Current = Cursors.Default;
        }

        private void ViewMapMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Turns on GPS auto-pan for map pages before opening the map that shows the
            // destination.
            MapPage.GpsAutoPan = true;
            var mapPage = new MapPage();
            // The destination is shown as a point sketch, and BackPage returns the user to this
            // page.
            mapPage.SketchGeometry = new ESRI.ArcGIS.Mobile.Geometries.Point(_destinationMap);
            mapPage.BackPage = this;

            //Next page should be MapPage
            MobileApplication.Current.Transition(mapPage, true);

            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // Removing the handlers stops the shared connection from calling back into this page
            // after it is disposed.
            if (_gps != null)
            {
                _gps.GpsChanged -= OnGpsChanged;
                _gps.GpsClosed -= OnGpsClosed;
            }
            base.Dispose(disposing);
        }

        private void Compass_Paint(object sender, PaintEventArgs e)
        {
            // Without a connection or a fix nothing is drawn, so neither the course arrow nor the
            // destination dot appears.
            if (_gps == null || _gps.FixStatus == GpsFixStatus.NoFix)
                return;
            System.Drawing.Size size = Compass.Size;
            int width = size.Width;
            int height = Compass.Size.Height;
            int x0 = width/2;
            int y0 = height/2;
            // The radius comes from the bitmap, not the control, so the arrow scales with
            // whichever compass image was loaded.
            int r = Compass.Image.Height/4;
            const double rad = 0.017453292519943295;

            if (!double.IsNaN(_gps.Course))
            {
                double course = _gps.Course;

                // Screen y grows downward, so y is subtracted; course 0 points straight up and
                // course 90 points right.
                int xHead = (int) (x0 + r*Math.Sin(course*rad));
                int yHead = (int) (y0 - r*Math.Cos(course*rad));

                // The two back corners sit 130 degrees to each side of the head, 12 pixels closer
                // to the centre, giving an arrowhead shape.
                int rTemp = r - 12;

                int xMove1 = (int) (x0 + rTemp*Math.Sin((course + 130)*rad));
                int yMove1 = (int) (y0 - rTemp*Math.Cos((course + 130)*rad));

                int xMove2 = (int) (x0 + rTemp*Math.Sin((course - 130)*rad));
                int yMove2 = (int) (y0 - rTemp*Math.Cos((course - 130)*rad));

                System.Drawing.Point[] ptsArray1 = new System.Drawing.Point[3];

                ptsArray1[0] = new System.Drawing.Point(x0, y0);
                ptsArray1[1] = new System.Drawing.Point(xMove1, yMove1);
                ptsArray1[2] = new System.Drawing.Point(xHead, yHead);

                // The arrow is filled as two triangles in two shades, one for each side of the
                // centre line.
                e.Graphics.FillPolygon(new System.Drawing.SolidBrush(System.Drawing.Color.SkyBlue), ptsArray1);

                System.Drawing.Point[] ptsArray2 = new System.Drawing.Point[3];
                ptsArray2[0] = new System.Drawing.Point(x0, y0);
                ptsArray2[1] = new System.Drawing.Point(xMove2, yMove2);
                ptsArray2[2] = new System.Drawing.Point(xHead, yHead);

                e.Graphics.FillPolygon(new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue), ptsArray2);
            }

            // The destination dot sits at radius 2r - 10 along _direction, which is drawn even
            // when the course is unknown.
            int xx0 = (int)(x0 + (r* 2 - 10) * Math.Sin(_direction * rad));
            int yy0 = (int) (y0 - (r*2 - 10)*Math.Cos(_direction*rad));

            var g = new SolidBrush(Color.Red);
            // A 16-pixel circle centred on that point, hence the offset of 8 on each axis.
            e.Graphics.FillEllipse(g, xx0 - 8, yy0 - 8, 16, 16);
        }
    }
}
