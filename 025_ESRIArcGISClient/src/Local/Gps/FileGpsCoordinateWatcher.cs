using System;
using System.Device.Location;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Gets GPS information from a file.
  /// </summary>
  public sealed class FileGpsCoordinateWatcher : GpsCoordinateWatcher
  {
    private bool _enabled = true;
    private string _filePath;
    private int _playbackInterval = 1000;
    private bool _loopPlayback = false;

    #region properties

    /// <summary>
    /// Enables or disables the GPS device.
    /// Setting the property to false will pause replay of data.
    /// </summary>
    public bool Enabled
    {
      get { return _enabled; }
      set
      {
        // The value is ignored unless playback is running. Changes made before Start are silently
        // dropped, so Enabled stays true until then.
        if (Status != GeoPositionStatus.Ready)
          return;

        bool prevEnabled = _enabled;
        _enabled = value;
        // Only a change of value reaches the driver. True to false stops playback and false to
        // true starts it. Setting the same value again makes no native call.
        Pause(prevEnabled, _enabled);
        NotifyPropertyChanged("Enabled");
      }
    }

    /// <summary>
    /// Gets or sets the GPS file path.
    /// </summary>
    public string Path
    {
      get { return _filePath; }
      set { Validate("Path", value); _filePath = value; NotifyPropertyChanged("Path"); }
    }

    /// <summary>
    /// Gets or sets the speed, in milliseconds, that the file gets reread.
    /// </summary>
    public int PlaybackRate
    {
      get { return _playbackInterval; }
      set { Validate("PlaybackRate", value); _playbackInterval = value; NotifyPropertyChanged("PlaybackRate"); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether loop playback when it gets to the end of the file.
    /// </summary>
    public bool LoopPlayback
    {
      get { return _loopPlayback; }
      set { Validate("LoopPlayback", value); _loopPlayback = value; NotifyPropertyChanged("LoopPlayback"); }
    }

    #endregion

    #region methods

    /// <summary>
    /// Starts acquiring location data.
    /// </summary>
    public override void Start()
    {
      StartGps(-1);
    }

    /// <summary>
    /// Starts acquiring location data.
    /// </summary>
    /// <param name="suppressPermissionPrompt">This property has no effect in the file GPS component.</param>
    public override void Start(bool suppressPermissionPrompt)
    {
      StartGps(-1);
    }

    /// <summary>
    /// Try to start the GPS with the given timeout. When the timeout has elapsed
    /// the method returns true or false to indicate whether the the client has acquired a location.
    /// </summary>
    /// <param name="timeout">The time to wait for an initial position.</param>
    /// <returns>true if the client has acquired a location.</returns>
    public override bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
    {
      try
      {
        // A timeout of 1.5 seconds becomes 1500 ms. Start passes -1 instead.
        return StartGps((int)timeout.TotalMilliseconds);
      }
      catch
      {
      }
      // Any exception from starting, including an invalid setting or a missing file, is swallowed
      // here and reported only as false.
      return false;
    }

    void Validate()
    {
      Validate("Path", Path);
      Validate("PlaybackRate", PlaybackRate);
      Validate("LoopPlayback", LoopPlayback);
    }

    void Validate(string propertyName, object value)
    {
      // All settings are locked while Ready. Any setter, or Validate itself, throws
      // InvalidOperationException until playback is stopped.
      if (Status == GeoPositionStatus.Ready)
        throw new InvalidOperationException(Properties.Resources.GPS_CantChangeValueWhenStarted);

      switch (propertyName)
      {
        case "Path":
          // Null and empty paths both raise ArgumentNullException.
          if (string.IsNullOrEmpty((string)value))
            throw new ArgumentNullException("Path", Properties.Resources.GPS_InvalidNMEAFilePath);

          if (!File.Exists(FileUtils.MakeFullPath((string)value)))
            throw new FileNotFoundException(Properties.Resources.GPS_NMEAFileDoesntExists, (string)value);
          break;
        case "PlaybackRate":
          // The default is 1000 ms. Zero and negative values are rejected.
          if (((int)value)<=0)
            throw new ArgumentException(Properties.Resources.GPS_ValueShouldBeGreaterThanZero);
          break;
      }
    }

    #endregion

    #region Gps Overrides

    internal override bool StartGps(int timeOut)
    {
      // A second start leaves the running driver in place and returns true without checking the
      // settings again.
      if (Status == GeoPositionStatus.Ready)
        return true;

      // This runs before Status changes, so the Ready lock above cannot reject Start's own check
      // of the current settings.
      Validate();
      Status = GeoPositionStatus.Initializing;

      string path = FileUtils.MakeFullPath(Path);

      try
      {
        base.StartGps(timeOut);

        var handle = NativeMethods.GpsDriver_CreateFromFile(path, PlaybackRate, LoopPlayback,
          Marshal.GetFunctionPointerForDelegate(_statusHandler),
          Marshal.GetFunctionPointerForDelegate(_locationHandler),
          Marshal.GetFunctionPointerForDelegate(_sentenceHandler));
        NativeDriverHandle = handle;
        // A new driver is treated as stopped. Playback starts only when Enabled is true, so a
        // paused state needs no extra call.
        Pause(false, Enabled);
        Status = GeoPositionStatus.Ready;

        return true;
      }
      catch (FileNotFoundException ex)
      {
        Stop();
        // The exception is rethrown as IOException carrying the full resolved path, not the value
        // given in Path.
        throw new IOException(String.Format(Properties.Resources.Generic_TheFile0DoesNotExist, path), ex);
      }
      catch
      {
        // Stop releases whatever base.StartGps set up before the exception is rethrown.
        Stop();
        throw;
      }
    }

    private void Pause(bool prevEnabled, bool newEnabled)
    {
      if (NativeDriverHandle == IntPtr.Zero)
        return;

      if (!prevEnabled && newEnabled)
      {
        NativeMethods.GpsDriver_Start(NativeDriverHandle);
      }
      if (prevEnabled && !newEnabled)
      {
        NativeMethods.GpsDriver_Stop(NativeDriverHandle);
      }
    }

    #endregion
  }
}
