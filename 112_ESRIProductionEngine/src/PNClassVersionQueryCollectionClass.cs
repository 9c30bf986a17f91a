/*
 * Wraps a COM collection of class version queries: callers read Count, then fetch members one at a
 * time with Item, each returned as an IPNClassVersionQuery interface pointer.
 */
#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("35D18023-8080-4E1E-BCD4-B8B0B999FBAF"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNClassVersionQueryCollectionClass : PNClassVersionQueryCollection, ICDBObjectCollection, IPNClassVersionQueryCollection
    {
        public virtual extern int Count
        {
            get;
        }

        /// <summary>
        /// The explicit Count serves callers holding an IPNClassVersionQueryCollection reference
        /// and reaches the same COM object.
        /// </summary>
        extern int IPNClassVersionQueryCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The index is a 32-bit int, and which indices are valid is decided by the COM object, not
        /// checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQuery Item([In] int lIndex);
    }
}
