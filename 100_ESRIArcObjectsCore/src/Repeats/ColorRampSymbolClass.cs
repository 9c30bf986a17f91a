/*
 * Wraps a COM symbol coclass that combines drawing, stream persistence, cloning and property
 * support behind the interfaces in its summary. Each extern call is forwarded to the COM object,
 * and a failing HRESULT is thrown as an exception. Drawing follows the ISymbol sequence: SetupDC
 * binds a device context and transformation, Draw renders geometry on it, and ResetDC releases it.
 * Persistence goes through a COM IStream, and the IClone members copy or compare the symbol
 * against another IClone.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorRampSymbol
    /// Implemented interfaces
    ///   IColorRampSymbol
    ///   IMapLevel
    ///   ISymbol
    ///   IPersistStream
    ///   IClone
    ///   IPropertySupport
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("40987040-204C-11D3-A3F2-0004AC1B1D86"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorRampSymbolClass : ColorRampSymbol, IColorRampSymbol, IMapLevel, ISymbol, IPersistStream, IClone, IPropertySupport {
        
        /// <summary>
        /// hDC arrives as a 32-bit OLE_HANDLE; call ResetDC once drawing on it is finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        /// <summary>
        /// Takes its own hDC and display transform, and fills the Boundary polygon the caller
        /// creates beforehand, since no geometry is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a BOOL in an int: nonzero clears the dirty state after saving, and zero
        /// leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound on the bytes Save writes, as a 64-bit ULARGE_INTEGER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// Copies the state of src into this existing object, whereas Clone returns a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes and returns raw IUnknown references, so the caller must cast the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
    }
}
