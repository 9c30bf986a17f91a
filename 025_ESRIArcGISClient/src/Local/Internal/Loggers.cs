using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Local.Internal;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>Native logger manager.</summary>
  static class Loggers
  {
    /// <summary>
    /// Weak references let Logger objects be collected when clients drop them; dead entries are
    /// pruned the next time the list is walked.
    /// </summary>
    private static readonly LinkedList<WeakReference> Logs = new LinkedList<WeakReference>();

    static class LoggingDllFunctions
    {
      /// <summary>
      /// The module instance doubles as the lock that guards the delegates, the logger list and
      /// _enabled.
      /// </summary>
      internal static readonly NativeDLL Module = new NativeDLL("ArcGISRuntimeLogging.dll");
      
      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
      public delegate void ConfigureDelegate(
        [MarshalAs(UnmanagedType.LPWStr)] string configFilePath);
      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
      public delegate void FreeLoggerDelegate(IntPtr pLogger);
      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
      public delegate IntPtr GetLoggerDelegate(
        [MarshalAs(UnmanagedType.LPWStr)] string name);
      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
      [return : MarshalAs(UnmanagedType.U1)]
      public delegate bool IsEnabledDelegate(
        IntPtr pLogger, LogLevel level);
      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
      public delegate void LogDelegate(IntPtr pLogger, LogLevel level, 
        [MarshalAs(UnmanagedType.LPWStr)] string message);
      
      public static GetLoggerDelegate GetLogger { get; private set; }
      public static FreeLoggerDelegate FreeLogger { get; private set; }
      public static IsEnabledDelegate IsEnabled { get; private set; }
      public static LogDelegate Log { get; private set; }
      public static ConfigureDelegate Configure { get; private set; }

      /// <summary>
      /// The delegates are set to null after unloading so that no stale function pointer into the
      /// freed DLL can be called.
      /// </summary>
      public static void Unload()
      {
        Module.Unload();
        GetLogger = null;
        FreeLogger = null;
        IsEnabled = null;
        Log = null;
        Configure = null;
      }

      public static void Load()
      {
        ArcGISRuntime.Initialize();
        Module.Load(ArcGISRuntime.GetClientPath());
        GetLogger = Module.GetFunction<GetLoggerDelegate>();
        FreeLogger = Module.GetFunction<FreeLoggerDelegate>();
        IsEnabled = Module.GetFunction<IsEnabledDelegate>();
        Log = Module.GetFunction<LogDelegate>();
        Configure = Module.GetFunction<ConfigureDelegate>();
      }
    }      
    
    private static bool _enabled;
    
    /// <summary>
    /// Runs the action on every live logger and unlinks dead ones; next is read first because
    /// removing current breaks its links.
    /// </summary>
    private static void ProcessLoggers(Action<Logger> action)
    {
      lock (LoggingDllFunctions.Module)
      {
        LinkedListNode<WeakReference> current = Logs.First;
        LinkedListNode<WeakReference> next;

        for (; current != null; current = next)
        {
          next = current.Next;

          // Check to see if the logging system is still using this logger or if it is 
          // no longer accessible by client code
          Logger log = (Logger)current.Value.Target;
          if (log != null)
          {
            action(log);
          }
          else
          {
            Logs.Remove(current);
          }
        }
      }
    }
    
    /// <summary>
    /// Points every logger at IntPtr.Zero so that Log falls back to .NET tracing once the DLL is
    /// gone.
    /// </summary>
    private static void ResetLoggers()
    {
      ProcessLoggers(
        log =>
        {
          log.Refresh(IntPtr.Zero);
        });
    }

    private static void RefreshLoggers()
    {
      ProcessLoggers(
        log =>
        {
          log.Refresh(GetNativeLogger(log.Name));
        });
    }

    /// <summary>Returns a <see cref="Logger"/> for the specified category name.</summary>
    /// <param name="name">The category name</param>
    /// <returns>A Logger object.</returns>
    public static Logger GetLogger(string name)
    {
      // Holding the lock keeps a concurrent Enable or Disable from handing out a native pointer
      // that is stale.
      lock (LoggingDllFunctions.Module)
      {
        // Get native logger
        IntPtr pLogger = GetNativeLogger(name);

        Logger log = new Logger(name, pLogger);
        // log must remain in memory as long as we are holding onto a LinkedListNode that
        // points to it.  We need a way to clear out the LinkedListNode once a logger is
        // no longer used, so we are cleaning out old ones as new ones are added
        Logs.AddLast(new WeakReference(log));
        return log;
      }
    }

    /// <summary>Enables logging.</summary>
    public static void Enable()
    {
      // Calling this repeatedly has no further effect. The flag is set only after loading, so a
      // failed Load leaves logging off and a later call tries again.
      lock (LoggingDllFunctions.Module)
      {
        if (_enabled)
        {
          return;
        }

        LoggingDllFunctions.Load();
        _enabled = true;
                
        // The log path must be in the environment before Configure reads the config.
        Environment.SetEnvironmentVariable("AGR_LOGFILEPATH", LocalServer.LogPath);
        var configPath = System.IO.Path.Combine(ArcGISRuntime.GetLocalServerPath(), @"bin\logging.xml");
        LoggingDllFunctions.Configure(configPath);

        // Existing loggers got IntPtr.Zero while logging was off, so they are given native handles
        // now.
        RefreshLoggers();        
      }
    }

    /// <summary>Disables logging.</summary>
    public static void Disable()
    {
      lock (LoggingDllFunctions.Module)
      {
        // Unlike Enable, this does not check _enabled, so it unloads even when nothing was loaded.
        LoggingDllFunctions.Unload();
        
        ResetLoggers();
        _enabled = false;
      }
    }

    /// <summary>Logs a message with category name and the specified string.</summary>
    /// <param name="nativeLogger">Native logger reference.</param>
    /// <param name="name">Category name.</param>
    /// <param name="level">The LogLevel to log at.</param>
    /// <param name="message">The message</param>
    public static void Log(IntPtr nativeLogger, string name, LogLevel level, string message)
    {
      // If native logger is null (NOP), use the basic .NET Framework tracing mechanism
      if (nativeLogger == IntPtr.Zero)
      {
        // Without a native logger, only Warn and above reach Trace; lower levels are dropped.
        if (level >= LogLevel.Warn)
        {
          System.Diagnostics.Trace.WriteLine(message, name);
        }
      }
      else
      {
        // The lock keeps Disable from unloading the DLL between the IsEnabled check and the Log
        // call.
        lock (LoggingDllFunctions.Module)
        {
          // Check if logging is enabled for a particular log level
          if (!LoggingDllFunctions.IsEnabled(nativeLogger, level))
          {
            return;
          }

          // Log the message
          LoggingDllFunctions.Log(nativeLogger, level, message);
        }
      }
    }
        
    /// <summary>
    /// Gives IntPtr.Zero while logging is disabled, so loggers created before Enable use the
    /// tracing fallback until RefreshLoggers runs.
    /// </summary>
    private static IntPtr GetNativeLogger(string category)
    {
      if (_enabled)
      {
        return LoggingDllFunctions.GetLogger(category);
      }
      else
      {
        return IntPtr.Zero;
      }
    }
  }
}
