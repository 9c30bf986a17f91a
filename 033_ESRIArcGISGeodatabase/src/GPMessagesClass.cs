/*
 * Wraps a COM-held list of geoprocessing messages; every member forwards through COM interop to
 * the coclass named by the Guid, so the list itself lives in the COM object. Messages enter
 * through Add, through the typed AddWarning, AddError, AddAbort and AddMessage helpers, or in bulk
 * from another list through AddMessages. Replace and its typed forms overwrite an entry at an
 * index, and GetMessage with Count read entries back. The class also exposes IGPMessage's severity
 * checks and Description, plus cloning, stream persistence and XML serialization of the whole set.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so members are bound only through the listed interfaces,
    /// and FCanCreate lets new GPMessagesClass() create the coclass.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6D59957C-EAD2-491B-963C-2C41FEB79C2F")]
    public class GPMessagesClass : GPMessages, IGPMessage, IGPMessages, IClone, IPersistStream, IXMLSerialize
    {
        /// <summary>
        /// The object told of each message added.
        /// </summary>
        public virtual extern IGPMessagesCallback Callback { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These checks come from IGPMessage, so the whole list can be queried through the same
        /// calls as a single message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsInformational();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsWarning();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsError();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGPMessage msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAbort([In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// AddError is the only adder taking a numeric code; the warning, abort and plain forms
        /// take text alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddError([In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// Any object implementing IGPMessages can be passed in, not only this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMessages([In, MarshalAs(UnmanagedType.Interface)] IGPMessages Messages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeMessages([In] int nMessages);
        /// <summary>
        /// The Replace family mirrors the Add family with an int Index first; Index is a plain int,
        /// so any range check happens in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Replace([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPMessage msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceError([In] int Index, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceWarning([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceAbort([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceMessage([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// GetMessage returns an interface pointer for one entry; use it together with Count to
        /// walk the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage GetMessage([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        public virtual extern string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Count is read-only, and each get is a separate COM call, so keeping it in a local before
        /// a loop avoids one crossing per iteration.
        /// </summary>
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MaxSeverity is implemented explicitly on IGPMessages, so it is reachable only through a
        /// reference typed as that interface, not through a GPMessagesClass variable.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriGPMessageSeverity ESRI.ArcGIS.Geodatabase.IGPMessages.MaxSeverity { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
