/*
 * Wraps a creatable native collection of product library objects: Add passes an
 * IProductLibraryObject in and Item returns one by integer index, with no Count exposed on this
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("8ED2C81C-7206-4E7F-A14E-3E66A30B0641")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProductLibraryObjectCollectionClass : 
        ProductLibraryObjectCollection, 
        IProductLibraryObjectCollection 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductLibraryObject Item([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryObject ipObject);
    }
}
