/*
 * Declares a counted collection of IGteTablePart items, where Count gives the number of items and
 * QueryItem returns the part stored at a given int index, each as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("D060C748-6EC0-4810-9C88-BB33BFD93305")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteTableParts
    {
        [DispId(1610678272)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteTablePart QueryItem([In] int index);
    }
}
