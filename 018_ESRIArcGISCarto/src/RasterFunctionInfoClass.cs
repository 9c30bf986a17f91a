/*
 * Gives managed code a COM object that describes a raster function and persists itself either as
 * XML or to a binary stream. All members are extern calls into that object, and the class declares
 * no fields. It also implements ISupportErrorInfo, so callers can ask whether its interfaces
 * report rich error information.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4C5DA0CC-93EE-47FC-87AF-5750A6E95976")]
    public class RasterFunctionInfoClass : RasterFunctionInfo, IRasterFunctionInfo, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// MinNamespaceSupported comes back as a BSTR that the runtime converts to a managed
        /// string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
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
        /// <summary>
        /// Explicit IPersist slot with the same signature as the public GetClassID, which therefore
        /// serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// riid is passed by reference to native code as the id of the interface being asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
