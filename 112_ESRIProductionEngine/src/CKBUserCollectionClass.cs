/*
 * Wraps a COM collection of users. Count and Item are extern calls forwarded to the COM object, so
 * a caller reads Count and then fetches users by int index, each returned as an ICKBUser
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("359F3B1C-AD2C-4560-B1B6-D259C37EDD74")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CKBUserCollectionClass : CKBUserCollection, ICDBObjectCollection, ICKBUserCollection
    {
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ICKBUserCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBUser Item([In] int i);
    }
}
