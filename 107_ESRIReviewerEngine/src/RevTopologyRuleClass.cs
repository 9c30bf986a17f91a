/*
 * Wraps a native COM topology-rule object so managed code can call it. Constructing
 * RevTopologyRuleClass makes the runtime create the coclass whose CLSID is in the Guid attribute,
 * and each extern member forwards to the matching COM interface method on that object. Initialize
 * receives a topology and one of its rules, and the origin, destination, subtype and rule-type
 * getters read values back from the native object. The persistence, XML serialization and clone
 * members let a rule be written to a stream or to XML, restored, compared and copied through the
 * standard ArcObjects interfaces.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach the native code only
    /// through the interfaces listed on the class.
    /// </summary>
    [Guid("E8248D21-090E-4FA6-9917-B2ACE97EB774")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevTopologyRuleClass : RevTopologyRule, IRevTopologyRule, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// Both arguments are marshaled as COM interface pointers, so the native object receives
        /// the caller's topology and rule objects themselves; a failing HRESULT from the call
        /// surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] ITopology ipTopology, [MarshalAs(UnmanagedType.Interface)] ITopologyRule ipTopologyRule);

        /// <summary>
        /// The value comes back as a COM BSTR, which the marshaler converts to a managed string.
        /// </summary>
        public virtual extern string OriginFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string DestinationFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Subtype codes cross the boundary as plain 32-bit integers.
        /// </summary>
        public virtual extern int OriginSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern int DestinationSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern esriTopologyRuleType TopologyRuleType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is a plain int used as a COM BOOL: a nonzero value asks the object to clear
        /// its dirty state once the save succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }
}
