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
    /// Declares no members of its own; IUnknown-only, so it offers no IDispatch access to script
    /// callers.
    /// </summary>
    [Guid("15EB06F6-BD4F-46E0-B872-0EBC5CBE11D4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileLocatorDialog
    {
    }
}
