/*
 * Exposes a native COM color ramp assembled from several sub-ramps, with every member an extern
 * forwarded to the COM object. Sub-ramps go in through AddRamp and are read, replaced or removed
 * by index through get_Ramp, set_Ramp and RemoveRamp. CreateRamp reports its outcome through an
 * out flag, and Colors hands back an IEnumColors. The object also persists through streams and XML
 * and supports cloning and comparison.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// New on this class creates the coclass registered under this Guid, and with no class
    /// interface generated, clients work through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("BEB87099-C0B4-11D0-8379-080009B996CC")]
    public class MultiPartColorRampClass : MultiPartColorRamp, IMultiPartColorRamp, IClone, IPersist, IPersistStream, IXMLSerialize
    {
        public virtual extern ESRI.ArcGIS.Display.IEnumColors Colors { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRamp([In, MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);
        /// <summary>
        /// The outcome arrives only in the out bool ok, so callers have to test it to learn whether
        /// the ramp was built.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRamp(out bool ok);
        /// <summary>
        /// The index is passed to the native object without any managed range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRamp([In] int index);
        /// <summary>
        /// This is the explicit IPersistStream entry. A call through that interface lands here,
        /// while the public GetClassID serves the other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// get_Ramp and set_Ramp are the accessor pair of an indexed Ramp property that C# can only
        /// expose as methods, and the index goes to the native object unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColorRamp get_Ramp([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// Deserialize and Serialize exchange state through an IXMLSerializeData object supplied by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int, where nonzero asks the save to clear the dirty
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Ramp([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);
    }
}
