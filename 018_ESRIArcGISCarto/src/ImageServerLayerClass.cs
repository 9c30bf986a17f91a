// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Runtime-callable wrapper whose extern members all forward to the native COM object
    /// identified by its Guid. Whether created directly or through the ImageServerLayer interface,
    /// the same object serves both IImageServerLayer and ILayer callers.
    /// </summary>
    [ComImport, Guid("0CF7070C-FD1F-40D2-AD5C-B7D9AA274089"), ClassInterface((short)0), TypeLibType((short)2)]
    public class ImageServerLayerClass : ImageServerLayer, IImageServerLayer, ILayer
    {
        /// <summary>
        /// Explicit ILayer member, so Valid is reachable only through an ILayer-typed reference,
        /// not on the class itself.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The URL crosses to COM as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string URL);

        /// <summary>
        /// Returned as a raw IUnknown, so callers must cast the object to the interface they need.
        /// </summary>
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        /// <summary>
        /// Both accessors marshal the name as a BSTR.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
