/*
 * Wraps a COM name object that describes a locator without opening it. String properties and the
 * locator workspace name identify the locator, and Open returns the opened object as a raw
 * IUnknown. IPersistStream lets the name be written to and read back from a stream. Further
 * interfaces add metadata and SQL privilege handling. The class holds no fields, so every property
 * value lives in the COM object.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C24FFE64-88BE-11D3-9F66-00C04F6BDF06")]
    public class LocatorNameClass : LocatorName, IName, ILocatorName, IPersistStream, ISupportErrorInfo, IMetadata, ISQLPrivilege
    {
        /// <summary>
        /// Each accessor is its own InternalCall, and strings cross as BSTRs in both directions.
        /// </summary>
        public virtual extern string NameString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The result is typed as object because the COM signature returns IUnknown. Casting it to
        /// a specific interface makes the runtime issue QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// With no MarshalAs attribute, a bool in a COM interop signature marshals as VARIANT_BOOL.
        /// </summary>
        public virtual extern bool Style
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern ILocatorWorkspaceName LocatorWorkspaceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// GetClassID, IsDirty, Load, Save and GetSizeMax together form IPersistStream. A save
        /// followed by a load from the rewound stream is the usual round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a Win32 BOOL carried as an int. Nonzero asks the object to clear its
        /// dirty flag after writing, and zero leaves the flag unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through an out ULARGE_INTEGER the most bytes Save may need, so a caller can size
        /// the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        public virtual extern IPropertySet Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        public virtual extern int SQLPrivileges
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// privileges is passed to COM as a plain int, the same type that SQLPrivileges returns.
        /// withGrant marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Grant([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges, [In] bool withGrant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revoke([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges);
    }
}
