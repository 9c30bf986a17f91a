/*
 * Wraps one geoprocessing message held by a COM object. Constructing the class has the runtime
 * create the coclass named by the Guid on the declaration. Every member is an extern call that COM
 * interop routes to that object, so no logic runs in managed code. The severity checks, ID-based
 * creators, cloning, stream persistence and XML serialization all act on that one underlying
 * object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so members are bound through
    /// the implemented interfaces, and FCanCreate marks the coclass as creatable.
    /// </summary>
    [ComImport, Guid("FD0BB2D3-6C4E-43AF-B084-A806A6C8E66E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPMessageClass : GPMessage, IGPMessage, IGPMessage2, IClone, IPersistStream, IXMLSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsInformational();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsWarning();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsError();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbort();
        /// <summary>
        /// The three CreateIDMessage forms take the same type and code and add zero, one or two
        /// string arguments, each marshalled as a COM BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateIDMessage([In] esriGPMessageType Type, [In] int ErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateIDMessage1Args([In] esriGPMessageType Type, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string arg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateIDMessage2Args([In] esriGPMessageType Type, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string arg1, [In, MarshalAs(UnmanagedType.BStr)] string arg2);
        /// <summary>
        /// The copy comes back as an IClone interface pointer, so callers cast it to the message
        /// interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        /// <summary>
        /// GetClassID through GetSizeMax follow the IPersistStream shape: Load and Save move state
        /// through a COM IStream, and fClearDirty is an int flag rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize exchange state with an IXMLSerializeData holder, a route
        /// separate from the stream methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        /// <summary>
        /// Each accessor is its own extern call, so every get crosses into COM and the returned
        /// BSTR becomes a new managed string.
        /// </summary>
        public virtual extern string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
