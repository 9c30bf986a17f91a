using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// A native library loaded at run time from a given folder. Functions are looked up by the name
  /// of their delegate type without its "Delegate" suffix (GetLoggerDelegate -> GetLogger).
  /// </summary>
  internal class NativeDLL
  {
    private readonly string _fileName;
    private IntPtr _module;

    internal NativeDLL(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>Loads the library from <paramref name="folder"/>; does nothing when it is already loaded.</summary>
    public void Load(string folder)
    {
      if (_module != IntPtr.Zero)
        return;

      if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
        throw new DirectoryNotFoundException(Properties.Resources.Generic_ClientDllFolderPathNotFound);

      string path = Path.Combine(folder, _fileName);
      if (!File.Exists(path))
        throw new FileNotFoundException(Properties.Resources.Generic_DLLCouldNotBeFound, path);

      IntPtr module = LoadLibrary(path);
      if (module == IntPtr.Zero)
        throw new DllNotFoundException(string.Format(Properties.Resources.Generic_CouldNotLoadDLL0, path));
      _module = module;
    }

    /// <summary>Frees the library; does nothing when it is not loaded.</summary>
    public void Unload()
    {
      if (_module == IntPtr.Zero)
        return;

      FreeLibrary(_module);
      _module = IntPtr.Zero;
    }

    /// <summary>Returns the exported function for the delegate type <typeparamref name="TDelegate"/>.</summary>
    public TDelegate GetFunction<TDelegate>() where TDelegate : class
    {
      if (_module == IntPtr.Zero)
        throw new InvalidOperationException(string.Format(Properties.Resources.Generic_CouldNotLoadDLL0, _fileName));

      string name = typeof(TDelegate).Name;
      if (name.EndsWith("Delegate", StringComparison.Ordinal))
        name = name.Substring(0, name.Length - "Delegate".Length);

      IntPtr function = GetProcAddress(_module, name);
      if (function == IntPtr.Zero)
        throw new EntryPointNotFoundException(string.Format(Properties.Resources.Generic_CouldNotLoad0FunctionFromDll, name));

      return (TDelegate)(object)Marshal.GetDelegateForFunctionPointer(function, typeof(TDelegate));
    }

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadLibrary(string dllFilePath);

    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
    private static extern IntPtr GetProcAddress(IntPtr module, string procName);

    [DllImport("kernel32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool FreeLibrary(IntPtr module);
  }
}
