/*
 * Declares an imported COM interface with two methods that each take an IReplicaDescription and a
 * BSTR checkout name; CheckOutData also takes the transferRelObjects flag. Neither returns a
 * value, so a failure shows only as an exception from a failing HRESULT.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D0571EBD-D55C-46EF-90A1-246C40486DCA"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface ICheckOut
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckOutData([In, MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescriptions, [In] bool transferRelObjects, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckOutSchema([In, MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescription, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName);
    }
}
