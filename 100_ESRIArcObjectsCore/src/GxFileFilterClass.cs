/*
 * Binds a native COM file filter to managed code: its members forward as extern InternalCall to
 * the native object, covering filter checks, a list of file types addressed by int index,
 * IPersistStream loading and saving, and an OnDefinitionChanged event.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event interface in a string of null-separated names ended by a
    /// double null, which lets the runtime connect the managed event to the native object's events.
    /// </summary>
    [ComImport, Guid("BDBBB415-D0B2-11D1-AED9-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), ComSourceInterfaces("ESRI.ArcGIS.Catalog.IGxFileFilterEvents\0\0")]
    public class GxFileFilterClass : ESRI.ArcObjects.Core.GxFileFilter, IGxFileFilter, ESRI.ArcGIS.Catalog.IGxFileFilterEvents_Event, IPersistStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Filter([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// FindFileType returns an int that GetFileType and DeleteFileType accept as Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindFileType([In, MarshalAs(UnmanagedType.BStr)] string Extension);
        /// <summary>
        /// All five results are out-only; the two bitmaps arrive as OLE_HANDLE ints rather than
        /// IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFileType([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Extension, [MarshalAs(UnmanagedType.BStr)] out string Description, [MarshalAs(UnmanagedType.BStr)] out string imageFile, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] out int SmallBitmap, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] out int largeBitmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFileType([In, MarshalAs(UnmanagedType.BStr)] string Extension, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string filePathImage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFileType([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a flag rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back in the library's _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        // Members of interfaces the class lists, as their declaring library has them.
        public virtual extern event IGxFileFilterEvents_OnDefinitionChangedEventHandler OnDefinitionChanged;
    }
}
