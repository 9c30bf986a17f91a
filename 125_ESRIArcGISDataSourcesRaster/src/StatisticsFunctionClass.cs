/*
 * A runtime-callable wrapper for the COM class of a statistics raster function, created by COM
 * from the CLSID in its Guid attribute. Each member is an extern stub forwarded to the COM object.
 * Bind takes an arguments object as a plain IUnknown, Update takes no input, and Read takes a
 * point, a raster and a pixel block. The stream and XML members save and restore the function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// FCanCreate allows direct construction with new. Because interfaces are named with full
    /// namespaces here, this file needs no using for esriSystem or Geodatabase.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DD760853-675F-4770-B678-AD1600E6DB5E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StatisticsFunctionClass : StatisticsFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        /// <summary>
        /// pArguments is marshalled as IUnknown, so any COM object, such as the argument classes in
        /// this document, passes marshalling. A wrong argument type is not caught by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        /// <summary>
        /// All three parameters are Geodatabase interfaces passed as COM pointers, named with full
        /// namespaces because this file imports no Geodatabase namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Read([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        /// <summary>
        /// This public stub serves IPersist. The IPersistStream version below is a separate
        /// explicit member, reachable only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);

        //
        // IPersistStream Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        /// <summary>
        /// pstm is the esriSystem IStream, named in full because this file has no using for that
        /// namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a COM BOOL, where non-zero means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size arrives in the esriSystem 64-bit unsigned struct rather than a managed ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        //
        // IXMLSerialize Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// This reads state back from the IXMLSerializeData container that Serialize writes to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// This is read-only, and the COM BSTR is marshalled into a managed string.
        /// </summary>
        public extern virtual string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
