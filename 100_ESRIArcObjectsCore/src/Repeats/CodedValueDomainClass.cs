/*
 * Wraps a creatable COM coded value domain, and the runtime forwards each of its members to the
 * COM object under the class GUID. Codes are added, removed, tested and read by index through
 * VARIANT values. The object can also be cloned, compared, and have its schema lock changed or
 * listed.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F84C6C1B-47FF-11D2-9933-0000F80372B4"), ClassInterface(ClassInterfaceType.None)]
    public class CodedValueDomainClass : CodedValueDomain, IDomain, ICodedValueDomain, IClone, IPersist, ISchemaLock
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MemberOf([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// get_Value is the accessor of an indexed Value property and returns the code at that
        /// index as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int Index);
        /// <summary>
        /// AddCode pairs a VARIANT value with a BSTR name, while DeleteCode and MemberOf identify a
        /// code by its value alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCode([In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCode([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The lock is passed as an esriSchemaLock enum value, and GetCurrentSchemaLocks hands the
        /// current locks back as an enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);
    }
}
