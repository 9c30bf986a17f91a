/*
 * Wraps a COM raster-function coclass whose members are all extern calls that the runtime forwards
 * to the COM object made for the class GUID. It lists fewer interfaces than the geometric function
 * class: only binding, update and pixel reading, plus binary and XML persistence.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B1CAFA34-E6A6-4DA4-B773-3F212C3F4F33"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeometricMedianFunctionClass : GeometricMedianFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// The argument object is passed as a raw IUnknown pointer, so the managed signature
        /// accepts any object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// The method returns nothing and every argument is input-only, so pixel results can only
        /// appear as changes to the pixel block object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is the explicit IPersistStream form of GetClassID, needed because the public method
        /// already serves IPersist.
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
        /// <summary>
        /// SpecialName marks this as the getter of the MinNamespaceSupported property, returned as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
