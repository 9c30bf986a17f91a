using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;

namespace Esri.ArcGISRuntime.Internal{
  internal static class DesignTime
  {
    private static object s_lockObj = new object();

    #region Retreiving Visual Studio IDE

    [StructLayout(LayoutKind.Sequential)]
    private struct ProcessInfo
    {
      public IntPtr Reserved1;
      public IntPtr PebBaseAddress;
      public IntPtr Reserved20;
      public IntPtr Reserved21;
      public IntPtr UniqueProcessId;
      public IntPtr ParentProcessId;
    }

    [DllImport("ole32.dll")]
    private static extern void CreateBindCtx(int reserved, out IBindCtx ppbc);

    [DllImport("ole32.dll")]
    private static extern void GetRunningObjectTable(int reserved, out IRunningObjectTable prot);

    [DllImport("ntdll.dll")]
    private static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass, ref ProcessInfo processInformation, int processInformationLength, out int returnLength);

    internal static object GetIDE()
    {
      using (var process = System.Diagnostics.Process.GetCurrentProcess())
      {

        // Only get EnvDTE if the process name is an exact match, if we try GetRunningObjectTable when the EnvDTE assemblies are not available (e.g. a feature that loads this code as a shared assembly)
        // a Visual Studio COM object can also be read in the ROT which causes a COM error to occur inside of GetObject/ComObjectIsInstanceOfType
        if (process.ProcessName != "XDesProc")
        {
          return null;
        }

        // The designer host's parent process is the IDE instance; its id ends the display name of
        // the matching DTE entry in the running object table.
        using (var parent = process.Parent())
        {
          IRunningObjectTable runningObjectTable;
          GetRunningObjectTable(0, out runningObjectTable);
          IEnumMoniker monikerEnumerator;
          runningObjectTable.EnumRunning(out monikerEnumerator);
          monikerEnumerator.Reset();
          var pFetched = IntPtr.Zero;
          var moniker = new IMoniker[1];
          // Walks every registered moniker one at a time; Next returns 0 (S_OK) while an item was
          // fetched.
          while (monikerEnumerator.Next(1, moniker, pFetched) == 0)
          {
            IBindCtx bindCtx;
            CreateBindCtx(0, out bindCtx);
            string displayName;
            moniker[0].GetDisplayName(bindCtx, null, out displayName);
            object comObject;
            runningObjectTable.GetObject(moniker[0], out comObject);
            // Both conditions are needed: the name ties the entry to this parent process, and the
            // interface check confirms it is a DTE2 object.
            if (displayName.EndsWith(":" + parent.Id) && ComObjectIsInstanceOfType(DTE2Type, comObject))
            {
              return comObject;
            }
          }
        }

        return null;
      }
    }

    internal static bool ComObjectIsInstanceOfType(Type type, Object instance)
    {
      if (type == null || instance == null)
      {
        return false;
      }

      // Uses QueryInterface on the raw IUnknown instead of a managed type test, which needs only
      // the interface GUID.
      var iUnknown = Marshal.GetIUnknownForObject(instance);
      var interfacePointer = IntPtr.Zero;
      var iTypeGUID = type.GUID;
      // Returns a value other than S_OK if the underlying interop object does not support the cast
      Marshal.QueryInterface(iUnknown, ref iTypeGUID, out interfacePointer);
      return interfacePointer != IntPtr.Zero;
    }

    #endregion

    internal static Type DTE2Type
    {
      get
      {
        InitVsTypes();
        return s_dte2Type;
      }
    }

    internal static Type VSProjectType
    {
      get
      {
        InitVsTypes();
        return s_vsProjType;
      }
    }

    /// <summary>
    /// Reads the parent id through NtQueryInformationProcess with class 0 (basic information),
    /// whose layout ProcessInfo mirrors.
    /// </summary>
    private static Process Parent(this Process process)
    {
      var pi = new ProcessInfo();
      int retLen;
      var ret = NtQueryInformationProcess(process.Handle, 0, ref pi, Marshal.SizeOf(pi), out retLen);
      if (ret != 0)
      {
        // A nonzero NTSTATUS means the query failed.
        throw new Win32Exception(ret);
      }
      try
      {
        // The parent may already have exited, in which case GetProcessById throws and null is
        // returned.
        return Process.GetProcessById(pi.ParentProcessId.ToInt32());
      }
      catch (ArgumentException)
      {
        // not found
        return null;
      }
    }

    /// <summary>
    /// Initialize vs types, only load the assemblies within a lock, in case multiple threads attempt to access the types at the same time
    /// </summary>
    private static void InitVsTypes()
    {
      // Unlocked fast path; the flag is only set after both loads succeed inside the lock.
      if (s_vsTypesLoaded) { return; } // perf optimization
      lock (s_lockObj)
      {
        // Assembly.Load throws if the assembly cannot be found, so callers outside an IDE-hosted
        // process get an exception here.
        s_envdte80Assembly = Assembly.Load("envdte80, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
        s_dte2Type = s_envdte80Assembly?.GetType("EnvDTE80.DTE2");

        s_vsLangProjAssembly = Assembly.Load("VSLangProj, Version=7.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
        s_vsProjType = s_vsLangProjAssembly?.GetType("VSLangProj.VSProject");

        s_vsTypesLoaded = s_vsLangProjAssembly != null && s_vsProjType != null;
      }
    }

    private static Assembly s_envdte80Assembly;
    private static Assembly s_vsLangProjAssembly;
    private static Type s_vsProjType;
    private static Type s_dte2Type;
    private static bool s_vsTypesLoaded = false;

    #region IsDesignMode

    // In newer versions of the .NET Framework, it seems that WPF fires a separate IsDesignMode prop-changed call, instead of setting the DependencyProperty default to false.
    private static bool? s_isInDesignMode;
    public static bool IsDesignMode
    {
      get
      {
        if (!s_isInDesignMode.HasValue)
        {
          var prop = DesignerProperties.IsInDesignModeProperty;
          // Reads the registered default of IsInDesignMode on FrameworkElement once and caches it
          // for the process lifetime.
          s_isInDesignMode =
              (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(FrameworkElement)).Metadata.DefaultValue;
        }

        return s_isInDesignMode.Value;
      }
    }
    #endregion

  }
}
