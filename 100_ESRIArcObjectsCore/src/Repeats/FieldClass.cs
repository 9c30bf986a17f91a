/*
 * Wraps a creatable COM field component that the runtime binds by GUID and exposes through IField,
 * IFieldEdit, IModelInfo, IPersist and IClone, with every member running natively. CheckValue has
 * two entry points: the public one and an explicit IFieldEdit one. The IFieldEdit properties are
 * explicit, getter-only implementations, so a caller reaches them only after casting to
 * IFieldEdit.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// Coclass implementation of <see cref="IFieldEdit" /> interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("F94F7534-9FDF-11D0-BEC7-00805F7C4268"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FieldClass : Field, IField, IFieldEdit, IModelInfo, IPersist, IClone
    {
        // Methods:

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CheckValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object Value);
        /// <summary>
        /// Callers holding an IFieldEdit reference land here, while a reference of the class type
        /// reaches the public CheckValue above. In both cases Value is marshaled as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IFieldEdit.CheckValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to IField or IFieldEdit before
        /// using it as a field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// src goes in as an IClone interface pointer. The native side decides whether to accept
        /// it, and a rejection surfaces as an exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

        // Properties:

        extern string IFieldEdit.Name
        {
            // Only a getter is declared, so through this class IFieldEdit.Name is read-only, and
            // the BStr return becomes a .NET string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        extern string IFieldEdit.AliasName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// esriFieldType comes back as an enum value with no conversion beyond its integer form.
        /// </summary>
        extern esriFieldType IFieldEdit.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Domain is an interface wrapper; a null pointer from native code arrives as null.
        /// </summary>
        extern IDomain IFieldEdit.Domain
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern object IFieldEdit.DefaultValue
        {
            // Marshaled as a VARIANT, so the value reaches C# as an object whose runtime type
            // follows the variant, such as an int or a string. An empty variant arrives as null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Length, Precision and Scale each come back as a plain int, needing no marshaling
        /// attribute.
        /// </summary>
        extern int IFieldEdit.Length
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IFieldEdit.Precision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IFieldEdit.Scale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IFieldEdit.IsNullable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern IGeometryDef IFieldEdit.GeometryDef
        {
            // Like Domain, the wrapper is null when the native getter yields no pointer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern int IFieldEdit.VarType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// DomainFixed, Required and Editable return C# bool, which the interop marshaler converts
        /// from the native boolean.
        /// </summary>
        extern bool IFieldEdit.DomainFixed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IFieldEdit.Required
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IFieldEdit.Editable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
