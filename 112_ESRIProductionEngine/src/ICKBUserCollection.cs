/*
 * Declares the COM contract for an indexed set of ICKBUser objects that extends
 * ICDBObjectCollection: Count gives the size and Item returns one user by integer position.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("850655F4-734E-4A3E-A1C5-629D5FDCC5F5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBUserCollection : ICDBObjectCollection
    {
        [DispId(0x60010000)]
        int Count { get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBUser Item([In] int i);
    }
}
