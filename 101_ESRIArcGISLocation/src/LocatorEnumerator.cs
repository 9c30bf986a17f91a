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
    /// CoClass lets C# write new LocatorEnumerator(), which creates LocatorEnumeratorClass; all its
    /// members come from IEnumLocator.
    /// </summary>
    [ComImport, Guid("C429EDC9-EC1F-4675-ACB0-0D1E2BB078B0"), CoClass(typeof(LocatorEnumeratorClass))]
    public interface LocatorEnumerator : IEnumLocator
    {
    }
}
