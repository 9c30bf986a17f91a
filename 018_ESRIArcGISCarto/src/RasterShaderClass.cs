/*
 * Wraps a creatable but restricted COM shader coclass whose per-channel methods each map one float
 * input to a float output for red, green and blue. Each member is an extern InternalCall forwarded
 * to the native object, which holds any state, since the managed class has no fields. Besides the
 * channel calls, the class exposes binary stream persistence, cloning and XML serialization, all
 * of them carried out natively.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FRestricted flags the type as restricted in the type library, alongside FCanCreate.
    /// ClassInterfaceType.None means no class interface is generated.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FRestricted), Guid("9A895DAC-E565-488E-A5F4-8B395327E2BE")]
    public class RasterShaderClass : RasterShader, IShader, IRasterShader, IPersist, IPersistStream, IClone, IXMLSerialize
    {
        /// <summary>
        /// The float goes in and comes back by value with no MarshalAs attribute, since float is
        /// blittable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessR([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessG([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessB([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is the explicit IPersistStream slot for GetClassID: a call through that interface
        /// reaches this member, while other callers use the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag, not a bool, and is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Clone returns an IClone interface pointer, so callers cast it back to the interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
