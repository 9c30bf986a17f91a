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
    /// Declares no members of its own; only the IID identifies it to COM.
    /// </summary>
    [Guid("AFE123B6-6D1D-44E5-956D-D94332ED5C9F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOverviewWindowDialog
    {
    }
}
