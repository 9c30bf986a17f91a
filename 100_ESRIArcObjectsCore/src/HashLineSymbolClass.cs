/*
 * Exposes a native hash line symbol to .NET: the runtime creates the COM object from the class
 * GUID, and each extern member here forwards to the matching interface on that object, so none of
 * the drawing, persistence or cloning logic runs in managed code. Drawing uses SetupDC, Draw and
 * ResetDC against a device context. IPersistStream members write the symbol's state to a stream
 * and read it back. IClone copies and compares symbols, and IPropertySupport members take an
 * arbitrary IUnknown and test or apply it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ComImport with this Guid makes new HashLineSymbolClass() activate the native class;
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7914E5FC-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class HashLineSymbolClass : HashLineSymbol, IHashLineSymbol, IMapLevel, ISymbol, ICartographicLineSymbol, ILineProperties, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// ROP2 is implemented explicitly, so it can only be reached through an ISymbol reference;
        /// it gets or sets the GDI-style raster operation that mixes the symbol's pixels with what
        /// is already on the device.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// hDC travels as a 32-bit int handle. Under the ISymbol drawing protocol, this call
        /// prepares the symbol for that device and transformation before Draw, and ResetDC releases
        /// it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// The method returns nothing, so the caller supplies Boundary and the native symbol fills
        /// it with the outline of Geometry as drawn on hDC under displayTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty clears the object's dirty flag once the save
        /// succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This is an explicit implementation because IPersistStream's public GetClassID above has
        /// the same signature; both calls reach the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to the symbol interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    }
}
