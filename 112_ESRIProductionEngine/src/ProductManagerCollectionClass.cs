/*
 * Wraps a creatable native list of ICDBManager objects. Count and Item let a caller walk it, Add
 * takes one manager and AddCollection takes a whole IProductManagerCollection. The two Find
 * methods look a manager up by CLSID string or by name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("7AA1C68B-0A24-4DF5-BFBB-F89FC3F841A7")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProductManagerCollectionClass : 
        ProductManagerCollection, 
        IProductManagerCollection 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBManager Item([In] int lItem);
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ICDBManager pCDBManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCollection([In, MarshalAs(UnmanagedType.Interface)] IProductManagerCollection pProductManagerCollection);
        /// <summary>
        /// The CLSID is a string, not a UID, matching FindComponentByCLSID on ProductLibraryClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBManager FindManagerByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBManager FindManagerByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }
}
