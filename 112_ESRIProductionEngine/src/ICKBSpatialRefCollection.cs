/*
 * Typed spatial-reference collection over ICDBObjectCollection: it redeclares Count and adds Item,
 * which takes an index by value and returns an ICKBSpatialRef interface pointer.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("2B7882B2-77E8-4768-8647-30F2EF5BD7BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBSpatialRefCollection : ICDBObjectCollection
    {
        [DispId(0x60010000)]
        int Count { get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBSpatialRef Item([In] int lIndex);
    }
}
