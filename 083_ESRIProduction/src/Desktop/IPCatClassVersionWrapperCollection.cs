// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only collection, so callers walk it with Count and Get rather than foreach.
    /// </summary>
    [Guid("E30EA2EF-53C2-4A25-BCA2-280D13BA9E06"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatClassVersionWrapperCollection
    {
        /// <summary>
        /// Add, Count, Get and Contains take up vtable slots in this order.
        /// </summary>
        void Add(IPCatClassVersionWrapper item);
        int Count { get; }
        /// <summary>
        /// Takes an int index.
        /// </summary>
        IPCatClassVersionWrapper Get(int lIndex);
        bool Contains(IPCatClassVersionWrapper item);
    }
}
