/*
 * Wraps a native marker line symbol coclass for managed callers. Constructing the class creates
 * the COM object named by its Guid, and each extern InternalCall member hands the call directly to
 * that object. Its interface list matches the marker fill symbol's except for the type-specific
 * entries: IMarkerLineSymbol, ICartographicLineSymbol and ILineProperties take the place of
 * IMarkerFillSymbol and IFillProperties. As a result, the persistence, cloning and
 * property-application members carry identical signatures in both classes.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport combined with FCanCreate lets managed code instantiate the class directly. Because
    /// no class interface is emitted, the members are reached through the implemented interfaces.
    /// </summary>
    [Guid("7914E5FD-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class MarkerLineSymbolClass : ESRI.ArcObjects.Core.MarkerLineSymbol, IMarkerLineSymbol, ICartographicLineSymbol, IMapLevel, ISymbol, ILineProperties, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// Transformation is passed as a COM interface pointer alongside the int device handle. The
        /// handle is only a number here, so releasing the device context remains the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// QueryBoundary takes four inputs and returns nothing, with the Boundary polygon passed in
        /// as an interface pointer. Any result therefore has to be written into that
        /// caller-supplied object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is declared as int rather than bool, so it crosses as a 4-byte integer and
        /// callers pass 0 or a nonzero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back as a _ULARGE_INTEGER through an out parameter, so the caller
        /// supplies only the variable that receives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This is a separate explicit binding for calls made through an IPersist reference; the
        /// public GetClassID serves the other interfaces that share the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical each take the other object as an IClone interface
        /// pointer, so their argument must implement IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
