// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Bound through IUnknown vtable slots, so calls go by declaration position: Count, Entry, Item
    /// and get_Item must keep this order, and the GUID must match the one the component answers to
    /// in QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E92FB5AE-B639-432F-A548-76BDD3D765E9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatSeriesCollection : IPCatEntryCollection
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry Entry([In] int lIndex);
        /// <summary>
        /// Item and get_Item each take their own slot, and both return an IPCatSeries for an index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeries Item([In] int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatSeries get_Item(int lIndex);
    }
}
