/*
 * Declares an indexed COM collection of ICDRInstance objects, the type returned by
 * ICDRInstanceManager.GetAll. It redeclares the base Count ahead of the typed Item accessor.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E6790D55-B063-4A2D-B167-C582ECF1B2A8")]
    [ComImport]
    public interface ICDRInstanceCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        new int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICDRInstance Item([In] int lIndex);
    }
}
