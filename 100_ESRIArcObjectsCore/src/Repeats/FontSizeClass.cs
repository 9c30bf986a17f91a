/*
 * Exposes a creatable COM font-size object to managed code. Every member is an extern
 * InternalCall, so each call crosses straight to the COM object and the wrapper keeps no state.
 * The object's state moves in three ways: through a stream with Save and Load, by duplication with
 * Clone, or by copying into an existing instance with Assign.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the Guid makes new FontSizeClass() create the COM object registered
    /// under that class id instead of a plain managed instance. FCanCreate marks the class as
    /// creatable.
    /// </summary>
    [ComImport()]
    [Guid("936CE290-0971-11D3-BCAD-0080C7E04196")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FontSizeClass : ESRI.ArcObjects.Core.FontSize, ESRI.ArcObjects.Core.IFontSize, ESRI.ArcObjects.Core.IPersistStream, ESRI.ArcObjects.Core.IPersist, ESRI.ArcObjects.Core.IClone {
    
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores state from the stream's current position, so the stream must hold what Save
        /// wrote for this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// A nonzero fClearDirty clears the dirty flag after writing, following IPersistStream, and
        /// zero leaves the flag unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound, in bytes, for what Save would write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// This explicit implementation is reached only through an IPersist reference. Direct calls
        /// and IPersistStream calls use the public GetClassID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Returns the copy as IClone, so the caller casts it back to IFontSize to work with it as
        /// a font size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();
        
        /// <summary>
        /// Overwrites this object's state with the state of src instead of producing a new object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
