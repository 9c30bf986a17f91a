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
    /// No members are declared. The IID is the whole contract, so changing the GUID makes existing
    /// queries for it fail.
    /// </summary>
    [Guid("62983E9F-7511-46E4-8E93-DA50EF833B15"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNNewClassWrapper
    {
    }
}
