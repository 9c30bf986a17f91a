/*
 * Declares the native renderer's map entry points as P/Invoke calls. Create hands back through its
 * out parameter the map handle that every other call takes, and Release ends that handle, so
 * Create must come first. Each call reports success as a one-byte bool, and bool arguments are
 * also marshalled as one byte, to match the native side. Text crosses as ANSI for a resource URL
 * and as UTF-16 for well-known text.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// The native map entry points of the renderer. Every call returns true on success.
  /// </summary>
  internal static class NativeMapMethods
  {
    /// <summary>
    /// Every entry point here resolves in this library, the same one the other native method
    /// classes load.
    /// </summary>
    private const string Dll = "RuntimeCoreNET.dll";

    /// <summary>
    /// The callback delegate is handed to native code, so the managed side must keep a reference to
    /// it for as long as the map may call it; a collected delegate would leave native code calling
    /// freed memory.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapCreate")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Create(out IntPtr hMap, ResourceCallback resourceCallback, float dpi);

    [DllImport(Dll, EntryPoint = "MapRelease")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Release(IntPtr hMap);

    /// <summary>
    /// The length tells native code how many bytes of data to read, and the URL is sent as a
    /// single-byte ANSI string.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapOnResourceDownloaded")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool OnResourceDownloaded(IntPtr hMap, [MarshalAs(UnmanagedType.LPStr), In] string url, byte[] data, int length);

    /// <summary>
    /// The spatial reference goes as a well-known ID together with well-known text in UTF-16.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapSetSpatialReference")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetSpatialReference(IntPtr hMap, int wkid, [MarshalAs(UnmanagedType.LPWStr), In] string wkt);

    /// <summary>
    /// The index is the layer's position in the native map's layer list; RemoveLayer and MoveLayer
    /// use the same positions.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapAddLayer")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool AddLayer(IntPtr hMap, IntPtr hLayer, int index);

    [DllImport(Dll, EntryPoint = "MapRemoveLayer")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool RemoveLayer(IntPtr hMap, int index);

    [DllImport(Dll, EntryPoint = "MapMoveLayer")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool MoveLayer(IntPtr hMap, int oldIndex, int newIndex);

    [DllImport(Dll, EntryPoint = "MapResetMaximumExtent")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool ResetMaximumExtent(IntPtr hMap);

    /// <summary>
    /// U1 marshals the bool as one byte instead of the default four-byte Win32 BOOL.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapSetWrapAround")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetWrapAround(IntPtr hMap, [MarshalAs(UnmanagedType.U1)] bool wrapAround);

    [DllImport(Dll, EntryPoint = "MapSetAnimating")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetAnimating(IntPtr hMap, [MarshalAs(UnmanagedType.U1)] bool animating);

    [DllImport(Dll, EntryPoint = "MapPause")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Pause(IntPtr hMap);

    [DllImport(Dll, EntryPoint = "MapUnPause")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool UnPause(IntPtr hMap);

    /// <summary>
    /// needsRefresh comes back as one byte and tells the caller whether the map should be redrawn
    /// after this pulse.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapPulse")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Pulse(IntPtr hMap, [MarshalAs(UnmanagedType.U1)] out bool needsRefresh);

    /// <summary>
    /// The arrays are passed with separate counts, and native code reads only as many elements as
    /// each count gives.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapSetGrid")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetGrid(IntPtr hMap, int gridType, CoreGridLevelStyle[] levels, int levelCount, CoreGridProperty[] properties, int propertyCount);

    /// <summary>
    /// Sets the view as a map anchor shown at a screen anchor, at a given scale in map units per
    /// pixel and a rotation, and returns a surface pointer from native code.
    /// </summary>
    [DllImport(Dll, EntryPoint = "MapSetTransformation")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetTransformation(IntPtr hMap, int width, int height, double mapAnchorX, double mapAnchorY, int screenAnchorX, int screenAnchorY, double unitsPerPixel, double orientation, out IntPtr surface);

    [DllImport(Dll, EntryPoint = "MapDraw")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Draw(IntPtr hMap, IntPtr painter);
  }
}
