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
    /// With CoClass, new LocatorNameEnumerator() creates LocatorNameEnumeratorClass; it adds no
    /// members beyond those of IEnumLocatorName.
    /// </summary>
    [ComImport, Guid("647EF8EB-EC40-4F2B-9E15-E1CB09264B3B"), CoClass(typeof(LocatorNameEnumeratorClass))]
    public interface LocatorNameEnumerator : IEnumLocatorName
    {
    }
}
