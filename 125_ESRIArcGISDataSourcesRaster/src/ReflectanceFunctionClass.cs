/*
 * Wraps a native COM raster function as a creatable .NET class whose every member is an extern
 * call into the native object. Callers bind an arguments object, can call Update, and read through
 * a point, a raster and a pixel block. The function can also be saved and loaded through a stream
 * or XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport makes `new ReflectanceFunctionClass()` activate the COM class with the GUID given
    /// here. ClassInterfaceType.None leaves the listed interfaces as the only way in.
    /// </summary>
    [ComImport]
    [Guid("5E5C1828-ECD1-4620-9CA1-970D2AA450DE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReflectanceFunctionClass : ReflectanceFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region IRasterFunction_implementation

        /// <summary>
        /// pArguments goes over as a plain IUnknown, so the compiler accepts any COM object, and
        /// the managed side does not confirm that it is an arguments object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// The point, the raster and the pixel block are each passed as a COM interface pointer.
        /// pTlc is the IPnt point.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        #endregion

        #region IPersistStream_implementation

        /// <summary>
        /// The public GetClassID serves calls on the class reference, and the explicit one after it
        /// serves calls made through IPersistStream.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty, a COM BOOL sent as an int, clears the dirty flag once the save
        /// completes. Load must start at the stream position where Save began.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IXMLSerialize_implementation

        /// <summary>
        /// Serialize writes into an IXMLSerializeData object, and Deserialize reads the same form
        /// back out of it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        #endregion

        #region IXMLVersionSupport_implementation

        /// <summary>
        /// Read-only: the getter returns a BSTR string and there is no setter.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        #endregion
    }
}
