/*
 * Wraps a creatable COM object for managed callers. Each member is an extern InternalCall stub, so
 * the runtime forwards the call to the COM object and there is no managed body to step into.
 * Constructing the class creates the COM instance from the CLSID in the Guid attribute. Cloning,
 * comparison, binary stream persistence and XML serialization all act on that one underlying COM
 * object.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so clients reach the members
    /// through the listed interfaces or the public virtual methods.
    /// </summary>
    [ComImport, Guid("912FC6F2-4B5F-4AA3-AF24-18704AB58F6E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RenderingRuleClass : RenderingRule, IRenderingRule, IClone, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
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
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersistStream.GetClassID is implemented explicitly, so it runs only through an
        /// IPersistStream reference. The public GetClassID above serves callers holding the other
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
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
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
