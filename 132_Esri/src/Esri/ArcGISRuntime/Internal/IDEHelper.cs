/*
 * Finds the Visual Studio automation object for the IDE that hosts the current process. GetIDE
 * works only inside devenv or the XDesProc designer process, and for the designer it looks up the
 * parent process through NtQueryInformationProcess. It then walks the COM running object table and
 * returns the first entry whose display name ends in ":" plus the IDE's process id and whose
 * object answers QueryInterface for DTE2. DTE2Type and VSProjectType load the envdte80 and
 * VSLangProj assemblies on demand through InitVsTypes and cache the types in static fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Esri.ArcGISRuntime.Internal;

internal static class IDEHelper
{
    /// <summary>
    /// Sequential layout that NtQueryInformationProcess fills for information class 0; only
    /// ParentProcessId is read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct ProcessInfo
    {
        internal IntPtr Reserved1;
        internal IntPtr PebBaseAddress;
        internal IntPtr Reserved20;
        internal IntPtr Reserved21;
        internal IntPtr UniqueProcessId;
        internal IntPtr ParentProcessId;
    }

    private static object s_lockObj = new object();
    private static bool s_vsTypesLoaded = false;
    private static Assembly? s_envdte80Assembly;
    private static Assembly? s_vsLangProjAssembly;
    private static Type? s_vsProjType;
    private static Type? s_dte2Type;

    [DllImport("ole32.dll")]
    private static extern void CreateBindCtx(
        [In] int reserved,
        [Out] out IBindCtx ppbc);

    [DllImport("ole32.dll")]
    private static extern void GetRunningObjectTable(
        [In] int reserved,
        [Out] out IRunningObjectTable prot);

    [DllImport("ntdll.dll")]
    private static extern int NtQueryInformationProcess(
      IntPtr processHandle,
      int processInformationClass,
      ref ProcessInfo processInformation,
      int processInformationLength,
      out int returnLength);

    internal static object? GetIDE()
    {
        using var currentProcess = Process.GetCurrentProcess();
        // XDesProc is matched case-sensitively, while devenv is matched in any case.
        if (currentProcess.ProcessName != "XDesProc" && currentProcess.ProcessName.ToLowerInvariant() != "devenv")
        {
            return null;
        }

        // Inside the designer process, the IDE is taken to be the parent process.
        using var devEnv = currentProcess.ProcessName.ToLowerInvariant() == "devenv" ? currentProcess : currentProcess.Parent();
        IRunningObjectTable? rot = null;
        GetRunningObjectTable(0, out rot);
        rot.EnumRunning(out IEnumMoniker? enumMoniker);
        enumMoniker.Reset();
        var fetched = IntPtr.Zero;
        var monikers = new IMoniker[1];

        // Each call fetches one moniker and returns 0 while entries remain; the fetched count is
        // not reported because a zero pointer is passed.
        while (enumMoniker.Next(1, monikers, fetched) == 0)
        {
            IBindCtx? bindCtx = null;
            CreateBindCtx(0, out bindCtx);
            monikers[0].GetDisplayName(bindCtx, null, out string displayName);
            rot.GetObject(monikers[0], out object instance);
            // For an IDE with process id 1234, only names ending in ":1234" match, and the object
            // must also expose DTE2.
            if (displayName.EndsWith(":" + devEnv.Id.ToString()) && ComObjectIsInstanceOfType(DTE2Type, instance))
            {
                return instance;
            }
        }
        return null;
    }

    /// <summary>
    /// Asks the object's IUnknown for the type's GUID; a non-zero interface pointer means the COM
    /// object implements it.
    /// </summary>
    internal static bool ComObjectIsInstanceOfType([NotNullWhen(true)] Type? type, object instance)
    {
        if (type is null || instance is null)
        {
            return false;
        }

        var ptrUnknown = Marshal.GetIUnknownForObject(instance);
        IntPtr intfPtr = IntPtr.Zero;
        var iid = type.GUID;
        Marshal.QueryInterface(ptrUnknown, ref iid, out intfPtr);
        return intfPtr != IntPtr.Zero;
    }

    internal static Type? DTE2Type
    {
        get
        {
            InitVsTypes();
            return s_dte2Type;
        }
    }

    internal static Type? VSProjectType
    {
        get
        {
            InitVsTypes();
            return s_vsProjType;
        }
    }

    /// <summary>
    /// Throws Win32Exception on a non-zero status, and returns null when the parent id names no
    /// running process, which GetProcessById reports as ArgumentException.
    /// </summary>
    private static Process? Parent(this Process process)
    {
        var pInfo = new ProcessInfo();
        int status;
        int returnLength;
        status = NtQueryInformationProcess(process.Handle, 0, ref pInfo, Marshal.SizeOf(pInfo), out returnLength);
        if (status != 0)
        {
            throw new Win32Exception(status);
        }
        try
        {
            return Process.GetProcessById(pInfo.ParentProcessId.ToInt32());
        }
        catch (ArgumentException)
        {
            return null;
        }
    }

    private static void InitVsTypes()
    {
        if (s_vsTypesLoaded)
        {
            return;
        }

        lock (s_lockObj)
        {
            s_envdte80Assembly = Assembly.Load("envdte80, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            s_dte2Type = s_envdte80Assembly?.GetType("EnvDTE80.DTE2");
            s_vsLangProjAssembly = Assembly.Load("VSLangProj, Version=7.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            s_vsProjType = s_vsLangProjAssembly?.GetType("VSLangProj.VSProject");
            // The flag is set only when VSLangProj and its VSProject type were found, so otherwise
            // the next call loads again.
            s_vsTypesLoaded = s_vsLangProjAssembly is not null && s_vsProjType is not null;
        }
    }
}
