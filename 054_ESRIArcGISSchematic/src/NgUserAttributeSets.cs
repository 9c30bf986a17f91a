// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport interface inheriting INgUserAttributeSets, linked by its CoClass attribute to
    /// NgUserAttributeSetsClass, so new NgUserAttributeSets() creates that object. The Guid
    /// identifies the interface to COM.
    /// </summary>
    [ComImport, Guid("AE4142FB-DC69-4027-AE25-E23F2FA1568C"), CoClass(typeof(NgUserAttributeSetsClass))]
    public interface NgUserAttributeSets : INgUserAttributeSets
    {
    }
}
