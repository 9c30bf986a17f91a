/*
 * Declares the native symbol dictionary entry points: Create hands back the handle that the other
 * calls take, and Release ends it. Results come back either in NativeByteBuffer values, which the
 * caller must dispose to free the native bytes, or in a pixel block the caller allocates.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// The native symbol dictionary entry points. Every call returns true on success.
  /// </summary>
  internal static class NativeSymbolDictionaryMethods
  {
    private const string Dll = "RuntimeCoreNET.dll";

    [DllImport(Dll, EntryPoint = "SymbolDictionaryCreate")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Create([MarshalAs(UnmanagedType.LPWStr), In] string dictionaryType, out IntPtr hDictionary);

    [DllImport(Dll, EntryPoint = "SymbolDictionaryRelease")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Release(IntPtr hDictionary);

    [DllImport(Dll, EntryPoint = "SymbolDictionaryGetMetadata")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GetMetadata(IntPtr hDictionary, out NativeByteBuffer buffer);

    [DllImport(Dll, EntryPoint = "SymbolDictionaryGetSymbolProperties")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GetSymbolProperties(IntPtr hDictionary, [MarshalAs(UnmanagedType.LPWStr), In] string name, out NativeByteBuffer buffer);

    /// <summary>
    /// Native code writes the image into the caller's pixel block; length tells it how many bytes
    /// that block holds for the given width and height.
    /// </summary>
    [DllImport(Dll, EntryPoint = "SymbolDictionaryGetSymbolImage")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool GetSymbolImage(IntPtr hDictionary, [MarshalAs(UnmanagedType.LPWStr), In] string name, int width, int height, IntPtr pixels, int length);

    /// <summary>
    /// The input bytes are read up to length, and the matching names come back in a native buffer
    /// that the caller disposes.
    /// </summary>
    [DllImport(Dll, EntryPoint = "SymbolDictionaryFindSymbols")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool FindSymbols(IntPtr hDictionary, byte[] input, int length, out NativeByteBuffer symbolNames);
  }
}
