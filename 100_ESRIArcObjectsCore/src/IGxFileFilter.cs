/*
 * Declares a COM-imported interface over a table of file types addressed by integer index.
 * AddFileType and DeleteFileType change the table, FindFileType takes an extension and returns an
 * int, and GetFileType reads one entry back. Filter takes a file path and returns a bool, and
 * every string crosses as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComImport]
  [InterfaceType(1)]
  [Guid("BDBBB3F7-D0B2-11D1-AED9-080009EC734B")]
  [TypeLibType(256)]
  public interface IGxFileFilter
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Filter([In] [MarshalAs(UnmanagedType.BStr)] string FilePath);

    [MethodImpl(MethodImplOptions.InternalCall)]
    int FindFileType([In] [MarshalAs(UnmanagedType.BStr)] string Extension);

    /// <summary>
    /// Returns five values through out parameters: three BSTR strings and two OLE_HANDLE bitmap
    /// handles carried as plain ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetFileType([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Extension, [MarshalAs(UnmanagedType.BStr)] out string Description, [MarshalAs(UnmanagedType.BStr)] out string imageFile, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] out int SmallBitmap, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] out int largeBitmap);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddFileType([In] [MarshalAs(UnmanagedType.BStr)] string Extension, [In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [MarshalAs(UnmanagedType.BStr)] string filePathImage);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteFileType([In] int Index);
  }
}
