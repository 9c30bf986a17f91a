/*
 * Wraps a creatable COM class for a downsample raster function whose extern methods all forward to
 * the underlying COM object. Arguments are attached with Bind, Update is a separate call, and Read
 * receives a point, a raster and a pixel block. Like the arguments class, the object can also be
 * saved to and loaded from a stream or XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    #region Initial ArcGIS Generated Code
    // ComImport with this CLSID means that creating the class with new activates the registered
    // COM object. ClassInterfaceType.None means no class interface is generated, so members are
    // reached only through the listed interfaces.
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8790A923-ED71-45C4-94A7-BAC1134304C2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    #endregion
    public class DownsampleFunctionClass : DownsampleFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region Initial ArcGIS Generated Code
        /// <summary>
        /// pArguments is marshaled as a bare IUnknown, so the declaration itself accepts any COM
        /// object and does not limit it to an arguments class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        /// <summary>
        /// The caller creates pPixelBlock and passes it in, because the call has no return value
        /// and nothing comes back as a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Read([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// Explicit implementation for calls made through IPersistStream, since IPersist declares a
        /// GetClassID of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MinNamespaceSupported();
        #endregion
    }
}
