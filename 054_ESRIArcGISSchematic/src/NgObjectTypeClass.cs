/*
 * Wraps a COM object type so .NET code can look up or create its named attributes, delete it, and
 * read, write or remove values attached to it under INgUserData keys. Each extern method passes
 * its call to the COM object the runtime creates from the class GUID. Strings cross as BSTRs and
 * values as VARIANTs, and failure HRESULTs from the COM side surface as .NET exceptions.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9B334D61-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public class NgObjectTypeClass : NgObjectType, INgObjectType, INgObjectTypeDatas
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgAttribute GetAttribute([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attributeName);
        /// <summary>
        /// The name travels as a BSTR with the esriNgAttributeType, and the new attribute comes
        /// back as an INgAttribute interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgAttribute CreateAttribute([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attributeName, [In] esriNgAttributeType attributeType);
        /// <summary>
        /// Omitting the argument in C# passes true, so a plain Delete() call also asks for
        /// descendants to be deleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void Delete([In] bool deleteDescendants = true);
        /// <summary>
        /// The stored value returns as a VARIANT converted to a .NET object, so callers cast it to
        /// the type they expect.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetUserDataValue([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgUserData userData);
        /// <summary>
        /// userDataValue is marshaled as a VARIANT, so it must be a type COM interop can convert to
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDataValue(
            [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgUserData userData,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object userDataValue);
        /// <summary>
        /// The INgUserData interface pointer is the key that says which attached value to delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserData([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgUserData userData);
    }
}
