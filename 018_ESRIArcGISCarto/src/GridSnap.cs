// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// `new GridSnap()` yields a GridSnapClass object, and callers use it only through the members
    /// of IPageLayoutSnap.
    /// </summary>
    [ComImport, Guid("879EEEF8-C47A-4DE0-B06E-3EEE57BD042B"), CoClass(typeof(GridSnapClass))]
    public interface GridSnap : IPageLayoutSnap
    {
    }
}
