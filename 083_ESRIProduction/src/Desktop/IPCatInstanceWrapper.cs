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
    /// IUnknown-only interface with one property.
    /// </summary>
    [Guid("73544048-BCF5-48A9-9510-8F392E2BF600"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatInstanceWrapper
    {
        /// <summary>
        /// Read-write, typed with the fully qualified engine IPCatProduct interface.
        /// </summary>
        ESRI.Production.Engine.IPCatProduct ParentProduct { get; set; }
    }
}
