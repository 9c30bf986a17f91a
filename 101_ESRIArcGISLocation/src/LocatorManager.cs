// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Thanks to CoClass, new LocatorManager() builds a LocatorManagerClass instance; callers use
    /// the ILocatorManager members inherited here.
    /// </summary>
    [ComImport, Guid("810363DE-9993-4E35-8FD7-88F7C58A7264"), CoClass(typeof(LocatorManagerClass))]
    public interface LocatorManager : ILocatorManager
    {
    }
}
