/*
 * Wraps a creatable COM clipboard-format component behind IClipboardFormat, and every member is
 * forwarded to native code through InternalCall. The descriptive members hand their values back
 * through out parameters rather than return values, while Copy and Paste act on the IMxDocument
 * passed in.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("52BB5362-947E-11D2-ACFF-0000F87808EE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnhMetaFileClipboardFormatClass : EnhMetaFileClipboardFormat, IClipboardFormat
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Format(out int Format);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Priority(out short Priority);

        /// <summary>
        /// The BStr marshaling turns the native string into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Description([MarshalAs(UnmanagedType.BStr)] out string Description);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StorageMedium(out int tymed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);

    }
}
