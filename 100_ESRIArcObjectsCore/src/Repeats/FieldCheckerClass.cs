/*
 * Wraps a creatable COM field-validation component exposed through IFieldChecker, and all of its
 * methods run natively. Results come back through out parameters. Field checks yield an
 * IEnumFieldError enumerator plus a corrected IFields set, and the table-name check yields a
 * corrected name alongside an int result.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// Coclass implementation of <see cref="IFieldChecker" /> interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("84CF806B-3E95-11D2-AAE0-00C04FA33C20"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FieldCheckerClass : FieldChecker, IFieldChecker
    {
        // Methods:

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFields inputField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFieldError error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IFields fixedFields);
        /// <summary>
        /// Both names are marshaled as BStr strings, and the int comes back as the return value
        /// rather than through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ValidateTableName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string fixedName);
        /// <summary>
        /// FieldIndex selects one entry of InputFields, and the outputs have the same shape as
        /// Validate's: an error enumerator plus a corrected field set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In] int FieldIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFields InputFields, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFieldError error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IFields fixedFields);
    }
}
