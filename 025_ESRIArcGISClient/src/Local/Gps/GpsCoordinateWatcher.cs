using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Runtime.InteropServices;
using System.Threading;

namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Base class of the GPS watchers that read the native GPS driver. A derived watcher opens its
  /// source and creates the driver with the three handlers below; the driver calls them back on
  /// its own thread, and the base turns those calls into status, position, satellite and NMEA
  /// events.
  /// </summary>
  public abstract class GpsCoordinateWatcher : IGeoPositionWatcher<GeoCoordinate>, INotifyPropertyChanged, IDisposable
  {
    private GeoPositionStatus _status = GeoPositionStatus.Disabled;
    private GeoPosition<GeoCoordinate> _position = new GeoPosition<GeoCoordinate>(DateTimeOffset.MinValue, GeoCoordinate.Unknown);
    private IntPtr _nativeDriverHandle;
    private SynchronizationContext _syncContext;

    /// <summary>
    /// The handlers handed to the driver. They are kept in fields so that the delegates live as
    /// long as the driver that calls them.
    /// </summary>
    internal readonly NativeMethods.StatusUpdate _statusHandler;
    internal readonly NativeMethods.GpsLocationUpdate _locationHandler;
    internal readonly NativeMethods.GpsSentenceUpdate _sentenceHandler;

    /// <summary>
    /// Initializes the handlers the derived watcher gives to the native driver.
    /// </summary>
    protected GpsCoordinateWatcher()
    {
      _statusHandler = OnDriverStatus;
      _locationHandler = OnDriverLocation;
      _sentenceHandler = OnDriverSentence;
    }

    #region properties

    /// <summary>
    /// The native driver. Assigning a new value releases the driver held before it.
    /// </summary>
    internal IntPtr NativeDriverHandle
    {
      get { return _nativeDriverHandle; }
      set
      {
        if (_nativeDriverHandle != IntPtr.Zero && _nativeDriverHandle != value)
        {
          NativeMethods.GpsDriver_Release(_nativeDriverHandle);
        }
        _nativeDriverHandle = value;
      }
    }

    /// <summary>
    /// Gets the status of the watcher.
    /// </summary>
    public GeoPositionStatus Status
    {
      get { return _status; }
      internal set
      {
        if (_status == value)
          return;

        _status = value;
        Post(() =>
        {
          if (StatusChanged != null)
            StatusChanged(this, new GeoPositionStatusChangedEventArgs(value));
          NotifyPropertyChanged("Status");
        });
      }
    }

    /// <summary>
    /// Gets the latest position reported by the device (a <see cref="GpsGeoCoordinate"/> once the
    /// device has reported one).
    /// </summary>
    public GeoPosition<GeoCoordinate> Position
    {
      get { return _position; }
    }

    #endregion

    #region events

    /// <summary>Occurs when the status changes.</summary>
    public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

    /// <summary>Occurs when the device reports a new position.</summary>
    public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;

    /// <summary>Occurs when the satellites in view change.</summary>
    public event EventHandler<SatellitesInViewChangedEventArgs> SatellitesInViewChanged;

    /// <summary>Occurs for every NMEA sentence the device sends.</summary>
    public event EventHandler<NmeaSentenceEventArgs> NmeaSentenceReceived;

    /// <summary>Occurs when a property value changes.</summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>Raises <see cref="PropertyChanged"/>.</summary>
    protected void NotifyPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region methods

    /// <summary>Starts acquiring location data.</summary>
    public abstract void Start();

    /// <summary>Starts acquiring location data.</summary>
    public abstract void Start(bool suppressPermissionPrompt);

    /// <summary>Starts acquiring location data and reports whether it started within <paramref name="timeout"/>.</summary>
    public abstract bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout);

    /// <summary>
    /// Stops acquiring data: the native driver is released.
    /// </summary>
    public virtual void Stop()
    {
      NativeDriverHandle = IntPtr.Zero;
      Status = GeoPositionStatus.Disabled;
    }

    /// <summary>
    /// The part of a start common to all watchers: the native driver library is loaded, and the
    /// events of this start are raised on the caller's synchronization context (when it has one).
    /// </summary>
    internal virtual bool StartGps(int timeOut)
    {
      _syncContext = SynchronizationContext.Current;
      return NativeMethods.LoadGpsLibrary();
    }

    /// <summary>Stops the watcher and releases the native driver.</summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>Releases the native driver; when <paramref name="disposing"/> the watcher is stopped first.</summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing && Status != GeoPositionStatus.Disabled)
      {
        Stop();
      }
      NativeDriverHandle = IntPtr.Zero;
    }

    #endregion

    #region driver callbacks

    private void Post(Action action)
    {
      if (_syncContext != null)
        _syncContext.Post(o => action(), null);
      else
        action();
    }

    private void OnDriverStatus()
    {
      var handle = NativeDriverHandle;
      if (handle == IntPtr.Zero)
        return;

      switch (NativeMethods.GpsDriver_GetStatus(handle))
      {
        case NativeMethods.GpsStatus.OK:
          Status = GeoPositionStatus.Ready;
          break;
        case NativeMethods.GpsStatus.CriticalFailure:
          Status = GeoPositionStatus.Disabled;
          break;
        default:
          // Timeout, no connection or an unreadable sentence: the device is there but gives no
          // position for now.
          Status = GeoPositionStatus.NoData;
          break;
      }
    }

    private void OnDriverLocation(int changeType)
    {
      var handle = NativeDriverHandle;
      if (handle == IntPtr.Zero)
        return;

      var change = (PositionChangeType)changeType;
      var info = NativeMethods.GpsDriver_GetLocation(handle);
      var valid = info.ValidType;

      var coordinate = new GpsGeoCoordinate
      {
        FixStatus = info.FixType,
        PositionChangeType = change,
        SatellitesUsedInFix = GetSatellitesUsedInFix(handle)
      };
      if ((valid & NativeMethods.GpsLocationValidFields.Latitude) != 0)
        coordinate.Latitude = info.Latitude;
      if ((valid & NativeMethods.GpsLocationValidFields.Longitude) != 0)
        coordinate.Longitude = info.Longitude;
      if ((valid & NativeMethods.GpsLocationValidFields.Altitude) != 0)
        coordinate.Altitude = info.Altitude;
      if ((valid & NativeMethods.GpsLocationValidFields.Speed) != 0)
        coordinate.Speed = info.Speed;
      if ((valid & NativeMethods.GpsLocationValidFields.Course) != 0)
        coordinate.Course = info.Course;
      if ((valid & NativeMethods.GpsLocationValidFields.MagneticCourse) != 0)
        coordinate.CourseMagnetic = info.MagneticCourse;
      if ((valid & NativeMethods.GpsLocationValidFields.EllipsoidHeight) != 0)
        coordinate.GeoidHeight = info.EllipsoidHeight;
      if ((valid & NativeMethods.GpsLocationValidFields.PositionDop) != 0)
        coordinate.PositionDilutionOfPrecision = info.DopInfo.pdop;
      if ((valid & NativeMethods.GpsLocationValidFields.HorizontalDop) != 0)
        coordinate.HorizontalDilutionOfPrecision = info.DopInfo.hdop;
      if ((valid & NativeMethods.GpsLocationValidFields.VerticalDop) != 0)
        coordinate.VerticalDilutionOfPrecision = info.DopInfo.vdop;
      if ((valid & NativeMethods.GpsLocationValidFields.SatellitesUsed) != 0)
        coordinate.FixSatelliteCount = info.SatelitesUsed;

      Dictionary<int, Satellite> satellitesInView = null;
      if ((change & PositionChangeType.Satellites) != 0)
        satellitesInView = GetSatellitesInView(handle);

      var position = new GeoPosition<GeoCoordinate>(DateTimeOffset.Now, coordinate);
      _position = position;
      Post(() =>
      {
        if (satellitesInView != null && SatellitesInViewChanged != null)
          SatellitesInViewChanged(this, new SatellitesInViewChangedEventArgs(satellitesInView));
        if (PositionChanged != null)
          PositionChanged(this, new GeoPositionChangedEventArgs<GeoCoordinate>(position));
        NotifyPropertyChanged("Position");
      });
    }

    private void OnDriverSentence(IntPtr sentence)
    {
      if (sentence == IntPtr.Zero)
        return;

      var text = Marshal.PtrToStringUni(sentence);
      Post(() =>
      {
        if (NmeaSentenceReceived != null)
          NmeaSentenceReceived(this, new NmeaSentenceEventArgs(text));
      });
    }

    private static IList<int> GetSatellitesUsedInFix(IntPtr handle)
    {
      int count = 0;
      var satellites = NativeMethods.GpsDriver_GetLocationSatellites(handle, ref count);
      var ids = new List<int>();
      if (satellites == IntPtr.Zero)
        return ids;

      try
      {
        if (count > 0)
        {
          var buffer = new int[count];
          Marshal.Copy(satellites, buffer, 0, count);
          ids.AddRange(buffer);
        }
      }
      finally
      {
        NativeMethods.GpsDriver_GetLocationSatellites_Release(satellites);
      }
      return ids;
    }

    private static Dictionary<int, Satellite> GetSatellitesInView(IntPtr handle)
    {
      var state = NativeMethods.GpsDriver_GetSatellitesInfo(handle);
      var satellites = new Dictionary<int, Satellite>();
      try
      {
        int count = NativeMethods.GpsSatellitesState_GetVisibleSatellitesCount(state);
        for (int i = 0; i < count; i++)
        {
          AddSatellite(satellites, NativeMethods.GpsSatellitesState_GetSatellite(state, i), null);
        }
        int glonassCount = NativeMethods.GpsSatellitesState_GetVisibleGLONASSSatellitesCount(state);
        for (int i = 0; i < glonassCount; i++)
        {
          AddSatellite(satellites, NativeMethods.GpsSatellitesState_GetGLONASSSatellite(state, i), SatelliteSystem.Glonass);
        }
      }
      finally
      {
        NativeMethods.GpsSatellitesState_Release(state);
      }
      return satellites;
    }

    private static void AddSatellite(Dictionary<int, Satellite> satellites, NativeMethods.GpsSatellite native, SatelliteSystem? system)
    {
      var satellite = new Satellite(native.Id, (int)native.Elevation, (int)native.Azimuth, native.Power);
      // The GLONASS list is read apart; in the other list, SBAS satellites carry the NMEA ids
      // 33 to 64 and everything else is GPS.
      satellite.SatelliteSystem = system ?? (native.Id >= 33 && native.Id <= 64 ? SatelliteSystem.Sbas : SatelliteSystem.Gps);
      satellites[native.Id] = satellite;
    }

    #endregion
  }
}
