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
    /// COM interface with no members beyond ITimeQueryFilter; because of its CoClass attribute, new
    /// TimeQueryFilter() creates a TimeQueryFilterClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("A3D3E409-6E0A-4B72-9913-D26C9B82C635"), CoClass(typeof(TimeQueryFilterClass))]
    public interface TimeQueryFilter : ITimeQueryFilter
    {
    }
}
