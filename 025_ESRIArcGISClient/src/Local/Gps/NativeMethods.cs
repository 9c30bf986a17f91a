/*
 * Wraps the native GPS library in P/Invoke declarations and thin managed wrappers for COM port
 * discovery, GPS driver control, location reads and satellite queries. LoadGpsLibrary must succeed
 * before any other call: it loads the DLL by full path from the runtime client folder, so the
 * path-less DllImport declarations bind to that module. Most wrappers pass the native result to an
 * overload of CheckResult, which reads the Win32 last error when the value is zero, negative or
 * false. Handles come back as IntPtr and are freed through the matching Release functions.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Private externs end in _Native and are reached through the internal wrappers below, which
  /// check results; externs declared internal are called directly and their results are not
  /// checked.
  /// </summary>
  internal static class NativeMethods
  {
    /// <summary>
    /// Bare file name used by every DllImport here; resolution relies on LoadGpsLibrary having
    /// already loaded a module with this name.
    /// </summary>
    internal const string _mobileGpsDllName = "esrigps.dll";
    /// <summary>
    /// Message for the InvalidOperationException thrown by ComPortInfo_Create when the native call
    /// returns a null handle.
    /// </summary>
    internal const string ERROR_INVALID_OPERATION = "An invalid operation has occurred on the specified Port";
    internal const string ERROR_VALID_PORT_NOT_FOUND = "Could not find a valid port";

    #region Win32 API

    /// <summary>
    /// SetLastError is false, so a zero handle from LoadLibrary is reported by LoadGpsLibrary as a
    /// TypeLoadException with no Win32 code.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = false)]
    internal static extern IntPtr LoadLibrary(string dllFilePath);
    #endregion

    #region GPS COM Port Collection

    /// <summary>
    /// SetLastError = true makes the runtime keep the native error after the call, so
    /// Marshal.GetLastWin32Error in CheckResult reports the failure from this call.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortCollection_Create", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr COMPortCollection_Create_Native(int maxPort);

    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortCollection_GetCount", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern int COMPortCollection_GetCount_Native(IntPtr collectionHandle);

    /// <summary>
    /// The U1 marshalling makes busy a one-byte native bool, not the four-byte BOOL default; the
    /// native side writes it, and the caller reads it after the call.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortCollection_GetPort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr ComPortCollection_GetPort_Native(IntPtr collectionHandle, int index, 
      [MarshalAs(UnmanagedType.U1)] ref bool busy);

    #endregion

    #region COM Port

    /// <summary>
    /// Frees a collection handle made by ComPortCollection_Create; ports got from it by index are
    /// separate handles.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortCollection_Release", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void ComPortCollection_Release(IntPtr collectionHandle);

    /// <summary>
    /// Returns the raw handle unchecked; a zero result reaches the caller as IntPtr.Zero.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_FindGPSCOMPort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr COMPortInfo_FindGPSCOMPort(int maxPort);


    /// <summary>
    /// LPWStr passes the name as a null-terminated UTF-16 string; parameters is passed by reference
    /// so the native side reads the struct in place.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_Create", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr ComPortInfo_Create_Native([MarshalAs(UnmanagedType.LPWStr)]string name,
                                                                ref ComPortParameters parameters);

    /// <summary>
    /// Returns a pointer to a UTF-16 string, which the wrapper copies into a managed string.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_GetName", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr ComPortInfo_GetName_Native(IntPtr portHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_SetName", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool ComPortInfo_SetName_Native(IntPtr portHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);

    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_GetParams", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool ComPortInfo_GetParams_Native(IntPtr portHandle, ref ComPortParameters parameters);

    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_SetParams", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool ComPortInfo_SetParams_Native(IntPtr portHandle, ref ComPortParameters parameters);

    [DllImport(_mobileGpsDllName, EntryPoint = "COMPortInfo_Release", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void ComPortInfo_Release(IntPtr portHandle);

    #endregion

    #region COM Driver

    /// <summary>
    /// The three handler arguments are native function pointers, usually built from the delegates
    /// below with Marshal.GetFunctionPointerForDelegate; such a delegate must stay referenced while
    /// the driver may call it, or the garbage collector can reclaim it.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_CreateFromCOMPort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr GpsDriver_CreateFromComPort_Native(IntPtr portHandle,
      IntPtr statusHandler, 
      IntPtr updateHandler, 
      IntPtr gpsSentenceHandler);

    /// <summary>
    /// Replays a recorded file instead of a serial port; updateIterval sets the pacing and cyclic
    /// is a one-byte bool.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_CreateFromFile", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr GpsDriver_CreateFromFile_Native([MarshalAs(UnmanagedType.LPWStr)]string fileName, int updateIterval,
      [MarshalAs(UnmanagedType.U1)] bool cyclic,
      IntPtr statusHandler, 
      IntPtr updateHandler, 
      IntPtr gpsSentenceHandler);

    /// <summary>
    /// Signatures for the callbacks whose pointers go into the driver create functions.
    /// </summary>
    internal delegate void StatusUpdate();

    internal delegate void GpsLocationUpdate(int changeType);
    /// <summary>
    /// Receives a pointer to the sentence text; the pointer must be read inside the callback and
    /// turned into a string there.
    /// </summary>
    internal delegate void GpsSentenceUpdate(IntPtr sentence);

    /// <summary>
    /// Result is returned unchecked; after this call the driver handle must not be used.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_Release", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr GpsDriver_Release(IntPtr driverHandle);

    /// <summary>
    /// Enum returned directly with no CheckResult, so a negative GpsStatus is a value to inspect,
    /// not an exception.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetStatus", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern GpsStatus GpsDriver_GetStatus(IntPtr driverHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetLocation", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSDriver_GetLocation_Native(IntPtr driverHandle, ref GpsLocationInfo location);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetSatellitesInfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr GPSDriver_GetSatellitesInfo_Native(IntPtr driverHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetTimeoutInterval", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern int GPSDriver_GetTimeoutInterval_Native(IntPtr driverHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_SetTimeoutInterval", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSDriver_SetTimeoutInterval_Native(IntPtr driverHandle, int nInterval);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_Stop", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSDriver_Stop_Native(IntPtr driverHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_Start", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSDriver_Start_Native(IntPtr driverHandle);

    #endregion

    #region GPS Satellites State

    /// <summary>
    /// Returns a native array pointer and writes its length into count; the array is freed with
    /// GpsDriver_GetLocationSatellites_Release.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetLocationSatellites", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr GpsDriver_GetLocationSatellites(IntPtr pDriver, ref int count);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSDriver_GetLocationSatellites_Release", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void GpsDriver_GetLocationSatellites_Release(IntPtr pSatellites);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_Release", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void GpsSatellitesState_Release(IntPtr satMapHandle);

    /// <summary>
    /// Raw int result, cast to GpsDateTimeType by the wrapper without a range check.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_GetTimeType", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    private static extern int GPSSatellitesState_GetTimeType_Native(IntPtr satMapHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_GetVisibleGLONASSSatellitesCount", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]    
    internal static extern int GpsSatellitesState_GetVisibleGLONASSSatellitesCount(IntPtr satMapHandle);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_GetVisibleSatellitesCount", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]    
    internal static extern int GpsSatellitesState_GetVisibleSatellitesCount(IntPtr satMapHandle);
   
    /// <summary>
    /// Fills satellite only when it returns true; index counts up from zero within the count from
    /// the matching visible-count function.
    /// </summary>
    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_GetSatellite", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSSatellitesState_GetSatellite_Native(IntPtr satMapHandle, int index, ref GpsSatellite satellite);

    [DllImport(_mobileGpsDllName, EntryPoint = "GPSSatellitesState_GetGLONASSSatellite", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool GPSSatellitesState_GetGLONASSSatellite_Native(IntPtr satMapHandle, int index, ref GpsSatellite satellite);

    #endregion

    #region Marshalled structs

    /// <summary>
    /// C# structs default to sequential layout, so field order and types must match the native
    /// struct exactly; BaudRate is marshalled as its underlying integer type.
    /// </summary>
    internal struct ComPortParameters
    {
      internal BaudRate BaudRate;
      internal int Parity;
      internal int StopBitsType;
      internal int ByteSize;
    }

    /// <summary>
    /// Field order here is hdop, vdop, pdop and must match the native layout even though
    /// GpsLocationInfo lists them differently in the flags.
    /// </summary>
    internal struct GpsDopInfo
    {
      internal double hdop;
      internal double vdop;
      internal double pdop;
    }

    internal enum GpsDateTimeType
    {
      UtcDateTime = 0,
      SystemDateUtcTime = 1,
      SystemDateTime = 2
    }

    /// <summary>
    /// Bit flags combined with OR: a ValidType of 0x00000003 means Latitude | Longitude are set and
    /// no other bit is, so test single fields with a bitwise AND.
    /// </summary>
    [Flags]
    internal enum GpsLocationValidFields
    {
      Latitude = 0x00000001,
      Longitude = 0x00000002,
      Speed = 0x00000004,
      Course = 0x00000008,
      MagneticCourse = 0x00000010,
      Altitude = 0x00000020,
      EllipsoidHeight = 0x00000040,
      PositionDop = 0x00000080,
      HorizontalDop = 0x00000100,
      VerticalDop = 0x00000200,
      SatellitesUsed = 0x00000400
    };

    /// <summary>
    /// Filled in place by GPSDriver_GetLocation; fields whose bit is clear in ValidType keep
    /// whatever the native side wrote or the zero from initialization.
    /// </summary>
    internal struct GpsLocationInfo
    {
      public double Longitude;
      public double Latitude;
      public double Altitude;
      public double Speed;
      public double Course;
      public double MagneticCourse;
      public double EllipsoidHeight;
      public int SatelitesUsed;
      public FixStatus FixType;
      public GpsDopInfo DopInfo;
      public long Timestamp;
      public GpsDateTimeType TimeType;
      public GpsLocationValidFields ValidType;
    }

    /// <summary>
    /// Negative values are error states and zero is OK, the same sign rule CheckResult(int) applies
    /// to integer results.
    /// </summary>
    internal enum GpsStatus
    {
      CriticalFailure = -4,
      ParseFailure = -3,
      NotConnected = -2,
      Timeout = -1,
      OK = 0
    }

    /// <summary>
    /// Elevation and Azimuth are doubles here, while the public Satellite class holds ints, so
    /// converting to it drops the fraction.
    /// </summary>
    internal struct GpsSatellite
    {
      public int Id;
      public int Power;
      public double Elevation;
      public double Azimuth;
    }
    #endregion

    /// <summary>
    /// Loads the GPS library.
    /// </summary>
    internal static bool LoadGpsLibrary()
    {
      // The flag makes repeat calls cheap; a failed attempt throws before the flag is set, so a
      // later call tries again.
      if (_isLoaded)
      {
        return true;
      }

      //initialize local paths and load ALL dependent DLLs
      ArcGISRuntime.Initialize();
      // Read only after Initialize, because the client path is taken from the runtime that
      // Initialize prepares.
      var clientPath = ArcGISRuntime.GetClientPath();
      if (string.IsNullOrEmpty(clientPath))
      {
        throw new InvalidOperationException(Properties.Resources.GPS_CouldntLoadGPSFunctionality);
      }
      
      // Loading by full path puts the module in the process, so the later DllImport lookups by
      // bare name find it instead of searching the default DLL paths.
      var path = Path.Combine(clientPath, _mobileGpsDllName);
      if (!File.Exists(path))
      {
        throw new FileNotFoundException(Properties.Resources.Generic_DLLCouldNotBeFound,
                                 _mobileGpsDllName);
      }
      // A zero handle means the file exists but could not be loaded, for example because a
      // dependency is missing.
      var handle = LoadLibrary(path);
      if (handle == IntPtr.Zero)
      {
        throw new TypeLoadException(string.Format(Properties.Resources.Generic_CouldNotLoadDLL0, _mobileGpsDllName));
      }     

      // Set only after all three checks pass; the flag is a plain static field read and written
      // without locking.
      _isLoaded = true;

      return _isLoaded;
    }
    /// <summary>
    /// Shared by every caller in the process; nothing here resets it.
    /// </summary>
    private static bool _isLoaded = false;

    /// <summary>
    /// Overload for handle results: IntPtr.Zero means failure and the last Win32 error is passed to
    /// WindowsExceptionHelper.ThrowWin32ErrorCode.
    /// </summary>
    private static void CheckResult(IntPtr resultValue)
    {
      if (resultValue == IntPtr.Zero)
      {
        //DWORD platform independent
        int errorCode = Marshal.GetLastWin32Error();
        WindowsExceptionHelper.ThrowWin32ErrorCode(errorCode);
      }
    }

    private static void CheckResult(int resultValue)
    {
      // Only negative values count as failure, so zero and positive counts or intervals pass;
      // GetCount returning 0 for no ports is not an error.
      if (resultValue < 0)
      {
        //DWORD platform independent
        int errorCode = Marshal.GetLastWin32Error();
        WindowsExceptionHelper.ThrowWin32ErrorCode(errorCode);
      }
    }

    /// <summary>
    /// Overload for the one-byte bool results marshalled with U1: false goes to the Win32 error
    /// path.
    /// </summary>
    private static void CheckResult(bool resultValue)
    {
      if (!resultValue)
      {
        //DWORD platform independent
        int errorCode = Marshal.GetLastWin32Error();
        WindowsExceptionHelper.ThrowWin32ErrorCode(errorCode);
      }
    }

    #region Managed wrappers

    /// <summary>
    /// Pattern for the wrappers below: call the native entry point, check the result right away
    /// while the last error still belongs to this call, then return it.
    /// </summary>
    internal static IntPtr ComPortCollection_Create(int maxPort)
    {
      var result = COMPortCollection_Create_Native(maxPort);
      CheckResult(result);
      return result;
    }

    internal static int ComPortCollection_GetCount(IntPtr collectionHandle)
    {
      var result = COMPortCollection_GetCount_Native(collectionHandle);
      CheckResult(result);
      return result;
    }

    internal static IntPtr ComPortCollection_GetPort(IntPtr collectionHandle, int index, ref bool busy)
    {
      var result = ComPortCollection_GetPort_Native(collectionHandle, index, ref busy);
      CheckResult(result);
      return result;
    }

    /// <summary>
    /// Unlike the other wrappers, failure here throws a fixed InvalidOperationException instead of
    /// going through the Win32 error code.
    /// </summary>
    internal static IntPtr ComPortInfo_Create(string name, ref ComPortParameters parameters)
    {
      var result = ComPortInfo_Create_Native(name, ref parameters);
      if (result == IntPtr.Zero)
      {
        throw new InvalidOperationException(ERROR_INVALID_OPERATION);
      }
      return result;
    }

    /// <summary>
    /// The pointer is checked before Marshal.PtrToStringUni copies the UTF-16 text into a new
    /// managed string.
    /// </summary>
    internal static string ComPortInfo_GetName(IntPtr portHandle)
    {
      var result = ComPortInfo_GetName_Native(portHandle);
      CheckResult(result);
      return Marshal.PtrToStringUni(result);
    }

    /// <summary>
    /// Returns true on success; a false native result goes to the Win32 error path instead of being
    /// returned quietly.
    /// </summary>
    internal static bool ComPortInfo_SetName(IntPtr portHandle, string name)
    {
      var result = ComPortInfo_SetName_Native(portHandle, name);
      CheckResult(result);
      return result;
    }

    internal static bool ComPortInfo_GetParams(IntPtr portHandle, ref ComPortParameters parameters)
    {
      var result = ComPortInfo_GetParams_Native(portHandle, ref parameters);
      CheckResult(result);
      return result;
    }

    internal static bool ComPortInfo_SetParams(IntPtr portHandle, ref ComPortParameters parameters)
    {
      var result = ComPortInfo_SetParams_Native(portHandle, ref parameters);
      CheckResult(result);
      return result;
    }

    internal static IntPtr GpsDriver_CreateFromComPort(IntPtr portHandle, IntPtr statusHandler, 
      IntPtr updateHandler, IntPtr gpsSentenceHandler)
    {
      var result = GpsDriver_CreateFromComPort_Native(portHandle, statusHandler, updateHandler, gpsSentenceHandler);
      CheckResult(result);
      return result;
    }


    internal static IntPtr GpsDriver_CreateFromFile(string fileName, int updateIterval, bool cyclic, IntPtr statusHandler, IntPtr updateHandler, IntPtr gpsSentenceHandler)
    {
      var result = GpsDriver_CreateFromFile_Native(fileName, updateIterval, cyclic, statusHandler, updateHandler, gpsSentenceHandler);
      CheckResult(result);
      return result;
    }

    /// <summary>
    /// The struct starts zeroed and is filled by reference; it is returned only if the native call
    /// reports success.
    /// </summary>
    internal static GpsLocationInfo GpsDriver_GetLocation(IntPtr driverHandle)
    {
      GpsLocationInfo info = new GpsLocationInfo();
      var result = GPSDriver_GetLocation_Native(driverHandle, ref info);
      CheckResult(result);
      return info;
    }

    internal static IntPtr GpsDriver_GetSatellitesInfo(IntPtr driverHandle)
    {
      var result = GPSDriver_GetSatellitesInfo_Native(driverHandle);
      CheckResult(result);
      return result;
    }

    /// <summary>
    /// A negative interval goes to the error path, so a returned value is zero or positive.
    /// </summary>
    internal static int GpsDriver_GetTimeoutInterval(IntPtr driverHandle)
    {
      var result = GPSDriver_GetTimeoutInterval_Native(driverHandle);
      CheckResult(result);
      return result;
    }

    internal static void GpsDriver_SetTimeoutInterval(IntPtr driverHandle, int nInterval)
    {
      var result = GPSDriver_SetTimeoutInterval_Native(driverHandle, nInterval);
      CheckResult(result);      
    }

    internal static void GpsDriver_Stop(IntPtr driverHandle)
    {
      var result = GPSDriver_Stop_Native(driverHandle);
      CheckResult(result);      
    }

    internal static void GpsDriver_Start(IntPtr driverHandle)
    {
      var result = GPSDriver_Start_Native(driverHandle);
      CheckResult(result);
    }

    #endregion

    /// <summary>
    /// No check is done: a native value outside 0 to 2 becomes an unnamed GpsDateTimeType value.
    /// </summary>
    internal static GpsDateTimeType GpsSatellitesState_GetTimeType(IntPtr satMapHandle)
    {
      return (GpsDateTimeType)GPSSatellitesState_GetTimeType_Native(satMapHandle);
    }

    /// <summary>
    /// Builds a zeroed struct for the native side to fill; GpsSatellitesState_GetGLONASSSatellite
    /// below follows the same steps for the GLONASS list.
    /// </summary>
    internal static GpsSatellite GpsSatellitesState_GetSatellite(IntPtr satMapHandle, int index)
    {
      GpsSatellite info = new GpsSatellite();
      var result = GPSSatellitesState_GetSatellite_Native(satMapHandle, index, ref info);
      CheckResult(result);
      return info;
    }

    internal static GpsSatellite GpsSatellitesState_GetGLONASSSatellite(IntPtr satMapHandle, int index)
    {
      GpsSatellite info = new GpsSatellite();
      var result = GPSSatellitesState_GetGLONASSSatellite_Native(satMapHandle, index, ref info);
      CheckResult(result);
      return info;
    }
  }
}
// ReSharper restore InconsistentNaming
