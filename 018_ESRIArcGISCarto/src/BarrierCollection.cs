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
    /// Lets new BarrierCollection() create the BarrierCollectionClass COM object, which callers
    /// handle only through IBarrierCollection because this interface adds no members of its own.
    /// </summary>
    [ComImport, Guid("ACA97E5B-FBB5-4889-86B4-79A8C158E0A1"), CoClass(typeof(BarrierCollectionClass))]
    public interface BarrierCollection : IBarrierCollection
    {
    }
}
