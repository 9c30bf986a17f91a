// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only interface with one read-write property.
    /// </summary>
    [Guid("7FC3F298-C6FF-43A6-83C5-2C7868A494B6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatProductWrapper
    {
        /// <summary>
        /// Typed as the engine IPCatSeries interface.
        /// </summary>
        IPCatSeries ParentSeries { get; set; }
    }
}
