/*
 * Declares a COM-imported coclass through which managed code creates and calls a native marker
 * fill symbol object. Every member is an extern with InternalCall, so no managed logic runs here
 * and each call goes straight to the native object's implementation of the matching interface.
 * Device handles cross as plain int values under the OLE_HANDLE alias, and interface-typed
 * arguments cross as COM interface pointers. Members for symbol output, property application,
 * stream persistence and cloning sit side by side, one group per implemented interface.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the native object when this
    /// class is constructed with new. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach the members only through the class itself or the listed
    /// interfaces.
    /// </summary>
    [Guid("7914E608-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class MarkerFillSymbolClass : ESRI.ArcObjects.Core.MarkerFillSymbol, IMarkerFillSymbol, IMapLevel, ISymbol, IPropertySupport, IFillProperties, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// hDC crosses as a 32-bit int under the OLE_HANDLE alias rather than as a managed handle
        /// type, so the runtime neither tracks nor releases it and the caller keeps ownership of
        /// the device context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        /// <summary>
        /// pUnk is marshaled as a bare IUnknown pointer, so any COM-visible object can be passed
        /// without a specific interface type being required at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The return attribute marshals the result back as IUnknown, so callers receive a plain
        /// object and must cast it to the interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// IPersist also declares GetClassID, and this explicit implementation gives calls made
        /// through an IPersist reference their own extern binding, separate from the public
        /// GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Clone's result comes back as an IClone interface pointer, and callers cast it to the
        /// symbol interface they intend to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

    }
}
