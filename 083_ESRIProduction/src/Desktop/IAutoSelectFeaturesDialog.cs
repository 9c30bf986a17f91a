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
    /// Declares no members of its own, so through this IID a COM caller can only QueryInterface,
    /// AddRef and Release; changing the GUID breaks clients bound to it.
    /// </summary>
    [Guid("1EAC938A-7FA4-43DA-BDFB-9A6D33A37B40"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAutoSelectFeaturesDialog
    {
    }
}
