using System;
using System.Collections.Generic;
using System.Device.Location;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Provides position data and status from a Serial Port (COM Port) GPS device.
  /// </summary>
  public sealed class SerialPortGpsCoordinateWatcher : GpsCoordinateWatcher
  {
    /// <summary>
    /// Defaults match the property docs: 8 data bits, one stop bit, 4800 baud and Parity.None. The
    /// port name stays null until it is set.
    /// </summary>
    private int _dataBits = 8;
    private StopBits _stopBits = StopBits.One;
    private BaudRate _baudRate = BaudRate.Baud4800;
    private nint _nativePortHandle;
    private Parity _parity;
    private string _portName;

    /// <summary> Initializes an instance of <see cref="SerialPortGpsCoordinateWatcher"/>.</summary>
    public SerialPortGpsCoordinateWatcher()
    { }

    private nint NativePortHandle
    {
      get => _nativePortHandle;
      set
      {
        // Assigning any value releases the handle held before it, so Stop clears the port by
        // assigning IntPtr.Zero and a reopen never leaks the previous port. Zero means no port is
        // open and is never released.
        if (_nativePortHandle != IntPtr.Zero)
        {
          // Dispose of existing handle
          NativeMethods.ComPortInfo_Release(_nativePortHandle);
        }

        _nativePortHandle = value;
      }
    }

    /// <summary>
    /// Gets or sets the Serial Port (COM Port) where a GPS device is connected.
    /// </summary>
    /// <remarks>
    /// <ul>
    /// <li />This property must be set before starting the watcher or attempting to detect the GPS device.
    /// <li />Use <see cref="SerialPortGpsCoordinateWatcher.FindGPSEnabledPort"/> method to
    /// enumerate the serial port while GPS data is streaming.
    /// </ul>
    /// </remarks>
    /// <example>
    /// In this example a watcher is started on COM3 port:
    /// <code lang="C#"><![CDATA[
    /// var watcher = new SerialPortGpsCoordinateWatcher();
    /// watcher.PortName = "COM3";
    /// watcher.Start();
    /// ]]></code>
    /// </example>
    /// <exception cref="System.ArgumentNullException"> Port name is null or empty.</exception>
    /// <exception cref="System.InvalidOperationException">
    /// This property cannot be set when the watcher is <see cref="GeoPositionStatus.Ready"/> state.
    /// </exception>
    /// <exception cref="System.ArgumentException">Port name starts with \\ and is not supported.</exception>
    public string PortName
    {
      get => _portName;
      set
      {
        // Validation runs before the store, so a rejected value leaves the old one and raises no
        // notification.
        Validate(nameof(PortName), value);
        _portName = value;

        NotifyPropertyChanged(nameof(PortName));
      }
    }

    /// <summary>
    /// Gets or sets the serial baud rate for the GPS device.
    /// </summary>
    /// <value>The default is <b>BaudRate.Baud4800</b>.</value>  
    /// <exception cref="System.ArgumentOutOfRangeException">BaudRate is lower than <see cref="BaudRate.Baud1200"/> or greater than <see cref="BaudRate.Baud115200"/></exception>
    /// <exception cref="System.InvalidOperationException">
    /// This property cannot be set when the watcher is <see cref="GeoPositionStatus.Ready"/> state.
    /// </exception>
    public BaudRate BaudRate
    {
      get => _baudRate;
      set
      {
        Validate(nameof(BaudRate), value);
        _baudRate = value;

        NotifyPropertyChanged(nameof(BaudRate));
      }
    }

    /// <summary>
    /// Gets or sets the parity-checking protocol.
    /// </summary>
    /// <value>The default is <see cref="System.IO.Ports.Parity.None"/>.</value>
    /// <exception cref="System.ArgumentOutOfRangeException">Parity is set to a value that is not valid.</exception>
    /// <exception cref="System.InvalidOperationException">
    /// This property cannot be set when the watcher is <see cref="GeoPositionStatus.Ready"/> state.
    /// </exception>
    public Parity Parity
    {
      get => _parity;
      set
      {
        Validate(nameof(Parity), value);
        _parity = value;

        NotifyPropertyChanged(nameof(Parity));
      }
    }

    /// <summary>
    /// Gets or sets the serial stop bits.
    /// </summary>
    /// <value>The default is <see cref="System.IO.Ports.StopBits.One"/>.</value>
    /// <exception cref="System.ArgumentOutOfRangeException"> StopBits is set to <see cref="System.IO.Ports.StopBits.None"/></exception>
    /// <exception cref="System.InvalidOperationException">
    /// This property cannot be set when the watcher is <see cref="GeoPositionStatus.Ready"/> state.
    /// </exception>
    public System.IO.Ports.StopBits StopBits
    {
      get => _stopBits;
      set
      {
        Validate(nameof(StopBits), value);
        _stopBits = value;

        NotifyPropertyChanged(nameof(StopBits));
      }
    }

    /// <summary>
    /// Gets or sets the data bits for the GPS device.
    /// </summary>
    /// <value>The default is 8.</value>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// DataBits is less than 5 or greater than 8.
    /// </exception>
    /// <exception cref="System.InvalidOperationException">
    /// This property cannot be set when the watcher is <see cref="GeoPositionStatus.Ready"/> state.
    /// </exception>
    public int DataBits
    {
      get => _dataBits;
      set
      {
        Validate(nameof(DataBits), value);
        _dataBits = value;

        NotifyPropertyChanged(nameof(DataBits));
      }
    }

    // Helper to open the port
    private void OpenPort()
    {
      var parameters = new NativeMethods.ComPortParameters();
      parameters.BaudRate = BaudRate;
      parameters.ByteSize = DataBits;
      // Passes the Parity enum number unchanged, for example None as 0.
      parameters.Parity = (int)Parity;

      // One stop bit goes to the native port as 0. Other values pass through as their enum
      // numbers, so Two is sent as 2 and OnePointFive as 3. None never gets here because Validate
      // rejects it.
      var stopBits = StopBits switch
      {
        System.IO.Ports.StopBits.One => 0, // One stop bit is passed to the native port as 0
        var sb => (int)sb
      };
      parameters.StopBitsType = stopBits;

      var portHandle = NativeMethods.ComPortInfo_Create(PortName, ref parameters);

      NativePortHandle = portHandle;
    }

    // Validate all settings before starting
    private void Validate()
    {
      // Rechecks the stored fields because they may never have been set. A watcher whose PortName
      // was never assigned still holds null here and throws ArgumentNullException before the
      // status changes.
      Validate(nameof(PortName), PortName);
      Validate(nameof(Parity), Parity);
      Validate(nameof(StopBits), StopBits);
      Validate(nameof(DataBits), DataBits);
    }

    // Validate change
    private void Validate(string propertyName, object value)
    {
      // Every setter checks this first, so no setting can change while the port is running. The
      // Initializing state is still allowed.
      if (Status == GeoPositionStatus.Ready)
      {
        throw new InvalidOperationException(Resources.GPS_CantChangeValueWhenStarted);
      }

      switch (propertyName)
      {
        case nameof(PortName):
          if (string.IsNullOrEmpty((string)value))
          {
            throw new ArgumentNullException("PortName", Resources.GPS_COMPortIsInvalid);
          }

          // Names beginning with two backslashes are rejected with an ArgumentException. Plain
          // names like COM3 pass.
          if (((string)value).StartsWith(@"\\", StringComparison.Ordinal))
          {
            throw new ArgumentException(Resources.GPS_SecurityException, "PortName");
          }
          break;

        case nameof(BaudRate):
          var br = (BaudRate)value;
          // The check uses enum order, so only values from Baud1200 through Baud115200 pass.
          if (br < BaudRate.Baud1200 || br > BaudRate.Baud115200)
          {
            throw new ArgumentOutOfRangeException("BaudRate");
          }

          break;

        case nameof(Parity):
          var v = (Parity)value;
          // Allows None through Space, which covers every Parity member.
          if (v < Parity.None || v > Parity.Space)
          {
            throw new ArgumentOutOfRangeException("Parity");
          }

          break;

        case nameof(StopBits):
          if ((StopBits)value == System.IO.Ports.StopBits.None)
          {
            throw new ArgumentOutOfRangeException("StopBits");
          }

          break;

        case nameof(DataBits):
          var v2 = (int)value;
          // Accepts 5 through 8 inclusive, so the default of 8 is the upper bound.
          if (v2 < 5 || v2 > 8)
          {
            throw new ArgumentOutOfRangeException("DataBits");
          }

          break;
      }
    }

    internal override bool StartGps(int timeOut)
    {
      // An already running watcher returns at once and keeps its current port and settings.
      if (Status == GeoPositionStatus.Ready)
      {
        return true; // Current port is still running
      }

      // Validate serial port configuration
      Validate();
      // The status is set only after validation passes, so a bad setting leaves the watcher in its
      // earlier state.
      Status = GeoPositionStatus.Initializing;

      try
      {
        // The base start runs before the port opens. If anything in this block throws, a catch
        // below calls Stop, which releases any port or driver already created.
        base.StartGps(timeOut);

        // Next, open the serial port using the parameters configured
        OpenPort();

        // Create a native driver instance for the opened port
        var driver = NativeMethods.GpsDriver_CreateFromComPort(
          NativePortHandle,
          Marshal.GetFunctionPointerForDelegate(_statusHandler),
          Marshal.GetFunctionPointerForDelegate(_locationHandler),
          Marshal.GetFunctionPointerForDelegate(_sentenceHandler));

        NativeDriverHandle = driver;

        // A zero or negative timeout leaves the driver's own interval in place. Start always
        // passes -1.
        if (timeOut > 0)
        {
          NativeMethods.GpsDriver_SetTimeoutInterval(NativeDriverHandle, timeOut);
        }

        // Start the driver
        NativeMethods.GpsDriver_Start(NativeDriverHandle);

        // Mark the status as Ready
        Status = GeoPositionStatus.Ready;

        return true;
      }
      catch (FileNotFoundException ex)
      {
        // Occurs when the serial port could not be found
        Stop();

        // Throw exception with relevant message
        throw new IOException(string.Format("The port {0} does not exist", (object)PortName), ex);
      }
      catch
      {
        // Otherwise rethrow
        Stop();
        // A bare throw rethrows the original exception with its stack trace.
        throw;
      }
    }

    /// <summary>
    /// Find the first serial port that a device is connected to and streaming GSP messages.
    /// </summary>
    /// <param name="maxPort">The maximum number of serial port number to enumerate. Use this parameter to restrict
    /// the search to low COM port numbers.</param>
    /// <returns>A list of available COM ports or null value when no GPS device has been found.</returns>
    public static List<string> FindGPSEnabledPort(int maxPort = 32)
    {
      // Starts at zero so the finally block releases only a handle that was actually returned.
      nint foundPort = IntPtr.Zero;

      try
      {
        // The native library is loaded here because this static method can run before any watcher
        // has started.
        NativeMethods.LoadGpsLibrary();
        foundPort = NativeMethods.COMPortInfo_FindGPSCOMPort(maxPort);

        if (foundPort == IntPtr.Zero)
        {
          // Found nothing
          return null;
        }

        var portName = NativeMethods.ComPortInfo_GetName(foundPort);
        // At most one port is returned. An empty name is treated the same as no port found.
        return string.IsNullOrEmpty(portName) ? null : new List<string> { portName };
      }
      finally
      {
        // Dont hold valuable native resources
        if (foundPort != IntPtr.Zero)
        {
          // The name has already been read into a managed string, so the handle can be released on
          // every path, including the return.
          NativeMethods.ComPortInfo_Release(foundPort);
        }
      }
    }

    /// <summary>
    /// Begins acquiring data.
    /// </summary>
    /// <remarks>Blocks the calling thread until the GPS driver initializes.</remarks>
    /// <exception cref="System.InvalidOperationException">The serial port cannot be opened or the native driver cannot start</exception>
    /// <exception cref="System.ArgumentNullException">Occurs when the watcher properties are set incorrectly. Check <see cref="PortName"/>,
    /// <see cref="BaudRate"/>, <see cref="DataBits"/>, <see cref="StopBits"/> and <see cref="Parity"/> properties.</exception>
    public override void Start()
    {
      StartGps(-1);
    }

    /// <summary>
    /// Begins acquiring data.
    /// </summary>
    /// <remarks>Blocks the calling thread until the GPS driver initializes.</remarks>
    /// <param name="suppressPermissionPrompt">
    /// <c>true</c> to bypass remembered location settings and retrieve the current location; otherwise, <c>false</c>.
    /// </param>
    /// <exception cref="System.InvalidOperationException">
    /// The serial port cannot be opened or the native driver cannot start.
    /// </exception>
    public override void Start(bool suppressPermissionPrompt)
    {
      StartGps(-1);
    }

    /// <summary>
    /// Begins acquiring data, but returns if the device cannot be enabled.
    /// </summary>
    /// <remarks>
    /// The thread will not be blocked if the device cannot be enabled for a specified amount of milliseconds.
    /// </remarks>
    /// <param name="suppressPermissionPrompt">
    /// <c>true</c> to bypass remembered location settings and retrieve the current location; otherwise, <c>false</c>.
    /// </param>
    /// <param name="timeout">
    /// The amount of milliseconds before the request to enable the device expires.
    /// </param>
    /// <returns>
    /// <c>true</c> if the device can be enabled before the <paramref name="timeout"/> expires, and the serial
    /// port can be opened; otherwise, <c>false</c>.
    /// </returns>
    public override bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
    {
      try
      {
        // The cast truncates fractional milliseconds, so 1.9 ms becomes 1 and anything under 1 ms
        // becomes 0, which sets no timeout.
        return StartGps((int)timeout.TotalMilliseconds);
      }
      catch
      {
        // GPS init failed
      }
      // Every failure, including bad settings, is reported only as false.
      return false;
    }

    /// <summary>
    /// Stops acquiring data and releases native resources.
    /// </summary>
    /// <remarks>
    /// This method blocks until all native resources are disposed and serial port is closed.
    /// </remarks>
    public override void Stop()
    {
      // The driver was created from the port handle, so the base stop runs before the port handle
      // is released.
      base.Stop();

      // Closes the serial port
      NativePortHandle = IntPtr.Zero;
    }

    /// <summary>
    /// Releases resources.
    /// </summary>
    ~SerialPortGpsCoordinateWatcher()
    {
      try
      {
        Dispose(true);
      }
      catch
      {
        /* Dont allow throw on finalizer*/
      }
    }

    ///<summary> Releases the unmanaged resources used by an instance of the <see cref="SerialPortGpsCoordinateWatcher"/> class
    ///and optionally releases the managed resources.</summary>
    ///<param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          // Dispose managed resources
          Stop();
        }
      }
      finally
      {
        // Base disposal runs even if Stop throws.
        base.Dispose(disposing);
      }
    }
  }
}
