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
    /// Contributes no members beyond IUnknown. Its GUID alone lets an implementing object be
    /// recognised through QueryInterface.
    /// </summary>
    [Guid("A111DAD4-9831-45F1-A2FF-8F8D40A0AA30"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNAOIWrapper
    {
    }
}
