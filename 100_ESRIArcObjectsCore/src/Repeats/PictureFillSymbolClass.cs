/*
 * Declares a COM class for a fill symbol built from a picture, bound to its CLSID. All members are
 * extern InternalCall, so each call goes to the COM object and the class keeps no managed state.
 * It combines creation from a file, drawing against a device context, property transfer, stream
 * persistence and cloning. Drawing needs a device context set up first, since Draw takes none of
 * its own.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport with this Guid makes construction activate the COM object. ClassInterfaceType.None
    /// leaves only the listed interfaces as entry points for COM callers.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D842B082-330C-11D2-9168-0000F87808EE")]
    [ComImport()]
    public class PictureFillSymbolClass : PictureFillSymbol, IPictureFillSymbol, IMapLevel, ISymbol, IFillProperties, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateFillSymbolFromFile([In] [ComAliasName("ESRI.ArcObjects.Core.esriIPictureType")] esriIPictureType Type, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// hDC is a 32-bit OLE_HANDLE. The context and transformation given here are what Draw,
        /// having no such parameters, works against. ResetDC is the paired call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// Takes its own hDC and transformation, apart from SetupDC. Boundary is passed as an [In]
        /// interface pointer to the caller's polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        /// <summary>
        /// The public GetClassID serves IPersistStream. IPersist gets its own explicit slot below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([Out] out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a Win32 BOOL, so any nonzero value asks for the dirty state to be cleared
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back as a 64-bit unsigned structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID([Out] out Guid pClassID);
        /// <summary>
        /// The copy comes back typed only as IClone. Callers cast it to reach the symbol
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
