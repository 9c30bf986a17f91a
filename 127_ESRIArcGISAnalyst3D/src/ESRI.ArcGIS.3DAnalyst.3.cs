/*
 * Declares three COM-imported classes for the 3D Analyst library. Each member is a bodiless
 * extern, so every call goes through the runtime to the COM object whose class ID appears in the
 * class's Guid attribute, and that object is created when the class is instantiated with new.
 * Marker3DSymbolClass exposes one 3D marker symbol through many interfaces at once, covering
 * drawing, placement, rotation, persistence, cloning and property application.
 * MessageDispatcherClass offers Dispatch and Remove calls keyed by a window handle, and
 * QuickTimeExporterClass exports a scene with a custom frame size. The marshaling attributes fix
 * how each argument crosses into COM, such as strings as BSTR and handles as int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Coclass implemented with IMarker3DSymbol
    /// </summary>
    [Guid("773F7274-AEFB-11D5-8112-00C04FA0ADF8")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class Marker3DSymbolClass : Marker3DSymbol, IMarker3DSymbol, IMarker3DPlacement, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.IClone, esriSystem.IPropertySupport, IDisplayName, ISymbol, ISymbol3D, IMapLevel, IBillboardDisplay
    {
        /// <summary>
        /// Size is an explicit interface implementation, so it can be reached only through an
        /// IMarkerSymbol reference and not through the class type.
        /// </summary>
        extern double ESRI.ArcGIS.Display.IMarkerSymbol.Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestrictAccessToShape();
        /// <summary>
        /// The COM call produces outShape. When callers omit the trailing arguments, C# inserts the
        /// defaults at the call site: enforcedZ is -1.1e+38, unitFactor is 0 and zScale is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint inShape, [Out] [MarshalAs(UnmanagedType.Interface)] out IGeometry outShape, [In] double enforcedZ = -1.1e+38, [In] double unitFactor = 0d, [In] double zScale = 1d);
        /// <summary>
        /// The three angles come back through out parameters, and SetRotationAngles takes them in
        /// the same x, y, z order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryRotationAngles(out double xAngle, out double yAngle, out double zAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRotationAngles([In] double xAngle, [In] double yAngle, [In] double zAngle);
        public virtual extern int MapLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// SetupDC is the only drawing call that takes a device-context handle, carried as an int,
        /// and the display transformation. Draw and ResetDC take no handle, so they act on whatever
        /// SetupDC last prepared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// boundary is an input polygon object rather than an out value, so any result lands in the
        /// polygon instance the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        public virtual extern esriRasterOpCode ROP2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// These four members take and return bare IUnknown objects, so callers must cast the
        /// results of get_Current and Apply to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// This public GetClassID serves callers that hold the class type. The explicit IPersist
        /// version further down is reached only through an IPersist cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool, so callers pass a numeric flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Clone returns its copy typed as IClone, so callers must cast it back to a symbol
        /// interface before using it as a symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        public virtual extern string NameString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    [Guid("517B7BC6-8833-11D4-AB87-0008C73FD50C")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageDispatcherClass : MessageDispatcher, IMessageDispatcher
    {
        /// <summary>
        /// hWnd is a window handle carried as an int. pbCancelled is an out parameter marshaled as
        /// a VARIANT, so the value arrives boxed as object and its type must be checked before it
        /// is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispatch([In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] bool bSingle, [Optional] [MarshalAs(UnmanagedType.Struct)] out object pbCancelled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] bool bSingle, [Optional] [MarshalAs(UnmanagedType.Struct)] out object pbCancelled);
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BC9F9A95-6D45-438D-B0FE-E7337510FCC2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QuickTimeExporterClass : QuickTimeExporter, ISceneVideoExporter, ISceneExporter3d, IVideoExporterProperties
    {
        /// <summary>
        /// The scene to export is passed as an IScene interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportScene([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene);
        /// <summary>
        /// GetCustomSize reads back the width and height set here, in the same order, through out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCustomSize([In] int Width, [In] int height);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomSize(out int pWidth, out int pHeight);
    }
}
