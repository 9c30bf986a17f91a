/*
 * Enumerator proxy returned by RevTableClass.GetSelectedRows and GetQueriedRows. Reset and Next
 * are forwarded to the COM object, and each Next call yields an IRevTableRow.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EA58F92F-910D-4F6C-98BE-67A74BA6571D"), ClassInterface(ClassInterfaceType.None)]
    public class RevTableRowEnumClass : RevTableRowEnum, IRevTableRowEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevTableRow Next();
    }
}
