/*
 * Shows a read-only status screen of grouped text rows: the current position, the GPS solution
 * quality, navigation values and, for serial-port connections, port settings. The constructor
 * builds every row and group once. Each time the page is activated, InitAttributes fills the rows
 * from the connection's current state and GpsChanged is subscribed. GpsChanged is unsubscribed
 * again on deactivation. In between, GpsChanged queues UI-thread updates that rewrite only the
 * rows whose GpsChangeType flag is set. The right soft key hands off to the GPS settings page.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Drawing;
using System.ComponentModel;
namespace ESRI.ArcGIS.Mobile.Client.Gps
{
  public class GpsStatusPage : Page
  {
    public GpsStatusPage()
    {
      
      // InitializeComponent must run first because it creates GroupView; the settings below then
      // override its designer values (separators off, VerticalPad 4 instead of 8).
      InitializeComponent();

      AutoUpdateLeftSoftKeyText = false;
      GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
      GroupView.BoldFont = new Font("Tahoma", 10, FontStyle.Bold);
      GroupView.ShowLineSeparators = false;
      GroupView.DrawGroupsRounded = true;
      GroupView.VerticalPad = 4;

      SmallIcon = Utility.GetGpsIcon(IconSize.Small);

      _currentLocationTgi = new TextItem(Resources.CurrentGpsLocation);
      _latitudeTgi = new TextItem(Resources.LatitudeColon);
      _longitudeTgi = new TextItem(Resources.LongitudeColon);
      // The heading of this row is the name of the configured coordinate display format; its value
      // text is written later by GpsChanged.
      _location2Tgi =
          new TextItem(MobileApplication.Current.Settings.CoordinateDisplayFormat.ToString());

      // The unit labels are picked once, here, from the setting at construction time; the update
      // methods re-read the setting each time they format a value.
      if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
      {
        _elevationTgi = new TextItem(Resources.ElevationMeterColon);
        _speedTgi = new TextItem(Resources.SpeedKMHColon);
      }
      else
      {
        _elevationTgi = new TextItem(Resources.ElevationFtColon);
        _speedTgi = new TextItem(Resources.SpeedMileHColon);
      }

      _dateTimeTitleTgi = new TextItem(Resources.DateTimeColon);
      _dateTimeTgi = new TextItem();
      _dateTimeTgi.Multiline = true;

      _gpsQualityTgi = new TextItem(Resources.SolutionInformation);
      _pdopHdopTgi = new TextItem(Resources.PdopHdopColon);
      _gpsTgi = new TextItem(Resources.GPSColon);
      _sbasTgi = new TextItem(Resources.SBASColon);
      _glonassTgi = new TextItem(Resources.GLONASSColon);
      _fixTypeTgi = new TextItem(Resources.FixTypeColon);

      _navigationTgi = new TextItem(Resources.Navigation);
      _bearingTgi = new TextItem(Resources.BearingColon);

      // Port rows exist only for a SerialPortGpsConnection, otherwise these three fields stay
      // null; the same type test is repeated before grouping them and in InitAttributes before
      // writing them.
      if (MobileApplication.Current.GpsConnectionManager.Connection as SerialPortGpsConnection != null)
      {
        _connectionInformationTgi = new TextItem(Resources.ConnectionInformation);
        _comPortTgi = new TextItem(Resources.COMPortSemicolon);
        _baudRateTgi = new TextItem(Resources.BAUDRateSemicolon);

        _connectionInformationTgi.Style = TextItemStyle.Bold;
        _comPortTgi.Style = TextItemStyle.Normal;
        _baudRateTgi.Style = TextItemStyle.Normal;

        _connectionInformationTgi.Selectable = false;
        _comPortTgi.Selectable = false;
        _baudRateTgi.Selectable = false;
      }

      _currentLocationTgi.Style = TextItemStyle.Bold;
      _latitudeTgi.Style = TextItemStyle.Normal;
      _longitudeTgi.Style = TextItemStyle.Normal;
      _location2Tgi.Style = TextItemStyle.Normal;

      _elevationTgi.Style = TextItemStyle.Normal;
      _dateTimeTitleTgi.Style = TextItemStyle.Normal;
      _dateTimeTgi.Style = TextItemStyle.Normal;
      _gpsQualityTgi.Style = TextItemStyle.Bold;
      _pdopHdopTgi.Style = TextItemStyle.Normal;
      _gpsTgi.Style = TextItemStyle.Normal;
      _glonassTgi.Style = TextItemStyle.Normal;
      _sbasTgi.Style = TextItemStyle.Normal;
      _fixTypeTgi.Style = TextItemStyle.Normal;
      _navigationTgi.Style = TextItemStyle.Bold;


      _bearingTgi.Style = TextItemStyle.Normal;
      _speedTgi.Style = TextItemStyle.Normal;

      _latitudeTgi.Multiline = true;
      _longitudeTgi.Multiline = true;
      _location2Tgi.Multiline = true;

      // Every row is set non-selectable, so the page is display-only and GroupView offers nothing
      // to pick.
      _currentLocationTgi.Selectable = false;
      _latitudeTgi.Selectable = false;
      _longitudeTgi.Selectable = false;
      _location2Tgi.Selectable = false;
      _elevationTgi.Selectable = false;
      _dateTimeTitleTgi.Selectable = false;
      _dateTimeTgi.Selectable = false;
      _gpsQualityTgi.Selectable = false;
      _pdopHdopTgi.Selectable = false;
      _glonassTgi.Selectable = false;
      _gpsTgi.Selectable = false;
      _sbasTgi.Selectable = false;
      _fixTypeTgi.Selectable = false;
      _navigationTgi.Selectable = false;

      _bearingTgi.Selectable = false;
      _speedTgi.Selectable = false;

      // Groups appear in the order added: position, solution quality, navigation, then the
      // optional connection group.
      Group g1 = new Group();
      GroupView.Groups.Add(g1);
      g1.Items.Add(_currentLocationTgi);
      g1.Items.Add(_latitudeTgi);
      g1.Items.Add(_longitudeTgi);
      // The extra coordinate-format row is shown only when a project is loaded, matching the
      // Project check in GpsChanged that fills it.
      if (MobileApplication.Current.Project != null)
      {
        g1.Items.Add(_location2Tgi);
      }
      g1.Items.Add(_elevationTgi);
      g1.Items.Add(_dateTimeTitleTgi);
      g1.Items.Add(_dateTimeTgi);

      Group g2 = new Group();
      GroupView.Groups.Add(g2);
      g2.Items.Add(_gpsQualityTgi);
      g2.Items.Add(_fixTypeTgi);
      g2.Items.Add(_pdopHdopTgi);
      g2.Items.Add(_gpsTgi);
      g2.Items.Add(_sbasTgi);
      g2.Items.Add(_glonassTgi);

      Group g3 = new Group();
      GroupView.Groups.Add(g3);
      g3.Items.Add(_navigationTgi);
      g3.Items.Add(_bearingTgi);
      g3.Items.Add(_speedTgi);

      if (MobileApplication.Current.GpsConnectionManager.Connection as SerialPortGpsConnection != null)
      {
        Group g4 = new Group();
        GroupView.Groups.Add(g4);
        g4.Items.Add(_connectionInformationTgi);
        g4.Items.Add(_comPortTgi);
        g4.Items.Add(_baudRateTgi);
      }

    }
    /// <summary>
    /// Only forwards to the base page; all setup happens in the constructor and OnActivated.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    protected override void OnActivated(EventArgs e)
    {
      // Rows are filled from the current state before subscribing, so the page shows data at once
      // instead of waiting for the next GPS event.
      InitAttributes();
      MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += GpsChanged;
      LeftSoftKey.Text = Resources.Done;
      // When users may not change GPS settings, the right key is blanked and disabled, so
      // RightSoftKeyClick cannot be reached through it.
      if (!MobileApplication.Current.Settings.AllowUserModifyGpsSettings)
      {
        RightSoftKey.Text = "";
        RightSoftKey.Enabled = false;
      }

      base.OnActivated(e);
    }

    protected override void OnDeactivate(EventArgs e)
    {
      // Pairs with the subscription in OnActivated so each activation leaves one handler attached
      // at most, and a hidden page stops receiving updates.
      MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= GpsChanged;
      base.OnDeactivate(e);
    }

    private void GpsChanged(object sender, EventArgs e)
    {
      // BeginInvoke queues the work onto the page's thread and returns without waiting.
      // GpsChangeType and the values are read when the delegate runs, not when the event was
      // raised.
      this.BeginInvoke(new System.Threading.ThreadStart(() =>
          {
            var connection = MobileApplication.Current.GpsConnectionManager.Connection;
            // The date/time row is rewritten on every change, whatever flags are set.
            _dateTimeTgi.Text = LRM + MobileApplication.Current.GpsConnectionManager.Connection.DateTime.ToString();
            // Flags are tested bitwise, so one event can update several rows; e.g.
            // Location|Altitude rewrites latitude, longitude and elevation together. Fix type
            // refreshes on either a Status or an Accuracy change.
            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Status) == 
                GpsChangeType.Status ||
                (MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Accuracy) == 
                GpsChangeType.Accuracy)
            {
              _fixTypeTgi.Text = Resources.FixTypeColon +
                                Utility.GetResourceString(
                                    MobileApplication.Current.GpsConnectionManager.Connection.FixStatus);
            }

            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Location) == 
                GpsChangeType.Location)
            {
              _latitudeTgi.Text = Resources.LatitudeColon +
                                  LRM + MobileApplication.Current.GpsConnectionManager.Connection.Latitude.ToString();
              _longitudeTgi.Text = Resources.LongitudeColon +
                                   LRM + MobileApplication.Current.GpsConnectionManager.Connection.Longitude.ToString();
              if (MobileApplication.Current.Project != null)
              {
                // Coordinate takes longitude first (x, y), then the text is reformatted into the
                // configured display format.
                _location2Tgi.Text = Utility.ConvertGpsCoordinateFormat(new Coordinate(connection.Longitude, connection.Latitude), MobileApplication.Current.Settings.CoordinateDisplayFormat, false);
              }
            }

            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Altitude) == 
                GpsChangeType.Altitude)
            {
              if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
              {
                _elevationTgi.Text = Resources.ElevationMeterColon +
                                     LRM + MobileApplication.Current.GpsConnectionManager.Connection.Altitude.ToString();
              }
              else
              {
                // In the non-metric system, Altitude is treated as meters and shown in feet; e.g.
                // 100 m shows as about 328.08.
                double altitude = Unit.FromUnitToUnit(
                    MobileApplication.Current.GpsConnectionManager.Connection.Altitude, Unit.Meter, Unit.Foot);
                _elevationTgi.Text = Resources.ElevationFtColon + LRM + altitude.ToString();
              }
            }

            // Both bearing and speed are refreshed under the Heading flag; no separate speed flag
            // is tested.
            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Heading) == 
                GpsChangeType.Heading)
            {
              _bearingTgi.Text = Resources.BearingColon + LRM +
                                 MobileApplication.Current.GpsConnectionManager.Connection.Course.ToString();
              if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
              {
                _speedTgi.Text = Resources.SpeedKMHColon +
                                 LRM + MobileApplication.Current.GpsConnectionManager.Connection.Speed.ToString();
              }
              else
              {
                // Speed is converted as kilometers to miles to match the per-hour label chosen for
                // imperial units; e.g. 100 becomes about 62.14.
                double speed = Unit.FromUnitToUnit(MobileApplication.Current.GpsConnectionManager.Connection.Speed,
                                                   Unit.Kilometer, Unit.Mile);
                _speedTgi.Text = Resources.SpeedMileHColon + LRM + speed.ToString();
              }
            }


            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Accuracy) == 
                GpsChangeType.Accuracy)
            {
              // PDOP and HDOP are joined with a slash, e.g. 2.1 and 1.3 give "2.1/1.3" after the
              // label.
              _pdopHdopTgi.Text = Resources.PdopHdopColon +
                                  LRM + MobileApplication.Current.GpsConnectionManager.Connection.
                                            PositionDilutionOfPrecision.ToString() +
                                  "/" +
                                  MobileApplication.Current.GpsConnectionManager.Connection.
                                      HorizontalDilutionOfPrecision.ToString();
            }

            if ((MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & GpsChangeType.Satellite) == 
                GpsChangeType.Satellite)
            {
              _gpsTgi.Text = GPSTextInfo();
              _glonassTgi.Text = GLONASSTextInfo();
              _sbasTgi.Text = SBASTextInfo();
            }
          }));
    }

    /// <summary>
    /// Counts GPS-constellation satellites used in the fix and in view, and formats them as
    /// "used/in view"; e.g. 5 of 8 gives "5/8", and empty lists give "0/0". SBASTextInfo and
    /// GLONASSTextInfo do the same for their constellations.
    /// </summary>
    private string GPSTextInfo()
    {
      int inFix = 0, inView = 0;
      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix[i].Constellation ==
            Constellation.GPS)
          inFix++;

      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView[i].Constellation ==
            Constellation.GPS)
          inView++;

      return Resources.GPSColon + " " + LRM + inFix.ToString() + "/" + inView.ToString();
    }

    private string SBASTextInfo()
    {
      int inFix = 0, inView = 0;
      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix[i].Constellation ==
            Constellation.SBAS)
          inFix++;

      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView[i].Constellation ==
            Constellation.SBAS)
          inView++;

      return Resources.SBASColon + " " + LRM + inFix.ToString() + "/" + inView.ToString();
    }

    private string GLONASSTextInfo()
    {
      int inFix = 0, inView = 0;
      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesUsedInFix[i].Constellation ==
            Constellation.GLONASS)
          inFix++;

      for (int i = 0; i < MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView.Count; i++)
        if (MobileApplication.Current.GpsConnectionManager.Connection.SatellitesInView[i].Constellation ==
            Constellation.GLONASS)
          inView++;

      return Resources.GLONASSColon + " " + LRM + inFix.ToString() + "/" + inView.ToString();
    }

    /// <summary>
    /// Fills each row from the connection's current values, skipping unknown ones (NaN numbers,
    /// DateTime.MinValue). Those rows keep the bare label set in the constructor, or the text shown
    /// earlier, until a GPS event supplies a value.
    /// </summary>
    private void InitAttributes()
    {
      var conn = MobileApplication.Current.GpsConnectionManager.Connection;

      if (MobileApplication.Current.GpsConnectionManager.Connection.DateTime != DateTime.MinValue)
        _dateTimeTgi.Text = LRM + MobileApplication.Current.GpsConnectionManager.Connection.DateTime.ToString();

      // Fix type is written unconditionally, since FixStatus always has some value to translate.
      _fixTypeTgi.Text = Resources.FixTypeColon +
                   Utility.GetResourceString(MobileApplication.Current.GpsConnectionManager.Connection.FixStatus);

      // The row is written if either value is known; if only one is, the other prints as double's
      // NaN text, e.g. "2.1/NaN".
      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.PositionDilutionOfPrecision) ||
          !double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.HorizontalDilutionOfPrecision))
      {
        _pdopHdopTgi.Text = Resources.PdopHdopColon +
                            LRM + MobileApplication.Current.GpsConnectionManager.Connection.
                                      PositionDilutionOfPrecision.ToString() +
                            "/" +
                            MobileApplication.Current.GpsConnectionManager.Connection.
                                HorizontalDilutionOfPrecision.ToString();
      }

      // Satellite rows are written only when FixSatelliteCount is zero or more; a negative count
      // leaves them unchanged.
      if (MobileApplication.Current.GpsConnectionManager.Connection.FixSatelliteCount >= 0)
      {
        _gpsTgi.Text = GPSTextInfo();
        _glonassTgi.Text = GLONASSTextInfo();
        _sbasTgi.Text = SBASTextInfo();
      }

      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.Latitude))
      {
        _latitudeTgi.Text = Resources.LatitudeColon + LRM +
                            MobileApplication.Current.GpsConnectionManager.Connection.Latitude.ToString();
      }

      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.Longitude))
      {
        _longitudeTgi.Text = Resources.LongitudeColon + LRM +
                             MobileApplication.Current.GpsConnectionManager.Connection.Longitude.ToString();
      }

      // Same metric/imperial split as in GpsChanged, applied once here to the snapshot value.
      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.Altitude))
      {
        if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
        {
          _elevationTgi.Text = Resources.ElevationMeterColon + LRM +
                               MobileApplication.Current.GpsConnectionManager.Connection.Altitude.ToString();
        }
        else
        {
          double altitude = Unit.FromUnitToUnit(MobileApplication.Current.GpsConnectionManager.Connection.Altitude,
                                                Unit.Meter, Unit.Foot);
          _elevationTgi.Text = Resources.ElevationFtColon + LRM + altitude.ToString();
        }
      }

      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.Course))
      {
        _bearingTgi.Text = Resources.BearingColon + LRM +
                           MobileApplication.Current.GpsConnectionManager.Connection.Course.ToString();
      }

      if (!double.IsNaN(MobileApplication.Current.GpsConnectionManager.Connection.Speed))
      {
        if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
        {
          _speedTgi.Text = Resources.SpeedKMHColon +
                           LRM + MobileApplication.Current.GpsConnectionManager.Connection.Speed.ToString();
        }
        else
        {
          double speed = Unit.FromUnitToUnit(MobileApplication.Current.GpsConnectionManager.Connection.Speed,
                                             Unit.Kilometer, Unit.Mile);
          _speedTgi.Text = Resources.SpeedMileHColon + LRM + speed.ToString();
        }
      }

      // conn is read once at the top, so the port rows describe the connection object that was
      // current when InitAttributes started.
      if (conn as SerialPortGpsConnection != null)
      {
        _comPortTgi.Text = Resources.COMPortSemicolon + " " + LRM +
                           (conn as SerialPortGpsConnection).UsedPortName.ToString();
        // The resource string for the baud rate has the text "BaudRate" stripped, and the
        // remainder fills BaudRateFormatString after the BaudRate label.
        _baudRateTgi.Text = String.Format(Resources.BaudRateFormatString, Resources.BaudRate,
            (LRM + Utility.GetResourceString((conn as SerialPortGpsConnection).
                BaudRate).Replace("BaudRate", "")));
      }
    }

    /// <summary>
    /// Shows a wait cursor while switching to the GPS settings page, which can take a while to
    /// appear.
    /// </summary>
    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      var dest = MobileApplication.Current.GpsConnectionManager.GpsSettingsPage;
      MobileApplication.Current.Transition(dest, true);
      // The settings page inherits this page's BackPage, so going back from settings skips this
      // status page. The status page is then reported as dismissed.
      dest.BackPage = this.BackPage;

      RaisePageDismissed(EventArgs.Empty);
      Cursor.Current = Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
      // components is disposed only when disposing explicitly and only if it was created.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup: applies localized resources, then adds GroupView inside
    /// SuspendLayout/ResumeLayout so the layout runs once. The two SetChildIndex calls leave
    /// GroupView at index 0, ahead of TitleBar.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsStatusPage));
      this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
      this.SuspendLayout();

      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
      resources.ApplyResources(this.TitleBar, "TitleBar");
      resources.ApplyResources(this.GroupView, "GroupView");
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;

      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.KeyPreview = true;
      this.Name = "GpsStatusPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Holds every row of the page; created in InitializeComponent and styled in the constructor.
    /// </summary>
    private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

    /// <summary>
    /// Bold heading of the position group; the rows below it carry the latitude, longitude, extra
    /// coordinate format, elevation and date/time values.
    /// </summary>
    private TextItem _currentLocationTgi;

    private TextItem _latitudeTgi;
    private TextItem _longitudeTgi;
    private TextItem _location2Tgi;
    private TextItem _elevationTgi;
    private TextItem _dateTimeTgi;
    private TextItem _dateTimeTitleTgi;

    /// <summary>
    /// Solution-quality rows: heading, PDOP/HDOP, per-constellation satellite counts and fix type.
    /// </summary>
    private TextItem _gpsQualityTgi;
    private TextItem _pdopHdopTgi;
    private TextItem _gpsTgi;
    private TextItem _sbasTgi;
    private TextItem _glonassTgi;
    private TextItem _fixTypeTgi;

    /// <summary>
    /// Navigation rows: heading, bearing from Course, and speed.
    /// </summary>
    private TextItem _navigationTgi;
    private TextItem _bearingTgi;
    private TextItem _speedTgi;

    /// <summary>
    /// Created only for a serial-port connection; null otherwise.
    /// </summary>
    private TextItem _connectionInformationTgi;
    private TextItem _comPortTgi;
    private TextItem _baudRateTgi;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Holds U+200E, the Unicode left-to-right mark, when resources are right-to-left. It is
    /// inserted before each value so numbers keep left-to-right order; otherwise it is empty and
    /// adds nothing.
    /// </summary>
    string LRM = Resources.RightToLeft ? "\u200E".ToString() : "";

  }
}
