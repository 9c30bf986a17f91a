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
    /// Declares no members of its own and does not inherit IPCatAOIWrapper, so an object must be
    /// queried for each IID separately.
    /// </summary>
    [Guid("55423028-2376-4989-B1FE-4605DF789F3D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatAOIWrapper2
    {
    }
}
