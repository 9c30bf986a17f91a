/*
 * Declares a COM wrapper class for a raster function. Bind gives it an arguments object, Update is
 * forwarded with no parameters, and Read passes a position, a raster and a pixel block to native
 * code. The class also persists through streams and XML. Every method is an extern InternalCall,
 * so the native object holds all the state shared between these calls.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8D3EF0D2-9D09-4CED-97DB-62342C38A330")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MultidimensionalFilterFunctionClass : MultidimensionalFilterFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// The argument is marshaled as a raw IUnknown, so any COM object can be passed in and the
        /// native side decides whether it accepts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// Read returns nothing, so any output has to reach the caller through the objects passed
        /// in, such as the pixel block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This explicit copy serves calls made through IPersistStream, while the public method
        /// above serves the class and IPersist.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
