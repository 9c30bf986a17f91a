/*
 * Declares the COM interface through which managed code reads and edits a field collection. Every
 * member is an internal call that the runtime forwards to the native object behind the wrapper.
 * The interface is IUnknown-based, so each member is bound to a vtable slot in declaration order.
 * The runtime does not lay out inherited IFields slots for such interfaces, so any slot needed
 * from the base must be declared here. Members must not be reordered, inserted or removed.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("6B2072E4-23F7-11D1-89D8-006097AFF44E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFieldsEdit : IFields {
        
        /// <summary>
        /// Read-only slot for the number of fields; the matching write slot is FieldCount_2 at the
        /// end.
        /// </summary>
        [DispId(1610678272)]
        int FieldCount { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        
        /// <summary>
        /// IndexerName exposes this indexer as a property called Field; its setter passes an IField
        /// interface pointer to the native object.
        /// </summary>
        [IndexerName("Field")]
        [DispId(1610678273)]
        IField this[[In()] int Index] { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In(), MarshalAs(UnmanagedType.Interface)] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindField([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindFieldByAliasName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFieldIgnoreQualification([MarshalAs(UnmanagedType.Interface)] ISQLSyntax sqlSyntax, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, out int Index);
        
        /// <summary>
        /// FHidden only hides AddField, DeleteField and DeleteAllFields from type library browsers;
        /// they stay callable from managed code.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddField([In()] [MarshalAs(UnmanagedType.Interface)] IField Field);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteField([In()] [MarshalAs(UnmanagedType.Interface)] IField Field);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllFields();

        /// <summary>
        /// Write-only slot placed after DeleteAllFields. It needs its own name because FieldCount
        /// is already declared get-only, and it carries no DispId.
        /// </summary>
        int FieldCount_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
