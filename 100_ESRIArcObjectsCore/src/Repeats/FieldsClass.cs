/*
 * Wraps a creatable COM collection of fields for managed callers and adds no managed logic: each
 * extern InternalCall member is forwarded by the runtime to the one COM object behind the wrapper.
 * Callers read the collection by looking up a field by name or alias, or by using the count and
 * the position indexer. AddField, DeleteField and DeleteAllFields change that same collection.
 * ClassInterfaceType.None generates no class interface, so COM clients see the object only through
 * the listed interfaces. The repeated FindField and FindFieldByAliasName declarations are separate
 * interface slots that all call into the same object, and the wrapper holds no state of its own.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// Coclass implementation of <see cref="IFields" /> interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("F94F7535-9FDF-11D0-BEC7-00805F7C4268"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FieldsClass : Fields, IFields, IFieldsEdit, IFields2, IPersist, IClone
    {
        // Methods:

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Matches on the field's alias rather than its name. The string is marshalled as a BSTR,
        /// the same way FindField marshals its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindFieldByAliasName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This explicit IFieldsEdit implementation is reached only through an IFieldsEdit
        /// reference, never through a direct call on FieldsClass. Both routes still reach the same
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IFieldsEdit.FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This is the IFieldsEdit slot for alias lookup. It is reached only through an IFieldsEdit
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IFieldsEdit.FindFieldByAliasName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// FHidden hides this member from type-library browsers, but it stays public and callable.
        /// The field is passed to the COM side as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void AddField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IField Field);
        /// <summary>
        /// Removes a field by its object, not by its index or name, so the caller must already hold
        /// the IField reference, for example one read through the indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IField Field);
        /// <summary>
        /// Empties the collection in a single call. The wrapper keeps no managed state, so a later
        /// read of FieldCount goes to the COM object and reflects the change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteAllFields();
        /// <summary>
        /// This IFields2 slot is reached only through an IFields2 reference. It forwards to the
        /// same object as the public FindField.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IFields2.FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This is the IFields2 slot for alias lookup, reached only through an IFields2 reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IFields2.FindFieldByAliasName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Unlike FindField, this method returns its result through the out Index parameter instead
        /// of a return value. The ISQLSyntax object is passed as a COM interface pointer together
        /// with the BSTR name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindFieldIgnoreQualification([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISQLSyntax sqlSyntax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.Out] out int Index);
        /// <summary>
        /// This is the only GetClassID here, so it also serves calls made through IPersist. The
        /// class identifier comes back through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
        /// <summary>
        /// The copy comes back typed as IClone, so a caller must cast it to IFields or another
        /// listed interface to use it as a field collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Copies the state of src into this existing object instead of creating a new one, which
        /// makes it the in-place counterpart of Clone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// The comparison with the other object is computed entirely by the COM side. IsIdentical
        /// below is a separate call with its own result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

        // Properties:

        extern int IFieldsEdit.FieldCount
        {
            // Has only a getter, so the count cannot be assigned through IFieldsEdit.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This read-only indexer takes a position. Together with FieldCount it lets a caller walk
        /// the collection position by position through an IFieldsEdit reference.
        /// </summary>
        extern IField IFieldsEdit.this[[System.Runtime.InteropServices.In] int Index]
        {
            // The field comes back as a COM interface pointer, wrapped for managed use.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Has only a getter. It is the IFields2 view of the same count.
        /// </summary>
        extern int IFields2.FieldCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This IFields2 indexer is reached only through an IFields2 reference and reads from the
        /// same collection as the IFieldsEdit one.
        /// </summary>
        extern IField IFields2.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
