/*
 * Exposes a native COM raster function to .NET as a creatable class whose members are all extern
 * calls into the native object. A caller binds an arguments object, can call Update, and reads
 * with a point, a raster and a pixel block. The function can also be persisted to a stream or to
 * XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Creating this type with new makes COM activate the class registered under the GUID below. No
    /// class interface is generated, so clients use the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FC45F39B-FB42-421D-95E5-29F8A2F36CB5")]
    public class RedactionFunctionClass : RedactionFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region IRasterFunction_implementation
        /// <summary>
        /// pArguments is marshaled as a bare IUnknown, so any COM object compiles here. The managed
        /// side does not check that it is an arguments object such as the ones in this namespace.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// All three parameters are COM interface pointers, and pTlc is typed as an IPnt point.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        #endregion

        #region IPersistStream_implementation
        /// <summary>
        /// This public GetClassID serves calls on the class reference, while the explicit one below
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
        /// fClearDirty is a COM BOOL passed as an int, and a nonzero value clears the dirty flag
        /// after the write. Load expects the stream at the position where Save started.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion

        #region IXMLSerialize_implementation
        /// <summary>
        /// Serialize and Deserialize share one IXMLSerializeData object, and what Serialize writes
        /// is what Deserialize reads back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        #endregion

        #region IXMLVersionSupport_implementation
        /// <summary>
        /// This property has a getter only, and its value comes back as a BSTR string.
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
