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
    [Guid("0766A86D-ACE8-416D-8DB5-4A855EDFD9AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatAOIWrapper
    {
        /// <summary>
        /// Typed as the engine IPCatInstance interface.
        /// </summary>
        IPCatInstance ParentInstance { get; set; }
    }
}
